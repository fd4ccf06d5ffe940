using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Device;
using QuariRo.Device.Update;
using QuariRo.Dialogs;
using QuariRo.ETC.Properties;
using QuariRo.Export;
using QuariRo.Utilities.Statics;

namespace QuariRo.ETC
{
    /// <summary>
    /// The main window's instrument entries: what IControlsDevice of the connected (or, without
    /// one, the optimized-for) instrument says of each entry, and the jobs those entries start.
    /// </summary>
    public partial class ETCMainForm
    {
        /// <summary>
        /// The Controls* class of the connected instrument, else that of the device the software
        /// is optimized for (null where none has one).
        /// </summary>
        private IControlsDevice GetControlsDevice()
        {
            if (IDevice != null)
            {
                return ETCControlsDeviceHelper.GetControlsDevice(IDevice);
            }
            DeviceID device = myETCSettings.Generell.OptimizedForDevice;
            try
            {
                return ETCControlsDeviceHelper.GetControlsDevice(device, null) ?? ETCControlsDeviceHelper.GetControlsDevice(device);
            }
            catch (Exception ex)
            {
                log.Debug(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sets every entry of the main window as the Controls* class of the instrument says.
        /// </summary>
        public void SetControlsForDevice(IProgress<IProgressInfo> progress)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => SetControlsForDevice(progress)));
                return;
            }
            IControlsDevice cd = GetControlsDevice();
            InitErgebnisseTabControl();
            toolSB_DatenEmpfangen.Enabled = cd != null && (cd.ToolSBDatenEmpfangenEnabled || cd.ToolSMIGeraetDatenAuslesenEnabled);
            toolSB_DatenSenden.Enabled = cd != null && cd.ToolSBDatenSendenEnabled;
            toolSMI_Gerät_Update.Enabled = UpdatableDevice != null;
            if (cd == null)
            {
                return;
            }
            // The instrument's own data entries; search, update, lists and sequences have their own.
            bool geraet = cd.ToolSMIGeraetEnabled;
            toolSMI_Gerät_Datensicherung.Enabled = geraet && cd.ToolSMIGeraetDatensicherungEnabled;
            toolSMI_Gerät_DatenAuslesen.Enabled = geraet && cd.ToolSMIGeraetDatenAuslesenEnabled;
            toolSMI_Gerät_DatenSenden.Enabled = geraet && cd.ToolSMIGeraetDatenSendenEnabled;
            toolSMI_Gerät_DatenMWSenden.Enabled = geraet && cd.ToolSMIGeraetDatenMWSendenEnabled;
            toolSMI_Gerät_Config.Enabled = geraet && cd.ToolSMIGeraetConfigEnabled();
            toolSMI_Gerät_Datensicherung.Visible = toolSMI_Gerät_DatenAuslesen.Visible = toolSMI_Gerät_DatenSenden.Visible = toolSMI_Gerät_Config.Visible = cd.ToolSMIGeraetVisible;
            toolSMI_Gerät_DatenMWSenden.Visible = cd.ToolSMIGeraetVisible && cd.ToolSMIGeraetDatenMWSendenVisible;
            toolSMI_Gerät_Auswahllisten_Senden.Visible = cd.ToolSMIGeraetAuswahllistenVisible && cd.ToolSMIGeraetAuswahllistenSendenVisible;
            toolSMI_Gerät_Auswahllisten_Empfangen.Visible = cd.ToolSMIGeraetAuswahllistenVisible && cd.ToolSMIGeraetAuswahllistenEmpfangenVisible;
            toolSMI_Gerät_Prüfsequenzen.Visible = cd.ToolSMIExtrasPruefsequenzenVisible;
            toolSMI_Gerät_Prüfsequenzen_Senden.Visible = cd.ToolSMIGerätPrüfsequenzenVisible && cd.ToolSMIGerätPrüfsequenzenSendenVisible;
            toolSMI_Gerät_Prüfsequenzen_Empfangen.Visible = cd.ToolSMIGerätPrüfsequenzenVisible && cd.ToolSMIGerätPrüfsequenzenEmpfangenVisible;

            toolSB_DatenEmpfangen.Visible = cd.ToolSBDatenEmpfangenVisible;
            toolSB_DatenSenden.Visible = cd.ToolSBDatenSendenVisible;
            toolSB_DatenSenden.ToolTipText = cd.ToolSBDatenSendenToolTip;
            toolSB_Separator5.Visible = cd.ToolSBSeparator5Visible;
            toolSB_ExtrasProSecuBild.Visible = cd.ToolSBExtrasProSecuBildVisible;
            button_StrukturEmpfangen.Enabled = cd.ButtonStrukturEmpfangenEnabled;
            button_StrukturEmpfangen.Visible = cd.ButtonStrukturEmpfangenVisible;
            button_StrukturEmpfangen.Text = cd.ButtonStrukturEmpfangenText;
            button_StrukturEmpfangen.ToolTipText = cd.ButtonStrukturEmpfangenToolTip;
            button_StrukturSenden.Enabled = cd.ButtonStrukturSendenEnabled;
            button_StrukturSenden.Visible = cd.ButtonStrukturSendenVisible;
            button_StrukturSenden.Text = cd.ButtonStrukturSendenText;
            button_StrukturSenden.ToolTipText = cd.ButtonStrukturSendenToolTip;
            button_StrukturSenden.Image = cd.ButtonStrukturSendenImage;
            button_StrukturMesswerteSenden.Enabled = cd.ButtonStrukturMesswerteSendenEnabled;
            button_StrukturMesswerteSenden.Visible = cd.ButtonStrukturMesswerteSendenVisible;
            button_StrukturMesswerteSenden.Text = cd.ButtonStrukturMesswerteSendenText;
            button_StrukturMesswerteSenden.ToolTipText = cd.ButtonStrukturMesswerteSendenToolTip;
            button_Details_Prüfung_starten.Enabled = cd.ButtonDetailsPruefungStartenEnabled;
            button_Details_Prüfung_starten.Visible = cd.ButtonDetailsPruefungStartenVisible;

            toolSMI_CMS_Senden.Enabled = cd.ToolSMICMSSendenEnabled;
            toolSMI_CMS_Empfangen.Enabled = cd.ToolSMICMSEmpfangenEnabled;
            toolSMI_CMS_MWSenden.Enabled = cd.ToolSMICMSMWSendenEnabled;
            toolSMI_CMS_MWÖffnen.Enabled = cd.ToolSMICMSMWOeffnenEnabled;
            toolSMI_CMS_MWSpeichern.Enabled = cd.ToolSMICMSMWSpeichernEnabled;
            toolSMI_CMS_Export_MesswerteBM.Enabled = cd.ToolSMICMSExportMesswerteBM;
            toolSMI_CMS_Export_Uebergabebericht.Enabled = cd.ToolSMICMSExportUebergabeberichtEnabled;

            toolSMI_Import.Enabled = cd.ToolSMIExtrasImportEnabled;
            toolSMI_Import_Stromkreis.Visible = cd.ToolSMIExtrasImportAusDateiStromkreisVisible;
            toolSMI_Import_Betriebsmittel.Visible = cd.ToolSMIExtrasImportAusDateiBMVisible;
            toolSMI_Import_Maschinen.Visible = cd.ToolSMIExtrasImportAusDateiMaschinenVisible;
            toolSMI_Import_ESD.Visible = cd.ToolSMIExtrasImportAusDateiESDVisible;
            toolSMI_Import_Geräte.Visible = cd.ToolSMIExtrasImportAusDateiGeraeteVisible;
            toolSMI_Import_Prüfobjekte.Visible = cd.ToolSMIExtrasImportAusDateiPruefobjekteVisible;
            toolSMI_Export.Enabled = cd.ToolSMIExtrasExportEnable;
            toolSMI_Export_Uebergabebericht.Enabled = cd.ToolSMI_Extras_Export_UebergabeberichtEnabled;
            toolSMI_Export_STKRListe.Enabled = cd.ToolSMI_Extras_Export_STKRListe_Enabled;
            toolSMI_Export_BMListe.Enabled = cd.ToolSMIExtrasExportBMListeEnabled;
            toolSMI_Export_DeviceReport.Enabled = cd.ToolSMIExtrasExportDeviceReportEnabled;
            toolSMI_Export_Dokumentation.Enabled = cd.ToolSMIExportDokumentation;
            toolSMI_Export_MesswerteSTKR.Enabled = cd.ToolSMIExportMesswerteSTKR;
            toolSMI_Protokoll_Erstellen.Enabled = cd.CanGenerateReports;
            toolSMI_Auswahllisten.Enabled = cd.ToolSMIExtrasAuswahllistenEnabled;
            toolSMI_Auswahllisten_Bearbeiten.Enabled = cd.ToolSMIExtrasAuswahllistenBearbeitenEnabled;
            toolSMI_Auswahllisten_Default.Enabled = cd.ToolSMIExtrasAuswahllistenDefaultEnabled;
            toolSMI_Auswahllisten_Laden.Enabled = cd.ToolSMIExtrasAuswahllistenLadenEnabled;
            toolSMI_Auswahllisten_Speichern.Enabled = cd.ToolSMIExtrasAuswahllistenSpeichernEnabled;
            toolSMI_Profile_Wählen.Enabled = cd.ToolSMIExtrasProfileWaehlenEnabled;
            toolSMI_Profile_Bearbeiten.Enabled = cd.ToolSMIExtrasProfileBearbeitenEnabled;
            toolSMI_Extras_Pro2SecuBildstarten.Visible = cd.ExtrasPro2SecuBildstartenVisible;
            toolSMI_Extras_Bluetooth_Suchen.Visible = cd.ExtrasBluetoothSuchenVisible;
            toolSMI_Extras_Bluetooth_Comport.Visible = cd.ExtrasBluetoothComportVisible;
            toolSMI_Extras_Separator5.Visible = cd.ExtrasSeparator5Visible;
            toolSMI_Extras_Separator8.Visible = cd.ToolSMIExtrasSeparator8Visible;
            toolSMI_Einstellungen.Visible = cd.ToolSMIExtrasOptionsVisible;
            cd.ShowAndHideLanguagesMenuItems(toolSMI_Sprache);

            toolSMI_Hilfe_Inhalt.Visible = cd.HilfeInhaltVisible() && cd.IsHelpVisible();
            toolSMI_Hilfe_Bedienungsanleitung.Visible = cd.CanOpenHelpContent();
            toolStripSeparator5.Visible = cd.StripSeparator5Visible();
            toolSMI_Hilfe_Geräteinfo.Enabled = toolSMI_Hilfe_GeräteinfoSetzen.Enabled = cd.ToolSMIHilfeGeraeteInfoEnabled;
        }

        #region Gerät
        /// <summary>
        /// The update drivers (051's IUpdateDevice) of the instruments, in normal or in update mode.
        /// </summary>
        public static readonly Dictionary<DeviceID, Func<IUpdateDevice>> UpdateDevices = new Dictionary<DeviceID, Func<IUpdateDevice>>
        {
            { DeviceID.Profitest_M, () => new Device.Profitest.Profitest_M_Update() },
            { DeviceID.Profitest_M_Update, () => new Device.Profitest.Profitest_M_Update() },
            { DeviceID.Seculife_SR, () => new Device.Seculife.Seculife_SR_Update() },
            { DeviceID.Seculife_SR_Update, () => new Device.Seculife.Seculife_SR_Update() },
            { DeviceID.SecutestS5, () => new Device.Secutest.SecutestS5Update() },
            { DeviceID.SecutestS5_Update, () => new Device.Secutest.SecutestS5Update() },
            { DeviceID.Metriso_G1000PLUS, () => new Device.Metriso.Metriso_G1000Plus_Update() },
            { DeviceID.Metriso_G1000PLUS_Update, () => new Device.Metriso.Metriso_G1000Plus_Update() },
            { DeviceID.Metriso_3000, () => new Device.Metriso.Metriso_3000_Update() },
            { DeviceID.Metriso_3000_Update, () => new Device.Metriso.Metriso_3000_Update() },
            { DeviceID.Updatemode, () => new Sambadevice() },
        };

        /// <summary>
        /// The instrument found on the USB ports that has an update driver (also one that is
        /// already in update mode and so no IDevice of the window).
        /// </summary>
        private USBDevice UpdatableDevice
        {
            get { return myUSBDevices.Prüfgeräte.FirstOrDefault(d => UpdateDevices.ContainsKey(d.DeviceID)); }
        }

        /// <summary>
        /// Checks the update file, switches the instrument to update mode, writes the head and
        /// the measuring part and switches it back; stops at the first step that fails.
        /// </summary>
        public static void UpdateFirmware(IUpdateDevice device, string updateFile, IProgress<IProgressInfo> progress)
        {
            device.VerifyUpdateDatei(updateFile);
            Action<IProgress<IProgressInfo>>[] steps = { device.SetUpdateMode, device.UpdateFirmwareKopfteil, device.UpdateFirmwareMessteil, device.SetNormalMode };
            foreach (Action<IProgress<IProgressInfo>> step in steps.TakeWhile(s => !device.Error))
            {
                step(progress);
            }
        }

        private void toolSMI_Gerät_Update_Click(object sender, EventArgs e)
        {
            USBDevice usb = UpdatableDevice;
            OpenFileDialog dialog = new OpenFileDialog();
            if (usb == null || dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            IUpdateDevice device = UpdateDevices[usb.DeviceID]();
            device.ComPort = usb.ComPort;
            device.IsUsbConnection = true;
            _progressDialog.Execute((progress) => UpdateFirmware(device, dialog.FileName, progress), new ProgressDialogOptions { Label = toolSMI_Gerät_Update.Text, WindowTitle = Resources.DATATRANSFER });
            if (device.Error)
            {
                ShowErrorMessage(device.ErrorMessage);
            }
            toolSMI_Gerät_Suchen_Click(sender, e);
        }

        private void toolSMI_Gerät_Config_Click(object sender, EventArgs e)
        {
            if (DeviceConnected())
            {
                new ConfigForm(IDevice).ShowDialog();
            }
        }

        /// <summary>
        /// Shows what the instrument's display shows (Pro2Secu picture).
        /// </summary>
        private void toolSMI_Extras_Pro2SecuBildstarten_Click(object sender, EventArgs e)
        {
            if (DeviceConnected())
            {
                new DisplayInhalt(IDevice).ShowDialog();
            }
        }

        /// <summary>
        /// Saves the instrument's database as a backup file under Transfer\&lt;device&gt;: the
        /// Secutest S5 and the instruments without an update driver through the instrument's
        /// driver, the others through their update driver (SaveDataFromDevice, XML_GET_ALL), which
        /// reads up to the instrument's closing tag.
        /// </summary>
        private void toolSMI_Gerät_Datensicherung_Click(object sender, EventArgs e)
        {
            if (!DeviceConnected())
            {
                return;
            }
            string file = GetFullFileNameForReceiveData("BACKUP", Extensions.XML, RelativeDirectories.TransferTesterReceiveDB, true);
            IUpdateDevice update = IDevice.DeviceID != DeviceID.SecutestS5 && UpdateDevices.ContainsKey(IDevice.DeviceID) ? UpdateDevices[IDevice.DeviceID]() : null;
            Exception error = null;
            _progressDialog.Execute((progress) =>
            {
                try
                {
                    if (update == null)
                    {
                        IDevice.BackupDeviceDatabaseAsync(file).Wait();
                        error = IDevice.Error ? new Exception(IDevice.ErrorMessage) : null;
                    }
                    else
                    {
                        update.ComPort = IDevice.ComPort;
                        update.IsUsbConnection = IDevice.IsUsbConnection;
                        ((Testdevice)update).XmlTag = ((Testdevice)IDevice).XmlTag;
                        update.SaveDataFromDevice();
                        file = update.XMLFile;
                        error = update.Error ? new Exception(update.ErrorMessage) : null;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }, new ProgressDialogOptions { Label = Resources.BACKUP_RESTORE, WindowTitle = Resources.DATATRANSFER });
            if (error != null)
            {
                log.Error(error);
                ShowErrorMessage(Resources.BACKUP_COULD_NOT_BE_CREATED);
            }
            else
            {
                MessageBox.Show(file, Resources.BACKUP_RESTORE);
            }
        }

        private void toolSMI_Gerät_DatenMWSenden_Click(object sender, EventArgs e)
        {
            DatenSenden(null);
        }

        private void button_StrukturSenden_Click(object sender, EventArgs e)
        {
            DatenSenden(null, false);
        }

        /// <summary>
        /// Sends a database file; the Profitest M keeps the test sequences it holds.
        /// </summary>
        private void SendDatabaseFile(string path, IProgress<IProgressInfo> progress)
        {
            if (IDevice.DeviceID == DeviceID.Profitest_M)
            {
                IDevice.SendingDatabaseHoldSequences(path, myDLEngine, progress);
            }
            else
            {
                IDevice.SendFileToDevice(MDCommandProfitest.XML_SET_DATABASE, path, progress);
            }
        }

        private void toolSMI_Gerät_Prüfsequenzen_Senden_Click(object sender, EventArgs e)
        {
            if (DeviceConnected())
            {
                _progressDialog.Execute((progress) => IDevice.SendSequencesToDevice(myDLEngine, progress), new ProgressDialogOptions { Label = toolSMI_Gerät_Prüfsequenzen_Senden.Text, WindowTitle = Resources.DATATRANSFER });
                if (IDevice.Error)
                {
                    ShowErrorMessage(IDevice.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Receives the instrument's test sequences and takes them into the database.
        /// </summary>
        private void toolSMI_Gerät_Prüfsequenzen_Empfangen_Click(object sender, EventArgs e)
        {
            if (!DeviceConnected())
            {
                return;
            }
            _progressDialog.Execute((progress) =>
            {
                if (IdentVomTesterAbrufen(progress))
                {
                    string path = GetFullFileNameForReceiveData("SEQ", Extensions.XML, RelativeDirectories.TransferTesterReceiveSEQ, false);
                    IDevice.XMLFile = path;
                    IDevice.ReceiveFileFromDevice(MDCommandProfitest.XML_GET_SEQUENCES, path, progress);
                    if (!IDevice.Error)
                    {
                        myDLEngine.ImportDataFromFile(path, progress);
                    }
                }
            }, new ProgressDialogOptions { Label = toolSMI_Gerät_Prüfsequenzen_Empfangen.Text, WindowTitle = Resources.DATATRANSFER });
            ShowResultAndRefresh(IDevice.Error || myDLEngine.Error, IDevice.Error ? IDevice.ErrorMessage : myDLEngine.ErrorMessage);
        }

        /// <summary>
        /// Lists the Bluetooth COM ports found under the port entry.
        /// </summary>
        private void toolSMI_Extras_Bluetooth_Suchen_Click(object sender, EventArgs e)
        {
            toolSMI_Extras_Bluetooth_Comport.DropDownItems.Clear();
            foreach (string port in Testdevice.SearchBluetoothPorts())
            {
                ToolStripMenuItem item = (ToolStripMenuItem)toolSMI_Extras_Bluetooth_Comport.DropDownItems.Add(port, null, toolSMI_Extras_Bluetooth_Port_Click);
                item.Checked = myETCSettings.Bluetooth.ComPortSelected && port == myETCSettings.Bluetooth.BluetoothComPort;
            }
            if (toolSMI_Extras_Bluetooth_Comport.DropDownItems.Count == 0)
            {
                ShowErrorMessage(Resources.SEARCHING_FOR_BLUETOOTH_DEVICE_HAS_BEEN_FAILED);
            }
        }

        /// <summary>
        /// Connects through the chosen Bluetooth port (a checked port is deselected).
        /// </summary>
        private void toolSMI_Extras_Bluetooth_Port_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            myETCSettings.Bluetooth.ComPortSelected = !item.Checked;
            myETCSettings.Bluetooth.BluetoothComPort = item.Text;
            foreach (ToolStripMenuItem port in toolSMI_Extras_Bluetooth_Comport.DropDownItems)
            {
                port.Checked = port == item && myETCSettings.Bluetooth.ComPortSelected;
            }
            toolSMI_Gerät_Suchen_Click(sender, e);
        }

        /// <summary>
        /// Lets the identity of the connected instrument be edited and writes it to it.
        /// </summary>
        private void toolSMI_Hilfe_GeräteinfoSetzen_Click(object sender, EventArgs e)
        {
            if (!DeviceConnected())
            {
                return;
            }
            bool ident = false;
            _progressDialog.Execute((progress) => ident = IdentVomTesterAbrufen(progress), new ProgressDialogOptions { Label = Resources.DEVICE_IDENTITY_IS_BEING_REQUESTED, WindowTitle = Resources.INFORMATION });
            if (ident)
            {
                new DeviceInfoSet(IDevice).ShowDialog();
                IDevice.SetDeviceIdentData();
                if (IDevice.Error)
                {
                    ShowErrorMessage(IDevice.ErrorMessage);
                }
            }
        }
        #endregion

        #region Optimized for
        /// <summary>
        /// Optimizes the software for a device chosen without an instrument connected.
        /// </summary>
        private void toolSMI_OptimiertFür_Click(object sender, EventArgs e)
        {
            LanguageDevice dialog = new LanguageDevice();
            dialog.ShowDialog();
            if (dialog.SelectedDeviceID != DeviceID.No_Device_ID || myETCSettings.Generell.AllowNoOptimierung)
            {
                OptimizeFor(dialog.SelectedDeviceID);
            }
        }

        /// <summary>
        /// Makes the device the one the software is optimized for: the data of the former device
        /// are deleted first where the settings say so (after asking; the window then shows a new
        /// file), the engines, lists and entries follow the new one.
        /// </summary>
        public void OptimizeFor(DeviceID device)
        {
            if (device == myETCSettings.Generell.OptimizedForDevice)
            {
                return;
            }
            if (myETCSettings.Generell.DeleteBeforeOptimizing)
            {
                if (ShowQuestionMessage(Resources.ALL_DATA_STRUCTURES_OF_THE_ETC_WILL_BE_DELETED, Resources.QUESTION, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                myIDB.ClearDatabase();
                ShowDatei(null);
            }
            myETCSettings.Generell.OptimizedForDevice = device;
            SetOptimizedAktionsbereich();
            SetControlsForDevice(null);
            InitializeExplorer();
        }
        #endregion

        #region Auswahllisten and profiles
        /// <summary>
        /// Loads the built-in selection lists (Data\Selectionlists\&lt;language&gt;\*.sll) in
        /// place of the current ones.
        /// </summary>
        private void toolSMI_Auswahllisten_Default_Click(object sender, EventArgs e)
        {
            string directory;
            string[] files = GetBuiltInSelectionLists(out directory);
            if (files.Length == 0)
            {
                ShowErrorMessage(string.Format(Resources.FILE_0_NOT_FOUND, directory));
                return;
            }
            if (ShowQuestionMessage(Resources.DO_YOU_WANT_TO_LOAD_THE_DEFAULT_SELECTION_LISTS, Resources.QUESTION, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ETCAuswahllistenHelper helper = AuswahllistenHelper;
                for (int i = 0; i < files.Length; i++)
                {
                    helper.LoadAuswahllisten(files[i], false, i == 0);
                }
                helper.AuswahllistenAktualisieren();
            }
        }

        /// <summary>
        /// The files of the built-in selection lists of the current language, none where their
        /// folder is missing.
        /// </summary>
        private static string[] GetBuiltInSelectionLists(out string directory)
        {
            directory = Application.StartupPath + RelativeDirectories.DataSelectionlists + System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            return Directory.Exists(directory) ? Directory.GetFiles(directory, "*" + Extensions.ETCAuswahlliste) : new string[0];
        }

        /// <summary>
        /// Lists the profiles of the database under the entry, the selected one checked.
        /// </summary>
        private void toolSMI_Profile_DropDownOpening(object sender, EventArgs e)
        {
            toolSMI_Profile_Wählen.DropDownItems.Clear();
            Profiles profiles = myDLEngine.GetProfiles();
            SoftwareID selected = myDLEngine.GetSelectedProfile();
            foreach (Profile profile in profiles == null ? new Profile[0] : profiles.ProfilesAL.Cast<Profile>())
            {
                ToolStripMenuItem item = (ToolStripMenuItem)toolSMI_Profile_Wählen.DropDownItems.Add(profile.TXT, null, toolSMI_Profile_Click);
                item.Tag = (SoftwareID)int.Parse(profile.ID);
                item.Checked = (SoftwareID)item.Tag == selected;
            }
        }

        /// <summary>
        /// Makes the chosen profile the selected one of the database; the tree follows it.
        /// </summary>
        private void toolSMI_Profile_Click(object sender, EventArgs e)
        {
            myDLEngine.SetSelectedProfile((SoftwareID)((ToolStripItem)sender).Tag);
            InitializeExplorer();
        }

        /// <summary>
        /// Edits the profiles of the database in 052's ProfileForm and writes them back.
        /// </summary>
        private void toolSMI_Profile_Bearbeiten_Click(object sender, EventArgs e)
        {
            Profiles profiles = myDLEngine.GetProfiles();
            if (profiles == null)
            {
                ShowErrorMessage(Resources.PROFILE_CHANGE_NOT_EXECUTED);
                return;
            }
            new ProfileForm(profiles).ShowDialog();
            myIDB.ClearTable(MDTable.T021_Profiles);
            myIDB.ClearTable(MDTable.T022_Profile);
            myDLEngine.ImportConfig(new Config { Profiles = profiles });
            InitializeExplorer();
        }
        #endregion

        #region Export and help
        /// <summary>
        /// The ExportType that each export entry (by its name) shows.
        /// </summary>
        private Dictionary<ToolStripItem, ExportType> ExportTypes
        {
            get
            {
                return new Dictionary<ToolStripItem, ExportType> {
                    { toolSMI_Export_Messwerte, ExportType.Messwerte },
                    { toolSMI_Export_MesswerteSTKR, ExportType.Messwerte },
                    { toolSMI_CMS_Export_MesswerteBM, ExportType.Messwerte },
                    { toolSMI_Export_Uebergabebericht, ExportType.NachweisSicht },
                    { toolSMI_CMS_Export_Uebergabebericht, ExportType.NachweisSicht },
                    { toolSMI_Export_STKRListe, ExportType.ObjektData },
                    { toolSMI_Export_BMListe, ExportType.ObjektData },
                    { toolSMI_Export_DeviceReport, ExportType.Devicereports },
                    { toolSMI_Export_Dokumentation, ExportType.Stammdaten },
                    { toolSMI_Export_AnzahlObjekte, ExportType.AnzahlObjekte } };
            }
        }

        /// <summary>
        /// Shows the export of the entry's type for the selected object with all below it.
        /// </summary>
        private void toolSMI_Export_Eintrag_Click(object sender, EventArgs e)
        {
            myPLEngine.ExportType = ExportTypes[(ToolStripItem)sender];
            myPLEngine.DatabaseID = mySelectedDatabaseID;
            myPLEngine.ObjektType = mySelectedType;
            _progressDialog.Execute((progress) => myPLEngine.GenerateExport(progress), new ProgressDialogOptions { Label = Resources.EXPORT_DATA, WindowTitle = Resources.EXPORT });
            if (myPLEngine.Error)
            {
                ShowErrorMessage(myPLEngine.ErrorMessage);
                return;
            }
            new ExportForm(myPLEngine.ExportDataSet).ShowDialog();
        }

        /// <summary>
        /// The CMS entries: open and save a file of measured values.
        /// </summary>
        private void toolSMI_CMS_MWÖffnen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "XML|*" + Extensions.XML };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                _progressDialog.Execute((progress) => myDLEngine.ImportDataFromFile(dialog.FileName, progress), new ProgressDialogOptions { Label = Resources.OPENING_FILE, WindowTitle = Resources.FILE });
                ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage);
            }
        }

        private void toolSMI_CMS_MWSpeichern_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "XML|*" + Extensions.XML };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Objekt start = mySelectedType == ObjektTypes.Root ? new Objekt() : mySelectedObjekt;
                _progressDialog.Execute((progress) => InitializeExportToFileThread(true, true, true, start, XMLFileID.All, dialog.FileName, progress), new ProgressDialogOptions { Label = Resources.EXPORTING_DATABASE_FOR_SAVING_AS_FILE, WindowTitle = Resources.FILE });
            }
        }

        private void toolSMI_Hilfe_Inhalt_Click(object sender, EventArgs e)
        {
            HilfeÖffnen(Files.GetKBAString(InstallationRegID.CYTETIA_ETC));
        }

        private void toolSMI_Hilfe_Bedienungsanleitung_Click(object sender, EventArgs e)
        {
            HilfeÖffnen(Files.GetBAString(InstallationRegID.CYTETIA_ETC));
        }

        /// <summary>
        /// Opens the installed help document; a missing one (none where the software is not
        /// installed) is reported as a missing file.
        /// </summary>
        private void HilfeÖffnen(string file)
        {
            if (!File.Exists(file))
            {
                ShowErrorMessage(string.Format(Resources.FILE_0_NOT_FOUND, file));
                return;
            }
            Process.Start(file);
        }
        #endregion
    }
}
