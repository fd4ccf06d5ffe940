using System;
using System.Text;
using System.Reflection;
using System.IO;


namespace QuariRo.Contracts
{
    /// <summary>
    /// Holds a length-prefixed table of UTF-16 strings that is read once from a manifest resource.
    /// </summary>
    internal sealed class EmbeddedStrings
    {
        internal static readonly byte[] data;
        static EmbeddedStrings()
        {
            if (EmbeddedStrings.data == null)
            {
                string s = "R29zc2VuTWV0cmF3YXR0LkNvbnRyYWN0cyQ=";
                byte[] b = Convert.FromBase64String(s);
                s = Encoding.UTF8.GetString(b, 0, b.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                // Runs once, when the type is first used; if the resource stream is missing, the
                // type initializer fails and every later Get throws TypeInitializationException.
                EmbeddedStrings.data = ResourceReader.Read(97L, stream);
            }
        }
        public EmbeddedStrings()
        {
        }
        /// <summary>
        /// The length prefix comes in three sizes, picked by the top bits of its first byte. If the
        /// top bit is 0, one byte holds 0-127. If the bits are 10, two bytes hold 14 bits. If they
        /// are 11, four bytes hold 30 bits. Example: 0x81 0x02 gives (1&lt;&lt;8)|2 = 258.
        /// </summary>
        internal static string Get(int offset)
        {
            int num = 0;
            if ((EmbeddedStrings.data[offset] & 128) == 0)
            {
                num = (int)EmbeddedStrings.data[offset];
                offset++;
            }
            else if ((EmbeddedStrings.data[offset] & 64) == 0)
            {
                num = ((int)(EmbeddedStrings.data[offset] & 127) << 8);
                num |= (int)EmbeddedStrings.data[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((int)(EmbeddedStrings.data[offset] & 63) << 24);
                num |= ((int)EmbeddedStrings.data[offset + 1] << 16);
                num |= ((int)EmbeddedStrings.data[offset + 2] << 8);
                num |= (int)EmbeddedStrings.data[offset + 3];
                offset += 4;
            }
            // A zero length returns string.Empty and reads no further bytes.
            if (num < 1)
            {
                return string.Empty;
            }
            // num is a count of bytes, not of characters, so 6 bytes give 3 UTF-16 characters.
            string s = Encoding.Unicode.GetString(EmbeddedStrings.data, offset, num);
            // Interning lets repeated lookups of the same offset share one string instance.
            return string.Intern(s);
        }
    }
}
