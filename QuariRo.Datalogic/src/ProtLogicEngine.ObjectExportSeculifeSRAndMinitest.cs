/*
 * Builds flat export tables of per-object measurement results, one for the Seculife SR device and
 * one for Minitest, from the objects linked under a selected database entry. Each method loads the
 * link table through GetObjectLT and resolves each link row to an object with GetObject. It skips
 * missing objects, TSeriePruefgruppe and TSeriePruefling types, and objects already exported. For
 * each remaining object it reads its measurements with GetMessungenByObjekt and fills one result
 * row. Both methods share the ThreadStop cancel flag and the resource strings with the rest of the
 * engine.
 */
using CYTETIA.Core;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using System;
using System.Collections;
using System.Data;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Returns one row per distinct exportable object: running number, ident, text and object
        /// type, then one column per recognised measurement kind and a pass cell. Cancelling
        /// through ThreadStop throws an Exception carrying Resources.CANCELED_BY_USER, so no
        /// partial table is returned.
        /// </summary>
        protected DataTable GetMesswerteObjekteExportSeculifeSR(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {

            // Running number written into CC000. It rises only when a row is really added, so
            // numbers stay gapless even when link rows are skipped.
            int cc000_Nr = 1;
            // Result table with the TT23 columns that every row below fills.
            DataTable MesswerteOBjekt = CreateNewTable(MDTable.TT23_Export_Messwerte_Objekte_SeculifeSR, DeviceID.Seculife_SR);
            DataTable ObjektTableLT = null;
            // The link table is fetched first. Every later step, including the Root extra row and
            // the progress total, works on the table it returns.
            ObjektTableLT = GetObjectLT(databaseID, selectedType, ObjektTableLT);

            // For ObjektTypes.Root, a row with child ID 0 and type 0 is put at index 0.
            // GetObject then runs for (0, 0), and its row is exported first, before the objects
            // from the link table.
            if (selectedType == ObjektTypes.Root)
            {
                DataRow newrow = ObjektTableLT.NewRow();
                newrow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                newrow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                ObjektTableLT.Rows.InsertAt(newrow, 0);
            }


            // Holds one {DatabaseID, Type} string pair per exported object. The same ID with a
            // different type counts as a different object.
            ArrayList tamp = new ArrayList();      //Array, den scon bearbeiteten Objekten

            // Taken after the Root row is inserted, so that row counts toward the progress total.
            int ObjektlistendtLength = ObjektTableLT.Rows.Count;
            int counter = 1;

            // Every link row advances progress by one, whether it yields an export row or is
            // skipped.
            foreach (DataRow dataRow in ObjektTableLT.Rows)
            {
                // Cancellation is checked before each object lookup and again inside the
                // measurement loop.
                if (ThreadStop)
                {
                    throw new Exception(Resources.CANCELED_BY_USER);
                }
                // Despite its name, true here means the object was already exported, and the row
                // is then skipped.
                bool hinzufuegen = false; //Nur wenn es keine Doppelten Einträge gibt
                // Both columns go through Convert.ToInt32, so a DBNull in either cell throws
                // instead of being skipped.
                Objekt ObjektGlobaldb = GetObject(Convert.ToInt32(dataRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(dataRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));

                if (ObjektGlobaldb != null)
                {
                    // Test-series groups and test pieces are never exported, even when they are
                    // linked directly.
                    if (ObjektGlobaldb.Type != ObjektTypes.TSeriePruefgruppe && ObjektGlobaldb.Type != ObjektTypes.TSeriePruefling)
                    {
                        // Linear scan of the objects already exported. With n exported objects
                        // each lookup costs up to n string comparisons.
                        foreach (string[] arriDB in tamp)
                        {
                            if (arriDB[0] == ObjektGlobaldb.DatabaseID.ToString() && arriDB[1] == ObjektGlobaldb.Type.ToString())
                            {
                                hinzufuegen = true;
                                break;
                            }
                        }
                        // Worked case: link rows A, B, A, and one TSeriePruefling give export rows
                        // Nr 1 for A and Nr 2 for B only, while progress reports 1 to 4 of 4.
                        if (hinzufuegen == false)
                        {
                            Messung[] Messungen = new Messung[0];
                            // The measurements are loaded by the object's own DatabaseID and Type,
                            // not by the IDs from the link row.
                            Messungen = GetMessungenByObjekt(ObjektGlobaldb.DatabaseID, ObjektGlobaldb.Type);

                            DataRow newrow = MesswerteOBjekt.NewRow();
                            newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC000_Nr] = cc000_Nr.ToString();
                            newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC001_Ident] = ObjektGlobaldb.Identnummer.ToString();
                            newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC002_Text] = ObjektGlobaldb.Text.ToString();
                            newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC003_ObjArt] = ObjektGlobaldb.Type.ToString();
                            // Starts as true, so an object with no measurements is marked as
                            // passed.
                            bool ToShow = true;

                            foreach (Messung Mess in Messungen)
                            {
                                // The pass flag is combined with every measurement, including
                                // kinds that have no column below. One failed measurement of any
                                // kind marks the object as not passed.
                                ToShow = ToShow && Mess.Erfolgreich;
                                if (ThreadStop)
                                {
                                    throw new Exception(Resources.CANCELED_BY_USER);
                                }

                                // Measurement kinds not matched by this chain add nothing to the
                                // row but still count toward the pass flag.
                                if (Mess.MessartID == Measurements.RPE)
                                {
                                    string value = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_R);
                                    // A column may receive values from several measurements of the
                                    // same kind, since every matching measurement calls
                                    // AddValueIntoRow again for its column.
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC004_RPE, value, true);
                                }
                                else if (Mess.MessartID == Measurements.Rins)
                                {
                                    string value = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_R); ;

                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC005_RINS, value, true);
                                }
                                else if (Mess.MessartID == Measurements.IE)
                                {
                                    string value1 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_I); ;
                                    string value2 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_IAC);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC006_IE, value1, true);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC006_IE, value2, true);
                                }
                                else if (Mess.MessartID == Measurements.IT)
                                {
                                    string value1 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_I); ;
                                    string value2 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_IAC); ;

                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC007_IT, value1, true);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC007_IT, value2, true);
                                }
                                else if (Mess.MessartID == Measurements.IpAc)
                                {
                                    string value = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_IAC);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC008_IP_AC, value, true);
                                }
                                else if (Mess.MessartID == Measurements.IpDc)
                                {
                                    string value = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_IDC);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC009_IP_DC, value, true);
                                }
                                else if (Mess.MessartID == Measurements.Iap)
                                {
                                    string value = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_I);
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC010_IAP, value, true);
                                }
                                else if (Mess.MessartID == Measurements.FunctionTest)
                                {
                                    string value1 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_U);
                                    string value2 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_I);
                                    string value3 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_P);
                                    string value4 = Messwert.GetMesswert(Mess, MessGrößenID.SLSR_S); ;

                                    // The four values are joined into one cell with " - " between
                                    // them. The order is U, I, P, S.
                                    AddValueIntoRow(newrow, MDColumn.TT23_Export_Messwerte_OBJ_CC011_FUNCTIONTEST, value1 + " - " + value2 + " - " + value3 + " - " + value4, true);
                                }

                            }

                            // The pass cell is written once, after all measurements are processed.
                            if (ToShow) newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC012_Bestanden] = Resources.YES;
                            else newrow[MDColumn.TT23_Export_Messwerte_OBJ_CC012_Bestanden] = Resources.NO;
                            // The number, the duplicate record and the row are all added in this
                            // step. So a row is only recorded once it is complete.
                            cc000_Nr++;
                            // Recorded only for exported objects. A skipped test-series object
                            // never enters this list.
                            tamp.Add(new string[] { ObjektGlobaldb.DatabaseID.ToString(), ObjektGlobaldb.Type.ToString() });
                            MesswerteOBjekt.Rows.Add(newrow);

                        }
                    }
                }
      
                // counter is incremented only here, so reports run from 1 to the link row count.
                if (progress != null)
                    progress.Report(new CYTETIA.Core.ProgressInfo(ObjektlistendtLength, counter++, Resources.EXPORT_DATA));
            }

            // A copy of the built table is returned rather than the working instance.
            return MesswerteOBjekt.Copy();
        }

        /// <summary>
        /// Same flow as the SeculifeSR export, with the Minitest columns and measurement types. The
        /// table is still created with DeviceID.Seculife_SR.
        /// </summary>
        protected DataTable GetMesswerteObjekteExportMinitest(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {

            int cc000_Nr = 1;
            // The result table uses the TT26 columns, whose numbering differs from TT23 after
            // CC008 (the pass cell is CC009 here).
            DataTable MesswerteOBjekt = CreateNewTable(MDTable.TT26_Export_Messwerte_Objekte_Minitest, DeviceID.Seculife_SR);

            DataTable ObjektTableLT = null;
            ObjektTableLT = GetObjectLT(databaseID, selectedType, ObjektTableLT);

            // For ObjektTypes.Root, the object for (0, 0) is looked up first and, if it is
            // found, exported as row 1.
            if (selectedType == ObjektTypes.Root)
            {
                DataRow newrow = ObjektTableLT.NewRow();
                newrow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                newrow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                ObjektTableLT.Rows.InsertAt(newrow, 0);
            }

            // Same duplicate record as the SR export: {DatabaseID, Type} pairs as strings.
            ArrayList tamp = new ArrayList();      //Array, den scon bearbeiteten Objekten

            int ObjektlistendtLength = ObjektTableLT.Rows.Count;
            int counter = 1;

            foreach (DataRow dataRow in ObjektTableLT.Rows)
            {
                if (ThreadStop)
                {
                    throw new Exception(Resources.CANCELED_BY_USER);
                }
                bool hinzufuegen = false; //Nur wenn es keine Doppelten Einträge gibt
                // The lookup and the skip rules for missing, test-series and duplicate objects are
                // the same as in the SR export.
                Objekt ObjektGlobaldb = GetObject(Convert.ToInt32(dataRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(dataRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));

                if (ObjektGlobaldb != null)
                {
                    // TSeriePruefgruppe and TSeriePruefling objects are skipped here too, and are
                    // not added to the duplicate record.
                    if (ObjektGlobaldb.Type != ObjektTypes.TSeriePruefgruppe && ObjektGlobaldb.Type != ObjektTypes.TSeriePruefling)
                    {
                        foreach (string[] arriDB in tamp)
                        {
                            if (arriDB[0] == ObjektGlobaldb.DatabaseID.ToString() && arriDB[1] == ObjektGlobaldb.Type.ToString())
                            {
                                hinzufuegen = true;
                                break;
                            }
                        }
                        // Only first occurrences get a row. Later link rows for the same object
                        // only advance progress.
                        if (hinzufuegen == false)
                        {
                            Messung[] Messungen = new Messung[0];
                            Messungen = GetMessungenByObjekt(ObjektGlobaldb.DatabaseID, ObjektGlobaldb.Type);

                            DataRow newrow = MesswerteOBjekt.NewRow();
                            newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC000_Nr] = cc000_Nr.ToString();
                            newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC001_Ident] = ObjektGlobaldb.Identnummer.ToString();
                            newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC002_Text] = ObjektGlobaldb.Text.ToString();
                            newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC003_ObjArt] = ObjektGlobaldb.Type.ToString();
                            bool ToShow = true;

                            foreach (Messung Mess in Messungen)
                            {
                                // As in the SR export, every measurement takes part in the pass
                                // flag, even kinds without a Minitest column.
                                ToShow = ToShow && Mess.Erfolgreich;
                                if (ThreadStop)
                                {
                                    throw new Exception(Resources.CANCELED_BY_USER);
                                }

                                // Each Minitest measurement kind maps to exactly one value and one
                                // column. The RSIsoLeakage kind is written from the MT_RISO value
                                // into the RISO column.
                                if (Mess.MessartID == Measurements.RSLDose)
                                {
                                    string messValue = Messwert.GetMesswert(Mess, MessGrößenID.MT_RSLDOSE);
                                    AddValueIntoRow(newrow, MDColumn.TT26_Export_Messwerte_OBJ_CC004_RSL_Dose, messValue, true);
                                }
                                else if (Mess.MessartID == Measurements.RSLFest)
                                {
                                    string messValue = Messwert.GetMesswert(Mess, MessGrößenID.MT_RSLFEST);

                                    AddValueIntoRow(newrow, MDColumn.TT26_Export_Messwerte_OBJ_CC005_RSL_Fest, messValue, true);
                                }
                                else if (Mess.MessartID == Measurements.RSIsoLeakage)
                                {
                                    string messValue = Messwert.GetMesswert(Mess, MessGrößenID.MT_RISO);
                                    AddValueIntoRow(newrow, MDColumn.TT26_Export_Messwerte_OBJ_CC006_RISO, messValue, true);
                                }
                                else if (Mess.MessartID == Measurements.Differential)
                                {
                                    string messValue = Messwert.GetMesswert(Mess, MessGrößenID.MT_ID);
                                    AddValueIntoRow(newrow, MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID, messValue, true);
                                }
                                else if (Mess.MessartID == Measurements.Touch)
                                {
                                    string messValue = Messwert.GetMesswert(Mess, MessGrößenID.MT_IB);
                                    AddValueIntoRow(newrow, MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB, messValue, true);
                                }
                            }

                            // With no measurements the loop never runs, so the pass cell gets
                            // Resources.YES.
                            if (ToShow) newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Resources.YES;
                            else newrow[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Resources.NO;
                            // Numbering, the duplicate record and adding the row happen together
                            // after the row is filled, matching the SR export.
                            cc000_Nr++;
                            tamp.Add(new string[] { ObjektGlobaldb.DatabaseID.ToString(), ObjektGlobaldb.Type.ToString() });
                            MesswerteOBjekt.Rows.Add(newrow);
                        }
                    }
                }
                // Reported after each link row, including a Root placeholder whose object lookup
                // returned null.
                if (progress != null)
                    progress.Report(new CYTETIA.Core.ProgressInfo(ObjektlistendtLength, counter++, Resources.EXPORT_DATA));
            }

            // As in the SR export, a copy of the working table is returned.
            return MesswerteOBjekt.Copy();
        }


    }
}
