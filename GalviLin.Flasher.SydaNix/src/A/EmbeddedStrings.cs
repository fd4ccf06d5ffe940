/*
 * Loads a second manifest resource the same way as EmbeddedData and decodes length-prefixed UTF-16
 * strings from it by offset. Each offset callers pass must point at the start of a length prefix.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace A
{
    internal sealed class EmbeddedStrings
    {
        internal static readonly byte[] data;

        static EmbeddedStrings()
        {
            if (data == null)
            {
                string resourceName = "R00uRGV2aWNlLkZsYXNoZXIuTVRlY2gk";
                byte[] bytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                data = PFF.S(97L, stream);
            }
        }

        /// <summary>
        /// Uses the same 1-, 2- or 4-byte prefix scheme as EmbeddedData.CopyTo; the length is in
        /// bytes, so a prefix of 22 decodes 11 little-endian UTF-16 characters.
        /// </summary>
        internal static string Get(int offset)
        {
            int length = 0;
            if ((data[offset] & 0x80) == 0)
            {
                length = data[offset];
                offset++;
            }
            else if ((data[offset] & 0x40) == 0)
            {
                length = (data[offset] & 0x7F) << 8;
                length |= data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (data[offset] & 0x3F) << 24;
                length |= data[offset + 1] << 16;
                length |= data[offset + 2] << 8;
                length |= data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                // A zero-length entry returns an empty string without decoding.
                return string.Empty;
            }
            string value = Encoding.Unicode.GetString(data, offset, length);
            // Interning makes repeated lookups of equal text return one shared instance.
            return string.Intern(value);
        }
    }
}
