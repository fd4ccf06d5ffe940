/*
 * Lets the user delete chosen measurement records for one of four device kinds, and builds a table
 * of Secutest PSI records to export. Each delete method asks for confirmation. It removes the
 * record whose Protokollnummer matches column 0 of each selected grid row from that device's list.
 * It then rebuilds the grid with the matching AddMeasurements method, reselects the row at
 * mySelectedRow and sets mySpeichern. MessungenExportieren picks an exporter from
 * myOptimizedDevice. The Secutest PSI exporter turns each record into one DataTable row, localizes
 * the DataSet and shows it in a modal ExportForm. myIsUpdating stays true for the whole export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Device.Secutest;
using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;
using QuariRo.Contracts.Enums;
using System.Data;
using Infralution.Localization.Wpf;
using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        #region Methods

        #region MeasurementsDeleting

        /// <summary>
        /// Deletes the records behind the selected grid rows from myDatenSecutestPSI after a Yes/No
        /// prompt. The grid is rebuilt only once, after every removal, so the selected row objects
        /// stay valid while the loop reads them. Answering No leaves the list, the grid and
        /// mySpeichern unchanged.
        /// </summary>
        private void MessungenLöschenSecutestPSI()
        {
            log.Debug(null);
            String myTextEntscheidung = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            String myTitleEntscheidung = Properties.Resources.DELETE;
            // The selection is read before the message box opens, so the rows named in the prompt
            // are the rows that get deleted.
            DataGridViewSelectedRowCollection mySelectedRows = dataGridView_Daten.SelectedRows;

            // One selected row keeps the single-measurement question; two or more switch to the
            // plural wording.
            if (mySelectedRows.Count > 1)
            {
                myTextEntscheidung = Properties.Resources.SHOULD_THE_SELECTED_MEASUREMENT_BE_DELETED;
            }

            DialogResult myDialogResult = System.Windows.Forms.MessageBox.Show(myTextEntscheidung, myTitleEntscheidung, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

            if (myDialogResult == DialogResult.Yes)
            {
                // Copied before AddMeasurementsSecutestPSI rebuilds the grid, so the old position
                // can be reapplied afterwards.
                int mySelectedRowsIndex = mySelectedRow;

                // If nothing is selected, a confirmed Yes does nothing at all, and mySpeichern is
                // not set.
                if (mySelectedRows.Count > 0)
                {
                    Object myProtokollnummer = null;

                    foreach (DataGridViewRow myRow in mySelectedRows)
                    {
                        // Column 0 must hold the protocol number. Empty cells are skipped, and the
                        // cell value is compared as trimmed text against
                        // Allgemein.Protokollnummer, which is not trimmed here, so stray spaces in
                        // the stored number prevent a match.
                        myProtokollnummer = (Object)myRow.Cells[0].Value;
                        if (myProtokollnummer != null)
                        {
                            // The break right after Remove ends the inner foreach before it can
                            // advance over the changed list. It also means that when two records
                            // share a protocol number, only the first of them goes per selected
                            // row.
                            foreach (DatenSecutestPSI myDatenSecutestPSIObj in myDatenSecutestPSI)
                            {
                                if (myDatenSecutestPSIObj.Allgemein.Protokollnummer == myProtokollnummer.ToString().Trim())
                                {
                                    myDatenSecutestPSI.Remove(myDatenSecutestPSIObj);
                                    break;
                                }
                            }
                        }
                    }

                    // Rebuilds the grid rows from the shortened list. This must come after all
                    // removals and before the selection below, which indexes the new rows.
                    AddMeasurementsSecutestPSI();

                    // The old index is reapplied only if it still fits. For example, with 5 rows,
                    // index 4 selected and 2 rows deleted, 3 rows remain, index 4 fails the check
                    // and no row is reselected or scrolled to.
                    if (dataGridView_Daten.Rows.Count > 0 && mySelectedRowsIndex >= 0 &&
                        mySelectedRowsIndex < dataGridView_Daten.Rows.Count)
                    {
                        // Row 0 is deselected first so that, if it is selected after the rebuild,
                        // it does not stay selected next to the restored row.
                        dataGridView_Daten.Rows[0].Selected = false;
                        dataGridView_Daten.Rows[mySelectedRowsIndex].Selected = true;
                        // Scrolls so that the restored row is the first visible row.
                        dataGridView_Daten.FirstDisplayedScrollingRowIndex = mySelectedRowsIndex;
                    }

                    // Set whenever the user confirmed with at least one row selected, even if no
                    // protocol number matched a record.
                    mySpeichern = true;
                }
            }
        }

        /// <summary>
        /// Same prompt, removal, rebuild and reselection steps as the Secutest PSI variant, but on
        /// myDatenProfitestPSI, with the grid rebuilt by AddMeasurementsProfitestPSI.
        /// </summary>
        private void MessungenLöschenProfitestPSI()
        {
            log.Debug(null);
            String myTextEntscheidung = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            String myTitleEntscheidung = Properties.Resources.DELETE;
            DataGridViewSelectedRowCollection mySelectedRows = dataGridView_Daten.SelectedRows;

            if (mySelectedRows.Count > 1)
            {
                myTextEntscheidung = Properties.Resources.SHOULD_THE_SELECTED_MEASUREMENT_BE_DELETED;
            }

            DialogResult myDialogResult = System.Windows.Forms.MessageBox.Show(myTextEntscheidung, myTitleEntscheidung, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

            if (myDialogResult == DialogResult.Yes)
            {
                // Taken before the grid is rebuilt, as in the other delete methods.
                int mySelectedRowsIndex = mySelectedRow;

                if (mySelectedRows.Count > 0)
                {
                    Object myProtokollnummer = null;

                    foreach (DataGridViewRow myRow in mySelectedRows)
                    {
                        myProtokollnummer = (Object)myRow.Cells[0].Value;
                        if (myProtokollnummer != null)
                        {
                            // The break after Remove stops the enumeration of the modified list,
                            // and only the first record with a matching number is removed.
                            foreach (DatenProfitestPSI myDatenProfitestPSIObj in myDatenProfitestPSI)
                            {
                                if (myDatenProfitestPSIObj.Allgemein.Protokollnummer == myProtokollnummer.ToString().Trim())
                                {
                                    myDatenProfitestPSI.Remove(myDatenProfitestPSIObj);
                                    break;
                                }
                            }
                        }
                    }

                    // Runs once after all selected rows have been processed.
                    AddMeasurementsProfitestPSI();

                    // Reselects the old position only when it still lies within the rebuilt row
                    // count.
                    if (dataGridView_Daten.Rows.Count > 0 && mySelectedRowsIndex >= 0 &&
                        mySelectedRowsIndex < dataGridView_Daten.Rows.Count)
                    {
                        dataGridView_Daten.Rows[0].Selected = false;
                        dataGridView_Daten.Rows[mySelectedRowsIndex].Selected = true;
                        dataGridView_Daten.FirstDisplayedScrollingRowIndex = mySelectedRowsIndex;
                    }

                    mySpeichern = true;
                }
            }
        }

        /// <summary>
        /// Same steps again for myDatenProfitest204, rebuilt by AddMeasurementsProfitest204.
        /// </summary>
        private void MessungenLöschenProfitest204()
        {
            log.Debug(null);
            String myTextEntscheidung = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            String myTitleEntscheidung = Properties.Resources.DELETE;
            DataGridViewSelectedRowCollection mySelectedRows = dataGridView_Daten.SelectedRows;

            if (mySelectedRows.Count > 1)
            {
                myTextEntscheidung = Properties.Resources.SHOULD_THE_SELECTED_MEASUREMENT_BE_DELETED;
            }

            DialogResult myDialogResult = System.Windows.Forms.MessageBox.Show(myTextEntscheidung, myTitleEntscheidung, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

            if (myDialogResult == DialogResult.Yes)
            {
                int mySelectedRowsIndex = mySelectedRow;

                if (mySelectedRows.Count > 0)
                {
                    Object myProtokollnummer = null;

                    foreach (DataGridViewRow myRow in mySelectedRows)
                    {
                        // Column 0 is expected to hold the protocol number, and null cells are
                        // ignored.
                        myProtokollnummer = (Object)myRow.Cells[0].Value;
                        if (myProtokollnummer != null)
                        {
                            // Stops at the first match, so removal never continues over the
                            // changed collection.
                            foreach (DatenProfitest204 myDatenProfitest204Obj in myDatenProfitest204)
                            {
                                if (myDatenProfitest204Obj.Allgemein.Protokollnummer == myProtokollnummer.ToString().Trim())
                                {
                                    myDatenProfitest204.Remove(myDatenProfitest204Obj);
                                    break;
                                }
                            }
                        }
                    }

                    // Rebuilding after the loop keeps the selected row objects unchanged while
                    // they are read.
                    AddMeasurementsProfitest204();

                    // An index past the end of the shorter grid leaves the selection as the
                    // rebuild left it.
                    if (dataGridView_Daten.Rows.Count > 0 && mySelectedRowsIndex >= 0 &&
                        mySelectedRowsIndex < dataGridView_Daten.Rows.Count)
                    {
                        dataGridView_Daten.Rows[0].Selected = false;
                        dataGridView_Daten.Rows[mySelectedRowsIndex].Selected = true;
                        dataGridView_Daten.FirstDisplayedScrollingRowIndex = mySelectedRowsIndex;
                    }

                    mySpeichern = true;
                }
            }
        }

        /// <summary>
        /// Same steps for myDatenMetriso5000DPI, rebuilt by AddMeasurementsMetriso5000DPI.
        /// </summary>
        private void MessungenLöschenMetriso5000DPI()
        {
            log.Debug(null);
            String myTextEntscheidung = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            String myTitleEntscheidung = Properties.Resources.DELETE;
            DataGridViewSelectedRowCollection mySelectedRows = dataGridView_Daten.SelectedRows;

            if (mySelectedRows.Count > 1)
            {
                myTextEntscheidung = Properties.Resources.SHOULD_THE_SELECTED_MEASUREMENT_BE_DELETED;
            }

            DialogResult myDialogResult = System.Windows.Forms.MessageBox.Show(myTextEntscheidung, myTitleEntscheidung, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);

            if (myDialogResult == DialogResult.Yes)
            {
                int mySelectedRowsIndex = mySelectedRow;

                if (mySelectedRows.Count > 0)
                {
                    Object myProtokollnummer = null;

                    foreach (DataGridViewRow myRow in mySelectedRows)
                    {
                        // The trimmed text of column 0 is compared against
                        // Allgemein.Protokollnummer of each record.
                        myProtokollnummer = (Object)myRow.Cells[0].Value;
                        if (myProtokollnummer != null)
                        {
                            // Only the first record with a matching number is removed per selected
                            // row.
                            foreach (DatenMetriso5000DPI myDatenMetriso5000Obj in myDatenMetriso5000DPI)
                            {
                                if (myDatenMetriso5000Obj.Allgemein.Protokollnummer == myProtokollnummer.ToString().Trim())
                                {
                                    myDatenMetriso5000DPI.Remove(myDatenMetriso5000Obj);
                                    break;
                                }
                            }
                        }
                    }

                    // Rows are rebuilt from the list once all removals are done.
                    AddMeasurementsMetriso5000DPI();

                    // Restores the previous row only if that index still exists after the
                    // deletion.
                    if (dataGridView_Daten.Rows.Count > 0 && mySelectedRowsIndex >= 0 &&
                        mySelectedRowsIndex < dataGridView_Daten.Rows.Count)
                    {
                        dataGridView_Daten.Rows[0].Selected = false;
                        dataGridView_Daten.Rows[mySelectedRowsIndex].Selected = true;
                        dataGridView_Daten.FirstDisplayedScrollingRowIndex = mySelectedRowsIndex;
                    }

                    mySpeichern = true;
                }
            }
        }

        #endregion

        #region MeasurementsExporting

        /// <summary>
        /// Chooses the exporter from myOptimizedDevice. A device other than the four tested here
        /// exports nothing and shows no message.
        /// </summary>
        private void MessungenExportieren()
        {
            log.Debug(null);
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                MessungenExportierenSecutestPSI();
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                MessungenExportierenProfitestPSI();
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                MessungenExportierenProfitest204();
            }
            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                MessungenExportierenMetriso5000DPI();
            }
        }

        /// <summary>
        /// Builds one row of the TT28 Secutest PSI table per record in myDatenSecutestPSI. It fills
        /// the general, device and customer columns, then report-device results, then measured
        /// values and limits chosen by MessartID. Columns with no matching data stay unset.
        /// </summary>
        private void MessungenExportierenSecutestPSI()
        {
            log.Debug(null);
            // This flag stays set for the whole export and is cleared at the very end of the
            // method, after the dialog has closed, or when there is no data to export.
            myIsUpdating = true;
            // The DataSet is named with the localized MEASURED_VALUES text.
            DataSet myDataSet = new DataSet(Properties.Resources.MEASURED_VALUES);

            // The table layout comes from DataLogicEngineBase for the TT28 table and the Secutest
            // device. It is created before the null check, so a missing list still creates the
            // table.
            DataTable myData = DataLogicEngineBase.CreateNewTable(MDTable.TT28_MessungenSecutestPSI_Long, DeviceID.Secutest);
            // Only a null list is rejected. An empty list passes, and an export dialog with an
            // empty table is shown.
            if (myDatenSecutestPSI == null)
            {
                ShowErrorMessage(Properties.Resources.NO_DATA);
                myIsUpdating = false;
                return;
            }

            foreach (DatenSecutestPSI myDatenSecutestPSIObj in myDatenSecutestPSI)
            {
                DataRow myRow = myData.NewRow();

                // Columns are addressed by MDColumn key, so the order of these assignments does
                // not affect the table; CC013 is written before CC009 without effect.
                myRow[MDColumn.TT28_Secutest_PSI_CC000_Nr] = myDatenSecutestPSIObj.Allgemein.Protokollnummer;

                // Pass/fail text. With EE7_Gesamte_Prüfung_nicht_bestanden false the row says YES.
                // With it true, a 40-character AuswerteProtokoll gives NO and any other length
                // gives DATA_NOT_AVAILABLE. For example, a failed record with a 12-character
                // protocol exports DATA_NOT_AVAILABLE instead of NO.
                if (myDatenSecutestPSIObj.Allgemein.Auswertungsprotokoll.EE7_Gesamte_Prüfung_nicht_bestanden)
                {
                    if (myDatenSecutestPSIObj.Allgemein.Auswertungsprotokoll.AuswerteProtokoll.Length != 40)
                    {
                        myRow[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Properties.Resources.DATA_NOT_AVAILABLE;
                    }
                    else
                    {
                        myRow[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Properties.Resources.NO;
                    }
                }
                else
                {
                    myRow[MDColumn.TT28_Secutest_PSI_CC001_Bestanden] = Properties.Resources.YES;
                }

                // Every text field from here to CC016 is trimmed, so each of them must be
                // non-null, or Trim throws and the export stops with myIsUpdating still true.
                myRow[MDColumn.TT28_Secutest_PSI_CC002_Datum] = myDatenSecutestPSIObj.Allgemein.Date.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC003_Identnummer] = myDatenSecutestPSIObj.Gerät.Identnummer.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC004_Gerätebezeichnung] = myDatenSecutestPSIObj.Gerät.Text.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC005_Hersteller] = myDatenSecutestPSIObj.Gerät.Hersteller.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC006_Gerätetyp] = myDatenSecutestPSIObj.Gerät.ModellTyp.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC007_Schutzklasse] = myDatenSecutestPSIObj.Gerät.Schutzklasse.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC008_Anwendungsteile] = myDatenSecutestPSIObj.Gerät.AnwendungsTeil.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC013_Bemerkung] = myDatenSecutestPSIObj.Gerät.Bemerkung.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC009_Kunde] = myDatenSecutestPSIObj.Kunde.Text.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC010_Straße] = myDatenSecutestPSIObj.Kunde.Anschrift.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC011_PLZ] = myDatenSecutestPSIObj.Kunde.Postleitzahl.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC012_Ort] = myDatenSecutestPSIObj.Kunde.Ort.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC014_Auswerung] = myDatenSecutestPSIObj.Allgemein.AuswertungsprotokollString.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC015_Messart] = myDatenSecutestPSIObj.Allgemein.TypDerMessung.Trim();

                myRow[MDColumn.TT28_Secutest_PSI_CC016_Norm] = myDatenSecutestPSIObj.Allgemein.Norm.Trim();

                // Report devices go into six fixed columns, CC078 to CC083, by position. A seventh
                // or later device falls to the default case and is not exported.
                for (Int32 i = 0; i < myDatenSecutestPSIObj.ReportDevices.Count; i++)
                {
                    // Both texts are built for every device, and the failing one replaces the
                    // passing one when Erfolgreich is false. For example, a device whose Text is
                    // X, at index 2, failing, puts X, a space and NOT_OK into CC080.
                    String myErfolgreich = myDatenSecutestPSIObj.ReportDevices[i].Text + " " + Properties.Resources.OK;
                    String myNichtErfolgreich = myDatenSecutestPSIObj.ReportDevices[i].Text + " " + Properties.Resources.NOT_OK;

                    String myTempErfolgreich = myErfolgreich;
                    if (!myDatenSecutestPSIObj.ReportDevices[i].Erfolgreich)
                    {
                        myTempErfolgreich = myNichtErfolgreich;
                    }

                    switch (i)
                    {
                        case 0:
                            myRow[MDColumn.TT28_Secutest_PSI_CC078_MW_SP_01] = myTempErfolgreich;
                            break;
                        case 1:
                            myRow[MDColumn.TT28_Secutest_PSI_CC079_MW_SP_02] = myTempErfolgreich;
                            break;
                        case 2:
                            myRow[MDColumn.TT28_Secutest_PSI_CC080_MW_SP_03] = myTempErfolgreich;
                            break;
                        case 3:
                            myRow[MDColumn.TT28_Secutest_PSI_CC081_MW_SP_04] = myTempErfolgreich;
                            break;
                        case 4:
                            myRow[MDColumn.TT28_Secutest_PSI_CC082_MW_SP_05] = myTempErfolgreich;
                            break;
                        case 5:
                            myRow[MDColumn.TT28_Secutest_PSI_CC083_MW_SP_06] = myTempErfolgreich;
                            break;
                        default:
                            break;
                    }
                }

                // Each measurement fills the column pair for its MessartID. If two measurements
                // share a MessartID, the later one overwrites the earlier one in the same row.
                for (Int32 i = 0; i < myDatenSecutestPSIObj.Messungen.Count; i++)
                {
                    Messung myMessung = myDatenSecutestPSIObj.Messungen[i];

                    // Measurements with no values are skipped, which also keeps the
                    // MesswerteList[0] access below from going out of range.
                    if (myMessung.MesswerteList.Count > 0)
                    {
                        Messwert myMesswertEins = myDatenSecutestPSIObj.Messungen[i].MesswerteList[0];

                        // Most cases copy the first value's Value into the MW column and its
                        // Upperlimit into the GW column of the pair named for that MessartID.
                        switch (myMessung.MessartID)
                        {
                            case MessartID.PSI_ST_DI:
                                myRow[MDColumn.TT28_Secutest_PSI_CC025_MW_DI_STR] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC026_GW_DI_STR] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_DR_ProtectiveConductor:
                                myRow[MDColumn.TT28_Secutest_PSI_CC019_MW_DR_SL] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC020_GW_DR_SL] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_EA:
                                myRow[MDColumn.TT28_Secutest_PSI_CC037_MW_EA] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC038_GW_EA] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_EA_SFC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC039_MW_EA_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC040_GW_EA_SFC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_EGA:
                                myRow[MDColumn.TT28_Secutest_PSI_CC031_MW_EGA] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC032_GW_EGA] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_EPA:
                                myRow[MDColumn.TT28_Secutest_PSI_CC033_MW_EPA] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC034_GW_EPA] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_NAWT:
                                myRow[MDColumn.TT28_Secutest_PSI_CC035_MW_NAWT] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC036_GW_NAWT] = myMesswertEins.Upperlimit;
                                break;
                            // This case reads every value, not only the first, and routes each one
                            // by VariableID into its own column. No limits are exported here, and
                            // an unknown VariableID is ignored.
                            case MessartID.PSI_PowerPhase:
                                foreach (Messwert myMesswert in myMessung.MesswerteList)
                                {
                                    switch (myMesswert.VariableID)
                                    {
                                        case MessGrößenID.PSIPhasenleistung_IMax:
                                            myRow[MDColumn.TT28_Secutest_PSI_CC075_MW_IMax] = myMesswert.Value;
                                            break;
                                        case MessGrößenID.PSIPhasenleistung_LF:
                                            myRow[MDColumn.TT28_Secutest_PSI_CC074_MW_LF] = myMesswert.Value;
                                            break;
                                        case MessGrößenID.PSIPhasenleistung_PMax:
                                            myRow[MDColumn.TT28_Secutest_PSI_CC073_MW_PMax] = myMesswert.Value;
                                            break;
                                        case MessGrößenID.PSIPhasenleistung_t:
                                            myRow[MDColumn.TT28_Secutest_PSI_CC077_MW_t] = myMesswert.Value;
                                            break;
                                        case MessGrößenID.PSIPhasenleistung_W:
                                            myRow[MDColumn.TT28_Secutest_PSI_CC076_MW_W] = myMesswert.Value;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case MessartID.PSI_ST_GHA:
                                myRow[MDColumn.TT28_Secutest_PSI_CC041_MW_GHA] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC042_GW_GHA] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_GEA:
                                myRow[MDColumn.TT28_Secutest_PSI_CC045_MW_GEA] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC046_GW_GEA] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_ABI240:
                                myRow[MDColumn.TT28_Secutest_PSI_CC047_MW_ABI240] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC048_GW_ABI240] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_ABI9:
                                myRow[MDColumn.TT28_Secutest_PSI_CC049_MW_ABI9] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC050_GW_ABI9] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_BS:
                                myRow[MDColumn.TT28_Secutest_PSI_CC043_MW_BS] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC044_GW_BS] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_GA_SFC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC051_MW_GA_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC052_GW_GA_SFC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_UHV_OpenCircuit:
                                myRow[MDColumn.TT28_Secutest_PSI_CC069_MW_UHV] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC070_GW_UHV] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PA_AC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC053_MW_PA_AC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC054_GW_PA_AC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PA_DC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC055_MW_PA_DC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC056_GW_PA_DC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PA_SFC_AC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC057_MW_PA_AC_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC058_GW_PA_AC_SFC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PA_SFC_DC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC059_MW_PA_DC_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC060_GW_PA_DC_SFC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PH_AC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC061_MW_PH_AC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC062_GW_PH_AC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PH_DC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC063_MW_PH_DC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC064_GW_PH_DC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PH_SFC_AC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC065_MW_PH_AC_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC066_GW_PH_AC_SFC] = myMesswertEins.Upperlimit;
                                break;
                            case MessartID.PSI_ST_PH_SFC_DC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC067_MW_PH_DC_SFC] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC068_GW_PH_DC_SFC] = myMesswertEins.Upperlimit;
                                break;
                            // The limit of this measurement goes into the CC072_GW_UBEZ column,
                            // which is paired with CC071 here.
                            case MessartID.PSI_ST_PSPG:
                                myRow[MDColumn.TT28_Secutest_PSI_CC071_MW_PSPG] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC072_GW_UBEZ] = myMesswertEins.Upperlimit;
                                break;
                            // The first value fills the R_ISO pair. A second value, when present,
                            // fills the U_ISO pair, and with only one value the U_ISO columns stay
                            // empty.
                            case MessartID.PSI_ST_RISO:
                                myRow[MDColumn.TT28_Secutest_PSI_CC021_MW_R_ISO] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC022_GW_R_ISO] = myMesswertEins.Upperlimit;

                                if (myMessung.MesswerteList.Count > 1)
                                {
                                    myRow[MDColumn.TT28_Secutest_PSI_CC023_MW_U_ISO] = myMessung.MesswerteList[1].Value;
                                    myRow[MDColumn.TT28_Secutest_PSI_CC024_GW_U_ISO] = myMessung.MesswerteList[1].Upperlimit;
                                }
                                break;
                            case MessartID.PSI_ST_RSL:
                                myRow[MDColumn.TT28_Secutest_PSI_CC017_MW_R_SL] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC018_GW_R_SL] = myMesswertEins.Upperlimit;
                                break;
                            // Same two-value pattern as RISO: the first value goes to the UAC_1
                            // pair and an optional second to the UAC_2 pair.
                            case MessartID.PSI_UAC:
                                myRow[MDColumn.TT28_Secutest_PSI_CC027_MW_UAC_1] = myMesswertEins.Value;
                                myRow[MDColumn.TT28_Secutest_PSI_CC028_GW_UAC_1] = myMesswertEins.Upperlimit;

                                if (myMessung.MesswerteList.Count > 1)
                                {
                                    myRow[MDColumn.TT28_Secutest_PSI_CC029_MW_UAC_2] = myMessung.MesswerteList[1].Value;
                                    myRow[MDColumn.TT28_Secutest_PSI_CC030_GW_UAC_2] = myMessung.MesswerteList[1].Upperlimit;
                                }
                                break;
                            // A MessartID not listed above adds nothing to the row.
                            default:
                                break;
                        }
                    }
                }

                // The row is added only after all its columns are filled.
                myData.Rows.Add(myRow);
            }

            // The table has to be in the DataSet before LocalizeDataSet processes the set.
            myDataSet.Tables.Add(myData);

            // Localization runs on the finished data, before the export dialog receives it.
            LocalizeDataSet(myDataSet);

            {
                // ShowDialog blocks until the export form closes, so the flag below is cleared
                // only after the user has finished with the export.
                QuariRo.Export.ExportForm myExportForm = new QuariRo.Export.ExportForm(myDataSet);
                myExportForm.ShowDialog();
            }

            myIsUpdating = false;
        }
		#endregion

        #endregion
    }
}
