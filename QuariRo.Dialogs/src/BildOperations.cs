using System.Drawing;
using System.Drawing.Imaging;
using QuariRo.Dialogs;

namespace QuariRo.Utilities
{
    /// <summary>
    /// The picture conversions of the instrument's display content, as DisplayInhalt does them.
    /// </summary>
    public static class BildOperations
    {
        public static byte[] ConvertVerticalIntoHorizontalFormat(byte[] bytes) { return DisplayInhalt.ConvertVerticalIntoHorizontalFormat(bytes); }

        public static Bitmap ConvertByteArrayToBMP(byte[] bildbytes, int widthPixel, int heightPixel) { return DisplayInhalt.ConvertByteArrayToBMP(bildbytes, widthPixel, heightPixel); }

        public static byte[] Skalieren(byte[] data, int widthPixel, int heightPixel, int factor) { return DisplayInhalt.Skalieren(data, widthPixel, heightPixel, factor); }

        /// <summary>
        /// Saves the picture, scaled by factor, as a bitmap file.
        /// </summary>
        public static void Save(string filename, byte[] data, int widthPixel, int heightPixel, int factor)
        {
            using (Bitmap bmp = ConvertByteArrayToBMP(Skalieren(data, widthPixel, heightPixel, factor), widthPixel * factor, heightPixel * factor))
            {
                bmp.Save(filename, ImageFormat.Bmp);
            }
        }
    }
}
