using System;
using System.Collections.Generic;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that this part's files call through "using QuariRo.Extentions", also
    /// called as EnumerableExtensions.ForEach(source, action).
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

        /// <summary>
        /// Number of items in source; called as EnumerableExtensions.Count(source), so it is no
        /// extension method and does not compete with Enumerable.Count.
        /// </summary>
        public static int Count<T>(IEnumerable<T> source)
        {
            int count = 0;
            foreach (T item in source)
            {
                count++;
            }
            return count;
        }
    }
}
