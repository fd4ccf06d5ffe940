/*
 * Holds fixed name strings as public static string fields spread over five classes: table names
 * and text-table names of the data model in MDTable, import file names in MDTableImport, table
 * names of an external database in MDTableImportAccess, object table names of a second import
 * source in MDTableImportPS3, and column header texts of the import files in MDColumnImport. None
 * of the classes has methods, constructors or state beyond these fields. Each field pairs a
 * running number and a descriptive name with the literal it holds. Because the fields are static
 * but neither const nor readonly, any code can reassign them at runtime, and none can appear where
 * C# demands a constant, such as a case label or an attribute argument.
 */
using System;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Tabllennamen
    /// </summary>
    public class MDTable
    {
        /// <summary>
        /// Tabellen
        /// </summary>

        public static string T001_Kunde = "Customer";
        /// <summary>
        /// The field names carry a German term while the values are English, so T002_Liegenschaft
        /// yields "Property". Code that compares against stored names must use the value, never the
        /// identifier text.
        /// </summary>
        public static string T002_Liegenschaft = "Property";
        public static string T003_Gebäude = "Building";
        /// <summary>
        /// The level of a building is stored under the value "Plane", not a word matching the
        /// German field name.
        /// </summary>
        public static string T004_Ebene = "Plane";
        public static string T005_Raum = "Room";
        /// <summary>
        /// The value is one word, "Distributioncabinet", with no separator and a lower-case c, so
        /// an exact comparison must match that spelling.
        /// </summary>
        public static string T006_Verteiler = "Distributioncabinet";
        public static string T007_RCD = "RCD";
        public static string T008_Stromkreis = "Circuit";
        /// <summary>
        /// The value is "ElectricalEquipment" in PascalCase, unlike the single lower-case words
        /// used by T020 and T038.
        /// </summary>
        public static string T009_Betriebsmittel = "ElectricalEquipment";
        public static string T010_Anlage = "Installation";
        public static string T011_Maschine = "Machine";
        public static string T012_Gerät = "Device";
        public static string T013_Erder = "Grounding";
        public static string T014_Messung = "Measurement";
        /// <summary>
        /// T015_Messwert holds "Result", and T017_LT_Result holds "LT_Result"; the two values
        /// differ only by the LT_ prefix, so a prefix check distinguishes them.
        /// </summary>
        public static string T015_Messwert = "Result";
        public static string T016_Parameter = "Parameter";
        /// <summary>
        /// The three LT_ values from T017 to T019 share the prefix "LT_"; T028 uses it as well,
        /// further down.
        /// </summary>
        public static string T017_LT_Result = "LT_Result";
        public static string T018_LT_Param = "LT_Param";
        public static string T019_LT_Objects = "LT_Objects";
        public static string T020_ObjectType = "ObjectType";
        /// <summary>
        /// "Profiles" and T022's "Profile" differ by a single trailing letter, so a match that
        /// trims or ignores the plural would merge them.
        /// </summary>
        public static string T021_Profiles = "Profiles";
        public static string T022_Profile = "Profile";
        public static string T023_Prüfgerät = "TestDevice";
        public static string T024_Auswahlliste = "Selectionlist";
        public static string T025_AuswahllistenEintrag = "SelectionlistItem";
        public static string T026_ProtokollHistory = "ProtocolHistory";
        public static string T027_Verification = "Verification";
        public static string T028_LT_Verification = "LT_Verification";
        public static string T029_Definable = "Definable";
        /// <summary>
        /// The German term Fläche in the identifier is a valid C# name, because C# allows Unicode
        /// letters in identifiers; the value itself is plain ASCII.
        /// </summary>
        public static string T030_Fläche = "Area";
        public static string T031_Standort = "Location";
        public static string T032_Potenzialausgleich = "Potential";
        public static string T033_Messpunkt = "PointOfMeasure";
        public static string T034_ReportDevice = "ReportDevice";
        /// <summary>
        /// The value is spelled "Adress" with one d; every lookup against this table name has to
        /// use that exact spelling.
        /// </summary>
        public static string T035_Adresse = "Adress";


        /// <summary>
        /// T036 to T041 form a block whose values start with "Sequence", except T037, whose value
        /// is "LT_SequenceSteps" and so belongs to the LT_ prefix instead.
        /// </summary>
        public static string T036_Prüfsequenzen = "Sequences";
        public static string T037_LT_Prüfschritte = "LT_SequenceSteps";
        public static string T038_PrüfschrittMessung = "SequenceMeasurement";
        public static string T039_PrüfschrittParameter = "SequenceParameter";
        public static string T040_PrüfschrittResult = "SequenceResult";
        public static string T041_PrüfschrittReport = "SequenceReport";

        /// <summary>
        /// The value "ESD" equals the field's name suffix exactly, unlike most other fields in this
        /// class.
        /// </summary>
        public static string T042_ESD = "ESD";

        /// <summary>
        /// "Testing_Device" here and "TestDevice" in T023 are different strings; they differ by the
        /// underscore and the "ing", so they name two tables.
        /// </summary>
        public static string T043_PRUEFOBJEKT = "Testing_Device";
        /// <summary>
        /// "SeqVar" is a prefix of T053's "SeqVarMess", so a StartsWith test on "SeqVar" would
        /// match both values.
        /// </summary>
        public static string T044_SeqVar = "SeqVar";
        public static string T045_Classification = "Classification";
        public static string T046_MeasurementStep = "MeasurementStep";
        public static string T047_SightCheck = "SightCheck";
        public static string T048_Limit = "Limit";
        public static string T049_Param = "Param";
        public static string T050_Tuple = "Tuple";
        public static string T051_MValue = "MValue";
        public static string T052_Gruppe = "Gruppe";
        public static string T053_SeqVarMess = "SeqVarMess";
        /// <summary>
        /// T054 is tied to one device model by its value, unlike the generic names around it.
        /// </summary>
        public static string T054_SecutestS5Measurement = "SecutestS5Measurement";
        /// <summary>
        /// T055 carries the highest table number in this class.
        /// </summary>
        public static string T055_Database = "Database";


        /// <summary>
        /// Tabellen Texte
        /// </summary>
        public static string TT01_Prot_Messwerte = "Protokoll_Messwerte";
        /// <summary>
        /// The TT fields hold names of text tables and export sheets. Their values mix underscores
        /// and spaces, English and German, so each must be copied verbatim.
        /// </summary>
        public static string TT02_Export_Messwerte = "Export_Messwerte";
        public static string TT03_Lokalisierung_Controls = "Controls";
        public static string TT04_Lokalisierung_Fehler = "Error";
        public static string TT05_Lokalisierung_Message = "Message";
        public static string TT06_Lokalisierung_Question = "Question";
        public static string TT07_Lokalisierung_Word = "Word";
        public static string TT08_Lokalisierung_Translation = "Translation";
        /// <summary>
        /// TT11 to TT13 have "Prot" in their names, yet each value starts with "Export_"; the value
        /// decides what is matched, not the field name.
        /// </summary>
        public static string TT11_Prot_Messwerte_PT_SII_STKR = "Export_Messwerte_PT_SII_STKR";
        public static string TT12_Prot_Messwerte_PT_Master_STKR = "Export_Messwerte_PTM_STKR";
        public static string TT13_Prot_Messwerte_PT_Master_BM = "Export_Messwerte_PTM_BM";
        /// <summary>
        /// The umlaut of the field name is written out as "ue" in the value
        /// "Export_Uebergabebericht", while TT44, TT48 and TT49 keep umlauts in their values.
        /// </summary>
        public static string TT14_Prot_Übergabebericht = "Export_Uebergabebericht";
        public static string TT15_Prot_Parameter = "Protokollparameter";
        /// <summary>
        /// TT16 to TT21 number their report categories 01 to 06 inside the field name; the values
        /// are single German words without those numbers.
        /// </summary>
        public static string TT16_ReportDevice_01_Fehler = "Fehler";
        public static string TT17_ReportDevice_02_Hinweise = "Hinweise";
        public static string TT18_ReportDevice_03_Pruefung = "Prüfung";
        public static string TT19_ReportDevice_04_Besichtigung = "Besichtigung";
        public static string TT20_ReportDevice_05_Erprobung = "Erprobung";
        public static string TT21_ReportDevice_06_Protokollierung = "Protokollierung";
        /// <summary>
        /// Values of this form contain spaces, so any use as an identifier in SQL text or as a
        /// sheet name must allow spaces.
        /// </summary>
        public static string TT22_Export_Messwerte_Objekte_ProfitestM = "Messwerte Objekte Profitest M";
        public static string TT23_Export_Messwerte_Objekte_SeculifeSR = "Messwerte Objekte Seculife SR";
        /// <summary>
        /// TT65 sits between TT23 and TT24, so the field order does not follow the TT numbers, and
        /// the numbers in this block cannot be read as positions.
        /// </summary>
        public static string TT65_Export_Messwerte_Objekte_Profitest_204 = "Messwerte Objekte Profitest 204";
        public static string TT24_MessungenSeculifeSR = "Messungen Seculife SR";
        public static string TT25_MessungenMinitest = "Messungen Minitest";
        public static string TT26_Export_Messwerte_Objekte_Minitest = "Messwerte Objekte Minitest";
        public static string TT27_MessungenMinitestMaster = "Messungen Minitest Master";
        /// <summary>
        /// TT28 is used by two fields; the _Short value equals the _Long value plus the suffix "
        /// (Kurz)", so an exact match separates them, but a StartsWith test on the long value would
        /// match both.
        /// </summary>
        public static string TT28_MessungenSecutestPSI_Short = "Messungen Secutest PSI (Kurz)";
        public static string TT28_MessungenSecutestPSI_Long = "Messungen Secutest PSI";
        /// <summary>
        /// The value "Table" is a single generic word that also appears as part of longer values,
        /// so only whole-string comparison isolates it.
        /// </summary>
        public static string TT29_Lokalisierung_Table = "Table";
        public static string TT30_AnzahlObjekte = "Anzahl Objekte";
        public static string TT31_Export_DeviceReports = "Export_DeviceReports";
        public static string TT32_Export_Bemerkungstexte = "Export_Bemerkungstexte";
        public static string TT33_Liste_Barcode = "Export_Barcode";
        /// <summary>
        /// TT34 follows the same pattern as TT28: two fields share the number, and the short
        /// variant adds " (Kurz)".
        /// </summary>
        public static string TT34_MessungenProfitestPSI_Short = "Messungen Profitest PSI (Kurz)";
        public static string TT34_MessungenProfitestPSI_Long = "Messungen Profitest PSI";
        /// <summary>
        /// "Export DeviceReports" with a space and TT31's "Export_DeviceReports" with an underscore
        /// are distinct strings that differ only in that separator.
        /// </summary>
        public static string TT35_Export_ReportDevice = "Export DeviceReports";
        public static string TT36_Export_Messungen = "Export_Messungen";
        /// <summary>
        /// TT36 covers two fields; the _ALL value is the plain value plus "_ALL".
        /// </summary>
        public static string TT36_Export_Messungen_ALL = "Export_Messungen_ALL";
        public static string TT37_Export_Messwert = "Export Messwert";
        public static string TT38_Export_Parameter = "Export Parameter";
        public static string TT39_Export_Messwerte_Objekte_SecutestPSI = "Messwerte Objekte Secutest PSI";
        public static string TT40_Export_Messwerte_Objekte_SecustarFM = "Messwerte Objekte Secustar FM";
        public static string TT41_Export_Messwerte_Objekte_SeculifeSB = "Messwerte Objekte Seculife SB";
        public static string TT42_Export_Fehlertexte = "Export_Fehlertexte";
        public static string TT43_Export_Hinweistexte = "Export_Hinweistexte";
        public static string TT44_Export_Prüfungsstexte = "Export_Prüfungstexte";
        /// <summary>
        /// The value reads "Export_Besichtungstexte", which does not match the field name letter
        /// for letter; comparisons must use the value as written.
        /// </summary>
        public static string TT45_Export_Besichtigungstexte = "Export_Besichtungstexte";
        public static string TT46_Export_Erprobungstexte = "Export_Erprobungstexte";
        public static string TT47_Export_Protokollierungstexte = "Export_Protokollierungstexte";
        public static string TT48_Export_Prüfer = "Export_Prüfer";
        public static string TT49_Export_Prüfgerät = "Export_Prüfgerät";
        /// <summary>
        /// TT50 to TT54 share the prefix "Export_VDE0113_"; TT53's value ends in "_t", although its
        /// field name ends in "_t_u".
        /// </summary>
        public static string TT50_Export_VDE0113_RSL = "Export_VDE0113_RSL";
        public static string TT51_Export_VDE0113_RISO = "Export_VDE0113_RISO";
        public static string TT52_Export_VDE0113_IAB = "Export_VDE0113_IAB";
        public static string TT53_Export_VDE0113_t_u = "Export_VDE0113_t";
        public static string TT54_Export_VDE0113_UHV = "Export_VDE0113_UHV";
        /// <summary>
        /// TT55 and TT56 repeat the short and long pattern of TT28 and TT34 but with separate
        /// numbers, one for each variant.
        /// </summary>
        public static string TT55_MessungenProfitest204_Short = "Messungen Profitest 204 (Kurz)";
        public static string TT56_MessungenProfitest204_Long = "Messungen Profitest 204";
        public static string TT57_MessungenMetriso5000DPI_Long = "Messungen Metriso 5000D-PI";
        public static string TT58_Export_Messwerte_Objekte_MetrisoG1000PLUS = "Messwerte Objekte Metriso G1000 Plus";
        public static string TT59_Prot_Messwerte_MetrisoG1000PLUS_STKR = "Prot_Messwerte_Metriso_G1000PLUS_STKR";
        public static string TT60_Prot_Messwerte_MetrisoG1000PLUS_BM = "Prot_Messwerte_Metriso_G1000PLUS_BM";
        public static string TT61_Export_Messwerte_MetrisoG1000PLUS_STKR = "Export_Messwerte_Metriso_G1000PLUS_STKR";
        public static string TT62_Export_Messwerte_MetrisoG1000PLUS_BM = "Export_Messwerte_Metriso_G1000PLUS_BM";
        /// <summary>
        /// The field name says ESD, but the value ends in "3000", and the closely related TT64
        /// value "Messwerte_Metriso_3000" uses underscores instead of spaces.
        /// </summary>
        public static string TT63_Export_Messwerte_Objekte_MetrisoESD = "Messwerte Objekte Metriso 3000";
        public static string TT64_Prot_Messwerte_Metriso3000 = "Messwerte_Metriso_3000";
        /// <summary>
        /// TT66 to TT68 again have "Prot" in their names while their values start with "Export_";
        /// TT67 and TT68 each extend the TT66 value by a suffix.
        /// </summary>
        public static string TT66_Prot_Messwerte_Profitest_204 = "Export_Messwerte_Profitest_204";
        public static string TT67_Prot_Messwerte_Profitest_204_PROTOCOL_VIEW = "Export_Messwerte_Profitest_204_PROTOCOL_VIEW";
        public static string TT68_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW = "Export_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW";
        /// <summary>
        /// This value puts "Objekte" at the end and the model number before it, the reverse of the
        /// order used by the other "Messwerte Objekte" values.
        /// </summary>
        public static string TT69_Export_Messwerte_Objekte_Metriso5000DPI = "Export_Messwerte_5000DPI_Objekte";
        public static string TT70_Export_Messwerte_Metriso3000 = "Export_Messwerte_Metriso3000";
        /// <summary>
        /// TT71 carries the highest TT number, although TT65 appears earlier in the list.
        /// </summary>
        public static string TT71_Export_Messwerte_Objekte_Metriso_2000 = "Messwerte Objekte Metriso 2000";
}

    /// <summary>
    /// Importtabellen
    /// </summary>
    public class MDTableImport
    {
        /// <summary>
        /// The import file names all start with "Import " followed by a German plural or model
        /// term.
        /// </summary>
        public static string Import_T001_Datei_Stromkreis = "Import Stromkreise";
        public static string Import_T002_Datei_Betriebsmittel = "Import Betriebsmittel";
        public static string Import_T003_Datei_Maschinen = "Import Maschinen";
        public static string Import_T004_Datei_Geräte = "Import Geräte";
        public static string Import_T005_Datei_ESD = "Import ESD";
        /// <summary>
        /// "Import Maschinen" is a prefix of this value, so only an exact comparison tells the two
        /// import files apart.
        /// </summary>
        public static string Import_T006_Datei_Maschinen_Profitest204 = "Import Maschinen Profitest204";
        /// <summary>
        /// The matching column fields in MDColumnImport carry the prefix
        /// Import_T006_Datei_Pruefobjekt, so the T numbers of the two classes differ for this file.
        /// </summary>
        public static string Import_T007_Datei_Pruefobjekt = "Import Pruefobjekte";
    }
    /// <summary>
    /// Table names of an external database, numbered T001 to T111 in ascending order of their
    /// values when letter case is ignored. Many contain spaces, slashes, hyphens or umlauts, so any
    /// use as an identifier in SQL text needs delimiters.
    /// </summary>
    public class MDTableImportAccess
    {
        #region Tabellen
        /// <summary>
        /// Because the numbering follows the sort order of the values, adding a table name in the
        /// middle would break that order unless the later numbers shift.
        /// </summary>
        public static string PCdocAccess_T001_Auftrag = "Auftrag";
        public static string PCdocAccess_T002_Autowert = "Autowert";
        public static string PCdocAccess_T003_Barcode_Destination = "Barcode Destination";
        public static string PCdocAccess_T004_Baujahr = "Baujahr";
        public static string PCdocAccess_T005_C204_Hochspannung_Messung = "C204_Hochspannung_Messung";
        /// <summary>
        /// The value contains hyphens, which SQL also reads as minus signs when the name is left
        /// undelimited.
        /// </summary>
        public static string PCdocAccess_T006_Excel_Import_Datei_Org = "Excel-Import-Datei-Org";
        public static string PCdocAccess_T007_Firma = "Firma";
        public static string PCdocAccess_T008_IEC601_Elektrische_Prüfung = "IEC601 Elektrische Prüfung";
        public static string PCdocAccess_T009_IEC601_Input_List = "IEC601 Input List";
        public static string PCdocAccess_T010_IEC601_List = "IEC601 List";
        public static string PCdocAccess_T011_IEC601_Protokoll = "IEC601 Protokoll";
        public static string PCdocAccess_T012_IEC601_Prüfung = "IEC601 Prüfung";
        public static string PCdocAccess_T013_IEC601_Sichtprüfung = "IEC601 Sichtprüfung";
        public static string PCdocAccess_T014_IEC601_Steuerung = "IEC601 Steuerung";
        public static string PCdocAccess_T015_ImportTable = "ImportTable";
        public static string PCdocAccess_T016_Kundenabfrage = "Kundenabfrage";
        public static string PCdocAccess_T017_Kundendaten = "Kundendaten";
        public static string PCdocAccess_T018_Language = "Language";
        public static string PCdocAccess_T019_LanguageTexts = "LanguageTexts";
        public static string PCdocAccess_T020_Master_Datenbank_Tabellen = "Master Datenbank Tabellen";
        public static string PCdocAccess_T021_MSysAccessObjects = "MSysAccessObjects";
        public static string PCdocAccess_T022_MSysAccessXML = "MSysAccessXML";
        public static string PCdocAccess_T023_MSysIMEXColumns = "MSysIMEXColumns";
        public static string PCdocAccess_T024_MSysIMEXSpecs = "MSysIMEXSpecs";
        public static string PCdocAccess_T025_Prot = "Prot";
        public static string PCdocAccess_T026_Rechnung = "Rechnung";
        public static string PCdocAccess_T027_Sachnummern = "Sachnummern";
        public static string PCdocAccess_T028_Switchboard_Items = "Switchboard Items";
        public static string PCdocAccess_T029_Tables = "Tables";
        public static string PCdocAccess_T030_tbl100Select = "tbl100Select";
        public static string PCdocAccess_T031_tbl113Select = "tbl113Select";
        public static string PCdocAccess_T032_tbl701Select = "tbl701Select";
        public static string PCdocAccess_T033_tblActiveLanguage = "tblActiveLanguage";
        public static string PCdocAccess_T034_tblActiveProcedure = "tblActiveProcedure";
        public static string PCdocAccess_T035_tblBuildingSelection = "tblBuildingSelection";
        public static string PCdocAccess_T036_tblColumnWidths = "tblColumnWidths";
        public static string PCdocAccess_T037_tblCommandBars = "tblCommandBars";
        public static string PCdocAccess_T038_tblDeviceSelection = "tblDeviceSelection";
        public static string PCdocAccess_T039_tblFields = "tblFields";
        public static string PCdocAccess_T040_tblHerstellerverzeichnisBlumenfelder = "tblHerstellerverzeichnisBlumenfelder";
        public static string PCdocAccess_T041_tblInputSelection = "tblInputSelection";
        public static string PCdocAccess_T042_tblLanguages = "tblLanguages";
        public static string PCdocAccess_T043_tblPCBaseImport0100 = "tblPCBaseImport0100";
        public static string PCdocAccess_T044_tblPCBASEImport0701 = "tblPCBASEImport0701";
        public static string PCdocAccess_T045_tblPCBASEVDE0100_Description = "tblPCBASEVDE0100_Description";
        public static string PCdocAccess_T046_tblProtocolForms = "tblProtocolForms";
        public static string PCdocAccess_T047_tblProtocolListForms = "tblProtocolListForms";
        public static string PCdocAccess_T048_tblRegistrationList = "tblRegistrationList";
        public static string PCdocAccess_T049_tblSelect = "tblSelect";
        public static string PCdocAccess_T050_tblSettings = "tblSettings";
        public static string PCdocAccess_T051_tblTempSEQBaseConversion = "tblTempSEQBaseConversion";
        public static string PCdocAccess_T052_tblTreeViewStructure = "tblTreeViewStructure";
        public static string PCdocAccess_T053_tblTreeViewTemp = "tblTreeViewTemp";
        public static string PCdocAccess_T054_tblVDEInputData = "tblVDEInputData";
        public static string PCdocAccess_T055_tmpmasch = "tmpmasch";
        public static string PCdocAccess_T056_VDE0100B_Eingabedaten = "VDE0100B Eingabedaten";
        public static string PCdocAccess_T057_VDE0100B_Elektrische_Prüfung = "VDE0100B Elektrische Prüfung";
        public static string PCdocAccess_T058_VDE0100B_FI_Stammdaten = "VDE0100B FI-Stammdaten";
        public static string PCdocAccess_T059_VDE0100B_FI_Stammdaten_Default = "VDE0100B FI-Stammdaten Default";
        public static string PCdocAccess_T060_VDE0100B_Gebäude_Elektrische_Prüfung = "VDE0100B Gebäude Elektrische Prüfung";
        public static string PCdocAccess_T061_VDE0100B_Gebäude_Export_Quelle = "VDE0100B Gebäude Export Quelle";
        public static string PCdocAccess_T062_VDE0100B_Gebäude_Export_Ziel = "VDE0100B Gebäude Export Ziel";
        public static string PCdocAccess_T063_VDE0100B_Gebäudestammdaten = "VDE0100B Gebäudestammdaten";
        public static string PCdocAccess_T064_VDE0100B_Gebäudestammdaten_Default = "VDE0100B Gebäudestammdaten Default";
        public static string PCdocAccess_T065_VDE0100B_Input_List = "VDE0100B Input List";
        public static string PCdocAccess_T066_VDE0100B_List = "VDE0100B List";
        public static string PCdocAccess_T067_VDE0100B_Protokoll = "VDE0100B Protokoll";
        public static string PCdocAccess_T068_VDE0100B_Prüfung = "VDE0100B Prüfung";
        public static string PCdocAccess_T069_VDE0100B_Sicherungstypen = "VDE0100B Sicherungstypen";
        public static string PCdocAccess_T070_VDE0100B_Sichtprüfung = "VDE0100B Sichtprüfung";
        public static string PCdocAccess_T071_VDE0100B_Steuerung = "VDE0100B Steuerung";
        public static string PCdocAccess_T072_VDE0100B_Stromkreisstammdaten = "VDE0100B Stromkreisstammdaten";
        public static string PCdocAccess_T073_VDE0100B_Stromkreisstammdaten_Default = "VDE0100B Stromkreisstammdaten Default";
        public static string PCdocAccess_T074_VDE0100B_Verteilerstammdaten = "VDE0100B Verteilerstammdaten";
        public static string PCdocAccess_T075_VDE0113_Ableitstromprüfung = "VDE0113 Ableitstromprüfung";
        public static string PCdocAccess_T076_VDE0113_Hochspannungsprüfung = "VDE0113 Hochspannungsprüfung";
        public static string PCdocAccess_T077_VDE0113_Input_List = "VDE0113 Input List";
        public static string PCdocAccess_T078_VDE0113_Isolationsprüfung = "VDE0113 Isolationsprüfung";
        public static string PCdocAccess_T079_VDE0113_List = "VDE0113 List";
        public static string PCdocAccess_T080_VDE0113_List1 = "VDE0113 List1";
        public static string PCdocAccess_T081_VDE0113_Maschinenstammdaten = "VDE0113 Maschinenstammdaten";
        public static string PCdocAccess_T082_VDE0113_Maschinenstammdaten_Default = "VDE0113 Maschinenstammdaten Default";
        public static string PCdocAccess_T083_VDE0113_Protokoll = "VDE0113 Protokoll";
        public static string PCdocAccess_T084_VDE0113_Prüfung = "VDE0113 Prüfung";
        /// <summary>
        /// T084 and T085 hold the same string "VDE0113 Prüfung", so code comparing against either
        /// field matches the same table.
        /// </summary>
        public static string PCdocAccess_T085_VDE0113_Prüfung = "VDE0113 Prüfung";
        public static string PCdocAccess_T086_VDE0113_Spannungsprüfung = "VDE0113 Spannungsprüfung";
        public static string PCdocAccess_T087_VDE0113_Steuerung = "VDE0113 Steuerung";
        public static string PCdocAccess_T088_VDE0701_Eingabedaten = "VDE0701 Eingabedaten";
        public static string PCdocAccess_T089_VDE0701_GT_ID_Tabelle = "VDE0701 GT-ID Tabelle";
        public static string PCdocAccess_T090_VDE0701_Input_List = "VDE0701 Input List";
        public static string PCdocAccess_T091_VDE0701_List = "VDE0701 List";
        /// <summary>
        /// From here the values contain forward slashes, which are part of the table name itself
        /// and not path separators.
        /// </summary>
        public static string PCdocAccess_T092_VDE0701_0702_Elektrische_Prüfung = "VDE0701/0702 Elektrische Prüfung";
        public static string PCdocAccess_T093_VDE0701_0702_Protokoll = "VDE0701/0702 Protokoll";
        public static string PCdocAccess_T094_VDE0701_0702_Prüfung = "VDE0701/0702 Prüfung";
        public static string PCdocAccess_T095_VDE0701_0702_Sichtprüfung = "VDE0701/0702 Sichtprüfung";
        public static string PCdocAccess_T096_VDE0701_0702_Statistik = "VDE0701/0702 Statistik";
        public static string PCdocAccess_T097_VDE0701_0702_Tabelle = "VDE0701/0702 Tabelle";
        public static string PCdocAccess_T098_VDE0701_0702_0751_IEC601_Barcode_Source = "VDE0701/0702/0751/IEC601 Barcode Source";
        public static string PCdocAccess_T099_VDE0701_0702_0751_IEC601_Gerätekatalog = "VDE0701/0702/0751/IEC601 Gerätekatalog";
        public static string PCdocAccess_T100_VDE0701_0702_0751_IEC601_Gerätekatalog_Default = "VDE0701/0702/0751/IEC601 Gerätekatalog Default";
        public static string PCdocAccess_T101_VDE0701_0702_0751_IEC601_Stammdaten = "VDE0701/0702/0751/IEC601 Stammdaten";
        public static string PCdocAccess_T102_VDE0701_0702_0751_IEC601_Stammdaten_Default = "VDE0701/0702/0751/IEC601 Stammdaten Default";
        public static string PCdocAccess_T103_VDE0702_List = "VDE0702 List";
        public static string PCdocAccess_T104_VDE0751_Elektrische_Prüfung = "VDE0751 Elektrische Prüfung";
        public static string PCdocAccess_T105_VDE0751_Input_List = "VDE0751 Input List";
        public static string PCdocAccess_T106_VDE0751_List = "VDE0751 List";
        public static string PCdocAccess_T107_VDE0751_Protokoll = "VDE0751 Protokoll";
        public static string PCdocAccess_T108_VDE0751_Prüfung = "VDE0751 Prüfung";
        public static string PCdocAccess_T109_VDE0751_Sichtprüfung = "VDE0751 Sichtprüfung";
        public static string PCdocAccess_T110_VDE0751_Steuerung = "VDE0751 Steuerung";
        /// <summary>
        /// T111 is the last and highest number; its value also sorts last among all values of this
        /// class.
        /// </summary>
        public static string PCdocAccess_T111_Version_Master = "Version Master";
        #endregion
    }

    /// <summary>
    /// Short object table names of a second import source. Every value has the form T_OBJ followed
    /// by a number, and some add "_KAT".
    /// </summary>
    public class MDTableImportPS3
    {
        #region Konstanten für Import Tabellen ProSafeT PS3
        /// <summary>
        /// The PS3 field number and the OBJ number differ: PS3_T001 is T_OBJ1, but PS3_T002 is
        /// T_OBJ4 and PS3_T003 is T_OBJ18.
        /// </summary>
        public static string PS3_T001_T_OBJ1_Kundendaten = "T_OBJ1";
        public static string PS3_T002_T_OBJ4_Gebäude = "T_OBJ4";
        public static string PS3_T003_T_OBJ18_Verteiler = "T_OBJ18";
        public static string PS3_T004_T_OBJ19_RCD = "T_OBJ19";
        public static string PS3_T005_T_OBJ20_Stromkreis = "T_OBJ20";
        /// <summary>
        /// T006 to T009 are the "_KAT" variants; their OBJ numbers run 3, 6, 5, 7, so the field
        /// order does not follow the OBJ order.
        /// </summary>
        public static string PS3_T006_T_OBJ3_KAT_Liegenschaft = "T_OBJ3_KAT";
        public static string PS3_T007_T_OBJ6_KAT_Raum = "T_OBJ6_KAT";
        public static string PS3_T008_T_OBJ5_KAT_Ebene = "T_OBJ5_KAT";
        public static string PS3_T009_T_OBJ7_KAT_Fläche = "T_OBJ7_KAT";
        public static string PS3_T010_T_OBJ12_Gerät = "T_OBJ12";
        /// <summary>
        /// T_OBJ13 is the last value; T_OBJ1 is a prefix of T_OBJ12, T_OBJ13, T_OBJ18 and T_OBJ19,
        /// so only exact comparison tells them apart.
        /// </summary>
        public static string PS3_T011_T_OBJ13_Produktionsanlagen = "T_OBJ13";
        #endregion
    }

    /// <summary>
    /// Column header texts of the import files, grouped by file. The C number inside each name runs
    /// on from C000 to C025 across the circuit and equipment files, while the machine file reuses
    /// C019 to C025 and the other files start again at C000.
    /// </summary>
    public class MDColumnImport
    {
        /// <summary>
        /// Spaltendaten für Datei Stromkreis
        /// </summary>
        public static string Import_T001_Datei_Stromkreis_C000_Kunde_ID = "Kunde ID";
        /// <summary>
        /// The circuit file lists its columns from the outermost level inward: customer, building,
        /// distribution cabinet, RCD, then the circuit itself.
        /// </summary>
        public static string Import_T001_Datei_Stromkreis_C001_Kunde_Bez = "Kunde Bezeichnung";
        public static string Import_T001_Datei_Stromkreis_C002_Gebäude_ID = "Gebäude ID";
        public static string Import_T001_Datei_Stromkreis_C003_Gebäude_Bez = "Gebäude Bezeichnung";
        public static string Import_T001_Datei_Stromkreis_C004_Verteiler_ID = "Verteiler ID";
        public static string Import_T001_Datei_Stromkreis_C005_Verteiler_Bez = "Verteiler Bezeichnung";
        public static string Import_T001_Datei_Stromkreis_C006_RCD_ID = "RCD ID";
        public static string Import_T001_Datei_Stromkreis_C007_RCD_Bez = "RCD Bezeichnung";
        /// <summary>
        /// The four RCD columns C008 to C011 hold characteristic, type, rated residual current and
        /// rated current, following the German header texts.
        /// </summary>
        public static string Import_T001_Datei_Stromkreis_C008_RCD_Char = "RCD Charakteristik";
        public static string Import_T001_Datei_Stromkreis_C009_RCD_Type = "RCD Type";
        public static string Import_T001_Datei_Stromkreis_C010_RCD_IDN = "RCD Nennfehlerstrom";
        public static string Import_T001_Datei_Stromkreis_C011_RCD_IN = "RCD Nennstrom";
        public static string Import_T001_Datei_Stromkreis_C012_STKR_ID = "Stromkreis ID";
        public static string Import_T001_Datei_Stromkreis_C013_STKR_Bez = "Stromkreis Bezeichnung";
        public static string Import_T001_Datei_Stromkreis_C014_STKR_Leiterart = "Stromkreis Leiterart";
        public static string Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz = "Stromkreis Leiteranzahl";
        public static string Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt = "Stromkreis Querschnitt";
        public static string Import_T001_Datei_Stromkreis_C017_STKR_Char = "Stromkreis Charakteristik";
        /// <summary>
        /// C018 closes the circuit file's columns; the equipment file continues with C019.
        /// </summary>
        public static string Import_T001_Datei_Stromkreis_C018_STKR_IN = "Stromkreis Nennstrom";

        /// <summary>
        /// Spaltendaten für Datei Betriebsmittel
        /// </summary>
        public static string Import_T002_Datei_Betriebsmittel_C019_BM_ID = "Betriebsmittel ID";
        /// <summary>
        /// The equipment columns C019 to C025 carry no customer or building columns of their own.
        /// </summary>
        public static string Import_T002_Datei_Betriebsmittel_C020_BM_Bez = "Betriebsmittel Bezeichnung";
        public static string Import_T002_Datei_Betriebsmittel_C021_BM_Art = "Betriebsmittelart";
        public static string Import_T002_Datei_Betriebsmittel_C022_BM_Leiterart = "Betriebsmittel Leiterart";
        public static string Import_T002_Datei_Betriebsmittel_C023_BM_Leiteranz = "Betriebsmittel Leiteranzahl";
        public static string Import_T002_Datei_Betriebsmittel_C024_BM_Querschnitt = "Betriebsmittel Querschnitt";
        public static string Import_T002_Datei_Betriebsmittel_C025_BM_Standort = "Betriebsmittel Standort";

        /// <summary>
        /// Spaltendaten für Datei Maschinen
        /// </summary>
        public static string Import_T003_Datei_Maschine_C019_Maschine_ID = "Maschine ID";
        /// <summary>
        /// The machine file reuses the numbers C019 to C025 of the equipment file, so a C number
        /// alone does not identify a column; the value or the full field name does.
        /// </summary>
        public static string Import_T003_Datei_Maschine_C020_Maschine_Bez = "Maschine Bezeichnung";
        public static string Import_T003_Datei_Maschine_C021_Maschine_Leiterart = "Maschine Leiterart";
        public static string Import_T003_Datei_Maschine_C022_Maschine_Leiteranz = "Maschine Leiteranzahl";
        public static string Import_T003_Datei_Maschine_C023_Maschine_Querschnitt = "Maschine Querschnitt";
        public static string Import_T003_Datei_Maschine_C024_Maschine_Char = "Maschine Charakteristik";
        public static string Import_T003_Datei_Maschine_C025_Maschine_IN = "Maschine Nennstrom";

        /// <summary>
        /// Spaltendaten für Datei Geräte
        /// </summary>
        public static string Import_T004_Datei_Gerät_C000_Gerät_ID = "Gerät ID";
        /// <summary>
        /// The device file runs the other way, from the device itself through room, level, building
        /// and property out to customer.
        /// </summary>
        public static string Import_T004_Datei_Gerät_C001_Gerät_Bez = "Gerät Bezeichnung";
        public static string Import_T004_Datei_Gerät_C002_Gerät_Hersteller = "Gerät Hersteller";
        public static string Import_T004_Datei_Gerät_C003_Gerät_Typ = "Gerät Typ";
        public static string Import_T004_Datei_Gerät_C004_Gerät_Schutzklasse = "Gerät Schutzklasse";
        public static string Import_T004_Datei_Gerät_C005_Gerät_Anwendungsteil = "Gerät Anwendungsteil";
        public static string Import_T004_Datei_Gerät_C006_Gerät_Bemerkung = "Gerät Bemerkung";
        public static string Import_T004_Datei_Gerät_C007_Raum_ID = "Raum ID";
        public static string Import_T004_Datei_Gerät_C008_Raum_Bez = "Raum Bezeichnung";
        public static string Import_T004_Datei_Gerät_C009_Ebene_ID = "Ebene ID";
        public static string Import_T004_Datei_Gerät_C010_Ebene_Bez = "Ebene Bezeichnung";
        public static string Import_T004_Datei_Gerät_C011_Gebäude_ID = "Gebäude ID";
        public static string Import_T004_Datei_Gerät_C012_Gebäude_Bez = "Gebäude Bezeichnung";
        public static string Import_T004_Datei_Gerät_C013_Liegenschaft_ID = "Liegenschaft ID";
        public static string Import_T004_Datei_Gerät_C014_Liegenschaft_Bez = "Liegenschaft Bezeichnung";
        /// <summary>
        /// "Kunde ID" is the same text as the circuit file's C000 and the ESD file's C000, so one
        /// header string can serve several files.
        /// </summary>
        public static string Import_T004_Datei_Gerät_C015_Kunde_ID = "Kunde ID";
        public static string Import_T004_Datei_Gerät_C016_Kunde_Bez = "Kunde Bezeichnung";

        /// <summary>
        /// Spaltendaten für Datei ESD
        /// </summary>
        public static string Import_T005_Datei_ESD_C000_Kunde_ID = "Kunde ID";
        /// <summary>
        /// The first six ESD columns, C000 to C005, repeat the values of circuit columns C000 to
        /// C005 exactly.
        /// </summary>
        public static string Import_T005_Datei_ESD_C001_Kunde_Bez = "Kunde Bezeichnung";
        public static string Import_T005_Datei_ESD_C002_Gebäude_ID = "Gebäude ID";
        public static string Import_T005_Datei_ESD_C003_Gebäude_Bez = "Gebäude Bezeichnung";
        public static string Import_T005_Datei_ESD_C004_Verteiler_ID = "Verteiler ID";
        public static string Import_T005_Datei_ESD_C005_Verteiler_Bez = "Verteiler Bezeichnung";
        public static string Import_T005_Datei_ESD_C006_ESD_ID = "ESD ID";
        public static string Import_T005_Datei_ESD_C007_ESD_Bez = "ESD Bezeichnung";
        public static string Import_T005_Datei_ESD_C008_ESD_Typ = "ESD Typ";
        public static string Import_T005_Datei_ESD_C009_ESD_Class = "ESD Klassifizierung";
        /// <summary>
        /// C010 holds the ESD measuring points, the last column of this file.
        /// </summary>
        public static string Import_T005_Datei_ESD_C010_ESD_Messpunkte = "ESD Messpunkte";

        /// <summary>
        /// Spaltendaten für Datei Prüfobjekte
        /// </summary>
        public static string Import_T006_Datei_Pruefobjekt_C000_Kunde_ID = "Customer ID";
        /// <summary>
        /// The test object headers are English, unlike the German headers of every other file in
        /// this class, so a sheet with German headers would not match them.
        /// </summary>
        public static string Import_T006_Datei_Pruefobjekt_C001_Kunde_Bez = "Customer designation";
        public static string Import_T006_Datei_Pruefobjekt_C002_Liegenschaft_ID = "Property ID";
        public static string Import_T006_Datei_Pruefobjekt_C003_Liegenschaft_Bez = "Property designation";
        public static string Import_T006_Datei_Pruefobjekt_C004_Gebäude_ID = "Building ID";
        public static string Import_T006_Datei_Pruefobjekt_C005_Gebäude_Bez = "Building designation";
        public static string Import_T006_Datei_Pruefobjekt_C006_Ebene_ID = "Level ID";
        public static string Import_T006_Datei_Pruefobjekt_C007_Ebene_Bez = "Level designation";
        public static string Import_T006_Datei_Pruefobjekt_C008_Raum_ID = "Room ID";
        public static string Import_T006_Datei_Pruefobjekt_C009_Raum_Bez = "Room designation";
        /// <summary>
        /// C010 to C017 all start with "Test device", so a StartsWith test on that text matches
        /// eight columns.
        /// </summary>
        public static string Import_T006_Datei_Pruefobjekt_C010_Pruefobjekt_ID = "Test device ID";
        public static string Import_T006_Datei_Pruefobjekt_C011_Pruefobjekt_Bez = "Test device designation";
        public static string Import_T006_Datei_Pruefobjekt_C012_Typ = "Test device type";
        public static string Import_T006_Datei_Pruefobjekt_C013_Hersteller = "Test device manufacturer";
        public static string Import_T006_Datei_Pruefobjekt_C014_SerialNo = "Test device serialno";
        public static string Import_T006_Datei_Pruefobjekt_C015_Costcenter = "Test device costcenter";
        public static string Import_T006_Datei_Pruefobjekt_C016_Department = "Test device department";
        /// <summary>
        /// C017 is the last column of the test object file; its value ends in "notice".
        /// </summary>
        public static string Import_T006_Datei_Pruefobjekt_C017_Bemerkung = "Test device notice";
    }
}
