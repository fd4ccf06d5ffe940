using System;
using System.Collections.Generic;

namespace QuariRo.ETC
{
    /// <summary>
    /// The extension methods that this part's files call on sequences.
    /// </summary>
    internal static class EnumerableExtensions
    {
        /// <summary>
        /// Runs action on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
