/*
 * Bundles a culture with its flag image and a JPEG-encoded byte copy of that image. The
 * constructor rejects null for either input, then encodes the image once into ImageArray.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;

    public class CytetiaCulture
    {
        #region Fields

        private CultureInfo culture;
        private Image image;
        private byte[] imageArray;

        #endregion

        #region Constructor

        public CytetiaCulture(CultureInfo cultureInfo, Image image)
        {
            if (cultureInfo == null)
            {
                throw new ArgumentNullException("cultureInfo");
            }

            if (image == null)
            {
                throw new ArgumentNullException("image");
            }

            this.Culture = cultureInfo;
            this.Image = image;

            // The image is saved again as JPEG into memory, so ImageArray holds JPEG bytes
            // whatever format the source image had.
            var stream = new MemoryStream();
            this.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            this.ImageArray = stream.ToArray();
        }

        #endregion

        #region Properties

        public CultureInfo Culture
        {
            get { return this.culture; }
            set { this.culture = value; }
        }

        public Image Image
        {
            get { return this.image; }
            set { this.image = value; }
        }

        /// <summary>
        /// Assigning a new Image does not re-encode, so ImageArray keeps the bytes taken at
        /// construction unless it is set too.
        /// </summary>
        public byte[] ImageArray
        {
            get { return this.imageArray; }
            set { this.imageArray = value; }
        }

        #endregion
    }
}
