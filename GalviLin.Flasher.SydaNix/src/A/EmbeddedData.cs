/*
 * Loads a byte array once from an assembly manifest resource, via PFF.S on its stream, and reads
 * fixed-size numbers or length-prefixed byte blocks from it at caller-given offsets. The static
 * constructor runs before the first read, so callers only supply offsets.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace A
{
    internal sealed class EmbeddedData
    {
        /// <summary>
        /// Shared by every read method; set once by the static constructor.
        /// </summary>
        internal static readonly byte[] data;

        static EmbeddedData()
        {
            if (data == null)
            {
                string resourceName = "R00uRGV2aWNlLkZsYXNoZXIuTVRlY2gl";
                byte[] bytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                // The resource name is the Base64 literal decoded as UTF-8 text;
                // GetManifestResourceStream returns null when no resource has that name.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                data = PFF.S(97L, stream);
            }
        }

        /// <summary>
        /// BitConverter reads in the machine's byte order; offset plus the value's size must stay
        /// within data or an exception is thrown.
        /// </summary>
        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(data, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(data, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(data, offset);
        }

        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(data, offset);
        }

        /// <summary>
        /// Reads a big-endian length prefix of 1, 2 or 4 bytes at offset, then copies that many
        /// following bytes into target from index 0. Example: prefix 0x81 0x02 gives (0x01 &lt;&lt;
        /// 8) | 0x02 = 258 bytes, starting at offset + 2.
        /// </summary>
        internal static void CopyTo(Array target, int offset)
        {
            int length = 0;
            // High bit clear: this one byte is the length, 0 to 127.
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
                // Top two bits set: the remaining 30 bits of four bytes form the length.
                length = (data[offset] & 0x3F) << 24;
                length |= data[offset + 1] << 16;
                length |= data[offset + 2] << 8;
                length |= data[offset + 3];
                offset += 4;
            }
            // A zero length leaves target unchanged.
            if (length < 1)
            {
                return;
            }
            // Length counts bytes, so target must be a primitive array with room for that many
            // bytes.
            Buffer.BlockCopy(data, offset, target, 0, length);
        }
    }
}
