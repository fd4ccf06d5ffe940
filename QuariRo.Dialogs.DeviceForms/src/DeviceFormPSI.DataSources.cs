/*
 * Imports measurement data for the selected test instrument from one of three sources (a file
 * chosen by the user, an instrument on a COM port, or a file from the history list), shows it in
 * the data grid and colours pass/fail cells. button_Start_Click picks the source from the checked
 * radio button, and the Datei/Gerät dispatchers then pick the per-instrument routine from
 * myOptimizedDevice. The file and history paths check the file and start
 * InitializeParseDataThread, while the instrument paths ask the device for its identification
 * data; every path stores the device object in myIDevice and disables tableLayoutPanel_main.
 * myIDevice, mySelectedRow, myOptimizedDevice and the path held in label_Datei.Tag are shared by
 * these methods, and DatenSpeichern later copies myIDevice.XMLFile. The column-layout dialog
 * writes its result into mySettings for the active instrument.
 */
using QuariRo.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using QuariRo.Utilities.Statics;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device.Metriso;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest;
using QuariRo.Contracts.Enums;
using Infralution.Localization;
using QuariRo.Device;
using System.Linq;

using log4net;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        /// <summary>
        /// Turns myDatenMetriso5000DPI into rows of a measurement table, binds it to
        /// dataGridView_Daten, colours the pass/fail cells, then selects the first row or fills
        /// dataGridView_Ergebnisse with a NO_DATA placeholder when there are no rows.
        /// </summary>
        private void AddMeasurementsMetriso5000DPI()
        {
            log.Debug(null);
            // myIsUpdating stays true through binding, colouring and deselecting. It is reset just
            // before the first-row selection below.
            myIsUpdating = true;

            // Datenmanagement
            DataSet dataSet = new DataSet(QuariRo.Dialogs.DeviceForms.Properties.Resources.MEASURED_VALUES);

            // The column set comes from DataLogicEngineBase, so the MDColumn keys used below must
            // exist in the table it returns.
            DataTable TT = DataLogicEngineBase.CreateNewTable(MDTable.TT55_MessungenProfitest204_Short, DeviceID.Profitest_BASIC);

            // Each entry gives exactly one row. Allgemein must be an AllgemeinProfitest204 and
            // Maschine and Kunde must be Objekt, otherwise the casts throw InvalidCastException
            // and the grid is not rebound.
            foreach (DatenMetriso5000DPI datenMetriso5000DPI in myDatenMetriso5000DPI)
            {
                DataRow DataRow = TT.NewRow();
                DataRow[MDColumn.TT50_Profitest_204_CC000_Nr] = ((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).Protokollnummer;
                // The result is stored as the localized YES or NO text rather than a bool.
                // FarbenFürBewertungSetzen later compares against that same YES resource to choose
                // the colours.
                if (((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).GesamtPrüfungBestanden)
                {
                    DataRow[MDColumn.TT50_Profitest_204_CC001_Bestanden] = QuariRo.Dialogs.DeviceForms.Properties.Resources.YES;
                }
                else
                {
                    DataRow[MDColumn.TT50_Profitest_204_CC001_Bestanden] = QuariRo.Dialogs.DeviceForms.Properties.Resources.NO;
                }
                // All text fields are trimmed before storage, so padded values from the instrument
                // data show without trailing blanks.
                DataRow[MDColumn.TT50_Profitest_204_CC002_Datum] = ((AllgemeinProfitest204)datenMetriso5000DPI.Allgemein).Date.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC003_MaschinenID] = ((Dataobjects.Objekt)datenMetriso5000DPI.Maschine).Identnummer.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC004_Bezeichnung] = datenMetriso5000DPI.Maschine.Charakteristik.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC005_Kunde] = ((Dataobjects.Objekt)datenMetriso5000DPI.Kunde).Text.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC006_Straße] = datenMetriso5000DPI.Kunde.Anschrift.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC007_PLZ] = datenMetriso5000DPI.Kunde.Postleitzahl.Trim();
                DataRow[MDColumn.TT50_Profitest_204_CC008_Ort] = datenMetriso5000DPI.Kunde.Ort.Trim();

                TT.Rows.Add(DataRow);
            }

            // The DataSet holds a copy of TT, and the grid is bound to that copy through the
            // DataSet. Setting DataMember to the table name makes the grid show that table's rows
            // rather than the DataSet's list of tables.
            dataSet.Tables.Add(TT.Copy());

            // In DataGridView stellen
            dataGridView_Daten.DataSource = dataSet;

            // For DataGridView
            dataGridView_Daten.DataMember = dataSet.Tables[0].TableName;

            // weitere Einstellungen
            FarbenFürBewertungSetzen();
            // Clearing the selection after binding and colouring leaves at most the one row chosen
            // below selected.
            AlleZeileDeselektieren();
            myIsUpdating = false;

            // Selektiert
            if (dataGridView_Daten.Rows.Count > 0)
            {
                // With at least one row, row 0 becomes mySelectedRow, which ZeileSelektieren uses
                // later to restore the selection. The delete, customer and device buttons and
                // Speichern are turned on only in this case.
                mySelectedRow = 0;
                dataGridView_Daten.Rows[mySelectedRow].Selected = true;
                button_Messungen_löschen.Enabled = true;
                button_Messungen_Kundendaten.Enabled = true;
                button_Messungen_Gerätedaten.Enabled = true;
                Speichern = true;
            }
            else
            {
                // With no rows the three row-dependent buttons are disabled, because they would
                // have nothing to act on.
                button_Messungen_löschen.Enabled = false;
                button_Messungen_Kundendaten.Enabled = false;
                button_Messungen_Gerätedaten.Enabled = false;

                // The results grid gets a new one-column table with a single row showing the
                // NO_DATA text in bold at 300 pixels. FarbenFürBewertungErgebnisseSetzen skips
                // this table because it has only one column.
                DataTable dataTableNoData = new DataTable("MyTable");
                dataTableNoData.Columns.Add(QuariRo.Dialogs.DeviceForms.Properties.Resources.TEXT);
                dataGridView_Ergebnisse.DataSource = dataTableNoData;
                DataRow dataRow = ((DataTable)dataGridView_Ergebnisse.DataSource).NewRow();
                dataRow[0] = QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA;
                ((DataTable)dataGridView_Ergebnisse.DataSource).Rows.Add(dataRow);
                dataGridView_Ergebnisse.Columns[0].Width = 300;
                dataGridView_Ergebnisse.Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            }
        }

        private void dataGridView_Messwerte_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            log.Debug(null);

            // Trennen der Bereiche
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex == 0)
            {
                Object myVar = dataGridView_Daten.Rows[e.RowIndex].Cells[0].Value;
            }
        }

        /// <summary>
        /// Records the clicked row for ZeileSelektieren. A header click gives RowIndex -1, which
        /// ZeileSelektieren's range check ignores.
        /// </summary>
        private void dataGridView_Messwerte_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            log.Debug(null);
            mySelectedRow = e.RowIndex;
        }

        /// <summary>
        /// Opens the PSI file dialog. When the user confirms, it stores the full path in myDatei
        /// and in label_Datei.Tag, which is the value DatenAusDatei reads, and shows only the file
        /// name in the label.
        /// </summary>
        private void button_Durchsuchen_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // Auswahl mit Dateidialog
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openSaveFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_PSI_Datei();
            if (openSaveFileDialog.OpenFileDialog())
            {
                // Datei ist ausgewählt
                myDatei = openSaveFileDialog.Filename;
                label_Datei.Tag = openSaveFileDialog.Filename;
                // Calling button_Start_Click right away starts the import without a separate Start
                // press. The source is still chosen by the checked radio button, so the chosen
                // file is read only when the file option is checked.
                label_Datei.Text = QuariRo.Utilities.FileOperations.GetFileFromDirectoryString(openSaveFileDialog.Filename);

                // Aktionen der Dateieingabe behandeln
                button_Start_Click(null, null);
            }
        }

        // Eventhandler für Start Button
        private void button_Start_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // Only these four instruments are handled; any other myOptimizedDevice shows
            // CURRENTLY_NOT_IN_USE. If none of the three radio buttons is checked, nothing
            // happens.
            if(myOptimizedDevice == DeviceID.Secutest_PSI ||
                myOptimizedDevice == DeviceID.Profitest_PSI ||
                myOptimizedDevice == DeviceID.Profitest_204 ||
                myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                // Datenquelle
                if (radioButton_Daten_Datei.Checked)
                {
                    DatenAusDatei();
                }
                else if (radioButton_Daten_PSI.Checked)
                {
                    DatenAusGerät();
                }
                else if (radioButton_Daten_History.Checked)
                {
                    DatenAusHistory();
                }
            }
            else
            {
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.CURRENTLY_NOT_IN_USE);
            }
        }

        // From Device
        private void DatenAusGerät()
        {
            log.Debug(null);
            // A COM port counts as chosen only when an item is selected and its text is not empty.
            // For example, with nothing selected in comboBox_comport, the else branch reports
            // NO_TEST_INSTRUMENT_CONNECTED.
            if ((comboBox_comport.SelectedItem != null) && (comboBox_comport.SelectedItem.ToString()!=null && comboBox_comport.SelectedItem.ToString()!= String.Empty) )
            {
                // Gerät auswählen
                string comPort = comboBox_comport.SelectedItem.ToString();
                // Each branch creates the device object for the active instrument and requests its
                // identification data over comPort.
                if (myOptimizedDevice == DeviceID.Secutest_PSI)
                {
                    DatenAusGerätSecutestPSI(comPort);
                }
                else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                {
                    DatenAusGerätProfitestPSI(comPort);
                }
                else if (myOptimizedDevice == DeviceID.Profitest_204)
                {
                    DatenAusGerätProfitest204(comPort);
                }
                else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
                {
                    DatenAusGerätMetriso5000DPI(comPort);
                }
                else
                {
                    ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                }
            }
            else
            {
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
            }
        }

        /// <summary>
        /// The Secutest PSI path is the only one that runs through the progress dialog. The service
        /// is created on first use and reused on later imports.
        /// </summary>
        private void DatenAusGerätSecutestPSI(string comPort)
        {
            // Progressdialog
            if (_progressDialog is null)
                _progressDialog = new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService(this);

            _progressDialog.Execute(
            (ct, progress) => {
                log.Debug(null);
                // The device object gets the form's myDelegateThreadFinished and is kept in
                // myIDevice, which DatenSpeichern and the parsing steps read.
                myIDevice = new SecutestPSI(myDelegateThreadFinished);

                // The panel is disabled through this.Invoke, which runs the change on the thread
                // that owns the form while this lambda runs inside the progress dialog's Execute.
                this.Invoke((MethodInvoker)(() => { tableLayoutPanel_main.Enabled = false; }));
                myIDevice.ComPort = comPort;
                // The progress reporter from the dialog is passed on so the device can report how
                // far the transfer has got.
                myIDevice.GetDeviceIdentData(progress);
            },
            new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions()
            {
                Label = QuariRo.Dialogs.DeviceForms.Properties.Resources.DATA_IMPORTING,
                WindowTitle = QuariRo.Dialogs.DeviceForms.Properties.Resources.RECEIVE_DATA
            });
        }

        // neu PSI
        private void DatenAusGerätProfitestPSI(string comPort)
        {
            log.Debug(null);
            // Same steps as the Secutest path but run directly on the calling thread: create the
            // device, disable the panel, set the port, then request identification data with no
            // progress reporter.
            myIDevice = new ProfitestPSI(myDelegateThreadFinished);
            tableLayoutPanel_main.Enabled = false;
            myIDevice.ComPort = comPort;
            myIDevice.GetDeviceIdentData(null);
        }

        // neu BASIC
        private void DatenAusGerätProfitest204(string comPort)
        {
            log.Debug(null);
            // The two null arguments are passed to the Profitest_204 constructor as they stand.
            myIDevice = new Profitest_204(myDelegateThreadFinished, null, null);
            tableLayoutPanel_main.Enabled = false;
            myIDevice.ComPort = comPort;
            myIDevice.GetDeviceIdentData(null);
        }

        // neu BASIC
        private void DatenAusGerätMetriso5000DPI(string comPort)
        {
            log.Debug(null);
            // Sets up the Metriso 5000DPI device object in the same order as the other direct
            // device paths.
            myIDevice = new Metriso5000DPI(myDelegateThreadFinished);
            tableLayoutPanel_main.Enabled = false;
            myIDevice.ComPort = comPort;
            myIDevice.GetDeviceIdentData(null);
        }

        // From File
        private void DatenAusDatei()
        {
            log.Debug(null);
            // label_Datei.Tag is set only by button_Durchsuchen_Click, so with no file chosen yet
            // this method does nothing and shows no message.
            if (label_Datei.Tag != null)
            {
                // Überprüfung
                if (System.IO.File.Exists(label_Datei.Tag.ToString()))
                {
                    // The path from the label is dispatched to the reader for the active
                    // instrument. An existing file for an unhandled instrument reports
                    // NO_TEST_INSTRUMENT_CONNECTED, and a path that no longer exists reports
                    // FILE_NOT_FOUND.
                    if (myOptimizedDevice == DeviceID.Secutest_PSI)
                    {
                        DatenAusDateiSecutestPSI(label_Datei.Tag.ToString());
                    }
                    else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                    {
                        DatenAusDateiProfitestPSI(label_Datei.Tag.ToString());
                    }
                    else if (myOptimizedDevice == DeviceID.Profitest_204)
                    {
                        DatenAusDateiProfitest204(label_Datei.Tag.ToString());
                    }
                    else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
                    {
                        DatenAusDateiMetriso5000DPI(label_Datei.Tag.ToString());
                    }
                    else
                    {
                        ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
                else
                {
                    ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND);
                }
            }
        }

        // From File
        private void DatenAusDateiSecutestPSI(string file)
        {
            log.Debug(null);
            // Reads the whole file as text in the system default encoding only to look for a
            // marker string. The file is accepted only when it contains "PSI Secutest" and the
            // active instrument is Secutest_PSI.
            string fileContent = QuariRo.Utilities.FileOperations.LoadTXTFile(file, System.Text.Encoding.Default);
            if (fileContent.Contains("PSI Secutest") && myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                myIDevice = new SecutestPSI(myDelegateThreadFinished);
                tableLayoutPanel_main.Enabled = false;
                // XMLFile is assigned before InitializeParseDataThread is called, and
                // DatenSpeichern later copies from this same path.
                myIDevice.XMLFile = file;
                InitializeParseDataThread();
            }
            else
            {
                // The message names the active instrument with underscores turned into spaces. For
                // example, Secutest_PSI gives the resource text followed by " Secutest PSI".
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.THIS_FILE_IS_NOT_COMPATIBEL_WITH_THE_SELECTED_DEVICE + " " + myOptimizedDevice.ToString().Replace("_", " ");
                ShowErrorMessage(text);
            }
        }

        private void DatenAusDateiProfitestPSI(string file)
        {
            log.Debug(null);
            string fileContent = QuariRo.Utilities.FileOperations.LoadTXTFile(file, System.Text.Encoding.Default);
            // Accepts the file only if it contains "PSI Profitest" and the active instrument is
            // Profitest_PSI, then parses it in the same order as the Secutest reader.
            if (fileContent.Contains("PSI Profitest") && myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                myIDevice = new ProfitestPSI(myDelegateThreadFinished);
                tableLayoutPanel_main.Enabled = false;
                myIDevice.XMLFile = file;
                InitializeParseDataThread();
            }
            else
            {
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.THIS_FILE_IS_NOT_COMPATIBEL_WITH_THE_SELECTED_DEVICE + " " + myOptimizedDevice.ToString().Replace("_", " ");
                ShowErrorMessage(text);
            }
        }

        private void DatenAusDateiProfitest204(string file)
        {
            log.Debug(null);
            string fileContent = QuariRo.Utilities.FileOperations.LoadTXTFile(file, System.Text.Encoding.Default);
            // The marker checked here is "Profitest 204". On a match it creates the Profitest_204
            // device and starts parsing.
            if (fileContent.Contains("Profitest 204") && myOptimizedDevice == DeviceID.Profitest_204)
            {
                myIDevice = new Profitest_204(myDelegateThreadFinished, null, null);
                tableLayoutPanel_main.Enabled = false;
                myIDevice.XMLFile = file;
                InitializeParseDataThread();
            }
            else
            {
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.THIS_FILE_IS_NOT_COMPATIBEL_WITH_THE_SELECTED_DEVICE + " " + myOptimizedDevice.ToString().Replace("_", " ");
                ShowErrorMessage(text);
            }
        }

        private void DatenAusDateiMetriso5000DPI(string file)
        {
            log.Debug(null);
            string fileContent = QuariRo.Utilities.FileOperations.LoadTXTFile(file, System.Text.Encoding.Default);
            // The marker checked here is "Metriso 5000DPI", required together with the
            // Metriso_5000DPI instrument.
            if (fileContent.Contains("Metriso 5000DPI") && myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                myIDevice = new Profitest_204(myDelegateThreadFinished, null, null);
                tableLayoutPanel_main.Enabled = false;
                myIDevice.XMLFile = file;
                InitializeParseDataThread();
            }
            else
            {
                string text = QuariRo.Dialogs.DeviceForms.Properties.Resources.THIS_FILE_IS_NOT_COMPATIBEL_WITH_THE_SELECTED_DEVICE + " " + myOptimizedDevice.ToString().Replace("_", " ");
                ShowErrorMessage(text);
            }
        }


        /// <summary>
        /// Imports the entry selected in the history list through the same per-instrument file
        /// readers used for user-chosen files.
        /// </summary>
        private void DatenAusHistory()
        {
            // GetSelectedHistoryFile is called before the list is checked. An empty list reports
            // NO_DATA whatever that call returned.
            log.Debug(null);
            // Datei erzeugen
            String selectedHistoryFile = GetSelectedHistoryFile();
            // Prüfung
            if (listBox_Daten_History.Items.Count > 0)
            {
                // Überprüfung
                if (System.IO.File.Exists(selectedHistoryFile))
                {
                    // The dispatch and its error messages match DatenAusDatei, but they use the
                    // history path instead of label_Datei.Tag.
                    if (myOptimizedDevice == DeviceID.Secutest_PSI)
                    {
                        DatenAusDateiSecutestPSI(selectedHistoryFile);
                    }
                    else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                    {
                        DatenAusDateiProfitestPSI(selectedHistoryFile);
                    }
                    else if (myOptimizedDevice == DeviceID.Profitest_204)
                    {
                        DatenAusDateiProfitest204(selectedHistoryFile);
                    }
                    else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
                    {
                        DatenAusDateiMetriso5000DPI(selectedHistoryFile);
                    }
                    else
                    {
                        ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
                else
                {
                    ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND);
                }
            }
            else
            {
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
            }
        }

        /// <summary>
        /// Copies the file last handed to myIDevice to a place the user picks, overwriting any file
        /// already there.
        /// </summary>
        private void DatenSpeichern()
        {
            // Auswahl mit Dateidialog
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openSaveFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_PSI_Datei();
            log.Debug(null);
            // Export bereit?
            if (myIDevice != null && System.IO.File.Exists(myIDevice.XMLFile))
            {
                // Auswahl des Speicherorts
                if (openSaveFileDialog.SaveFileDialog())
                {
                    // Datei
                    String xmlfileFromDevice = myIDevice.XMLFile;
                    // File.Copy with overwrite true replaces an existing target without asking. A
                    // failed copy raises its IO exception to the caller.
                    String xmlfileFromUser = openSaveFileDialog.Filename;

                    // Prozess
                    File.Copy(xmlfileFromDevice, xmlfileFromUser, true);
                }
            }
            else
            {
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.FILE_NOT_FOUND);
            }
        }

        /// <summary>
        /// All three source radio buttons refresh the dependent controls on MouseUp through
        /// SetControlsForRadiobuttons.
        /// </summary>
        private void radioButton_Daten_Datei_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            // Veränderung
            SetControlsForRadiobuttons();
        }

        private void radioButton_Daten_PSI_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            // Veränderung
            SetControlsForRadiobuttons();
        }

        private void radioButton_Daten_History_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            // Veränderung
            SetControlsForRadiobuttons();
        }

        /// <summary>
        /// Enables exactly the controls that belong to the checked source: file label and browse
        /// button for a file, COM port and save checkbox for an instrument, the history list for
        /// history. With no radio checked, the controls keep their current state.
        /// </summary>
        private void SetControlsForRadiobuttons()
        {
            log.Debug(null);
            if (radioButton_Daten_Datei.Checked)
            {
                label_Datei_NOT.Enabled = true;
                label_Datei.Enabled = true;
                button_Durchsuchen.Enabled = true;
                label_COM_PORT.Enabled = false;
                comboBox_comport.Enabled = false;
                checkBox_Daten_Speichern.Enabled = false;
                listBox_Daten_History.Enabled = false;
            }
            else if (radioButton_Daten_PSI.Checked)
            {
                label_Datei_NOT.Enabled = false;
                label_Datei.Enabled = false;
                button_Durchsuchen.Enabled = false;
                label_COM_PORT.Enabled = true;
                comboBox_comport.Enabled = true;
                checkBox_Daten_Speichern.Enabled = true;
                listBox_Daten_History.Enabled = false;
            }
            else if (radioButton_Daten_History.Checked)
            {
                label_Datei_NOT.Enabled = false;
                label_Datei.Enabled = false;
                button_Durchsuchen.Enabled = false;
                label_COM_PORT.Enabled = false;
                comboBox_comport.Enabled = false;
                checkBox_Daten_Speichern.Enabled = false;
                listBox_Daten_History.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the column dialog and stores the resulting layout in the mySettings property of
        /// the active instrument. Other instruments change nothing.
        /// </summary>
        private void linkLabel_Tabellenspalten_Anpassen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            log.Debug(null);
            // Spalten verwalten
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                mySettings.TabelleLayoutSecutest = ConfigurateSpalten(QuariRo.Utilities.Statics.MDTable.TT28_MessungenSecutestPSI_Short);
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                mySettings.TabelleLayoutProfitest = ConfigurateSpalten(QuariRo.Utilities.Statics.MDTable.TT34_MessungenProfitestPSI_Short);
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                mySettings.TabelleLayoutProfitest204 = ConfigurateSpalten(QuariRo.Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short);
            }
            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                mySettings.TabelleLayoutMetriso5000DPI = ConfigurateSpalten(QuariRo.Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short);
            }
        }

        /// <summary>
        /// Builds a TabelleLayout from the current grid columns after the user edits visibility in
        /// a checklist dialog, and applies the edited visibility and header text back to the grid.
        /// </summary>
        private TabelleLayout ConfigurateSpalten(string tablename)
        {
            log.Debug(null);
            QuariRo.Utilities.TabelleLayout TabelleLayout = new QuariRo.Utilities.TabelleLayout();

            //Create Dialog
            string inputString = QuariRo.Dialogs.DeviceForms.Properties.Resources.TABLE;
            string _OK = QuariRo.Dialogs.DeviceForms.Properties.Resources.OK;
            string _Cancel = QuariRo.Dialogs.DeviceForms.Properties.Resources.CANCEL;

            List<string> items = new List<string>();
            List<bool> itemsCheckedState = new List<bool>();
            List<int> columnWidth = new List<int>();

            // Header text, visibility and width are captured per column before the dialog opens.
            // Widths are not edited in the dialog and are always taken from this snapshot.
            for (int i = 0; i < dataGridView_Daten.Columns.Count; i++)
            {
                items.Add(dataGridView_Daten.Columns[i].HeaderText);
                itemsCheckedState.Add(dataGridView_Daten.Columns[i].Visible);
                columnWidth.Add(dataGridView_Daten.Columns[i].Width);
            }

            // The dialog receives the headers and their current visibility, with IsFrozen set to
            // true.
            InputDialogCheckListbox InputDialog = new InputDialogCheckListbox(inputString, _OK, _Cancel)
            {
                Items = items,
                ItemsCheckedState = itemsCheckedState,
                IsFrozen = true
            };

            InputDialog.ShowDialog();

            // Erfolgreich?
            if (InputDialog.Speichern)
            {
                // Name für Tabelle
                TabelleLayout.Name = tablename;
                // Breiten übergeben
                for (int i = 0; i < InputDialog.Items.Count; i++)
                {
                    QuariRo.Utilities.TabelleSpaltenLayout TabelleSpaltenLayout = null;
                    // When the dialog returns fewer checked states than items, the remaining
                    // columns default to visible. For example, 5 items and 4 states make the fifth
                    // column visible.
                    if(i< InputDialog.ItemsCheckedState.Count)
                    {
                        TabelleSpaltenLayout = new QuariRo.Utilities.TabelleSpaltenLayout(InputDialog.Items[i], InputDialog.ItemsCheckedState[i], columnWidth[i]);
                    }
                    else
                    {
                        TabelleSpaltenLayout = new QuariRo.Utilities.TabelleSpaltenLayout(InputDialog.Items[i], true, columnWidth[i]);
                    }

                    // Änderung zum GridView
                    if (i < dataGridView_Daten.Columns.Count)
                    {
                        // Visibility and header are written back only for indexes that exist in
                        // the grid. Each item is still added to the returned layout.
                        dataGridView_Daten.Columns[i].Visible = TabelleSpaltenLayout.Visible;
                        dataGridView_Daten.Columns[i].HeaderText = TabelleSpaltenLayout.Name;
                    }

                    // Übergeben
                    TabelleLayout.TabelleSpaltenLayout.Add(TabelleSpaltenLayout);
                }
            }

            return TabelleLayout;
        }

        private void checkBox_Messungen_Alles_wählen_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the box selects every row. Unchecking it clears the selection and then restores
        /// only mySelectedRow.
        /// </summary>
        private void checkBox_Messungen_Alles_wählen_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            if (checkBox_Messungen_Alles_wählen.Checked)
            {
                dataGridView_Daten.SelectAll();
            }
            else
            {
                AlleZeileDeselektieren();
                ZeileSelektieren();
            }
        }

        private void AlleZeileDeselektieren()
        {
            log.Debug(null);
            dataGridView_Daten.ClearSelection();
        }

        /// <summary>
        /// Selects mySelectedRow only when it lies inside the grid. For example, -1 after a header
        /// click, or 7 in a grid of 5 rows, selects nothing.
        /// </summary>
        private void ZeileSelektieren()
        {
            log.Debug(null);
            if (mySelectedRow >= 0 && mySelectedRow < dataGridView_Daten.Rows.Count)
            {
                dataGridView_Daten.Rows[mySelectedRow].Selected = true;
            }
        }

        /// <summary>
        /// Colours the pass/fail cell of every row: the localized YES text gets the good colours,
        /// and any other text, including NO, gets the bad colours.
        /// </summary>
        private void FarbenFürBewertungSetzen()
        {
            log.Debug(null);
            for (int i = 0; i < dataGridView_Daten.Rows.Count; ++i)
            {
                String auswertungTxt = dataGridView_Daten.Rows[i].Cells[MDColumn.TT28_Secutest_PSI_CC001_Bestanden].Value.ToString();
                // Bestanden
                if (auswertungTxt == QuariRo.Dialogs.DeviceForms.Properties.Resources.YES)
                {
                    dataGridView_Daten.Rows[i].Cells[MDColumn.TT28_Secutest_PSI_CC001_Bestanden].Style.BackColor = myColorResultGood_BC;
                    dataGridView_Daten.Rows[i].Cells[MDColumn.TT28_Secutest_PSI_CC001_Bestanden].Style.ForeColor = myColorResultGood_FC;
                }
                // Nicht Bestanden
                else
                {
                    dataGridView_Daten.Rows[i].Cells[MDColumn.TT28_Secutest_PSI_CC001_Bestanden].Style.BackColor = myColorResultBad_BC;
                    dataGridView_Daten.Rows[i].Cells[MDColumn.TT28_Secutest_PSI_CC001_Bestanden].Style.ForeColor = myColorResultBad_FC;
                }
            }
        }

        /// <summary>
        /// Colours column 1 of each results row by matching the text in column 0 against
        /// Messung.Text of the measurements for the active instrument. The first match decides the
        /// colour, and rows with no match keep their style.
        /// </summary>
        private void FarbenFürBewertungErgebnisseSetzen()
        {
            log.Debug(null);
            // Tables with a single column, such as the NO_DATA placeholder, are skipped.
            if (dataGridView_Ergebnisse.Columns.Count > 1)
            {
                for (int i = 0; i < dataGridView_Ergebnisse.Rows.Count; ++i)
                {
                    // Texte suchen in den Messungen
                    String ergebnis = dataGridView_Ergebnisse.Rows[i].Cells[0].Value.ToString();
                    // The measurement list is fetched again for each results row through
                    // GetMessungenFürBewertung.
                    List<QuariRo.Dataobjects.Messung> messungen = GetMessungenFürBewertung();
                    foreach (QuariRo.Dataobjects.Messung messung in messungen)
                    {
                        if (messung.Text == ergebnis)
                        {
                            // Bestanden
                            if (messung.Erfolgreich)
                            {
                                dataGridView_Ergebnisse.Rows[i].Cells[1].Style.BackColor = myColorResultGood_BC;
                                dataGridView_Ergebnisse.Rows[i].Cells[1].Style.ForeColor = myColorResultGood_FC;
                            }
                            // Nicht Bestanden
                            else
                            {
                                dataGridView_Ergebnisse.Rows[i].Cells[1].Style.BackColor = myColorResultBad_BC;
                                dataGridView_Ergebnisse.Rows[i].Cells[1].Style.ForeColor = myColorResultBad_FC;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours only column 1 of the last results row. The grid must have at least one row and
        /// two columns, because with zero rows the index Rows.Count - 1 is -1 and the access
        /// throws.
        /// </summary>
        private void FarbenFürLetzteReiheErgebnisseSetzen(bool erfolgreich)
        {
            log.Debug(null);
            if (erfolgreich)
            {
                dataGridView_Ergebnisse.Rows[dataGridView_Ergebnisse.Rows.Count - 1].Cells[1].Style.BackColor = myColorResultGood_BC;
                dataGridView_Ergebnisse.Rows[dataGridView_Ergebnisse.Rows.Count - 1].Cells[1].Style.ForeColor = myColorResultGood_FC;
            }
            else
            {
                dataGridView_Ergebnisse.Rows[dataGridView_Ergebnisse.Rows.Count - 1].Cells[1].Style.BackColor = myColorResultBad_BC;
                dataGridView_Ergebnisse.Rows[dataGridView_Ergebnisse.Rows.Count - 1].Cells[1].Style.ForeColor = myColorResultBad_FC;
            }
        }

        /// <summary>
        /// Returns the Messungen of the data object for the active instrument. For any other
        /// instrument the empty list created at the start is returned.
        /// </summary>
        private List<QuariRo.Dataobjects.Messung> GetMessungenFürBewertung()
        {
            log.Debug(null);
            List<QuariRo.Dataobjects.Messung> messungen = new List<QuariRo.Dataobjects.Messung>();

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                messungen = GetDataSecutestPSI().Messungen;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                messungen = GetDataProfitestPSI().Messungen;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                messungen = GetDataProfitest204().Messungen;
            }
            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                messungen = GetDataMetriso5000DPI().Messungen;
            }

            return messungen;
        }
    }
}
