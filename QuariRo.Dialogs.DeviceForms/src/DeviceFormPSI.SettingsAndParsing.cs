/*
 * Saves the form's user choices into mySettings and restores them from it: the save checkbox, the
 * import-source radio buttons, the COM port, a file path per device, the maximized state and the
 * splitter positions. Each supported device also keeps its own grid column layout in an XML file
 * under the startup Config directory. myOptimizedDevice decides which settings fields and which
 * file are used. A transfer runs as a chain driven by AnalyzeThreadID: after the device identifies
 * itself, a file is received under a progress dialog, then a background parse thread starts. When
 * parsing finishes, the device's ident and data lists are copied into the form and handed to the
 * device-specific Add methods.
 */
using QuariRo.Contracts.Enums;
using System;
using System.Windows.Forms;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForms.BaseForm
    {
		#region method
		/// <summary>
		/// Copies the live control states into mySettings and then writes the grid layout for the
		/// current device to disk through SaveTabelleLayout, so one call updates both the in-memory
		/// settings and a file.
		/// </summary>
		private void SaveEinstellungen()
        {
            log.Debug(null);

            // The import source is stored as three separate flags, one per radio button, and
            // LoadEinstellungen assigns them back in the same order.
            mySettings.Datenspeichern = checkBox_Daten_Speichern.Checked;
            mySettings.ImportAusModul = radioButton_Daten_PSI.Checked;
            mySettings.ImportAusDatei = radioButton_Daten_Datei.Checked;
            mySettings.ImportAusHistory = radioButton_Daten_History.Checked;
            
            // The null checks avoid an exception when nothing is selected; in that case the
            // previously stored port is kept rather than cleared.
            if (comboBox_comport != null && comboBox_comport.SelectedItem != null && comboBox_comport.SelectedItem.ToString() != null)
            {
                mySettings.SelectedComPort = comboBox_comport.SelectedItem.ToString();
            }

            // Tag holds the full path while the label Text shows only the file name (see
            // LoadEinstellungen). With a null Tag, or a device ID outside these four, the stored
            // paths are left as they were.
            if (label_Datei.Tag != null)
            {
                if (myOptimizedDevice == DeviceID.Secutest_PSI)
                {
                    mySettings.DateiSecutestPSI = label_Datei.Tag.ToString();
                }
                else if (myOptimizedDevice == DeviceID.Profitest_PSI)
                {
                    mySettings.DateiProfitestPSI = label_Datei.Tag.ToString();
                }
                else if (myOptimizedDevice == DeviceID.Profitest_204)
                {
                    mySettings.DateiProfitest204 = label_Datei.Tag.ToString();
                }
                else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
                {
                    mySettings.DateiMetriso5000DPI = label_Datei.Tag.ToString();
                }
            }

            // Only the maximized flag is remembered, so a minimized or normal window is saved the
            // same way, as not maximized.
            if (WindowState == FormWindowState.Maximized)
            {
                mySettings.MaximumState = true;
            }
            else
            {
                mySettings.MaximumState = false;
            }

            // While the panel flag is false, the last stored splitter distance is kept instead of
            // being overwritten.
            if (mySettings.VerwaltungIsVisibel)
            {
                mySettings.SplitterDistanceVerwaltung = splitContainer_PSI.SplitterDistance;
            }

            if (mySettings.ErgebnisseIsVisibel)
            {
                mySettings.SplitterDistanceErgebnisse = splitContainer_PSI_Messungen.SplitterDistance;
            }

            SaveTabelleLayout();
        }

        /// <summary>
        /// Restores the controls from mySettings. The stored COM port is applied only if the combo
        /// box already contains it, so the items must be filled before this runs; otherwise the
        /// saved port is ignored without notice.
        /// </summary>
        private void LoadEinstellungen()
        {
            log.Debug(null);

            checkBox_Daten_Speichern.Checked = mySettings.Datenspeichern;
            radioButton_Daten_PSI.Checked = mySettings.ImportAusModul;
            radioButton_Daten_Datei.Checked = mySettings.ImportAusDatei;
            radioButton_Daten_History.Checked = mySettings.ImportAusHistory;
            
            if (comboBox_comport.Items.Contains(mySettings.SelectedComPort))
            {
                comboBox_comport.SelectedItem = mySettings.SelectedComPort;
            }

            // For the current device, the full path goes to Tag, only the file-name part goes to
            // Text, and myDatei keeps the path for later use. Other device IDs leave the label
            // untouched.
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                label_Datei.Tag = mySettings.DateiSecutestPSI;
                label_Datei.Text = Utilities.FileOperations.GetFileFromDirectoryString(mySettings.DateiSecutestPSI);
                myDatei = mySettings.DateiSecutestPSI;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                label_Datei.Tag = mySettings.DateiProfitestPSI;
                label_Datei.Text = Utilities.FileOperations.GetFileFromDirectoryString(mySettings.DateiProfitestPSI);
                myDatei = mySettings.DateiProfitestPSI;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_204)
            {
                label_Datei.Tag = mySettings.DateiProfitest204;
                label_Datei.Text = Utilities.FileOperations.GetFileFromDirectoryString(mySettings.DateiProfitest204);
                myDatei = mySettings.DateiProfitest204;
            }
            else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
            {
                label_Datei.Tag = mySettings.DateiMetriso5000DPI;
                label_Datei.Text = Utilities.FileOperations.GetFileFromDirectoryString(mySettings.DateiMetriso5000DPI);
                myDatei = mySettings.DateiMetriso5000DPI;
            }

			// Only switches to maximized; when the flag is false, the window keeps whatever state
			// it already has.
			if (mySettings.MaximumState)
            {
                WindowState = FormWindowState.Maximized;
            }

            #region table
            // Each branch first replaces the device's layout with a default: one visible entry per
            // column caption of a freshly created table. The matching Load method then passes this
            // default and the file path to LoadXMLFile and keeps whatever object it returns.
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
			{
				mySettings.TabelleLayoutSecutest = new Utilities.TabelleLayout();
				mySettings.TabelleLayoutSecutest.Name = Utilities.Statics.MDTable.TT28_MessungenSecutestPSI_Short;
				// The table is created only to read its column set; its rows are not used here.
				System.Data.DataTable table = Datalogic.DataLogicEngineBase.CreateNewTable(Utilities.Statics.MDTable.TT28_MessungenSecutestPSI_Short, QuariRo.Contracts.Enums.DeviceID.GMAX3x);

				foreach (System.Data.DataColumn column in table.Columns)
				{
                    Utilities.TabelleSpaltenLayout tsl = new Utilities.TabelleSpaltenLayout(column.Caption, true);
					mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout.Add(tsl);
				}

                LoadTabelleLayoutSecutestPSI();
			}
			else if (myOptimizedDevice == DeviceID.Profitest_PSI)
			{
				mySettings.TabelleLayoutProfitest = new Utilities.TabelleLayout();
				mySettings.TabelleLayoutProfitest.Name = Utilities.Statics.MDTable.TT34_MessungenProfitestPSI_Short;
				System.Data.DataTable table = Datalogic.DataLogicEngineBase.CreateNewTable(Utilities.Statics.MDTable.TT34_MessungenProfitestPSI_Short, QuariRo.Contracts.Enums.DeviceID.GMAX3x);

				foreach (System.Data.DataColumn column in table.Columns)
				{
                    Utilities.TabelleSpaltenLayout tsl = new Utilities.TabelleSpaltenLayout(column.Caption, true);
					mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout.Add(tsl);
				}

				LoadTabelleLayoutProfitestPSI();
			}
			else if (myOptimizedDevice == DeviceID.Profitest_204)
			{
				mySettings.TabelleLayoutProfitest204 = new Utilities.TabelleLayout();
				mySettings.TabelleLayoutProfitest204.Name = Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short;
				System.Data.DataTable table = Datalogic.DataLogicEngineBase.CreateNewTable(Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short, QuariRo.Contracts.Enums.DeviceID.GMAX3x);

				foreach (System.Data.DataColumn column in table.Columns)
				{
                    Utilities.TabelleSpaltenLayout tsl = new Utilities.TabelleSpaltenLayout(column.Caption, true);
					mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout.Add(tsl);
				}

				LoadTabelleLayoutProfitest204();
			}
			else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
			{
				mySettings.TabelleLayoutMetriso5000DPI = new Utilities.TabelleLayout();
				// The Metriso layout takes the same name and table as the Profitest 204 branch, so
				// both devices start from the same columns. Only the file suffix used in
				// LoadTabelleLayoutMetriso5000DPI keeps their saved layouts apart.
				mySettings.TabelleLayoutMetriso5000DPI.Name = Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short;
				System.Data.DataTable table = Datalogic.DataLogicEngineBase.CreateNewTable(Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short, QuariRo.Contracts.Enums.DeviceID.GMAX3x);

				foreach (System.Data.DataColumn column in table.Columns)
				{
                    Utilities.TabelleSpaltenLayout tsl = new Utilities.TabelleSpaltenLayout(column.Caption, true);
					mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout.Add(tsl);
				}

				LoadTabelleLayoutMetriso5000DPI();
			}
            #endregion table
        }

        /// <summary>
        /// Gives the two Change labels button-like behaviour: they are drawn in their idle look,
        /// recoloured, and hooked so the image is redrawn on enable, hover and leave. The other
        /// four labels get only the idle drawing.
        /// </summary>
        private void SetCustomizingLayoutForLabels()
        {
            log.Debug(null);

            #region Labels

            #region Change
            LayoutForm.DrawImageButtonLeave(label_Ergebnisse_Change, null);
            label_Ergebnisse_Change.ForeColor = QuariRo.Dialogs.Layout.LayoutForm.ColorSpecialButtons;
            // The handlers are attached with +=, so calling this method a second time would attach
            // them twice and each event would redraw twice.
            label_Ergebnisse_Change.EnabledChanged += LayoutForm.DrawImageButtonEnableChanged;
            label_Ergebnisse_Change.MouseEnter += LayoutForm.DrawImageButtonSelect;
            label_Ergebnisse_Change.MouseLeave += LayoutForm.DrawImageButtonLeave;

            LayoutForm.DrawImageButtonLeave(label_Verwaltung_Change, null);
            label_Verwaltung_Change.ForeColor = QuariRo.Dialogs.Layout.LayoutForm.ColorSpecialButtons;
            label_Verwaltung_Change.EnabledChanged += LayoutForm.DrawImageButtonEnableChanged;
            label_Verwaltung_Change.MouseEnter += LayoutForm.DrawImageButtonSelect;
            label_Verwaltung_Change.MouseLeave += LayoutForm.DrawImageButtonLeave;
            #endregion Change

            LayoutForm.DrawImageButtonLeave(label_Verwaltung, null);
            LayoutForm.DrawImageButtonLeave(label_Daten, null);
            LayoutForm.DrawImageButtonLeave(linkLabel_Tabellenspalten_Anpassen, null);
            LayoutForm.DrawImageButtonLeave(label_Ergebnisse, null);
            #endregion Labels
        }
        #endregion method

        #region TabelleLayout
        /// <summary>
        /// Builds the path as StartupPath + Config directory + "\table_" + the form's Name + a
        /// device suffix + the XML extension. For a form whose Name is DeviceFormPSI, this gives
        /// "table_DeviceFormPSI_Secutest_PSI" plus the extension. SaveTabelleLayoutSecutestPSI uses
        /// the same formula, and both must stay identical or saved layouts are never found again.
        /// </summary>
        private void LoadTabelleLayoutSecutestPSI()
        {
            log.Debug(null);

            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Secutest_PSI" + Utilities.Statics.Extensions.XML;
            // The current layout, usually the default set in LoadEinstellungen, is passed in, and
            // the returned object, cast to TabelleLayout, replaces it.
            mySettings.TabelleLayoutSecutest = (Utilities.TabelleLayout)Utilities.FileOperations.LoadXMLFile(mySettings.TabelleLayoutSecutest, path);
        }

        private void LoadTabelleLayoutProfitestPSI()
        {
            log.Debug(null);

            // Same path scheme, with the "_Profitest_PSI" suffix that
            // SaveTabelleLayoutProfitestPSI also uses.
            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Profitest_PSI" + Utilities.Statics.Extensions.XML;
            mySettings.TabelleLayoutProfitest = (Utilities.TabelleLayout)Utilities.FileOperations.LoadXMLFile(mySettings.TabelleLayoutProfitest, path);
        }

        private void LoadTabelleLayoutProfitest204()
        {
            log.Debug(null);

            // Same path scheme, with the "_Profitest_204" suffix shared with
            // SaveTabelleLayoutProfitest204.
            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Profitest_204" + Utilities.Statics.Extensions.XML;
            mySettings.TabelleLayoutProfitest204 = (Utilities.TabelleLayout)Utilities.FileOperations.LoadXMLFile(mySettings.TabelleLayoutProfitest204, path);
        }

        private void LoadTabelleLayoutMetriso5000DPI()
        {
            log.Debug(null);

            // Same path scheme, with the "_Metriso_5000DPI" suffix shared with
            // SaveTabelleLayoutMetriso5000DPI.
            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Metriso_5000DPI" + Utilities.Statics.Extensions.XML;
            mySettings.TabelleLayoutMetriso5000DPI = (Utilities.TabelleLayout)Utilities.FileOperations.LoadXMLFile(mySettings.TabelleLayoutMetriso5000DPI, path);

        }

        /// <summary>
        /// Picks the save method for myOptimizedDevice; any other device ID writes no file.
        /// </summary>
        private void SaveTabelleLayout()
        {
            log.Debug(null);

            if (myOptimizedDevice == DeviceID.Secutest_PSI)
			{
				SaveTabelleLayoutSecutestPSI();
			}
			else if (myOptimizedDevice == DeviceID.Profitest_PSI)
			{
				SaveTabelleLayoutProfitestPSI();
			}
			else if (myOptimizedDevice == DeviceID.Profitest_204)
			{
				SaveTabelleLayoutProfitest204();
			}
			else if (myOptimizedDevice == DeviceID.Metriso_5000DPI)
			{
				SaveTabelleLayoutMetriso5000DPI();
			}
        }

        /// <summary>
        /// Rebuilds the layout from the live grid instead of editing the loaded one, so columns the
        /// grid no longer has drop out and new ones are included. Each entry stores the column's
        /// Name, Visible and Width. The default built in LoadEinstellungen uses table column
        /// captions instead.
        /// </summary>
        private void SaveTabelleLayoutSecutestPSI()
        {
            log.Debug(null);

            mySettings.TabelleLayoutSecutest = new Utilities.TabelleLayout();
            mySettings.TabelleLayoutSecutest.Name = Utilities.Statics.MDTable.TT28_MessungenSecutestPSI_Short;

            foreach (DataGridViewColumn dgvc in dataGridView_Daten.Columns)
            {
                mySettings.TabelleLayoutSecutest.TabelleSpaltenLayout.Add(new Utilities.TabelleSpaltenLayout(dgvc.Name, dgvc.Visible, dgvc.Width));
            }

            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Secutest_PSI" + Utilities.Statics.Extensions.XML;
            // Writes to exactly the path LoadTabelleLayoutSecutestPSI reads.
            Utilities.FileOperations.SaveXMLFile(mySettings.TabelleLayoutSecutest, path);
        }

        /// <summary>
        /// Same rebuild-and-write step as the Secutest version, for the Profitest PSI layout and
        /// its file.
        /// </summary>
        private void SaveTabelleLayoutProfitestPSI()
        {
            log.Debug(null);

            mySettings.TabelleLayoutProfitest = new Utilities.TabelleLayout();
            mySettings.TabelleLayoutProfitest.Name = Utilities.Statics.MDTable.TT34_MessungenProfitestPSI_Short;

            foreach (DataGridViewColumn dgvc in dataGridView_Daten.Columns)
            {
                mySettings.TabelleLayoutProfitest.TabelleSpaltenLayout.Add(new Utilities.TabelleSpaltenLayout(dgvc.Name, dgvc.Visible, dgvc.Width));
            }

            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Profitest_PSI" + Utilities.Statics.Extensions.XML;
            Utilities.FileOperations.SaveXMLFile(mySettings.TabelleLayoutProfitest, path);
        }

        /// <summary>
        /// Same rebuild-and-write step, for the Profitest 204 layout and its file.
        /// </summary>
        private void SaveTabelleLayoutProfitest204()
        {
            log.Debug(null);

            mySettings.TabelleLayoutProfitest204 = new Utilities.TabelleLayout();
            mySettings.TabelleLayoutProfitest204.Name = Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short;

            foreach (DataGridViewColumn dgvc in dataGridView_Daten.Columns)
            {
                mySettings.TabelleLayoutProfitest204.TabelleSpaltenLayout.Add(new Utilities.TabelleSpaltenLayout(dgvc.Name, dgvc.Visible, dgvc.Width));
            }

            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Profitest_204" + Utilities.Statics.Extensions.XML;
            Utilities.FileOperations.SaveXMLFile(mySettings.TabelleLayoutProfitest204, path);
        }

        /// <summary>
        /// Same rebuild-and-write step, for the Metriso layout; its Name is the Profitest 204 table
        /// name, as in LoadEinstellungen.
        /// </summary>
        private void SaveTabelleLayoutMetriso5000DPI()
        {
            log.Debug(null);

            mySettings.TabelleLayoutMetriso5000DPI = new Utilities.TabelleLayout();
            mySettings.TabelleLayoutMetriso5000DPI.Name = Utilities.Statics.MDTable.TT55_MessungenProfitest204_Short;

            foreach (DataGridViewColumn dgvc in dataGridView_Daten.Columns)
            {
                mySettings.TabelleLayoutMetriso5000DPI.TabelleSpaltenLayout.Add(new Utilities.TabelleSpaltenLayout(dgvc.Name, dgvc.Visible, dgvc.Width));
            }

            string path = System.Windows.Forms.Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\" + "table_" + this.Name + "_Metriso_5000DPI" + Utilities.Statics.Extensions.XML;
            Utilities.FileOperations.SaveXMLFile(mySettings.TabelleLayoutMetriso5000DPI, path);
        }
        #endregion TabelleLayout

        #region NOT USED
        public override void AnalyzeDoSomething(bool modus, DoSomething todo, Object datas)
        {
            log.Debug(null);

            if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SetErrorEvent)
            {
            }
        }
        #endregion NOT USED

        #region ThreadFinished
        /// <summary>
        /// Runs the concrete driver's Parse method on a new background thread, choosing the driver
        /// mostly by DeviceID. The type test for Profitest PSI must stay ahead of the Profitest_204
        /// test: placed below it, a PSI driver would be cast to Profitest_204.
        /// </summary>
        public void InitializeParseDataThread()
        {
            log.Debug(null);

            // This test uses DeviceID.Secutest, not the Secutest_PSI value that myOptimizedDevice
            // is compared with elsewhere, and the cast expects that driver to be a SecutestPSI.
            if (myIDevice != null && myIDevice.DeviceID == DeviceID.Secutest)
            {
                // Each call replaces the thread reference in myThreadParseData without waiting for
                // an earlier thread.
                myThreadParseData = new System.Threading.Thread(((Device.Secutest.SecutestPSI)myIDevice).Parse);
                myThreadParseData.IsBackground = true;
                myThreadParseData.Start();
            }
            // The Profitest PSI's driver reports the Profitest 204's DeviceID, so it is told
            // by its class.
            else if (myIDevice is Device.Profitest.ProfitestPSI)
            {
                myThreadParseData = new System.Threading.Thread(((Device.Profitest.ProfitestPSI)myIDevice).Parse);
                myThreadParseData.IsBackground = true;
                myThreadParseData.Start();
            }
            else if (myIDevice != null && myIDevice.DeviceID == DeviceID.Profitest_204)
            {
                myThreadParseData = new System.Threading.Thread(((Device.Profitest.Profitest_204)myIDevice).Parse);
                myThreadParseData.IsBackground = true;
                myThreadParseData.Start();
            }
            else if (myIDevice != null && myIDevice.DeviceID == DeviceID.Metriso_5000DPI)
            {
                myThreadParseData = new System.Threading.Thread(((Device.Metriso.Metriso5000DPI)myIDevice).Parse);
                myThreadParseData.IsBackground = true;
                myThreadParseData.Start();
            }
            else
            {
                // Reached when myIDevice is null or its ID matches none of the branches; no thread
                // is started.
                ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
            }
        }

        /// <summary>
        /// Receives notifications that a worker has finished. GetDeviceIdentData continues into the
        /// transfer and DEV_ParseData shows the results. ReceiveData is not dispatched here,
        /// because ThreadFinishedReceiveData is called directly from the progress-dialog job. Any
        /// other ID only affects the error flag, and the method always returns true.
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            log.Debug(null);

            if (ThreadID.ReceiveData != threadID)
            {
                if (ThreadID.GetDeviceIdentData == threadID)
                {
                    ThreadFinishedGetDeviceIdentData();
                }
                else if (ThreadID.DEV_ParseData == threadID)
                {
                    ThreadFinishedParseData();
                }
            }

            // Runs after the dispatch so the handler still sees the finished thread's error. After
            // identification the flag is left as it is.
            if (myIDevice != null && ThreadID.GetDeviceIdentData != threadID)
            {
                myIDevice.Error = false;
            }

            return true;
        }
        
        /// <summary>
        /// If identification failed, the main panel is re-enabled and the driver's message is
        /// shown. Otherwise the file is received inside a progress dialog that reports progress.
        /// </summary>
        private void ThreadFinishedGetDeviceIdentData()
        {
            log.Debug(null);

            if (myIDevice != null)
            {
                if (myIDevice.Error)
                {
                    tableLayoutPanel_main.Enabled = true;
                    ShowErrorMessage(myIDevice.ErrorMessage);
                }
                else
                {
                    _progressDialog.Execute(progress =>
                    {
                        // The folder is StartupPath + Transfer directory + the device ID's name +
                        // the receive subdirectory, and it is created if it is missing.
                        string folder = Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + myIDevice.DeviceID + Utilities.Statics.RelativeDirectories.TransferTesterReceiveDB;

                        if (!System.IO.Directory.Exists(folder))
                        {
                            System.IO.Directory.CreateDirectory(folder);
                        }

                        // The name is "DB_" + order number + "_" + serial number + "_" + firmware
                        // + "_" + time string + the PSI extension. Replace runs only on the file
                        // name, so any ':' in it becomes '-' (not allowed in Windows file names)
                        // while the drive colon in the folder stays.
                        string fileTransferTester = "DB_" + myIDevice.Ident.OrderNummer + "_" + myIDevice.Ident.Seriennummer + "_" + myIDevice.Ident.Firmware + "_" + Utilities.FileOperations.GetTimeString() + Utilities.Statics.Extensions.PSI;
                        myIDevice.ReceiveFileFromDevice(null, folder + @"\" + fileTransferTester.Replace(":", "-"), progress);

                        // Called in the same delegate, right after ReceiveFileFromDevice returns,
                        // so saving, history refresh and starting the parse all happen inside the
                        // progress job.
                        ThreadFinishedReceiveData();

                        return;
                    }, new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions()
                    {
                        Label = QuariRo.Dialogs.DeviceForms.Properties.Resources.RECEIVE_DATA,
                        WindowTitle = QuariRo.Dialogs.DeviceForms.Properties.Resources.DATATRANSFER
                    });
                }
            }
            else
            {
                tableLayoutPanel_main.Enabled = true;
            }
        }

        /// <summary>
        /// After a receive, an error re-enables the panel and shows the message. Otherwise the data
        /// may be saved, the history is refreshed and parsing starts, while the panel stays
        /// disabled until ThreadFinishedParseData.
        /// </summary>
        private void ThreadFinishedReceiveData()
        {
            log.Debug(null);

            if (myIDevice != null)
            {
                if (myIDevice.Error)
                {
                    tableLayoutPanel_main.Enabled = true;
                    ShowErrorMessage(myIDevice.ErrorMessage);
                }
                else
                {
                    // Uses the checkbox's current state, not the stored mySettings.Datenspeichern
                    // value.
                    if (checkBox_Daten_Speichern.Checked)
                    {
                        DatenSpeichern();
                    }

                    InitializeHistory();

                    // Parsing runs on a background thread, so an open parse does not keep the
                    // process alive on exit. Its completion comes back through AnalyzeThreadID
                    // with ThreadID.DEV_ParseData.
                    InitializeParseDataThread();
                }
            }
            else
            {
                tableLayoutPanel_main.Enabled = true;
            }
        }

        /// <summary>
        /// The panel is re-enabled first, whatever the outcome, so the form is usable again once
        /// parsing has ended.
        /// </summary>
        private void ThreadFinishedParseData()
        {
            log.Debug(null);

            tableLayoutPanel_main.Enabled = true;
            

            if (myIDevice != null)
            {
                bool min_firmware = false;
                if (myIDevice.Error)
                {
                    tableLayoutPanel_main.Enabled = true;
                    
                    // An error message with a line break is treated as the firmware case. For a
                    // message "A" + newline + "B", the text shown is the not-saved header + ": " +
                    // two newlines + the message + a newline + the firmware note + a newline + the
                    // minimum text. min_firmware then lets the data below be loaded despite the
                    // error.
                    if (myIDevice.ErrorMessage.Contains(System.Environment.NewLine))
                    {
                        string e1 = QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + ": " + Environment.NewLine + Environment.NewLine + myIDevice.ErrorMessage;
                        string e2 = Environment.NewLine + QuariRo.Dialogs.DeviceForms.Properties.Resources.THIS_FIRMWARE_WOULDNT_BE_SUPPORTED_ANYMORE + Environment.NewLine;
                        string e3 = QuariRo.Dialogs.DeviceForms.Properties.Resources.MINIMUM_REQUIREMENTS + ": Secutest Firmware V3";
                        ShowErrorMessage(e1 + e2 + e3);
                        min_firmware = true;
                    }
                    else
                    {
                        ShowErrorMessage(myIDevice.ErrorMessage);
                    }
                }

                // Goes on when there is no error or in the firmware case; a single-line error
                // stops here.
                if (!myIDevice.Error || min_firmware == true)
                {
                    // Same branch order as InitializeParseDataThread: Secutest by ID, then
                    // Profitest PSI by type before the Profitest_204 ID.
                    if (myIDevice.DeviceID == DeviceID.Secutest)
                    {
                        myIdentPSIModul = ((Device.Secutest.SecutestPSI)myIDevice).IdentPSI;
                        myIdentPrüfgerät = ((Device.Secutest.SecutestPSI)myIDevice).IdentSecutest;

                        if (((Device.Secutest.SecutestPSI)myIDevice).DatenSecutestPSI != null)
                        {
                            // A new list is built from the driver's list, so adding to or removing
                            // from the form's list leaves the driver's collection alone, while the
                            // items themselves are shared. If the driver's list is null, the field
                            // keeps its previous value.
                            myDatenSecutestPSI = new System.Collections.Generic.List<Device.Secutest.DatenSecutestPSI>(((Device.Secutest.SecutestPSI)myIDevice).DatenSecutestPSI); //Reference important
                        }

                        // NO_DATA is only a message; AddMeasurementsSecutestPSI still runs
                        // afterwards.
                        if (myDatenSecutestPSI == null || myDatenSecutestPSI.Count == 0)
                        {
                            ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
                        }
                        
                        AddMeasurementsSecutestPSI();
                    }
                    else if (myIDevice is Device.Profitest.ProfitestPSI)
                    {
                        myIdentPSIModul = ((Device.Profitest.ProfitestPSI)myIDevice).IdentPSI;
                        myIdentPrüfgerät = ((Device.Profitest.ProfitestPSI)myIDevice).IdentProfitest;
                        
                        if (((Device.Profitest.ProfitestPSI)myIDevice).DatenProfitestPSI != null)
                        {
                            myDatenProfitestPSI = new System.Collections.Generic.List<Device.Profitest.DatenProfitestPSI>(((Device.Profitest.ProfitestPSI)myIDevice).DatenProfitestPSI); //Reference important
                        }

                        if (DatenProfitestPSI == null || DatenProfitestPSI.Count == 0)
                        {
                            ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.NO_DATA);
                        }
                        
                        // The master data step runs first and writes RCD and circuit values into
                        // each record, so the limit and measurement steps after it see those
                        // values.
                        AddStammdatenProfitestPSI();
                        AddGrenzwerteProfitestPSI();
                        AddMeasurementsProfitestPSI();
                    }
                    else if (myIDevice.DeviceID == DeviceID.Profitest_204)
                    {
                        // The Profitest 204 driver has a single Ident, so both the module ident
                        // and the instrument ident get it.
                        myIdentPSIModul = myIDevice.Ident;
                        myIdentPrüfgerät = myIDevice.Ident;
                        if (((Device.Profitest.Profitest_204)myIDevice).DatenProfitest204 != null)
                        {
                            myDatenProfitest204 = new System.Collections.Generic.List<Device.Profitest.DatenProfitest204>(((Device.Profitest.Profitest_204)myIDevice).DatenProfitest204); //Reference important
                        }

                        AddStammdatenProfitest204();
                        AddMeasurementsProfitest204();
                    }
                    else if (myIDevice.DeviceID == DeviceID.Metriso_5000DPI)
                    {
                        // As with the 204, both idents take the driver's Ident; this branch copies
                        // no data list before the Add calls.
                        myIdentPSIModul = myIDevice.Ident;
                        myIdentPrüfgerät = myIDevice.Ident;

                        AddStammdatenMetriso5000DPI();
                        AddMeasurementsMetriso5000DPI();
                    }
                }
            }
        }
        #endregion ThreadFinished

        #region Versuchung
        /// <summary>
        /// Fills each Profitest PSI record with RCD and circuit values. The RCD characteristic and
        /// IDN come from the record's own FI values, and the rest comes from the settings. With
        /// ImportAusDB set, a database lookup can replace these values wholesale.
        /// </summary>
        private void AddStammdatenProfitestPSI()
        {
            log.Debug(null);

            // myIsUpdating is true only while the records are being changed and is reset after the
            // loop.
            myIsUpdating = true;

            foreach (Device.Profitest.DatenProfitestPSI item in myDatenProfitestPSI)
            {
                item.RCD.Charakteristik = GetRCDCharakteristik(item.Allgemein.FIArt);
                item.RCD.IDN = GetRCDIDN(item.Allgemein.FIWert);
                item.RCD.IN = mySettings.RCD.IN;
                item.RCD.RCDTyp = mySettings.RCD.TYP;

                if(mySettings.RCD.ImportAusDB)
                {
                    // The lookup key is item.RCD.Identnummer, which the assignments above do not
                    // change. When the lookup finds nothing, the values taken from the settings
                    // stay.
                    System.Collections.Generic.List<Dataobjects.Objekt> obj_list = myDLEngine.GetObject(item.RCD.Identnummer, Contracts.Enums.ObjektTypes.RCD);
                    if (obj_list.Count > 0)
                    {
                        // Only the first match is used, and it replaces the whole RCD object,
                        // dropping the Charakteristik, IDN, IN and type just set.
                        item.RCD = (Dataobjects.RCD)obj_list[0];
                    }
                }

                // The circuit values come only from the settings, so every record gets the same
                // ones unless the lookup below replaces them.
                item.Stromkreis.Aderanzahl = mySettings.STKR.LeiterAnz;
                item.Stromkreis.Charakteristik = mySettings.STKR.Char;
                item.Stromkreis.IN = mySettings.STKR.IN;
                item.Stromkreis.Leiterquerschnitt = mySettings.STKR.LeiterQuer;
                item.Stromkreis.Leitungsart = mySettings.STKR.LeiterArt;

                if (mySettings.STKR.ImportAusDB)
                {
                    // Same first-match lookup, by the circuit's Identnummer; a match replaces the
                    // whole Stromkreis object, including the values just assigned.
                    System.Collections.Generic.List<Dataobjects.Objekt> obj_list = myDLEngine.GetObject(item.Stromkreis.Identnummer, Contracts.Enums.ObjektTypes.Electrical_Circuit);
                    if (obj_list.Count > 0)
                    {
                        item.Stromkreis = (Dataobjects.Stromkreis)obj_list[0];
                    }
                }
            }

            myIsUpdating = false;
        }
        #endregion
    }

}
