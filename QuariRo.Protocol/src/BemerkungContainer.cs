namespace QuariRo.Protocol
{
    /// <summary>
    /// One remark of UC_PA_BASE_Universal_Bemerkungen: headline, text and the picture (file path and
    /// its bytes) that goes with it into the Bemerkungen table of the report.
    /// </summary>
    public class BemerkungContainer
    {
        public byte[] Image { get; set; }
        public string ImagePath { get; set; }
        public string Headline { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// A remark without a picture.
        /// </summary>
        public BemerkungContainer(string headline, string text)
            : this(new byte[0], string.Empty, headline, text)
        {
        }

        public BemerkungContainer(byte[] image, string imagePath, string headline, string text)
        {
            Image = image;
            ImagePath = imagePath;
            Headline = headline;
            Text = text;
        }
    }
}
