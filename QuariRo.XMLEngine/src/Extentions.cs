using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that XMLSecutestS5.cs calls: the translation catalogs are written
    /// into and read from the XML text of a Secutest save file.
    /// </summary>
    internal static class Extentions
    {
        /// <summary>
        /// Serializes the object to XML text in the given encoding (also named in the declaration).
        /// </summary>
        public static string ToXml<T>(this T value, Encoding encoding)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = encoding }))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, value);
                }
                return encoding.GetString(stream.ToArray()).TrimStart('\uFEFF');
            }
        }

        /// <summary>
        /// Reads an object of type T from XML text.
        /// </summary>
        public static T XmlDeserialize<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
