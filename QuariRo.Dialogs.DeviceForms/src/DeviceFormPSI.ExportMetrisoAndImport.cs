/*
 * Holds the export, import-preparation, cancel, limit-wizard and disposal logic of the PSI device
 * form. The Metriso 5000D-PI export turns each loaded record into one row of a data table, with
 * shared header columns and one value/limit column pair for each recognised measurement type, then
 * opens that table modally in an export dialog. Accepting the dialog first narrows the current
 * device's record list to the grid selection when that setting is on, then prepares the remaining
 * records and closes with myCloseByAccept set. Cancelling asks about unsaved changes whenever
 * mySpeichern is set, and the limit link can re-evaluate measurements after limits change, though
 * only for Profitest-PSI.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

using QuariRo.Dataobjects;
using QuariRo.Datalogic;

using QuariRo.Limits;
using QuariRo.Transfer;

using QuariRo.Export;

using QuariRo.Dialogs.BaseForms;

using QuariRo.Device.Secutest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;

using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
    #region DeviceFormPSI

    public partial class DeviceFormPSI : BaseForm
    {
        #region Metriso 5000D PI

        /// <summary>
        /// Builds a table with one row per Metriso 5000D-PI record and shows it in ExportForm;
        /// myIsUpdating stays true for the whole run and is cleared on both the early no-data
        /// return and after the export dialog closes.
        /// </summary>
        void MessungenExportierenMetriso5000DPI()
        {
            log.Debug(null);

            myIsUpdating = true;

            DataSet dataSet = new DataSet(Properties.Resources.MEASURED_VALUES);
            // The table comes from the long-form Metriso 5000D-PI table definition, so every
            // column written below must exist in that layout.
            DataTable dataTable = DataLogicEngineBase.CreateNewTable(MDTable.TT57_MessungenMetriso5000DPI_Long, DeviceID.Metriso_5000DPI);

            // The null check is made on the field, while the loop below reads the
            // DatenMetriso5000DPI property.
            if (myDatenMetriso5000DPI == null)
            {
                this.ShowErrorMessage(Properties.Resources.NO_DATA);
                myIsUpdating = false;
                return;
            }

            // Each record yields exactly one row, so the row count equals the number of records.
            foreach (DatenMetriso5000DPI datenMetriso5000DPI in this.DatenMetriso5000DPI)
            {
                DataRow dr = dataTable.NewRow();

                // Allgemein is cast to AllgemeinProfitest204 for number, result and date; a record
                // whose Allgemein is any other type throws InvalidCastException here. These header
                // columns reuse the TT50 Profitest-204 column names.
                dr[MDColumn.TT50_Profitest_204_CC000_Nr] = ((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).Protokollnummer;

                if (((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).GesamtPrüfungBestanden)
                {
                    dr[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Properties.Resources.YES;
                }
                else
                {
                    dr[MDColumn.TT50_Profitest_204_CC001_Bestanden] = Properties.Resources.NO;
                }

                dr[MDColumn.TT50_Profitest_204_CC002_Datum] = ((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).Date;

                dr[MDColumn.TT50_Profitest_204_CC003_MaschinenID] = datenMetriso5000DPI.Maschine.Identnummer;
                dr[MDColumn.TT50_Profitest_204_CC004_Bezeichnung] = datenMetriso5000DPI.Maschine.Text;
                // Customer ident and text are joined with " - ", e.g. ident "K12" and text "Werk"
                // give "K12 - Werk".
                dr[MDColumn.TT50_Profitest_204_CC005_Kunde] = datenMetriso5000DPI.Kunde.Identnummer + " - " + datenMetriso5000DPI.Kunde.Text;
                dr[MDColumn.TT50_Profitest_204_CC006_Straße] = datenMetriso5000DPI.Kunde.Anschrift;
                dr[MDColumn.TT50_Profitest_204_CC007_PLZ] = datenMetriso5000DPI.Kunde.Postleitzahl;
                dr[MDColumn.TT50_Profitest_204_CC008_Ort] = datenMetriso5000DPI.Kunde.Ort;

                for (int indexMessung = 0; indexMessung < datenMetriso5000DPI.Messungen.Count; indexMessung++)
                {
                    Messung messung = datenMetriso5000DPI.Messungen[indexMessung];


                    // Measurements without any Messwert are skipped, so their columns keep the
                    // table's default value.
                    if (messung.MesswerteList.Count > 0)
                    {
                        // Only the first Messwert of a measurement is exported; any further values
                        // in the list are ignored.
                        Messwert messwert = datenMetriso5000DPI.Messungen[indexMessung].MesswerteList[0];

                        // Each handled MessartID fills one measured-value column (MW) and one
                        // limit column (GW). Types not listed leave the row untouched, and if two
                        // measurements share a type, the later one overwrites the earlier pair.
                        switch (messung.MessartID)
                        {
                            // SecutestPSI_7 is matched explicitly but writes nothing.
                            case MessartID.SecutestPSI_7:
                                break;

                            //DBS

                            case MessartID.SecutestPSI_6:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC015_MW_DBS] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC016_GW_DBS] = Messwert.GetGrenzwert(messwert);
                                break;

                            //C

                            case MessartID.SecutestPSI_8:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC017_MW_KAP] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC018_GW_KAP] = Messwert.GetGrenzwert(messwert);
                                break;

                            //DAR

                            case MessartID.Prüfspannung:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC013_MW_DAR] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC014_GW_DAR] = Messwert.GetGrenzwert(messwert);
                                break;

                            //DD

                            case MessartID.SecutestPSI_9:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC019_MW_DD] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC020_GW_DD] = Messwert.GetGrenzwert(messwert);
                                break;

                            //PI

                            case MessartID.SecutestPSI_5:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC011_MW_PI] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC012_GW_PI] = Messwert.GetGrenzwert(messwert);
                                break;

                            //RISO

                            case MessartID.SecutestPSI_1:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC009_MW_RISO] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC010_GW_RISO] = Messwert.GetGrenzwert(messwert);
                                break;

                            //t

                            case MessartID.Label5000DPI_TEST_TIME:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC021_MW_t] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC022_GW_t] = Messwert.GetGrenzwert(messwert);
                                break;

                            //HSP-I

                            case MessartID.Label5000DPI_HOT_SPOT_CURRENT:
                                dr[MDColumn.TT51_Metriso_5000DPI_CC023_MW_HSP_I] = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                                dr[MDColumn.TT51_Metriso_5000DPI_CC024_GW_HSP_I] = Messwert.GetGrenzwert(messwert);
                                break;
                        }
                    }
                }
                // The row is added only after all measurements have been mapped, so a partly
                // filled row is never visible in the table.
                dataTable.Rows.Add(dr);
            }

            dataSet.Tables.Add(dataTable);

            // Localization runs after the table is complete and before ExportForm receives the
            // data set.
            LocalizeDataSet(dataSet);

            ExportForm expF = new ExportForm(dataSet);
            // ShowDialog blocks until the export dialog closes, so the update flag is cleared only
            // afterwards.
            expF.ShowDialog();

            myIsUpdating = false;
        }

        #endregion

        #region Datenübernahme

        /// <summary>
        /// Accept handler: prepares the data of the device the form is optimized for, then closes.
        /// For any device other than the four checked, no preparation runs but the form still
        /// closes as accepted.
        /// </summary>
        void button_Übernehmen_Beenden_Click(object sender, EventArgs e)
        {
            log.Debug(null);

            // Copies the overwrite-on-import setting into the form field at each accept, so a
            // later change of the setting takes effect on the next accept.
            myDatenÜberschreiben = this.mySettings.Datenimport.ImportÜberschreiben;

            if (this.myOptimizedDevice == DeviceID.Secutest_PSI) //Secutest-PSI
            {
                MakeDataReadyForImportSecutestPSI();
            }
            else if (this.myOptimizedDevice == DeviceID.Profitest_PSI) //Profitest-PSI
            {
                MakeDataReadyForImportProfitestPSI();
            }
            else if (this.myOptimizedDevice == DeviceID.Profitest_204) //Profitest-204
            {
                MakeDataReadyForImportProfitest204();
            }
            else if (this.myOptimizedDevice == DeviceID.Metriso_5000DPI) //5000D-PI
            {
                MakeDataReadyForImportMetriso5000DPI();
            }

            // Set before Close so the flag is already true while the closing events run.
            myCloseByAccept = true;
            this.Close();
        }

        /// <summary>
        /// Cancel handler: with unsaved changes (mySpeichern) it asks Yes/No/Cancel, otherwise it
        /// closes at once.
        /// </summary>
        protected void button_Abbrechen_Click(object sender, EventArgs e)
        {
            log.Debug(null);

            if (mySpeichern)
            {
                DialogResult dialogResult = this.ShowQuestionMessage(
                    Properties.Resources.UNSAVED_DATA_WILL_BE_LOST + ". " + System.Environment.NewLine + System.Environment.NewLine +
                    Properties.Resources.SHOULD_THE_CHANGES_BE_SAVED,
                    Properties.Resources.EXIT,
                    MessageBoxButtons.YesNoCancel);

                // Yes closes with mySpeichern still true, so the changes remain flagged as to be
                // kept.
                if (dialogResult == DialogResult.Yes)
                {
                    this.Close();

                    //Änderungen nach wie vor speichern (kann in der Applikation benutzt werden)

                    return;
                }

                // No clears mySpeichern before closing; Cancel matches neither branch and leaves
                // the form open.
                if (dialogResult == DialogResult.No)
                {
                    mySpeichern = false;
                    this.Close();

                    //Änderungen verwerfen

                    return;
                }
            }
            else
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Narrows myDatenSecutestPSI to the selected grid rows when selection import is on, then
        /// prepares every remaining record, including converting each Messwert.
        /// </summary>
        void MakeDataReadyForImportSecutestPSI()
        {
            log.Debug(null);

            //Selektion (wenn vorhanden)

            if (this.mySettings.Datenimport.ImportSelektion)
            {
                DataGridViewSelectedRowCollection rows = dataGridView_Daten.SelectedRows;
                // With selection import on but no row selected, the full list is kept rather than
                // emptied.
                if (rows.Count > 0)
                {
                    List<String> selectedList = new List<String>();
                    foreach (DataGridViewRow row in rows)
                    {
                        // The first cell of each selected row is the lookup key, so that cell must
                        // hold a non-null value or ToString throws.
                        selectedList.Add(row.Cells[0].Value.ToString());
                    }
                    List<DatenSecutestPSI> speichern = new List<DatenSecutestPSI>();
                    foreach (string selected in selectedList)
                    {
                        // Each key is resolved through GetDataSecutestPSI and the result is stored
                        // as is; one record is added per selected row.
                        speichern.Add(GetDataSecutestPSI(selected));
                    }

                    // The field is replaced, so later code sees only the selected records.
                    this.myDatenSecutestPSI = speichern;
                }
            }

            foreach (DatenSecutestPSI datenSecutestPSI in myDatenSecutestPSI)
            {
                foreach (Messung messung in datenSecutestPSI.Messungen)
                {
                    // Assigns Text to itself, which passes the current value through the
                    // property's setter.
                    messung.Text = messung.Text;

                    // An index loop is used because each element is replaced in place by the
                    // DatenSecutestPSI.GetMesswert result, which a foreach over the list cannot
                    // do.
                    for (int index = 0; index < messung.MesswerteList.Count; index++)
                    {
                        messung.MesswerteList[index] = QuariRo.Device.Secutest.DatenSecutestPSI.GetMesswert(messung.MesswerteList[index]);
                    }
                }
                // Report device texts are passed through their setter in the same way as the
                // measurement texts.
                foreach (ReportDevice rd in datenSecutestPSI.ReportDevices)
                {
                    rd.Text = rd.Text;
                }
            }
        }

        /// <summary>
        /// Same selection step as the Secutest-PSI variant for myDatenProfitestPSI; afterwards only
        /// the measurement and report device texts are reassigned, with no Messwert conversion.
        /// </summary>
        void MakeDataReadyForImportProfitestPSI()
        {
            log.Debug(null);

            if (this.mySettings.Datenimport.ImportSelektion)
            {
                //Selektion (wenn vorhanden)

                DataGridViewSelectedRowCollection rows = dataGridView_Daten.SelectedRows;

                // No selected rows leaves myDatenProfitestPSI unchanged.
                if (rows.Count > 0)
                {
                    List<String> selectedList = new List<String>();
                    foreach (DataGridViewRow row in rows)
                    {
                        selectedList.Add(row.Cells[0].Value.ToString());
                    }

                    List<DatenProfitestPSI> speichern = new List<DatenProfitestPSI>();
                    foreach (string selected in selectedList)
                    {
                        speichern.Add(GetDataProfitestPSI(selected));
                    }

                    // The selected records replace the whole list held by the form.
                    this.myDatenProfitestPSI = speichern;
                }
            }

            foreach (DatenProfitestPSI datenProfitestPSI in myDatenProfitestPSI)
            {
                foreach (Messung messung in datenProfitestPSI.Messungen)
                {
                    messung.Text = messung.Text;
                }

                foreach (ReportDevice rd in datenProfitestPSI.ReportDevices)
                {
                    rd.Text = rd.Text;
                }
            }
        }

        /// <summary>
        /// Same selection and text reassignment as the Profitest-PSI variant, applied to
        /// myDatenProfitest204 via GetDataProfitest204.
        /// </summary>
        void MakeDataReadyForImportProfitest204()
        {
            log.Debug(null);

            if (this.mySettings.Datenimport.ImportSelektion)
            {
                //Selektion (wenn vorhanden)

                DataGridViewSelectedRowCollection rows = dataGridView_Daten.SelectedRows;

                if (rows.Count > 0)
                {
                    List<String> selectedList = new List<String>();
                    foreach (DataGridViewRow row in rows)
                    {
                        selectedList.Add(row.Cells[0].Value.ToString());
                    }

                    List<DatenProfitest204> speichern = new List<DatenProfitest204>();
                    foreach (string selected in selectedList)
                    {
                        speichern.Add(GetDataProfitest204(selected));
                    }

                    // The selection, looked up from the first cell of each row, replaces the
                    // Profitest-204 list.
                    this.myDatenProfitest204 = speichern;
                }
            }

            foreach (DatenProfitest204 datenProfitest204 in myDatenProfitest204)
            {
                foreach (Messung messung in datenProfitest204.Messungen)
                {
                    messung.Text = messung.Text;
                }

                foreach (ReportDevice rd in datenProfitest204.ReportDevices)
                {
                    rd.Text = rd.Text;
                }
            }
        }

        /// <summary>
        /// Same selection and text reassignment as the other variants, applied to
        /// myDatenMetriso5000DPI via GetDataMetriso5000DPI.
        /// </summary>
        void MakeDataReadyForImportMetriso5000DPI()
        {
            log.Debug(null);

            if (this.mySettings.Datenimport.ImportSelektion)
            {
                //Selektion (wenn vorhanden)

                DataGridViewSelectedRowCollection rows = dataGridView_Daten.SelectedRows;

                if (rows.Count > 0)
                {
                    List<String> selectedList = new List<String>();
                    foreach (DataGridViewRow row in rows)
                    {
                        selectedList.Add(row.Cells[0].Value.ToString());
                    }

                    List<DatenMetriso5000DPI> speichern = new List<DatenMetriso5000DPI>();
                    foreach (string selected in selectedList)
                    {
                        speichern.Add(GetDataMetriso5000DPI(selected));
                    }

                    // After this the Metriso list holds only the selected records, which the
                    // export method also reads from.
                    this.myDatenMetriso5000DPI = speichern;
                }
            }

            foreach (DatenMetriso5000DPI datenMetriso5000DPI in myDatenMetriso5000DPI)
            {
                foreach (Messung messung in datenMetriso5000DPI.Messungen)
                {
                    messung.Text = messung.Text;
                }

                foreach (ReportDevice rd in datenMetriso5000DPI.ReportDevices)
                {
                    rd.Text = rd.Text;
                }
            }
        }

        #endregion

        #region Label-Eventhandler

        /// <summary>
        /// Opens the limit wizard for the current device and, if it reports saved changes and the
        /// user agrees, re-evaluates the measurements.
        /// </summary>
        private void linkLabel_Grenzwerte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            log.Debug(null);

            //Grenzwertassistent aufrufen

            GrenzwertAssistent frm = new GrenzwertAssistent(this.myOptimizedDevice);
            // The wizard is modal, so its Speichern result is read only after it closes.
            frm.ShowDialog();

            // Without saved limit changes nothing further happens and no question is shown.
            if (frm.Speichern)
            {
                string title = Properties.Resources.REAPPRAISE;
                string textmain = Properties.Resources.THE_LIMITS_WERE_CHANGED + "." + System.Environment.NewLine + System.Environment.NewLine;
                string textsub = Properties.Resources.ARE_YOU_SURE_TO_REAPPRAISE_ALL_MEASUREMENTS;
                // The re-evaluation question offers only Yes or No; No ends the handler.
                DialogResult dlr = MessageBox.Show(textmain + textsub, title, MessageBoxButtons.YesNo);

                if (dlr == DialogResult.Yes)
                {
                    // Only Profitest-PSI supports re-evaluation; for it, limits are added first
                    // and the measurements are rebuilt afterwards.
                    if (myOptimizedDevice == DeviceID.Profitest_PSI) //Profitest
                    {
                        #region AddGrenzwerte

                        AddGrenzwerteProfitestPSI();

                        #endregion

                        #region AddMeasurements

                        AddMeasurementsProfitestPSI();

                        #endregion
                    }
                    else
                    {
                        // Every other device gets an error message after confirming, and no
                        // measurements are changed.
                        this.ShowErrorMessage(Properties.Resources.CURRENTLY_NOT_IN_USE);
                    }
                }
            }
        }

        #region IDisposable-Regelung

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// always hands on to the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        #endregion IDisposable-Regelung

        #endregion
    }

    #endregion
}
