/*
 * Holds the program's German user-facing message texts as public static string fields and lets
 * callers fetch all of them at once. GetMessages uses reflection to collect every public static
 * field declared on the class. It returns a dictionary keyed by the exact field name, with the
 * field's value at call time. Most fields are assignable, so any code that changes one before
 * calling GetMessages sees the new text in the result. Fields marked readonly keep their
 * initializer text. Adding, renaming or removing a public static field changes the dictionary's
 * keys with no other edit.
 */
namespace QuariRo.Localization
{
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Diese Klasse verwaltet alle Meldungstexte der ETC (5.x)
    /// Jeder Text ist als public, statisches, string-Feld verfügbar.
    /// die GetMessages Methode liefert einen Dictionary mit allen
    /// als public, statisch deklarierten Texten und deren Werten.
    /// </summary>
    public class CYTETIAMessages
    {
        /// <summary>
        /// Liefert ein Dictionary mit allen statischen String-Feldern dieser Klasse,
        /// Key ist der Feldname, Value der Inhalt des Feldes.
        /// </summary>
        public static Dictionary<string, string> GetMessages()
        {
            // The dictionary is created before any reflection runs, so the method never returns
            // null: if everything below fails, the caller gets an empty dictionary, and on a
            // partial failure it gets the entries collected up to that point.
            Dictionary<string, string> all = new Dictionary<string, string>();
            // Any exception escaping the loop, for example from GetFields, is swallowed here.
            // Control then falls through to the return with whatever entries were already added.
            try
            {
                CYTETIAMessages probe = new CYTETIAMessages();
                // Static | Public selects only public static fields declared on this class,
                // readonly ones included. Private fields and instance fields are left out.
                // FlattenHierarchy is not given, so nothing inherited is listed. Reflection does
                // not promise any field order, so neither the loop nor the resulting dictionary
                // follows the M-number order written below.
                System.Reflection.FieldInfo[] fields = (typeof(CYTETIAMessages).GetFields(BindingFlags.Static | BindingFlags.Public));
                // Each field is handled on its own, so one failing field cannot stop the others
                // from being collected.
                foreach (FieldInfo fi in fields)
                {
                    // An exception for a single field drops only that field's entry and the loop
                    // moves on to the next one.
                    try
                    {
                        // The key is the full field name as declared, number prefix and umlauts
                        // included (e.g. "M0004_GeräteKennungAbgerufen"). Renaming a field
                        // therefore changes the key any lookup must use.
                        string name = fi.Name;
                        // The value is read when GetMessages runs, so an earlier assignment to a
                        // field shows up here. If a field were declared with a non-string type,
                        // "as" would give null instead of throwing, and the entry would still be
                        // added with a null value. A field that currently holds null is stored as
                        // null too.
                        string info = (fi.GetValue(probe)) as string;
                        // Dictionary.Add throws on a duplicate key. Field names are unique within
                        // one type, so each name is added once. If Add did throw, the surrounding
                        // catch would just drop that entry.
                        all.Add(name, info);
                    }
                    catch
                    {
                    }  // Nichts tun, kann aber auch nicht passieren!
                }
            }
            catch
            {
            }
            // Returns a new dictionary on every call. Changing it does not touch the static
            // fields, and later changes to the fields do not update a dictionary already returned.
            return all;
        }

        /// <summary>
        /// Each message field is public, static and not readonly, so any code can replace its text
        /// at run time, and GetMessages reports the replaced text. The Mnnnn prefix keeps names
        /// unique even where two texts are nearly alike, as with M0062 and M0066.
        /// </summary>
        public static string M0001_TesterGefunden = "angeschlossen";  // Tester gefunden!
        /// <summary>
        /// Status texts in this group are full sentences without a final period. Callers that show
        /// them as they are get no trailing punctuation.
        /// </summary>
        public static string M0002_EinstellungenGeladen = "Die Einstellungen wurden erfolgreich geladen";
        public static string M0003_SpracheGewechselt = "Sprache wurde erfolgreich geladen";
        public static string M0004_GeräteKennungAbgerufen = "Gerätekennung erfolgreich abgerufen";
        public static string M0005_DatenEmpfangenEnde = "Daten wurden erfolgreich zum PC übertragen";
        public static string M0006_DatenSendenEnde = "Daten wurden erfolgreich zum Prüfgerät übertragen";
        public static string M0007_DatenEmpfangen = "Daten werden zum PC übertragen";
        public static string M0008_DatenSenden = "Daten werden zum Prüfgerät übertragen";
        public static string M0009_USBDateiEingelesen = "USB-Geräte Datei erfolgreich eingelesen";
        public static string M0010_NichtGespeicherteDaten = "Nicht gespeicherte Daten gehen verloren";

        /// <summary>
        /// This group holds the texts for requesting single identification values from the device,
        /// one field per value. Each text is a short noun phrase followed by "abrufen".
        /// </summary>
        public static string M0011_IdentHerstellerAbrufen = "Hersteller abrufen";
        public static string M0012_IdentGeräteTypAbrufen = "GeräteTyp abrufen";
        public static string M0013_IdentSeriennummerAbrufen = "Seriennummer abrufen";
        public static string M0014_IdentOrderNummerAbrufen = "Bestellnummer abrufen";
        public static string M0015_IdentFirmwareAbrufen = "Firmwareversion abrufen";
        public static string M0016_IdentHardwareAbrufen = "Hardwareversion abrufen";
        public static string M0017_IdentKalibDateAbrufen = "Kalibrierungsdatum abrufen";
        public static string M0018_IdentRecalibAbrufen = "Re-Kalibrierungsdatum abrufen";
        public static string M0019_IdentJustageAbrufen = "Justagedatum abrufen";
        public static string M0020_IdentProtokollAbrufen = "Protokollversion abrufen";
        public static string M0021_IdentXMLAbrufen = "XML-Version abrufen";
        public static string M0022_IdentInternOrdnoAbrufen = "Interne Bestellnummer abrufen";
        public static string M0023_IdentInternTypAbrufen = "Internen Typ abrufen";

        /// <summary>
        /// Success and confirmation texts for structure and object operations. Several, such as
        /// M0031 and M0033, state a consequence rather than a result, and carry no question or
        /// prompt text of their own.
        /// </summary>
        public static string M0024_ErfolgreichStrukturNeu = "Eine neue Strukur wurde erfolgreich erstellt";
        public static string M0025_ErfolgreichDatenGeladen = "Die Daten wurden erfolgreich geladen";
        public static string M0026_ErfolgreichDatenGespeichert = "Die Daten wurden erfolgreich gespeichert";
        public static string M0027_TextEingeben = "Bitte geben Sie einen Text ein";
        public static string M0028_ErfolgreichObjektAngelegt = "Objekt(e) erfolgreich angelegt";
        public static string M0029_ErfolgreichObjektGeändert = "Objekt(e) erfolgreich geändert";
        public static string M0030_ErfolgreichObjektGelöscht = "Objekt(e) erfolgreich gelöscht";
        public static string M0031_LöschenAlleUnterobjekte = "Es gehen alle Eigenschaften und Abhängigkeiten verloren";
        public static string M0032_ProfileGewechselt = "Profilwechsel erfolgreich durchgeführt";
        public static string M0033_StrukturLöschen = "Die angelegte Struktur wird gelöscht";
        public static string M0034_StrukturImGerätLöschen = "Die angelegte Struktur im Gerät wird gelöscht/überschrieben";
        public static string M0035_ExportEnde = "Daten-Export erfolgreich beendet";
        public static string M0036_ErfolgreichProtokoll = "Protokoll erfolgreich erstellt";
        public static string M0037_StammdatenErfolgreich = "Stammdaten wurden erfolgreich generiert";
        public static string M0038_MesswerteErfolgreich = "Messwerte wurden erfolgreich generiert";

        /// <summary>
        /// Short progress labels such as "Initialisiere Sprache". They have no ellipsis or
        /// punctuation, so any decoration shown while a step runs must come from the caller.
        /// </summary>
        public static string M0039_InitialisiereSprache = "Initialisiere Sprache";
        public static string M0040_Fertig = "Fertig";
        public static string M0041_LadeKonfiguration = "Lade Konfiguration";
        public static string M0042_InitialisiereDatenbank = "Initialisiere Datenbank";
        public static string M0043_InitialisiereAuswahllisten = "Initialisiere Auswahllisten";
        public static string M0044_InitialisiereKonfiguration = "Initialisiere Konfiguration";
        public static string M0045_LadeUSBFile = "Lade USB-File";
        public static string M0046_InitialisiereProfile = "Initialisiere Profile";
        public static string M0047_InitialisiereObjekte = "Initialisiere Objekte";
        public static string M0048_LadebenutzerdefinierteEinstellungen = "Lade benutzerdefinierte Einstellungen";
        public static string M0049_InitialisiereLayout = "Initialisiere Layout";
        public static string M0050_KopierenErfolgreich = "Der Kopiervorgang wurde erfolgreich durchgeführt";
        public static string M0051_VerschiebenErfolgreich = "Der Verschiebevorgang wurde erfolgreich durchgeführt";

        /// <summary>
        /// Texts for the update assistant's intro and input steps. They are plain field values like
        /// all the others, so GetMessages returns them together with unrelated messages.
        /// </summary>
        public static string M0052_WillkommenUpdateAssistent = "Willkommen beim Update Assistent";
        public static string M0053_GerätUndUpdateFileWählen = "Gerät und Update-Datei auswählen";
        public static string M0054_ÜberprüfenEingaben = "Überprüfung der Eingaben";

        /// <summary>
        /// M0055 and M0056 differ only by the word "erfolgreich". Picking the wrong one of the pair
        /// shows success before the update has finished.
        /// </summary>
        public static string M0055_FirmwareUpdate = "Firmware Update";
        public static string M0056_FirmwareUpdateErfolgreich = "Firmware Update erfolgreich";
        public static string M0057_NeuereVersionInstallieren = "Bitte installieren Sie eine neuere Version auf Ihrem PC";

        /// <summary>
        /// Step texts for the firmware update sequence, mostly in pairs of a running form and a
        /// finished form, e.g. M0064 "prüfen" and M0065 "überprüfen beendet". Each step needs both
        /// fields picked consistently.
        /// </summary>
        public static string M0058_ÜberprüfungErfolgreich = "Überprüfung erfolgreich";
        public static string M0059_MitServerVerbinden = "Mit Server verbinden";
        public static string M0060_UpdatedateiDownload = "Updatedatei download";
        public static string M0061_UpdatedateiPrüfen = "Updatedatei prüfen";
        public static string M0062_KompatibilitätPrüfen = "Kompatibilität prüfen";
        public static string M0063_DatenUndConfigSichern = "Daten und Konfiguration sichern";
        public static string M0064_FirmwareversionPrüfen = "Firmwareversion prüfen";
        public static string M0065_FirmwarePrüfenBeendet = "Firmwareversion überprüfen beendet";
        public static string M0066_KompatibilitätPrüfen = "Kompatibilität überprüfen";
        public static string M0067_KompatibilitätPrüfenBeendet = "Kompatibilität überprüfen beendet";
        public static string M0068_UpdatedateiPrüfenBeendet = "Updatedatei überprüfen beendet";
        public static string M0069_DatenVomGerätSichern = "Daten vom Gerät sichern";
        public static string M0070_MonitordateiSenden = "Monitordatei wird gesendet";
        public static string M0071_UpdatedateiSenden = "Updatedatei wird gesendet";
        public static string M0072_GerätInUpdateModusSetzen = "Gerät wird in den Updatemodus gesetzt";
        public static string M0073_GerätInNormalModusSetzen = "Gerät wird in den Normalmodus gesetzt";
        public static string M0074_GerätImUpdateModusSuchen = "Gerät im Updatemodus suchen";
        public static string M0075_GerätImNormalModusSuchen = "Gerät im Normalmodus suchen";
        public static string M0076_GerätImUpdateModusGefunden = "Gerät im Updatemodus gefunden";
        public static string M0077_GerätImNormalModusGefunden = "Gerät im Normalmodus gefunden";
        public static string M0078_GerätParametrisieren = "Gerät wird parametrisieren";
        public static string M0079_LockbitsAufheben = "Lockbits aufheben";
        public static string M0080_LockbitsSetzen = "Lockbits setzen";
        public static string M0081_UpdateKTErfolgreich = "Update für Kopfteil erfolgreich";
        public static string M0082_UpdateMTErfolgreich = "Update für Messteil erfolgreich";
        public static string M0083_UpdateLTErfolgreich = "Update für Leistungsteil erfolgreich";
        public static string M0084_UpdateBildErfolgreich = "Update für Bilder erfolgreich";

        /// <summary>
        /// This group and the one below use "Updatemode"/"Normalmode", while M0072–M0077 use
        /// "Updatemodus"/"Normalmodus". The two spellings are kept exactly as written in the field
        /// values.
        /// </summary>
        public static string M0085_MessteilInUpdateModusSetzen = "Messteil wird in den Updatemode gesetzt";
        public static string M0086_MessteilInNormalModusSetzen = "Messteil wird in den Normalmode gesetzt";
        public static string M0087_FirmwareMessteilÜbertragen = "Firmware für Messteil wird übertragen";

        /// <summary>
        /// Leistungsteil counterparts of the Messteil texts above, with the same wording pattern,
        /// so a change to one group's phrasing may need the same change in the other.
        /// </summary>
        public static string M0088_LeistungsTeilInUpdateModusSetzen = "Leistungsteil wird in den Updatemode gesetzt";
        public static string M0089_LeistungsTeilInNormalModusSetzen = "Leistungsteil wird in den Normalmode gesetzt";
        public static string M0090_FirmwareLeistungsTeilÜbertragen = "Firmware für Leistungsteil wird übertragen";
        public static string M0091_BilderÜbertragen = "Bilder werden übertragen";
        public static string M0092_GerätNeuStarten = "Gerät wird neu gestartet";
        public static string M0093_GerätWirdKonfiguriert = "Gerät wird konfiguriert";
        public static string M0094_GerätErfolgreichKonfiguriert = "Gerät erfolgreich konfiguriert";
        public static string M0095_FirmwareUpdateErfolgreichDurchgeführt = "Firmware Update erfolgreich durchgeführt";
        public static string M0096_LöschenErfolgreichDurchgeführt = "Löschen erfolgreich durchgeführt";
        public static string M0097_KopierenErfolgreichDurchgeführt = "Kopieren erfolgreich durchgeführt";
        public static string M0098_VerschiebenErfolgreichDurchgeführt = "Verschieben erfolgreich durchgeführt";
        public static string M0099_AnlegenErfolgreichDurchgeführt = "Anlegen erfolgreich durchgeführt";
        public static string M0100_EinfügenErfolgreichDurchgeführt = "Einfügen erfolgreich durchgeführt";
        public static string M0101_MessungenSuchen = "Messungen werden gesucht";
        public static string M0102_KonfigurationErfolgreichGeladen = "Konfiguration erfolgreich geladen";
        public static string M0103_AuswahllistenErfolgreichGeladen = "Auswahllisten erfolgreich geladen";
        /// <summary>
        /// M0104 and M0106 announce a transfer "im nächsten Schritt", while M0105 and M0107
        /// describe a deletion. None of them contains a question, so a confirmation prompt has to
        /// be added by whoever shows them.
        /// </summary>
        public static string M0104_DatenZumGerätÜbertragen = "Die Daten werden im nächsten Schritt zum Gerät übertragen";
        public static string M0105_AlleDatenImGerätLöschen = "Alle im Gerät befindlichen Daten/Strukturen werden gelöscht";
        public static string M0106_DatenVomGerätÜbertragen = "Im nächsten Schritt werden die Daten vom Gerät zum PC übertragen";
        public static string M0107_AlleDatenImETCLöschen = "Alle im ETC befindlichen Daten/Strukturen werden gelöscht";
        public static string M0108_GrenzwerteErfolgreichGeladen = "Grenzwerte wurden erfolgreich geladen";
        public static string M0109_GrenzwerteErfolgreichGespeichert = "Grenzwerte wurden erfolgreich gespeichert";
        public static string M0110_ProgrammWirdBeendet = "Das Programm wird jetzt beendet";
        public static string M0111_MessgeräteDatenImportieren = "Messgerätedaten werden importiert";
        public static string M0112_AuswahllistenImportieren = "Auswahllisten werden importiert";
        public static string M0113_KonfigurationImportieren = "Konfiguration wird importiert";
        public static string M0114_DatenbankImportieren = "Datenbank wird importiert";
        public static string M0115_DatenbankWirdErstellt = "Datenbank wird erstellt";
        public static string M0116_DatenWerdenImportiert = "Daten werden importiert";
        public static string M0117_ÜbergabeberichtErfolgreichGeneriert = "Übergabebericht wurden erfolgreich generiert";
        public static string M0118_MesswertBMErfolgreichGeneriert = "Messwerte für Betriebsmittel wurden erfolgreich generiert";
        public static string M0119_MesswertSTKRErfolgreichGeneriert = "Messwerte für Stromkreise wurden erfolgreich generiert";
        /// <summary>
        /// M0120, M0121 and M0122 are warning sentences with no placeholders. They are shown as
        /// they stand and contain no "{0}" slot for object names.
        /// </summary>
        public static string M0120_ProblemeBeimZuordnenIdentnummer = "Durch Anlegen dieses Objektes ist eine fehlerfreie Identifizierung nicht sichergestellt";
        public static string M0121_BeiFehlfunktionKannDatenverlust = "Bei einer Fehlfunktion kann dies zu Datenverlust und Beschädigungen am Tester führen";
        public static string M0122_NächsterSchrittFWUPD = "Es wird im nächsten Schritt ein Firmwareupdate durchgeführt";
        public static string M0123_TreiberUpdatemodusInstallieren = "Es müssen für den Updatemodus Treiber installiert werden";
        public static string M0124_BitteWarten = "Bitte warten";
        public static string M0125_GerätErneutVerbinden = "Nach der Treiberinstallation bitte das Gerät erneut mit dem PC verbinden";
        public static string M0126_UpdatefileErfolgreichErstellt = "Das Updatefile wurde erfolgreich erstellt";
        /// <summary>
        /// This value ends with a space, so text joined directly after it, for example a device
        /// name, is separated by one blank.
        /// </summary>
        public static string M0127_USBGerätWirdGesucht = "USB-Gerät wird gesucht ";
        public static string M0128_KopfplatineErfolgeichImNormalmodus = "Kopfplatine erfolgreich in den Normalmodus gesetzt";
        public static string M0129_MessplatineErfolgeichImNormalmodus = "Messplatine erfolgreich in den Normalmodus gesetzt";
        public static string M0130_LeistungsplatineErfolgeichImNormalmodus = "Leistungsplatine erfolgreich in den Normalmodus gesetzt";
        public static string M0131_KopfplatineErfolgeichImUpdatemodus = "Kopfplatine erfolgreich in den Updatemodus gesetzt";
        public static string M0132_MessplatineErfolgeichImUpdatelmodus = "Messplatine erfolgreich in den Updatemodus gesetzt";
        public static string M0133_LeistungsplatineErfolgeichImUpdatemodus = "Leistungsplatine erfolgreich in den Updatemodus gesetzt";
        public static string M0134_GerätErfolgreichParametrisiert = "Gerät wurde erfolgreich parametrisiert";
        public static string M0135_MonitordateiErfolgreichÜbertragen = "Monitordatei wurde erfolgreich übertragen";
        public static string M0136_DatenErfolgreichÜbertragen = "Die Daten wurden erfolgreich übertragen";
        public static string M0137_BitteAktuellerenTreiberInstallieren = "Bitte installieren Sie einen aktuelleren Treiber";
        public static string M0138_InfoZurInstallationInHilfedatei = "Information zum Installationsvorgang finden Sie in der Hilfedatei";
        public static string M0139_SicherstellenTreiberUpdatemodeInstalliertIst = "Bitte stellen Sie sicher, dass die erforderlichen USB-Treiber für den Updatemodus installiert sind";
        
        /// <summary>
        /// From here to M0148 the fields are readonly. They can be set only by their initializers
        /// during type initialization, so GetMessages always reports exactly these literal texts
        /// for them, unlike the assignable fields around them.
        /// </summary>
        public static readonly string M0140_AlleTreiberBereitsInstalliert = "Alle Treiber bereits im Betriebssystem installiert!";   // Driver already installed on machine.
        public static readonly string M0141_TreiberErfolgreichInstalliert = "Treiber erfolgreich installiert.";                   // Driver successfully installed.
        public static readonly string M0142_TreiberinstallationFehlerhaft = "Treiber-Installation fehlgeschlagen.";               // Driver install failed.

        public static readonly string M0143_TreiberErfolgreichDeinstalliert = "Treiber erfolgreich deinstalliert.";                // Driver successfully uninstalled.
        public static readonly string M0144_TreiberdeinstallationFehlerhaft = "Treiber-Deinstallation fehlgeschlagen.";            // Driver uninstall failed.

        /// <summary>
        /// This text is English while its neighbours are German. GetMessages returns it unchanged
        /// under its field name like any other entry.
        /// </summary>
        public static readonly string M0145_InstallationDeinstallationAlreadyRunning = "Another install/uninstall process is already running!";

        public static readonly string M0146_ReportingAssistantLaden = "Reporting.Assistant wird geladen";
        public static readonly string M0147_DriverControlDescription = "Mit der Anwendung werden die Treiber der FENMETRO-I Messtechnik verwaltet.";

        public static readonly string M0148_AlleTreiberNichtOrdnungsgemäßInstalliert = "Die Treiber wurden noch nicht ordnungsgemäß installiert.";

        /// <summary>
        /// From here on the fields are assignable again, so the readonly rule applies only to
        /// M0140–M0148.
        /// </summary>
        public static string M0149_BitteWählenSieEinenAnderenPC = "Bitte wählen Sie einen anderen PC";
        public static string M0150_BitteAktualisierenSieDieFirmware = "Bitte aktualisieren Sie die Firmware Ihres Prüfgeräts";
        public static string M0151_AbbrechenMitESC = "Abbrechen mit Taste ESC";
        /// <summary>
        /// This value ends with a colon and no trailing space or line break, so any list appended
        /// after it must supply its own separator.
        /// </summary>
        public static string M0152_EsWurdenFolgendeTabellenGefunden = "Es wurden folgende Tabellen gefunden:";
        public static string M0153_ImportierenErfolgreich = "Importieren erfolgreich";
        public static string M0154_GeräteErfolgreichInRemoteGesetzt = "Das Prüfgerät wurde erfolgreich in den Remotemodus gesetzt";
        public static string M0155_DerRemotemodusWurdeErfolgreichVerlassen = "Der Remotemodus wurde erfolgreich verlassen";
        public static string M0156_RemotemodusStarten = "Remotemodus starten";
        public static string M0157_RemotemodusStoppen = "Remotemodus stoppen";
        public static string M0158_MessungStarten = "Messung starten";
        public static string M0159_MessungStoppen = "Messung stoppen";
        public static string M0160_PatientenAnschlüsseErfolgreichGesetzt = "Patientenanschlüssen wurden erfolgreich gesetzt";
        public static string M0161_PatientenAnschlüsseErfolgreichAbgerufen = "Patientenanschlüssen wurden erfolgreich abgerufen";
        public static string M0162_DieMessungWurdeErgfolgreichGestartet = "Die Messung wurde erfolgreich gestartet";
        public static string M0163_DieMessungWurdeErgfolgreichGestoppt = "Die Messung wurde erfolgreich gestoppt";
        public static string M0164_DauerspannungStoppen = "Dauerspannung stoppen";
        public static string M0165_MesswerteErfolgreichGespeichert = "Die Messwerte wurden erfolgreich gespeichert";
        public static string M0166_MessungErfolgreichGelöscht = "Die Messung(en) wurden erfolgreich gelöscht";
        /// <summary>
        /// M0167–M0169 are padded so that the colon is the 23rd character in each: "Aktuell
        /// optimiert für " has 22 characters, as do "Neu  optimiert für    " and "Benötigte
        /// Optimierung ". Printed one below another in a fixed-width font, the values after ": "
        /// line up. Editing any of the three texts without keeping that width breaks the alignment.
        /// </summary>
        public static string M0167_AktuellOptimiertFürGerät = "Aktuell optimiert für : ";
        public static string M0168_NeueOptimiertFürGerät = "Neu  optimiert für    : ";
        public static string M0169_BenötigteOptimierung = "Benötigte Optimierung : ";
        public static string M0170_OptimierenSieDieSoftware = "Bitte optimieren Sie die Software für das angeschlossene Gerät";

        public static string M0171_WählenSieDasZuProtokollierendeGerät = "Bitte wählen Sie das zu protokollierende Gerät aus";
        /// <summary>
        /// The \" escapes put literal double quotes around S, so the displayed text reads the key
        /// name in quotes.
        /// </summary>
        public static string M0172_MinitestEmpfangTasteS = "Empfangsbereit. Bitte drücken Sie am Minitest die Taste \"S\", um den Messwert zu übertragen";
        public static string M0173_DatenEmpfangen = "Daten empfangen";
        public static string M0174_Daten_werden_exportiert = "Daten werden exportiert";
        public static string M0175_Protokolldaten_werden_ermittelt = "Protokolldaten werden ermittelt";
        public static string M0176_DatenErfolgreichKopiert = "Die Daten wurden erfolgreich kopiert";
        public static string M0177_AusMessungenPrüfsequenz = "Aus den bestehenden Messung des ausgewählten Objekts kann automatisch eine Prüfsequenzen erzeugt werden";
        /// <summary>
        /// M0237 and M0238 have no "{0}" placeholder and no leading or trailing spaces. Any text
        /// combined with them must add its own separators, or the words run together.
        /// </summary>
        public static string M0178_PrüfsequenzErfolgreichErstellt = "Die Prüfsequenz wurde erfolgreich erstellt";
        public static string M0179_EntscheidungAutomatischAnwenden = "Diese Entscheidung zukünftig automatisch anwenden";
        public static string M0180_PrüfsequenzBezeichnungEingeben = "Bitte geben Sie die Prüfsequenzbezeichnung ein";
        /// <summary>
        /// Contains one "{0}" slot, so it must go through string.Format (or an equivalent) with at
        /// least one argument. Formatting it with no arguments throws FormatException, and showing
        /// it unformatted displays the literal "{0}".
        /// </summary>
        public static string M0181_PrüfsequenzErfolgreichGeändert = "Die Prüfsequenz wurde erfolgreich geändert";
        public static string M0182_PrüfsequenzErfolgreichDupliziert = "Die Prüfsequenz wurde erfolgreich dupliziert";
        /// <summary>
        /// M0242–M0245 each have a single "{0}" slot for the file, in running and finished forms
        /// for both directions. The same string.Format rule as for M0240 applies to every one of
        /// them.
        /// </summary>
        public static string M0183_PrüfsequenzErfolgreichGelöscht = "Die Prüfsequenz wurde erfolgreich gelöscht";
        public static string M0184_PrüfschrittErfolgreichGeändert = "Der Prüfschritt wurde erfolgreich geändert";
        public static string M0185_PrüfschrittErfolgreichDupliziert = "Der Prüfschritt wurde erfolgreich dupliziert";
        public static string M0186_PrüfschrittErfolgreichGelöscht = "Der Prüfschritt wurde erfolgreich gelöscht";
        public static string M0187_PrüfschrittBezeichnungEingeben = "Bitte geben Sie die Prüfschrittbezeichnung ein";
        public static string M0188_PrüfschrittErfolgreichErstellt = "Der Prüfschritt wurde erfolgreich erstellt";
        public static string M0189_PrüfschrittArtWählen = "Wählen Sie die Prüfschrittart";
        public static string M0190_IdentifikationsdatenErfolgreichÜbertragen = "Die Identifikationsdaten wurden erfolgreich übertragen";
        public static string M0191_DateiWirdEingelesen = "Datei wird eingelesen";
        public static string M0192_DatenWerdenAnalysiert = "Daten werden analysiert";
        public static string M0193_DatenWerdenAufbereitet = "Daten werden aufbereitet";
        public static string M0194_Datei_en_ErfolgreichGelöscht = "Datei(en) erfolgreich gelöscht";
        public static string M0195_DateiIstBereitsVorhanden = "Die Datei ist bereits vorhanden";
        public static string M0196_DatenAusGerät = "Daten aus Gerät";
        public static string M0197_DatenImportieren = "Daten importieren";
        public static string M0198_DatenExportieren = "Daten exportieren";
        public static string M0199_BitteGebenSieDieBesichtigungsfrageEin = "Bitte geben Sie die Besichtigungsfrage ein";
        public static string M0200_BitteWählenSieDieDatenbankManuell = "Bitte wählen Sie die Datenbank manuell aus";

        public static string M0201_DatenbankErfolgreichLokalisiert = "Datenbank(en) erfolgreich lokalisiert";
        public static string M0202_ProgrammspeicherLöschen = "Programmspeicher löschen";
        public static string M0203_DatenWerdenGeprüft = "Daten werden geprüft";
        /// <summary>
        /// Like M0127, this value ends with a space, so a value appended directly after it is
        /// separated by one blank.
        /// </summary>
        public static string M0204_Suche_Prüfgerat_an = "Suche Prüfgerät an ";
        public static string M0205_BitteVerbindenSieDasEingeschaltetePrüfgerätmitdemPC = "Bitte Prüfgerät einschalten und mit dem PC verbinden";

        /// <summary>
        /// The three-dot ending is part of the text itself, unlike the undecorated progress labels
        /// M0039–M0049.
        /// </summary>
        public static string M0206_MessungLäuft = "Messung läuft...";
        public static string M0207_WählenSieEineAndereProtokollvorlage = "Bitte wählen Sie eine andere Protokollvorlage";
        public static string M0208_WählenSieDieZuProtokollierendeMaschine = "Bitte wählen Sie die zu protokollierende Maschine aus";
        public static string M0209_WählenSieDieZuProtokollierendeESDKontrollElement = "Bitte wählen Sie die zu protokollierende ESD-Kontrollelement aus";
        public static string M0210_GerätErfolgreichGefunden = "Das Gerät wurde erfolgreich gefunden";
        public static string M0211_DieGrenzwerteWurdenGeändert = "Die Grenzwerte wurden geändert";
        public static string M0212_NeuesGeraet = "Neues Gerät";
        public static string M0213_NeuesGeraetHinzugefuegt = "Neues Gerät hinzugefügt";
        public static string M0214_GeraetGeloescht = "Gerät wurde gelöscht";
        public static string M0215_BauzustandGeloescht = "Bauzustand wurde gelöscht";
        public static string M0216_AenderungVollzogen = "Änderung vollzogen";
        public static string M0217_NeuerBauSoftwareZustandHinzugefuegt = "Neuer Bauzustand erfolgreich hinzugefügt";

        /// <summary>
        /// Texts from here on cover prompts, device and build-state messages, and command-line
        /// help. They are still ordinary public static fields, so GetMessages includes them without
        /// further registration.
        /// </summary>
        public static string M0218_BitteGebenSieDenErprobungstextEin = "Bitte geben Sie den Erprobungstext ein";
        public static string M0219_DabeiWerdenAlleGetaetigtenEinstellungenVerlorenGehen = "Dabei werden alle getätigten Einstellungen verloren gehen";
        public static string M0220_ObjekteWerdenInDatenbankEingefuegt = "Objekte werden in Datenbank eingefügt";
        public static string M0221_MoeglicheOptionenSind = "Mögliche Optionen sind";
        /// <summary>
        /// M0221–M0232 are help-text parts, headings and descriptions without placeholders or line
        /// breaks. Any layout of options, examples or parameters around them has to be produced by
        /// the caller.
        /// </summary>
        public static string M0222_OeffnenDerEtcMitEinerBestimmtenDatei = "Öffnen der ETC mit einer bestimmten Datei";
        public static string M0223_Beispiel = "Beispiel";
        public static string M0224_EinzelneETCFunktionalitaetPerEingabeaufforderungAufrufen = "Einzelne ETC Funktionalität per Eingabeaufforderung aufrufen";
        public static string M0225_NachDerDurchführungDieserFunktionalitaetwirdDieAusfuehrungDerETCBeendet = "Nach der Durchführung dieser Funktionalität, wird die Ausführung der ETC beendet";
        public static string M0226_Aufrufbeispiele = "Aufrufbeispiele";
        public static string M0227_VerfuegbareSprachenSind = "Verfügbare Sprachen sind";
        public static string M0228_PfadZuDerGewuenschtenETCDateiAngeben = "Pfad zu der gewünschten ETC-Datei angeben";
        public static string M0229_DasGewuenscheGeraetSpezifizieren = "Das gewünsche Gerät spezifizieren";
        public static string M0230_MoeglicheParameterSind = "Mögliche Parameter sind";
        public static string M0231_DieAktionDieAusgefuehrtWerdenSoll = "Die Aktion, die ausgeführt werden soll";
        public static string M0232_DerSerielleCOMPortUeberDenKommuniziertWerdenSoll = "Der serielle COM-Port, über den kommuniziert werden soll";
        public static string M0233_Einlesen_der_Protokolldaten_war_erfolgreich = "Einlesen der Protokolldaten war erfolgreich";
        public static string M0234_EsKannZuEinerDateninkonsistenzKommen = "Es kann zu einer Dateninkonsistenz kommen";
        /// <summary>
        /// The field name describes the sequences as transferred with the database structure, but
        /// the value is the text actually returned. Callers and GetMessages use the value, not the
        /// name.
        /// </summary>
        public static string M0235_HinweisPrüfsequenzenWerdenAutomatischMitDerDatenbankstrukturZumPrüfgerätÜbertragen = "Hinweis: Die Prüfsequenz wird automatisch gespeichert mit der Datenstruktur zum Prüfgerät übertragen";
        public static string M0236_MindestensEinBildKonnteNichtGefundenWerden = "Mindestens ein Bild konnte nicht gefunden werden";
        public static string M0237_DasAngegebeneBildMitPfad = "Das angegebene Bild mit Pfad";
        public static string M0238_ExistiertNicht = "existiert nicht";
        public static string M0239_FirmwareUpgradeErfolgreich = "Das Gerät wurde erfolgreich aufgewertet";
        public static string M0240_Metriso3000_Unterstützt_Diese_Sprache_Nicht = "Das Gerät Metriso 3000 unterstützt die eingestellte Sprache {0} nicht";
        public static string M0241_Sprache_Wird_Auf_Englisch_Gesetzt = "Die Sprache wird auf Englisch gesetzt";
        public static string M0242_Datei_X_Wird_Vom_Geraet_Zum_Pc_Uebertragen = "Die Datei {0} wird vom Gerät zum PC übertragen";
        public static string M0243_Datei_X_Wurde_Vom_Geraet_Zum_Pc_Erfolgreich_Uebertragen = "Die Datei {0} wurde vom Gerät zum PC erfolgreich übertragen";
        public static string M0244_Datei_X_Wird_Vom_Pc_Zum_Geraet_Uebertragen = "Die Datei {0} wird vom PC zum Gerät übertragen";
        public static string M0245_Datei_X_Wurde_Vom_Pc_Zum_Geraet_Erfolgreich_Uebertragen = "Die Datei {0} wurde vom PC zum Gerät erfolgreich übertragen";
        public static string M0246_USB_Geraete_Werden_Ermittelt = "USB Geräte werden ermittelt";
        /// <summary>
        /// Last message field. A new message added after it as a public static string field is
        /// picked up by GetMessages automatically, under its own field name as key.
        /// </summary>
        public static string M0247_USB_Geraete_Wurden_Ermittelt = "USB Geräte wurden ermittelt";
    }
}
