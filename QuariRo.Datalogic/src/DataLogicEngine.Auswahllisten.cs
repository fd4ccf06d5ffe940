/*
 * Reads selection lists and test sequences from the tables that myIDB returns and turns them into
 * data objects. GetAuswahlliste and GetAuswahllisten load header rows of T024 for a device and
 * attach the matching T025 entry rows by the header's database ID. GetSelectedItemTxt uses
 * GetAuswahlliste to read the text of the selected entry. GetPrüfsequenz starts from a sequence
 * row that has already been loaded and fetches its steps, then each step's measurement or report
 * data, through filtered queries. The two list methods report failures through the shared Error
 * and ErrorMessage members instead of throwing, and this file only ever sets them, never resets
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Returns one selection list for the given number and device. The object is created before
        /// the try, so callers always get an instance back. It is fully filled when a row is found,
        /// possibly half-filled when a conversion throws partway, and left as new otherwise.
        /// suspressException only silences the not-found message; caught exceptions still set
        /// Error.
        /// </summary>
        public IAuswahlliste GetAuswahlliste(AWLListe awlNummer, DeviceID device, bool suspressException = false)
        {
            IAuswahlliste awl = new Auswahlliste();
            {
                try
                {
                    // Both tables are fetched whole, and all filtering is done in memory with LINQ
                    // over their rows.
                    DataTable myTable_Auswahlliste = myIDB.GetTable(MDTable.T024_Auswahlliste, true);
                    DataTable myTable_AuswahllisteEintrag = myIDB.GetTable(MDTable.T025_AuswahllistenEintrag, true);

                    var EnumerableTable_Auswahlliste = myTable_Auswahlliste.AsEnumerable();
                    var EnumerableTable_AuswahllisteEintrag = myTable_AuswahllisteEintrag.AsEnumerable();
                    // A row matches on the device's name string and on the list number's integer
                    // value as text. For example, a number whose value is 7 must be stored as
                    // exactly "7"; "07" would not match. Deleted rows are skipped because reading
                    // their fields throws. The string casts throw InvalidCastException on DBNull
                    // or non-string cells, which ends in the catch below.
                    var query = from myRow in EnumerableTable_Auswahlliste
                                where myRow.RowState != DataRowState.Deleted
                                && (string)myRow[MDColumn.T024_Auswahlliste_C011_DeviceId] == device.ToString()
                                && (string)myRow[MDColumn.T024_Auswahlliste_C001_IdentNummer] == ((int)awlNummer).ToString()
                                select myRow;
                    // Only a unique device-specific match is used directly; zero or several
                    // matches fall through to the looser search in the else branch. The query is
                    // deferred, so Count() runs it once and the foreach runs it again.
                    if (query.Count() == 1)
                    {
                        // The single row is read, and the method returns from inside the loop.
                        foreach (DataRow myRow in query)
                        {                            
                            // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on
                            // DBNull, so every numeric and flag column must be filled, while the
                            // text columns turn DBNull into an empty string through ToString.
                            awl.DatabaseID = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]);
                            awl.ID = myRow[MDColumn.T024_Auswahlliste_C001_IdentNummer].ToString();
                            awl.TXT = myRow[MDColumn.T024_Auswahlliste_C002_Text].ToString();
                            awl.Info = myRow[MDColumn.T024_Auswahlliste_C003_Info].ToString();
                            awl.Count = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C004_Count]);
                            awl.MaxItem = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C005_Max]);
                            awl.IDSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C006_IDSize]);
                            awl.TXTSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C007_TXTSize]);
                            awl.SelectedIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C008_Selected]);
                            awl.DefaultIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C009_Default]);
                            awl.Editable = Convert.ToBoolean(myRow[MDColumn.T024_Auswahlliste_C010_Änderbar]);
                            // Enum.Parse accepts either the member name or its numeric text.
                            // ToString then stores the name form, or the number if it is not a
                            // defined member. Unknown text throws and ends in the catch.
                            awl.DeviceId = Enum.Parse(typeof(DeviceID), myRow[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString()).ToString();

                            // Entries belong to the list through their C003 column, which holds
                            // the list's database ID. The (int) cast is an unbox, so that column
                            // must hold Int32 values; any other type throws InvalidCastException.
                            var query2 = from m in EnumerableTable_AuswahllisteEintrag
                                         where (m.RowState != DataRowState.Deleted) && (int)m[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste] == awl.DatabaseID
                                         select new
                                         {
                                             ID = Convert.ToInt32(m[MDColumn.T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag]),
                                             IDENT = (string)m[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer],
                                             TEXT = (string)m[MDColumn.T025_AuswahllistenEintrag_C002_Text],
                                             AWL_ID = Convert.ToInt32(m[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste])
                                         };
                            // Entries are appended in table order without sorting, and
                            // GetSelectedItemTxt indexes into exactly this order with
                            // SelectedIndex.
                            foreach (var m in query2)
                            {
                                AWLEintrag awlEintrag = new AWLEintrag();
                                awlEintrag.DatabaseID = m.ID;
                                awlEintrag.ID = m.IDENT;
                                awlEintrag.TXT = m.TEXT;
                                awlEintrag.DatabaseALWID = m.AWL_ID;
                                awl.AWLEinträgeAL.Add(awlEintrag);
                            }
                            return awl;
                        }
                    }
                    else
                    {
                        // This fallback query has no device condition, so it can pick
                        // up a row belonging to another device.
                        string key = ((int)awlNummer).ToString();
                        // The key uses the same integer text as the first query. This branch also
                        // covers the case of several rows for the device.
                        query = from m in EnumerableTable_Auswahlliste
                                where m.RowState != DataRowState.Deleted
                                && (string)m[MDColumn.T024_Auswahlliste_C001_IdentNummer] == key
                                select m;
                    }
                    // This check is only reached after the fallback, because the unique-match
                    // branch has already returned. The first non-deleted row with the number, in
                    // table order, is used.
                    if (query.Count() > 0)
                    {
                        foreach (DataRow myRow in query)
                        {
                            awl.DatabaseID = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]);
                            awl.ID = myRow[MDColumn.T024_Auswahlliste_C001_IdentNummer].ToString();
                            awl.TXT = myRow[MDColumn.T024_Auswahlliste_C002_Text].ToString();
                            awl.Info = myRow[MDColumn.T024_Auswahlliste_C003_Info].ToString();
                            awl.Count = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C004_Count]);
                            awl.MaxItem = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C005_Max]);
                            awl.IDSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C006_IDSize]);
                            awl.TXTSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C007_TXTSize]);
                            awl.SelectedIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C008_Selected]);
                            awl.DefaultIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C009_Default]);
                            awl.Editable = Convert.ToBoolean(myRow[MDColumn.T024_Auswahlliste_C010_Änderbar]);
                            awl.DeviceId = Enum.Parse(typeof(DeviceID), myRow[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString()).ToString();

                            // Reassigning query here does not disturb the running foreach, which
                            // keeps the enumerator it started with, and the method returns after
                            // this first row anyway. Unlike the projection above, entry text is
                            // read with ToString, so DBNull text becomes an empty string here
                            // instead of throwing.
                            query = from myRow2 in EnumerableTable_AuswahllisteEintrag
                                         where (myRow2.RowState != DataRowState.Deleted) && (int)myRow2[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste] == awl.DatabaseID
                                         select myRow2;

                            foreach (DataRow myRow2 in query)
                            {
                                AWLEintrag awlEintrag = new AWLEintrag();
                                awlEintrag.DatabaseID = Convert.ToInt32(myRow2[MDColumn.T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag]);
                                awlEintrag.ID = myRow2[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer].ToString();
                                awlEintrag.TXT = myRow2[MDColumn.T025_AuswahllistenEintrag_C002_Text].ToString();
                                awlEintrag.DatabaseALWID = Convert.ToInt32(myRow2[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste]);
                                awl.AWLEinträgeAL.Add(awlEintrag);
                            }
                            return awl;
                        }
                    }
                    // Reached only when neither search found a row.
                    log.DebugFormat("Auswahlliste {0} {1} NICHT gefunden", (int)awlNummer, awlNummer.ToString(), awl.DeviceId);

                    // With suspressException true, the not-found case leaves Error untouched, and
                    // only the debug log entry remains.
                    if (!suspressException)
                    {
                        Error = true;
                        // The first placeholder receives the number, a space and the enum member
                        // name; the second receives the device name.
                        ErrorMessage = string.Format(QuariRo.Datalogic.Properties.Resources.THE_SELECTION_LIST_0_OF_THE_TEST_DEVICE_0_COULDNT_BE_FOUND,
                                                     (int)awlNummer + " " + awlNummer.ToString(),
                                                     device.ToString());
                    }
                }
                catch (Exception MyExc)
                {
                    Error = true;
                    ErrorMessage = MyExc.Message;
                }
                // Reached after a not-found result or a caught exception; the returned object
                // carries whatever fields were set before that point.
                return awl;
            }
        }

        /// <summary>
        /// Collects every list of one device together with its entries. Lists are added one at a
        /// time, so an exception partway returns the lists completed before it, and Error and
        /// ErrorMessage describe the failure. An empty result without Error means the device has no
        /// list rows.
        /// </summary>
        public List<Auswahlliste> GetAuswahllisten(DeviceID device, bool suspressException = false)
        {
            var result = new List<Auswahlliste>();

            try
            {
                DataTable myTable_Auswahlliste = myIDB.GetTable(MDTable.T024_Auswahlliste, true);
                DataTable myTable_AuswahllisteEintrag = myIDB.GetTable(MDTable.T025_AuswahllistenEintrag, true);

                var EnumerableTable_Auswahlliste = myTable_Auswahlliste.AsEnumerable();
                var EnumerableTable_AuswahllisteEintrag = myTable_AuswahllisteEintrag.AsEnumerable();
                // Uses the same device filter as GetAuswahlliste but without the number condition,
                // and there is no fallback to rows of other devices.
                var query = from myRow in EnumerableTable_Auswahlliste
                            where myRow.RowState != DataRowState.Deleted
                            && (string)myRow[MDColumn.T024_Auswahlliste_C011_DeviceId] == device.ToString()
                            select myRow;

                foreach (DataRow myRow in query)
                {
                    var awl = new Auswahlliste();
                    awl.DatabaseID = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]);
                    awl.ID = myRow[MDColumn.T024_Auswahlliste_C001_IdentNummer].ToString();
                    awl.TXT = myRow[MDColumn.T024_Auswahlliste_C002_Text].ToString();
                    awl.Info = myRow[MDColumn.T024_Auswahlliste_C003_Info].ToString();
                    awl.Count = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C004_Count]);
                    awl.MaxItem = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C005_Max]);
                    awl.IDSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C006_IDSize]);
                    awl.TXTSize = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C007_TXTSize]);
                    awl.SelectedIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C008_Selected]);
                    awl.DefaultIndex = Convert.ToInt32(myRow[MDColumn.T024_Auswahlliste_C009_Default]);
                    awl.Editable = Convert.ToBoolean(myRow[MDColumn.T024_Auswahlliste_C010_Änderbar]);
                    awl.DeviceId = Enum.Parse(typeof(DeviceID), myRow[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString()).ToString();

                    // The entry query is deferred and runs in the foreach below, so a bad cell
                    // throws there and stops all remaining lists.
                    var query2 = from m in EnumerableTable_AuswahllisteEintrag
                                 where (m.RowState != DataRowState.Deleted) && (int)m[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste] == awl.DatabaseID
                                 select new
                                 {
                                     ID = Convert.ToInt32(m[MDColumn.T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag]),
                                     IDENT = (string)m[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer],
                                     TEXT = (string)m[MDColumn.T025_AuswahllistenEintrag_C002_Text],
                                     AWL_ID = Convert.ToInt32(m[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste])
                                 };
                    foreach (var m in query2)
                    {
                        AWLEintrag awlEintrag = new AWLEintrag();
                        awlEintrag.DatabaseID = m.ID;
                        awlEintrag.ID = m.IDENT;
                        awlEintrag.TXT = m.TEXT;
                        awlEintrag.DatabaseALWID = m.AWL_ID;
                        awl.AWLEinträgeAL.Add(awlEintrag);
                    }
                    // A list is added only after all its entries have loaded, so a failure in its
                    // entries leaves it out of the result.
                    result.Add(awl);
                }                
            }
            catch (Exception MyExc)
            {
                Error = true;
                ErrorMessage = MyExc.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds a test sequence from an already fetched T036 row and loads its steps. There is no
        /// try/catch, so conversion and cast errors propagate to the caller and no Error flag is
        /// set.
        /// </summary>
        protected Prüfsequenz GetPrüfsequenz(DataRow prüfsequenzDR)
        {
            Prüfsequenz pSequenz = new Prüfsequenz();
            pSequenz.DatabaseID = Convert.ToInt32(prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C000_ID_Sequence]);
            pSequenz.Identnummer = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C001_Identnummer].ToString();
            pSequenz.Text = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C002_Text].ToString();
            // The test-device column holds the enum's integer value and is cast directly;
            // undefined values still cast without error.
            pSequenz.DeviceID = (DeviceID)Convert.ToInt32(prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C003_ID_Testdevice]);
            pSequenz.VID = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C004_VID].ToString();
            pSequenz.PID = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C005_PID].ToString();
            pSequenz.OrderNumber = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C006_Bestellnummer].ToString();
            pSequenz.MinimumFirmware = prüfsequenzDR[MDColumn.T036_Prüfsequenzen_C007_MinimumFirmware].ToString();

            log.Debug("DatabaseID: " + pSequenz.DatabaseID.ToString());
            log.Debug("Identnummer: " + pSequenz.Identnummer);
            log.Debug("Text: " + pSequenz.Text);
            /* Suche Prüfschritte zur Sequenz */
            System.Collections.Hashtable myFilter = new System.Collections.Hashtable();
            // The link table T037 is filtered by the sequence's database ID, and each resulting
            // row names one step and its type.
            myFilter.Add(MDColumn.T037_LT_Prüfschritte_C000_ID_Sequence, pSequenz.DatabaseID);
            DataTable dtPrüfschritte = myIDB.GetDataFromTable(MDTable.T037_LT_Prüfschritte, myFilter, DatabaseAlgebraID.AND);

            log.Debug("Anzahl der Prüfschritte: " + dtPrüfschritte.Rows.Count.ToString());

            foreach (DataRow PschrittDR in dtPrüfschritte.Rows)
            {
                int ID_Prüfschritt = Convert.ToInt32(PschrittDR[MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt]);
                // Only Measurement and ReportDevice are handled below. A step of any other type
                // stays null and is dropped at the end.
                ObjektTypes Prüfschrittart = (ObjektTypes)Convert.ToInt32(PschrittDR[MDColumn.T037_LT_Prüfschritte_C002_ID_PrüfschrittTyp]);
                Objekt prüfschritt = null;
                /* Messung */
                if (Prüfschrittart == ObjektTypes.Measurement)
                {
                    // T038 rows are filtered and read with the T014 column constants, keyed by the
                    // step ID.
                    myFilter = new System.Collections.Hashtable();
                    myFilter.Add(MDColumn.T014_Messung_C000_ID_Messung, ID_Prüfschritt);
                    DataTable dtPSM = myIDB.GetDataFromTable(MDTable.T038_PrüfschrittMessung, myFilter, DatabaseAlgebraID.AND);
                    // Each row creates a new Messung and overwrites prüfschritt, so with several
                    // rows only the last one is added. With no rows, the step stays null and is
                    // skipped.
                    foreach (DataRow dtPSM_DR in dtPSM.Rows)
                    {
                        prüfschritt = new Messung();
                        prüfschritt.DatabaseID = Convert.ToInt32(dtPSM_DR[MDColumn.T014_Messung_C000_ID_Messung]);
                        prüfschritt.Identnummer = dtPSM_DR[MDColumn.T014_Messung_C001_IdentNummer].ToString();
                        prüfschritt.Text = dtPSM_DR[MDColumn.T014_Messung_C002_Text].ToString();
                        ((Messung)prüfschritt).Messart = dtPSM_DR[MDColumn.T014_Messung_C004_Typ].ToString();
                        MessartID m = (MessartID)Convert.ToInt32(dtPSM_DR[MDColumn.T014_Messung_C003_ID_Typ]);
                        ((Messung)prüfschritt).MessartID = m;
                        log.Debug("Prüfschritt-Messung: " + prüfschritt.Text);
                        /* Paramter und Konfigurationsliste */
                        System.Collections.Hashtable PSM_Table_Filter = new System.Collections.Hashtable();
                        // Parameter and result rows are looked up by the step ID in the link-table
                        // column C001, and the same filter is reused for T040.
                        PSM_Table_Filter.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, ID_Prüfschritt);
                        DataTable PSM_Param_Table = myIDB.GetDataFromTable(MDTable.T039_PrüfschrittParameter, PSM_Table_Filter, DatabaseAlgebraID.AND);
                        foreach (DataRow PSM_Param_DR in PSM_Param_Table.Rows)
                        {
                            Parameter Param = new Parameter();
                            Param.Value = PSM_Param_DR[MDColumn.T016_Parameter_C003_Parameter].ToString();
                            Param.Selectionlist = PSM_Param_DR[MDColumn.T016_Parameter_C001_Auswahlliste].ToString();
                            // The type ID is converted from text, so an empty or non-numeric cell
                            // throws FormatException out of this method.
                            Param.SelectionlistTypeID = (AWLListe)Convert.ToInt32(PSM_Param_DR[MDColumn.T016_Parameter_C002_AuswahllisteTypeID].ToString());
                            ((Messung)prüfschritt).ParameterList.Add(Param);
                        }
                        /* Ergebnisse */
                        DataTable PSM_Result_Table = myIDB.GetDataFromTable(MDTable.T040_PrüfschrittResult, PSM_Table_Filter, DatabaseAlgebraID.AND);
                        foreach (DataRow PSM_Result_DR in PSM_Result_Table.Rows)
                        {
                            Messwert Result = new Messwert();
                            Result.Variable = PSM_Result_DR[MDColumn.T015_Messwert_C002_Variable].ToString();
                            Result.VariableID = (MessGrößenID)Convert.ToInt32(PSM_Result_DR[MDColumn.T015_Messwert_C001_ID_Variable]);
                            Result.Value = PSM_Result_DR[MDColumn.T015_Messwert_C003_Wert].ToString();
                            Result.Unit = PSM_Result_DR[MDColumn.T015_Messwert_C004_Einheit].ToString();
                            Result.Lowerlimit = PSM_Result_DR[MDColumn.T015_Messwert_C005_UntererGrenzwert].ToString();
                            Result.Upperlimit = PSM_Result_DR[MDColumn.T015_Messwert_C006_ObererGrenzwert].ToString();
                            Result.LowerToleranz = PSM_Result_DR[MDColumn.T015_Messwert_C007_UntereToleranz].ToString();
                            Result.UpperToleranz = PSM_Result_DR[MDColumn.T015_Messwert_C008_ObereToleranz].ToString();
                            Result.Sollwert = PSM_Result_DR[MDColumn.T015_Messwert_C009_Sollwert].ToString();
                            // Convert.ToBoolean accepts a bool, a number (non-zero is true) or
                            // "True"/"False" text; DBNull throws InvalidCastException.
                            Result.Erfolgreich = Convert.ToBoolean(PSM_Result_DR[MDColumn.T015_Messwert_C010_Erfolgreich]);
                            ((Messung)prüfschritt).Add(Result);
                        }
                    }
                }
                else if (Prüfschrittart == ObjektTypes.ReportDevice)
                {
                    System.Collections.Hashtable PSM_Table_Filter = new System.Collections.Hashtable();
                    PSM_Table_Filter.Add(MDColumn.T034_ReportDevice_C000_ID_DeviceReports, ID_Prüfschritt);
                    DataTable PSM_Result_Table = myIDB.GetDataFromTable(MDTable.T041_PrüfschrittReport, PSM_Table_Filter, DatabaseAlgebraID.AND);
                    // Unlike the measurement branch, the report object is created before the loop.
                    // It is therefore added even when T041 returns no row, with default fields,
                    // and with several rows the last row's values win.
                    prüfschritt = new ReportDevice();
                    foreach (DataRow PSM_Result_DR in PSM_Result_Table.Rows)
                    {
                        prüfschritt.DatabaseID = Convert.ToInt32(PSM_Result_DR[MDColumn.T034_ReportDevice_C000_ID_DeviceReports].ToString());
                        prüfschritt.Identnummer = PSM_Result_DR[MDColumn.T034_ReportDevice_C001_IdentNummer].ToString();
                        prüfschritt.Text = PSM_Result_DR[MDColumn.T034_ReportDevice_C002_Text].ToString();
                        ((ReportDevice)prüfschritt).ReportType = PSM_Result_DR[MDColumn.T034_ReportDevice_C003_Type].ToString();
                        ((ReportDevice)prüfschritt).ReportTypeID = (ReportTypes)Convert.ToInt32(PSM_Result_DR[MDColumn.T034_ReportDevice_C004_TypeID].ToString());
                        log.Debug("Prüfschritt-Report: " + prüfschritt.Text);
                    }
                }
                // Steps keep the order of the T037 rows as returned.
                if (prüfschritt != null) pSequenz.Prüfschritte.Add(prüfschritt);

            }
            return pSequenz;
        }

        /// <summary>
        /// Returns the text of the list's selected entry, or alternativString when the index falls
        /// outside the entries. For example, SelectedIndex 2 with three entries gives the third
        /// entry's TXT, while -1 or 3 gives alternativString. With no entries, no index passes the
        /// check. Because GetAuswahlliste is called with suspressException false, a missing list
        /// also sets Error and ErrorMessage.
        /// </summary>
        private string GetSelectedItemTxt(AWLListe awl, string alternativString, DeviceID device)
        {
            string returnValue = alternativString;
            IAuswahlliste auswahlliste = GetAuswahlliste(awl, device);
            if (auswahlliste.SelectedIndex >= 0 && auswahlliste.SelectedIndex < auswahlliste.AWLEinträgeAL.Count)
                returnValue = ((AWLEintrag)auswahlliste.AWLEinträgeAL[auswahlliste.SelectedIndex]).TXT;
            return returnValue;
        }
    }
}
