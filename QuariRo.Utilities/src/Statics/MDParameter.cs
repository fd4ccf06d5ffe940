namespace QuariRo.Utilities.Statics
{
    public class MDParameter
    {
        /// <summary>
        /// ETC-Einstellungen
        /// </summary>
        public static string P0001_Erdungswiderstand = "Param_ms_RE_mw_re";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Protokoll | Mehrfachprüfungsparameter 
        /// </summary>
        public static string P0002_AnzahlAusführungen = "Param_Anzahl_Ausführungen";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Protokoll | Nächste Prüfung tritt ein am 
        /// </summary>
        public static string P0003_NächstePrüfung = "dateTimePicker_Protokoll_Nächste_Prüfung";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Protokoll | Datumfelder der Instandsetzung
        /// </summary>
        public static string P0004_TerminInstandsetzung = "dateTimePicker_Protokoll_Termin_Instandsetzung";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Prüfung | Datumfelder der Prüfung Beginn
        /// </summary>
        public static string P0005_PrüfungBegin = "dateTimePicker_Prüfung_Beginn";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Prüfung | Datumfelder der Prüfung Ende
        /// </summary>
        public static string P0006_PrüfungEnde = "dateTimePicker_Prüfung_Ende";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Prüfung | Datumfelder der Prüfung Datum
        /// </summary>
        public static string P0007_PrüfungDatum = "dateTimePicker_Protokoll_Datum";
        
        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Protokoll | SecuStore Text
        /// </summary>
        public static string P0008_SecuStoreText = "SecuStore_Text";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Prüfung | Prüfung_Beginn
        /// </summary>
        public static string P0010_Prüfung_Beginn = "Pruefung_Beginn";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Prüfung | Prüfung_Ende
        /// </summary>
        public static string P0011_Prüfung_Ende = "Pruefung_Ende";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Dokumentationstexte | Dokumentationstext
        /// </summary>
        public static string P0012_Doku_Texte_Hidden = "dokumentationstexte_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Bemerkungstexte | Bemerkungstext
        /// </summary>
        public static string P0013_Bemerkungs_Texte_Hidden = "bemerkungstexte_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Protokoll | Berichts Überschrift
        /// </summary>
        public static string P0014_Berichts_Überschrift = "berichts_ueberschrift";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-1
        /// </summary>
        public static string P0015_DT_01_DC_01_Name = "dt_01_dc_01_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-2
        /// </summary>
        public static string P0016_DT_01_DC_02_Name = "dt_01_dc_02_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-3
        /// </summary>
        public static string P0017_DT_01_DC_03_Name = "dt_01_dc_03_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-4
        /// </summary>
        public static string P0018_DT_01_DC_04_Name = "dt_01_dc_04_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-5
        /// </summary>
        public static string P0019_DT_01_DC_05_Name = "dt_01_dc_05_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-6
        /// </summary>
        public static string P0020_DT_01_DC_06_Name = "dt_01_dc_06_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-7
        /// </summary>
        public static string P0021_DT_01_DC_07_Name = "dt_01_dc_07_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-8
        /// </summary>
        public static string P0022_DT_01_DC_08_Name = "dt_01_dc_08_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-9
        /// </summary>
        public static string P0023_DT_01_DC_09_Name = "dt_01_dc_09_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-10
        /// </summary>
        public static string P0024_DT_01_DC_10_Name = "dt_01_dc_10_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-11
        /// </summary>
        public static string P0025_DT_01_DC_11_Name = "dt_01_dc_11_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-12
        /// </summary>
        public static string P0026_DT_01_DC_12_Name = "dt_01_dc_12_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-13
        /// </summary>
        public static string P0027_DT_01_DC_13_Name = "dt_01_dc_13_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-14
        /// </summary>
        public static string P0028_DT_01_DC_14_Name = "dt_01_dc_14_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-15
        /// </summary>
        public static string P0029_DT_01_DC_15_Name = "dt_01_dc_15_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-16
        /// </summary>
        public static string P0030_DT_01_DC_16_Name = "dt_01_dc_16_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-17
        /// </summary>
        public static string P0031_DT_01_DC_17_Name = "dt_01_dc_17_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-18
        /// </summary>
        public static string P0032_DT_01_DC_18_Name = "dt_01_dc_18_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-19
        /// </summary>
        public static string P0033_DT_01_DC_19_Name = "dt_01_dc_19_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-20
        /// </summary>
        public static string P0034_DT_01_DC_20_Name = "dt_01_dc_20_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-21
        /// </summary>
        public static string P0035_DT_01_DC_21_Name = "dt_01_dc_21_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-22
        /// </summary>
        public static string P0036_DT_01_DC_22_Name = "dt_01_dc_22_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-23
        /// </summary>
        public static string P0037_DT_01_DC_23_Name = "dt_01_dc_23_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-24
        /// </summary>
        public static string P0038_DT_01_DC_24_Name = "dt_01_dc_24_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-25
        /// </summary>
        public static string P0039_DT_01_DC_25_Name = "dt_01_dc_25_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-26
        /// </summary>
        public static string P0040_DT_01_DC_26_Name = "dt_01_dc_26_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-27
        /// </summary>
        public static string P0041_DT_01_DC_27_Name = "dt_01_dc_27_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-28
        /// </summary>
        public static string P0042_DT_01_DC_28_Name = "dt_01_dc_28_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-29
        /// </summary>
        public static string P0043_DT_01_DC_29_Name = "dt_01_dc_29_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-30
        /// </summary>
        public static string P0044_DT_01_DC_30_Name = "dt_01_dc_30_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-31
        /// </summary>
        public static string P0045_DT_01_DC_31_Name = "dt_01_dc_31_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-32
        /// </summary>
        public static string P0046_DT_01_DC_32_Name = "dt_01_dc_32_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-33
        /// </summary>
        public static string P0047_DT_01_DC_33_Name = "dt_01_dc_33_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-34
        /// </summary>
        public static string P0048_DT_01_DC_34_Name = "dt_01_dc_34_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-35
        /// </summary>
        public static string P0049_DT_01_DC_35_Name = "dt_01_dc_35_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-36
        /// </summary>
        public static string P0050_DT_01_DC_36_Name = "dt_01_dc_36_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-37
        /// </summary>
        public static string P0051_DT_01_DC_37_Name = "dt_01_dc_37_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-38
        /// </summary>
        public static string P0052_DT_01_DC_38_Name = "dt_01_dc_38_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigName-DE-39
        /// </summary>
        public static string P0053_DT_01_DC_39_Name = "dt_01_dc_39_name";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-1
        /// </summary>
        public static string P0039_DT_01_DC_01_Hidden = "dt_01_dc_01_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-2
        /// </summary>
        public static string P0040_DT_01_DC_02_Hidden = "dt_01_dc_02_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-3
        /// </summary>
        public static string P0041_DT_01_DC_03_Hidden = "dt_01_dc_03_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-4
        /// </summary>
        public static string P0042_DT_01_DC_04_Hidden = "dt_01_dc_04_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-5
        /// </summary>
        public static string P0043_DT_01_DC_05_Hidden = "dt_01_dc_05_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-6
        /// </summary>
        public static string P0044_DT_01_DC_06_Hidden = "dt_01_dc_06_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-7
        /// </summary>
        public static string P0045_DT_01_DC_07_Hidden = "dt_01_dc_07_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-8
        /// </summary>
        public static string P0046_DT_01_DC_08_Hidden = "dt_01_dc_08_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-9
        /// </summary>
        public static string P0047_DT_01_DC_09_Hidden = "dt_01_dc_09_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-10
        /// </summary>
        public static string P0048_DT_01_DC_10_Hidden = "dt_01_dc_10_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-11
        /// </summary>
        public static string P0049_DT_01_DC_11_Hidden = "dt_01_dc_11_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-12
        /// </summary>
        public static string P0050_DT_01_DC_12_Hidden = "dt_01_dc_12_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-13
        /// </summary>
        public static string P0051_DT_01_DC_13_Hidden = "dt_01_dc_13_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-14
        /// </summary>
        public static string P0052_DT_01_DC_14_Hidden = "dt_01_dc_14_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-15
        /// </summary>
        public static string P0053_DT_01_DC_15_Hidden = "dt_01_dc_15_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-16
        /// </summary>
        public static string P0054_DT_01_DC_16_Hidden = "dt_01_dc_16_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-17
        /// </summary>
        public static string P0055_DT_01_DC_17_Hidden = "dt_01_dc_17_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-18
        /// </summary>
        public static string P0056_DT_01_DC_18_Hidden = "dt_01_dc_18_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-19
        /// </summary>
        public static string P0057_DT_01_DC_19_Hidden = "dt_01_dc_19_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-20
        /// </summary>
        public static string P0058_DT_01_DC_20_Hidden = "dt_01_dc_20_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-21
        /// </summary>
        public static string P0059_DT_01_DC_21_Hidden = "dt_01_dc_21_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-22
        /// </summary>
        public static string P0060_DT_01_DC_22_Hidden = "dt_01_dc_22_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-23
        /// </summary>
        public static string P0061_DT_01_DC_23_Hidden = "dt_01_dc_23_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-24
        /// </summary>
        public static string P0062_DT_01_DC_24_Hidden = "dt_01_dc_24_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Messung | DataConfigValue-DE-25
        /// </summary>
        public static string P0063_DT_01_DC_25_Hidden = "dt_01_dc_25_hidden";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Exporting | Firmenlogodateipfad
        /// </summary>
        public static string P0064_Firmenlogo_file = "firmenlogo_file";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Export | Prüfprotokolltext
        /// </summary>
        public static string P0065_Prüfprotokolltext = "pruefprotokoll_text";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Checkbox | Ok
        /// </summary>
        public static string P0066_OK = "ok";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Checkbox | Nicht Ok
        /// </summary>
        public static string P0067_Nicht_OK = "nicht_ok";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Exporting | Unterschriftsdateipfad
        /// </summary>
        public static string P0068_Unterschrift_file = "unterschrift_file";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Exporting | Unterschriftsdateipfad Kunde
        /// </summary>
        public static string P0069_Unterschrift_Kunde_file = "unterschrift_kunde_file";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Checkbox | ja
        /// </summary>
        public static string P0070_Ja = "ja";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Checkbox | nein
        /// </summary>
        public static string P0071_Nein = "nein";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Erstprüfungs extra | pruefungsgrund
        /// </summary>
        public static string P0072_Pruefungsgrund = "pruefungsgrund";

        /// <summary>
        /// ETC-Einstellungen | ETC/AT-Erstprüfungs extra | anzahl_der_muster
        /// </summary>
        public static string P0073_AnzahlDerMuster = "anzahl_der_muster";
    }
}
