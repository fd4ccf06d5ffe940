using System.Reflection;

namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// Reads public instance properties of an object by name, for steps whose type is known only as
    /// an Activity.
    /// </summary>
    internal static class ObjectExtentions
    {
        /// <summary>
        /// True when the object's type has a public instance property of that name.
        /// </summary>
        public static bool HasProperty(this object obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance) != null;
        }

        /// <summary>
        /// The value of the named public instance property, or null when the type has no such
        /// property.
        /// </summary>
        public static object GetPropertyValue(this object obj, string propertyName)
        {
            PropertyInfo property = obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            return property == null ? null : property.GetValue(obj, null);
        }
    }
}
