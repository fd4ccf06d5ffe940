namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// ETC-Einstellungen | ETC müsste dieselben Namen verwenden, bzw. clonen wenn etwas geändert wird
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// ETC-Einstellungen | UPC-A (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0002_UPCA = "UPCA";
        /// <summary>
        /// ETC-Einstellungen | UPC-E (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0003_UPCE = "UPCE";
        /// <summary>
        /// ETC-Einstellungen | UPC Supplemental 2-digit | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0004_UPC_SUPPLEMENTAL_2DIGIT = "UPC_SUPPLEMENTAL_2DIGIT";
        /// <summary>
        /// ETC-Einstellungen | UPC Supplemental 5-digit | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0005_UPC_SUPPLEMENTAL_5DIGIT = "UPC_SUPPLEMENTAL_5DIGIT";
        /// <summary>
        /// ETC-Einstellungen | EAN-13 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0006_EAN13 = "EAN13";
        /// <summary>
        /// ETC-Einstellungen | EAN-8 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0007_EAN8 = "EAN8";
        /// <summary>
        /// ETC-Einstellungen | Interleaved 2 of 5 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0008_Interleaved2of5 = "Interleaved2of5";
        /// <summary>
        /// ETC-Einstellungen | Standard 2 of 5 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0009_Standard2of5 = "Standard2of5";
        /// <summary>
        /// ETC-Einstellungen | Industrial 2 of 5 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0010_Industrial2of5 = "Industrial2of5";
        /// <summary>
        /// ETC-Einstellungen | CODE 39 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0011_CODE39 = "CODE 39";
        /// <summary>
        /// ETC-Einstellungen | CODE 39 Ext. | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0012_CODE39Extended = "CODE39Extended";
        /// <summary>
        /// ETC-Einstellungen | UPC Codabar | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0013_Codabar = "Codabar";
        /// <summary>
        /// ETC-Einstellungen (PostNet) | PostNet | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0014_PostNet = "PostNet";
        /// <summary>
        /// ETC-Einstellungen | BOOKLAND (EAN) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0015_BOOKLAND = "BOOKLAND";
        /// <summary>
        /// ETC-Einstellungen | ISBN | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0016_ISBN = "ISBN";
        /// <summary>
        /// ETC-Einstellungen | JAN-13 (includes check digit) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0017_JAN13 = "JAN13";
        /// <summary>
        /// ETC-Einstellungen | MSI_Mod10 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0018_MSI_Mod10 = "MSI_Mod10";
        /// <summary>
        /// ETC-Einstellungen | MSI_2Mod10 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0019_MSI_2Mod10 = "MSI_2Mod10";
        /// <summary>
        /// ETC-Einstellungen | MSI_Mod11 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0020_MSI_Mod11 = "MSI_Mod11";
        /// <summary>
        /// ETC-Einstellungen | MSI_Mod11_Mod10 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0021_MSI_Mod11_Mod10 = "MSI_Mod11_Mod10";
        /// <summary>
        /// ETC-Einstellungen | Modified Plessey | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0022_Modified_Plessey = "Modified_Plessey";
        /// <summary>
        /// ETC-Einstellungen | CODE11 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0023_CODE11 = "CODE11";
        /// <summary>
        /// ETC-Einstellungen | USD8 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0024_USD8 = "USD8";
        /// <summary>
        /// ETC-Einstellungen | UCC12 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0025_UCC12 = "UCC12";
        /// <summary>
        /// ETC-Einstellungen | UCC13 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0026_UCC13 = "UCC13";
        /// <summary>
        /// ETC-Einstellungen | LOGMARS | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0027_LOGMARS = "LOGMARS";
        /// <summary>
        /// ETC-Einstellungen | CODE128 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0028_CODE128 = "CODE 128";
        /// <summary>
        /// ETC-Einstellungen | CODE128A | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0029_CODE128A = "CODE 128A";
        /// <summary>
        /// ETC-Einstellungen | CODE128B | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0030_CODE128B = "CODE 128B";
        /// <summary>
        /// ETC-Einstellungen | CODE128C | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0031_CODE128C = "CODE 128C";
        /// <summary>
        /// ETC-Einstellungen | ITF-14 (EAN-14) | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0032_ITF14 = "ITF14";
        /// <summary>
        /// ETC-Einstellungen | CODE93 | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0033_CODE93 = "CODE93";
        /// <summary>
        /// ETC-Einstellungen | TELEPEN | Barcodetyp-Name | ETC-AlleV2
        /// </summary>
        public static string BC0034_TELEPEN = "TELEPEN";
    }
}
