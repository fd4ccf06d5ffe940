namespace QuariRo.Normen
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// AddRange for the observable collections of norms and tolerances.
    /// </summary>
    internal static class CollectionExtensions
    {
        public static void AddRange<T>(this Collection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
