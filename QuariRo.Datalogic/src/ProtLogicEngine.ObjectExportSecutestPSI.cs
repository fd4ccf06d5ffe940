using System;
using System.Collections;
using System.Data;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using CYTETIA.Core;
using QuariRo.Datalogic.Properties;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Returns a table with all asset(s) of a report for the export to the Secutest PSI.
        /// </summary>
        /// <param name="databaseID"></param>
        /// <param name="selectedType"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        protected DataTable GetMesswerteObjekteExportSecutestPSI(Int32 databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            // Running row number written into the first export column; it starts at 1 and only
            // counts rows actually added, so skipped or duplicate objects leave no gaps.
            Int32 index = 1;

            // The table layout is taken from the export table definition for this device; every
            // column set below must exist in it, so a column name used here and missing from that
            // definition fails when the row is filled.
            DataTable returnTable = CreateNewTable(MDTable.TT39_Export_Messwerte_Objekte_SecutestPSI, DeviceID.SecutestPSINei);
            DataTable objectLT = null;
            // Link table of child objects belonging to the given report or object. The loop below
            // reads child ID and child type from each row and converts them with Convert.ToInt32,
            // so neither may hold a value that does not convert.
            objectLT = GetObjectLT(databaseID, selectedType, objectLT);

            // For a report, a synthetic first row with child ID 0 and child type 0 is put at
            // position 0, so that the lookup at the top of the loop also runs once for that pair
            // before any linked child. Whether this yields an object depends on how GetObject
            // treats ID 0 and type 0; a null result is skipped like any other.
            if (selectedType == ObjektTypes.ReportDevice)
            {
                DataRow reportObject = objectLT.NewRow();
                reportObject[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                reportObject[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                objectLT.Rows.InsertAt(reportObject, 0);
            }

            // Holds one two-element string array per exported object: database ID and type name.
            // An object reached through several link rows is exported only once; the pair is
            // needed because IDs alone may repeat across types. The check is a linear scan, so the
            // cost grows with the square of the number of exported objects.
            ArrayList usedObjects = new ArrayList();

            // The maximum counts every link row, including the inserted report row and rows that
            // are skipped, so the reported value reaches this maximum after the last row.
            int progressMax = objectLT.Rows.Count;
            int progressValue = 1;

            // Rows cannot be added to or removed from objectLT inside this loop, because changing
            // the collection while enumerating it throws.
            foreach (DataRow Row in objectLT.Rows)
            {
                // Cancellation is checked once per link row and again per measurement; it ends the
                // export with an exception instead of returning a partial table.
                if (ThreadStop)
                    throw new Exception(Resources.CANCELED_BY_USER);

                bool dataexists = false;
                // GetObject may return null; such rows are skipped but still advance the progress.
                Objekt _actAsset = GetObject(Convert.ToInt32(Row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(Row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));

                //wenn ein assetobjekt angelegt ist
                if (_actAsset != null && _actAsset.Type != ObjektTypes.Measurement && _actAsset.Type != ObjektTypes.Point_Of_Measure)
                {
                    // Compares as strings, so both ID and type must be formatted the same way here
                    // as where the pair is stored further down.
                    foreach (string[] checkAsset in usedObjects)
                    {
                        if (checkAsset[0] == _actAsset.DatabaseID.ToString() && checkAsset[1] == _actAsset.Type.ToString())
                        {
                            dataexists = true;
                            break;
                        }
                    }

                    // Only objects not exported before get a row; a duplicate link row adds
                    // nothing and does not advance the row number.
                    if (!dataexists)
                    {
                        //ID Messungen holen
                        Messung[] files = GetMessungenByObjekt(_actAsset.DatabaseID, _actAsset.Type);

                        // The row is built completely before it is added to the table, so a
                        // cancellation while reading measurements leaves no half-filled row
                        // behind.
                        DataRow result = returnTable.NewRow();
                        result[MDColumn.TT23_Export_Messwerte_OBJ_CC000_Nr] = index.ToString();
                        result[MDColumn.TT23_Export_Messwerte_OBJ_CC001_Ident] = _actAsset.Identnummer.ToString();
                        result[MDColumn.TT23_Export_Messwerte_OBJ_CC002_Text] = _actAsset.Text.ToString();
                        result[MDColumn.TT23_Export_Messwerte_OBJ_CC003_ObjArt] = _actAsset.Type.ToString();

                        // The result starts as passed; an object without measurements is therefore
                        // reported as passed. One failed measurement makes the whole object
                        // failed, for example three measurements passed, passed, failed give NO.
                        bool passed = true; //Ergebnis 
                        foreach (Messung messung in files)
                        {
                            // Evaluated before the cancellation check so the flag already includes
                            // the current measurement.
                            passed = passed && messung.Erfolgreich;

                            if (ThreadStop)
                                throw new Exception(Resources.CANCELED_BY_USER);

                            #region Speicherwiderstand

                            // Each measurement is matched against every test type in turn rather
                            // than in an else chain; a measurement type fills only the columns of
                            // its own block. If an object holds several measurements of the same
                            // type, the later one overwrites the earlier values in the same
                            // columns, so the order returned by GetMessungenByObjekt decides which
                            // value is exported.
                            if (messung.MessartID == MessartenNEI.PSI_SpeicherWiderstand)
                            {
                                string MWDi = Messwert.GetMesswert(messung, MessGrößenID.PSI_SpeicherWiderstandRi);
                                string GrenzwertDi = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_SpeicherWiderstandRi);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC025_MW_DI_STR, MWDi);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC026_GW_DI_STR, GrenzwertDi);
                            }
                            #endregion

                            #region Schutzleiter

                            if (messung.MessartID == MessartenNEI.PSI_SL_WiderstandMethod)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_SLWiderstandDR);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_SLWiderstandDR);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC019_MW_DR_SL, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC020_GW_DR_SL, GW);
                            }
                            #endregion

                            #region Ersatzableitstrom

                            if (messung.MessartID == MessartenNEI.PSI_EA)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_EA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_EA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC037_MW_EA, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC038_GW_EA, GW);
                            }
                            #region
                            if (messung.MessartID == MessartenNEI.PSI_EASFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_EASFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_EASFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC039_MW_EA_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC040_GW_EA_SFC, GW);
                            }

                            #endregion

                            #endregion

                            #region EGA, EPA, NAWT

                            if (messung.MessartID == MessartenNEI.PSI_EGAWiderstand)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_EGAWiderstand);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_EGAWiderstand);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC031_MW_EGA, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC032_GW_EGA, GW);
                            }

                            if (messung.MessartID == MessartenNEI.PSI_EPAWiderstand)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_EPAWiderstand);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_EPAWiderstand);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC033_MW_EPA, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC034_GW_EPA, GW);
                            }

                            // This block reads the EPA measured quantity but writes it into the
                            // NAWT columns.
                            if (messung.MessartID == MessartenNEI.PSI_NAWT)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_EPAWiderstand);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_EPAWiderstand);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC035_MW_NAWT, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC036_GW_NAWT, GW);
                            }

                            #endregion

                            #region Leistung

                            if (messung.MessartID == MessartenNEI.PSI_Leistung)
                            {
                                string MWIMax = Messwert.GetMesswert(messung, MessGrößenID.PSI_LIMax);
                                string MWLF = Messwert.GetMesswert(messung, MessGrößenID.PSI_LPF);
                                string MWPMax = Messwert.GetMesswert(messung, MessGrößenID.PSI_LPMax);
                                string MWW = Messwert.GetMesswert(messung, MessGrößenID.PSI_LW);
                                string MWt = Messwert.GetMesswert(messung, MessGrößenID.PSI_Lt);

                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC073_MW_PMax, MWPMax);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC074_MW_LF, MWLF);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC075_MW_IMax, MWIMax);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC076_MW_W, MWW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC077_MW_t, MWt);
                            }
                            #endregion

                            #region Gerätegesamtableitstrom

                            if (messung.MessartID == MessartenNEI.PSI_GHA)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GHA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GHA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC041_MW_GHA, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC042_GW_GHA, GW);
                            }
                            #endregion

                            #region Geräteersatzableitstrom

                            // The GEA, BS, ABI240 and ABI9 blocks below all read the GHA measured
                            // quantity and write it into their own columns.
                            if (messung.MessartID == MessartenNEI.PSI_GEA)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GHA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GHA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC045_MW_GEA, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC046_GW_GEA, GW);
                            }
                            #endregion

                            #region BS

                            if (messung.MessartID == MessartenNEI.PSI_BS)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GHA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GHA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC043_MW_BS, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC044_GW_BS, GW);
                            }
                            #endregion

                            #region ABI240

                            if (messung.MessartID == MessartenNEI.PSI_ABI240)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GHA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GHA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC047_MW_ABI240, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC048_GW_ABI240, GW);
                            }

                            if (messung.MessartID == MessartenNEI.PSI_ABI9)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GHA);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GHA);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC049_MW_ABI9, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC050_GW_ABI9, GW);
                            }
                            #endregion

                            #region GASFC

                            if (messung.MessartID == MessartenNEI.PSI_GASFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GASFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GASFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC051_MW_GA_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC052_GW_GA_SFC, GW);
                            }
                            #endregion

                            #region PA AC

                            if (messung.MessartID == MessartenNEI.PSI_KOAC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_KOAC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_KOAC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC053_MW_PA_AC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC054_GW_PA_AC, GW);
                            }

                            // This block writes into the same PA AC columns as the block above, so
                            // when both test types are present the one handled later wins.
                            if (messung.MessartID == MessartenNEI.PSI_GKOAC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_GKOAC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_GKOAC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC053_MW_PA_AC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC054_GW_PA_AC, GW);
                            }
                            #endregion

                            #region PA DC

                            if (messung.MessartID == MessartenNEI.PSI_KODC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_KODC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_KODC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC055_MW_PA_DC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC056_GW_PA_DC, GW);
                            }
                            #endregion

                            #region PA ACSFC

                            if (messung.MessartID == MessartenNEI.PSI_KOACSFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_KOACSFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_KOACSFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC057_MW_PA_AC_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC058_GW_PA_AC_SFC, GW);
                            }

                            #endregion

                            #region PA DCSFC

                            if (messung.MessartID == MessartenNEI.PSI_KODCSFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_KODCSFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_KODCSFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC059_MW_PA_DC_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC060_GW_PA_DC_SFC, GW);
                            }
                            #endregion

                            #region PH AC

                            if (messung.MessartID == MessartenNEI.PSI_PGAC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_PGAC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_PGAC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC061_MW_PH_AC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC062_GW_PH_AC, GW);
                            }
                            #endregion

                            #region PH DC

                            if (messung.MessartID == MessartenNEI.PSI_PGDC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_PGDC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_PGDC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC063_MW_PH_DC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC064_GW_PH_DC, GW);
                            }
                            #endregion

                            #region PH ACSFC

                            if (messung.MessartID == MessartenNEI.PSI_PGACSFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_PGACSFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_PGACSFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC065_MW_PH_AC_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC066_GW_PH_AC_SFC, GW);
                            }
                            #endregion

                            #region PH DCSFC

                            if (messung.MessartID == MessartenNEI.PSI_PGDCSFC)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_PGDCSFC);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_PGDCSFC);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC067_MW_PH_DC_SFC, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC068_GW_PH_DC_SFC, GW);
                            }
                            #endregion

                            #region PSPG1

                            // The limit value of this test goes into the UBEZ column, not a PSPG
                            // limit column.
                            if (messung.MessartID == MessartenNEI.PSI_PSPG)
                            {
                                string MW = Messwert.GetMesswert(messung, MessGrößenID.PSI_PSPG);
                                string GW = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_PSPG);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC071_MW_PSPG, MW);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC072_GW_UBEZ, GW);
                            }
                            #endregion

                            #region R_ISO, U_ISO


                            // One insulation measurement supplies two pairs of values, resistance
                            // and test voltage, which go into four separate columns.
                            if (messung.MessartID == MessartenNEI.PSI_IsolationsWiderstandMethod_3)
                            {
                                // R_ISO
                                string MW_RIso = Messwert.GetMesswert(messung, MessGrößenID.PSI_RISO);
                                string GW_RIso = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_RISO);
                                // U_ISO
                                string MW_UIso = Messwert.GetMesswert(messung, MessGrößenID.PSI_VISO);
                                string GW_UIso = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_VISO);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC021_MW_R_ISO, MW_RIso);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC022_GW_R_ISO, GW_RIso);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC023_MW_U_ISO, MW_UIso);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC024_GW_U_ISO, GW_UIso);
                            }
                            #endregion

                            #region RSL
                            if (messung.MessartID == MessartenNEI.PSI_SL_WiderstandOffset)
                            {
                                // RSL
                                string MW_RSL = Messwert.GetMesswert(messung, MessGrößenID.PSI_SLWiderstand);
                                string GW_RSL = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_SLWiderstand);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC017_MW_R_SL, MW_RSL);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC018_GW_R_SL, GW_RSL);

                            }

                            #endregion

                            #region Spannung UAC

                            // One voltage test supplies two measured quantities, filled into the
                            // UAC 1 and UAC 2 column pairs in that order.
                            if (messung.MessartID == MessartenNEI.PSI_SpannungsPruefung)
                            {
                                string MW1 = Messwert.GetMesswert(messung, MessGrößenID.PSI_UACPFSL);
                                string GW1 = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_UACPFSL);

                                string MW2 = Messwert.GetMesswert(messung, MessGrößenID.PSI_UACPFTI);
                                string GW2 = Messwert.GetGrenzwert(messung, MessGrößenID.PSI_UACPFTI);

                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC027_MW_UAC_1, MW1);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC028_GW_UAC_1, GW1);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC029_MW_UAC_2, MW2);
                                AddValueIntoRow(result, MDColumn.TT28_Secutest_PSI_CC030_GW_UAC_2, GW2);
                            }

                            #endregion

                        }

                        // Written as the localised YES or NO text from the resources, so the
                        // exported value depends on the current UI language.
                        if (passed)
                            result[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Resources.YES;
                        else
                            result[MDColumn.TT26_Export_Messwerte_OBJ_CC009_Bestanden] = Resources.NO;

                        // Only incremented after the row has been completed, so the numbers of
                        // exported rows run 1, 2, 3 without gaps.
                        index++;

                        // Remembered before adding the row, so a later link row pointing to the
                        // same ID and type is recognised as a duplicate.
                        usedObjects.Add(new String[] { _actAsset.DatabaseID.ToString(), _actAsset.Type.ToString() });
                        returnTable.Rows.Add(result);
                    }
                }

                // Reported for every link row, whether it was exported, skipped or a duplicate;
                // the value is incremented after being passed, so the first report carries 1.
                if (progress != null) progress.Report(new ProgressInfo(progressMax, progressValue++, Resources.EXPORT_DATA));
            }


            // A copy of the table is returned, so the caller gets a separate table from the one
            // built here.
            return returnTable.Copy();
        }
    }
}
