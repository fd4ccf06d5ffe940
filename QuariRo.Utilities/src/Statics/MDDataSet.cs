namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Messdaten-Datenstruktur-Schlüsselnamen z.B. beim Exportieren im XML zu einem anderen Pc
    /// </summary>
    public class MDDataSet
    {
        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Export | Export
        /// </summary>
        public static string DS001_Export = "Export";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Stammdaten | Stammdaten
        /// </summary>
        public static string DS002_Stammdaten = "Stammdaten";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Lokalisierung | Lokalisierung
        /// </summary>
        public static string DS003_Lokalisierung = "Lokalisierung";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Translation |  Translation
        /// </summary>
        public static string DS004_Translation = "Translation";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Import | Import
        /// </summary>
        public static string DS005_Import = "Import";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Dokumentation |  Dokumentation
        /// </summary>
        public static string DS006_Dokumentation = "Dokumentation";

        /// <summary>
        /// ETC/AT-Datenstruktur | ETC-Anzahl Objekte | AnzahlObjekte
        /// </summary>
        public static string DS007_AnzahlObjekte = "AnzahlObjekte";
    }
}
