using System;
using System.Collections.Generic;

namespace KReaBusinessLibrary.Meshers.Models
{
    public static class MeshCollectionExtensions
    {
        /// <summary>
        /// First element matching the predicate, or the default value when none does.
        /// </summary>
        public static T FindFirst<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            foreach (T item in items)
            {
                if (predicate(item))
                    return item;
            }
            return default(T);
        }
    }
}
