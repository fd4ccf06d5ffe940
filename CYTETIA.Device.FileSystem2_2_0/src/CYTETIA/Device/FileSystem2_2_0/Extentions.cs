using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// The extension methods that Volume and EmbeddedDirectoryStructure call: reading the XML reply
    /// of a directory listing and filling the lists of directories and files.
    /// </summary>
    internal static class Extentions
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Extentions));

        /// <summary>
        /// Reads an object of type T from the XML text.
        /// </summary>
        public static T XmlDeserialize<T>(this string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Adds the entry unless the list holds one with the same Name and FullName already, and
        /// returns the entry that is in the list afterwards.
        /// </summary>
        public static T AddUnique<T>(this IList<T> list, T item) where T : IEmbeddedFileSystemInfo
        {
            T existing = list.FirstOrDefault(x => x.Name == item.Name && x.FullName == item.FullName);
            if (existing != null)
            {
                return existing;
            }
            list.Add(item);
            return item;
        }

        /// <summary>
        /// Binds the entry to the device it was read from.
        /// </summary>
        public static void Bind(this IEmbeddedFileSystemInfo info, IDevice device)
        {
            info.Device = device;
        }

        /// <summary>
        /// Logs the type of the entry and where it is delivered to.
        /// </summary>
        public static void DeliverType(this IEmbeddedFileSystemInfo info, string text)
        {
            log.DebugFormat("{0} {1}: {2}", info.GetType().Name, info.Name, text);
        }
    }
}
