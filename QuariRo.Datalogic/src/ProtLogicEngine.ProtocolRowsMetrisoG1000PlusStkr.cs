/*
 * Turns one circuit and its measurements into a new protocol row, in two variants: one for module
 * 16 and a fuller one for module 98. Each variant numbers the row after the rows already in the
 * table and copies the circuit's text and conductor data, then the RCD data. Equipment data, when
 * given, overwrites the text and conductor fields. Each measurement is routed by its MessartID
 * into result columns, and its success flag is folded into a single pass flag. That flag is
 * written only when at least one checked result column holds a value, and then the row is appended
 * and the same table is returned.
 */
using System;
using System.Data;


using log4net;

using QuariRo.Dataobjects;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

using QuariRo.Utilities.Statics;


using QuariRo.Datalogic.Properties;

using MD = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine :
         DataLogicEngine
    {
        #region fuer Modul 16
        /// <summary>
        /// Module 16 variant; it fills only the main value of each measurement type. When
        /// stromkreisObj is null the new row is never added, so the table comes back unchanged. Any
        /// non-ArgumentException, such as the one thrown for an unknown MessartID, is not caught
        /// here and reaches the caller with nothing added.
        /// </summary>
        protected DataTable AddMesswerteToProtocol_MetrisoG1000PLUS_STKR(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, QuariRo.Dataobjects.Messung[] messungenAlle)
        {

            try
            {
                // The row takes the table's schema but is not yet part of the table; it only joins
                // the table through the Rows.Add call at the end.
                DataRow newRow = dtProtokoll.NewRow();


                // Starts true and is ANDed with each measurement's success flag, so a single
                // failed measurement makes it false. With no measurements it stays true, but the
                // pass column is then skipped by the emptiness check below.
                bool bestanden = true;
                if (stromkreisObj != null)
                {

                    // Running number is one more than the rows already present, so a table holding
                    // 3 rows gets number 4; it assumes rows are only ever appended.
                    newRow[MD.TT22_Export_Messwerte_OBJ_CC000_Nr] = dtProtokoll.Rows.Count + 1;
               
                     newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Text;
                    // With identnumbers enabled the text becomes identnumber + separator + text;
                    // an empty separator falls back to " - ", so identnumber "7" and text "Licht"
                    // give "7 - Licht".
                    if (InsertIdentnoForSTKR == true)
                    {
                        if (TrennzeichenIdentText != String.Empty)
                            newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                        else
                            newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                    }
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = stromkreisObj.Leitungsart;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = stromkreisObj.Aderanzahl;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = stromkreisObj.Leiterquerschnitt;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter] = stromkreisObj.Charakteristik;

                    // RCD fields are filled only when an RCD is given; otherwise those cells keep
                    // the table's default value.
                    if (rcdObj != null)
                    {
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text] = rcdObj.Text;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC013_RCD_IN] = rcdObj.IN;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC014_RCD_IDN] = rcdObj.IDN;
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter] = rcdObj.Charakteristik;
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE] = rcdObj.Type;
                    }
                    // Equipment data replaces the circuit's text, conductor type, count and
                    // cross-section, which also drops any identnumber prefix set above; the
                    // characteristic column keeps the circuit's value.
                    if (bmObj != null)
                    {
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = bmObj.Text;

                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = bmObj.Leitungsart;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = bmObj.Aderanzahl;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = bmObj.Leiterquerschnitt;

                    }

                    // A null array makes this foreach throw a NullReferenceException, which the
                    // ArgumentException handler below does not catch.
                    foreach (Messung m in messungenAlle)
                    {
                        // Dispatch on the numeric MessartID; each branch reads the quantities for
                        // that measurement type and writes them into fixed result columns through
                        // AddValueIntoRow.
                        if ((int)m.MessartID == 130)
                        {
                            // Widerstand
                            string rWert;
                            rWert = Messwert.GetMesswert(m, MessGrößenID.RWert);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC074_R, rWert);
                            // Folding the flag into bestanden means the final verdict is NO as
                            // soon as any handled measurement failed; success flags true, false,
                            // true give NO.
                            bestanden &= m.Erfolgreich;
                        }
                        else if (((int)m.MessartID == 136) || ((int)m.MessartID == 148))
                        {
                            // U ohne Last, U Last
                            string voltages;

                            // IDs 136 and 148 share this branch and the same target column, so how
                            // two such measurements combine depends on how AddValueIntoRow treats
                            // a cell that is already filled.
                            voltages = Messwert.GetMesswert(m, MessGrößenID.U);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC075_U, voltages);

                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 142)
                        {
                            // RLO
                            string rLo;

                            rLo = Messwert.GetMesswert(m, MessGrößenID.RLO);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC033_RLO, rLo);
                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 3352)
                        {
                            //  U Rampe
                            string voltages;

                            voltages = Messwert.GetMesswert(m, MessGrößenID.URampe);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC076_URAMP, voltages);

                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 129)
                        {
                            // Isolationswiderstand, Überkreisspannung
                            string resistence;
                            string voltages;
                            // Measurement 129 yields two values: the insulation resistance from
                            // RMaxISO and a voltage read from the URampe quantity, which go to the
                            // RISO and UISO columns.
                            resistence = Messwert.GetMesswert(m, MessGrößenID.RMaxISO);
                            voltages = Messwert.GetMesswert(m, MessGrößenID.URampe);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC077_RISO, resistence);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC088_UISO, voltages);
                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 303)
                            {
                            // PI
                            string PI;

                            // In this variant PI and DAR each fill only their own column, with no
                            // R1/R2/U1/U2 detail.
                            PI = Messwert.GetMesswert(m,MessGrößenID.PI);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC082_PI, PI);

                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 304)
                        {
                            // DAR
                            string DAR;

                            DAR = Messwert.GetMesswert(m, MessGrößenID.DAR);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC083_DAR, DAR);

                            bestanden &= m.Erfolgreich;
                        }
                        else
                        {
                            // Any MessartID not handled above aborts the whole row with a plain
                            // Exception; it is not an ArgumentException, so it escapes this
                            // method.
                            throw new Exception("Nicht behandelte Messung für MessartID '" + m.MessartID + "' und Messart '" + m.Messart + "'.");
                        }
                    }
                    // nur bei Vorhandensein von Messwerten Bestanden eintragen... 

                    if ((newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP].ToString() != String.Empty))
                    {
                        // The verdict is written only if at least one of the listed result columns
                        // is non-empty, so a row with no measured values gets no YES or NO. The
                        // texts come from the assembly's resources.
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden] = (bestanden ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);
                    }

                    // Adding the row happens last, so a row that failed part-way through is never
                    // added to the table.
                    dtProtokoll.Rows.Add(newRow);
                }
            }
            catch (ArgumentException e)
            {
                // ArgumentException is what the DataRow indexer raises for a column name the table
                // lacks; it is logged and the method carries on with the table as it was.
                log.Error(e);
            }
            // The same table instance that was passed in is returned, with or without the new row.
            return dtProtokoll;
        }
        #endregion
        #region fuer Modul 98
        /// <summary>
        /// Module 98 variant. It matches the module 16 variant, but also fills the object column
        /// and writes the extra detail quantities for RLO, the voltage ramp and the PI/DAR
        /// measurements.
        /// </summary>
        protected DataTable AddMesswerteToProtocol_MetrisoG1000PLUS_STKR2(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, QuariRo.Dataobjects.Messung[] messungenAlle)
        {

            try
            {
                DataRow newRow = dtProtokoll.NewRow();


                bool bestanden = true;
                if (stromkreisObj != null)
                {

                    newRow[MD.TT22_Export_Messwerte_OBJ_CC000_Nr] = dtProtokoll.Rows.Count + 1;
                    // The object column is built by GetObjektString from the circuit's database ID
                    // and type; the module 16 variant leaves it unset.
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC001_Objekt] = GetObjektString(stromkreisObj.DatabaseID, stromkreisObj.Type);
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Text;
                    if (InsertIdentnoForSTKR == true)
                    {
                        if (TrennzeichenIdentText != String.Empty)
                            newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                        else
                            newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                    }
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = stromkreisObj.Leitungsart;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = stromkreisObj.Aderanzahl;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = stromkreisObj.Leiterquerschnitt;
                    newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC006_Charakter] = stromkreisObj.Charakteristik;

                    if (rcdObj != null)
                    {
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC016_RCD_Text] = rcdObj.Text;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC013_RCD_IN] = rcdObj.IN;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC014_RCD_IDN] = rcdObj.IDN;
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC017_RCD_Charakter] = rcdObj.Charakteristik;
                        newRow[MDColumn.TT12_Prot_Messwerte_PT_MASTER_STKR_CC020_RCD_TYPE] = rcdObj.Type;
                    }
                    // As in the other variant, equipment data overwrites the text and conductor
                    // fields set from the circuit just above.
                    if (bmObj != null)
                    {
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC002_Text] = bmObj.Text;

                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC003_Leiterart] = bmObj.Leitungsart;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC004_LeiterAnz] = bmObj.Aderanzahl;
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC005_LeiterQuer] = bmObj.Leiterquerschnitt;

                    }

                    // Same dispatch by MessartID as the module 16 variant; only the RLO, ramp, PI
                    // and DAR branches differ.
                    foreach (Messung m in messungenAlle)
                    {
                        if ((int)m.MessartID == 130)
                        {
                            // Widerstand
                            string rWert;
                            rWert = Messwert.GetMesswert(m, MessGrößenID.RWert);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC074_R, rWert);
                            bestanden &= m.Erfolgreich;
                        }
                        else if (((int)m.MessartID == 136) || ((int)m.MessartID == 148))
                        {
                            // U ohne Last, U Last
                            string voltages;

                            voltages = Messwert.GetMesswert(m, MessGrößenID.U);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC075_U, voltages);

                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 142)
                        {
                            // RLO
                            string rLo,  rLoPos,rLoNeg, rOffset;

                            // Besides the RLO value, this reads the positive, negative and offset
                            // quantities and writes each into its own column.
                            rLo = Messwert.GetMesswert(m, MessGrößenID.RLO);
                            rLoPos = Messwert.GetMesswert(m, MessGrößenID.RLOP);
                            rLoNeg = Messwert.GetMesswert(m, MessGrößenID.RLON);
                            rOffset = Messwert.GetMesswert(m, MessGrößenID.RLOffset);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC033_RLO, rLo);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC078_RLO_P, rLoPos);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC079_RLO_N, rLoNeg);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET, rOffset);
                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 3352)
                            {
                            //  U Rampe, URampe I
                            string voltages, voltagesI;

                            // The ramp measurement also yields the URampeI quantity, and this code
                            // writes it into the RISO_I column.
                            voltages = Messwert.GetMesswert(m, MessGrößenID.URampe);
                            voltagesI = Messwert.GetMesswert(m, MessGrößenID.URampeI);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC076_URAMP, voltages);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC081_RISO_I, voltagesI);
                            bestanden &= m.Erfolgreich;

                        }
                        else if ((int)m.MessartID == 129)
                        {
                            // Isolationswiderstand, Überkreisspannung
                            string resistence;
                            string voltages;
                            resistence = Messwert.GetMesswert(m, MessGrößenID.RMaxISO);
                            voltages = Messwert.GetMesswert(m, MessGrößenID.URampe);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC077_RISO, resistence);
                            AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC088_UISO, voltages);
                            bestanden &= m.Erfolgreich;
                        }
                        else if ((int)m.MessartID == 303)
                        {
                            {
                                string pi;
                                string r1, r2;
                                string u1, u2;

                                //hier den PI Wert verwenden 
                                pi = Messwert.GetMesswert(m, MessGrößenID.PI);
                                // The locals are crossed over: r2 holds R1, r1 holds R60, u2 holds
                                // U1 and u1 holds U2. Through the writes below, the R1 column gets
                                // the R1 value, the R2 column the R60 value, U1 gets U1 and U2
                                // gets U2.
                                r2 = Messwert.GetMesswert(m, MessGrößenID.R1);
                                u2 = Messwert.GetMesswert(m, MessGrößenID.U1);
                                r1 = Messwert.GetMesswert(m, MessGrößenID.R60);
                                u1 = Messwert.GetMesswert(m, MessGrößenID.U2);

                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC082_PI, pi);
                                // "---" fills the DAR column for a PI measurement, so the DAR
                                // column is non-empty and the verdict check below is met; if a DAR
                                // measurement is also present, the outcome depends on how
                                // AddValueIntoRow handles the filled cell.
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC083_DAR, "---");
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC084_R1, r2);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC085_R2, r1);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC086_U1, u2);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC087_U2, u1);
                                bestanden &= m.Erfolgreich;
                            }

                        }
                         else if ((int)m.MessartID == 304)
                        {
                            {
                                string dar;
                                string r1, r2;
                                string u1, u2;

                                //hier den DAR Wert verwenden 
                                dar = Messwert.GetMesswert(m, MessGrößenID.DAR);
                                // Same crossed assignment as in the PI branch, so each detail
                                // column receives the quantity named by its column.
                                r2 = Messwert.GetMesswert(m, MessGrößenID.R1);
                                u2 = Messwert.GetMesswert(m, MessGrößenID.U1);
                                r1 = Messwert.GetMesswert(m, MessGrößenID.R60);
                                u1 = Messwert.GetMesswert(m, MessGrößenID.U2);

                                // Mirror of the PI branch: the PI column gets "---" while the DAR
                                // column gets the measured value.
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC082_PI, "---");
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC083_DAR, dar);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC084_R1, r2);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC085_R2, r1);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC086_U1, u2);
                                AddValueIntoRow(newRow, MD.TT22_Export_Messwerte_OBJ_CC087_U2, u1);
                                bestanden &= m.Erfolgreich;
                            }

                        }

                        else
                        {
                            // Unknown measurement types abort the row exactly as in the module 16
                            // variant, and the exception propagates past the ArgumentException
                            // handler.
                            throw new Exception("Nicht behandelte Messung für MessartID '" + m.MessartID + "' und Messart '" + m.Messart + "'.");
                        }
                    }
                    // nur bei Vorhandensein von Messwerten Bestanden eintragen... 

                    if ((newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC007_R].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC008_RLO].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC009_RISO].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC010_U].ToString() != String.Empty ||
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC011_UISO].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR].ToString() != String.Empty ||
                        newRow[MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP].ToString() != String.Empty))
                    {
                        // The same emptiness check guards the verdict; the "---" placeholders from
                        // the PI and DAR branches count as values here.
                        newRow[MDColumn.TT59_Prot_Messwerte_METRISO_G1000PLUS_STKR_CC044_Bestanden] = (bestanden ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);
                    }

                    // Only reached when every measurement was handled, so a partly built row is
                    // never added.
                    dtProtokoll.Rows.Add(newRow);
                }
            }
            catch (ArgumentException e)
            {
                // Only column lookup or argument errors are swallowed and logged; the caller
                // cannot tell from the return value whether a row was added.
                log.Error(e);
            }
            // Returns the caller's table, so callers can chain these calls across several circuits
            // and the running numbers continue.
            return dtProtokoll;
        }
        #endregion
    }
}
