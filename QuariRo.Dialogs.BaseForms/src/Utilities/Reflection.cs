using System;

namespace QuariRo.Utilities
{
    /// <summary>
    /// Names of a type, as BaseForm and BaseWPFHostingForm use them for their settings files
    /// (config_&lt;class name&gt;).
    /// </summary>
    internal static class Reflection
    {
        public static string GetNamespace(Type type)
        {
            return type.Namespace;
        }

        public static string GetClassName(Type type)
        {
            return type.Name;
        }
    }
}
