/*
 * Builds a lookup of localization keys to display strings for table and column names. Each public
 * static string field whose name has the form T plus four digits copies its value from a member of
 * MDTable, MDColumn, MDColumnImport or CYTETIAWords. GetTables reads these fields by reflection
 * and returns a dictionary keyed by field name. Adding a key therefore takes only a new public
 * static field. No list or registration is needed. Values are copied when the type is first
 * initialized. Later changes to the source members do not reach these fields.
 */
using QuariRo.Utilities.Statics;
using System.Collections.Generic;

namespace QuariRo.Localization
{
    /// <summary>
    /// Callers use only static members. The one instance is created inside GetTables. The fields
    /// are public, static and not readonly, so any code can reassign them. GetTables reports
    /// whatever value each field holds when it is called.
    /// </summary>
    public class CYTETIATables
    {
        /// <summary>
        /// Returns a new dictionary on every call, mapping each field name (for example "T0003") to
        /// that field's current string. Entry order follows the order in which GetFields returns
        /// the fields. .NET does not guarantee that order, so callers should look entries up by key
        /// and not rely on enumeration order.
        /// </summary>
        public static Dictionary<string, string> GetTables()
        {
            // Each call allocates its own map, so callers may change the result without affecting
            // later calls or this class.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // This outer guard covers failures in creating the instance or enumerating fields. In
            // that case the method returns whatever the map held so far, usually nothing, and
            // raises no exception.
            try
            {
                // The instance is only passed to GetValue. For static fields the target argument
                // is ignored, so the instance plays no part in the values read.
                CYTETIATables cls = new CYTETIATables();
                // Only public static fields are collected. A key declared as a property, or as a
                // private or instance field, would be skipped silently and never appear in the
                // result.
                var fields = typeof(CYTETIATables).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                // Each field is handled on its own, so one bad field does not stop the rest from
                // being read.
                foreach (var field  in fields)
                {
                    // A failure while reading or adding one field drops only that key. The loop
                    // then continues with the next field.
                    try
                    {
                        // The field name becomes the dictionary key. C# does not allow two fields
                        // with the same name in one class, so keys cannot collide.
                        var name = field.Name;
                        // Reading the first field runs the static initializers for this class and,
                        // through them, the ones in MDTable, MDColumn, MDColumnImport and
                        // CYTETIAWords. If any of those initializers throws, every read here
                        // fails. The inner catch then swallows each failure and the result is an
                        // empty map with no error raised. A field that is not a string would come
                        // through as null because of the "as" cast.
                        var str = field.GetValue(cls) as string;
                        // Dictionary allows null values, so a field holding null still produces a
                        // key with a null value and is not skipped.
                        dict.Add(name, str);
                    }
                    catch
                    {
                    }   
                }
            }
            catch
            {
            }
            // Reached on success and after any swallowed failure alike. An empty map is the only
            // sign that reading failed.
            return dict;
        }
        // Spalten
        public static string T0003 = MDColumn.TT02_Export_Messwerte_CC001_Ident;
        /// <summary>
        /// T0003 through T0015 follow the export columns CC001 to CC013 in step, each key number 2
        /// above the column number: T0009 is CC007. No fields exist for T0016 to T0018, so
        /// GetTables yields no such keys.
        /// </summary>
        public static string T0004 = MDColumn.TT02_Export_Messwerte_CC002_Text;
        public static string T0005 = MDColumn.TT02_Export_Messwerte_CC003_ObjArt;
        public static string T0006 = MDColumn.TT02_Export_Messwerte_CC004_MesswertText;
        public static string T0007 = MDColumn.TT02_Export_Messwerte_CC005_Messart;
        public static string T0008 = MDColumn.TT02_Export_Messwerte_CC006_Variable;
        public static string T0009 = MDColumn.TT02_Export_Messwerte_CC007_Wert;
        public static string T0010 = MDColumn.TT02_Export_Messwerte_CC008_Einheit;
        public static string T0011 = MDColumn.TT02_Export_Messwerte_CC009_Datum;
        public static string T0012 = MDColumn.TT02_Export_Messwerte_CC010_Prüfer;
        public static string T0013 = MDColumn.TT02_Export_Messwerte_CC011_Erfolgreich;
        public static string T0014 = MDColumn.TT02_Export_Messwerte_CC012_UntereGrenze;
        public static string T0015 = MDColumn.TT02_Export_Messwerte_CC013_OberereGrenze;




        // Tabellen
        public static string T0019 = MDTable.T001_Kunde;
        /// <summary>
        /// Table keys keep the table number plus 18 up to T0030, which is T012. T013 has no entry,
        /// so from here the offset becomes 17: T0031 is T014, and T0043 is T026.
        /// </summary>
        public static string T0020 = MDTable.T002_Liegenschaft;
        public static string T0021 = MDTable.T003_Gebäude;
        public static string T0022 = MDTable.T004_Ebene;
        public static string T0023 = MDTable.T005_Raum;
        public static string T0024 = MDTable.T006_Verteiler;
        public static string T0025 = MDTable.T007_RCD;
        public static string T0026 = MDTable.T008_Stromkreis;
        public static string T0027 = MDTable.T009_Betriebsmittel;
        public static string T0028 = MDTable.T010_Anlage;
        public static string T0029 = MDTable.T011_Maschine;
        public static string T0030 = MDTable.T012_Gerät;
        public static string T0031 = MDTable.T014_Messung;
        public static string T0032 = MDTable.T015_Messwert;
        public static string T0033 = MDTable.T016_Parameter;
        public static string T0034 = MDTable.T017_LT_Result;
        public static string T0035 = MDTable.T018_LT_Param;
        public static string T0036 = MDTable.T019_LT_Objects;
        public static string T0037 = MDTable.T020_ObjectType;
        public static string T0038 = MDTable.T021_Profiles;
        public static string T0039 = MDTable.T022_Profile;
        public static string T0040 = MDTable.T023_Prüfgerät;
        public static string T0041 = MDTable.T024_Auswahlliste;
        public static string T0042 = MDTable.T025_AuswahllistenEintrag;
        public static string T0043 = MDTable.T026_ProtokollHistory;
        
        /// <summary>
        /// The customer columns run C001 to C018 on keys T0044 to T0061. The next two keys jump to
        /// C025 and C026, so the key number does not predict the column number past T0061.
        /// </summary>
        public static string T0044 = MDColumn.T001_Kunde_C001_IdentNummer;
        public static string T0045 = MDColumn.T001_Kunde_C002_Text;
        public static string T0046 = MDColumn.T001_Kunde_C003_Art;
        public static string T0047 = MDColumn.T001_Kunde_C004_Titel;
        public static string T0048 = MDColumn.T001_Kunde_C005_Anrede;
        public static string T0049 = MDColumn.T001_Kunde_C006_Vorname;
        public static string T0050 = MDColumn.T001_Kunde_C007_Nachname;
        public static string T0051 = MDColumn.T001_Kunde_C008_Anschrift;
        public static string T0052 = MDColumn.T001_Kunde_C009_PLZ;
        public static string T0053 = MDColumn.T001_Kunde_C010_Ort;
        public static string T0054 = MDColumn.T001_Kunde_C011_Land;
        public static string T0055 = MDColumn.T001_Kunde_C012_Telefon;
        public static string T0056 = MDColumn.T001_Kunde_C013_Mobile;
        public static string T0057 = MDColumn.T001_Kunde_C014_Fax;
        public static string T0058 = MDColumn.T001_Kunde_C015_EMail;
        public static string T0059 = MDColumn.T001_Kunde_C016_Hompage;
        public static string T0060 = MDColumn.T001_Kunde_C017_Bemerkung;
        public static string T0061 = MDColumn.T001_Kunde_C018_Kostenstelle;
        public static string T0062 = MDColumn.T001_Kunde_C025_ID_ParentObj;
        public static string T0063 = MDColumn.T001_Kunde_C026_ID_ParentObjType;

        /// <summary>
        /// The RCD group starts at C000 and then skips to C003. That leaves four keys, T0065 to
        /// T0068, for columns C003 to C006.
        /// </summary>
        public static string T0064 = MDColumn.T007_RCD_C000_ID_RCD;
        public static string T0065 = MDColumn.T007_RCD_C003_IN;
        public static string T0066 = MDColumn.T007_RCD_C004_IDN;
        public static string T0067 = MDColumn.T007_RCD_C005_Typ;
        public static string T0068 = MDColumn.T007_RCD_C006_Charakter;

        /// <summary>
        /// Two tables share this run. T0069 to T0071 are circuit columns and T0072 to T0073 are
        /// equipment columns, so a key's table cannot be taken from its position alone.
        /// </summary>
        public static string T0069 = MDColumn.T008_Stromkreis_C005_Leitungsart;
        public static string T0070 = MDColumn.T008_Stromkreis_C006_Querschnitt;
        public static string T0071 = MDColumn.T008_Stromkreis_C007_Aderanzahl;
        public static string T0072 = MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel;
        public static string T0073 = MDColumn.T009_Betriebsmittel_C003_Count;



        // Tabellen
        public static string T0074 = MDTable.TT14_Prot_Übergabebericht;
        /// <summary>
        /// This column belongs to the table whose name is stored just above at T0074. The next
        /// three keys return to table names before the room columns begin at T0079.
        /// </summary>
        public static string T0075 = MDColumn.TT14_Prot_Übergabebericht_CC0000_BM_STKR;
        public static string T0076 = MDTable.TT22_Export_Messwerte_Objekte_ProfitestM;
        public static string T0077 = MDTable.TT23_Export_Messwerte_Objekte_SeculifeSR;
        public static string T0078 = MDTable.TT24_MessungenSeculifeSR;
        /// <summary>
        /// The room columns C003 to C013 map to T0079 to T0089, key = column + 76. No fields exist
        /// for T0090 to T0093, so those keys are absent from the map.
        /// </summary>
        public static string T0079 = MDColumn.T005_Raum_C003_Länge;
        public static string T0080 = MDColumn.T005_Raum_C004_Breite;
        public static string T0081 = MDColumn.T005_Raum_C005_Höhe;
        public static string T0082 = MDColumn.T005_Raum_C006_Bodenfläche_Brutto;
        public static string T0083 = MDColumn.T005_Raum_C007_Bodenfläche_Netto;
        public static string T0084 = MDColumn.T005_Raum_C008_Rauminhalt_Brutto;
        public static string T0085 = MDColumn.T005_Raum_C009_Rauminhalt_Netto;
        public static string T0086 = MDColumn.T005_Raum_C010_Bodenbelag_Art;
        public static string T0087 = MDColumn.T005_Raum_C011_Bodenbelag_Hersteller;
        public static string T0088 = MDColumn.T005_Raum_C012_Bodenbelag_Kennung;
        public static string T0089 = MDColumn.T005_Raum_C013_Bodenbelag_Farbe;
        /// <summary>
        /// The property columns skip C008, so T0094 is C007 and T0095 is C009. From T0095 to T0100
        /// the key is column + 86.
        /// </summary>
        public static string T0094 = MDColumn.T002_Liegenschaft_C007_Flaeche;
        public static string T0095 = MDColumn.T002_Liegenschaft_C009_Def_01;
        public static string T0096 = MDColumn.T002_Liegenschaft_C010_Def_02;
        public static string T0097 = MDColumn.T002_Liegenschaft_C011_Def_03;
        public static string T0098 = MDColumn.T002_Liegenschaft_C012_Def_04;
        public static string T0099 = MDColumn.T002_Liegenschaft_C013_Def_05;
        public static string T0100 = MDColumn.T002_Liegenschaft_C014_Def_06;
        /// <summary>
        /// Device columns C003 to C005 start here, with key = column + 98. T0101 is C003 and T0103
        /// is C005.
        /// </summary>
        public static string T0101 = MDColumn.T012_Gerät_C003_Hersteller;
        public static string T0102 = MDColumn.T012_Gerät_C004_TypModell;
        public static string T0103 = MDColumn.T012_Gerät_C005_Seriennummer;

        /// <summary>
        /// The device columns continue with the same offset: T0104 is C006 and T0115 is C017. A
        /// later device column, C018, sits far away at T0165.
        /// </summary>
        public static string T0104 = MDColumn.T012_Gerät_C006_Baujahr;
        public static string T0105 = MDColumn.T012_Gerät_C007_Schutzklasse;
        public static string T0106 = MDColumn.T012_Gerät_C008_UN;
        public static string T0107 = MDColumn.T012_Gerät_C009_IN;
        public static string T0108 = MDColumn.T012_Gerät_C010_WN;
        public static string T0109 = MDColumn.T012_Gerät_C011_Leistungsfaktor;
        public static string T0110 = MDColumn.T012_Gerät_C012_TypeBerührbareTeile;
        public static string T0111 = MDColumn.T012_Gerät_C013_TypeAnwendungsTeile;
        public static string T0112 = MDColumn.T012_Gerät_C014_FTZ_Nummer;
        public static string T0113 = MDColumn.T012_Gerät_C015_Netzanschluss;
        public static string T0114 = MDColumn.T012_Gerät_C016_Zubehör;
        public static string T0115 = MDColumn.T012_Gerät_C017_Kennzeichen;


        /// <summary>
        /// No field exists for T0116, so that key is missing. The building columns C007 to C014
        /// take keys T0117 to T0124, key = column + 110.
        /// </summary>
        public static string T0117 = MDColumn.T003_Gebäude_C007_Netz;
        public static string T0118 = MDColumn.T003_Gebäude_C008_Netzspg;
        public static string T0119 = MDColumn.T003_Gebäude_C009_NetzsFrequenz;
        public static string T0120 = MDColumn.T003_Gebäude_C010_Zählernr;
        public static string T0121 = MDColumn.T003_Gebäude_C011_Zählerstand;
        public static string T0122 = MDColumn.T003_Gebäude_C012_Anlage;
        public static string T0123 = MDColumn.T003_Gebäude_C013_EVU;
        public static string T0124 = MDColumn.T003_Gebäude_C014_Unterlagen;


        /// <summary>
        /// The hierarchy columns skip C004. Keys T0125 to T0127 hold C001 to C003, and T0128 to
        /// T0131 hold C005 to C008.
        /// </summary>
        public static string T0125 = MDColumn.T019_LT_Objects_C001_ID_ObjParentType;
        public static string T0126 = MDColumn.T019_LT_Objects_C002_ParentIdent;
        public static string T0127 = MDColumn.T019_LT_Objects_C003_ParentText;
        public static string T0128 = MDColumn.T019_LT_Objects_C005_ID_ObjChildType;
        public static string T0129 = MDColumn.T019_LT_Objects_C006_ChildIdent;
        public static string T0130 = MDColumn.T019_LT_Objects_C007_ChildText;
        public static string T0131 = MDColumn.T019_LT_Objects_C008_HasChilds;


        /// <summary>
        /// The report and export table names start here. T0132 to T0136 are TT01, TT02 and TT11 to
        /// TT13, and T0137 to T0142 are TT16 to TT21 in order.
        /// </summary>
        public static string T0132 = MDTable.TT01_Prot_Messwerte;
        public static string T0133 = MDTable.TT02_Export_Messwerte;
        public static string T0134 = MDTable.TT11_Prot_Messwerte_PT_SII_STKR;
        public static string T0135 = MDTable.TT12_Prot_Messwerte_PT_Master_STKR;
        public static string T0136 = MDTable.TT13_Prot_Messwerte_PT_Master_BM;
        public static string T0137 = MDTable.TT16_ReportDevice_01_Fehler;
        public static string T0138 = MDTable.TT17_ReportDevice_02_Hinweise;
        public static string T0139 = MDTable.TT18_ReportDevice_03_Pruefung;
        public static string T0140 = MDTable.TT19_ReportDevice_04_Besichtigung;
        public static string T0141 = MDTable.TT20_ReportDevice_05_Erprobung;
        public static string T0142 = MDTable.TT21_ReportDevice_06_Protokollierung;



        // Spalten
        public static string T0143 = MDColumn.TT20_ReportDevice_05_Erprobung_CC007_nErfolgreich;
        /// <summary>
        /// Only selected columns of the report tables get keys. This and the next two keys hold
        /// CC003, CC006 and CC007 of one table.
        /// </summary>
        public static string T0144 = MDColumn.TT21_ReportDevice_06_Protokollierung_CC003_DokuText;
        public static string T0145 = MDColumn.TT21_ReportDevice_06_Protokollierung_CC006_Ja;
        public static string T0146 = MDColumn.TT21_ReportDevice_06_Protokollierung_CC007_Nein;
        public static string T0147 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC000_Nr;
        public static string T0148 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC002_Text;
        /// <summary>
        /// The value comes from CYTETIAWords, not MDColumn. GetTables treats it like any other
        /// entry.
        /// </summary>
        public static string T0149 = CYTETIAWords.W0068_Betriebsmittel;
        /// <summary>
        /// The TT12 columns continue here after T0149, which takes its value from the word list.
        /// Keys T0150 to T0153 hold CC003 to CC006, and T0154 jumps to CC025.
        /// </summary>
        public static string T0150 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart;
        public static string T0151 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz;
        public static string T0152 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer;
        public static string T0153 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC006_Charakter;
        public static string T0154 = MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden;
        /// <summary>
        /// The TT24 columns CCC001 to CCC008 map to T0155 to T0162, key = column + 154. They use a
        /// three-letter column prefix, unlike the other groups.
        /// </summary>
        public static string T0155 = MDColumn.TT24_Messungen_Seculife_SR_CCC001_Ident;
        public static string T0156 = MDColumn.TT24_Messungen_Seculife_SR_CCC002_Datum;
        public static string T0157 = MDColumn.TT24_Messungen_Seculife_SR_CCC003_Messung;
        public static string T0158 = MDColumn.TT24_Messungen_Seculife_SR_CCC004_Variation;
        public static string T0159 = MDColumn.TT24_Messungen_Seculife_SR_CCC005_Messgröße;
        public static string T0160 = MDColumn.TT24_Messungen_Seculife_SR_CCC006_Messwert;
        public static string T0161 = MDColumn.TT24_Messungen_Seculife_SR_CCC007_Grenzwert;
        public static string T0162 = MDColumn.TT24_Messungen_Seculife_SR_CCC008_Bewertung;
        /// <summary>
        /// Table names and columns are mixed here. T0163 and T0164 are tables TT25 and TT27, and
        /// T0165 is a device column.
        /// </summary>
        public static string T0163 = MDTable.TT25_MessungenMinitest;
        public static string T0164 = MDTable.TT27_MessungenMinitestMaster;
        public static string T0165 = MDColumn.T012_Gerät_C018_Kostenstelle;
        /// <summary>
        /// T0166 and T0190 both copy the same MDColumn member. The map therefore holds one value
        /// under two keys, and a reverse lookup from text to key cannot tell them apart.
        /// </summary>
        public static string T0166 = MDColumn.TT31_Export_ReportDevice_CC001_Objekt;


        /// <summary>
        /// T0167 is a table name and T0168 is one of its columns. The keys after them switch to
        /// other tables.
        /// </summary>
        public static string T0167 = MDTable.TT30_AnzahlObjekte;
        public static string T0168 = MDColumn.TT30_Anzahl_Objekte_CC001_Anzahl;
        public static string T0169 = MDColumn.TT36_Export_Messungen_CC000_Nr;
        /// <summary>
        /// The TT28 columns CC004 to CC016 map to T0170 to T0182, key = column + 166. T0183 then
        /// jumps to CC078, so the last six keys hold CC078 to CC083.
        /// </summary>
        public static string T0170 = MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung;
        public static string T0171 = MDColumn.TT28_Secutest_PSI_CC005_Hersteller;
        public static string T0172 = MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp;
        public static string T0173 = MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse;
        public static string T0174 = MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile;
        public static string T0175 = MDColumn.TT28_Secutest_PSI_CC009_Kunde;
        public static string T0176 = MDColumn.TT28_Secutest_PSI_CC010_Straße;
        public static string T0177 = MDColumn.TT28_Secutest_PSI_CC011_PLZ;
        public static string T0178 = MDColumn.TT28_Secutest_PSI_CC012_Ort;
        public static string T0179 = MDColumn.TT28_Secutest_PSI_CC013_Bemerkung;
        public static string T0180 = MDColumn.TT28_Secutest_PSI_CC014_Auswerung;
        public static string T0181 = MDColumn.TT28_Secutest_PSI_CC015_Messart;
        public static string T0182 = MDColumn.TT28_Secutest_PSI_CC016_Norm;
        public static string T0183 = MDColumn.TT28_Secutest_PSI_CC078_MW_SP_01;
        public static string T0184 = MDColumn.TT28_Secutest_PSI_CC079_MW_SP_02;
        public static string T0185 = MDColumn.TT28_Secutest_PSI_CC080_MW_SP_03;
        public static string T0186 = MDColumn.TT28_Secutest_PSI_CC081_MW_SP_04;
        public static string T0187 = MDColumn.TT28_Secutest_PSI_CC082_MW_SP_05;
        public static string T0188 = MDColumn.TT28_Secutest_PSI_CC083_MW_SP_06;
        /// <summary>
        /// This is column CC000 of the export report table, and CC001 to CC004 follow at T0190 to
        /// T0193. CC001 also appears earlier at T0166.
        /// </summary>
        public static string T0189 = MDColumn.TT31_Export_ReportDevice_CC000_Nr;

        public static string T0190 = MDColumn.TT31_Export_ReportDevice_CC001_Objekt;
        public static string T0191 = MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext;
        public static string T0192 = MDColumn.TT31_Export_ReportDevice_CC003_Art;
        public static string T0193 = MDColumn.TT31_Export_ReportDevice_CC004_Bewertung;
        /// <summary>
        /// The TT11 columns CC000 to CC016 fill T0194 to T0210 in step, key = column + 194. T0202
        /// is CC008.
        /// </summary>
        public static string T0194 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr;
        public static string T0195 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text;
        public static string T0196 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart;
        public static string T0197 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl;
        public static string T0198 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt;
        public static string T0199 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter;
        public static string T0200 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN;
        public static string T0201 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK;
        public static string T0202 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK;
        public static string T0203 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO;
        public static string T0204 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN;
        public static string T0205 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN;
        public static string T0206 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID;
        public static string T0207 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta;
        public static string T0208 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB;
        public static string T0209 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO;
        public static string T0210 = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden;
        /// <summary>
        /// From here the values come from MDColumnImport. Initializing these fields therefore also
        /// depends on that type, and a failure there affects GetTables as described above.
        /// </summary>
        public static string T0211 = MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
        public static string T0212 = MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
        public static string T0213 = MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
        public static string T0214 = MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
        public static string T0215 = MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID;
        public static string T0216 = MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez;
        public static string T0217 = MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID;
        public static string T0218 = MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez;
        public static string T0219 = MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char;
        public static string T0220 = MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type;
        public static string T0221 = MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN;
        public static string T0222 = MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN;
        public static string T0223 = MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID;
        public static string T0224 = MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez;
        public static string T0225 = MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart;
        public static string T0226 = MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz;
        public static string T0227 = MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt;
        public static string T0228 = MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char;
        public static string T0229 = MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN;
        /// <summary>
        /// The equipment import columns continue the numbering of the circuit import, starting at
        /// C019, although they belong to a different import file.
        /// </summary>
        public static string T0230 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C019_BM_ID;
        public static string T0231 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C020_BM_Bez;
        public static string T0232 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C021_BM_Art;
        public static string T0233 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C022_BM_Leiterart;
        public static string T0234 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C023_BM_Leiteranz;
        public static string T0235 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C024_BM_Querschnitt;
        public static string T0236 = MDColumnImport.Import_T002_Datei_Betriebsmittel_C025_BM_Standort;
        /// <summary>
        /// The machine import also starts at C019, so T0230 and T0237 have the same column number.
        /// They copy different members, so their values are independent.
        /// </summary>
        public static string T0237 = MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID;
        public static string T0238 = MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez;
        public static string T0239 = MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart;
        public static string T0240 = MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz;
        public static string T0241 = MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt;
        public static string T0242 = MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char;
        public static string T0243 = MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN;
        /// <summary>
        /// The device import columns restart at C000. Keys T0244 to T0254 cover C000 to C010.
        /// </summary>
        public static string T0244 = MDColumnImport.Import_T004_Datei_Gerät_C000_Gerät_ID;
        public static string T0245 = MDColumnImport.Import_T004_Datei_Gerät_C001_Gerät_Bez;
        public static string T0246 = MDColumnImport.Import_T004_Datei_Gerät_C002_Gerät_Hersteller;
        public static string T0247 = MDColumnImport.Import_T004_Datei_Gerät_C003_Gerät_Typ;
        public static string T0248 = MDColumnImport.Import_T004_Datei_Gerät_C004_Gerät_Schutzklasse;
        public static string T0249 = MDColumnImport.Import_T004_Datei_Gerät_C005_Gerät_Anwendungsteil;
        public static string T0250 = MDColumnImport.Import_T004_Datei_Gerät_C006_Gerät_Bemerkung;
        public static string T0251 = MDColumnImport.Import_T004_Datei_Gerät_C007_Raum_ID;
        public static string T0252 = MDColumnImport.Import_T004_Datei_Gerät_C008_Raum_Bez;
        public static string T0253 = MDColumnImport.Import_T004_Datei_Gerät_C009_Ebene_ID;
        public static string T0254 = MDColumnImport.Import_T004_Datei_Gerät_C010_Ebene_Bez;
        /// <summary>
        /// The device import skips C011 and C012. Here T0255 is C013 and T0256 is C014.
        /// </summary>
        public static string T0255 = MDColumnImport.Import_T004_Datei_Gerät_C013_Liegenschaft_ID;
        public static string T0256 = MDColumnImport.Import_T004_Datei_Gerät_C014_Liegenschaft_Bez;
        /// <summary>
        /// The ESD import starts at C006. T0257 to T0261 hold C006 to C010.
        /// </summary>
        public static string T0257 = MDColumnImport.Import_T005_Datei_ESD_C006_ESD_ID;
        public static string T0258 = MDColumnImport.Import_T005_Datei_ESD_C007_ESD_Bez;
        public static string T0259 = MDColumnImport.Import_T005_Datei_ESD_C008_ESD_Typ;
        public static string T0260 = MDColumnImport.Import_T005_Datei_ESD_C009_ESD_Class;
        public static string T0261 = MDColumnImport.Import_T005_Datei_ESD_C010_ESD_Messpunkte;
        /// <summary>
        /// The last field goes back to MDColumn. It is column CC010 of the same export table whose
        /// CC000 is at T0169.
        /// </summary>
        public static string T0262 = MDColumn.TT36_Export_Messungen_CC010_Messgerät;








    }
}
