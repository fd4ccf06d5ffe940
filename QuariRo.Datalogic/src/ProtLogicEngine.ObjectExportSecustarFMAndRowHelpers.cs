/*
 * Builds a flat export table of measurement results per object, and provides helpers that walk the
 * object link table. GetMesswerteObjekteExportSecustarFM calls GetObjectLT to collect the link
 * rows below a start object. For each distinct object that is neither a measurement nor a report
 * device, it loads that object's measurements and writes the values of five measurement kinds into
 * one row through AddValueIntoRow. GetAllObjectsFromObjectLT filters such a link table by child
 * type and loads the full records, which GetAlleMessungen and GetAlleReportDevice turn into
 * objects. GetColumsName maps a conductor and a measurement kind to a column of a separate TT22
 * export table. The long loops check ThreadStop and throw to cancel.
 */
using System;
using System.Collections;
using System.Data;
using log4net;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        #region Secutar FM

        /// <summary>
        /// Returns one export row per distinct object found under databaseID/selectedType, with a
        /// running number, ident, text, type, up to five stacked measurement columns and a pass
        /// flag; the result is a copy of the table built here.
        /// </summary>
        protected DataTable GetMesswerteObjekteExportSecustarFM(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            // Running number for output rows. It grows only when a row is actually added, so the
            // numbers stay contiguous (1, 2, 3…) even when link rows are skipped as duplicates,
            // nulls or leaves.
            int nr = 1;
            // Prefill datatables
            DataTable dtExport = CreateNewTable(MDTable.TT26_Export_Messwerte_Objekte_Minitest, DeviceID.FMXX);

            // Alle Childs aus ObjLT holen
            DataTable dtObjLtTable = null;
            // Passing null makes GetObjectLT run its first-pass query for the start object before
            // it appends all descendants into the same table.
            dtObjLtTable = GetObjectLT(databaseID, selectedType, dtObjLtTable);

            // Wenn Gruppe wird Gruppe auf der ersten Zeile mitgeholt
            if(selectedType == ObjektTypes.Gruppe)
            {
                // The row is inserted at index 0 before the loop starts, so it is counted in
                // prgMax and handled first; whether it yields an export row depends on what
                // GetObject returns for ID 0 and type 0.
                DataRow gruppenZeile = dtObjLtTable.NewRow();
                gruppenZeile[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                gruppenZeile[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                dtObjLtTable.Rows.InsertAt(gruppenZeile, 0); 
            }

            // Holds {DatabaseID, Type} string pairs of objects already exported, so the same
            // object listed more than once in the link table produces only one row, and the first
            // occurrence wins. The lookup is a linear scan, so the cost grows quadratically with
            // the number of distinct objects.
            ArrayList progressList = new ArrayList();
            // Counts every link row, including the ones that are later skipped, because progress
            // is reported once per link row.
            int prgMax = dtObjLtTable.Rows.Count;
            int prgVal = 1;
            foreach (DataRow row in dtObjLtTable.Rows)
            {
                // Cancellation is checked once per link row here and again once per measurement
                // inside the inner loop.
                if (ThreadStop)
                {
                    throw new Exception(Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                bool alreadyExists = false;
                // Child ID and type are read from the link row. A null result is not exported, but
                // it still advances progress.
                Objekt obj = GetObject(Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                // Measurements and report devices are leaf records; only the objects that own them
                // get an export row.
                if (obj != null && obj.Type != ObjektTypes.Measurement && obj.Type != ObjektTypes.ReportDevice)
                {
                    foreach (string[] item in progressList)
                    {
                        // Both the ID and the type must match, because the same numeric ID can
                        // occur under different object types.
                        if (item[0] == obj.DatabaseID.ToString() && item[1] == obj.Type.ToString())
                        {
                            alreadyExists = true;
                            break;
                        }
                    }

                    if (!alreadyExists)
                    {
                        // All measurements of this object are loaded; each one is scanned for both
                        // the pass state and the column values.
                        Messung[] messungen = GetMessungenByObjekt(obj.DatabaseID, obj.Type);
                        DataRow dataRow = dtExport.NewRow();
                        dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC000_Nr] = nr.ToString();
                        dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC001_Ident] = obj.Identnummer.ToString();
                        dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC002_Text] = obj.Text.ToString();
                        dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC003_ObjArt] = obj.Type.ToString();
                        // Starts true, so an object with no measurements at all is exported as
                        // passed (YES).
                        bool bestanden = true;
                        foreach (Messung mess in messungen)
                        {
                            // Evaluated before the kind checks, so every measurement affects the
                            // pass flag, including kinds that have no column in this export.
                            bestanden = bestanden && mess.Erfolgreich;
                            if (ThreadStop)
                            {
                                throw new Exception(Datalogic.Properties.Resources.CANCELED_BY_USER);
                            }

                            // The MessartID values are compared as ints. Only five kinds are
                            // mapped to columns and any other kind is ignored. With append = true,
                            // several measurements of one kind stack in one cell: values "1.2"
                            // then "3.4" give "1.2\n3.4", while an empty value leaves the cell
                            // unchanged.
                            if ((int)mess.MessartID == (int)QuariRo.Contracts.Enums.MessartID.GMBG3000_Riso_Doppelspitze)
                            {
                                string tmp = Messwert.GetMesswert(mess, MessGrößenID.GMBG3000_RISO);
                                AddValueIntoRow(dataRow, MDColumn.TT26_Export_Messwerte_OBJ_CC004_RSL_Dose, tmp, true);
                            }
                            else if ((int)mess.MessartID == (int)QuariRo.Contracts.Enums.MessartID.GMBG3001_Riso_Fixspitze)
                            {
                                string tmp = Messwert.GetMesswert(mess, MessGrößenID.GMBG3001_RISO);
                                AddValueIntoRow(dataRow, MDColumn.TT26_Export_Messwerte_OBJ_CC005_RSL_Fest, tmp, true);
                            }
                            else if ((int)mess.MessartID == (int)QuariRo.Contracts.Enums.MessartID.GMBG3002_Uiso)
                            {
                                string tmp = Messwert.GetMesswert(mess, MessGrößenID.GMBG3002_UISO);
                                AddValueIntoRow(dataRow, MDColumn.TT26_Export_Messwerte_OBJ_CC006_RISO, tmp, true);
                            }
                            else if ((int)mess.MessartID == (int)QuariRo.Contracts.Enums.MessartID.GMBG3004_Ib)
                            {
                                string tmp = Messwert.GetMesswert(mess, MessGrößenID.GMBG3004_IB);
                                AddValueIntoRow(dataRow, MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB, tmp, true);
                            }
                            else if ((int)mess.MessartID == (int)QuariRo.Contracts.Enums.MessartID.GMBG3003_Idiff)
                            {
                                string tmp = Messwert.GetMesswert(mess, MessGrößenID.GMBG3003_IDIFF);
                                AddValueIntoRow(dataRow, MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID, tmp, true);
                            }
                        }

                        // The pass flag is written as the localized YES/NO resource text, not as a
                        // bool.
                        if (bestanden)
                        {
                            dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Datalogic.Properties.Resources.YES;
                        }
                        else
                        {
                            dataRow[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Datalogic.Properties.Resources.NO;
                        }

                        nr++;
                        // The pair is recorded only after the row is fully built, just before it
                        // is added.
                        progressList.Add(new string[] { obj.DatabaseID.ToString(), obj.Type.ToString() });
                        dtExport.Rows.Add(dataRow);
                    }
                }

                // Reported for every link row, whether it was exported, skipped or a duplicate, so
                // the value reaches prgMax at the end.
                if (progress != null)
                {
                    progress.Report(new ProgressInfo(prgMax, prgVal++, Datalogic.Properties.Resources.EXPORT_DATA));
                }
            }

            // The caller receives a separate DataTable with the same schema and rows, not dtExport
            // itself.
            return dtExport.Copy();
            
        }
        #endregion

        #region Common

        /// <summary>
        /// Maps a measurement kind, a measured quantity and a conductor pair to a TT22 export
        /// column name, returning an empty string when no branch matches. messgrößeID is checked
        /// only for GMBG3139, where ZSIK and ZLPE select different column sets. Example: GMBG3352
        /// with AWL_LEITER_L2N gives CC049_UISO_L2N.
        /// </summary>
        protected string GetColumsName(Leiter leiter, MessartID messartID, MessGrößenID messgrößeID)
        {
            string colname = string.Empty;

            // For the Us average, any conductor not listed below falls back to the ULPE column, so
            // this branch always yields a name.
            if (messartID == QuariRo.Contracts.Enums.MessartID.GMBG3136_Us_Mittel_als_Text)
            {
                if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L2)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC062_U_L1L2;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC064_U_L1L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC063_U_L2L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC059_U_L1N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC055_U_L1PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC060_U_L2N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC056_U_L2PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC061_U_L3N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC057_U_L3PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_NPE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC058_U_NPE;
                }
                else
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC066_ULPE;
                }
            }
            else if (messartID == QuariRo.Contracts.Enums.MessartID.GMBG3352_Uiso_Mittel_als_Text)
            {
                if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L2)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC051_UISO_L1L2;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC053_UISO_L1L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC048_UISO_L1N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC044_UISO_L1PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC052_UISO_L2L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC049_UISO_L2N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC045_UISO_L2PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC050_UISO_L3N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC046_UISO_L3PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_NPE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC047_UISO_NPE;
                }
            }
            else if (messartID == QuariRo.Contracts.Enums.MessartID.GMBG3129_Riso_Mittel_als_Text)
            {
                if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L2)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC041_RISO_L1L2;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC043_RISO_L1L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC038_RISO_L1N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC034_RISO_L1PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC042_RISO_L2L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC039_RISO_L2N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC035_RISO_L2PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC040_RISO_L3N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC036_RISO_L3PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_NPE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC037_RISO_NPE;
                }
            }
            else if (messartID == QuariRo.Contracts.Enums.MessartID.GMBG3139_ZsWird_Impedanzmessung_FI && messgrößeID == MessGrößenID.GMBG3139_ZSIK)
            {
                if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L2)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC023_ZLPE_IK_L1L2;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC027_ZLPE_IK_L1L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC017_ZLPE_IK_L1N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC011_ZLPE_IK_L1PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC025_ZLPE_IK_L2L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC019_ZLPE_IK_L2N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC013_ZLPE_IK_L2PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC021_ZLPE_IK_L3N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC015_ZLPE_IK_L3PE;
                }
                else
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC009_ZLPE_IK;
                }
            }
            else if (messartID == QuariRo.Contracts.Enums.MessartID.GMBG3139_ZsWird_Impedanzmessung_FI && messgrößeID == MessGrößenID.GMBG3139_ZLPE)
            {
                if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L2)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC024_ZLPE_ZLPE_L1L2;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC028_ZLPE_ZLPE_L1L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC018_ZLPE_ZLPE_L1N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L1PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC012_ZLPE_ZLPE_L1PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2L3)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC026_ZLPE_ZLPE_L2L3;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC020_ZLPE_ZLPE_L2N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L2PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC014_ZLPE_ZLPE_L2PE;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3N)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC022_ZLPE_ZLPE_L3N;
                }
                else if (leiter == QuariRo.Contracts.Enums.Leiter.AWL_LEITER_L3PE)
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC016_ZLPE_ZLPE_L3PE;
                }
                else
                {
                    colname = MDColumn.TT22_Export_Messwerte_OBJ_CC010_ZLPE_ZLPE;
                }
            }

            return colname;
        }

        /// <summary>
        /// Always writes the existing text, a newline and then the value, even when the cell or the
        /// value is empty; an empty cell (DBNull gives "") therefore becomes "\nvalue". Errors are
        /// logged and swallowed, leaving the row as it was.
        /// </summary>
        protected void AddValueIntoRowWithEmptyLines(DataRow dataRow, string column, string value, bool append)
        {
            try
            {
                dataRow[column] = dataRow[column].ToString() + "\n" + value;
            }
            catch (ArgumentException ae)
            {
                ProtLogicEngine.log.Error(ae);
            }
            catch (Exception ex)
            {
                ProtLogicEngine.log.Error(ex);
            }
        }

        /// <summary>
        /// Writes a string value, either replacing the cell or, when append is true and the cell
        /// already has text, joining with a newline. An empty value is ignored entirely, so
        /// existing content is kept.
        /// </summary>
        protected void AddValueIntoRow(DataRow dataRow, string column, string value, bool append = false)
        {
            try
            {
                // A DBNull cell turns into "" here, so an unset cell takes the first appended
                // value without a leading newline.
                string currentVal = dataRow[column].ToString();
                if (value != string.Empty)
                {
                    if (currentVal == null || currentVal == "" || !append)
                    {
                        dataRow[column] = value;
                    }
                    else
                    {
                        dataRow[column] = currentVal + "\n" + value;
                    }
                }
            }
            catch (ArgumentException ae)
            {
                ProtLogicEngine.log.Error(ae);
            }
            catch (Exception ex)
            {
                ProtLogicEngine.log.Error(ex);
            }
        }

        /// <summary>
        /// Overload for flags: the bool is assigned directly with no append logic, and failures are
        /// logged and swallowed as above.
        /// </summary>
        protected void AddValueIntoRow(DataRow dataRow, string column, bool value)
        {
            try
            {
                dataRow[column] = value;
            }
            catch (ArgumentException ae)
            {
                ProtLogicEngine.log.Error(ae);
            }
            catch (Exception ex)
            {
                ProtLogicEngine.log.Error(ex);
            }
        }

        /// <summary>
        /// Collects link rows depth-first into one shared table. On the first call (zielTabelle
        /// null) it loads the rows where the start object is the child, then appends each child row
        /// followed directly by that child's own descendants (pre-order). Recursive calls pass the
        /// same table, so every level adds to it, and the filled table is returned.
        /// </summary>
        protected DataTable GetObjectLT(int databaseID, ObjektTypes type, DataTable zielTabelle)
        {
            // Erster Durchlauf
            if (zielTabelle == null)
            {
                Hashtable where = new Hashtable();
                where.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, databaseID);
                where.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)type);

                // The first pass queries by child ID and child type, so it returns the start
                // object's own link rows.
                zielTabelle = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, where, DatabaseAlgebraID.AND);

                // Erste Zeile löschen da das Element sich selbst enthält
                if (zielTabelle.Rows.Count > 1)
                {
                    // Row 0 is removed only when there is more than one row. With exactly one row
                    // it stays; with three, the two later rows remain.
                    zielTabelle.Rows.RemoveAt(0);
                }
            }

            // Direct children only; the recursion below reaches deeper levels.
            DataTable tmpChildTable = GetChildObjects(databaseID, type);
            foreach (DataRow row in tmpChildTable.Rows)
            {
                if (ThreadStop)
                {
                    throw new Exception(Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                // Both tables come from T019_LT_Objects, so copying by column name keeps the
                // schemas aligned.
                DataRow tmpRow = zielTabelle.NewRow();

                foreach (DataColumn column in tmpChildTable.Columns)
                {
                    tmpRow[column.ColumnName] = row[column.ColumnName];
                }

                zielTabelle.Rows.Add(tmpRow);

                // Only rows flagged HasChilds cause a recursive call, using the child's ID and
                // type as the new parent.
                bool hasChilds = Convert.ToBoolean(row[MDColumn.T019_LT_Objects_C008_HasChilds]);
                if (hasChilds)
                {
                    int childID = Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]);
                    ObjektTypes childType = (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]);
                    GetObjectLT(childID, childType, zielTabelle);
                }
            }

            return zielTabelle;
        }

        /// <summary>
        /// Returns the raw T019 link rows whose parent ID and parent type match, that is, the
        /// direct children of the given object.
        /// </summary>
        protected DataTable GetChildObjects(int databaseID, ObjektTypes type)
        {
            Hashtable where = new Hashtable();
            where.Add(MDColumn.T019_LT_Objects_C000_ID_ObjParent, databaseID);
            where.Add(MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)type);

            DataTable result = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, where, DatabaseAlgebraID.AND); 

            return result;
        }

        /// <summary>
        /// Loads the direct children of one child type from that type's own table and turns each
        /// row into an Objekt via GetObject. The parent filter uses the T001_Kunde parent column
        /// names for whatever table childType maps to, and the first column of each row is read as
        /// the record ID.
        /// </summary>
        protected Objekt[] GetChildObjects(int databaseID, ObjektTypes parentType, ObjektTypes childType) 
        {
            Objekt[] result = null;
            Hashtable where = new Hashtable();
            where.Add(MDColumn.T001_Kunde_C025_ID_ParentObj, databaseID);
            where.Add(MDColumn.T001_Kunde_C026_ID_ParentObjType, (int)parentType);

            DataTable tmpTable = myIDB.GetDataFromTable(GetTableNameFromType(childType), where, DatabaseAlgebraID.AND);

            result = new Objekt[tmpTable.Rows.Count];
            for (int i = 0; i < tmpTable.Rows.Count; i++)
            {
                int tmpID = Convert.ToInt32(tmpTable.Rows[i][0]);
                result[i] = GetObject(tmpID, childType);
            }

            return result;
        }

        /// <summary>
        /// Holt alle Objekte eines Types aus einer Übergebenen Tabelle
        /// </summary>
        protected DataTable GetAllObjectsFromObjectLT(ObjektTypes type, DataTable quellTabelle, IProgress<IProgressInfo> progress = null)
        {
            // Builds an empty table named after the type's table, with its column names. Columns
            // added by name alone get the default string type.
            string tableName = DataLogicEngine.GetTableNameFromType(type);
            string[] cols = myIDB.GetColumnNames(tableName);

            DataTable dataTable = new DataTable(tableName);
            foreach (string col in cols)
            {
                dataTable.Columns.Add(col);
            }
            int i = 0;

            // Each link row of the requested type contributes the record(s) returned by
            // GetDataByID; rows of other types are skipped but still counted for progress.
            foreach (DataRow row in quellTabelle.Rows)
            {
                if (ThreadStop)
                {
                    throw new Exception(Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                int tmpID = Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]);
                ObjektTypes tmpType = (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]);
                if (type == tmpType)
                {
                    DataTable messungTable = myIDB.GetDataByID(tableName, tmpID);
                    foreach (DataRow messungRow in messungTable.Rows)
                    {
                        DataRow tmpRow = dataTable.NewRow();
                        foreach (DataColumn column in messungTable.Columns)
                        {
                            // Copying by column name requires every column of messungTable to
                            // exist in dataTable, which holds when both come from the same table
                            // name.
                            tmpRow[column.ColumnName] = messungRow[column.ColumnName];
                        }
                        dataTable.Rows.Add(tmpRow);
                    }
                }

                if (progress != null)
                {
                    // The step counter advances only when progress is given. With 4 source rows
                    // the messages read "1/4" through "4/4".
                    progress.Report(new ProgressInfo(quellTabelle.Rows.Count, (i + 1), string.Format("{0}/{1}", (i + 1), quellTabelle.Rows.Count)));
                    i++;
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Filters the link table down to measurement rows, then loads each as a Messung object by
        /// the ID read from the loaded record.
        /// </summary>
        protected Messung[] GetAlleMessungen(DataTable dtObjectLT)
        {
            DataTable dtMessung = GetAllObjectsFromObjectLT(ObjektTypes.Measurement, dtObjectLT);
            Messung[] result = new Messung[dtMessung.Rows.Count];
            for (int i = 0; i < dtMessung.Rows.Count; i++)
            {
                // The ID column is stored as text in the string-typed table, so Convert.ToInt32
                // parses it.
                int messung_ID = Convert.ToInt32(dtMessung.Rows[i][MDColumn.T014_Messung_C000_ID_Messung]);
                result[i] = (Messung)GetObject(messung_ID, ObjektTypes.Measurement);
            }

            return result;
        }

        /// <summary>
        /// Same pattern as GetAlleMessungen, but for report devices; the array length equals the
        /// number of report-device records loaded.
        /// </summary>
        protected ReportDevice[] GetAlleReportDevice(DataTable dtObjectLT)
        {
            DataTable dtReportDevice = GetAllObjectsFromObjectLT(ObjektTypes.ReportDevice, dtObjectLT);
            ReportDevice[] result = new ReportDevice[dtReportDevice.Rows.Count];
            for (int i = 0; i < dtReportDevice.Rows.Count; i++)
            {
                int reportDevice_ID = Convert.ToInt32(dtReportDevice.Rows[i][MDColumn.T034_ReportDevice_C000_ID_DeviceReports]);
                result[i] = (ReportDevice)GetObject(reportDevice_ID, ObjektTypes.ReportDevice);
            }

            return result;
        }       

        #endregion
    }
}
