/*
 * Picks a text encoding from an XML declaration's encoding attribute.
 */
using System.Text;
using System.Xml;

namespace CYTETIA.Core.Xml
{
    public class XmlHelper
    {
        static public Encoding GetEncodingFromHeader(string header)
        {

            if (header.IndexOf("encoding") <= 0) return Encoding.Unicode;

            string encoding = header.Substring(header.IndexOf("encoding") + "encoding".Length);
            // Skips the two characters after the keyword, so encoding="utf-8" yields utf-8.
            return Encoding.GetEncoding(encoding.Substring(2, encoding.IndexOf("\"", 2) - 2));

        }
    }
}
