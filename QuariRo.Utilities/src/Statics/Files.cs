using System.Globalization;
using System.IO;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Diagnostic;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Diese Klasse enthält die Namen und Pfade einzelner Dateien. Wie bei RelativeDirectories
    /// sind die Pfade relativ zum Startpfad der Applikation, sofern nicht anders angegeben.
    /// </summary>
    public class Files
    {
        /// <summary>
        /// Monitordatei für den SPI-Flash, liegt im Verzeichnis RelativeDirectories.Monitor
        /// </summary>
        public static string Monitor_SPIFlash = "SAM-BA-SPI-Flash" + Extensions.Binär;

        /// <summary>
        /// Standard-Grenzwertdatei eines Gerätes für eine Sprache, z.B.
        /// ".\Data\Limits\de-DE\default_limits_Minitest_Pro_de-DE.limit"
        /// </summary>
        /// <param name="cultureName">Sprache, z.B. "de-DE"</param>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>Relativer Dateipfad</returns>
        public static string GetDefaultLimits(string cultureName, DeviceID deviceID)
        {
            return RelativeDirectories.DataLimits + cultureName + @"\default_limits_" + deviceID.ToString() + "_" + cultureName + Extensions.Limits;
        }

        /// <summary>
        /// Vollständiger Pfad der Kurzbedienungsanleitung der installierten Software in der
        /// aktuellen Sprache. Leer, wenn die Software nicht in der Registry eingetragen ist.
        /// </summary>
        /// <param name="swID">InstallationRegID</param>
        /// <returns>Dateipfad oder ""</returns>
        public static string GetKBAString(InstallationRegID swID = InstallationRegID.CYTETIA_ETC)
        {
            return GetHelpDocument(swID, "KBA");
        }

        /// <summary>
        /// Vollständiger Pfad der Bedienungsanleitung der installierten Software in der aktuellen
        /// Sprache. Leer, wenn die Software nicht in der Registry eingetragen ist.
        /// </summary>
        /// <param name="swID">InstallationRegID</param>
        /// <returns>Dateipfad oder ""</returns>
        public static string GetBAString(InstallationRegID swID = InstallationRegID.CYTETIA_ETC)
        {
            return GetHelpDocument(swID, "BA");
        }

        /// <summary>
        /// {Installationspfad}\Help\Documentation\{Sprache}\{document}.pdf
        /// </summary>
        private static string GetHelpDocument(InstallationRegID swID, string document)
        {
            SystemRegistry registry = new SystemRegistry();
            registry.GetAllFENMETRORegistryEntries();
            string installationPath = registry.GetInstallationPath(swID);
            if (string.IsNullOrWhiteSpace(installationPath))
            {
                return string.Empty;
            }
            return Path.Combine(installationPath, RelativeDirectories.HelpDokumentation, CultureInfo.CurrentUICulture.Name, document + Extensions.PDF);
        }
    }
}
