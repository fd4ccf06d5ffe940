/*
 * Builds export tables for two kinds of Profitest measurement records held by the form and opens
 * them in an export dialog. Each export method sets the updating flag, creates a device-specific
 * table through DataLogicEngineBase.CreateNewTable, and stops with an error message if its record
 * list is null. Otherwise it turns every record into one row. Header fields come from the record's
 * general, customer and circuit or machine data. Measurement columns are filled by matching each
 * measurement's MessartID to a fixed pair of measured-value and limit columns. The table is then
 * added to a data set, passed to LocalizeDataSet and shown modally in an ExportForm, and only
 * after that is the updating flag cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;
using log4net;
using QuariRo.Export;
using QuariRo.Device;
using QuariRo.Transfer;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Device.Profitest;
using QuariRo.Datalogic;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        /// <summary>
        /// show all data in new window to export them
        /// </summary>
        private void MessungenExportierenProfitestPSI()
        {
            // log
            log.Debug(null);

            // flag that we are updating
            myIsUpdating = true;

            // variables
            System.Data.DataSet dataSet = new DataSet(Resources.MEASURED_VALUES);
            // The table is built before the null check, so in the no-data case it is simply
            // dropped. Every column key written below must exist in the table this call returns
            // for the TT34 layout, or the DataRow indexer will throw.
            System.Data.DataTable dataTable = DataLogicEngineBase.CreateNewTable(QuariRo.Utilities.Statics.MDTable.TT34_MessungenProfitestPSI_Long, DeviceID.Profitest_M);

            // check if data is available
            if (myDatenProfitestPSI == null)
            {
                // display error message
                ShowErrorMessage(Resources.NO_DATA);

                // flag that we are done updating
                myIsUpdating = false;

                // return
                return;
            }

            // iterate through all measurements
            foreach(DatenProfitestPSI datenProfitestPSI in myDatenProfitestPSI)
            {
                // variables
                System.Data.DataRow dataRow = dataTable.NewRow();

                // protocol number
                dataRow[MDColumn.TT34_Profitest_PSI_CC000_Nr] = datenProfitestPSI.Allgemein.Protokollnummer;
                
                // has passed test
                if (datenProfitestPSI.Allgemein.GesamtPrüfungBestanden)
                {
                    // The pass/fail column holds the localized YES/NO resource text rather than a
                    // boolean, so the exported cell reads as text in the user's language.
                    dataRow[MDColumn.TT34_Profitest_PSI_CC001_Bestanden] = Resources.YES;
                }
                else
                {
                    // A failed overall test writes the localized NO text into the same column, so
                    // every row gets one of the two strings.
                    dataRow[MDColumn.TT34_Profitest_PSI_CC001_Bestanden] = Resources.NO;
                }

                // date
                dataRow[MDColumn.TT34_Profitest_PSI_CC002_Datum] = datenProfitestPSI.Allgemein.Date;

                // order number,  company
                if (datenProfitestPSI.Kunde.Identnummer != string.Empty) dataRow[MDColumn.TT34_Profitest_PSI_CC003_Kunde] = datenProfitestPSI.Kunde.Text + "(" + datenProfitestPSI.Kunde.Identnummer + ")";
                else dataRow[MDColumn.TT34_Profitest_PSI_CC003_Kunde] = datenProfitestPSI.Kunde.Text;

                // supply line
                dataRow[MDColumn.TT34_Profitest_PSI_CC007_Stromkreis] = datenProfitestPSI.Stromkreis.Identnummer;

                // RCD - characteristic
                dataRow[MDColumn.TT34_Profitest_PSI_CC008_RCD_Charakteristik] = datenProfitestPSI.RCD.Charakteristik.Trim();

                // RCD - type
                dataRow[MDColumn.TT34_Profitest_PSI_CC009_RCD_Typ] = datenProfitestPSI.RCD.RCDTyp.Trim();

                // RCD - IDN
                dataRow[MDColumn.TT34_Profitest_PSI_CC010_RCD_IDN] = datenProfitestPSI.RCD.IDN.Trim();

                // RCD - IN
                dataRow[MDColumn.TT34_Profitest_PSI_CC011_RCD_IN] = datenProfitestPSI.RCD.IN.Trim();

                // supply line - type of conductor
                dataRow[MDColumn.TT34_Profitest_PSI_CC012_STKR_Leiterart] = datenProfitestPSI.Stromkreis.Leitungsart.Trim();

                // supply line - number of conductor
                dataRow[MDColumn.TT34_Profitest_PSI_CC013_STKR_Leiteranzahl] = datenProfitestPSI.Stromkreis.Aderanzahl.Trim();

                // supply line - cross-section
                dataRow[MDColumn.TT34_Profitest_PSI_CC014_STKR_Querschnitt] = datenProfitestPSI.Stromkreis.Leiterquerschnitt.Trim();

                // supply line - characteristic
                dataRow[MDColumn.TT34_Profitest_PSI_CC015_STKR_Charakteristik] = datenProfitestPSI.Stromkreis.Charakteristik.Trim();

                // supply line - IN
                dataRow[MDColumn.TT34_Profitest_PSI_CC016_STKR_IN] = datenProfitestPSI.Stromkreis.IN.Trim();

                // default values
                string defaultYes = Resources.YES;
                // These two strings are reused for the three assessment columns, both as defaults
                // and as the values chosen in the loop below.
                string defaultNo = Resources.NO;
                // The three assessment columns are pre-filled with NO. A record whose
                // ReportDevices list has no entry with the matching text still exports NO instead
                // of an empty cell.
                dataRow[MDColumn.TT34_Profitest_PSI_CC059_Besichtigungsmängel] = defaultNo;
                // Same default as above, for the fire danger column.
                dataRow[MDColumn.TT34_Profitest_PSI_CC060_Brandgefahr] = defaultNo;
                // Same default as above, for the life danger column.
                dataRow[MDColumn.TT34_Profitest_PSI_CC061_Lebensgefahr] = defaultNo;

                // assessment - survey deficiencies......fire danger.......life danger
                for (int i = 0; i < datenProfitestPSI.ReportDevices.Count; i++)
                {
                    // is successful
                    string isSuccessful = defaultYes;
                    // The value is inverted: an entry with Erfolgreich true writes NO, and one
                    // with Erfolgreich false writes YES. For example, a fire danger entry with
                    // Erfolgreich false sets the fire danger column to YES. If several entries
                    // carry the same text, the last one in the list decides the cell.
                    if (datenProfitestPSI.ReportDevices[i].Erfolgreich) isSuccessful = defaultNo;

                    // survey deficiencies
                    if (datenProfitestPSI.ReportDevices[i].Text == Resources.SURVEY_DEFICIENCIES) dataRow[MDColumn.TT34_Profitest_PSI_CC059_Besichtigungsmängel] = isSuccessful;

                    // fire danger
                    if (datenProfitestPSI.ReportDevices[i].Text == Resources.FIRE_DANGER) dataRow[MDColumn.TT34_Profitest_PSI_CC060_Brandgefahr] = isSuccessful;

                    // life danger
                    if (datenProfitestPSI.ReportDevices[i].Text == Resources.LIFE_DANGER) dataRow[MDColumn.TT34_Profitest_PSI_CC061_Lebensgefahr] = isSuccessful;
                }

                // set values
                for (int i = 0; i < datenProfitestPSI.Messungen.Count; i++)
                {
                    // reference to measurement
                    QuariRo.Dataobjects.Messung messung = datenProfitestPSI.Messungen[i];
                    // Measurements with an empty MesswerteList are skipped entirely. This guard is
                    // what makes the unconditional MesswerteList[0] reads in every branch below
                    // valid.
                    if (messung.MesswerteList.Count > 0)
                    {
                        // The branches are separate if statements tested against one MessartID, so
                        // only the matching one writes. If two measurements in a record share a
                        // MessartID, the later one overwrites the earlier one's columns. Columns
                        // with no matching measurement are left unset in the row.
                        if (messung.MessartID == MessartID.PE_UIDN)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // GetMesswert formats the value together with its unit for the
                            // measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC037_MW_ZLN_IK] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // GetGrenzwert takes the whole Messwert and supplies the limit column
                            // that sits next to the measured value.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC038_GW_ZLN_IK] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);

                            // A second value is optional. Without it, the ZLN pair stays unset
                            // while the ZLN_IK pair is still written.
                            if (messung.MesswerteList.Count > 1)
                            {
                                // List order matters here: index 0 feeds the ZLN_IK columns and
                                // index 1 feeds the plain ZLN columns, so swapping the device's
                                // value order would swap the exported columns.
                                Messwert messwert2 = datenProfitestPSI.Messungen[i].MesswerteList[1];
                                // The second value of the N-PE loop measurement goes into the ZLN
                                // measured-value column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC035_MW_ZLN] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert2.Value, messwert2.Unit);
                                // Its limit goes into the matching ZLN limit column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC036_GW_ZLN] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert2);
                            }
                        }
                        // This is the L-PE counterpart of the branch above and uses the same
                        // layout: index 0 goes to ZLPE_IK and the optional index 1 goes to ZLPE.
                        if (messung.MessartID == MessartID.L_PE_UIDN)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value of the L-PE measurement goes into the ZLPE_IK
                            // measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC033_MW_ZLPE_IK] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // The limit for that first value goes into the ZLPE_IK limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC034_GW_ZLPE_IK] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);

                            // The second value is optional. Without it, only the IK pair is filled
                            // for this measurement.
                            if (messung.MesswerteList.Count > 1)
                            {
                                // Index 1 of an L-PE measurement is read only after the count
                                // check above.
                                Messwert messwert2 = datenProfitestPSI.Messungen[i].MesswerteList[1];
                                // The second value goes into the ZLPE measured-value column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC031_MW_ZLPE] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert2.Value, messwert2.Unit);
                                // Its limit goes into the ZLPE limit column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC032_GW_ZLPE] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert2);
                            }
                        }
                        // A supply measurement carries voltage at index 0 and, optionally,
                        // frequency at index 1.
                        if (messung.MessartID == MessartID.VERSORGUNG)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first supply value goes into the voltage measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC027_MW_U] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // The voltage limit goes into the column beside it.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC028_GW_U] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);

                            // frequency
                            if (messung.MesswerteList.Count > 1)
                            {
                                // Index 1 is read only because the count check above proved it
                                // exists.
                                Messwert messwert2 = datenProfitestPSI.Messungen[i].MesswerteList[1];
                                // The second supply value goes into the frequency measured-value
                                // column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC029_MW_f] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert2.Value, messwert2.Unit);
                                // The frequency limit goes into the matching limit column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC030_GW_f] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert2);
                            }
                        }
                        // One MessartID covers insulation tests on both conductors. The target
                        // columns are chosen from the text of the first parameter.
                        if (messung.MessartID == MessartID.PrüfströmeRisoLUnd_N)
                        {
                            // parameter is L1/PE
                            if(messung.ParameterList.Count > 0 && 
                                messung.ParameterList[0].Value == "L1-PE")
                            {
                                // measured value and reference value
                                Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                                // The check is an exact, case-sensitive string match on "L1-PE".
                                // Any other parameter text, or an empty ParameterList, writes
                                // nothing for this measurement.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC039_MW_RISO_L] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                                // The limit for the L1-PE insulation resistance goes into its
                                // limit column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC040_GW_RISO_L] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);

                                // A second value, if present, is exported as the insulation test
                                // voltage for L1-PE.
                                if (messung.MesswerteList.Count > 1)
                                {
                                    // Index 1 is read only after the count check above.
                                    Messwert messwert2 = datenProfitestPSI.Messungen[i].MesswerteList[1];
                                    // The second value goes into the L-side UISO measured-value
                                    // column.
                                    dataRow[MDColumn.TT34_Profitest_PSI_CC041_MW_UISO_L] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert2.Value, messwert2.Unit);
                                    // Its limit goes into the L-side UISO limit column.
                                    dataRow[MDColumn.TT34_Profitest_PSI_CC042_GW_UISO_L] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert2);
                                }
                            }
                            // parameter is N/PE
                            if (messung.ParameterList.Count > 0 &&
                                messung.ParameterList[0].Value == "N-PE")
                            {
                                // measured value and reference value
                                Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                                // Same layout as the L1-PE branch, but aimed at the N-side RISO
                                // columns. It is entered only when the first parameter is exactly
                                // "N-PE".
                                dataRow[MDColumn.TT34_Profitest_PSI_CC043_MW_RISO_N] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                                // The limit for the N-PE insulation resistance goes into its limit
                                // column.
                                dataRow[MDColumn.TT34_Profitest_PSI_CC044_GW_RISO_N] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);

                                // A second value, if present, becomes the N-side insulation test
                                // voltage.
                                if (messung.MesswerteList.Count > 1)
                                {
                                    // Index 1 is read only after the count check above.
                                    Messwert messwert2 = datenProfitestPSI.Messungen[i].MesswerteList[1];
                                    // The second value goes into the N-side UISO measured-value
                                    // column.
                                    dataRow[MDColumn.TT34_Profitest_PSI_CC045_MW_UISO_N] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert2.Value, messwert2.Unit);
                                    // Its limit goes into the N-side UISO limit column.
                                    dataRow[MDColumn.TT34_Profitest_PSI_CC046_GW_UISO_N] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert2);
                                }
                            }
                        }
                        // From here on, each branch exports only the first value of its
                        // measurement. Any further entries in MesswerteList are ignored.
                        if (messung.MessartID == MessartID.PTM_RLO)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the RLO measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC047_MW_RLO] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the RLO limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC048_GW_RLO] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // Single-value branch: only index 0 is exported, into the RE pair.
                        if (messung.MessartID == MessartID.PTM_RE)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the RE measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC049_MW_RE] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the RE limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC050_GW_RE] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // Single-value branch: only index 0 is exported, into the ZST pair.
                        if (messung.MessartID == MessartID.PTM_ZST)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the ZST measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC051_MW_ZST] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the ZST limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC052_GW_ZST] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // Single-value branch: the first value fills the UIDN_IDN pair.
                        if (messung.MessartID == MessartID.PrüfströmeIDN)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the UIDN_IDN measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC017_MW_UIDN_IDN] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the UIDN_IDN limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC018_GW_UIDN_IDN] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // Single-value branch: the first value fills the ta pair.
                        if (messung.MessartID == MessartID.PrüfzeitenIDN)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the ta measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC019_MW_ta] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the ta limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC020_GW_ta] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // UIDN and PrüfströmeIDN are separate MessartIDs and target different
                        // column pairs, CC023/024 here versus CC017/018 above.
                        if (messung.MessartID == MessartID.UIDN)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the UIDN_ID measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC023_MW_UIDN_ID] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the UIDN_ID limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC024_GW_UIDN_ID] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // Single-value branch: the first value fills the ID pair.
                        if (messung.MessartID == MessartID.ID)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitestPSI.Messungen[i].MesswerteList[0];
                            // The first value goes into the ID measured-value column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC025_MW_ID] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the ID limit column.
                            dataRow[MDColumn.TT34_Profitest_PSI_CC026_GW_ID] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                    }
                }

                // add values to the table
                dataTable.Rows.Add(dataRow);
            }

            // add new table to data set
            dataSet.Tables.Add(dataTable);

            // localize data set
            LocalizeDataSet(dataSet);

            // show new form
            ExportForm exportForm = new ExportForm(dataSet);
            // ShowDialog blocks until the export window closes. The updating flag therefore stays
            // set for the whole time the dialog is open and is cleared only afterwards.
            exportForm.ShowDialog();

            // flag that we are done updating
            myIsUpdating = false;
        }

        /// <summary>
        /// show all data in new window to export them
        /// </summary>
        private void MessungenExportierenProfitest204()
        {
            // log
            log.Debug(null);

            // flag that we are updating
            myIsUpdating = true;

            // work with data sets
            DataSet dataSet = new DataSet(Resources.MEASURED_VALUES);
            // This uses the same device ID as the PSI export but a different table layout. Every
            // MDColumn key written below must exist in the table this call returns, or the DataRow
            // indexer will throw.
            System.Data.DataTable dataTable = DataLogicEngineBase.CreateNewTable(QuariRo.Utilities.Statics.MDTable.TT56_MessungenProfitest204_Long, DeviceID.Profitest_M);

            // check if data is available
            if (myDatenProfitest204 == null)
            {
                // display error message
                ShowErrorMessage(Resources.NO_DATA);

                // flag that we are done updating
                myIsUpdating = false;

                // return
                return;
            }

            // iterate through all measurements
            foreach (DatenProfitest204 datenProfitest204 in myDatenProfitest204)
            {
                // variables
                System.Data.DataRow dataRow = dataTable.NewRow();

                // protocol number
                dataRow[MDColumn.TT50_Profitest_204_CC000_Nr] = datenProfitest204.Allgemein.Protokollnummer;

                // has passed test
                if (datenProfitest204.Allgemein.GesamtPrüfungBestanden)
                {
                    // The overall result is written as localized YES/NO text, the same as in the
                    // PSI export.
                    dataRow[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Resources.YES;
                }
                else
                {
                    // A failed overall test writes the localized NO text.
                    dataRow[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Resources.NO;
                }

                // date
                dataRow[MDColumn.TT50_Profitest_204_CC002_Datum] = datenProfitest204.Allgemein.Date;

                // machine id
                dataRow[MDColumn.TT50_Profitest_204_CC003_MaschinenID] = datenProfitest204.Maschine.Identnummer;

                // description
                dataRow[MDColumn.TT50_Profitest_204_CC004_Bezeichnung] = datenProfitest204.Maschine.Text;

                // order number
                dataRow[MDColumn.TT50_Profitest_204_CC005_Kunde] = datenProfitest204.Kunde.Identnummer + " - " + datenProfitest204.Kunde.Text;

                // street
                dataRow[MDColumn.TT50_Profitest_204_CC006_Straße] = datenProfitest204.Kunde.Anschrift;

                // postal code
                dataRow[MDColumn.TT50_Profitest_204_CC007_PLZ] = datenProfitest204.Kunde.Postleitzahl;

                // city
                dataRow[MDColumn.TT50_Profitest_204_CC008_Ort] = datenProfitest204.Kunde.Ort;

                // set values
                for (int i = 0; i < datenProfitest204.Messungen.Count; i++)
                {
                    // reference to measurement
                    QuariRo.Dataobjects.Messung messung = datenProfitest204.Messungen[i];
                    // Only measurements with at least one value are considered, which makes the
                    // MesswerteList[0] reads below valid. Columns with no matching measurement
                    // stay unset, and a later measurement with the same MessartID overwrites an
                    // earlier one.
                    if (messung.MesswerteList.Count > 0)
                    {
                        // Every branch in this export reads only the first value of its
                        // measurement.
                        if (messung.MessartID == MessartID.USP_Statisch)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitest204.Messungen[i].MesswerteList[0];
                            // The first value goes into the RSL measured-value column.
                            dataRow[MDColumn.TT50_Profitest_204_CC009_MW_RSL] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the RSL limit column.
                            dataRow[MDColumn.TT50_Profitest_204_CC010_GW_RSL] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // insulation resistance
                        if (messung.MessartID == MessartID.CUEU_Dynamisch)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitest204.Messungen[i].MesswerteList[0];
                            // The first value goes into the RISO measured-value column.
                            dataRow[MDColumn.TT50_Profitest_204_CC011_MW_RISO] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the RISO limit column.
                            dataRow[MDColumn.TT50_Profitest_204_CC012_GW_RISO] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // tripping current
                        if (messung.MessartID == MessartID.IAB_Dynamisch)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitest204.Messungen[i].MesswerteList[0];
                            // The dynamic IAB measurement fills CC013/014, while the static IAB
                            // measurement below fills the separate HSP_I pair CC017/018.
                            dataRow[MDColumn.TT50_Profitest_204_CC013_MW_IAB] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the IAB limit column.
                            dataRow[MDColumn.TT50_Profitest_204_CC014_GW_IAB] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // running time
                        if (messung.MessartID == MessartID.tA_Dynamisch)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitest204.Messungen[i].MesswerteList[0];
                            // The first value goes into the t measured-value column.
                            dataRow[MDColumn.TT50_Profitest_204_CC015_MW_t] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the t limit column.
                            dataRow[MDColumn.TT50_Profitest_204_CC016_GW_t] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                        // triggering current
                        if (messung.MessartID == MessartID.IAB_Statisch)
                        {
                            // measured value and reference value
                            Messwert messwert1 = datenProfitest204.Messungen[i].MesswerteList[0];
                            // The first value goes into the HSP_I measured-value column.
                            dataRow[MDColumn.TT50_Profitest_204_CC017_MW_HSP_I] = QuariRo.Dataobjects.Messwert.GetMesswert(messwert1.Value, messwert1.Unit);
                            // Its limit goes into the HSP_I limit column.
                            dataRow[MDColumn.TT50_Profitest_204_CC018_GW_HSP_I] = QuariRo.Dataobjects.Messwert.GetGrenzwert(messwert1);
                        }
                    }
                }

                // add values to the table
                dataTable.Rows.Add(dataRow);
            }

            // add new table to data set
            dataSet.Tables.Add(dataTable);

            // localize data set
            LocalizeDataSet(dataSet);

            // show new form
            ExportForm exportForm = new ExportForm(dataSet);
            // The dialog is modal, so the updating flag below is cleared only once the user closes
            // the export window.
            exportForm.ShowDialog();

            // flag that we are done updating
            myIsUpdating = false;
        }
    }
}
