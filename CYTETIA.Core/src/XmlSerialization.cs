using System.IO;
using System.Xml.Serialization;

namespace CYTETIA.Core
{
    public static class XmlSerialization
    {
        /// <summary>
        /// Reads an object of type T from the XML in the stream.
        /// </summary>
        internal static T XmlDeserialize<T>(this Stream stream)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>
        /// Reads an object of type T from the XML file with the given path.
        /// </summary>
        internal static T XmlDeserialize<T>(this string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return stream.XmlDeserialize<T>();
            }
        }

        /// <summary>
        /// Writes the object as XML to the file with the given path, replacing it.
        /// </summary>
        public static void XmlSerialize<T>(this T value, string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }
    }
}
