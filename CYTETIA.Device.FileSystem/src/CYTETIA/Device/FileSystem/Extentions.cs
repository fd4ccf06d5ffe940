using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CYTETIA.Device.FileSystem
{
    /// <summary>
    /// The extension methods that EmbeddedFileSystem calls: command formatting, the return code of
    /// a device reply and the MD5 footprint of a buffer.
    /// </summary>
    internal static class Extentions
    {
        /// <summary>
        /// string.Format with the string as format, e.g. "FILE_md5:{0}".Format("a.txt") gives
        /// "FILE_md5:a.txt".
        /// </summary>
        public static string Format(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// The return code of a reply: the first integer in the text, 0 when it holds none, so
        /// "0" gives 0, ";END -5" gives -5 and "FILE_LEN" gives 0.
        /// </summary>
        public static int DisconcurrentProperty(this string reply)
        {
            Match match = Regex.Match(reply ?? string.Empty, @"-?\d+");
            return match.Success ? int.Parse(match.Value) : 0;
        }

        /// <summary>
        /// The return code of a binary reply, read from its ASCII text.
        /// </summary>
        public static int DisconcurrentProperty(this byte[] reply)
        {
            return Encoding.ASCII.GetString(reply ?? new byte[0]).DisconcurrentProperty();
        }

        /// <summary>
        /// The MD5 footprint of the buffer as the device writes it: the 16 hash bytes in Base64.
        /// </summary>
        public static string Base64(this byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(data));
            }
        }
    }
}
