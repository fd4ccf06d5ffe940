/*
 * Loads System.Drawing images from a URL or a byte array and turns an image back into bytes in a
 * chosen format. Both URL overloads go through FromWebRequest, which buffers the whole response in
 * memory before decoding. Decoding uses Image.FromStream on a MemoryStream that is left open,
 * since the Image reads from it for its whole lifetime.
 */
using System;
using System.Drawing;
using System.Net;
using System.IO;
using System.Drawing.Imaging;

namespace QuariRo.Utilities
{
    public class GM_Image
    {
        public static Image FromURL(Uri uri)
        {
            // The response is copied into memory and closed; the Image keeps reading
            // from the in-memory copy.
            return FromWebRequest(WebRequest.Create(uri));
        }
        private static Image FromWebRequest(WebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (Stream responseStream = response.GetResponseStream())
            {
                MemoryStream buffer = new MemoryStream();
                responseStream.CopyTo(buffer);
                // CopyTo leaves the position at the end, so it is reset or the decoder would read
                // nothing.
                buffer.Position = 0;
                return Image.FromStream(buffer);
            }
        }
        public static Image FromURL(String uri)
        {
            return FromWebRequest(System.Net.WebRequest.Create(uri));
        }


        /// <summary>
        /// Null input gives null. Bytes that are not a valid image make Image.FromStream throw.
        /// </summary>
        public static Image ByteArray2Image(Byte[] bytes)
        {
            if (bytes == null) return null;
            return Image.FromStream(new MemoryStream(bytes));
        }

        /// <summary>
        /// Encodes the image into memory in the given format and returns a copy of the encoded
        /// bytes; null gives null.
        /// </summary>
        public static Byte[] Image2ByteArray(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            if (image == null) return null;
            MemoryStream stream = new MemoryStream();
            image.Save(stream, format);
            return stream.ToArray();
        }


    }
}
