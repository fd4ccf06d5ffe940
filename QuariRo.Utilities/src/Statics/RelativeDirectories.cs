using QuariRo.Contracts.Enums;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Diese Klasse enthält alle absoluten Pfade von Directories.
    /// Sämtliche Pfade zeigen in ein Unterverzeichnis zum Startpfad der Applikation (`${StartupPath}/...`)
    /// </summary>
    public class RelativeDirectories
    {
        /// <summary>
        ///     Gets or sets the startup path.
        /// </summary>
        /// <value>
        ///     The startup path.
        /// </value>
        public static string StartupPath { get { return startupPath; } set { startupPath = value; } }
        
        /// <summary>
        /// BackupDeviceReceivePath
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string BackupDeviceReceivePath(DeviceID deviceID) { return Path.Combine(StartupPath, Transfer2, deviceID.ToString(), TransferTesterReceiveBackup2); }

        /// <summary>
        /// BackupDeviceSendPath
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string BackupDeviceSendPath(DeviceID deviceID) { return Path.Combine(StartupPath, Transfer2, deviceID.ToString(), TransferTesterSendBackup2); }
        
        /// <summary>
        /// TransferTesterReceiveDBPath
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string TransferTesterReceiveDBPath(DeviceID deviceID) { return Path.Combine(StartupPath, Transfer2, deviceID.ToString(), TransferTesterReceiveDB2); }

        /// <summary>
        /// TransferTesterReceiveDBEasyTransfer
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string TransferTesterReceiveDBEasyTransfer(DeviceID deviceID) { return Path.Combine(TransferTesterReceiveDBPath(deviceID), "EasyTransfer-" + FileOperations.GetTimeString() + ".xml"); }

        /// <summary>
        /// TransferTesterSendDBPath
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string TransferTesterSendDBPath(DeviceID deviceID) { return Path.Combine(StartupPath, Transfer2, deviceID.ToString(), TransferTesterSendDB2); }

        /// <summary>
        /// TransferTesterSendDBEasyTransfer
        /// </summary>
        /// <param name="deviceID">DeviceID</param>
        /// <returns>File path</returns>
        public static string TransferTesterSendDBEasyTransfer(DeviceID deviceID) { return Path.Combine(TransferTesterSendDBPath(deviceID), "EasyTransfer-" + FileOperations.GetTimeString() + ".xml"); }


        /// <summary>
        /// DataDatabase2
        /// </summary>
        /// <returns>File path</returns>
        public static string DataDatabase2() { return Path.Combine(StartupPath, "Data", "Database"); }

        /// <summary>
        /// DataDatabase2
        /// </summary>
        /// <param name="cultureInfo">CultureInfo</param>
        /// <returns>File path</returns>
        public static string DataDatabase2(CultureInfo cultureInfo) { return Path.Combine(StartupPath, "Data", "Database", cultureInfo.TwoLetterISOLanguageName); }

        /// <summary>
        /// Verweis auf ein Verzeichnis mit allgemein geltender Konfigurationsdatai
        /// </summary>
        public static readonly string Config = @".\" + "Config" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die benutzten Daten enthält
        /// </summary>
        public static readonly string Data = @".\" + "Data" + @"\";
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Auswahllisten enthält
        /// </summary>
        public static readonly string DataSelectionlists = Path.Combine(Data, "Selectionlists") + @"\";
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Prüfungsdateien  enthält
        /// </summary>
        public static readonly string DataSequences = Path.Combine(Data, "Sequences") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält
        /// </summary>
        public static readonly string DataConfig = Path.Combine(Data, "Config") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien für eine SeriellePort Kommunikation enthält
        /// </summary>
        public static readonly string DataSerialPort = Path.Combine(Data, "SerialPort") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das Limits enthält (wird verwendet vom Release-Prüfplan)
        /// </summary>
        public static readonly string DataLimits = Path.Combine(Data, "Limits\\");

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Datenbanken enthält
        /// </summary>
        public static readonly string DataDatabase = Path.Combine(Data, "Database") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Beispiele enthält
        /// </summary>
        public static readonly string DataExamples = Path.Combine(Data, "Examples") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Testfall-Dateien für Release-Prüfungen enthält
        /// </summary>
        public static readonly string DataSPIFLash = Path.Combine(Data, "SPI-Flash") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Testfall-Dateien für Update-Release-Prüfungen enthält
        /// </summary>
        public static readonly string DataSPIFLashUpdate = Path.Combine(DataSPIFLash, @"Update") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Testfall-Dateien für Normale Release-Prüfungen enthält
        /// </summary>
        public static readonly string DataSPIFLashNormal = Path.Combine(DataSPIFLash, @"Normal") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Anzeigedateien enthält
        /// </summary>
        public static readonly string Display = @".\" + "Display" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Beispiele enthält
        /// </summary>
        public static readonly string Examples = @".\" + "Examples" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfedokumentation enthält
        /// </summary>
        public static readonly string Help = @".\" + "Help" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfeinformationen enthält
        /// </summary>
        public static readonly string HelpDokumentation = Path.Combine(Help, "Documentation") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Lokalisierungsdateien enthält
        /// </summary>
        public static readonly string Localization = @".\" + "Localization" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien enthält
        /// </summary>
        public static readonly string Log = @".\" + "Log" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom FirmwareUpdateServer enthält
        /// </summary>
        public static readonly string LogUpdate = Path.Combine(Log, "Firmware Update") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom FirmwareUpdateServer enthält
        /// </summary>
        public static readonly string LogUpdateBinEmpfang = Path.Combine(Log, @"Firmware Update\BIN\Empfang") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom FirmwareUpdateServer enthält
        /// </summary>
        public static readonly string LogUpdateBinGesendet = Path.Combine(Log, @"Firmware Update\BIN\Gesendet") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom EasyTraceControl enthält
        /// </summary>
        public static readonly string LogETC = Path.Combine(Log, "ETC") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom Releaser enthält
        /// </summary>
        public static readonly string LogReleaser = Path.Combine(Log, "Releaser") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom FENMETRO-I Message enthält
        /// </summary>
        public static readonly string LogCYTETIAMessage = Path.Combine(Log, "FENMETRO-I Message") + @"\";
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Logdateien vom FENMETRO-I Utilities enthält
        /// </summary>
        public static readonly string LogCYTETIAUtilities = Path.Combine(Log, "FENMETRO-I Utilities") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokollvorlagen enthält
        /// </summary>
        public static readonly string Protocol = @".\" + "Protocol" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokollvorlagen enthält
        /// </summary>
        public static readonly string ProtocolLists = Path.Combine(Protocol, "Lists") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Ablageverzeichnis für Protokolle enthält
        /// </summary>
        public static readonly string ProtocolPDF = Path.Combine(Protocol, "PDF") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokollvorlagen enthält
        /// </summary>
        public static readonly string ProtocolTemplates = Path.Combine(Protocol, "Templates") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die verwendeten Protokollvorlagenmit Inhaltexporte pro Protokoll enthält
        /// </summary>
        public static readonly string ProtocolUsedTemplates = Path.Combine(Protocol, "UsedTemplates") + @"\";
        
        
        /// <summary>
        /// Verweis auf ein Verzeichnispfad, das die Reports der Protokolle enthält
        /// </summary>
        public static readonly string ProtocolReports = Path.Combine(Protocol, "Reports") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnispfad, das ein Ablageverzeichnis für Protokolle-Bilder enthält
        /// </summary>
        public static readonly string ProtocolPicture = Path.Combine(Protocol, "Picture") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnispfad, das ein Ablageverzeichnis für Protokolle-Screenshots enthält
        /// </summary>
        public static readonly string ProtocolPreviews = Path.Combine(Protocol, "Previews") + @"\";
        
        /// <summary>
        /// Verweis auf ein Verzeichnispfad, das ein Ablageverzeichnis für verschickte und erhaltene Emails enthält
        /// </summary>
        public static readonly string ProtocolEMails = Path.Combine(Protocol, "eMails") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnispfad, das ein Ablageverzeichnis für Texte enthält
        /// </summary>
        public static readonly string ProtocolTexte = Path.Combine(Protocol, "Text") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Vorlagedateien enthält
        /// </summary>
        public static readonly string Setups = @".\" + "Setups" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Dateien für Prüfungen enthält
        /// </summary>
        public static readonly string Testfiles = @".\" + "Testfiles" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Verzeichnis für die Ablage der Sende- und Empfangsverzeichnisse enthält
        /// </summary>
        public static readonly string Transfer = @".\" + "Transfer" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Verzeichnis für die Ablage der Sende- und Empfangsverzeichnisse enthält
        /// </summary>
        public static readonly string Transfer2 = "Transfer";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Verzeichnis für die Ablage von E-Mail enthält
        /// </summary>
        public static readonly string TransferEMail = Path.Combine(Transfer, "eMails") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Verzeichnis für die Ablage von E-Mails enthält
        /// </summary>
        public static readonly string TransferEMailSend = Path.Combine(TransferEMail, "Send") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das ein Verzeichnis für die Ablage von E-Mails enthält
        /// </summary>
        public static readonly string TransferEMailReceive = Path.Combine(TransferEMail, "Receive") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceive = @".\" + "Receive" + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceive2 = "Receive";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveDB = Path.Combine(TransferTesterReceive, "Database") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveDB2 = Path.Combine(TransferTesterReceive2, "Database");

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveBackup = Path.Combine(TransferTesterReceive, "Backup") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveBackup2 = Path.Combine(TransferTesterReceive2, "Backup");

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveSLL = Path.Combine(TransferTesterReceive, "Selectionlists") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveLogfile = Path.Combine(TransferTesterReceive, "Log") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveCF = Path.Combine(TransferTesterReceive, "Config") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterReceiveSEQ = Path.Combine(TransferTesterReceive, "Sequences") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSend = @".\" + "Send" + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSend2 = "Send";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendDB = Path.Combine(TransferTesterSend, "Database") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendDB2 = Path.Combine(TransferTesterSend2, "Database");

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendBackup = Path.Combine(TransferTesterSend, "Backup") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendBackup2 = Path.Combine(TransferTesterSend2, "Backup");

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendSLL = Path.Combine(TransferTesterSend, "Selectionlists") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendCF = Path.Combine(TransferTesterSend, "Config") + @"\";

        /// <summary>
        /// Verweispfad auf ein Verzeichnis, das ein Verzeichnis für die Ablage von Dateien im Kommunikationsmonitor mit Prüfgeräten enthält
        /// </summary>
        public static readonly string TransferTesterSendSEQ = Path.Combine(TransferTesterSend, "Sequences") + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokolldateien enthält
        /// </summary>
        public static readonly string Monitor = @".\" + "Monitor" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die EasyTransfer-API-Lizenzen enthält
        /// </summary>
        public static readonly string Lizenz = @".\" + "License" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware Update API-Lizenzen enthält
        /// </summary>
        public static readonly string LizenzFirmwareUpdate = @".\" + "License" + @"\";


        /// <summary>
        /// Derzeit nur von CYTETIA.Firmware.Update.Server für die Gerätezuweisung Setup->Monitor
        /// </summary>
        public static readonly string Firmware = @"Firmware\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (derzeit nur eine Setup-Datei). Das Setup umfasst lediglich die RELEASE Komponenten.
        /// </summary>
        public static readonly string FirmwareProfitestM = @"Firmware\Profitest_M\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (derzeit nur eine Setup-Datei). Das Setup umfasst lediglich die RELEASE Komponenten.
        /// </summary>
        public static readonly string FirmwareSeculifeSR = @"Firmware\Seculife_SR\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (derzeit nur eine Setup-Datei). Das Setup umfasst die RELEASE und UPDATE Komponenten.
        /// </summary>
        public static readonly string FirmwareProfitestMAll = @"Firmware\Profitest_M_All\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (derzeit nur eine Setup-Datei). Das Setup umfasst lediglich die RELEASE Komponenten.
        /// </summary>
        public static readonly string FirmwareMetrisoG1000Plus = @"Firmware\Metriso_G1000Plus\";
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (derzeit nur eine Setup-Datei). Das Setup umfasst lediglich die RELEASE Komponenten.
        /// </summary>
        public static readonly string FirmwareMetriso3000 = @"Firmware\Metriso_3000\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokollvorlagen enthält.
        /// </summary>
        public static readonly string Reporting = @".\" + "Reporting" + @"\";

        /// <summary>
        /// Verweis auf das Verzeichnis, welches die Reports und ihre Subreports beinhaltet.
        /// </summary>
        public static readonly string Reports = @".\" + "Reports" + @"\";

        /// <summary>
        /// Verweis auf das Verzeichnis für den EasyTraceControl (BETA)
        /// </summary>
        public static readonly string ETCResources = @".\" + "ETC Resources" + @"\";
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesConfig = Path.Combine(ETCResources, Config);
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Datenstrukturen enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesData = Path.Combine(ETCResources, Data);
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesDataConfig = Path.Combine(ETCResourcesData, Config);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Beispiele enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesDataExample = Path.Combine(ETCResourcesData, Examples);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesDataConfigDE = Path.Combine(ETCResourcesDataConfig, @".\" + "de-DE" + @"\");

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Prüfungsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesDataSeq = Path.Combine(ETCResources, DataSequences);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Prüfungsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesDataSeqDE = Path.Combine(ETCResourcesDataSeq, @".\" + "de-DE" + @"\");
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfedokumentation enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesHelp = Path.Combine(ETCResources, Help);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfeinformationen enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesHelpDoku = Path.Combine(ETCResources, HelpDokumentation);
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Lokalisierungsdateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesLoca = Path.Combine(ETCResources, Localization);

        /// <summary>
        /// Verweis auf das Protokolldatenverzeichnis (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesProt = Path.Combine(ETCResources, Protocol);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Setup-Dateien enthält (für den EasyTraceControl - BETA)
        /// </summary>
        public static readonly string ETCResourcesSetup = Path.Combine(ETCResources, Setups);

        /// <summary>
        /// Verweis auf das Verzeichnis, welches die für die Protokollvorlagen verwendeten Reports und ihre Subreports beinhaltet  (für den EasyTraceControl - BETA).
        /// </summary>
        public static readonly string ETCResourcesProtReports = Path.Combine(ETCResourcesProt, Reports);

        /// <summary>
        /// ETCResources and Examples both end in a backslash and Examples starts with ".\". The
        /// result is therefore ".\ETC Resources\.\Examples\". Path.Combine joins the parts as they
        /// are and does not fold the ".\" segment, but Windows resolves it when the path is used.
        /// Static readonly initializers run in the order they appear in the file, so Examples and
        /// ETCResources must stay declared above this line. If either is moved below it, it is
        /// still null when this runs, Path.Combine throws ArgumentNullException, and the whole type
        /// fails to initialize. The same ordering rule holds for every field here built by
        /// Path.Combine from another field. A second argument that starts with a drive or a root
        /// backslash would make Path.Combine drop ETCResources entirely. The leading ".\" keeps
        /// Examples relative, so the two are joined.
        /// </summary>
        public static readonly string ETCResourcesExamples = Path.Combine(ETCResources, Examples);

        /// <summary>
        /// Verweis auf das Verzeichnis für den FirmwareUpdateControl (BETA)
        /// </summary>
        public static readonly string FWResources = @".\" + "FW Resources" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesConfig = Path.Combine(FWResources, Config);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesFirmware = Path.Combine(FWResources, Firmware);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfedokumentation enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesHelp = Path.Combine(FWResources, Help);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfeinformationen enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesHelpDoku = Path.Combine(FWResources, HelpDokumentation);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Lizenzdateien enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesLicense = Path.Combine(FWResources, Lizenz);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Lokalisierungsdateien enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesLoca = Path.Combine(FWResources, Localization);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokolldateien enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesMonitor = Path.Combine(FWResources, Monitor);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Setup-Dateien enthält (für den FirmwareUpdateControl -BETA)
        /// </summary>
        public static readonly string FWResourcesSetup = Path.Combine(FWResources, Setups);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die pregneanten Dateien enthält
        /// </summary>
        public static readonly string Resources = @".\" + "Resources" + @"\";

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Konfigurationsdateien enthält
        /// </summary>
        public static readonly string ResourcesConfig = Path.Combine(Resources, Config);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Datenstrukturen enthält
        /// </summary>
        public static readonly string ResourcesData = Path.Combine(Resources, Data);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das Anzeigedateien enthält
        /// </summary>
        public static readonly string ResourcesDisplay = Path.Combine(Resources, Display);
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Beispiele enthält
        /// </summary>
        public static readonly string ResourcesExamples = Path.Combine(Resources, Examples);
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Firmware-Dateien enthält
        /// </summary>
        public static readonly string ResourcesFirmware = Path.Combine(Resources, Firmware);
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Hilfedokumentation enthält
        /// </summary>
        public static readonly string ResourcesHelp = Path.Combine(Resources, Help);
        
        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Lokalisierungsdateien enthält
        /// </summary>
        public static readonly string ResourcesLoca = Path.Combine(Resources, Localization);
        /// <summary>
        /// Verweis auf das Monitorverzeichnis
        /// </summary>
        public static readonly string ResourcesMonitor = Path.Combine(Resources, Monitor);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Protokolldateien enthält
        /// </summary>
        public static readonly string ResourcesProt = Path.Combine(Resources, Protocol);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Vorlagedateien enthält
        /// </summary>
        public static readonly string ResourcesSetups = Path.Combine(Resources, Setups);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Prüfungsinformationen enthält
        /// </summary>
        public static readonly string ResourcesTestfiles = Path.Combine(Resources, Testfiles);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die Transmit-Dateien enthält
        /// </summary>
        public static readonly string ResourcesTransfer = Path.Combine(Resources, Transfer);

        /// <summary>
        /// Verweis auf ein Verzeichnis, das die für ein Release benötigte Daten enthält
        /// </summary>
        public static readonly string Release = @".\" + "Release" + @"\";

        private static string startupPath = Application.StartupPath;
    }
}
