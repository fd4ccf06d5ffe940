/*
 * Builds the measurement and device-report data for the handover protocol export. Two lookups
 * return the Messung and ReportDevice objects attached to a parent object, and the export methods
 * turn database rows into numbered DataSets or DataTables. GetReportDevice and GetMessungen choose
 * their rows the same way: every row of the type when the root is chosen with sub-objects, the
 * rows reached through the object link table for other sub-object exports, and otherwise only the
 * selected row or its direct children. GetÜbergabeberichtTable counts electrical equipment per
 * type and location into a cross table with a total column and a total row, using SummenZeileAdd
 * for the sums. GetPrüfgeräteTable and GetPrüferTable copy test device and tester data into their
 * export tables. The methods write no fields of the engine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DataContracts = QuariRo.Contracts.DataObjects;
using ProgressContracts = QuariRo.Contracts.Progress;
using CYTETIA.Core;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic.Properties;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        #region Anzeigen
        /// <summary>
        /// Liefert die Messungen des übergebenen Objekts
        /// </summary>
        /// <param name="databaseID">Das verlinkte Objekt</param>
        /// <param name="type">Der Typ</param>
        /// <returns>Messungen</returns>
        public Messung[] GetMessungenByObjekt(int databaseID, ObjektTypes type)
        {
            ArrayList alMessungen = new ArrayList();
            Hashtable searchHashTable = new Hashtable();
            searchHashTable.Add(MDColumn.T014_Messung_C012_ID_ParentObj, databaseID);
            searchHashTable.Add(MDColumn.T014_Messung_C013_ID_ParentObjType, (int)type);
            // A row must match both the parent ID and the parent type, because the two hashtable
            // entries are combined with DatabaseAlgebraID.UND. A parent with no measurements
            // yields a zero-length array, not null.
            DataTable messungenTable = myIDB.GetDataFromTable(MDTable.T014_Messung, searchHashTable, DatabaseAlgebraID.UND);
            foreach (DataRow Row in messungenTable.Rows)
            {
                // Only the ID is read from the row, and the full object comes from GetObject. The
                // cast throws InvalidCastException if that call returns an object of another type.
                int iMessungID = Convert.ToInt32(Row[MDColumn.T014_Messung_C000_ID_Messung]);
                alMessungen.Add((Messung)GetObject(iMessungID, ObjektTypes.Measurement));
            }

            // Copies the untyped list into a typed array, keeping the order in which the query
            // returned the rows.
            Messung[] mss = new Messung[alMessungen.Count];
            for (int i = 0; i < mss.Length; i++)
            {
                mss[i] = (Messung)alMessungen[i];
            }
            return mss;
        }

        /// <summary>
        /// Liefert die Messberichte des übergebenen Objekts
        /// </summary>
        /// <param name="databaseID">Das verlinkte Objekt</param>
        /// <param name="type">Der Typ</param>
        /// <returns>Messberichte</returns>
        public ReportDevice[] GetDeviceReportsByObjekt(int databaseID, ObjektTypes type)
        {
            ArrayList alDRs = new ArrayList();
            Hashtable searchHashTable = new Hashtable();
            searchHashTable.Add(MDColumn.T034_ReportDevice_C016_ID_ParentObj, databaseID);
            searchHashTable.Add(MDColumn.T034_ReportDevice_C017_ID_ParentObjType, (int)type);
            // This is the same lookup as GetMessungenByObjekt, but against the device report table
            // with its own parent ID and parent type columns. Both columns must match.
            DataTable drsTable = myIDB.GetDataFromTable(MDTable.T034_ReportDevice, searchHashTable, DatabaseAlgebraID.UND);
            foreach (DataRow Row in drsTable.Rows)
            {
                // Each report is loaded fully through GetObject by its ID. The cast throws
                // InvalidCastException if a different object type comes back.
                int iDRs = Convert.ToInt32(Row[MDColumn.T034_ReportDevice_C000_ID_DeviceReports]);
                alDRs.Add((ReportDevice)GetObject(iDRs, ObjektTypes.ReportDevice));
            }

            // An empty query result gives a zero-length array.
            ReportDevice[] _drs = new ReportDevice[alDRs.Count];
            for (int i = 0; i < _drs.Length; i++)
            {
                _drs[i] = (ReportDevice)alDRs[i];
            }
            return _drs;
        }

        #endregion

        #region Export

        #region übergabeProtokoll
        /// <summary>
        /// Erstellt die fertige ReportDevice-Tabelle für das CI-Doc-Template Übergabeprotokoll
        /// </summary>
        /// <param name="databaseID">Das aktuell ausgewählte Objekt</param>
        /// <param name="selectedType">Der Typ des Objekts</param>
        /// <param name="mitUnterobjekten">Bool für das Auslesen der Unterobjekte</param>
        /// <param name="progress">zur Darstellung des Fortschritts</param>
        /// <returns>DataSet mit der Tabelle der Berichte</returns>
        public DataSet GetReportDevice(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten, IProgress<ProgressContracts.IProgressInfo> progress = null)
        {
            // The returned set always holds exactly this one table, which is empty when no reports
            // are selected.
            DataSet ds = new DataSet("Reports");

            DataTable reportsTable = CreateNewTable(MDTable.TT35_Export_ReportDevice, DeviceID.ExportTable);

            DataTable ltTable = null;
            DataTable tableObjekt = null;

            // The root with sub-objects reads every device report in the table. Any other object
            // with sub-objects reads the reports found through the object link table built for
            // that object. Without sub-objects, only the selected report or its direct child
            // reports are read.
            if (selectedType == ObjektTypes.Root && mitUnterobjekten)
            {
                //DeviceReports
                tableObjekt = this.GetTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.ReportDevice), true);
            }
            else if (mitUnterobjekten)
            {
                //alle Objekte aus der LT
                //LT
                ltTable = GetObjectLT(databaseID, selectedType, ltTable);

                //DeviceReports
                tableObjekt = GetAllObjectsFromObjectLT(ObjektTypes.ReportDevice, ltTable);
            }
            else
            {
                // When a report itself is selected without sub-objects, it is fetched by its own
                // ID instead of being looked up as a child.
                if (selectedType == ObjektTypes.ReportDevice)
                {
                    //tableObjectsTotal
                    tableObjekt = myIDB.GetDataByID(DataLogicEngine.GetTableNameFromType(ObjektTypes.ReportDevice), databaseID);
                }
                else
                {
                    // Any other selected type lists only its direct child reports, and both parent
                    // ID and parent type must match.
                    Hashtable searchHashTable = new Hashtable();
                    searchHashTable.Add(MDColumn.T034_ReportDevice_C016_ID_ParentObj, databaseID);
                    searchHashTable.Add(MDColumn.T034_ReportDevice_C017_ID_ParentObjType, (int)selectedType);
                    tableObjekt = myIDB.GetDataFromTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.ReportDevice), searchHashTable, DatabaseAlgebraID.UND);
                }
            }

            // nr numbers the exported rows from 1 and also serves as the progress position. The
            // "000" format gives 001, 002 and so on, and just widens to "1000" past 999.
            int nr = 0;
            foreach (DataRow Row in tableObjekt.Rows)
            {
                // The type ID is parsed from the row's text form. A DBNull or non-numeric value
                // makes Convert.ToInt32 throw a FormatException, which aborts the whole export.
                ReportTypes type = (ReportTypes)Convert.ToInt32(Row[MDColumn.T034_ReportDevice_C004_TypeID].ToString());

                DataRow InsertingRow = reportsTable.NewRow();

                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC000_Nr] = (++nr).ToString("000");
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC001_Ident] = Row[MDColumn.T034_ReportDevice_C001_IdentNummer].ToString();
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC002_Text] = Row[MDColumn.T034_ReportDevice_C002_Text].ToString();
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC003_Art] = Row[MDColumn.T034_ReportDevice_C003_Type].ToString();
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC004_Datum] = Row[MDColumn.T034_ReportDevice_C005_Testdate].ToString();
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC005_Prüfer] = Row[MDColumn.T034_ReportDevice_C006_Tester].ToString();
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC006_Bewertung] = String.Empty;
                InsertingRow[MDColumn.TT35_Export_ReportDevice_CC007_DatabaseID] = Convert.ToInt32(Row[MDColumn.T034_ReportDevice_C000_ID_DeviceReports].ToString());

                // Progress counts the rows processed against the number of source rows, for
                // example 3 of 12 after the third report.
                if (progress != null) { progress.Report(new ProgressInfo(tableObjekt.Rows.Count, nr, Resources.EXPORT_DATA)); }

                // The two standard report types turn the flags into OK or NOT_OK text, and the
                // meter handover report uses YES or NO. Any other type gets no rating text here.
                // When both flags are set, the not-successful text wins because it is written
                // second. When neither flag is set, nothing is written.
                if (type == ReportTypes.BerichtNachDIN_EN_50678_2005 || type == ReportTypes.ProtokollNachDIN_EN_50699_2006)
                {
                    // Convert.ToBoolean throws InvalidCastException on a DBNull flag, so both flag
                    // columns must hold values for these report types.
                    if (Convert.ToBoolean(Row[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                    {
                        InsertingRow[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.OK;
                    }
                    if (Convert.ToBoolean(Row[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                    {
                        InsertingRow[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.NOT_OK;
                    }
                }
                else if (type == ReportTypes.ÜbergabeberichtMeterSTAK78_3)
                {
                    if (Convert.ToBoolean(Row[MDColumn.T034_ReportDevice_C008_Erfolgreich]))
                    {
                        InsertingRow[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.YES;
                    }
                    if (Convert.ToBoolean(Row[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]))
                    {
                        InsertingRow[MDColumn.TT31_Export_ReportDevice_CC004_Bewertung] = Resources.NO;
                    }
                }

                // The row is added only after its rating is settled, so each source report
                // produces exactly one export row.
                reportsTable.Rows.Add(InsertingRow);
            }

            ds.Tables.Add(reportsTable);

            return ds;
        }
        #endregion

        #region Messungen
        /// <summary>
        /// Erstellt die fertige Messungen-Tabelle für das CI-Doc-Template Übergabeprotokoll
        /// </summary>
        /// <param name="databaseID">Das aktuell ausgewählte Objekt</param>
        /// <param name="selectedType">Der Typ des Objekts</param>
        /// <param name="mitUnterobjekten">Bool für das Auslesen der Unterobjekte</param>
        /// <param name="progress">zur Darstellung des Fortschritts</param>
        /// <returns>DataSet mit den Messungen</returns>
        public DataSet GetMessungen(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten, IProgress<ProgressContracts.IProgressInfo> progress = null)
        {
            DataSet ds = new DataSet("Measure");

            DataTable messungsTable = CreateNewTable(MDTable.TT36_Export_Messungen, MyDevice);

            DataTable ltTable = null;
            DataTable tableObjekt = null;

            // The root with sub-objects reads all measurements. Any other object with sub-objects
            // reads the measurements listed in the object link table for the selection. Without
            // sub-objects, only the selected measurement or the direct children matching parent ID
            // and parent type are read.
            if (selectedType == ObjektTypes.Root && mitUnterobjekten)
            {
                //Messungen
                tableObjekt = this.GetTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.Measurement), true);

                //ungewollter LT Aufruf
                ltTable = GetObjectLT(0, ObjektTypes.Root, ltTable);
            }
            else if (mitUnterobjekten)
            {
                //alle Objekte aus der LT
                //LT
                ltTable = GetObjectLT(databaseID, selectedType, ltTable);

                //Messungen
                tableObjekt = GetAllObjectsFromObjectLT(ObjektTypes.Measurement, ltTable);
            }
            else
            {
                if (selectedType == ObjektTypes.Measurement)
                {
                    //tableObjectsTotal
                    tableObjekt = myIDB.GetDataByID(DataLogicEngine.GetTableNameFromType(ObjektTypes.Measurement), databaseID);
                }
                else
                {
                    Hashtable searchHashTable = new Hashtable();
                    searchHashTable.Add(MDColumn.T014_Messung_C012_ID_ParentObj, databaseID);
                    searchHashTable.Add(MDColumn.T014_Messung_C013_ID_ParentObjType, (int)selectedType);
                    tableObjekt = myIDB.GetDataFromTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.Measurement), searchHashTable, DatabaseAlgebraID.UND);
                }
            }

            
            // nr numbers the rows as 001, 002 and so on, and also serves as the progress position.
            int nr = 0;
            foreach (DataRow Row in tableObjekt.Rows)
            {
                // The measurement ID is parsed from text, so a DBNull ID throws. The ID is reused
                // for the database ID column and for loading the object in the E98x branch.
                int messungID = Convert.ToInt32(Row[MDColumn.T014_Messung_C000_ID_Messung].ToString());

                DataRow InsertingRow = messungsTable.NewRow();

                InsertingRow[MDColumn.TT36_Export_Messungen_CC000_Nr] = (++nr).ToString("000");
                InsertingRow[MDColumn.TT36_Export_Messungen_CC002_Ident] = Row[MDColumn.T014_Messung_C001_IdentNummer].ToString();
                InsertingRow[MDColumn.TT36_Export_Messungen_CC003_Text] = Row[MDColumn.T014_Messung_C002_Text].ToString();
                InsertingRow[MDColumn.TT36_Export_Messungen_CC004_Art] = Row[MDColumn.T014_Messung_C004_Typ].ToString();
                InsertingRow[MDColumn.TT36_Export_Messungen_CC005_Datum] = Row[MDColumn.T014_Messung_C005_Testdate].ToString();
                InsertingRow[MDColumn.TT36_Export_Messungen_CC006_Prüfer] = Row[MDColumn.T014_Messung_C006_Tester].ToString();

                //Fallunterscheidung
                if (Row[MDColumn.T014_Messung_C007_MW] == System.DBNull.Value || Row[MDColumn.T014_Messung_C007_MW].ToString() == String.Empty)
                {
                    //Messwert über Tabellenverweis holen
                    DataTable relationalTable = GetTable(MDTable.T028_LT_Verification, true);
                    // When the measured value cell is DBNull or empty, the value and target come
                    // from verification records instead. Each link row whose measurement ID
                    // matches supplies a verification ID, and each verification row with that ID
                    // overwrites both cells. If several rows match, the last one read wins; if
                    // none match, both cells stay unset. The link table is read again for every
                    // such measurement, and the verification table for every matching link.
                    foreach (DataRow RelationRow in relationalTable.Rows)
                    {
                        //DatabaseID = ID_Verification?
                        if (RelationRow[MDColumn.T014_Messung_C000_ID_Messung].ToString() == Row[MDColumn.T014_Messung_C000_ID_Messung].ToString())
                        {
                            // Parsing throws if the link row's verification ID is DBNull or not a
                            // number.
                            int relationID = Convert.ToInt32(RelationRow[MDColumn.T028_LT_Verification_C001_ID_Verification].ToString());

                            DataTable valuesTable = GetTable(MDTable.T027_Verification, true);
                            foreach (DataRow ValuesRow in valuesTable.Rows)
                            {
                                if (Convert.ToInt32(ValuesRow[MDColumn.T027_Verification_C000_ID_Verification].ToString()) == relationID)
                                {
                                    InsertingRow[MDColumn.TT36_Export_Messungen_CC007_MW] = ValuesRow[MDColumn.T027_Verification_C003_Wert].ToString();
                                    InsertingRow[MDColumn.TT36_Export_Messungen_CC008_GW] = ValuesRow[MDColumn.T027_Verification_C004_Sollwert].ToString();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A filled measured value is copied directly from the measurement row,
                    // together with its GW column.
                    InsertingRow[MDColumn.TT36_Export_Messungen_CC007_MW] = Row[MDColumn.T014_Messung_C007_MW].ToString();
                    InsertingRow[MDColumn.TT36_Export_Messungen_CC008_GW] = Row[MDColumn.T014_Messung_C008_GW].ToString();
                }

                // The device column holds a fixed display text, and the actual device is
                // identified by the ID written on the next line.
                InsertingRow[MDColumn.TT36_Export_Messungen_CC010_Messgerät] = Resources.SHOW;
                InsertingRow[MDColumn.TT36_Export_Messungen_CC011_MessgerätID] = Row[MDColumn.T014_Messung_C011_ID_Messgerät].ToString();
                InsertingRow[MDColumn.TT36_Export_Messungen_CC012_DatabaseID] = messungID.ToString();

                if (MyDevice == DeviceID.E98x)
                {
                    string com = String.Empty;
                    string messPac = String.Empty;
                    string messart = String.Empty;

                    
                    // This branch runs only for the E98x device. The measurement is loaded as an
                    // object, and three setting parameters are read from it by their
                    // selection-list keys. If the loaded object is not a Messung, the three
                    // strings are never written and those cells remain unset.
                    Objekt refObj = GetObjectMessung(messungID);
                    if (refObj is Messung)
                    {
                        Messung messung = (Messung)refObj;

                        // KOM
                        com = Parameter.GetValue(messung, AWLListe.Einstellung_Kommutierung_78.ToString());
                        // MPac
                        messPac = Parameter.GetValue(messung, AWLListe.Einstellung_Schleifenfuehrung_81.ToString());
                        // Messart
                        messart = Parameter.GetValue(messung, AWLListe.Einstellung_Messart_82.ToString());

                        //entsprechende Spalte im Messungen-Datenset füllen
                        InsertingRow[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement] = com;
                        InsertingRow[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP] = messPac;
                        InsertingRow[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Messart] = messart;
                    }
                }
                // Progress is reported once per measurement, counting against all selected rows.
                if (progress != null) { progress.Report(new ProgressInfo(tableObjekt.Rows.Count, nr, Resources.EXPORT_DATA)); }

                // The passed flag becomes YES or NO text. A DBNull flag makes Convert.ToBoolean
                // throw instead of exporting NO.
                if (Convert.ToBoolean(Row[MDColumn.T014_Messung_C010_Erfolgreich]))
                {
                    InsertingRow[MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Resources.YES;
                }
                else
                {
                    InsertingRow[MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Resources.NO;
                }

                // Each source measurement produces exactly one export row, in query order.
                messungsTable.Rows.Add(InsertingRow);
            }

            ds.Tables.Add(messungsTable);

            return ds;
        }
        #endregion Messungen

        #region Übergabebericht CI-DOC METRISO 0000

        /// <summary>
        /// Erstellt die fertige TT14_Prot_Übergabebericht Tabelle für das CI-Doc-Template Übergabeprotokoll
        /// </summary>
        /// <param name="databaseID">Das aktuell ausgewählte Objekt</param>
        /// <param name="selectedType">Der Typ des Objekts</param>
        /// <param name="device">Das ausgewählte Gerät</param>
        /// <param name="progress">zur Darstellung des Fortschritts</param>
        /// <returns>TT14_Prot_Übergabebericht</returns>
        protected DataTable GetÜbergabeberichtTable(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<ProgressContracts.IProgressInfo> progress = null)
        {
            // Builds a cross table. The first column holds equipment type names, followed by one
            // column per location and then a total column. There is one row per equipment type
            // from the selection list, plus a final total row. The total row's caption and the
            // total column's name share the TOTAL resource text, and that shared text is how the
            // total row is recognised and kept later.
            string summenZeileCaption = Resources.TOTAL;
            // Betriebsmittel nach Typ und Standort zählen

            DataTable subElementTable = new DataTable(MDTable.TT14_Prot_Übergabebericht);

            // die Liste der PHYSISCH exsitierenden Objekte
            DataTable ltTable = null;
            // Progress uses a fixed scale of 100 for the two setup steps, then switches to the
            // real row count while counting.
            if (progress != null) { progress.Report(new ProgressInfo(100, 1, Resources.EXPORT_DATA)); }
            ltTable = GetObjectLT(databaseID, selectedType, ltTable);

            if (progress != null) { progress.Report(new ProgressInfo(100, 2, Resources.EXPORT_DATA)); }
            // Only equipment reachable through the object link table for the selected object is
            // counted.
            DataTable objektTableTotal = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Equipment, ltTable);
            // cleanupColumns tracks the location columns from the selection list that no equipment
            // has used yet. An entry is removed as soon as something is counted into its column,
            // and whatever remains at the end is dropped from the table.
            Dictionary<String, DataColumn> cleanupColumns = new Dictionary<string, DataColumn>();

            // Spalte für Typbezeichung
            DataColumn Column = new DataColumn(MDColumn.TT14_Prot_Übergabebericht_CC0000_BM_STKR);
            subElementTable.Columns.Add(Column);

            // Standorte aus AWL holen
            DataContracts.IAuswahlliste Std = GetAuswahlliste(AWLListe.AWL_LOCATION, device, false);
            // Location columns are keyed by their display text, so duplicate texts in the
            // selection list create only one column.
            foreach (AWLEintrag standort in Std.AWLEinträgeAL)
            {
                if (!cleanupColumns.Keys.Contains(standort.TXT))
                {
                    Column = new DataColumn(standort.TXT);
                    cleanupColumns.Add(standort.TXT, Column);
                    // temporär Spalte erstellen (wird später bei Bedarf gelöscht)
                    subElementTable.Columns.Add(Column);
                }
            }

            // Bezeichnung der Gesamtzeile
            Column = new DataColumn(summenZeileCaption);
            // The total column is added after all known locations, so locations discovered later
            // while counting are appended to its right.
            subElementTable.Columns.Add(Column);

            // Zeile je Betriebsmitteltyp aus der AWL
            DataContracts.IAuswahlliste al = GetAuswahlliste(AWLListe.AWL_BM_ART, device, false);
            // Each equipment type text becomes a row whose first cell is later matched as plain
            // text against the equipment's type value. Equipment whose type is not in this list
            // finds no row and is not counted.
            foreach (AWLEintrag eintrag in al.AWLEinträgeAL)
            {
                DataRow newRow = subElementTable.NewRow();
                newRow[0] = eintrag.TXT;
                subElementTable.Rows.Add(newRow);
            }

            {
                // The total row is added last and kept in newRow, so the sums can be written into
                // it after empty rows are deleted.
                DataRow newRow = subElementTable.NewRow();
                newRow[0] = summenZeileCaption;
                subElementTable.Rows.Add(newRow);

                int totalCount = objektTableTotal.Rows.Count;
                int count = 1;
                // summenZeile holds one running count per used location column, plus one under the
                // TOTAL caption for the overall count.
                Dictionary<String, int> summenZeile = new Dictionary<string, int>();

                foreach (DataRow reports in objektTableTotal.Rows)
                {
                    // A stop request aborts the whole table with an exception carrying the cancel
                    // text, so no partial table is returned.
                    if (ThreadStop) { throw new Exception(Resources.CANCELED_BY_USER); }
                    if (progress != null) { progress.Report(new ProgressInfo(totalCount, count++, Resources.EXPORT_DATA)); }

                    // Both values are compared as plain text with ToString, so a DBNull location
                    // becomes the empty string, which gets no column and is not counted.
                    string AWL_Standort_64 = reports[MDColumn.T009_Betriebsmittel_C008_Standort].ToString();
                    string BetriebsmittelTyp = reports[MDColumn.T009_Betriebsmittel_C004_Typ].ToString();

                    // das hier ist für die Absicherung, dass auch zu Standorten gehörende BMs mit in der LT sind (also Verweisliste valide ist)
                    if (!String.IsNullOrEmpty(AWL_Standort_64) && !subElementTable.Columns.Contains(AWL_Standort_64))
                    {
                        // A location missing from the selection list still gets its own column.
                        // That column is not in cleanupColumns, so it is never removed, even if
                        // nothing ends up counted in it.
                        Column = new DataColumn(AWL_Standort_64);
                        subElementTable.Columns.Add(Column);
                    }
                    // iteriere nach jedem Report über alle verfügbaren Zeilen in der Arbeitstabelle
                    // da ich NICHT weis, ob es für BetriebsmittelTypen vorhanden ist, muss ich auch später noch einmal über die Zellen iterieren.
                    // wenn es da die ENtsprechende Spalte nicht identifiziert werden kann, bleibt der schlichtweg bei der null.

                    foreach (DataRow bestehendeZeile in subElementTable.Rows)
                    {
                        // Only the first row whose caption equals the type is updated, because
                        // every path below ends in break. A duplicate type row therefore stays
                        // empty and is deleted later.
                        if (bestehendeZeile[0].ToString() == BetriebsmittelTyp)
                        {
                            // Spaltentitel
                            if (!subElementTable.Columns.Contains(AWL_Standort_64))
                            {
                                // gibt es nicht ... überspringen
                                break;
                            }
                            // benutzte Spalte wird nicht gelöscht
                            if (cleanupColumns.Keys.Contains(AWL_Standort_64))
                            {
                                // Marks this selection-list location as used, so its column
                                // survives the cleanup.
                                cleanupColumns.Remove(AWL_Standort_64);
                            }
                            // Akkumuliere Summen-Zeile (standard Excel Summe-Werte)
                            if (bestehendeZeile[AWL_Standort_64].ToString() != null &&
                                bestehendeZeile[AWL_Standort_64].ToString() != "")
                            {
                                int ergebnis = 0;
                                // Example: a cell holding "2" becomes "3", and the location sum
                                // and the overall sum each grow by 1. The row's own total cell is
                                // incremented separately and starts at 1 while it is still empty.
                                if (Int32.TryParse(bestehendeZeile[AWL_Standort_64].ToString(), out ergebnis))
                                {
                                    bestehendeZeile[AWL_Standort_64] = (ergebnis + 1).ToString();
                                    SummenZeileAdd(summenZeile, AWL_Standort_64, 1);
                                    SummenZeileAdd(summenZeile, summenZeileCaption, 1);
                                }
                                // Akkumuliere Gesamtsumme.
                                if (Int32.TryParse(bestehendeZeile[summenZeileCaption].ToString(), out ergebnis))
                                    bestehendeZeile[summenZeileCaption] = ergebnis + 1;
                                else
                                    bestehendeZeile[summenZeileCaption] = 1;
                                break;
                            }
                            else
                            {
                                // The first equipment of this type at this location starts the
                                // cell at "1". Worked example: pumps at locations A, A and B give
                                // the pump row A = "2", B = "1" and a total of 3, with summenZeile
                                // holding A = 2, B = 1 and TOTAL = 3.
                                bestehendeZeile[AWL_Standort_64] = "1";
                                SummenZeileAdd(summenZeile, AWL_Standort_64, 1);
                                SummenZeileAdd(summenZeile, summenZeileCaption, 1);
                                // Akkumuliere Gesamtsumme.
                                int ergebnis = 0;
                                if (Int32.TryParse(bestehendeZeile[summenZeileCaption].ToString(), out ergebnis))
                                    bestehendeZeile[summenZeileCaption] = ergebnis + 1;
                                else
                                    bestehendeZeile[summenZeileCaption] = 1;
                                // gehe zum nächstem Report
                                break;
                            }
                        }
                    }
                }
                // Drops the selection-list location columns that no counted equipment used.
                // Columns added during counting are not in this dictionary, so they stay.
                if (cleanupColumns.Count > 0)
                {
                    foreach (DataColumn toRemoveColumn in cleanupColumns.Values)
                    {
                        subElementTable.Columns.Remove(toRemoveColumn);
                    }
                }

                // Lösche Zeilen ohne Werte (außer der Gesamtzeile)
                List<DataRow> tobeDelRows = new List<DataRow>();
                // A row is deleted when every cell after the type caption is null or has empty
                // text. DBNull counts as empty because its text is empty.
                for (int z = 0; z < subElementTable.Rows.Count; z++)
                {
                    DataRow wayntoBeDelRow = subElementTable.Rows[z];
                    bool weg = true;
                    // iterieren über alle Zellen zwischen Start und Ende der AWL
                    for (int ze = 1; ze < wayntoBeDelRow.ItemArray.Length; ze++)
                    {
                        if (wayntoBeDelRow.ItemArray[ze] != null && wayntoBeDelRow.ItemArray[ze].ToString().Length > 0)
                        {
                            weg = false;
                            break;
                        }
                    }
                    // The total row is exempt, because its sums are written only after this step
                    // and it would otherwise always look empty. Equals is true only when the first
                    // cell holds that same caption text.
                    if (weg && !summenZeileCaption.Equals(wayntoBeDelRow.ItemArray[0]))
                    {
                        tobeDelRows.Add(wayntoBeDelRow);
                    }
                }

                // Rows are collected first and removed afterwards, so removals do not shift the
                // indexes of the loop above.
                foreach (DataRow dr in tobeDelRows)
                    subElementTable.Rows.Remove(dr);


                // Eintragen der Summen in Zeile
                foreach (DataColumn dc in subElementTable.Columns)
                {
                    // Copies each accumulated sum into the total row for columns that still exist.
                    // The TOTAL entry fills the total column with the overall count, and a
                    // location with no counts gets no sum.
                    if (summenZeile.ContainsKey(dc.ColumnName))
                        newRow[dc] = summenZeile[dc.ColumnName].ToString();
                }
            }

            return subElementTable;
        }

        /// <summary>
        /// Adds x to the running sum stored under n, creating the entry with value x on first use.
        /// For example, two calls with 1 for the same name leave 2.
        /// </summary>
        private void SummenZeileAdd(Dictionary<string, int> summenZeile, string n, int x)
        {
            int xn = x;
            if (summenZeile.Keys.Contains(n))
            {
                xn = summenZeile[n] + x;
                summenZeile.Remove(n);
            }
            summenZeile.Add(n, xn);
        }
        #endregion Übergabebericht

        #region Prüfgerätetabelle
        /// <summary>
        /// Erstellt die fertigen TTX_Prüfgerätetabelle Tabelle für das CI-Doc-Template Übergabeprotokoll, Zusammenfassen von Gerät, Typ, etc.
        /// </summary>
        /// <param name="testDeviceIDs">Zu betrachtende Prüfgeräte-IDs</param>
        /// <returns>TTX_Prüfgerätetabelle</returns>
        protected DataTable GetPrüfgeräteTable(List<int> testDeviceIDs)
        {
            // An empty ID list yields the empty export table, and a null list throws when Count is
            // read.
            DataTable prüfgeräte = CreateNewTable(MDTable.TT49_Export_Prüfgerät, DeviceID.ExportTable);

            if (testDeviceIDs.Count > 0)
            {
                foreach (int id in testDeviceIDs)
                {
                    Hashtable searchHashTable = new Hashtable();
                    searchHashTable.Add(MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät, id);
                    // Each ID is queried on its own with a single criterion. Repeated IDs in the
                    // list produce repeated rows, and an ID with no match adds nothing.
                    DataTable mDevicesTable = myIDB.GetDataFromTable(MDTable.T023_Prüfgerät, searchHashTable, DatabaseAlgebraID.ODER);

                    foreach (DataRow dr in mDevicesTable.Rows)
                    {
                        DataRow InsertingRow = prüfgeräte.NewRow();

                        // Values are copied as stored, DBNull included, without the text
                        // conversion the other exports here apply.
                        InsertingRow[MDColumn.TT49_Export_Prüfgerät_CC000_Hersteller] = dr[MDColumn.T023_Prüfgerät_C001_Hersteller];
                        InsertingRow[MDColumn.TT49_Export_Prüfgerät_CC001_Gerätetyp] = dr[MDColumn.T023_Prüfgerät_C002_Gerätetyp];
                        InsertingRow[MDColumn.TT49_Export_Prüfgerät_CC002_Seriennummer] = dr[MDColumn.T023_Prüfgerät_C004_Seriennummer];
                        InsertingRow[MDColumn.TT49_Export_Prüfgerät_CC003_Firmwareversion] = dr[MDColumn.T023_Prüfgerät_C005_Firmware];
                        InsertingRow[MDColumn.TT49_Export_Prüfgerät_CC004_DeviceID] = dr[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät];

                        prüfgeräte.Rows.Add(InsertingRow);
                    }
                }
            }
            return prüfgeräte;
        }
        #endregion Prüfgerätetabelle


        #region Prüfer
        /// <summary>
        /// Erstellt die fertigen TTX_Prüfertabelle Tabelle für das CI-Doc-Template Übergabeprotokoll
        /// </summary>
        /// <param name="prüfer">alle Prüfer im Export</param>
        /// <returns>TTX_Prüfertabelle</returns>
        protected DataTable GetPrüferTable(List<string> prüfer)
        {
            // Each tester name becomes one row, in list order. Duplicates are kept, and a null
            // list throws when Count is read.
            DataTable prüfgeräte = CreateNewTable(MDTable.TT48_Export_Prüfer, DeviceID.ExportTable);
            if (prüfer.Count > 0)
            {
                foreach (string pr in prüfer)
                {
                    DataRow InsertingRow = prüfgeräte.NewRow();

                    InsertingRow[MDColumn.TT48_Export_Prüfer_CC000_Text] = pr;

                    prüfgeräte.Rows.Add(InsertingRow);
                }
            }
            return prüfgeräte;
        }
        #endregion Prüfer

        #endregion Export

    }
}
