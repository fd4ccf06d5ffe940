/*
 * Builds one row of the master circuit test protocol table from a circuit, an optional RCD,
 * optional electrical equipment and the measurements taken on them. Descriptive columns are copied
 * straight from the passed objects. Measured columns come from the worst measurement that
 * Messung.GetSchlechtesteMessung picks for each pairing of measurement types and a measured
 * quantity. The texts for those types and quantities are looked up once through GetAWLItemByID and
 * cached in two shared dictionaries. Phase-to-PE values fall back to measurements grouped by
 * conductor when no quantity-specific one is found, and a running pass flag, cleared by failed
 * measurements whose values are written, becomes the row's pass column before the row is appended
 * to the caller's table.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using Infralution.Localization.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuariRo.Extentions;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        #region Protocol Master

        /// <summary>
        /// Returns the same DataTable it receives, with one new row appended, so repeated calls on
        /// one table give consecutive row numbers. stromkreisObj, rcdObj and bmObj may each be
        /// null, in which case their columns stay unset. messungenAlle is enumerated by a foreach
        /// below, which throws on a null array.
        /// </summary>
        protected DataTable AddMesswerteToProtocol_PT_Master_STKR(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle, DeviceID device)
        {
            // The row takes the table's schema but is not part of the table until Rows.Add at the
            // end. Every column written below must already exist in dtProtokoll, since assigning
            // to an unknown column name throws.
            var dataRow = dtProtokoll.NewRow();
            // Starts as passed and is only ever set to false below; nothing sets it back to true
            // once a failed measurement has cleared it.
            var erfolgreich = true;

            if (stromkreisObj != null)
            {

                // The row is numbered before it is added, so the count is that of the rows already
                // present: a table holding 3 rows gives this row the number 4.
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC000_Nr] = dtProtokoll.Rows.Count + 1;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC002_Text] = stromkreisObj.Text;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart] = stromkreisObj.Leitungsart;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz] = stromkreisObj.Aderanzahl;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer] = stromkreisObj.Leiterquerschnitt;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC006_Charakter] = stromkreisObj.Charakteristik;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC007_STKR_IN] = stromkreisObj.IN;
                // The object column comes from the circuit only when there is no equipment; with
                // equipment, the block further down writes it instead.
                if (bmObj == null)
                {
                    dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC001_Objekt] = GetObjektString(stromkreisObj.DatabaseID, stromkreisObj.Type);
                }
            }

            if (rcdObj != null)
            {
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text] = rcdObj.Text;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter] = rcdObj.Charakteristik;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN] = rcdObj.IN;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN] = rcdObj.IDN;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE] = rcdObj.RCDTyp;
            }

            // Equipment values are written only if the table has the equipment column, and then
            // they overwrite the circuit's conductor type, count and cross-section written above.
            // If bmObj is set but that column is missing, neither branch writes the object column,
            // so it stays empty.
            if (bmObj != null && dtProtokoll.Columns.Contains(Resources.ELECTRICAL_EQUIPMENT))
            {
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC001_Objekt] = GetObjektString(bmObj.DatabaseID, bmObj.Type);
                dataRow[Resources.ELECTRICAL_EQUIPMENT] = bmObj.Text;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC003_Leiterart] = bmObj.Leitungsart;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC004_LeiterAnz] = bmObj.Aderanzahl;
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC005_LeiterQuer] = bmObj.Leiterquerschnitt;
            }

            // The type texts are resolved once, on the first call that finds the shared field
            // null, using that call's device; later calls reuse them whatever device they pass.
            // Every key read by the arrays below is listed here, because the dictionary indexer
            // throws for a missing key.
            if (MESSARTEN_PROTOCOL_PT_MASTER_STKR == null)
            {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR = new Dictionary<MessartID, string>()
                {
                    {
                        MessartID.LpeLxPE,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.LpeLxPE,
                            device).TXT
                    },
                    {
                        MessartID.LpeLxPEUba,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.LpeLxPEUba,
                            device).TXT
                    },
                    {
                        MessartID.IKLpeLx,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.IKLpeLx,
                            device).TXT
                    },
                    {
                        MessartID.ZpeZlxPEmessung,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.ZpeZlxPEmessung,
                            device).TXT
                    },
                    {
                        MessartID.ZpeZlxPE,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.ZpeZlxPE,
                            device).TXT
                    },
                    {
                        MessartID.UAloopIDN,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.UAloopIDN,
                            device).TXT
                    },
                    {
                        MessartID.UAtTAloopIDN,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.UAtTAloopIDN,
                            device).TXT
                    },
                    {
                        MessartID.IFloopIDN,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.IFloopIDN,
                            device).TXT
                    },
                    {
                        MessartID.IFloopIDNfreig,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.IFloopIDNfreig,
                            device).TXT
                    },
                    {
                        MessartID.UAloopIDNfreig,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, (int)MessartID.UAloopIDNfreig,
                            device).TXT
                    }
                };
            }          

            // Same lazy cache for the measured-quantity texts, filled with the first caller's
            // device. The arrays below index it by MessGrößenID, so any quantity they use needs an
            // entry here.
            if (MESSGROESSEN_PROTOCOL_PT_MASTER_STKR == null)
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR = new Dictionary<MessGrößenID, string>()
                {
                    {
                        MessGrößenID.RLpeL1,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.RLpeL1,
                            device).TXT
                    },
                    {
                        MessGrößenID.RLpeL2,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.RLpeL2,
                            device).TXT
                    },
                    {
                        MessGrößenID.RLpeL3,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.RLpeL3,
                            device).TXT
                    },
                    {
                        MessGrößenID.RLpeN,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.RLpeN,
                            device).TXT
                    },
                    {
                        MessGrößenID.RLpeIx,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.RLpeIx,
                        device).TXT
                    },
                    {
                        MessGrößenID.IK,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.IK,
                            device).TXT
                    },
                    {
                        MessGrößenID.TA,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.TA,
                            device).TXT
                    },
                    {
                        MessGrößenID.UB,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.UB,
                            device).TXT
                    },
                    {
                        MessGrößenID.ID,
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, (int)MessGrößenID.ID,
                            device).TXT
                    }
                };
            }

            // Working copy of the measurement set. The fallback steps below replace it with
            // per-conductor subsets, and it is reset to the full set before the later searches.
            var alleMessungen = messungenAlle;

            // The searches receive arrays of texts from the caches rather than ids. The
            // phase-to-PE write loops further down also compare item.Variable against the first
            // element of these arrays.
            string[] MESSART = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.LpeLxPE]
            }; 

            // Generic phase-to-PE quantity, used as the quantity filter only by the per-conductor
            // fallbacks. It is also accepted next to the specific quantity when values are
            // written.
            string[] MESSGRÖẞE_RLPE_Ix = new[]
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.RLpeIx]
            };

            string[] MESSGRÖẞE_RLPE_L1 = new[]
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.RLpeL1]
            };

            string[] MESSGRÖẞE_RLPE_L2 = new[]
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.RLpeL2]
            };

            string[] MESSGRÖẞE_RLPE_L3 = new[]
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.RLpeL3]
            };

            string[] MESSGRÖẞE_RLPE_N = new[]
            {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.RLpeN]
            };

            // get not erfolgreich Messung or first Messung

            var measureL1PE = Messung.GetSchlechtesteMessung(
                alleMessungen, 
                MESSART, 
                MESSGRÖẞE_RLPE_L1, 
                MesswertBewertungsID.None);

         
            var measureL2PE = Messung.GetSchlechtesteMessung(
                alleMessungen, 
                MESSART, 
                MESSGRÖẞE_RLPE_L2, 
                MesswertBewertungsID.None);

      
            var measureL3PE = Messung.GetSchlechtesteMessung(
                alleMessungen, 
                MESSART, 
                MESSGRÖẞE_RLPE_L3, 
                MesswertBewertungsID.None);

   
            var measureNPE = Messung.GetSchlechtesteMessung(
                alleMessungen, 
                MESSART,
                MESSGRÖẞE_RLPE_N, 
                MesswertBewertungsID.None);

            // Buckets of measurements per conductor, filled once from the full set. They feed the
            // fallback searches below whenever a quantity-specific search returns null.
            var auswahlleiterL1 = new ArrayList();
            var auswahlleiterL2 = new ArrayList();
            var auswahlleiterL3 = new ArrayList();
            var auswahlleiterSchutzleiter = new ArrayList();

            foreach (var item in alleMessungen)
            {
                // The measurement-type selection list is fetched again for every item. Its TXT
                // names the parameter whose value GetLeiterID turns into the conductor the
                // measurement belongs to.
                var messartAuswahllist = GetAuswahlliste(AWLListe.RNL_Messarten, device, false);
                var leitertyp = GetLeiterID(
                    Parameter.GetValue(item, messartAuswahllist.TXT),
                    AWLListe.RNL_Messarten,
                    device);
                // Measurements whose conductor resolves to anything other than L1, L2, L3 or PE go
                // into no bucket and are ignored by the fallbacks. There is no N bucket, so the N
                // fallback uses the PE bucket.
                if (leitertyp == Leiter.L1)
                    auswahlleiterL1.Add(item);
                else if (leitertyp == Leiter.L2)
                    auswahlleiterL2.Add(item);
                else if (leitertyp == Leiter.L3)
                    auswahlleiterL3.Add(item);
                else if (leitertyp == Leiter.PE)
                    auswahlleiterSchutzleiter.Add(item);
            }

            // Fallback: when no measurement carries the L1-specific quantity, the worst one with
            // the generic quantity within the L1 bucket is used instead. An empty bucket gives a
            // zero-length array to search.
            if (measureL1PE == null)
            {
                // The ArrayList is copied into a typed array because the search takes Messung[].
                // Each cast holds, since only items of alleMessungen were added to the buckets.
                alleMessungen = new Messung [auswahlleiterL1.Count];

                for (var i = 0; i < alleMessungen.Length; i++)
                {
                    alleMessungen[i] = (Messung)auswahlleiterL1[i];
                }

                measureL1PE = Messung.GetSchlechtesteMessung(
                    alleMessungen, 
                    MESSART, 
                    MESSGRÖẞE_RLPE_Ix,
                    MesswertBewertungsID.None);
            }

            // Same fallback for L2, searching only the L2 bucket with the generic quantity.
            if (measureL2PE == null)
            {
                alleMessungen = new Messung[auswahlleiterL2.Count];

                for (var i = 0; i < alleMessungen.Length; i++)
                {
                    alleMessungen[i] = (Messung)auswahlleiterL2[i];
                }

                measureL2PE = Messung.GetSchlechtesteMessung(
                    alleMessungen, 
                    MESSART,
                    MESSGRÖẞE_RLPE_Ix, 
                    MesswertBewertungsID.None);
            }

            // Same fallback for L3, searching only the L3 bucket with the generic quantity.
            if (measureL3PE == null)
            {
                alleMessungen = new Messung[auswahlleiterL3.Count];

                for (var i = 0; i < alleMessungen.Length; i++)
                {
                    alleMessungen[i] = (Messung)auswahlleiterL3[i];
                }

                measureL3PE = Messung.GetSchlechtesteMessung(
                    alleMessungen, 
                    MESSART, 
                    MESSGRÖẞE_RLPE_Ix, 
                    MesswertBewertungsID.None);
            }

            // The N fallback searches the PE bucket, because the grouping loop above collects no N
            // measurements.
            if (measureNPE == null)
            {
                alleMessungen = new Messung[auswahlleiterSchutzleiter.Count];

                for (var i = 0; i < alleMessungen.Length; i++)
                {
                    alleMessungen[i] = (Messung)auswahlleiterSchutzleiter[i];
                }

                // N auch mit Ix berechnen, falls benötigt

                measureNPE = Messung.GetSchlechtesteMessung(
                    alleMessungen,
                    MESSART,
                    MESSGRÖẞE_RLPE_Ix,
                    MesswertBewertungsID.None);
            }

            // Writes the first value of the chosen measurement whose variable is either the
            // generic or the L1-specific quantity, then stops. The flag is cleared only when such
            // a value exists and the measurement failed. A failed measurement with no matching
            // value leaves the column empty and the flag untouched.
            if (measureL1PE != null)
            {
                foreach (var item in measureL1PE.MesswerteList)
                {
                    if (MESSGRÖẞE_RLPE_Ix[0] == item.Variable ||
                        MESSGRÖẞE_RLPE_L1[0] == item.Variable)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC013_L1PE] = Messwert.GetMesswert(item.Value, item.Unit);
                        // A successful measurement only ends the loop; the flag keeps whatever
                        // earlier steps set.
                        if (measureL1PE.Erfolgreich)
                        {
                            break;
                        }
                        erfolgreich = measureL1PE.Erfolgreich;
                        break;
                    }
                }
            }

            // Same write-and-flag step for L2, accepting the generic or the L2-specific quantity.
            if (measureL2PE != null)
            {
                foreach (var item in measureL2PE.MesswerteList)
                {
                    if (MESSGRÖẞE_RLPE_Ix[0] == item.Variable ||
                        MESSGRÖẞE_RLPE_L2[0] == item.Variable)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC014_L2PE] = Messwert.GetMesswert(item.Value, item.Unit);
                        if (measureL2PE.Erfolgreich)
                        {
                            break;
                        }
                        erfolgreich = measureL2PE.Erfolgreich;
                        break;
                    }
                }
            }

            // Same write-and-flag step for L3, accepting the generic or the L3-specific quantity.
            if (measureL3PE != null)
            {
                foreach (var item in measureL3PE.MesswerteList)
                {
                    if (MESSGRÖẞE_RLPE_Ix[0] == item.Variable ||
                        MESSGRÖẞE_RLPE_L3[0] == item.Variable)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC015_L3PE] = Messwert.GetMesswert(item.Value, item.Unit);
                        if (measureL3PE.Erfolgreich)
                        {
                            break;
                        }
                        erfolgreich = measureL3PE.Erfolgreich;
                        break;
                    }
                }
            }

            // Same write-and-flag step for N, accepting the generic or the N-specific quantity,
            // whichever bucket the measurement came from.
            if (measureNPE != null)
            {
                foreach (var item in measureNPE.MesswerteList)
                {
                    if (MESSGRÖẞE_RLPE_Ix[0] == item.Variable ||
                        MESSGRÖẞE_RLPE_N[0] == item.Variable)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC012_NPE] = Messwert.GetMesswert(item.Value, item.Unit);
                        if (measureNPE.Erfolgreich)
                        {
                            break;
                        }
                        erfolgreich = measureNPE.Erfolgreich;
                        break;
                    }
                }
            }

            // Restores the full set, because after the fallbacks this variable may hold only one
            // conductor's bucket. The remaining searches must see all measurements.
            alleMessungen = messungenAlle;

            // get ZLN, IK from worst Messung
            string[] MESSART_ZLNIK = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.LpeLxPEUba], 
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.IKLpeLx]
            };

            // Two measurement types are searched together with the IK quantity. Here and below
            // Warning is passed as the rating argument, where the phase-to-PE searches pass None.
            string[] MESSGRÖẞE_IK = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.IK]
            };

            var measureZLN = Messung.GetSchlechtesteMessung(
                alleMessungen,
                MESSART_ZLNIK, 
                MESSGRÖẞE_IK,
                MesswertBewertungsID.Warning);

            if (measureZLN != null)
            {
                // Unlike the phase-to-PE loops, this one does not break, so if several values
                // share a variable id the last one wins. Values are matched by VariableID rather
                // than by text.
                foreach (var item in measureZLN.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.IK)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC009_ZLN_IK] = Messwert.GetMesswert(item.Value, item.Unit);
                    }

                    // Only the ZLNPE value decides the flag here. A failed measurement that
                    // carries only an IK value fills its column but leaves the flag unchanged.
                    if (item.VariableID == MessGrößenID.ZLNPE)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC008_ZLN] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureZLN.Erfolgreich)
                        {
                            erfolgreich = measureZLN.Erfolgreich;
                        }
                    }
                }
            }

            // get ZLPE, IK from worst Messung

            string[] MESSART_ZLPEIK = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.ZpeZlxPEmessung]
            };

            // The ZLPE search also uses the IK quantity text as its filter, while the two columns
            // are filled by variable id.
            string[] MESSGRÖẞE_ZLPE = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.IK]
            };

            var measureZLPE = Messung.GetSchlechtesteMessung(
                alleMessungen, 
                MESSART_ZLPEIK,
                MESSGRÖẞE_ZLPE,
                MesswertBewertungsID.Warning);
            
            // Same pattern as the ZLN block: IK goes to its own column, and only the ZLPE value
            // clears the flag on failure.
            if (measureZLPE != null)
            {
                foreach (var item in measureZLPE.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.IK)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC011_ZLPE_IK] = Messwert.GetMesswert(item.Value, item.Unit);
                    }

                    if (item.VariableID == MessGrößenID.ZLPE)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC010_ZLPE] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureZLPE.Erfolgreich)
                        {
                            erfolgreich = measureZLPE.Erfolgreich;
                        }
                    }
                }
            }

            // get ID_ta from worst Messung

            string[] MESSART_IDIFUB = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.ZpeZlxPE], 
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.UAloopIDN]
            };

            // TA is searched across the ZpeZlxPE and UAloopIDN types. Its value fills the IDN_ta
            // column and clears the flag when that measurement failed.
            string[] MESSGRÖẞE_TA = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.TA]
            };

            var measureIDUB = Messung.GetSchlechtesteMessung(
                alleMessungen,
                MESSART_IDIFUB, 
                MESSGRÖẞE_TA, 
                MesswertBewertungsID.Warning);

            if (measureIDUB != null)
            {
                foreach (var item in measureIDUB.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.TA)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC024_IDN_ta] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureIDUB.Erfolgreich)
                        {
                            erfolgreich = measureIDUB.Erfolgreich;
                        }
                    }
                }
            }

            // get ID_UB from worst Messung

            string[] MESSART_IDUB = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.ZpeZlxPE],
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.UAtTAloopIDN]
            };

            // UB across the ZpeZlxPE and UAtTAloopIDN types fills the IDN_UB column, with the same
            // flag rule.
            string[] MESSGRÖẞE_IDUB = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.UB]
            };

            var measureIDUB2 = Messung.GetSchlechtesteMessung(
                alleMessungen,
                MESSART_IDUB, 
                MESSGRÖẞE_IDUB, 
                MesswertBewertungsID.Warning);

            if (measureIDUB2 != null)
            {
                foreach (var item in measureIDUB2.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.UB)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC023_IDN_UB] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureIDUB2.Erfolgreich)
                        {
                            erfolgreich = measureIDUB2.Erfolgreich;
                        }
                    }
                }
            }

            // get IF_UB from worst Messung

            string[] MESSART_IFUB = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.IFloopIDN],
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.UAloopIDNfreig]
            };

            // UB again, this time across IFloopIDN and UAloopIDNfreig, for the IF_UB column. The
            // same quantity text can feed two columns because each search uses its own set of
            // types.
            string[] MESSGRÖẞE_UBIF = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.UB]
            };

            var measureIFUB = Messung.GetSchlechtesteMessung(
                alleMessungen,
                MESSART_IFUB, 
                MESSGRÖẞE_UBIF, 
                MesswertBewertungsID.Warning);

            if (measureIFUB != null)
            {
                foreach (var item in measureIFUB.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.UB)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC021_IF_UB] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureIFUB.Erfolgreich)
                        {
                            erfolgreich = measureIFUB.Erfolgreich;
                        }
                    }
                }
            }

            // get IF_ID from worst Messung

            string[] MESSART_IFID = new[] {
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.IFloopIDN],
                MESSARTEN_PROTOCOL_PT_MASTER_STKR[MessartID.IFloopIDNfreig]
            };

            // ID across IFloopIDN and IFloopIDNfreig fills the IF_ID column, with the same flag
            // rule.
            string[] MESSGRÖẞE_IFID = new[] {
                MESSGROESSEN_PROTOCOL_PT_MASTER_STKR[MessGrößenID.ID]
            };

            var measureIFID = Messung.GetSchlechtesteMessung(
                alleMessungen,
                MESSART_IFID, 
                MESSGRÖẞE_IFID, 
                MesswertBewertungsID.Warning);

            if (measureIFID != null)
            {
                foreach (var item in measureIFID.MesswerteList)
                {
                    if (item.VariableID == MessGrößenID.ID)
                    {
                        dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC022_IF_ID] = Messwert.GetMesswert(item.Value, item.Unit);

                        if (!measureIFID.Erfolgreich)
                        {
                            erfolgreich = measureIFID.Erfolgreich;
                        }
                    }
                }
            }

            // The pass column holds the YES or NO resource text, not a boolean. It is NO as soon
            // as any block above cleared the flag.
            if (erfolgreich)
            {
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden] = Resources.YES;
            }
            else
            {
                dataRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC025_Bestanden] = Resources.NO;
            }

            // The row is appended only after every column is written. An exception in an earlier
            // step leaves the table without this row.
            dtProtokoll.Rows.Add(dataRow);

            // Returns the same instance that was passed in, now one row longer.
            return dtProtokoll;
        }
        #endregion
    }
}
