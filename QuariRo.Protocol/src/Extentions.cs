using System.Data;
using System.Reflection;

namespace QuariRo.Protocol
{
    /// <summary>
    /// DataSet helpers of the protocol assistant (also called by 001 through "using QuariRo.Protocol").
    /// </summary>
    public static class DataSetExtentions
    {
        /// <summary>
        /// A copy of the data set with its structure and data; a typed data set (ProfitestUniversal,
        /// ErdungsanlageDIN18014 ...) stays of its type.
        /// </summary>
        public static DataSet DeepClone(this DataSet dataSet)
        {
            return dataSet.Copy();
        }

        /// <summary>
        /// Writes the data set with its schema, so that ReadXml gives the columns their types back
        /// (byte[] images as in UC_PA_BASE_Universal_Bemerkungen).
        /// </summary>
        public static void SaveAsXml(this DataSet dataSet, string fileName)
        {
            dataSet.WriteXml(fileName, XmlWriteMode.WriteSchema);
        }
    }

    /// <summary>
    /// Reads public instance properties of an object by name, for the combo box items of the
    /// lightning protection pages and the test sequence steps (059), whose type is known only as
    /// object. The name is matched
    /// ignoring case, as the combo boxes match DisplayMember "TEXT" to the items' property "text":
    /// the pages ask for "VALUE" of items built with a property "value".
    /// </summary>
    public static class ObjectExtentions
    {
        /// <summary>
        /// True when the object's type has a public instance property of that name.
        /// </summary>
        public static bool HasProperty(this object obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null;
        }

        /// <summary>
        /// The value of the named public instance property, or null when the type has no such
        /// property.
        /// </summary>
        public static object GetPropertyValue(this object obj, string propertyName)
        {
            PropertyInfo property = obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return property == null ? null : property.GetValue(obj, null);
        }
    }
}
