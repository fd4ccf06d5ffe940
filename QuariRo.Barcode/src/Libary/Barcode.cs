using System;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace QuariRo.Barcode.Libary
{
    /// <summary>
    /// Draws a one-dimensional barcode as an image; the bars are encoded by ZXing.Net.
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// Prints the encoded text beneath the bars.
        /// </summary>
        public bool IncludeLabel { get; set; }

        /// <summary>
        /// The bars stand centred within the width of the image.
        /// </summary>
        public AlignmentPositions Alignment { get; set; }

        public Barcode()
        {
            IncludeLabel = false;
            Alignment = AlignmentPositions.CENTER;
        }

        /// <summary>
        /// Encodes the text in the given symbology and draws it in the two colours at the given
        /// size in pixels.
        /// </summary>
        public Image Encode(BarcodeType type, string stringToEncode, Color foreColor, Color backColor, int width, int height)
        {
            BarcodeFormat format;
            switch (type)
            {
                case BarcodeType.CODE39:
                    format = BarcodeFormat.CODE_39;
                    break;
                case BarcodeType.CODE128:
                    format = BarcodeFormat.CODE_128;
                    break;
                default:
                    throw new ArgumentException("Unspecified encoding type.", "type");
            }

            BarcodeWriter writer = new BarcodeWriter
            {
                Format = format,
                Options = new EncodingOptions
                {
                    Width = width,
                    Height = height,
                    PureBarcode = !IncludeLabel
                },
                Renderer = new BitmapRenderer
                {
                    Foreground = foreColor,
                    Background = backColor
                }
            };
            return writer.Write(stringToEncode);
        }
    }
}
