/*
 * Holds the program's error and message texts as public static string fields and turns them into a
 * name-to-text dictionary on demand. GetErrors walks the class's public static fields by
 * reflection, reads each value at the moment of the call and stores it under the field's full
 * name. Any text reassigned before the call is therefore what the dictionary returns. Because the
 * fields are writable statics, all readers share one copy per process. Failures while reading are
 * swallowed, so the caller gets whatever entries could be collected, possibly none.
 */
using System.Collections.Generic;
using System.Reflection;

namespace QuariRo.Localization
{
  /// <summary>
  /// The class has no instance state; an instance exists only to be handed to FieldInfo.GetValue,
  /// which ignores it for static fields. Every public static string field declared here becomes one
  /// dictionary entry, so adding a field adds an entry with no other change, and renaming a field
  /// changes its key.
  /// </summary>
  public class CYTETIAErrors
  {
    /// <summary>
    /// Builds a fresh dictionary on each call rather than caching one. The caller may add to or
    /// remove from the result without touching the fields, and later field changes are not seen in
    /// a dictionary already returned. With the 208 fields shown and no failures, the result holds
    /// 208 entries; the enumeration order is not defined, since neither GetFields nor Dictionary
    /// promises one.
    /// </summary>
    public static Dictionary<string, string> GetErrors()
    {
      // Created outside the try so that an exception from the reflection calls still leaves a
      // valid, empty dictionary to return instead of null.
      Dictionary<string, string> ErrorsDict = new Dictionary<string, string>();
      // The outer try covers creating the instance and the GetFields call; if either throws, the
      // loop never runs and the empty dictionary is returned.
      try
      {
        // Passed as the target to GetValue; for static fields that argument is ignored, so null
        // would give the same values.
        CYTETIAErrors GMErr = new CYTETIAErrors();
        // Public and Static together select only fields that are both public and static; private
        // fields, instance fields and properties are skipped. A public static field of another
        // type would still be picked up here and handled by the cast below.
        FieldInfo[] fi = typeof(CYTETIAErrors).GetFields(BindingFlags.Public | BindingFlags.Static);
        // fName and fValue live outside the loop and are overwritten on each pass; nothing carries
        // over from one field to the next except through the dictionary.
        string fName;
        string fValue;
        foreach (FieldInfo f in fi)
        {
          // Each field has its own try, so a failure on one field drops only that entry and the
          // loop continues with the next.
          try
          {
            fName = f.Name;
            // The as-cast yields null instead of throwing when the value is not a string, and a
            // field set to null at runtime also gives null; either way the key is added with a
            // null value, so callers must expect null texts.
            fValue = f.GetValue(GMErr) as string;
            // Add throws on a repeated key, but the keys are field names, which are unique within
            // the class. That is why pairs such as E0092_FalscheFormatierungDesVersionsStrings and
            // E0092_RechnerArchitekturNichtUnterstützt, which share the numeric prefix, both end
            // up in the dictionary as separate entries.
            ErrorsDict.Add(fName, fValue);
          }
          catch
          {
          }
        }
      }
      catch
      {
      }
      // Reached after a complete run or after the outer catch; in the latter case the dictionary
      // holds only the entries added before the failure.
      return ErrorsDict;
    }

    /// <summary>
    /// Each field is public, static and not readonly: initialized once when the type is first used,
    /// then writable from anywhere. Writing a translated text into a field changes it for every
    /// reader and for each later GetErrors call. The key a caller looks up is the whole identifier,
    /// prefix and words together, so the E number alone does not find an entry.
    /// </summary>
    public static string E0001_KeinTesterGefunden = "Kein Prüfgerät angeschlossen";
    public static string E0002_DateiNichtVorhanden = "Die Datei wurde nicht gefunden";
    public static string E0003_EinstellungenNichtGeladen = "Die Einstellungen konnten nicht geladen werden";
    public static string E0004_Fehler = "Fehler";
    public static string E0005_KeinGerätAmCOMPort = "Kein Gerät am COM-Port erkannt";
    public static string E0006_AbbruchDurchBenutzer = "Abbruch durch Benutzer";
    public static string E0007_UnbekannterFehlerCode = "Fehlercode im Rückgabewert nicht bekannt";
    public static string E0008_KeineDatenImRetWert = "Keine Daten im Rückgabewert vom Gerät";
    public static string E0009_KeineDecodierungUpdatefiles = "Das Updatefile konnte nicht entpackt werden";
    public static string E0010_DateiFehlerhaft = "Datei ist fehlerhaft. Bitte andere/neue Datei wählen";
    public static string E0011_StrukturNichtNeu = "Es konnte keine neue Struktur erstellt werden";
    public static string E0012_DatenNichtGeladen = "Daten konnte nicht erfolgreich geladen werden";
    public static string E0013_DatenNichtGespeichert = "Daten konnte nicht erfolgreich gespeichert werden";
    public static string E0014_IdentnummerBereitsVorhanden = "Die Identnummer ist bereits vorhanden";
    public static string E0015_KeineObjektAngelegt = "Es konnte kein Objekt angelegt werden";
    public static string E0016_KeineObjektGeändert = "Es konnte kein Objekt geändert werden";
    public static string E0017_KeineObjektGelöscht = "Es konnte kein Objekt gelöscht werden";
    public static string E0018_MaxChars = "Maximale Anzahl der Zeichen überschritten";
    public static string E0019_ProfileNichtGewechselt = "Profilwechsel nicht durchgeführt";
    public static string E0020_KonfigurationNichtEmpfangen = "Konfiguration wurde nicht empfangen";
    public static string E0021_AuswahllistenNichtEmpfangen = "Auswahllisten wurden nicht empfangen";
    public static string E0022_DatenbankNichtEmpfangen = "Datenbank wurde nicht empfangen";
    public static string E0023_KonfigurationNichtSenden = "Konfiguration wurde nicht gesendet";
    public static string E0024_AuswahllistenNichtSenden = "Auswahllisten wurden nicht gesendet";
    public static string E0025_DatenbankNichtSenden = "Datenbank wurde nicht gesendet";
    public static string E0026_KeineDatenvorhanden = "Keine Daten vorhanden";
    public static string E0027_DatenExportNichtErfolgreich = "Daten-Export nicht erfolgreich";
    public static string E0028_KeinDateiFormatGewählt = "Kein Format gewählt";
    public static string E0029_KeinExcelInstalliert = "Kein Excel installiert";
    public static string E0030_KeinTabelleImDataSet = "Keine Tabelle im DataSet enthalten";
    /// <summary>
    /// The text ends with a colon and carries no table name; whatever follows it has to be appended
    /// by whoever shows it.
    /// </summary>
    public static string E0031_ExportiereTabelle = "Exportiere Tabelle:";
    public static string E0032_DateiNichtGeschlossen = "Datei konnte nicht geschlossen werden";
    public static string E0033_KeinWorkbookGewählt = "Kein Workbook ausgewählt";
    public static string E0034_KeineDateiGewählt = "Keine Datei ausgewählt";
    public static string E0035_StammdatenNichtErfolgreich = "Stammdaten wurden nicht erfolgreich generiert";
    public static string E0036_MesswerteNichtErfolgreich = "Messwerte wurden nicht erfolgreich generiert";
    public static string E0037_ProtokolltemplateNichtDa = "Die ausgewählte Protokollvorlage ist nicht vorhanden";
    public static string E0038_KeinProtokollTemplateAusgewählt = "Es wurde keine Protokollvorlage ausgewählt";
    public static string E0039_OrdnerNichtVorhanden = "Der angegebene Ordner ist nicht vorhanden";
    /// <summary>
    /// E0186_ThreadStillAlive further down holds a different text under a name ending in the same
    /// words; the two are distinct keys, and which text a message shows depends only on which field
    /// the caller names.
    /// </summary>
    public static string E0040_ThreadStillAlive = "Diese Funktion wird bereits ausgeführt (Thread)";
    public static string E0041_KeinProtokoll = "Es konnte kein Protokoll erstellt werden";
    public static string E0042_KeinAusgabeFormat = "Es wurde kein Ausgabeformat angegeben";
    public static string E0043_KeineAusgabeDatei = "Es wurde keine Ausgabedatei angegeben";
    public static string E0044_KeineInformationen = "Kein Quellinformationen angegeben";
    public static string E0045_KeineFunktion = "Zurzeit noch ohne Funktion";
    public static string E0046_KeineMessungFürObjekt = "Für das selektierte Objekt sind keine Messungen vorhanden";
    public static string E0047_KeinGültigesFormat = "Die Datei enspricht nicht dem gültigen Format";
    public static string E0048_ProgNichtInstalliert = "Das Programm ist nicht auf dem Rechner installiert";
    public static string E0049_KopierenNichtErfolgreich = "Der Kopiervorgang konnte nicht erfolgreich durchgeführt werden";
    public static string E0050_VerschiebenNichtErfolgreich = "Der Verschiebevorgang konnte nicht erfolgreich durchgeführt werden";
    public static string E0051_KeinObjekteAusgewähltFürKopiervorgang = "Es wurde kein Objekt für den Kopiervorgang ausgewählt";
    public static string E0052_VerschiebenProfile = "Das ausgewählte Objekte kann aufgrund des gewählten Profiles nicht an die gewünschte Stelle verschoben werden";
    public static string E0053_KopierenProfile = "Das ausgewählte Objekte kann aufgrund des gewählten Profiles nicht an die gewünschte Stelle kopiert werden";
    public static string E0054_FalscheParameter = "Falsche Parameter";
    public static string E0055_FalscheParameterAnzahl = "Falsche Anzahl der Parameter";
    public static string E0056_KeineFirmwareLizenzDatei = "Es ist keine Firmwarelizenzdatei vorhanden";
    public static string E0057_KeineDeviceID = "Keine Prüfgerätekennung für das selektierte Gerät hinterlegt";
    public static string E0058_KeineInternetUpdate = "Internet Update wird zurzeit nicht unterstützt";
    public static string E0059_NurKostenloseUpdates = "Mit dieser Programmversion lassen sich nur kostenlose Firmware Updates durchführen";
    public static string E0060_KeinKostenlosesUpdate = "Dies ist kein kostenloses Update";
    public static string E0061_UpdateDateiNichtFürGerät = "Die Updatedatei ist nicht für den ausgewählten Gerätetyp";
    public static string E0062_GerätNichtInUpdateModeSetzbar = "Das Gerät konnte nicht in den Updatemodus gesetzt werden";
    public static string E0063_GerätNichtInNormalModeSetzbar = "Das Gerät konnte nicht in den Normalmodus gesetzt werden";
    public static string E0064_FalscherRückgabeWert = "Das Gerät hat einen falschen Rückgabewert geliefert";
    public static string E0065_FlashNotReady = "Ein Speicherbaustein im Gerät reagiert nicht";
    public static string E0066_MonitordateiNichtVorhanden = "Monitordatei nicht vorhanden";
    public static string E0067_UpdatedateiKTNichtVorhanden = "Updatedatei fürs Kopfteil nicht vorhanden";
    public static string E0068_UpdatedateiMTNichtVorhanden = "Updatedatei fürs Messteil nicht vorhanden";
    public static string E0069_UpdatedateiLTNichtVorhanden = "Updatedatei fürs Leistungsteil nicht vorhanden";
    public static string E0070_UpdatedateiBILDNichtVorhanden = "Updatedatei für die Bilder nicht vorhanden";
    public static string E0071_VerifizierungDatenFehler = "Verifizierung der Daten fehlgeschlagen";
    public static string E0072_KeinGerätImUpdateModusGefunden = "Kein Gerät im Updatemodus gefunden";
    public static string E0073_KeinGerätImNormalModusGefunden = "Kein Gerät im Normalmodus gefunden";
    public static string E0074_GerätNichtNeuGestartet = "Gerät konnte nicht neu gestartet werden";
    public static string E0075_MessteilNichtInNormalModeSetzbar = "Messteil konnte nicht in den Normalmodus gesetzt werden";
    public static string E0076_LeistungsteilNichtInNormalModeSetzbar = "Leistungsteil konnte nicht in den Normalmodus gesetzt werden";
    public static string E0077_FehlerBeimAnzeigenHistorie = "Fehler beim Anzeigen der Firmwarehistorie";
    public static string E0078_FehlerBeimKonfigurieren = "Fehler beim Konfigurieren des Prüfgeräts";
    public static string E0079_LöschvorgangNichtErfolgreich = "Löschvorgang nicht erfolgreich";
    public static string E0080_GrenzwerteNichtGeladen = "Grenzwerte konnten nicht geladen werden";
    public static string E0081_GrenzwerteNichtGespeichert = "Grenzwerte konnten nicht gespeichert werden";
    public static string E0082_EingabeFehlerhaftUnvollstäding = "Die Eingaben sind fehlerhaft oder unvollständig";
    public static string E0083_SpracheFirmwarePasstNichtRestore = "Spracheinstellungen und/oder Firmware des angeschlossenen Geräts sind nicht identisch mit denen der Wiederherstellungsdatei";
    public static string E0084_KeinOutlookInstalliert = "Es ist kein Outlook installiert";
    public static string E0085_DatenNichtErfolgreichVersendet = "Die Daten konnten nicht erfolgreich versendet werden";
    public static string E0086_UpdatefileNichtErfolgreichErstellt = "Das Updatefile wurde nicht erfolgreich erstellt";
    public static string E0087_KeineIdentifikationDesGerätsMöglich = "Die Identifikation des angeschlossenen Geräts war nicht möglich";
    public static string E0088_PlatineNichtVorhanden = "Die angegebene Platine ist nicht vorhanden";
    public static string E0089_KeinUpdateMöglich = "Kein Update möglich";
    public static string E0090_EinFirmwareUPDKannNichtDurchgeführt = "Ein Firmware-Update kann nicht durchgeführt werden";
    public static string E0091_USBTreiberFürGerätNichtaktuell = "Die USB-Treiber für das ausgewählte Gerät sind nicht mehr aktuell";
    public static string E0092_FalscheFormatierungDesVersionsStrings = "Falsche Formatierung des Versionsstrings";
    public static string E0093_ZuVielePrüfgeräteAngeschlossen = "Es sind zu viele Prüfgeräte mit dem PC verbunden";
    public static string E0094_TreiberNichtErfolgreichInstalliert = "Die Treiber konnten nicht erfolgreich installiert werden";
    public static string E0095_DateiKonnteNichtGelöschtWerden = "Die Datei(en) konnte(n) nicht erfolgreich gelöscht werden";
    public static string E0096_USBHostControllerWirdNichtUnterstützt = "Der USB-Host-Controller Ihres PCs wird nicht unterstützt";
    public static string E0097_FalschesPasswort = "Falsches Passwort";
    /// <summary>
    /// From here the numeric prefixes E0092 to E0097 appear a second time with other names and
    /// texts. Nothing in GetErrors checks the prefixes, so both sets are kept; anyone mapping a
    /// number to a text must not assume one field per prefix.
    /// </summary>
    public static string E0092_RechnerArchitekturNichtUnterstützt = "Die Rechner-Architektur wird nicht unterstützt";
    /// <summary>
    /// The texts from here through E0114 are in English while the rest of the class is German;
    /// GetErrors returns them unchanged and with no language marker, so a consumer cannot tell the
    /// two apart from the dictionary.
    /// </summary>
    public static string E0093_SigningCertificateExpired = "The signing certificate is expired.";
    public static string E0094_CertificateNotTrusted = "The catalog file has an Authenticode signature whose certificate chain terminates in a root certificate that is not trusted.";
    /// <summary>
    /// Like its neighbours, this text names functions and a flag of the Windows driver-package
    /// installation API as literal words; nothing here calls that API or fills in any values.
    /// </summary>
    public static string E0095_CertificateNotValidForRequestedUsage = "The certificate for the driver package is not valid for the requested usage. If the driver package does not have a valid WHQL signature, DriverPackageInstall returns this error if, in response to a driver signing dialog box, the user chose not to install a driver package, or if the caller specified the DRIVER_PACKAGE_SILENT flag.";
    public static string E0096_CatalogFileNotFound = "The catalog file for the specified driver package was not found; or possibly, some other error occurred when DriverPackageGetPath attempted to verify the driver package signature.";
    public static string E0097_NoAdministrator = "User has to be an Administrator!";
    public static string E0098_WindowsDoesntSupportOperation = "The current Microsoft Windows version does not support this operation.";
    public static string E0099_DriverPackagePathCannotAccessInfFile = "DriverPackagePath cannot access the INF file that was specified by DriverPackageInfPath because the INF file is in the system INF directory.";
    public static string E0100_InfFileNotFoundbyDriverPackageInfPath = "The INF file that was specified by DriverPackageInfPath was not found.";
    public static string E0101_InfFilePathTooLong = "The INF file path, in characters, that was specified by DriverPackageInfPath is greater than the maximum supported path length. For more information about path length, see Specifying a Driver Package INF File Path.";
    public static string E0102_DIFxAPI64Required = "The 32-bit version DIFxAPI does not work on Win64 systems. A 64-bit version of DIFxAPI is required.";
    public static string E0103_CatalogFileNotValid = "The catalog file for the specified driver package is not valid or was not found.";
    public static string E0104_DriverPackageNotPnpDriver = "The driver package is not for a PnP function driver.";
    public static string E0105_SpecifiedInfPathNotValid = "The specified INF file path is not valid.";
    public static string E0106_SuppliedParameterNotValid = "A supplied parameter is not valid.";
    public static string E0107_DriverPackagePreinstallCouldntFindReferencedFiles = "DriverPackagePreinstall did not preinstall the driver package because files that are referenced by the INF file could not be found.";
    public static string E0108_InsufficientSystemMemory = "Available system memory was insufficient to perform the operation.";
    public static string E0109_ComponentInDriverStoreLocked = "A component of the driver package in the driver store is locked by a thread or process. This error can occur if a process or thread, other than the thread or process of the caller, is currently accessing the same driver package as the caller.";
    public static string E0110_SigningCertificateNotValidForOS = "The signing certificate is not valid for the current Windows version or it is expired.";
    public static string E0111_DriverPackageNotSigned = "The driver package is not signed.";
    public static string E0112_DriverPackageNoIdentifierForPlattform = "The driver package does not specify a hardware identifier or compatible identifier that is supported by the current platform.";
    public static string E0113_DriverPackageTypeNotSupported = "The driver package type is not supported.";
    public static string E0114_DriverPackageUninstallRemovedAssociation = "DriverPackageUninstall removed an association between the driver package and the specified application but the function did not uninstall the driver package because other applications are associated with the driver package.";
    /// <summary>
    /// German texts resume here, and the E numbers continue from E0115 after the English block, so
    /// numbering runs in order again from this point.
    /// </summary>
    public static string E0115_FunktionNichtVonFirmwareUnterstützt = "Diese Funktion wird von der Firmwareversion des Prüfgeräts nicht unterstützt";
    public static string E0116_DieEingabeEntsprichtNichtDemFormat = "Die Eingabe entspricht nicht dem gültigen Format";
    public static string E0117_AusgewähltesObjkannNichtInSichSelbstVerschobenWerden = "Ausgewähltes Objekt kann nicht in sich selbst verschoben werden";
    public static string E0118_EsMussMindestensEinEintragBestehenBleiben = "Es muss mindestens ein Eintrag in der Auswahllisten vorhanden sein";
    public static string E0119_EsWurdeKeinObjektAusgewählt = "Es wurde kein Objekt ausgewählt";
    public static string E0120_MaximaleAnzahlDerEinträgeWurdeBereitsErreicht = "Die maximale Anzahl der Einträge wurde bereits erreicht";
    public static string E0121_DasETCistNichtInstalliert = "Das Electric Testing Center (ETC) ist nicht installiert";
    public static string E0122_EsBestehtKeineVerbindungZurDatenbank = "Es besteht keine Verbindung zur Datenbank";
    public static string E0123_DieAusgewählteDateiIstKeinePCdocAccessDB = "Die ausgewählte Datei ist keine PC.docAccess Datenbank";
    public static string E0124_PrüfgerätKonnteNichtRemotemodusGesetzt = "Das Prüfgerät konnte nicht erfolgreich in den Remotemodus gesetzt werden";
    public static string E0125_DerRemotemodusKonnteNichtErfolgreichVerlassenWerden = "Der Remotemodus konnte nicht erfolgreich verlassen werden";
    public static string E0126_PatientenAnschlüsseNichtErfolgreichGesetzt = "Patientenanschlüssen wurden nicht erfolgreich gesetzt";
    public static string E0127_PatientenAnschlüsseNichtErfolgreichAbgerufen = "Patientenanschlüssen wurden nicht erfolgreich abgerufen";
    public static string E0128_DieMessungKonnteNichtGestartetWerden = "Die Messung konnte nicht gestartet werden";
    public static string E0129_DieMessungKonnteNichtGestopptWerden = "Die Messung konnte nicht gestoppt werden";
    public static string E0130_FalscheVariationGewählt = "Es wurde die falsche Variation der Messung ausgewählt";
    public static string E0131_FalschePolaritätGewählt = "Es wurde die falsche Polarität für die Messung ausgewählt";
    public static string E0132_EsSindKeinMWVorhanden = "Es sind keine Messwerte vorhanden";
    public static string E0133_DieMesswerteWurdenNichtGespeichert = "Die Messwerte wurden nicht gespeichert";
    public static string E0134_MessungNichtGelöscht = "Die Messung(en) konnten nicht gelöscht werden";
    public static string E0135_KeinProtokollFuerObjekt = "Für dieses Objekt kann kein Protokoll erstellt werden";
    public static string E0136_DieGewünschteAWLKannNichtVerändertWerden = "Die gewünschte Auswahlliste kann nicht verändert werden";
    public static string E0137_HWAnpassungErforderlich = "Eine hardwaremäßige Anpassung ist erforderlich, um den garantierten Funktionsumfang zu gewährleisten";
    public static string E0138_PrüfschrittNichtErfolgreichGeändert = "Der Prüfschritt wurde nicht geändert";
    public static string E0139_PrüfschrittKonnteNichtErstelltWerden = "Der Prüfschritt konnte nicht erstellt werden";
    public static string E0140_BeiMehrfachselektierungNichtMöglich = "Bei Mehrfachselektierung nicht möglich";
    public static string E0141_DieseFirmwareversionWirdNichtMehrUnterstützt = "Diese Firmwareversion wird nicht mehr unterstützt";
    public static string E0142_DieDateiIstNichtKompatibelMitDemAusgewähltenPrüfgerät = "Die Datei ist nicht kompatibel mit dem ausgewählten Prüfgerät";
    public static string E0143_DieSpaltenAnzahlIstNichtKorrekt = "Die Spaltenanzahl ist nicht korrekt";
    /// <summary>
    /// Names from here to E0166, and again from E0194 to E0199, carry a second number after the
    /// text part. The dictionary does not index by that trailing number; a code can only reach its
    /// text through the complete field name, so any table from numbers to names has to be kept in
    /// step with these identifiers.
    /// </summary>
    public static string E0144_PC_COM_UNKNOWN_COMMAND_0 = "Fehlerfrei";
    public static string E0145_PC_COM_UNKNOWN_COMMAND_200 = "Schnittstellenbefehl ist nicht bekannt";
    public static string E0146_PC_COM_PARAM_COUNT_201 = "Falsche Anzahl an übergebenen Parametern";
    public static string E0147_PC_COM_PARAM_OUT_OF_RANG_202 = "Die übergebenen Parameter sind nicht innerhalb des vorgegebenen Bereichs";
    public static string E0148_PC_COM_NOT_FOUND_203 = "Nicht vorhanden";
    public static string E0149_PC_MES_DATA_300 = "Daten nicht abrufbar";
    public static string E0150_PC_MES_FAILED_301 = "Messung nicht erfolgreich gestartet";
    public static string E0151_PC_MES_NOT_RUNNING_302 = "Messung nicht mehr aktiv";
    public static string E0152_PC_MES_STILL_RUNNING_303 = "Messung ist bereits aktiv";
    public static string E0153_PC_MES_PERM_DENIED_304 = "Kein Zugriff";
    public static string E0154_PC_MES_OUT_OF_RANGE_305 = "Nicht innerhalb des Wertebereichs";
    public static string E0155_PC_MES_INTERNE_IDIFF_MESSUNG_306 = "Fehler bei Differenzstrom";
    public static string E0156_PC_MES_SPANNUNG_SONDE_307 = "Spannung an der Sonde";
    public static string E0157_PC_MES_ANLAUFSTROM_ZU_HOCH_308 = "Kurzschlussstrom zu hoch";
    public static string E0158_PC_MES_KEINE_NETZSPANNUNG_309 = "Das Messteil ist nicht mit Strom versorgt";
    /// <summary>
    /// One of the longest texts; it is stored and returned as a single string with no line breaks,
    /// so any wrapping is left to whatever displays it.
    /// </summary>
    public static string E0159_PC_MES_VALUES_NOT_CONFIRMED_310 = "Der Benutzer hat eine Kontaktierung der Prüfspitze mit dem im Display angezeigten Kontaktpunkt noch nicht durchgeführt";
    public static string E0160_PC_MES_KSK_311 = "Kurzschlusskontrolle fehlgeschlagen";
    public static string E0161_PC_MES_PEPOT_312 = "Spannung am PE";
    public static string E0162_PC_MES_SOE_313 = "Sondenerkennung fehlgeschlagen";
    public static string E0163_PC_MES_FUSE_314 = "Sicherung defekt";
    public static string E0164_PC_INTERN_TIMEOUT_400 = "Interne Funktion antwortet nicht innerhalb der vorgegeben Zeit";
    public static string E0165_PC_INTERN_DATA_NOT_AVAILABLE_401 = "Daten können nicht abgerufen werden";
    public static string E0166_PC_INTERN_NOT_SUCCESSFULL_402 = "Funktion wurde nicht erfolgreich ausgeführt";
    /// <summary>
    /// E0167 and E0168 are prompts about number input rather than failures; GetErrors makes no
    /// distinction, so every field is treated as an error entry regardless of its wording.
    /// </summary>
    public static string E0167_BitteNurGanzeZahlenEingeben = "Bitte nur ganze Zahlen eingeben";
    public static string E0168_BitteEineZahlEingeben = "Bitte eine Zahl eingeben";
    public static string E0169_UnbekannteSoftware = "Unbekannte Software";
    public static string E0170_KeineDatenbankGefunden = "Es wurde keine Datenbank gefunden";
    public static string E0171_DatenbankverbindungKonnteNichtBeendetWerden = "Die Datenbankverbindung konnte nicht beendet werden";
    public static string E0172_EsKonnteKeinGrenzwertBerechnetWerden = "Es konnte kein Grenzwert berechnet werden";
    public static string E0173_ZielGerätKonnteNichtInitialisiertWerden = "Das Zielgerät konnten nicht initialisiert werden";
    public static string E0174_FehlerBeimSetzenDerLockbits = "Fehler beim setzen der Lockbits";
    public static string E0175_BatteriespannungIstNichtAusreichend = "Die Batteriespannung ist nicht ausreichend";
    public static string E0176_DatenNichtErfolgreichEmpfangen = "Die Daten konnten nicht erfolgreich empfangen werden";
    public static string E0177_DieAusgewählteProtokollvorlageNichtVerwendbar = "Die gewählte Protokollvorlage kann nicht für das selektierte Objekt verwendet werden";
    /// <summary>
    /// Shares the E0177 prefix with the line above; as with the earlier repeats, both survive as
    /// separate keys because the keys are the full names.
    /// </summary>
    public static string E0177_DieDatenFürDasGewählteMessgerätSindNichtVerfügbar = "Die Daten für das gewählte Messgerät sind nicht verfügbar";
    public static string E0178_GeraetNichtAuswaehlt = "Es wurde kein Gerät ausgewählt!";
    public static string E0179_BauzustandSoftwareAngeben = "Bitte Bauzustand angeben!";
    /// <summary>
    /// The text itself states the expected input shape, a designation followed by a version;
    /// nothing here parses or validates it, so if the accepted format changes, this wording has to
    /// be changed by hand.
    /// </summary>
    public static string E0180_BauzustandParsing = "Bitte geben Sie Bezeichnung und eine Versionsnummer an. Format: A1 xx.xx.xx";
    public static string E0181_BauzustandBereitsVorhanden = "Bauzustand bereits vorhanden";
    public static string E0182_GeraetBereitsVorhanden = "Gerät bereits vorhanden";
    public static string E0183_GeraetNichtUpgradable = "Das angeschlossene Gerät ist nicht für ein Upgrade vorgesehen!";
    public static string E0184_XTRAGeraetNichtAngeschlossen = "Es ist kein Gerät angeschlossen. Bitte schließen Sie ein Gerät an, das für ein Upgrade vorgesehen ist!";
    public static string E0185_NextTreeNodeNichtVorhanden = "NextTreeNode ist nicht vorhanden!";
    public static string E0186_ThreadStillAlive = "Prozessfaden arbeitet noch!";
    public static string E0187_EntryAlreadExists = "Der Eintrag existiert bereits!";
    public static string E0188_DieEingestellteSpracheImPrüfgerätUngleichPC = "Die eingestellte Sprach im Prüfgerät entspricht nicht der Sprache am PC";
    public static string E0189_BitteAktualisierenSieUuerstIhrenProfitestMitDerFirmwareV010400 = "Bitte aktualisieren Sie zuerst Ihren Profitest mit der Firmware V01.04.00 oder später. Danach können Sie einen Versionsupgrade durchführen.";
    public static string E0190_FehlerInProtokollerstellung = "Fehler in Protokollerstellung";
    public static string E0191_EsWurdenKeineEsdElementeGefunden = "Es wurden keine ESD-Elemente gefunden";
    public static string E0192_DieAuswahllisteXZuDemGerätYWurdeNichtGefunden = "Die Auswahlliste 0 zu dem Gerät 1 wurde nicht gefunden";
    public static string E0193_KeineMesswerteVorhanden = "Keine Messwerte vorhanden!";
    /// <summary>
    /// The names continue the coded series that paused after E0166, with the E numbers and the
    /// trailing numbers rising independently of each other.
    /// </summary>
    public static string E0194_PC_INTERN_NOT_ALLOWED_403 = "Nicht gestattet";
    public static string E0195_PC_INTERN_NOT_INITIALIZED_404 = "Nicht initialisiert";
    public static string E0196_PC_MEMORY_FAILURE_500 = "Fehler im Speicher";
    public static string E0197_PC_INTERNAL_FAILURE_501 = "Interner Fehler";
    public static string E0198_PC_CHANNEL_ALREADY_IN_BYPASS_502 = "Kanal bereits weitergeleitet";
    public static string E0199_PC_WRONG_CHECKSUM_504 = "Falsche Checksumme";
    public static string E0200_Allgemeiner_Gerätefehler = "Allgemeiner Gerätefehler";
    /// <summary>
    /// Last field of the class, the 208th; a text added after it becomes a new key on the next
    /// GetErrors call with no other change to this class.
    /// </summary>
    public static string E0201_PC_COM_ErrorCode_Ist_Null = "Fehlende Antwort";
  }
}
