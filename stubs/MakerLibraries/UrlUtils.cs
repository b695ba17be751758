// Stand-in for the maker's library OBDAVIO.Lib (not served by any registry): hands on to the framework.
namespace OBDAVIO.Lib.Utils
{
    public static class UrlUtils
    {
        public static string UrlDecode(string text)
        {
            return System.Web.HttpUtility.UrlDecode(text);
        }
    }
}
