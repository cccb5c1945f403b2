// Part of the stand-in for DevExpress (stubs/DevExpress): the enumerable helpers of DevExpress.Utils.Extensions
// that the program calls.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions
{
    public static partial class EnumerableExtensions
    {
        /// <summary>The selector's value for the first element the predicate accepts; default when none does.</summary>
        public static TResult Find<T, TResult>(this IEnumerable<T> source, Func<T, bool> predicate, Func<T, TResult> selector)
        {
            foreach (T item in source)
                if (predicate(item))
                    return selector(item);
            return default(TResult);
        }
    }
}
