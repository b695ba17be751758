// Stand-in for the maker's library TCS.Data (not served by any registry): the base of the data
// model classes, with the one member that RenbeDor's model overrides.
using System;

namespace TCS.Data.Model
{
    public abstract class CMDBase<T>
    {
        /// <summary>A copy of this record under another key; a class that can be copied overrides it.</summary>
        public virtual CMDBase<T> Clone(T newKeyValue)
        {
            throw new NotSupportedException();
        }
    }
}
