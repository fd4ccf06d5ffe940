/*
 * Builds protocol rows for METRISO G1000PLUS measurements and the lookup lists used by a
 * master-data search. Both row builders take a circuit, an optional RCD and an optional equipment
 * item, copy their descriptive data into a new row of the given table, then fill measured-value
 * cells and a pass/fail cell from the supplied measurements. The first builder picks one
 * measurement per measured quantity through Messung.GetSchlechtesteMessung and label texts fetched
 * per device. The second walks every measurement and dispatches on its MessartID. Each builder
 * numbers its row from the table's current row count and appends it only at the end, so rows must
 * be added one call at a time.
 */
namespace QuariRo.Datalogic
{
    using QuariRo.Contracts.Enums;
    using QuariRo.Datalogic.Properties;
    using QuariRo.Dataobjects;
    using QuariRo.Utilities.Statics;
    using log4net;
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;

    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Messwerte ins Protokoll eintragen - METRISO G1000PLUS
        /// </summary>
        /// <param name="dtProtokoll"></param>
        /// <param name="stromkreisObj"></param>
        /// <param name="messungenAlle">AusZählung + RCD_L1 oder RCD_L2 oder RCD_L3 + Stromkreis = messungenAlle</param>
        protected DataTable AddMesswerteToProtocol_MetrisoG1000PLUS_BM(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle, DeviceID device)
        {
            // The handler below catches only ArgumentException, which DataRow raises for an
            // unknown column name or a value the column cannot take; such a row is logged and
            // dropped, and the table is returned without it.
            try
            {
                // The new row stays detached from the table until Rows.Add at the end of the
                // circuit branch, so an early exit or exception leaves the table unchanged.
                DataRow drow = dtProtokoll.NewRow();

                // Starts as passed and is only ever ANDed with a measurement's Erfolgreich flag,
                // so a single failed contributing measurement makes the whole row fail.
                bool erfolgreich = true;

                // Without a circuit nothing is written or added, and the caller gets the table
                // back exactly as passed in.
                if(stromkreisObj != null)
                {
                    // Row numbers are 1-based and taken before this row is added; a table holding
                    // 3 rows gives this row Nr 4.
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr] = dtProtokoll.Rows.Count + 1;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Text;

                    // With an identity number "A1" and text "Lighting", an empty or whitespace
                    // separator setting gives "A1 - Lighting" in this column; a configured
                    // separator replaces the " - ".
                    if(InsertIdentnoForSTKR)
                    {
                        if(!string.IsNullOrWhiteSpace(TrennzeichenIdentText))
                        {
                            drow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                        }
                        else
                        {
                            drow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                        }
                    }

                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = stromkreisObj.Leitungsart;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = stromkreisObj.Aderanzahl;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = stromkreisObj.Leiterquerschnitt;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter] = stromkreisObj.Charakteristik;

                    // RCD cells go to the TT12 column set and stay at their column defaults when
                    // no RCD is given.
                    if(rcdObj != null)
                    {
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text] = rcdObj.Text;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter] = rcdObj.Charakteristik;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN] = rcdObj.IN;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN] = rcdObj.IDN;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE] = rcdObj.Type;
                    }

                    // Equipment data overwrites the circuit's text and conductor cells written
                    // above, while the circuit's characteristic cell is kept because the equipment
                    // branch does not touch it.
                    if(bmObj != null)
                    {
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = bmObj.Text;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = bmObj.Leitungsart;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = bmObj.Aderanzahl;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = bmObj.Leiterquerschnitt;
                    }

                    // Each of these arrays holds one label text looked up by list and ID for this
                    // device; the loops below compare a measured value's Variable against element
                    // [0] of the matching array.
                    string[] RvarsASPANNUNGRPE =
                        {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 130, device).TXT
                        };
                    string[] RvarsASTUFFELOW =
                        {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 62, device).TXT
                        };
                    string[] RvarsASISOLIERUNG =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 129, device).TXT
                    };
                    string[] RvarsASISOLIERUNGRISO =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 40, device).TXT
                    };
                    string[] Uvars =
                        {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3352, device).TXT
                        };
                    string[] UvarsASADCURAMP =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 41, device).TXT
                    };
                    string[] RvarsASSCLEISTUNG =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 142, device).TXT
                    };
                    string[] RLOvars =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 10, device).TXT
                    };
                    string[] RvarsASISOLIERUNGRPESPANNUNG =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 148, device).TXT
                    };
                    string[] UvarsASVLTUL =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 55, device).TXT
                    };
                    string[] Uvars2 =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3352, device).TXT
                    };
                    string[] UvarsASADCURAMP2 =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 41, device).TXT
                    };
                    string[] UvarsASISOLIERUNGRISOISO =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 303, device).TXT
                    };
                    string[] UvarsASPRIMFAKTOR =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 65, device).TXT
                    };
                    string[] UvarsMANUISO =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 304, device).TXT
                    };
                    string[] UvarsASDYNAMIKAR =
                    {
                        GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 66, device).TXT
                    };

                    // Each call passes all measurements, a pair of label arrays and a comparison
                    // mode, and keeps the single Messung returned; later loops read values only
                    // from that Messung.
                    Messung messungRvarsSPANNUNGRPE = Messung.GetSchlechtesteMessung(messungenAlle,
                        RvarsASPANNUNGRPE, RvarsASTUFFELOW, MesswertBewertungsID.Größer);

                    Messung messungRvarsASISOLIERUNG = Messung.GetSchlechtesteMessung(messungenAlle,
                        RvarsASISOLIERUNG, RvarsASISOLIERUNGRISO, MesswertBewertungsID.Kleiner);

                    Messung messungRLOvars = Messung.GetSchlechtesteMessung(messungenAlle,
                        RvarsASSCLEISTUNG, RLOvars, MesswertBewertungsID.GrößerGleich);

                    Messung messungRvarsISOLIERUNGRPESPANNUNG = Messung.GetSchlechtesteMessung(messungenAlle,
                        RvarsASISOLIERUNGRPESPANNUNG, UvarsASVLTUL, MesswertBewertungsID.Größer);

                    // This pair reuses the insulation label array from the RISO lookup but pairs
                    // it with the label from quantity list ID 41, and its result feeds the UISO
                    // cell.
                    Messung messungRvarsISOLIERUNGISO = Messung.GetSchlechtesteMessung(messungenAlle,
                        RvarsASISOLIERUNG, UvarsASADCURAMP, MesswertBewertungsID.Größer);

                    // Uvars2 and UvarsASADCURAMP2 repeat the lookups of IDs 3352 and 41; this
                    // result feeds the URAMP export cell.
                    Messung messungUvarsMaxUmin = Messung.GetSchlechtesteMessung(messungenAlle,
                        Uvars2, UvarsASADCURAMP2, MesswertBewertungsID.Größer);

                    Messung messungUvarsAutoISO = Messung.GetSchlechtesteMessung(messungenAlle,
                        UvarsASISOLIERUNGRISOISO, UvarsASPRIMFAKTOR, MesswertBewertungsID.Kleiner);

                    Messung messungUvarsManuISO = Messung.GetSchlechtesteMessung(messungenAlle,
                        UvarsMANUISO, UvarsASDYNAMIKAR, MesswertBewertungsID.Kleiner);

                    // If the selected measurement holds several values with the matching Variable,
                    // each one overwrites the cell, so the last wins, and each one ANDs the
                    // measurement's success flag into the row result.
                    if(messungRvarsSPANNUNGRPE != null && messungRvarsSPANNUNGRPE.MesswerteList != null)
                    {
                        foreach(Messwert mw in messungRvarsSPANNUNGRPE.MesswerteList)
                        {
                            if(RvarsASTUFFELOW[0] == mw.Variable)
                            {
                                drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungRvarsSPANNUNGRPE.Erfolgreich;
                            }
                        }
                    }

                    // The resistance value of this selection goes to the RLO column.
                    if(messungRLOvars != null)
                    {
                        foreach(Messwert mw in messungRLOvars.MesswerteList)
                        {
                            if(RLOvars[0] == mw.Variable)
                            {
                                drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungRLOvars.Erfolgreich;
                            }
                        }
                    }

                    // All entries of the RISO label array are tried against each measured value,
                    // although the array is built with one entry.
                    if(messungRvarsASISOLIERUNG != null)
                    {
                        foreach(Messwert mw in messungRvarsASISOLIERUNG.MesswerteList)
                        {
                            foreach(string rvarRISO in RvarsASISOLIERUNGRISO)
                            {
                                if(rvarRISO == mw.Variable)
                                {
                                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                    erfolgreich &= messungRvarsASISOLIERUNG.Erfolgreich;
                                }
                            }
                        }
                    }

                    // The voltage cell takes the value labelled by quantity list ID 55 from the
                    // measurement selected with the list ID 148 label.
                    if(messungRvarsISOLIERUNGRPESPANNUNG != null)
                    {
                        foreach(Messwert mw in messungRvarsISOLIERUNGRPESPANNUNG.MesswerteList)
                        {
                            if(UvarsASVLTUL[0] == mw.Variable)
                            {
                                drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungRvarsISOLIERUNGRPESPANNUNG.Erfolgreich;
                            }
                        }
                    }

                    // The URAMP cell lives in the TT22 export column set, not the TT59 protocol
                    // set used for most cells here.
                    if(messungUvarsMaxUmin != null && messungUvarsMaxUmin.MesswerteList != null)
                    {
                        foreach(Messwert mw in messungUvarsMaxUmin.MesswerteList)
                        {
                            if(UvarsASADCURAMP2[0] == mw.Variable)
                            {
                                drow[MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungUvarsMaxUmin.Erfolgreich;
                            }
                        }
                    }

                    // Only a value whose Variable equals the ID 41 quantity label is written to
                    // the UISO cell.
                    if(messungRvarsISOLIERUNGISO != null && messungRvarsISOLIERUNGISO.MesswerteList != null)
                    {
                        foreach(Messwert mw in messungRvarsISOLIERUNGISO.MesswerteList)
                        {
                            if(UvarsASADCURAMP[0] == mw.Variable)
                            {
                                drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungRvarsISOLIERUNGISO.Erfolgreich;
                            }
                        }
                    }

                    // The PI export cell is filled from the measurement selected with list ID 303
                    // and quantity ID 65 labels.
                    if(messungUvarsAutoISO != null && messungUvarsAutoISO.MesswerteList != null)
                    {
                        foreach(Messwert mw in messungUvarsAutoISO.MesswerteList)
                        {
                            if(UvarsASPRIMFAKTOR[0] == mw.Variable)
                            {
                                drow[MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungUvarsAutoISO.Erfolgreich;
                            }
                        }
                    }

                    // The DAR export cell is filled from the measurement selected with list ID 304
                    // and quantity ID 66 labels.
                    if(messungUvarsManuISO != null && messungUvarsManuISO.MesswerteList != null)
                    {
                        foreach(Messwert mw in messungUvarsManuISO.MesswerteList)
                        {
                            if(UvarsASDYNAMIKAR[0] == mw.Variable)
                            {
                                drow[MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR] = Messwert.GetMesswert(mw.Value, mw.Unit);

                                erfolgreich &= messungUvarsManuISO.Erfolgreich;
                            }
                        }
                    }

                    // The pass column is only filled when one of these columns holds text.
                    // Otherwise it stays empty rather than showing NO.
                    if(drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R].ToString() != string.Empty || drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO].ToString() != string.Empty ||
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO].ToString() != string.Empty || drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U].ToString() != string.Empty ||
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO].ToString() != string.Empty || drow[MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI].ToString() != string.Empty ||
                        drow[MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR].ToString() != string.Empty || drow[MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP].ToString() != string.Empty)
                    {
                        // A new row's unset cells hold DBNull unless the column has a default, and
                        // DBNull.ToString() is empty, so the test finds whether any listed cell
                        // was written; with two matched measurements flagged true and false,
                        // erfolgreich ends false and the cell shows NO.
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden] = erfolgreich ? Resources.YES : Resources.NO;
                    }

                    // Appending last keeps the row number computed above consistent with the row's
                    // actual position.
                    dtProtokoll.Rows.Add(drow);
                }
            }
            catch(ArgumentException e)
            {
                // The exception is logged through the class logger and the method still returns
                // the table, without the row.
                log.Error(e);
            }

            // The same table instance that was passed in is returned, with at most one row added.
            return dtProtokoll;
        }

        /// <summary>
        /// Messwerte ins Protokoll eintragen - METRISO G1000PLUS
        /// </summary>
        /// <param name="dtProtokoll"></param>
        /// <param name="stromkreisObj"></param>
        /// <param name="messungenAlle">AusZählung + RCD_L1 oder RCD_L2 oder RCD_L3 + Stromkreis = messungenAlle</param>
        protected DataTable AddMesswerteToProtocol_MetrisoG1000PLUS_BM2(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle)
        {
            // As in the first builder, only ArgumentException is handled here; the generic
            // Exception thrown for an unknown measurement type passes through to the caller.
            try
            {
                // The row is attached only at the end of the circuit branch, so a thrown exception
                // leaves no partial row in the table.
                DataRow drow = dtProtokoll.NewRow();

                // Starts as passed and is ANDed with the Erfolgreich flag of every measurement
                // handled in the loop below.
                bool erfolgreich = true;

                // A null circuit means no row is added and the table comes back unchanged.
                if(stromkreisObj != null)
                {
                    // Numbered from the current row count before adding, so the first row of an
                    // empty table gets 1.
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC000_Nr] = dtProtokoll.Rows.Count + 1;
                    // The object cell is built from the equipment's database ID and type when
                    // equipment is given, otherwise from the circuit's.
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC001_Objekt] = GetObjektString(bmObj != null ? bmObj.DatabaseID : stromkreisObj.DatabaseID, bmObj != null ? bmObj.Type : stromkreisObj.Type);
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Text;

                    // Same identity prefix rule as the first builder: a blank separator setting
                    // falls back to " - " between identity number and text.
                    if(InsertIdentnoForSTKR)
                    {
                        if(!string.IsNullOrWhiteSpace(TrennzeichenIdentText))
                        {
                            drow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                        }
                        else
                        {
                            drow[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                        }
                    }

                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = stromkreisObj.Leitungsart;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = stromkreisObj.Aderanzahl;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = stromkreisObj.Leiterquerschnitt;
                    drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter] = stromkreisObj.Charakteristik;

                    // RCD cells stay at their defaults when no RCD is given.
                    if(rcdObj != null)
                    {
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text] = rcdObj.Text;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter] = rcdObj.Charakteristik;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC018_RCD_IN] = rcdObj.IN;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC019_RCD_IDN] = rcdObj.IDN;
                        drow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE] = rcdObj.Type;
                    }

                    // Unlike the first builder, the circuit's text stays in the text cell and the
                    // equipment text goes to its own TT60 column; only the conductor cells are
                    // overwritten with equipment data.
                    if(bmObj != null)
                    {
                        drow[MDColumn.TT60_Prot_Messwerte_METRISO_G1000PLUS_BM_CC003_Betriebsmittel] = bmObj.Text;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = bmObj.Leitungsart;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = bmObj.Aderanzahl;
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = bmObj.Leiterquerschnitt;
                    }

                    // Every measurement is processed in array order; messungenAlle must not be
                    // null, since foreach over null throws a NullReferenceException that the
                    // ArgumentException handler does not catch.
                    foreach(Messung mg in messungenAlle)
                    {
                        // The measurement type is compared through both sides' integer values, so
                        // the branches follow the numeric MessartID.
                        if((int)mg.MessartID == (int)MessartID.AMessungWiderstandImSt2)
                        {
                            string RvarsASIMESSEINWIDERSTAND = Messwert.GetMesswert(mg, MessGrößenID.R);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC074_R, RvarsASIMESSEINWIDERSTAND, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.AMessungKontrolleLeiterspannung || (int)mg.MessartID == (int)MessartID.ASpannungUndFrequenz)
                        {
                            string UvarsASVLTUL = Messwert.GetMesswert(mg, MessGrößenID.ULN);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC075_U, UvarsASVLTUL, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.AMessungRLOImSt1)
                        {
                            // One RLO measurement yields four values, written to the main RLO, P,
                            // N and offset export cells.
                            string LOvarsASRLOUEBERGANGSWIDERSTAND1 = Messwert.GetMesswert(mg, MessGrößenID.RLO);
                            string LOvarsASRLOUEBERGANGSWIDERSTAND2 = Messwert.GetMesswert(mg, MessGrößenID.RLO_2);
                            string LOvarsASRLOUEBERGANGSWIDERSTANDNULL1 = Messwert.GetMesswert(mg, MessGrößenID.RLO0);
                            string LOvarsASRLOUEBERGANGSWIDERSTANDNULL2 = Messwert.GetMesswert(mg, MessGrößenID.RLOS);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO, LOvarsASRLOUEBERGANGSWIDERSTAND1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P, LOvarsASRLOUEBERGANGSWIDERSTAND2, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N, LOvarsASRLOUEBERGANGSWIDERSTANDNULL1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET, LOvarsASRLOUEBERGANGSWIDERSTANDNULL2, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.AIsoMessungMitIModules)
                        {
                            // The insulation measurement with modules supplies the ramp voltage
                            // and the RISO_I value.
                            string UvarsASADCURAMP = Messwert.GetMesswert(mg, MessGrößenID.URAMP);
                            string UvarsASADRIOFFSET = Messwert.GetMesswert(mg, MessGrößenID.RISO_I);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP, UvarsASADCURAMP, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I, UvarsASADRIOFFSET, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.AIsoMessungManuell)
                        {
                            // For the manual insulation measurement, the URAMP quantity goes to
                            // the UISO cell and RISO to the RISO cell.
                            string UvarsMANURISO = Messwert.GetMesswert(mg, MessGrößenID.RISO);
                            string UvarsMANUISO = Messwert.GetMesswert(mg, MessGrößenID.URAMP);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO, UvarsMANUISO, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO, UvarsMANURISO, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.MessungDynInSpaTb303)
                        {
                            // This type supplies a PI value, so the DAR cell is set to "---"; R1,
                            // R2, U1 and U2 share cells with the other dynamic type below.
                            string UvarsASDYNISOPRIMFAKTOR = Messwert.GetMesswert(mg, MessGrößenID.PI);
                            string UvarsASDYNISOR1 = Messwert.GetMesswert(mg, MessGrößenID.R1);
                            string UvarsASDYNISOU1 = Messwert.GetMesswert(mg, MessGrößenID.U1);
                            string UvarsASDYNISOR2 = Messwert.GetMesswert(mg, MessGrößenID.R2);
                            string UvarsASDYNISOU2 = Messwert.GetMesswert(mg, MessGrößenID.U2);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI, UvarsASDYNISOPRIMFAKTOR, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR, "---", true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1, UvarsASDYNISOR1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2, UvarsASDYNISOR2, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1, UvarsASDYNISOU1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2, UvarsASDYNISOU2, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else if((int)mg.MessartID == (int)MessartID.MessungDynInSpaTb304)
                        {
                            // The mirror case of the branch above: DAR is filled and PI is set to
                            // "---"; which values stay in the shared cells when both types occur
                            // depends on AddValueIntoRow.
                            string UvarsASDYNISODYNAMIKAR = Messwert.GetMesswert(mg, MessGrößenID.DAR);
                            string UvarsASDYNISOR1 = Messwert.GetMesswert(mg, MessGrößenID.R1);
                            string UvarsASDYNISOU1 = Messwert.GetMesswert(mg, MessGrößenID.U1);
                            string UvarsASDYNISOR2 = Messwert.GetMesswert(mg, MessGrößenID.R2);
                            string UvarsASDYNISOU2 = Messwert.GetMesswert(mg, MessGrößenID.U2);

                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI, "---", true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR, UvarsASDYNISODYNAMIKAR, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1, UvarsASDYNISOR1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2, UvarsASDYNISOR2, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1, UvarsASDYNISOU1, true);
                            AddValueIntoRow(drow, MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2, UvarsASDYNISOU2, true);

                            erfolgreich &= mg.Erfolgreich;
                        }
                        else
                        {
                            // Any other measurement type aborts the whole call with a message
                            // naming its MessartID and Messart; this is not an ArgumentException,
                            // so the row is never added and the caller receives the exception.
                            throw new Exception("Nicht behandelte Messung für MessartID '" + mg.MessartID + "' und Messart '" + mg.Messart + "'.");
                        }
                    }

                    // The pass cell is written only if at least one tested cell holds a non-empty
                    // value; otherwise it keeps its default.
                    if(drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R].ToString() != string.Empty || drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO].ToString() != string.Empty ||
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO].ToString() != string.Empty || drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U].ToString() != string.Empty ||
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO].ToString() != string.Empty || drow[MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI].ToString() != string.Empty ||
                        drow[MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR].ToString() != string.Empty || drow[MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP].ToString() != string.Empty)
                    {
                        // YES only when every handled measurement reported success; an empty
                        // measurement array leaves erfolgreich true.
                        drow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden] = erfolgreich ? Resources.YES : Resources.NO;
                    }

                    // The row is appended after all measurements are handled, keeping its number
                    // equal to its position.
                    dtProtokoll.Rows.Add(drow);
                }
            }
            catch(ArgumentException e)
            {
                // Logged and swallowed; the method returns the table without this row.
                log.Error(e);
            }

            return dtProtokoll;
        }

        /// <summary>
        /// Daten für Stammdatensuche befüllen - SECULIFE-SR-Plugin
        /// </summary>
        protected Hashtable GetMetadataForStammdatenSeculifeSR()
        {
            // The table maps each object type key to an array built from the matching list.
            Hashtable helper = new Hashtable();

            // Six lists are fetched, one per object type; the customer and building lists are
            // called with true.
            ArrayList sl_Table_Kunde = GetKundeAL(true);
            ArrayList sl_Table_Liegenschaft = GetLiegenschaftAL();
            ArrayList sl_Table_Gebaeude = GetGebaeudeAL(true);
            ArrayList sl_Table_Raum = GetRaumAL();
            ArrayList sl_Table_Geraet = GetGeraetAL();
            ArrayList sl_Table_Ebene = GetEbeneAL();

            // Hashtable.Add throws ArgumentException on a repeated key, so each object type may
            // appear only once here.
            helper.Add(ObjektTypes.Device, sl_Table_Geraet.ToArray(STRING_TYPE));
            helper.Add(ObjektTypes.Room, sl_Table_Raum.ToArray(STRING_TYPE));
            helper.Add(ObjektTypes.Level, sl_Table_Ebene.ToArray(STRING_TYPE));
            helper.Add(ObjektTypes.Customer, sl_Table_Kunde.ToArray(STRING_TYPE));
            helper.Add(ObjektTypes.Building, sl_Table_Gebaeude.ToArray(STRING_TYPE));
            helper.Add(ObjektTypes.Property, sl_Table_Liegenschaft.ToArray(STRING_TYPE));

            // The caller gets six entries, one per object type added above.
            return helper;
        }

    }
}
