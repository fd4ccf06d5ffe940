/*
 * Static helpers that read whole files, convert between byte arrays and strings at one char per
 * byte, and join path segments with backslashes. The read helpers report failure instead of
 * throwing: one returns false with null data, the other returns a null array.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace CYTETIA.Core.Device.Helper
{
    public static class Utils
    {
        public static bool ReadFile(string filename, out byte[] data)
        {
            data = null;

            // A null or empty name skips the read entirely and returns false with null data.
            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    data = System.IO.File.ReadAllBytes(filename);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return false;
        }

        public static async Task<byte[]> ReadFileAsync(string filename)
        {
            try
            {
                // FileMode.Open throws for a missing file, and the catch turns that and any copy
                // error into a null result.
                using (var fs = new System.IO.FileStream(filename, System.IO.FileMode.Open))
                using (var ms = new System.IO.MemoryStream())
                {
                    await fs.CopyToAsync(ms);
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string Convert(byte[] data)
        {
            if (data == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            foreach (var c in data)
            {
                // Each byte maps to the char with the same code, so 0xE9 becomes 'é'; this is not
                // UTF-8 decoding.
                builder.Append((char)c);
            }

            return builder.ToString();
        }

        public static byte[] Convert(string text)
        {
            // The cast keeps only the low 8 bits of each char, so U+0100 becomes 0; null text
            // returns null.
            return text?.Select(c => (byte)c).ToArray();
        }

        public static string PathCombine(params string[] items)
        {
            // Removes one trailing backslash from each item, writing into the passed array, so
            // ("C:\a\", "b") joins to "C:\a\b".
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].EndsWith(@"\"))
                {
                    items[i] = items[i].Substring(0, items[i].Length - 1);
                }
            }
            return string.Join(@"\", items);
        }
    }
}
