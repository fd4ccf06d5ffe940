/*
 * Holds named string values in public static fields, grouped into blocks by the Txxx part of each
 * field name, with the Cnnn part counting up from C000 inside each block. Nothing in the class
 * reads the fields; callers pick a value by field name. The fields are not readonly, so assigning
 * one changes it for every user in the process. The empty constructor gives instances with no
 * state of their own, since every member is static.
 */
namespace QuariRo.Utilities.Statics
{
    public class MDColumnImportAccess
    {
        public MDColumnImportAccess()
        {
        }

		/// <summary>
		/// The T017 block runs C000 to C011, twelve entries. Its C000 value "Kndnnr" is also C000
		/// in T063, T074, T058 and T072, so a lookup by string alone cannot tell these blocks
		/// apart.
		/// </summary>
		public static string PCdocAccess_T017_C000_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T017_C001_Name = "Name";
		public static string PCdocAccess_T017_C002_Ansprechpartner = "Ansprechpartner";
        public static string PCdocAccess_T017_C003_Straße = "Straße";
        public static string PCdocAccess_T017_C004_PLZ = "PLZ";
        public static string PCdocAccess_T017_C005_Ort = "Ort";
        public static string PCdocAccess_T017_C006_Land = "Land";
        public static string PCdocAccess_T017_C007_Tel = "Tel";
        public static string PCdocAccess_T017_C008_Fax = "Fax";
        public static string PCdocAccess_T017_C009_email = "email";
        public static string PCdocAccess_T017_C010_Kommentar1 = "Kommentar1";
        public static string PCdocAccess_T017_C011_Kommentar2 = "Kommentar2";

        /// <summary>
        /// The T063 block runs C000 to C017. It shares "Geb-Nr" as C001 with T074, T058 and T072.
        /// </summary>
        public static string PCdocAccess_T063_C000_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T063_C001_Geb_Nr = "Geb-Nr";
        public static string PCdocAccess_T063_C002_Anlage = "Anlage";
        public static string PCdocAccess_T063_C003_Geb = "Geb";
		public static string PCdocAccess_T063_C004_EVU = "EVU";
        public static string PCdocAccess_T063_C005_Netzsys = "Netzsys";
        public static string PCdocAccess_T063_C006_NetzTN = "NetzTN";
        public static string PCdocAccess_T063_C007_NetzTT = "NetzTT";
		public static string PCdocAccess_T063_C008_NetzIT = "NetzIT";
        /// <summary>
        /// Values can hold spaces, hyphens, slashes and umlauts that a field name cannot. For
        /// example, the value "UN -V" appears in the name as UN_V, so the name is not an exact copy
        /// of the string.
        /// </summary>
        public static string PCdocAccess_T063_C009_UN_V = "UN -V";
        public static string PCdocAccess_T063_C010_FN_Hz = "FN -Hz";
        public static string PCdocAccess_T063_C011_Prüfint_Mon = "Prüfint -Mon";
        public static string PCdocAccess_T063_C012_Sonst_Anlagenteile_1 = "Sonst Anlagenteile 1";
		public static string PCdocAccess_T063_C013_Sonst_Anlagenteile_2 = "Sonst Anlagenteile 2";
        public static string PCdocAccess_T063_C014_Sonst_Anlagenteile_3 = "Sonst Anlagenteile 3";
        public static string PCdocAccess_T063_C015_Prüfung = "Prüfung";
        /// <summary>
        /// "Letzte Pr" and "Nächste Pr" appear again in T101, but as C010 and C013 rather than C016
        /// and C017.
        /// </summary>
        public static string PCdocAccess_T063_C016_Letzte_Pr = "Letzte Pr";
        public static string PCdocAccess_T063_C017_Nächste_Pr = "Nächste Pr";

		/// <summary>
		/// The T074 block has four entries, C000 to C003. Its first three match the first three
		/// entries of T058 and T072.
		/// </summary>
		public static string PCdocAccess_T074_C000_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T074_C001_Geb_Nr = "Geb-Nr";
        public static string PCdocAccess_T074_C002_Vert_Nr = "Vert-Nr";
        public static string PCdocAccess_T074_C003_Vertort = "Vertort";

        /// <summary>
        /// T058 keeps the three entries it shares with T074 and adds FI entries from C003 to C009.
        /// </summary>
        public static string PCdocAccess_T058_C000_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T058_C001_Geb_Nr = "Geb-Nr";
        public static string PCdocAccess_T058_C002_Vert_Nr = "Vert-Nr";
        public static string PCdocAccess_T058_C003_FI_Nr = "FI-Nr";
        public static string PCdocAccess_T058_C004_FI_Ort = "FI-Ort";
		public static string PCdocAccess_T058_C005_FI_Art = "FI-Art";
        public static string PCdocAccess_T058_C006_FI_U = "FI-U";
        public static string PCdocAccess_T058_C007_FI_IN_A = "FI IN -A";
        public static string PCdocAccess_T058_C008_FI_IDN_mA = "FI IDN -mA";
		public static string PCdocAccess_T058_C009_FI_Typ = "FI-Typ";

		/// <summary>
		/// T072 repeats T058's C000 to C003, including "FI-Nr", and then continues with its own
		/// entries up to C015.
		/// </summary>
		public static string PCdocAccess_T072_C000_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T072_C001_Geb_Nr = "Geb-Nr";
        public static string PCdocAccess_T072_C002_Vert_Nr = "Vert-Nr";
		public static string PCdocAccess_T072_C003_FI_Nr = "FI-Nr";
        public static string PCdocAccess_T072_C004_Strkr_Nr = "Strkr-Nr";
        public static string PCdocAccess_T072_C005_Strkr_Raum = "Strkr-Raum";
        public static string PCdocAccess_T072_C006_Stkdosen = "Stkdosen";
		public static string PCdocAccess_T072_C007_Leuchten = "Leuchten";
        public static string PCdocAccess_T072_C008_Anz_Snst1 = "Anz Snst1";
        public static string PCdocAccess_T072_C009_Anz_Snst2 = "Anz Snst2";
        public static string PCdocAccess_T072_C010_Anz_Snst3 = "Anz Snst3";
		public static string PCdocAccess_T072_C011_Ltg_Art = "Ltg Art";
        public static string PCdocAccess_T072_C012_Anz_Ltr = "Anz Ltr";
        public static string PCdocAccess_T072_C013_Ltg_A_Q_mm = "Ltg A -Q-mm";
        public static string PCdocAccess_T072_C014_Übs_Schtz_Art = "Übs- Schtz-Art";
        public static string PCdocAccess_T072_C015_Übstr_IN = "Übstr IN";

		/// <summary>
		/// T101 puts "Kndnnr" at C001 rather than C000, so the same string sits at a different C
		/// index in this block.
		/// </summary>
		public static string PCdocAccess_T101_C000_Ident_Nr = "Ident-Nr";
        public static string PCdocAccess_T101_C001_Kndnnr = "Kndnnr";
        public static string PCdocAccess_T101_C002_Kostenst = "Kostenst";
        public static string PCdocAccess_T101_C003_Geräte_ID = "Geräte-ID";
		public static string PCdocAccess_T101_C004_GT_ID = "GT_ID";
        public static string PCdocAccess_T101_C005_Fabrik_Nr = "Fabrik-Nr";
        public static string PCdocAccess_T101_C006_Gebäude = "Gebäude";
        public static string PCdocAccess_T101_C007_Raum = "Raum";
        public static string PCdocAccess_T101_C008_Baujahr = "Baujahr";
        public static string PCdocAccess_T101_C009_Bem = "Bem";
        public static string PCdocAccess_T101_C010_Letzte_Pr = "Letzte Pr";
        /// <summary>
        /// The slash in "OK/F" appears in the field name as an underscore.
        /// </summary>
        public static string PCdocAccess_T101_C011_OK_F = "OK/F";
        public static string PCdocAccess_T101_C012_Prüfint = "Prüfint";
        public static string PCdocAccess_T101_C013_Nächste_Pr = "Nächste Pr";

    }
}
