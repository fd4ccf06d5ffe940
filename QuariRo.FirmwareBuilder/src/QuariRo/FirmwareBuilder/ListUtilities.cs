using System.Collections.Generic;
using System.Linq;

namespace QuariRo.FirmwareBuilder
{
    public static class ListUtilities
    {
        /// <summary>
        /// Returns the different elements of the list, each once, in the order of their first
        /// occurrence.
        /// </summary>
        public static List<T> findElementdifference<T>(List<T> list)
        {
            return list.Distinct().ToList();
        }
    }
}
