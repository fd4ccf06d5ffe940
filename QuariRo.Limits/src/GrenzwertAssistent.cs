/*
 * A dialog for editing the limit sets of one device. On load it restores its settings, finds the
 * device's limit file and reads a LimitAssistent from it with XmlSerializer. If that fails, it
 * generates defaults instead. It then builds one tab with a UC_Grenzwerte for each limit set. The
 * settings keep two parallel lists, ListDeviceID and ListFiles, which tie each device to its file
 * by index. Saving flushes the selected tab and writes the whole LimitAssistent. The static
 * methods GetGrenzwerte and SetBewertung let other code read the first limit set and rate a
 * Messwert without opening the dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

using Infralution.Localization;

using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using log4net;

namespace QuariRo.Limits
{
    public partial class GrenzwertAssistent : BaseForm
    {
        // Class-Variables
        private DeviceID myDevice;
        /// <summary>
        /// This becomes true only when Übernehmen has saved successfully. Callers read it through
        /// Speichern after the dialog closes.
        /// </summary>
        private bool mySpeichern;

        /// <summary>
        /// Loaded and saved by BaseForm. It holds the selected tab index and the parallel device
        /// and file lists.
        /// </summary>
        private GWSettings mySettings;
        /// <summary>
        /// The document being edited. Loading and resetting to defaults replace it as a whole.
        /// </summary>
        LimitAssistent myLimitAssistent;

        private static readonly ILog log = LogManager.GetLogger(typeof(GrenzwertAssistent));

        public bool Speichern
        {
            get { return mySpeichern; }
            set { mySpeichern = value; }
        }


        // CONSTRUCTOR
        public GrenzwertAssistent()
        {
            InitializeComponent();
            Initialize();
            // The base form's status bar host is taken off this dialog.
            elementHost1.Parent.Controls.Remove(elementHost1);
        }
        // CONSTRUCTOR
        public GrenzwertAssistent(DeviceID device)
        {
            InitializeComponent();
            Initialize();
            // Initialize sets a default device, so the given device must be assigned after it or
            // it would be overwritten.
            myDevice = device;
            elementHost1.Parent.Controls.Remove(elementHost1);
        }
        // Startup
        private void Initialize()
        {

            Speichern = false;
            mySettings = new GWSettings();
      
            myLimitAssistent = new LimitAssistent();
            myDevice = DeviceID.FENMETRO_MI3350;
        }
        
        private void GrenzwertAssistent_Load(object sender, EventArgs e)
        {
            // The settings must be loaded before LoadGrenzwerte, because GetGrenzwertFile reads
            // the device and file lists from them.
            mySettings = (GWSettings)base.LoadSettings(mySettings);

            // If the file is missing or cannot be read, defaults are generated for the device.
            // This replaces any partly kept data.
            if (!LoadGrenzwerte(myDevice))
            {
                myLimitAssistent = new LimitAssistent();
                myLimitAssistent.DeviceLimitsAL.Add(LimitAssistent.GenerateListForDevice(myDevice));
            }

            AddUserControls(myLimitAssistent);
            InitUserControls();
            this.SetLayoutForControls(this);
        }

        private void GrenzwertAssistent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including cancel, so the tab index and any file paths changed
            // this session are always saved.
            mySettings.SelectedTab = tabControl_Grenzwerte.SelectedIndex;
            base.SaveSettings(mySettings);
        }


        private bool LoadGrenzwerte(DeviceID deviceID)
        {
            bool bOK = true;

            // GetGrenzwertFile may also add the device, or correct its path, in the settings
            // lists.
            string filename = GetGrenzwertFile(deviceID);

            bOK = LoadGrenzwerte(filename, ref myLimitAssistent);

            return bOK;
        }

        /// <summary>
        /// Returns true only if the file exists and deserializes. Errors are shown to the user, not
        /// thrown. If it fails, data is left unchanged. In both cases the progress bar is set to
        /// hide after 2500 ms.
        /// </summary>
        private bool LoadGrenzwerte(string filename, ref LimitAssistent data)
        {
            bool bOK = false;

            
            if (File.Exists(filename))
            {
                StreamReader sr = null;
                try
                {
                    sr = new StreamReader(filename);

                    // The serializer is built from the runtime type of data, so data must not be
                    // null when this is called.
                    XmlSerializer serializer = new XmlSerializer(data.GetType());
                    data = (LimitAssistent)serializer.Deserialize(sr);
                    
                    bOK = true;

                    base.ShowFilenameOnTopOfForm(filename);

                }
                catch (Exception ex)
                {
                    ShowErrorMessage(ex.Message.ToString());
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
            else
            {
                ShowErrorMessage(Properties.Resources.FILE_NOT_FOUND + Environment.NewLine + filename);
            }
            base.StartTimerProgressBarAusblenden(2500);
            return bOK;
        }

        private bool SaveGrenzwerte(int selIndex, string filename, object data)
        {
            bool bOK = false;

            // selIndex must point to an existing tab whose first control is a UC_Grenzwerte. Only
            // that tab gets SaveUC before all sets are written.
            UC_Grenzwerte control = (UC_Grenzwerte)tabControl_Grenzwerte.TabPages[selIndex].Controls[0];
            control.SaveUC();


            StreamWriter sw = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(data.GetType());

                //lets serialize
                sw = new StreamWriter(filename, false);
                serializer.Serialize(sw, data);
                bOK = true;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message.ToString());
                log.Error(ex);
            }
            finally
            {
                //ok lets close that file
                if (sw != null)
                {
                    sw.Close();
                }
            }

            return bOK;
        }
        

        private void AddUserControls(LimitAssistent limitAssisisten)
        {
            // Tabs are built only when every entry is non-null. GenerateListForDevice can return
            // null, which would otherwise put a null entry into the loop.
            if (myLimitAssistent.DeviceLimitsAL.Count > 0 && !myLimitAssistent.DeviceLimitsAL.Contains(null))
            {
                // Tabs are rebuilt from scratch on each call, so a new load or a reset to defaults
                // replaces all existing tabs.
                tabControl_Grenzwerte.TabPages.Clear();
                foreach (Grenzwerte limits in limitAssisisten.DeviceLimitsAL)
                {
                    // Each control gets three callbacks from the base form, the limit set it
                    // edits, and that set's text and device ID.
                    UC_Grenzwerte uc = new UC_Grenzwerte(DelegateSetModus, DelegateDoSomething, DelegateSendText);
                    uc.Grenzwerte = limits;
                    uc.TextUC = limits.Text;
                    uc.TagUC = limits.DeviceID;
                    TabPage tp = new TabPage(limits.Text);
                    tp.Controls.Add(uc);
                    tabControl_Grenzwerte.TabPages.Add(tp);
                }
            }
            else
            {
                ShowErrorMessage(Properties.Resources.NO_DATA);
                // With no limit sets (or none for the device, where GenerateListForDevice gave
                // null) the dialog closes at once, since the tab controls would
                // otherwise index an empty tab collection.
                this.Close();
            }
        }

        private void InitUserControls()
        {
            foreach (TabPage tp in tabControl_Grenzwerte.TabPages)
            {
                // Relies on the layout AddUserControls builds: a UC_Grenzwerte as the first
                // control of every tab.
                UC_Grenzwerte uc = (UC_Grenzwerte)tp.Controls[0];
                uc.LoadUC();
            }
        }

        private void button_Laden_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is stored for the device before loading. If the load fails, the
                // tabs are rebuilt from the unchanged current data, but the path stays recorded.
                SetGrenzwertFile(openFileDialog.FileName, myDevice);
                LoadGrenzwerte(openFileDialog.FileName, ref myLimitAssistent);
                AddUserControls(myLimitAssistent);
                InitUserControls();
                
            }
        }

        private void button_Speichern_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SetGrenzwertFile(saveFileDialog.FileName, myDevice);
                // Save As: the new path becomes the device's file, then the data is written there.
                SaveGrenzwerte(tabControl_Grenzwerte.SelectedIndex, saveFileDialog.FileName, myLimitAssistent);
            }
        }

        private void button_Standardwerte_Click(object sender, EventArgs e)
        {
            string caption = Properties.Resources.DEFAULT;
            string message = Properties.Resources.DO_YOU_WANT_TO_LOAD_THE_DEFAULT_LIMTS;
            if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Defaults replace the data in memory only. Nothing is written to disk, and the
                // device's file is set back to the culture-specific default path.
                myLimitAssistent = new LimitAssistent();
                myLimitAssistent.DeviceLimitsAL.Add(LimitAssistent.GenerateListForDevice(myDevice));
                AddUserControls(myLimitAssistent);
                InitUserControls();

                string filename = System.Windows.Forms.Application.StartupPath + Statics.Files.GetDefaultLimits(CultureManager.ApplicationUICulture.Name, myDevice);
                SetGrenzwertFile(filename, myDevice);
            }
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Closing this way leaves Speichern false, so callers know nothing was taken over.
            mySpeichern = false;
            this.Close();
        }

        private void button_Übernehmen_Click(object sender, EventArgs e)
        {
            string file = GetGrenzwertFile(myDevice);
            // If the save fails, the dialog stays open and Speichern keeps its old value.
            if (!SaveGrenzwerte(tabControl_Grenzwerte.SelectedIndex, file, myLimitAssistent))
            {
                return;
            }
            mySpeichern = true;
            this.Close();
        }

        /// <summary>
        /// Keeps ListDeviceID and ListFiles aligned by index. For example, with devices [A, B] and
        /// files [fa, fb], setting fx for B changes ListFiles[1] to fx. An unknown device is added
        /// to the end of both lists.
        /// </summary>
        private void SetGrenzwertFile(string file, DeviceID deviceID)
        {
            if (mySettings.ListDeviceID.Contains(deviceID))
            {
                int pos = mySettings.ListDeviceID.IndexOf(deviceID);
                mySettings.ListFiles[pos] = file;
            }
            else
            {
                mySettings.ListDeviceID.Add(deviceID);
                mySettings.ListFiles.Add(file);
            }
        }

        /// <summary>
        /// Uses the stored path for the device if that file exists. Otherwise it uses StartupPath
        /// plus the default limits path for the UI culture and device, and writes that back. A
        /// device not yet listed is added with the default path.
        /// </summary>
        private string GetGrenzwertFile(DeviceID deviceID)
        {
            string filename = System.Windows.Forms.Application.StartupPath + Statics.Files.GetDefaultLimits(CultureManager.ApplicationUICulture.Name, deviceID);

            if (mySettings.ListDeviceID.Contains(deviceID))
            {
                int pos = mySettings.ListDeviceID.IndexOf(deviceID);
                filename = mySettings.ListFiles[pos];
                if (!File.Exists(filename))
                {
                    filename = System.Windows.Forms.Application.StartupPath + Statics.Files.GetDefaultLimits(CultureManager.ApplicationUICulture.Name, deviceID);
                    SetGrenzwertFile(filename, deviceID);
                }
            }
            else
            {
                mySettings.ListDeviceID.Add(deviceID);
                mySettings.ListFiles.Add(filename);
            }

            return filename;
        }


        /// <summary>
        /// Reads the limits without showing the dialog. It returns an empty Grenzwerte if the
        /// config file is missing or the file holds no sets. Read errors appear in a message box.
        /// </summary>
        public static Grenzwerte GetGrenzwerte(DeviceID deviceID)
        {
            LimitAssistent limitAssistent = new LimitAssistent();
            Grenzwerte limits = new Grenzwerte();


            string initFile = System.Windows.Forms.Application.StartupPath + Statics.RelativeDirectories.Config + "\\config_GrenzwertAssistent.xml";
            
            if (File.Exists(initFile))
            {
                GWSettings mySettings = new GWSettings();
                mySettings = (GWSettings)FileOperations.LoadXMLFile(mySettings, initFile);
    
                
                string filename = System.Windows.Forms.Application.StartupPath + Statics.Files.GetDefaultLimits(CultureManager.ApplicationUICulture.Name, deviceID);

                if (mySettings.ListDeviceID.Contains(deviceID))
                {
                    int pos = mySettings.ListDeviceID.IndexOf(deviceID);
                    filename = mySettings.ListFiles[pos];
                    if (!File.Exists(filename))
                    {
                        filename = System.Windows.Forms.Application.StartupPath + Statics.Files.GetDefaultLimits(CultureManager.ApplicationUICulture.Name, deviceID);
                    }
                }
                else
                {
                    // Changes to this local settings copy are not saved.
                    mySettings.ListDeviceID.Add(deviceID);
                    mySettings.ListFiles.Add(filename);
                }



                if (File.Exists(initFile))
                {
                    StreamReader sr = null;
                    try
                    {
                        sr = new StreamReader(filename);

                        XmlSerializer serializer = new XmlSerializer(limitAssistent.GetType());
                        limitAssistent = (LimitAssistent)serializer.Deserialize(sr);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                    finally
                    {
                        if (sr != null)
                        {
                            sr.Close();
                        }
                    }

                    if (limitAssistent.DeviceLimitsAL.Count > 0)
                    {
                        // Only the first limit set in the file is used.
                        limits = (Grenzwerte)limitAssistent.DeviceLimitsAL[0];
                    }
                }
            }
            return limits;
        }

        /// <summary>
        /// Every limit whose ID matches the measurement's variable writes into _mw. Erfolgreich
        /// starts as true, so a measurement with no matching limit counts as successful. If several
        /// limits match, the last one decides the result.
        /// </summary>
        public static Messwert SetBewertung(Messwert mw, Grenzwerte grenzwerte, List<object> param)
        {
            Messwert _mw = mw;
            _mw.Erfolgreich = true;

            foreach (Grenzwert g in grenzwerte.GrenzwerteAL)
            {
                if (g.ID == mw.VariableID)
                {
                    // Automatic mode is tested before setpoint mode here, but IsValueOK tests
                    // UseSollwert first. When both flags are set, the limits shown come from this
                    // branch while the result is judged by the setpoint.
                    if (g.UseAutomatic)
                    {
                        // With a null parameter list, the limits and Erfolgreich are left as they
                        // are.
                        if (param != null)
                        {

                            // LimitCalculation runs here to fill the displayed limits, and
                            // IsValueOK runs it again for the judgement.
                            LimitCalculation limit = new LimitCalculation(g.ID, param);
                            limit.GetLimit();
                            if (!limit.Error)
                            {
                                _mw.Lowerlimit = limit.LowerLimitAsString;
                                _mw.Upperlimit = limit.UpperLimitAsString;
                            }
                            else
                            {
                                MessageBox.Show(limit.ErrorMessage);
                            }

                            _mw.Erfolgreich = g.IsValueOK(_mw.Value, param);
                        }
                    }
                    else if (g.UseSollwert)
                    {
                        // In setpoint mode the fixed limits are cleared, and the tolerances and
                        // setpoint are copied for display.
                        _mw.Upperlimit = string.Empty;
                        _mw.Lowerlimit = string.Empty;

                        _mw.UpperToleranz = g.UpperToleranz;
                        _mw.LowerToleranz = g.LowerToleranz;
                        _mw.Sollwert = g.Sollwert;

                        _mw.Erfolgreich = g.IsValueOK(_mw.Value, param);
                    }
                    else
                    {
                        // Fixed limits are stored as text with a prefix for the comparison. For
                        // example, a lower limit of 10 with GrößerGleich becomes ">=10", and an
                        // upper limit of 50 with Kleiner becomes "<50".
                        if (g.UntererGrenzwertChecked)
                        {
                            if (g.UntererGrenzwertVergleich == MesswertBewertungsID.Größer)
                            {
                                _mw.Lowerlimit = ">" + g.Lowerlimit;
                            }
                            else if (g.UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich)
                            {
                                _mw.Lowerlimit = ">=" + g.Lowerlimit;
                            }
                            else
                            {
                                _mw.Lowerlimit = "<" + g.Lowerlimit;
                            }
                        }
                        else
                        {
                            _mw.Lowerlimit = string.Empty;
                        }

                        if (g.ObererGrenzwertChecked)
                        {
                            if (g.ObererGrenzwertVergleich == MesswertBewertungsID.Kleiner)
                            {
                                _mw.Upperlimit = "<" + g.Upperlimit;
                            }
                            else if (g.ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich)
                            {
                                _mw.Upperlimit = "<=" + g.Upperlimit;
                            }
                            else
                            {
                                _mw.Upperlimit = "<" + g.Upperlimit;
                            }
                        }
                        else
                        {
                            _mw.Upperlimit = string.Empty;
                        }

                        _mw.Erfolgreich = g.IsValueOK(_mw.Value, param);
                    }
                }
            }

            return _mw;
        }
    }
}
