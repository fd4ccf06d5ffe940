/*
 * Builds one row of the circuit test protocol table from a circuit, its optional RCD and
 * equipment, and a set of recorded measurements. Measurement types and quantities are known here
 * as enum IDs, but Messung data is matched by text, so the IDs are first translated through AWL
 * lookups into display texts. Those texts pick one Messung per category, and its values are
 * formatted into the row's cells. Each Messung that supplies a cell also feeds an overall pass
 * flag, which becomes a YES/NO cell. The two optional dictionaries let callers reuse the looked-up
 * texts across rows.
 */
using System;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using log4net;
using System.Data;
using System.Linq;
using QuariRo;
using QuariRo.Contracts;
using System.Collections.Generic;
using QuariRo.Transfer;
using QuariRo.Extentions;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        #region Prüfprotokoll für Stromkreise

        /// <summary>
        /// Appends at most one row to dtProtokoll and returns that same table instance. If
        /// stromkreisObj is null, nothing is added and the table comes back unchanged. Callers
        /// producing many rows can pass the same two cache dictionaries each time, so the AWL texts
        /// are looked up only on the first call.
        /// </summary>
        protected DataTable AddMesswerteToProtocol_PT_SII_STKR(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle, Contracts.Enums.DeviceID device, Dictionary<Contracts.Enums.MessartID, string> messungCache = null, Dictionary<Contracts.Enums.MessGrößenID, string> messgroessenCache = null)
        {
            // NewRow gives a row with the table's schema that is not yet part of the table, so the
            // row count used for the number below does not include it.
            DataRow insRow = dtProtokoll.NewRow();
            // Starts true and is only ANDed with each contributing Messung's Erfolgreich, so one
            // failed Messung makes it false for the rest of the call.
            bool prot_bestanden = true;


            // Stromkreise
            if (stromkreisObj != null)
            {
                // Running number is based on rows already present: with 3 rows in the table, this
                // row gets 4.
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr] = dtProtokoll.Rows.Count + 1;
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Text;
                // With an ident prefix and no separator configured, Identnummer "A1" and Text
                // "Kitchen" give "A1 - Kitchen".
                if (InsertIdentnoForSTKR)
                {
                    if (TrennzeichenIdentText != string.Empty)
                    {
                        insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                    }
                    else
                    {
                        insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                    }
                }
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart] = stromkreisObj.Leitungsart;
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl] = stromkreisObj.Aderanzahl;
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt] = stromkreisObj.Leiterquerschnitt;
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter] = stromkreisObj.Charakteristik;
                insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN] = stromkreisObj.IN;
                if (rcdObj != null)
                {
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN] = rcdObj.IN;
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN] = rcdObj.IDN;
                }
                // Equipment data, when present, replaces the circuit's text and cable fields
                // written above, including any ident prefix added to the text.
                if (bmObj != null)
                {
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = bmObj.Text;
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart] = bmObj.Leitungsart;
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl] = bmObj.Aderanzahl;
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt] = bmObj.Leiterquerschnitt;
                }

                // Fresh dictionaries here are local to this call, so without caller-supplied
                // caches the lookups repeat on every call.
                if (messungCache == null) messungCache = new Dictionary<Contracts.Enums.MessartID, string>();
                if (messgroessenCache == null) messgroessenCache = new Dictionary<Contracts.Enums.MessGrößenID, string>();

                // A cache is filled only when it is empty. A non-empty cache is used as-is, and a
                // missing key then throws KeyNotFoundException in the array setup below.
                if (messungCache.Count == 0)
                {
                    var _messung = new List<Contracts.Enums.MessartID>() { Contracts.Enums.MessartID.Zs_IK_Netz, Contracts.Enums.MessartID.UISO, Contracts.Enums.MessartID.Zi_IK_Last, Contracts.Enums.MessartID.Isolationswiderstand_PRCD, Contracts.Enums.MessartID.Differenzstromtest, Contracts.Enums.MessartID.Differenzstromtest_PRCD, Contracts.Enums.MessartID.Differenzstromtest_PRCD_EG, Contracts.Enums.MessartID.Differenzstromtest_PRCD_EZ, Contracts.Enums.MessartID.RISO_PRCD_EG, Contracts.Enums.MessartID.RISO_PRCD_EZ, Contracts.Enums.MessartID.PTM_RLO };
                    foreach (var mes in _messung)
                    {
                        // Stores the TXT of the AWL measurement-type item for this enum value and
                        // device; Add would throw on a key already present, but this branch runs
                        // only on an empty dictionary.
                        messungCache.Add(mes, GetAWLItemByID(Contracts.Enums.AWLListe.AWL_GENERELL_MESSUNG, (int)mes, device).TXT);
                    }
                }
                if (messgroessenCache.Count == 0)
                {
                    var _messgroessen = new List<Contracts.Enums.MessGrößenID>() { Contracts.Enums.MessGrößenID.Zs, Contracts.Enums.MessGrößenID.Ud_dv, Contracts.Enums.MessGrößenID.Zs_Quer, Contracts.Enums.MessGrößenID.Zs_adj, Contracts.Enums.MessGrößenID.Zs_rad, Contracts.Enums.MessGrößenID.RISO, Contracts.Enums.MessGrößenID.Zi, Contracts.Enums.MessGrößenID.IDN_ta, Contracts.Enums.MessGrößenID.IF_IDN, Contracts.Enums.MessGrößenID.Uc, Contracts.Enums.MessGrößenID.RLO, Contracts.Enums.MessGrößenID.UPE };
                    foreach (var mes in _messgroessen)
                    {
                        // Same lookup for quantity texts, from the quantity list instead of the
                        // measurement-type list.
                        messgroessenCache.Add(mes, GetAWLItemByID(Contracts.Enums.AWLListe.AWL_GENERELL_MESSGROESSEN, (int)mes, device).TXT);
                    }
                }

                // Each category pairs the measurement-type texts that may hold it with the
                // quantity texts that are read from it; the arrays are later compared with
                // Messwert.Variable by string equality.
                string[] messartZS_IK = { messungCache[Contracts.Enums.MessartID.Zs_IK_Netz] };
                string[] messgroesseZS_IK = { messgroessenCache[Contracts.Enums.MessGrößenID.Zs], messgroessenCache[Contracts.Enums.MessGrößenID.Ud_dv], messgroessenCache[Contracts.Enums.MessGrößenID.Zs_Quer], messgroessenCache[Contracts.Enums.MessGrößenID.Zs_adj], messgroessenCache[Contracts.Enums.MessGrößenID.Zs_rad] };
                string[] messartRISO = { messungCache[Contracts.Enums.MessartID.UISO] };
                string[] messgroesseRISO = { messgroessenCache[Contracts.Enums.MessGrößenID.RISO] };
                string[] messartIdN = { messungCache[Contracts.Enums.MessartID.Zi_IK_Last], messungCache[Contracts.Enums.MessartID.Isolationswiderstand_PRCD] };
                string[] messgroesseIdN = { messgroessenCache[Contracts.Enums.MessGrößenID.Zi] };
                string[] messartIdNta = { messungCache[Contracts.Enums.MessartID.Differenzstromtest], messungCache[Contracts.Enums.MessartID.Differenzstromtest_PRCD] };
                string[] messgroesseIdNta = { messgroessenCache[Contracts.Enums.MessGrößenID.IDN_ta] };
                string[] messartIdEG = { messungCache[Contracts.Enums.MessartID.Differenzstromtest_PRCD_EG], messungCache[Contracts.Enums.MessartID.Differenzstromtest_PRCD_EZ] };
                string[] messgroesseIdEG = { messgroessenCache[Contracts.Enums.MessGrößenID.IF_IDN] };
                // UC
                string[] messartUB = { messungCache[Contracts.Enums.MessartID.RISO_PRCD_EG], messungCache[Contracts.Enums.MessartID.RISO_PRCD_EZ] };
                string[] messgroesseUB = { messgroessenCache[Contracts.Enums.MessGrößenID.Uc] };
                string[] messartRLO = { messungCache[Contracts.Enums.MessartID.PTM_RLO] };
                string[] messgroesseRLO = { messgroessenCache[Contracts.Enums.MessGrößenID.RLO] };


                // One Messung is chosen per category from messungenAlle by type texts, quantity
                // texts and rating ID; a null result leaves that category's cells unset.
                Messung messZSIK = Messung.GetSchlechtesteMessung(messungenAlle, messartZS_IK, messgroesseZS_IK, Contracts.Enums.MesswertBewertungsID.ClassicZsZiNetz);
                Messung messRISO = Messung.GetSchlechtesteMessung(messungenAlle, messartRISO, messgroesseRISO, Contracts.Enums.MesswertBewertungsID.ClassicIso);
                Messung messIdN = Messung.GetSchlechtesteMessung(messungenAlle, messartIdN, messgroesseIdN, Contracts.Enums.MesswertBewertungsID.ClassicIso);
                Messung messIdNta = Messung.GetSchlechtesteMessung(messungenAlle, messartIdNta, messgroesseIdNta, Contracts.Enums.MesswertBewertungsID.ClassicIso);
                Messung messIF_ID = Messung.GetSchlechtesteMessung(messungenAlle, messartIdEG, messgroesseIdEG, Contracts.Enums.MesswertBewertungsID.ClassicIso);
                Messung messIF_UB = Messung.GetSchlechtesteMessung(messungenAlle, messartUB, messgroesseUB, Contracts.Enums.MesswertBewertungsID.ClassicIso);
                Messung messRLO = Messung.GetSchlechtesteMessung(messungenAlle, messartRLO, messgroesseRLO, Contracts.Enums.MesswertBewertungsID.ClassicIso);

                if (messZSIK != null)
                {
                    foreach (Messwert wert in messZSIK.MesswerteList)
                    {
                        // Any of the five impedance quantities matches, so when several are
                        // present each overwrites the cell and the last one in MesswerteList wins;
                        // the pass flag is ANDed once per match with the same value.
                        if (messgroesseZS_IK.Contains(wert.Variable))
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messZSIK, false);
                            prot_bestanden &= messZSIK.Erfolgreich;
                        }
                    }
                }

                if (messRISO != null)
                {
                    // The insulation cell gets a value text only when the chosen Messung holds
                    // both the RISO quantity and the UPE quantity.
                    var istr = string.Empty;

                    foreach (string messgroesse in messgroesseRISO)
                    {
                        bool breakInner = false;
                        bool messgroesseGefunden = false;
                        foreach (Messwert wert in messRISO.MesswerteList)
                        {
                            if (messgroesse == wert.Variable)
                            {
                                // Prepending keeps the RISO value in front when UPE was seen
                                // first: UPE "230 V" gives " / 230 V", then RISO "500 MΩ" gives
                                // "500 MΩ / 230 V", the same as the other order.
                                if (istr == string.Empty)
                                {
                                    istr = Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                else
                                {
                                    istr = Messwert.GetMesswert(wert.Value, wert.Unit) + istr;
                                }
                                messgroesseGefunden = true;
                                continue;
                            }
                            else if (wert.Variable == messgroessenCache[Contracts.Enums.MessGrößenID.UPE])
                            {
                                if (istr == string.Empty)
                                {
                                    istr = " / " + Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                else
                                {
                                    istr = istr + " / " + Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                breakInner = true;
                                continue;
                            }
                        }
                        // Only when both the quantity and UPE were found is the outer loop left
                        // with istr kept; otherwise istr is cleared and the next quantity, if any,
                        // starts over.
                        if (breakInner)
                        {
                            if (messgroesseGefunden)
                            {
                                break;
                            }
                        }
                        istr = string.Empty;
                    }
                    // If the pair was incomplete, istr is empty and the cell holds only the
                    // own-text suffix, possibly an empty string, while the pass flag is still
                    // ANDed.
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO] = istr + GetEigenenMessungsText(messRISO, false);
                    prot_bestanden &= messRISO.Erfolgreich;
                }

                if (messIdN != null)
                {
                    string istr = string.Empty;
                    // Same RISO/UPE pairing as above, here for the Zi quantity, which is written
                    // to the CC008 column.
                    foreach (string messgroesse in messgroesseIdN)
                    {
                        bool breakInner = false;
                        bool messgroesseGefunden = false;
                        foreach (Messwert wert in messIdN.MesswerteList)
                        {
                            if (messgroesse == wert.Variable)
                            {
                                if (istr == string.Empty)
                                {
                                    istr = Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                else
                                {
                                    istr = Messwert.GetMesswert(wert.Value, wert.Unit) + istr;
                                }
                                messgroesseGefunden = true;
                                continue;
                            }
                            else if (wert.Variable == messgroessenCache[Contracts.Enums.MessGrößenID.UPE])
                            {
                                if (istr == string.Empty)
                                {
                                    istr = " / " + Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                else
                                {
                                    istr = istr + " / " + Messwert.GetMesswert(wert.Value, wert.Unit);
                                }
                                breakInner = true;
                                continue;
                            }
                        }
                        if (breakInner)
                        {
                            if (messgroesseGefunden)
                            {
                                break;
                            }
                        }
                        istr = string.Empty;
                    }
                    insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK] = istr + GetEigenenMessungsText(messIdN, false);
                    prot_bestanden &= messIdN.Erfolgreich;
                }

                if (messIdNta != null)
                {
                    foreach (Messwert wert in messIdNta.MesswerteList)
                    {
                        // Only the single IDN_ta quantity is read; if it appears more than once,
                        // the last value wins.
                        if (messgroesseIdNta[0] == wert.Variable)
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messIdNta, false);
                            prot_bestanden &= messIdNta.Erfolgreich;
                        }
                    }
                }

                if (messIF_ID != null)
                {
                    foreach (Messwert wert in messIF_ID.MesswerteList)
                    {
                        // One Messung can fill two cells: its IF_IDN value goes to CC012 and its
                        // Uc value to CC014.
                        if (messgroesseIdEG[0] == wert.Variable)
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messIF_ID, false);
                            prot_bestanden &= messIF_ID.Erfolgreich;
                        }
                        else if (wert.Variable == messgroessenCache[Contracts.Enums.MessGrößenID.Uc])
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messIF_ID, false);
                            prot_bestanden &= messIF_ID.Erfolgreich;
                        }
                    }
                }

                // RLO is handled before the Uc block below, but it writes a different cell, so the
                // order does not matter for it.
                if (messRLO != null)
                {
                    foreach (Messwert wert in messRLO.MesswerteList)
                    {
                        if (messgroesseRLO[0] == wert.Variable)
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messRLO, false);
                            prot_bestanden &= messRLO.Erfolgreich;
                        }
                    }
                }

                // This block runs after the IF_ID block, so a matching Uc value here overwrites
                // any CC014 text written there.
                if (messIF_UB != null)
                {
                    foreach (Messwert wert in messIF_UB.MesswerteList)
                    {
                        if (messgroesseUB[0] == wert.Variable)
                        {
                            insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB] = Messwert.GetMesswert(wert.Value, wert.Unit) + GetEigenenMessungsText(messIF_UB, false);
                            prot_bestanden &= messIF_UB.Erfolgreich;
                        }
                    }
                }

                // An unset cell holds DBNull unless its column defines a default, and
                // DBNull.ToString() is empty. The YES/NO cell is written only when at least one
                // result cell has text; otherwise it stays unset.
                if (insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB].ToString() != string.Empty
                    || insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO].ToString() != string.Empty)
                {
                    // A Messung can make this false even when its own cell stayed empty, as in the
                    // RISO case without UPE.
                    if (prot_bestanden)
                    {
                        insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden] = Properties.Resources.YES;
                    }
                    else
                    {
                        insRow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden] = Properties.Resources.NO;
                    }
                }
                // The row is added only in the non-null circuit branch, after all cells are set.
                dtProtokoll.Rows.Add(insRow);
            }

            return dtProtokoll;
        }

        /// <summary>
        /// Returns the Messung's own text in parentheses, with a leading space, when it is not
        /// blank and differs from its Messart. For example, Messart "X" and Text "Bath" give "
        /// (Bath)", and linebreak true appends Environment.NewLine. Every call in this file passes
        /// false.
        /// </summary>
        private string GetEigenenMessungsText(Messung m, bool linebreak)
        {
            if (!string.IsNullOrWhiteSpace(m.Text) && m.Messart != m.Text)
            {
                return string.Format(" ({0})" + (linebreak ? Environment.NewLine : string.Empty), m.Text);
            }

            return string.Empty;
        }


        #endregion
    }
}
