/*
 * An empty class whose only member is a parameterless constructor.
 */
namespace RenbeDor.Utils
{
    public class XmlUtilsDEPRECATED
    {
        public XmlUtilsDEPRECATED() { }
    }
}
