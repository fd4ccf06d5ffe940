using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using QuariRo.Datalogic.Properties;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {        
        /// <summary>
        /// Builds the report DataSet for an object: inspector table, test instrument table and a
        /// key/value parameter table. In addition to the general values, this variant maps caption
        /// keys to the export column names of the measurement and documentation tables.
        /// </summary>
        protected DataSet GetProtokollInfo_Geräte(int databaseID, ObjektTypes type)
        {
            //Zur Übergabe der Protokollinformationen. Diese können dann in der App nach belieben angezeigt werden bzw.
            //in die entsprechende Protokollvorlage eingefügt werden
            DataSet dsPrM = new DataSet(MDDataSet.DS001_Export);

            // dt starts as null and is passed to GetObjectLT, which returns the object table that
            // is actually used.
            DataTable dt = null;

            /*INHALT DIESER TABELLE*/

            //Parameter       //Wert
            //Parameter       //Wert
            //Parameter       //Wert

            DataTable dtParameter = DataLogicEngineBase.CreateNewTable(MDTable.TT15_Prot_Parameter, DeviceID.PTL); 
            /*
            ab V1.8.0

            * 
            * Erzeugen einer Tabelle mit Angaben zum Messprotokoll. Spätere Erweiterungen werden hier einfach eingetragen
            * 
            * 
            * 
            * */

            /*TP*/
            dt = GetObjectLT(databaseID,type, dt);
            // The measurements and report devices are both read from the same table dt returned by
            // GetObjectLT, so both lists describe the same tested object.
            Messung[] messungen = GetAlleMessungen(dt);

            /*ab V1.6.0*/
            ReportDevice[] devices = GetAlleReportDevice(dt);

            /*ab V1.6.1*/

            /*ermitteln der Prüfer und Testgeräte*/
            List<int> intListTGID = new List<int>();
            List<string> strListPrüfer = new List<string>();
            foreach (Messung m in messungen)
            {
                // Test device IDs are collected without duplicates and in first-seen order, so the
                // instruments table lists each device once.
                if (!intListTGID.Contains(m.TestdeviceIdentID))
                    intListTGID.Add(m.TestdeviceIdentID);

                // Inspector names are collected without duplicates across measurements and
                // documentation entries. The comparison is an exact string match, so names that
                // differ only in case or spacing count as different inspectors.
                if (!strListPrüfer.Contains(m.Prüfer))
                    strListPrüfer.Add(m.Prüfer);

            }
            // Inspectors who only appear on documentation entries are added here, so the inspector
            // table also covers entries that have no measurement.
            foreach (ReportDevice device in devices)
            {
                if (!strListPrüfer.Contains(device.Prüfer))
                    strListPrüfer.Add(device.Prüfer);

            }


            // The inspector and test instrument tables are added to the DataSet before the
            // parameter table. Table names inside one DataSet must be unique, so each helper has
            // to return a differently named table.
            dsPrM.Tables.Add(GetPrüferTable(strListPrüfer));
            dsPrM.Tables.Add(GetPrüfgeräteTable(intListTGID));
            /* Ende V1.6.1*/


            /******************************ERSTELLEN DER DATENTABELLE MIT ALLEN DATEN ZUR PRÜFPROTOKOLLAUSGABE***********/
            /*ab V1.8.0*/
            /********ÜBERGABE ALLER NOTWENDIGEN ALLGEMEINEN STRINGS AN DIE ENTSPRECHENDE VORLAGE********/
            /*
             * Da nicht alle Daten, die in der Protokollvorlage benötigt werden, als 'sprechende' 
             * Spaltenüberschriften verfügbar sind, müssen diese mittels zusätzlicher Tabelle mit
             * Schlüssel/Wertepaaren versehen werden. So sind die 'sprechenden' Schlüssel vorhanden und
             * die Strings, die die Schüssel darstellen sind landessprachlich und damit für den Kunden in seine Master Dokumentvorlage
             * anpassbar, ohne das xsd-Master anzupassen
             * 
             * Die Tabelle dtParameter wird einfach erweitert
             * 
             * ***/
            #region Ab V1.8.0 Verpackung allgemeiner Parameter

            DateTime[] startStopp = Messung.GetStartUndStoppDatum(messungen);

            // Each parameter row holds a key, taken from the MDParameter enum name, and its value
            // as text. Templates look values up by these key names, so renaming an enum member
            // breaks existing templates.
            DataRow dr1 = dtParameter.NewRow();
            dr1[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0010_Prüfung_Beginn.ToString();
            // Index 0 of the array from Messung.GetStartUndStoppDatum is used as the test start
            // and index 1 as the end, so that method must return at least two entries. The value
            // is written with DateTime.ToString() and therefore uses the current culture's date
            // format.
            dr1[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startStopp[0].ToString();
            dtParameter.Rows.Add(dr1);

            DataRow dr2 = dtParameter.NewRow();
            dr2[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0011_Prüfung_Ende.ToString();
            dr2[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startStopp[1].ToString();
            dtParameter.Rows.Add(dr2);

            /*ab V1.8.2*/
            DataRow dr3 = dtParameter.NewRow();
            // The flag values are written as bool.ToString(), which gives "False" or "True".
            // Templates that read these keys must compare against that exact spelling.
            dr3[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0012_Doku_Texte_Hidden.ToString();
            // Documentation texts are always shown in this report.
            dr3[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = false.ToString();
            dtParameter.Rows.Add(dr3);

            DataRow dr4 = dtParameter.NewRow();
            dr4[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0013_Bemerkungs_Texte_Hidden.ToString();
            // Remark texts are always hidden in this report.
            dr4[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = true.ToString();
            dtParameter.Rows.Add(dr4);
            /*Ende V1.8.2*/


            DataRow dr5 = dtParameter.NewRow();
            dr5[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0065_Prüfprotokolltext.ToString();
            // The localized texts are read from the resources using the current UI culture, so the
            // language of the report follows the culture of the calling thread.
            dr5[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.TEST_REPORT;
            dtParameter.Rows.Add(dr5);

            DataRow dr6 = dtParameter.NewRow();
            dr6[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0066_OK.ToString();
            dr6[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.OK;
            dtParameter.Rows.Add(dr6);

            DataRow dr7 = dtParameter.NewRow();
            dr7[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0067_Nicht_OK.ToString();
            dr7[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.N_OK;
            dtParameter.Rows.Add(dr7);

            DataRow dr8 = dtParameter.NewRow();
            dr8[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0070_Ja.ToString();
            dr8[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.YES;
            dtParameter.Rows.Add(dr8);

            DataRow dr9 = dtParameter.NewRow();
            dr9[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0071_Nein.ToString();
            dr9[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.NO;
            dtParameter.Rows.Add(dr9);

            /********ENDE ÜBERGABE ALLER NOTWENDIGEN ALLGEMEINEN STRINGS AN DIE ENTSPRECHENDE VORLAGE********/
            #endregion

            #region V1 Translation
            /*Angepasste Datentabelle/ Parameter*/
            DataRow dr10 = dtParameter.NewRow();
            // The values in this block are column names and not data. The template uses them to
            // find which export column belongs to each numbered caption key, so the keys and
            // column names must stay paired.
            dr10[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0015_DT_01_DC_01_Name.ToString();
            dr10[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC000_Nr.ToString();
            dtParameter.Rows.Add(dr10);

            DataRow dr11 = dtParameter.NewRow();
            dr11[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0016_DT_01_DC_02_Name.ToString();
            dr11[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC004_Art.ToString();
            dtParameter.Rows.Add(dr11);

            DataRow dr12 = dtParameter.NewRow();
            dr12[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0017_DT_01_DC_03_Name.ToString();
            dr12[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC003_Text.ToString();
            dtParameter.Rows.Add(dr12);

            DataRow dr13 = dtParameter.NewRow();
            dr13[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0018_DT_01_DC_04_Name.ToString();
            dr13[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC007_MW.ToString();
            dtParameter.Rows.Add(dr13);

            DataRow dr14 = dtParameter.NewRow();
            dr14[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0019_DT_01_DC_05_Name.ToString();
            dr14[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC008_GW.ToString();
            dtParameter.Rows.Add(dr14);

            DataRow dr15 = dtParameter.NewRow();
            dr15[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0020_DT_01_DC_06_Name.ToString();
            dr15[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT36_Export_Messungen_CC009_Bestanden.ToString();
            dtParameter.Rows.Add(dr15);

            /*Die neuen Parameter zum Thema Dokumentation durch Objektfotos etc. pp. */

            /*ab V1.6.0*/
            DataRow dr16 = dtParameter.NewRow();
            // These keys map the captions of the documentation table to the report device export
            // columns.
            dr16[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0032_DT_01_DC_18_Name.ToString();
            dr16[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC000_Nr.ToString();
            dtParameter.Rows.Add(dr16);

            DataRow dr17 = dtParameter.NewRow();
            dr17[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0033_DT_01_DC_19_Name.ToString();
            dr17[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC001_Objekt.ToString();
            dtParameter.Rows.Add(dr17);

            DataRow dr18 = dtParameter.NewRow();
            dr18[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0034_DT_01_DC_20_Name.ToString();
            dr18[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext.ToString();
            dtParameter.Rows.Add(dr18);

            DataRow dr19 = dtParameter.NewRow();
            dr19[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0035_DT_01_DC_21_Name.ToString();
            dr19[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC003_Art.ToString();
            dtParameter.Rows.Add(dr19);

            DataRow dr20 = dtParameter.NewRow();
            dr20[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0036_DT_01_DC_22_Name.ToString();
            dr20[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC004_Bewertung.ToString();
            dtParameter.Rows.Add(dr20); 
            #endregion

            // The parameter table is added last, after all of its rows are filled.
            dsPrM.Tables.Add(dtParameter);

            return dsPrM;
        }

        /// <summary>
        /// Builds the same inspector, instrument and general parameter tables as
        /// GetProtokollInfo_Geräte, but without the rows that map caption keys to export column
        /// names.
        /// </summary>
        protected DataSet GetProtokollInfo_Profitest204(int databaseID, ObjektTypes type)
        {
            //Zur Übergabe der Protokollinformationen. Diese können dann in der App nach belieben angezeigt werden bzw.
            //in die entsprechende Protokollvorlage eingefügt werden
            DataSet dsPrM = new DataSet(MDDataSet.DS001_Export);

            DataTable dt = null;

            /*INHALT DIESER TABELLE*/

            //Parameter       //Wert
            //Parameter       //Wert
            //Parameter       //Wert

            DataTable dtParameter = DataLogicEngineBase.CreateNewTable(MDTable.TT15_Prot_Parameter, DeviceID.PTL); 
            /*
            ab V1.8.0

            * 
            * Erzeugen einer Tabelle mit Angaben zum Messprotokoll. Spätere Erweiterungen werden hier einfach eingetragen
            * 
            * 
            * 
            * */

            /*TP*/
            dt = GetObjectLT(databaseID,type, dt);
            Messung[] messungen = GetAlleMessungen(dt);
            
            /*ab V1.6.0*/
            ReportDevice[] devices = GetAlleReportDevice(dt);

            /*ab V1.6.1*/

            /*ermitteln der Prüfer und Testgeräte*/
            List<int> intListTGID = new List<int>();
            List<string> strListPrüfer = new List<string>();
            foreach (Messung m in messungen)
            {
                if (!intListTGID.Contains(m.TestdeviceIdentID))
                    intListTGID.Add(m.TestdeviceIdentID);

                // Inspectors are deduplicated by exact string match, the same way as in
                // GetProtokollInfo_Geräte.
                if (!strListPrüfer.Contains(m.Prüfer))
                    strListPrüfer.Add(m.Prüfer);

            }
            foreach (ReportDevice device in devices)
            {
                if (!strListPrüfer.Contains(device.Prüfer))
                    strListPrüfer.Add(device.Prüfer);

            }


            dsPrM.Tables.Add(GetPrüferTable(strListPrüfer));
            dsPrM.Tables.Add(GetPrüfgeräteTable(intListTGID));
            /* Ende V1.6.1*/


            /******************************ERSTELLEN DER DATENTABELLE MIT ALLEN DATEN ZUR PRÜFPROTOKOLLAUSGABE***********/
            /*ab V1.8.0*/
            /********ÜBERGABE ALLER NOTWENDIGEN ALLGEMEINEN STRINGS AN DIE ENTSPRECHENDE VORLAGE********/
            /*
             * Da nicht alle Daten, die in der Protokollvorlage benötigt werden, als 'sprechende' 
             * Spaltenüberschriften verfügbar sind, müssen diese mittels zusätzlicher Tabelle mit
             * Schlüssel/Wertepaaren versehen werden. So sind die 'sprechenden' Schlüssel vorhanden und
             * die Strings, die die Schüssel darstellen sind landessprachlich und damit für den Kunden in seine Master Dokumentvorlage
             * anpassbar, ohne das xsd-Master anzupassen
             * 
             * Die Tabelle dtParameter wird einfach erweitert
             * 
             * ***/
            #region Ab V1.8.0 Verpackung allgemeiner Parameter

            /*ab V1.8.0*/
            /*Verpacken der allgemeinen/landessprachlichen Strings in zusaätzlicher Tabelle*/
            /*ab V1.8.0*/
            DateTime[] startStopp = Messung.GetStartUndStoppDatum(messungen);

            // As in GetProtokollInfo_Geräte, index 0 is the start and index 1 is the end, and both
            // are formatted with the current culture.
            DataRow dr1 = dtParameter.NewRow();
            dr1[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0010_Prüfung_Beginn.ToString();
            dr1[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startStopp[0].ToString();
            dtParameter.Rows.Add(dr1);

            DataRow dr2 = dtParameter.NewRow();
            dr2[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0011_Prüfung_Ende.ToString();
            dr2[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startStopp[1].ToString();
            dtParameter.Rows.Add(dr2);

            /*ab V1.8.2*/
            DataRow dr3 = dtParameter.NewRow();
            dr3[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0012_Doku_Texte_Hidden.ToString();
            dr3[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = false.ToString();
            dtParameter.Rows.Add(dr3);

            DataRow dr4 = dtParameter.NewRow();
            dr4[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0013_Bemerkungs_Texte_Hidden.ToString();
            dr4[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = true.ToString();
            dtParameter.Rows.Add(dr4);
            /*Ende V1.8.2*/


            DataRow dr5 = dtParameter.NewRow();
            dr5[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0065_Prüfprotokolltext.ToString();
            dr5[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.TEST_REPORT;
            dtParameter.Rows.Add(dr5);

            DataRow dr6 = dtParameter.NewRow();
            dr6[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0066_OK.ToString();
            dr6[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.OK;
            dtParameter.Rows.Add(dr6);

            DataRow dr7 = dtParameter.NewRow();
            dr7[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0067_Nicht_OK.ToString();
            dr7[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.N_OK;
            dtParameter.Rows.Add(dr7);

            DataRow dr8 = dtParameter.NewRow();
            dr8[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0070_Ja.ToString();
            dr8[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.YES;
            dtParameter.Rows.Add(dr8);

            DataRow dr9 = dtParameter.NewRow();
            dr9[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0071_Nein.ToString();
            dr9[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.NO;
            dtParameter.Rows.Add(dr9);
            /********ENDE ÜBERGABE ALLER NOTWENDIGEN ALLGEMEINEN STRINGS AN DIE ENTSPRECHENDE VORLAGE********/


            dsPrM.Tables.Add(dtParameter);

            #endregion

            return dsPrM;
        }

        /// <summary>
        /// Appends one key/value row to a table that has the TT15 parameter columns. The caller
        /// passes the table, the key and the already formatted value text.
        /// </summary>
        private void InsertDataRowInDtParameter(DataTable dt, string parameterName, string text)
        {
            DataRow dataRow = dt.NewRow();
            dataRow[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = parameterName;
            dataRow[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = text;
            dt.Rows.Add(dataRow);
        }
    }
}
