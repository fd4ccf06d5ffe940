using System;
using System.Globalization;
using System.Xml.Linq;

namespace CYTETIA.Core.Device
{
    /// <summary>
    /// Reads the entries of the instrument's XML file listing, where each file or folder is an
    /// element with the attributes name and modified.
    /// </summary>
    internal static class FileHelpers
    {
        /// <summary>
        /// The listing entry of a file or folder as the instrument writes it.
        /// </summary>
        internal static string GetXmlFileInfoContent(this EmbeddedFileSystemInfoBase info)
        {
            return new XElement("file",
                new XAttribute("name", info.Name ?? string.Empty),
                new XAttribute("modified", info.ModifiedIntern ?? string.Empty)).ToString();
        }

        /// <summary>
        /// The time stamp in the modified attribute of a listing entry; DateTime.MinValue when it is
        /// missing or not a date.
        /// </summary>
        internal static DateTime GetDateTimeFromXmlFileContent(string content)
        {
            string modified = (string)XElement.Parse(content).Attribute("modified");
            DateTime result;
            if (DateTime.TryParse(modified, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(modified, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }
    }
}
