using System;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Überschriebenes Dateiendungsformat für pregnante Dateien (z.B. .seq-Zusätze für ETC)
    /// </summary>
    public class Extensions
    {
        /// <summary>
        /// ETC/AT-Eoffice | ETC- Protocol Template | Dateiendung
        /// </summary>
        public static string ProtocolTemplate = ".prtl";
        /// <summary>
        /// ETC/AT-Eoffice | ETC-Protocol | Dateiendung
        /// </summary>
        public static string ProtocolUsedTemplates = ".prot";
        /// <summary>
        /// ETC/AT-Eoffice | ETC-Reports | Dateiendung
        /// </summary>
        public static string ProtocolReport = ".rdlc";
        /// <summary>
        /// ETC/AT-Eoffice | ETC-Localization | Dateiendung
        /// </summary>
        public static string LocalizeFile = ".loca";

        /// <summary>
        /// ETC/AT-Firmware | EasyTransfer-Systemdatei | Dateiendung
        /// </summary>
        public static string RegistryFile = ".dat";

        /// <summary>
        /// ETC/AT-Eoffice | NEU! ETC-Datei | Wird vollkommen überschrieben mit ETC-Settings
        /// </summary>
        public static string ETCFile = ".etc";

        /// <summary>
        /// ETC/AT-Firmware | NEU! ETC-Auswahlliste | Wird überschrieben mit ETC-SLL
        /// </summary>
        public static string ETCAuswahlliste = ".sll";

        /// <summary>
        /// ETC-Firmware | NEU! ETC-Prüfsequenz | Wird überschrieben mit ETC-Sequence
        /// </summary>
        public static string ETCPrüfsequenz = ".seq";

        /// <summary>
        /// ETC/AT-ALLE | NEU! ETC-Backup | Wird überschrieben mit ETC-Backup
        /// </summary>
        public static string ETCBackup = ".etcbak";

        /// <summary>
        /// ETC/AT-Alle | ETC- Config | Dateiendung
        /// </summary>
        public static string Config = ".xml";
        /// <summary>
        /// ETC/AT-Einige | ETC-Monitor, ETC-Binärdaten Empfang, ETC-Release | Dateiendung
        /// </summary>
        public static string Text = ".txt";
        /// <summary>
        /// ETC/AT-Einige | ETC-Monitor Einstellungen | Dateiendung
        /// </summary>
        public static string XML = ".xml";
        /// <summary>
        /// ETC/AT-Einige | ETC-Protocol<->CSV, ETC-Calibration<->KalVorgabe,ETC-LimitConfiguration<->CSV, ETC-DeviceProperty<->CSV, ETC-Protocol(FW-Update) | Dateiendung
        /// </summary>
        public static string CSV = ".csv";
        /// <summary>
        /// ETC/AT-Einige | ETC-SLL | Dateiendung
        /// </summary>
        public static string PDF = ".pdf";
        /// <summary>
        /// ETC-ALLE | ETC-Messwerte | Dateiendung
        /// </summary>
        public static string XLS2003 = ".xls";//Vorrübergehend nur bei MesswerteExport - MesswerteImport
        /// <summary>
        /// ETC/AT-Einige | ETC-Messwerte | Dateiendung
        /// </summary>
        public static string XLS2007 = ".xlsx";//Vorrübergehend nur bei MesswerteExport - MesswerteImport
        /// <summary>
        /// ETC/AT-Einige | ETC-Protocol<->PDF | Dateiendung
        /// </summary>
        public static string RTF = ".rtf";
        /// <summary>
        /// ETC/AT-Alle | ETC-Firmware Update | Dateiendung
        /// </summary>
        public static string Binär = ".bin";
        /// <summary>
        /// ETC/AT-Alle | ETC-LimitConfiguration | Dateiendung
        /// </summary>
        public static string Limits = ".limit";
        /// <summary>
        /// ETC/AT-Alle | Ursprüngliche ETC-Datenstrukturen | Dateiendung
        /// </summary>
        public static string AccessMDB = ".mdb";
        /// <summary>
        /// ETC/AT-Alle | Sicherheitsdatei der ETC-Datenstrukturdatenbank | Dateiendung
        /// </summary>
        public static string AccessMDE = ".mde";
        /// <summary>
        /// ETC/AT-Alle | Temporäre ETC-Datenstrukturendatei der ETC_Datenstrukturdatenbank | Dateiendung
        /// </summary>
        public static string AccessLDB = ".ldb";
        /// <summary>
        /// ETC-FW | ETC-Cdates | Dateiendung
        /// </summary>
        public static string CSharp = ".cs";
        /// <summary>
        /// ETC-FW | ETC-CDates (Ergebnis / aus Compilierung) | Dateiendung
        /// </summary>
        public static string DAT = ".dat";
        /// <summary>
        /// ETC-FW | ETC-WorkStationLibrary<->Converter (Ergebnis / aus Compilierung) | Dateiendung
        /// </summary>
        public static string PSI = ".psi";
        /// <summary>
        /// ETC/AT-Alle | ETC-Protocol, ETC-Report | Dateiendung | (Standardbild)
        /// </summary>
        public static string PNG = ".png";
        /// <summary>
        /// ETC/AT-Alle | ETC-Protocol, ETC-Report | Dateiendung (Seltener Gefunden)
        /// </summary>
        public static string BMP = ".bmp";
        /// <summary>
        /// ETC/AT-Alle | ETC-Protocol, ETC-Report | Dateiendung (Standardbild)
        /// </summary>
        public static string JPG = ".jpeg";//beim Tracen wurde das Bild in jpg und png gespeichert (!)
        /// <summary>
        /// ETC/AT-Alle | FB-CS.fdb, FB-Install.exe | Dateiendung
        /// </summary>
        public static string FireBird = ".FDB";
        /// <summary>
        /// ETC/AT-Alle | Report Bemerkungen und Dokumentationstexte | Dateiendung
        /// </summary>
        public static string BemerkTexte = ".bemtxt";
        /// <summary>
        /// ETC/AT-Alle | Messwerte - > ILP-Kommunikation | Dateiendung
        /// </summary>
        public static string Hex = ".hex";
        /// <summary>
        /// ETC/AT-Alle | Exe-Datei | Dateiendung
        /// </summary>
        public static string Exe = ".exe";

    }
}
