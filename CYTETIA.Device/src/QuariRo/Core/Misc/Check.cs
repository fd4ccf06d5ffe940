using System;

namespace QuariRo.Core.Misc
{
    /// <summary>
    /// Argument checks called by Device.cs.
    /// </summary>
    internal static class Check
    {
        public static void NotNull(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
        }
    }
}
