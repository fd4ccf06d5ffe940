/*
 * Holds barcode export options as plain settable properties and fills them with defaults on
 * construction, so strings start empty and most flags start on.
 */
namespace QuariRo.Barcode
{
    public class SettingsBarcode
    {
        #region properties
        public bool ExportNr { get; set;}
        public bool ExportArt { get; set; }
        public bool ExportIdentnummer { get; set; }
        public bool ExportText { get; set; }
        public bool ExportBarcode { get; set; }
        public bool ExportObjekt { get; set; }
        public bool IdentnummerAlsBarcode { get; set; }
        public bool TextImBarcode { get; set; }
        public int HintergrundFarbe { get; set; }
        public int BarcodeFarbe { get; set; }
        public string Speicherpfad { get; set; }
        public string Liste { get; set; }
        public string BarcodeFormat { get; set; }
        public string ExportFormat { get; set; }
        #endregion

        #region constructor
        /// <summary>
        /// Defaults come only from Initialize, so right after construction every string property is
        /// empty rather than null.
        /// </summary>
        public SettingsBarcode()
        {
            Initialize();
        }
        #endregion

        #region methods
        /// <summary>
        /// TextImBarcode is not assigned here, so it keeps the bool default false while every other
        /// flag is set to true.
        /// </summary>
        private void Initialize()
        {
            this.BarcodeFormat = string.Empty;
            this.ExportFormat = string.Empty;
            this.Liste = string.Empty;
            this.Speicherpfad = string.Empty;
            this.ExportArt = true;
            this.ExportBarcode = true;
            this.ExportIdentnummer = true;
            this.ExportObjekt = true;
            this.ExportNr = true;
            this.ExportText = true;
            // Both colour values are plain ints, 0 for the background and 255 for the barcode,
            // with no range check on either.
            this.HintergrundFarbe = 0;
            this.IdentnummerAlsBarcode = true;
            this.BarcodeFarbe = 255;
        }
        #endregion
    }
}
