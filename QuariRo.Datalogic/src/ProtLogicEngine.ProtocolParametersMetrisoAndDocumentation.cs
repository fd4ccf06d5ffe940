/*
 * Builds the print data for a Metriso G1000+STKR test report from the object list of the selected
 * object type. The parameter method turns the measurements and report entries of that list into
 * three tables: distinct inspectors, distinct test devices and name/value protocol parameters. The
 * parameter rows include the worst measurement, the test period, localized labels and the column
 * names of two report grids. GetDokumentationsTexte fills the documentation grid whose column
 * names the last parameter rows give, one row per report entry with its object text, kind and
 * rating.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Utilities.Statics;
using CYTETIA.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Erzeugung der Parameter für das Metriso G1000+STKR
        /// </summary>
        /// <param name="databaseID">Aktuelle DatenbankID</param>
        /// <param name="type">ObjektType des ausgewählten Objekt</param>
        /// <param name="device">Gerät</param>
        /// <returns>Dataset mit Prot-Parameter</returns>
        protected DataSet GetProtokollParameter_MetrisoG1000PLUS_STKR(int databaseID, ObjektTypes type, DeviceID device)
        {
            // The tables are added in a fixed order: inspectors, then test devices, then the
            // parameter table last.
            DataSet ds = new DataSet(MDDataSet.DS001_Export);

            DataTable dtProtParameter = null;
            // The table schema is always taken for DeviceID.STKR, while the device argument is
            // used only for the list-text lookups further down.
            DataTable dt = DataLogicEngineBase.CreateNewTable(MDTable.TT15_Prot_Parameter, DeviceID.STKR);

            #region LT dtProtParameter

            // The variable is still null here; the loaded object list comes back as the return
            // value and replaces it.
            dtProtParameter = GetObjectLT(databaseID, type, dtProtParameter);

            Messung[] messungs = GetAlleMessungen(dtProtParameter);
            ReportDevice[] reports = GetAlleReportDevice(dtProtParameter);

            // Both lists keep each value once, in first-seen order; for example, measurements on
            // test devices 5, 7, 5 give [5, 7].
            List<int> pruefgeraeteIDs = new List<int>();
            List<string> pruefer = new List<string>();

            foreach (Messung messung in messungs)
            {
                if (!pruefgeraeteIDs.Contains(messung.TestdeviceIdentID))
                    pruefgeraeteIDs.Add(messung.TestdeviceIdentID);

                if (!pruefer.Contains(messung.Prüfer))
                    pruefer.Add(messung.Prüfer);
            }

            // Inspectors of report entries are merged into the same list, so a person who wrote
            // only documentation entries still appears in the inspector table.
            foreach (ReportDevice report in reports)
            {
                if (!pruefer.Contains(report.Prüfer))
                    pruefer.Add(report.Prüfer);
            }

            #region Protokoll Tabelle Prüfer

            // Inspector and test-device tables are built from the collected lists alone, before
            // any parameter rows exist.
            ds.Tables.Add(GetPrüferTable(pruefer));

            #endregion

            #region Protokoll Tabellen Prüfgerät

            ds.Tables.Add(GetPrüfgeräteTable(pruefgeraeteIDs));

            #endregion

            #endregion


          


            // Only element 0 (start) and element 1 (end) of the returned array are used, for the
            // begin and end parameter rows.
            DateTime[] prüfZeitraum = Messung.GetStartUndStoppDatum(messungs);

            // Each lookup takes the text of one entry from a general list for this device and
            // casts it to ID_TXT; the texts are then used as keys to pick measurements, so they
            // must match the texts stored with the measurements.
            String erdungsWiderstand = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 141, device)).TXT;
            String testVoltage = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 4, device)).TXT;

            String insulationResistance = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3343, device)).TXT;
            String insulationVoltage = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 43, device)).TXT;

            String intactVoltage = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3344, device)).TXT;
            String intactMeasurement = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 48, device)).TXT;

            // Each call pairs a measurement text with a quantity text and passes the NOT_OK
            // rating, giving one worst measurement per group: earth resistance, insulation
            // resistance and intact protective conductor.
            Messung schlechtesteMessungErdungsWiderstand = Messung.GetSchlechtesteMessung(messungs, erdungsWiderstand, testVoltage, MesswertBewertungsID.NOT_OK);
            Messung schlechtesteMessungIsolationsWiderstand = Messung.GetSchlechtesteMessung(messungs, insulationResistance, insulationVoltage, MesswertBewertungsID.NOT_OK);
            Messung schlechtesteMessungIntakterSchutzleiter = Messung.GetSchlechtesteMessung(messungs, intactVoltage, intactMeasurement, MesswertBewertungsID.NOT_OK);

            // The earth-resistance, insulation-resistance and protective-conductor worst results
            // are merged into one.
            schlechtesteMessungErdungsWiderstand = Messung.GetSchlechtesteMessung(schlechtesteMessungErdungsWiderstand, schlechtesteMessungIsolationsWiderstand);
            // After both merges the variable holds the worst of all three groups, so its name no
            // longer says which group the result came from.
            schlechtesteMessungErdungsWiderstand = Messung.GetSchlechtesteMessung(schlechtesteMessungErdungsWiderstand, schlechtesteMessungIntakterSchutzleiter);

            #region allgemeine Protokoll-Parameter    



            #region - - - ProtParameter_Tabelle - - -
            // When the merged result is null, only the earth-resistance row is left out; every
            // other parameter row is still written.
            if (schlechtesteMessungErdungsWiderstand != null)
            {
                DataRow drProtParameter = dt.NewRow();

                // Every parameter row has the same two columns: the parameter key and its value as
                // text.
                drProtParameter[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0001_Erdungswiderstand;
                // The value is read through the earth test voltage kind text, even when the merged
                // worst measurement came from the insulation or protective-conductor group.
                drProtParameter[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Messwert.GetMesswert(schlechtesteMessungErdungsWiderstand, testVoltage);

                dt.Rows.Add(drProtParameter);
            }


            // Start and end times are formatted with CurrentUICulture, so the printed date text
            // follows the UI language of the thread that builds the report.
            DataRow drProtParameter2010 = dt.NewRow();

            drProtParameter2010[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0010_Prüfung_Beginn;
            drProtParameter2010[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = prüfZeitraum[0].ToString(CultureInfo.CurrentUICulture);


            dt.Rows.Add(drProtParameter2010);

            DataRow drProtParameter2011 = dt.NewRow();

            drProtParameter2011[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0011_Prüfung_Ende;
            drProtParameter2011[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = prüfZeitraum[1].ToString(CultureInfo.CurrentUICulture);

            dt.Rows.Add(drProtParameter2011);

            DataRow drProtParameter2065 = dt.NewRow();

            drProtParameter2065[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0065_Prüfprotokolltext;
            // Resources strings are localized, so the report headings and the OK/not OK and yes/no
            // labels follow the current UI culture.
            drProtParameter2065[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.TEST_REPORT;

            dt.Rows.Add(drProtParameter2065);

            DataRow drProtParameter2012 = dt.NewRow();

            drProtParameter2012[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0012_Doku_Texte_Hidden;
            // Boolean.ToString yields "False" and "True"; documentation texts are marked not
            // hidden and remark texts hidden.
            drProtParameter2012[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = false.ToString();
            dt.Rows.Add(drProtParameter2012);

            DataRow drProtParameter2013 = dt.NewRow();

            drProtParameter2013[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0013_Bemerkungs_Texte_Hidden;
            drProtParameter2013[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = true.ToString();
            dt.Rows.Add(drProtParameter2013);

            DataRow drProtParameter2066 = dt.NewRow();

            drProtParameter2066[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0066_OK;
            drProtParameter2066[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.OK;
            dt.Rows.Add(drProtParameter2066);

            DataRow drProtParameter2067 = dt.NewRow();

            drProtParameter2067[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0067_Nicht_OK;
            drProtParameter2067[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.N_OK;
            dt.Rows.Add(drProtParameter2067);

            DataRow drProtParameter2070 = dt.NewRow();

            drProtParameter2070[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0070_Ja;
            drProtParameter2070[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.YES;
            dt.Rows.Add(drProtParameter2070);

            DataRow drProtParameter2071 = dt.NewRow();

            drProtParameter2071[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0071_Nein;
            drProtParameter2071[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.NO;
            dt.Rows.Add(drProtParameter2071);

            // From here on each value is a column name, not data: parameters DT_01_DC_01 to DC_22
            // name the columns of report grid 01 in order.
            DataRow drProtParameter0015 = dt.NewRow();

            drProtParameter0015[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0015_DT_01_DC_01_Name;
            drProtParameter0015[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr;
            dt.Rows.Add(drProtParameter0015);

            DataRow drProtParameter0016 = dt.NewRow();
            drProtParameter0016[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0016_DT_01_DC_02_Name;
            drProtParameter0016[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text;
            dt.Rows.Add(drProtParameter0016);

            DataRow drProtParameter0017 = dt.NewRow();
            drProtParameter0017[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0017_DT_01_DC_03_Name;
            drProtParameter0017[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart;
            dt.Rows.Add(drProtParameter0017);

            DataRow drProtParameter0018 = dt.NewRow();
            drProtParameter0018[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0018_DT_01_DC_04_Name;
            drProtParameter0018[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz;
            dt.Rows.Add(drProtParameter0018);

            DataRow drProtParameter0019 = dt.NewRow();
            drProtParameter0019[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0019_DT_01_DC_05_Name;
            drProtParameter0019[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer;
            dt.Rows.Add(drProtParameter0019);

            DataRow drProtParameter0020 = dt.NewRow();
            drProtParameter0020[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0020_DT_01_DC_06_Name;
            drProtParameter0020[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter;
            dt.Rows.Add(drProtParameter0020);

            DataRow drProtParameter0021 = dt.NewRow();
            drProtParameter0021[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0021_DT_01_DC_07_Name;
            drProtParameter0021[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R;
            dt.Rows.Add(drProtParameter0021);

            DataRow drProtParameter0022 = dt.NewRow();
            // Grid positions follow the order listed here, not the CC numbers; position 8 names
            // column CC009 and position 9 names CC008.
            drProtParameter0022[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0022_DT_01_DC_08_Name;
            drProtParameter0022[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO;
            dt.Rows.Add(drProtParameter0022);

            DataRow drProtParameter0023 = dt.NewRow();
            drProtParameter0023[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0023_DT_01_DC_09_Name;
            drProtParameter0023[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO;
            dt.Rows.Add(drProtParameter0023);


            DataRow drProtParameter0024 = dt.NewRow();
            drProtParameter0024[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0024_DT_01_DC_10_Name;
            drProtParameter0024[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U;
            dt.Rows.Add(drProtParameter0024);
            
            DataRow drProtParameter0025 = dt.NewRow();
            drProtParameter0025[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0025_DT_01_DC_11_Name;
            // Some positions name columns of other table definitions (TT22 and TT11); the stored
            // value is just the column-name constant.
            drProtParameter0025[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO;
            dt.Rows.Add(drProtParameter0025);

            DataRow drProtParameter0026 = dt.NewRow();
            drProtParameter0026[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0026_DT_01_DC_12_Name;
            drProtParameter0026[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN;
            dt.Rows.Add(drProtParameter0026);

            DataRow drProtParameter0027 = dt.NewRow();
            drProtParameter0027[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0027_DT_01_DC_13_Name;
            drProtParameter0027[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN;
            dt.Rows.Add(drProtParameter0027);

            DataRow drProtParameter0028 = dt.NewRow();
            drProtParameter0028[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0028_DT_01_DC_14_Name;
            drProtParameter0028[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI;
            dt.Rows.Add(drProtParameter0028);

            DataRow drProtParameter0029 = dt.NewRow();
            drProtParameter0029[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0029_DT_01_DC_15_Name;
            drProtParameter0029[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR;
            dt.Rows.Add(drProtParameter0029);

            DataRow drProtParameter0030 = dt.NewRow();
            drProtParameter0030[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0030_DT_01_DC_16_Name;
            drProtParameter0030[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP;
            dt.Rows.Add(drProtParameter0030);

            DataRow drProtParameter0031 = dt.NewRow();
            drProtParameter0031[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0031_DT_01_DC_17_Name;
            drProtParameter0031[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden;
            dt.Rows.Add(drProtParameter0031);
            
            // Positions 18 to 22 name the five columns that GetDokumentationsTexte fills, so both
            // places must change together when that table changes.
            DataRow drProtParameter0032 = dt.NewRow();
            drProtParameter0032[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0032_DT_01_DC_18_Name;
            drProtParameter0032[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC000_Nr;
            dt.Rows.Add(drProtParameter0032);

            DataRow drProtParameter0033 = dt.NewRow();
            drProtParameter0033[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0033_DT_01_DC_19_Name;
            drProtParameter0033[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC001_Objekt;
            dt.Rows.Add(drProtParameter0033);

            DataRow drProtParameter0034 = dt.NewRow();
            drProtParameter0034[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0034_DT_01_DC_20_Name;
            drProtParameter0034[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext;
            dt.Rows.Add(drProtParameter0034);

            DataRow drProtParameter0035 = dt.NewRow();
            drProtParameter0035[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0035_DT_01_DC_21_Name;
            drProtParameter0035[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC003_Art;
            dt.Rows.Add(drProtParameter0035);

            DataRow drProtParameter0036 = dt.NewRow();
            drProtParameter0036[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0036_DT_01_DC_22_Name;
            drProtParameter0036[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC004_Bewertung;
            dt.Rows.Add(drProtParameter0036);


            #endregion

            #endregion
            // The parameter table is added only after all rows are in it.
            ds.Tables.Add(dt);

            return ds;
        }
        
        /// <summary>
        /// The base class throws NotSupportedException; an overriding class must supply this
        /// report.
        /// </summary>
        protected virtual DataSet GetProtokollParameter_Metriso3000(int databaseID, ObjektTypes type)
        { throw new NotSupportedException("Not implemented here"); }

        /// <summary>
        /// Prüft den Typ der Dokumentationstexte und erstellt das Resultat der Prüfungen
        /// </summary>
        /// <param name="databaseID">Aktuelle DatenbankID</param>
        /// <param name="selectedType">Auswahl ObjektType</param>
        /// <param name="device">Gerät</param>
        /// <param name="progress">Fortschrittsanzeige</param>
        /// <returns>Tabelle mit den Dokumentationstexten</returns>
        protected DataTable GetDokumentationsTexte(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Reads every report entry below the selected object type and turns each into one
            // printable documentation row.
            DataTable dt = null;
            DataTable dtPTs = null;
            // Like the parameter table, this schema is always created for DeviceID.STKR.
            DataTable dtDoku = DataLogicEngineBase.CreateNewTable(MDTable.TT31_Export_DeviceReports, DeviceID.STKR);

            #region - - - LoadTableFromDatabase - - -
            dt = GetObjectLT(databaseID, selectedType, dt);
            // The rows iterated below are the ReportDevice objects taken from the loaded object
            // list.
            dtPTs = GetAllObjectsFromObjectLT(ObjektTypes.ReportDevice, dt, null);

            // max is one more than the number of entries, so progress inside the loop never
            // reaches full; for 3 entries it reports 1, 2 and 3 out of 4.
            int max = dtPTs.Rows.Count + 1;
            int progressCounter = 1;

            foreach (DataRow drParentObject in dtPTs.Rows)
            {
                int ID_ParentObj = 0;
                int ID_ParentObjType = 0;

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(max, progressCounter++, Resources.DETERMINE_DATA_FOR_REPORTING));
                }

                // Cancellation is checked before each entry; the exception leaves the method, so
                // rows built so far are never returned.
                if (ThreadStop)
                {
                    throw new Exception(Resources.CANCELED_BY_USER);
                }

                // The stored type text is mapped to a ReportTypes value through the barcode
                // report-type list of the given device.
                ReportTypes report = GetReportTypesID(drParentObject[MDColumn.T034_ReportDevice_C003_Type].ToString(), AWLListe.AWL_BARCODE_REPORT_TYPEN, device);

                DataRow drDoku = dtDoku.NewRow();
                drDoku[MDColumn.TT31_Export_ReportDevice_CC000_Nr] = (progressCounter - 1).ToString();
                drDoku[MDColumn.TT31_Export_ReportDevice_CC001_Objekt] = string.Empty;
                drDoku[MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext] = drParentObject[MDColumn.T034_ReportDevice_C002_Text].ToString();
                drDoku[MDColumn.TT31_Export_ReportDevice_CC003_Art] = report.ToString();
                // "- - -" stays as the rating for any report type other than the three handled
                // below, and when neither success flag is true.
                drDoku[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = "- - -";

                // The object text is filled only when both parent ID and parent type parse as
                // integers; otherwise the empty string set above remains.
                if (Int32.TryParse(drParentObject[MDColumn.T034_ReportDevice_C016_ID_ParentObj].ToString(), out ID_ParentObj)
                   && Int32.TryParse(drParentObject[MDColumn.T034_ReportDevice_C017_ID_ParentObjType].ToString(), out ID_ParentObjType))
                {
                    drDoku[MDColumn.TT31_Export_ReportDevice_CC001_Objekt] = GetObjektString(ID_ParentObj, (ObjektTypes)ID_ParentObjType);
                }

                // Measurement and test report texts are rated OK or not OK; the second flag is
                // checked last, so when both flags are true the not OK label wins.
                if (report == ReportTypes.doTyReportDTyMeasurereportText || report == ReportTypes.doTyReportDTyTestreportText)
                {
                    // Convert.ToBoolean needs a value convertible to bool in each flag column.
                    if (Convert.ToBoolean(drParentObject[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                    {
                        drDoku[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.OK;
                    }
                    if (Convert.ToBoolean(drParentObject[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                    {
                        drDoku[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.NOT_OK;
                    }
                }
                else if (report == ReportTypes.doTyReportDTyComment)
                {
                    if (Convert.ToBoolean(drParentObject[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                    {
                        drDoku[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.YES;
                    }
                    if (Convert.ToBoolean(drParentObject[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                    {
                        drDoku[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.NO;
                    }
                }

                // Every entry gives exactly one row, whether or not its type was rated or its
                // parent object resolved.
                dtDoku.Rows.Add(drDoku);
            }
            #endregion

            // The table is returned unattached; the caller must add it to a DataSet if needed.
            return dtDoku;
        }
        
    }
}
