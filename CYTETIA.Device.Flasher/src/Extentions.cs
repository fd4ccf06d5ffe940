using QuariRo.Contracts.Device;
using System;
using System.IO;
using System.Text;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that this part's files call: a value of an ini file on the device
    /// (Flasher.cs).
    /// </summary>
    internal static class Extentions
    {
        /// <summary>
        /// Reads the ini file from the device's file system and returns the value of the key in the
        /// section ("[Device]" / "SoftwareVersion=V 02.00.003 x"); section and key names ignore
        /// case. A key that is not there gives defaultValue.
        /// </summary>
        public static string GetIniValue(this IDevice device, string section, string key, string defaultValue, string file)
        {
            string currentSection = null;
            using (var reader = new StreamReader(new MemoryStream(device.FileSystem.FileRead(file)), Encoding.UTF8, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    {
                        continue;
                    }
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        currentSection = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    int separator = line.IndexOf('=');
                    if (separator > 0
                        && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(separator + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }
    }
}
