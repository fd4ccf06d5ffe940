using System;
using System.Collections.Generic;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that this part's files call through "using QuariRo.Extentions".
    /// </summary>
    internal static class Extentions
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
