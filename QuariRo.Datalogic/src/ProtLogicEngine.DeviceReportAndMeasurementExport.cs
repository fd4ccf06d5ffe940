/*
 * Builds DataSets of export tables from the device reports and measurements that sit under an
 * object or under the whole database. GetDeviceReportsForDevice collects the reports of one object
 * and removes duplicates per report type. It passes each remaining report to one of the two
 * BuildExportDataSet overloads, each of which adds a single row to the matching table.
 * GetDeviceReports walks the rows of a report table, looks up the object each report stands under
 * and fills one documentation table per report type. GetMesswerteExport flattens each measurement
 * into one row per measured value. The two larger methods throw as soon as ThreadStop is set, and
 * all three report progress only when a progress sink is passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using QuariRo.Database;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using System.Diagnostics;
using QuariRo.Extentions;
using log4net;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Nur für Export verwendet
        /// hole die ReportDevice Objekte, sortiert nach Type
        /// </summary>
        protected DataSet GetDeviceReportsForDevice(int databaseID, ObjektTypes objType, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            // Progress is reported once, with zero as both total and position, before any work;
            // the rest of this method sends no further progress updates.
            if (progress != null)
            {
                progress.Report(new CYTETIA.Core.ProgressInfo(0, 0, Properties.Resources.EXPORT_DATA));
            }

            // Error is reset before any lookup runs, so its value after the call reflects this
            // export.
            Error = false;

            DataSet ds = new DataSet(MDDataSet.DS001_Export);
            // The reports are materialised once into a list, so the debug log and the six filters
            // below all read the same snapshot instead of enumerating the lookup result again.
            List<ReportDevice> reportDevicesList = GetDeviceReportsByObjekt(databaseID, objType).ToList();

            // All six tables are added up front, so each type's table exists in the result even
            // when no report of that type is found; the BuildExportDataSet overloads look the
            // tables up by name and rely on this.
            ds.Tables.Add(CreateNewTable(MDTable.TT42_Export_Fehlertexte, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT43_Export_Hinweistexte, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT44_Export_Prüfungsstexte, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT45_Export_Besichtigungstexte, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT46_Export_Erprobungstexte, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT47_Export_Protokollierungstexte, DeviceID.PD_Export));

            int counter = 1;

            // Every report is logged before filtering, including duplicates and types that none of
            // the filters below pick up.
            reportDevicesList.ForEach(reportDevice => log.DebugFormat("ReportType={0} {1}, Text={2}, Erfolgreich={3} ,NichtErfolgreich={4}", reportDevice.ReportTypeID, reportDevice.ReportType, reportDevice.Text, reportDevice.Erfolgreich, reportDevice.NichtErfolgreich));


            // Error and note reports are reduced to their distinct texts, so only the text reaches
            // the export; Distinct keeps the first occurrence in list order, e.g. the texts "A",
            // "B", "A" give two rows, "A" then "B".
            var errorDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Fehler).Select(r => r.Text).Distinct();
            var noteDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Hinweis).Select(r => r.Text).Distinct();
            // The other four types are deduplicated as whole ReportDevice objects with
            // ReportDeviceEqualityComparer, since their rows need the result flags as well as the
            // text.
            var pruefungDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Pruefung).Distinct(new ReportDeviceEqualityComparer());
            var besichtigungDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Besichtigung).Distinct(new ReportDeviceEqualityComparer());
            var erprobungDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Erprobung).Distinct(new ReportDeviceEqualityComparer());
            var protokollDistinctList = reportDevicesList.Where(r => r.ReportTypeID == ReportTypes.Protokollierung).Distinct(new ReportDeviceEqualityComparer());

            // The queries are deferred, so each Count here runs its filter and Distinct once, and
            // the loops below enumerate them again.
            int max = (int)(errorDistinctList.Count() + noteDistinctList.Count() + pruefungDistinctList.Count() + besichtigungDistinctList.Count() + erprobungDistinctList.Count() + protokollDistinctList.Count());
            
            // Error and note texts go through the overload that writes only the text into the
            // first column of the table it is given.
            errorDistinctList.ForEach(s => BuildExportDataSet(ds.Tables[MDTable.TT42_Export_Fehlertexte], s));
            noteDistinctList.ForEach(s => BuildExportDataSet(ds.Tables[MDTable.TT43_Export_Hinweistexte], s));
            // These reports go through the overload that picks the table from the report's type;
            // the order of the four calls only decides which table is filled first, not the order
            // of rows inside a table.
            pruefungDistinctList.ForEach(r => BuildExportDataSet(ds, r));
            besichtigungDistinctList.ForEach(r => BuildExportDataSet(ds, r));
            erprobungDistinctList.ForEach(r => BuildExportDataSet(ds, r));
            protokollDistinctList.ForEach(r => BuildExportDataSet(ds, r));

            // Tables of types that had no reports are returned empty rather than left out.
            return ds;
        }

        /// <summary>
        /// Adds one error or note text as a row of its export table (TT42 or TT43).
        /// </summary>
        private void BuildExportDataSet(DataTable table, string text)
        {
            DataRow row = table.NewRow();
            // The text is written by position, so the table needs at least one column and the text
            // must be its first one; any further columns keep their defaults.
            row[0] = text;
            table.Rows.Add(row);
        }

        /// <summary>
        /// Adds one report text to the export table of its kind with its result flags: a test
        /// (TT44) is fulfilled when it succeeded; an inspection or test run (TT45, TT46) and a
        /// documentation entry (TT47) carry the succeeded and failed flags of the report.
        /// </summary>
        private void BuildExportDataSet(DataSet ds, ReportDevice reportDevice)
        {
            DataTable table;
            DataRow row;
            // Only the four types with result flags have a case; for any other type, including
            // errors and notes, the default branch returns before a row is created, so nothing is
            // added.
            switch (reportDevice.ReportTypeID)
            {
                case ReportTypes.Pruefung:
                    table = ds.Tables[MDTable.TT44_Export_Prüfungsstexte];
                    row = table.NewRow();
                    row[MDColumn.TT44_Export_Prüfungsstexte_CC000_Erfüllt] = reportDevice.Erfolgreich;
                    row[MDColumn.TT44_Export_Prüfungsstexte_CC001_Text] = reportDevice.Text;
                    break;
                case ReportTypes.Besichtigung:
                    table = ds.Tables[MDTable.TT45_Export_Besichtigungstexte];
                    row = table.NewRow();
                    row[MDColumn.TT45_Export_Besichtigungstexte_CC000_OK] = reportDevice.Erfolgreich;
                    row[MDColumn.TT45_Export_Besichtigungstexte_CC001_Nicht_OK] = reportDevice.NichtErfolgreich;
                    row[MDColumn.TT45_Export_Besichtigungstexte_CC002_Text] = reportDevice.Text;
                    break;
                case ReportTypes.Erprobung:
                    table = ds.Tables[MDTable.TT46_Export_Erprobungstexte];
                    row = table.NewRow();
                    row[MDColumn.TT46_Export_Erprobungstexte_CC000_OK] = reportDevice.Erfolgreich;
                    row[MDColumn.TT46_Export_Erprobungstexte_CC001_Nicht_OK] = reportDevice.NichtErfolgreich;
                    row[MDColumn.TT46_Export_Erprobungstexte_CC002_Text] = reportDevice.Text;
                    break;
                case ReportTypes.Protokollierung:
                    table = ds.Tables[MDTable.TT47_Export_Protokollierungstexte];
                    row = table.NewRow();
                    row[MDColumn.TT47_Export_Protokollierungstexte_CC000_Ja] = reportDevice.Erfolgreich;
                    row[MDColumn.TT47_Export_Protokollierungstexte_CC001_Nein] = reportDevice.NichtErfolgreich;
                    row[MDColumn.TT47_Export_Protokollierungstexte_CC002_Text] = reportDevice.Text;
                    break;
                default:
                    return;
            }
            // One Add serves all four cases; table and row are always assigned when this line is
            // reached, because the default branch returns.
            table.Rows.Add(row);
        }


        /// <summary>
        /// Builds the documentation DataSet: for each row of a report table it finds the object the
        /// report stands under and copies that object's ident, text and kind into the table of the
        /// report's type, together with the report's text, date and tester.
        /// </summary>
        protected virtual DataSet GetDeviceReports(int databaseID, ObjektTypes objType, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            Error = false;

            DataSet ds = new DataSet(MDDataSet.DS006_Dokumentation);
            DataTable tLT = null;
            DataTable t = null;

            // tLT receives the link table of the selected object; it is passed in as null and
            // replaced by the result.
            tLT = this.GetObjectLT(databaseID, objType, tLT);

            // Each metadata key is cast to ObjektTypes and used to pull matching objects out of
            // tLT; t is overwritten on every pass, so after the loop it holds the rows for the
            // last entry, and with no entries it stays null and the read of t.Rows below throws.
            foreach (DictionaryEntry reportObjekt in GetMetadataForDokumentation())
            {
                // Cancellation is checked once per metadata entry and again once per row below; it
                // surfaces as a plain Exception carrying the localized cancel text, not as an
                // OperationCanceledException.
                if (ThreadStop)
                {
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);
                }

                t = GetAllObjectsFromObjectLT((ObjektTypes)reportObjekt.Key, tLT, null);
            }

            // Five tables are created, one for each report type that has a case in the switch
            // below; note rows have no table here and fall to the default case.
            ds.Tables.Add(CreateNewTable(MDTable.TT16_ReportDevice_01_Fehler, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT18_ReportDevice_03_Pruefung, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT19_ReportDevice_04_Besichtigung, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT20_ReportDevice_05_Erprobung, DeviceID.PD_Export));
            ds.Tables.Add(CreateNewTable(MDTable.TT21_ReportDevice_06_Protokollierung, DeviceID.PD_Export));

            // max is the number of rows in t and is passed as the total in every progress report
            // of the loop.
            int max = t.Rows.Count;
            int cnt = 1;
            foreach (DataRow r in t.Rows)
            {
                Objekt mom;
                DataRow row;
                ReportTypes tp;

                if (progress != null)
                {
                    // The first report for a row is sent before any work on it, with an empty
                    // message; the one after the switch carries the export text.
                    progress.Report(new CYTETIA.Core.ProgressInfo(max, cnt++, ""));
                }

                if (ThreadStop)
                {
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);
                }
                // mom is the object the device report of the row stands under. It is used without
                // a null check for the ident, text and type columns.
                mom = GetParentObject(Convert.ToInt32(r[MDColumn.T034_ReportDevice_C000_ID_DeviceReports]), ObjektTypes.ReportDevice);

                // The type cell is turned into text and parsed as an integer before the cast; an
                // empty or DBNull cell gives an empty string, which makes Convert.ToInt32 throw a
                // FormatException, while an integer outside the enum still casts and lands in the
                // default case.
                tp = (ReportTypes)Convert.ToInt32(r[MDColumn.T034_ReportDevice_C004_TypeID].ToString());

                switch (tp)
                {
                    // Each handled case writes the same six columns: the parent object's ident,
                    // text and type name, then the report's text, test date and tester as strings;
                    // the case only decides the target table and whether result marks follow.
                    case ReportTypes.Fehler:
                        row = ds.Tables[MDTable.TT16_ReportDevice_01_Fehler].NewRow();
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC000_Ident] = mom.Identnummer;
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC001_Text] = mom.Text;
                        // Type.ToString() stores the enum member's name, not its number.
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC002_ObjArt] = mom.Type.ToString();
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC003_DokuText] = r[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC004_Datum] = r[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                        row[MDColumn.TT16_ReportDevice_01_Fehler_CC005_Prüfer] = r[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                        ds.Tables[MDTable.TT16_ReportDevice_01_Fehler].Rows.Add(row);
                        break;
                    case ReportTypes.Pruefung:
                        row = ds.Tables[MDTable.TT18_ReportDevice_03_Pruefung].NewRow();
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC000_Ident] = mom.Identnummer;
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC001_Text] = mom.Text;
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC002_ObjArt] = mom.Type.ToString();
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC003_DokuText] = r[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC004_Datum] = r[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                        row[MDColumn.TT18_ReportDevice_03_Pruefung_CC005_Prüfer] = r[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                        ds.Tables[MDTable.TT18_ReportDevice_03_Pruefung].Rows.Add(row);
                        break;
                    case ReportTypes.Besichtigung:
                        row = ds.Tables[MDTable.TT19_ReportDevice_04_Besichtigung].NewRow();
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC000_Ident] = mom.Identnummer;
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC001_Text] = mom.Text;
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC002_ObjArt] = mom.Type.ToString();
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC003_DokuText] = r[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC004_Datum] = r[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                        row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC005_Prüfer] = r[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                        // Success and failure are written as "X" marks in separate columns; a
                        // false flag leaves its column unset, and both marks appear if both flags
                        // are true. Convert.ToBoolean throws on a DBNull cell, so both flag
                        // columns need values.
                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                        {
                            row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC006_Erfolgreich] = "X";
                        }

                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                        {
                            row[MDColumn.TT19_ReportDevice_04_Besichtigung_CC007_nErfolgreich] = "X";
                        }
                        ds.Tables[MDTable.TT19_ReportDevice_04_Besichtigung].Rows.Add(row);
                        break;
                    case ReportTypes.Erprobung:
                        row = ds.Tables[MDTable.TT20_ReportDevice_05_Erprobung].NewRow();
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC000_Ident] = mom.Identnummer;
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC001_Text] = mom.Text;
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC002_ObjArt] = mom.Type.ToString();
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC003_DokuText] = r[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC004_Datum] = r[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                        row[MDColumn.TT20_ReportDevice_05_Erprobung_CC005_Prüfer] = r[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                        {
                            row[MDColumn.TT20_ReportDevice_05_Erprobung_CC006_Erfolgreich] = "X";
                        }

                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                        {
                            row[MDColumn.TT20_ReportDevice_05_Erprobung_CC007_nErfolgreich] = "X";
                        }
                        ds.Tables[MDTable.TT20_ReportDevice_05_Erprobung].Rows.Add(row);
                        break;
                    case ReportTypes.Protokollierung:
                        row = ds.Tables[MDTable.TT21_ReportDevice_06_Protokollierung].NewRow();
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC000_Ident] = mom.Identnummer;
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC001_Text] = mom.Text;
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC002_ObjArt] = mom.Type.ToString();
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC003_DokuText] = r[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC004_Datum] = r[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                        row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC005_Prüfer] = r[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                        {
                            row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC006_Ja] = "X";
                        }

                        if (Convert.ToBoolean(r[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                        {
                            row[MDColumn.TT21_ReportDevice_06_Protokollierung_CC007_Nein] = "X";
                        }
                        ds.Tables[MDTable.TT21_ReportDevice_06_Protokollierung].Rows.Add(row);
                        break;
                    // Notes and any other type without a case add no row, but the row still gets
                    // its progress reports.
                    default:
                        // do nothing.
                        break;
                } // switch-case


                // Progress
                if (progress != null)
                {
                    progress.Report(new CYTETIA.Core.ProgressInfo(max, cnt++, Properties.Resources.EXPORT_DATA));
                }
            } // foreach (DataRow r in t.Rows)

            // The set keeps all five tables, even those to which the loop added no rows.
            return ds;
        }


        // Messwerte
        protected virtual DataSet GetMesswerteExport(int databaseID, ObjektTypes selectedType, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            // Builds a single export table of measured values; rows are collected in
            // messwerteTable first, and the table joins the set only after the loop.
            DataSet ds = new DataSet(MDDataSet.DS001_Export);
            DataTable messwerteTable = CreateNewTable(MDTable.TT02_Export_Messwerte, DeviceID.PD_Export);
            DataTable t = null;

            // P1 to P4 log the current time at each phase boundary, so the gaps between them show
            // how long loading, row building and adding the table take.
            log.Debug("P1: " + DateTime.Now);


            // 1) Messungen herausfinden ->> Tabelle t
            if (selectedType == ObjektTypes.Root)
            {
                // For Root every row of the measurement table is read; otherwise the link table of
                // the selected object is used, and because the two tables have different columns,
                // the loop reads different column names depending on the same test.
                t = GetTable(MDTable.T014_Messung, true);
            }
            else
            {
                // bei einem Objekt anstelle der ganzen Messungen
                t = this.GetObjectLT(databaseID, selectedType, t);
            }
            log.Debug("P2: " + DateTime.Now);


            // 2) Datensätze für die DataSet erstellen
            //  recht lange Getriebe, da die Objekt-Eigenschaften über die ganzen Hierarcheien hochgeholt werden...
            int max = t.Rows.Count;
            int cnt = 1;
            // mom holds the parent object and z the child that may be a measurement; both are
            // reassigned on every row.
            Objekt mom = null;
            Objekt z = null;            // z(weite) Objekt
            log.Debug("Durchsuche " + t.Rows.Count + " Objekte");
            foreach (DataRow r in t.Rows)
            {
                if (ThreadStop)
                {
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);
                }

                // In the link table each row names a parent and a child with their types; in the
                // measurement table the parent columns of the measurement give mom, and the
                // measurement's own ID gives z.
                if (selectedType != ObjektTypes.Root)
                {
                    mom = GetObject(Convert.ToInt32(r[MDColumn.T019_LT_Objects_C000_ID_ObjParent]), (ObjektTypes)(Convert.ToInt32(r[MDColumn.T019_LT_Objects_C001_ID_ObjParentType])));
                    z = GetObject(Convert.ToInt32(r[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)(Convert.ToInt32(r[MDColumn.T019_LT_Objects_C005_ID_ObjChildType])));                
                }
                else
                {
                    // bei ganzer DB retour
                    mom = GetObject(Convert.ToInt32(r[MDColumn.T014_Messung_C012_ID_ParentObj]), (ObjektTypes)(Convert.ToInt32(r[MDColumn.T014_Messung_C013_ID_ParentObjType])));
                    // Rows whose child is not a measurement add nothing to the export but still
                    // advance the progress below.
                    z = GetObject(Convert.ToInt32(r[MDColumn.T014_Messung_C000_ID_Messung]), ObjektTypes.Measurement);
                }

                // nur für Messung
                if(z.Type == ObjektTypes.Measurement) {

                    // bei Messung - Daten abholen
                    string[] row = new string[messwerteTable.Columns.Count];
                    // row is sized to the column count and filled by index, so messwerteTable
                    // needs at least fourteen columns; column 0 takes the descriptive string of
                    // the parent object.
                    row[0] = GetObjektString(mom.DatabaseID, mom.Type);
                    if (row[0].Contains(" - "))
                    {
                        // Only the part before the last " - " is kept, e.g. "A - B - C" becomes "A
                        // - B"; a string without the separator stays whole.
                        row[0] = row[0].ToString().Substring(0, row[0].ToString().LastIndexOf(" - "));
                    }
                    // This cast relies on GetObject returning a Messung for ObjektTypes.Measurement.
                    // If it returns any other type, an InvalidCastException is thrown here.
                    Messung mes = (Messung)z;
                    // Columns 1 to 5, 9 and 10 describe the parent and the measurement and are set
                    // once per measurement, so every value row of that measurement repeats them.
                    row[1] = mom.Identnummer;
                    row[2] = mom.Text;
                    row[3] = mom.Type.ToString();
                    row[4] = mes.Text;
                    row[5] = mes.Messart;
                    row[9] = mes.Datum;
                    row[10] = mes.Prüfer;
                    

                    // Each measured value adds its own row, and a measurement with an empty
                    // MesswerteList adds none; the array is reused, with columns 6 to 8 and 11 to
                    // 13 overwritten on each pass.
                    foreach (Messwert mw in mes.MesswerteList)
                    {
                        row[6] = mw.Variable;
                        row[7] = Messwert.GetValue(mw.Value);
                        // The unit column joins the prefix that GetZusatzEinheit returns for the
                        // value's exponent with the base unit, while column 7 holds only the
                        // number from GetValue.
                        row[8] = Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Value)) + mw.Unit;
                        // Pass or fail is written as the localized yes or no text.
                        if (mw.Erfolgreich)
                        {
                            row[11] = Properties.Resources.YES;
                        }
                        else
                        {
                            row[11] = Properties.Resources.NO;
                        }

                        row[12] = Messwert.GetValue(mw.Lowerlimit);
                        // An empty limit stays empty; otherwise a space, the prefix for the
                        // limit's exponent and the unit are appended, so unlike the value, each
                        // limit carries its unit in the same cell. The != compares string
                        // contents, since row is a string array.
                        if (row[12] != "")
                        {
                            row[12] += " " + Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Lowerlimit)) + mw.Unit;
                        }
                        row[13] = Messwert.GetValue(mw.Upperlimit);
                        if (row[13] != "")
                        {
                            row[13] += " " + Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Upperlimit)) + mw.Unit;
                        }

                        // finally add row
                        DataRow newRow = messwerteTable.NewRow();
                        // The array is copied by index into a new DataRow, so array positions must
                        // match the column order of messwerteTable.
                        for (int col = 0; col < messwerteTable.Columns.Count; col++)
                        {
                            newRow[col] = row[col];
                        }
                        messwerteTable.Rows.Add(newRow);
                    }                
                } // if( .. ObjektTypes.Measurement)



                // progress update
                if (progress != null)
                {
                    // Progress advances once per row of t, whether or not that row produced any
                    // export rows.
                    progress.Report(new CYTETIA.Core.ProgressInfo(max, cnt++, Properties.Resources.EXPORT_DATA));
                }

            }

            log.Debug("P3: " + DateTime.Now);


            // 3) Tabelle zum Dataset hinzufügen
            ds.Tables.Add(messwerteTable);
            log.Debug("P4: " + DateTime.Now);
            // The returned set contains only the measured-values table.
            return ds;
        }
    }    // class

} // namespace
