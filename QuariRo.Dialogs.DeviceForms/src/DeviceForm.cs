/*
 * Hosts a dialog that waits for a measuring instrument on a COM port, shows each reading it sends,
 * and collects chosen readings in a grid that can be deleted from or exported. Background threads
 * driven by a ReceiveThreads object do the device work: a search thread looks for an instrument,
 * and when AnalyzeThreadID is called for the finished search with a device present, a second
 * thread starts polling values. Those threads report back through delegates to AnalyzeDoSomething,
 * which fills twenty labels and keeps the newest reading in myLetzteMessung. Saving stamps a copy
 * of that reading and appends it to both myMessungenAL and the grid's DataTable, which must stay
 * in the same order because deletes use one row index for both. When polling ends, the search
 * starts again unless the form is closing.
 */
#region Using Directives
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Device.Metriso;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Limits;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;


using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
#endregion

namespace QuariRo.Dialogs.DeviceForms
{
    /// <summary>
    /// DeviceForm builds on DeviceBase, from which it uses myIDevice, mySelectedObjekt, myDLEngine,
    /// the delegate fields, Speichern and the settings, localizing and message helpers. It
    /// implements IDeviceForm explicitly for the delegate property and ShowDialog.
    /// </summary>
    public class DeviceForm : DeviceBase, IDeviceForm
    {
        #region Fields
        /// <summary>
        /// Name written into every measurement when it is saved; it starts empty in Initialize and
        /// is changed only through the Prüfer property.
        /// </summary>
        private string myPrüfer;
        /// <summary>
        /// Instruments seen while this form is open, kept free of duplicates by AddTestdevice;
        /// readings store an index into this list rather than the ident itself.
        /// </summary>
        private List<TestdeviceIdent> myTestdevices;
        /// <summary>
        /// Index into myTestdevices of the instrument now connected, copied into TestdeviceIdentID
        /// of every received reading; it is 0 even before any instrument has been added.
        /// </summary>
        private int mySelectedTestdevice;
        /// <summary>
        /// Lets ShowMesswerte reach the ten name and value label pairs by index instead of by field
        /// name.
        /// </summary>
        private Label[] myLabels;
        /// <summary>
        /// Newest reading from the instrument, or null when there is none to save; disconnect,
        /// no-result and display failures all set it back to null, and saving needs it to be
        /// non-null.
        /// </summary>
        private Messung myLetzteMessung;
        /// <summary>
        /// Holds limit lists per device; this form reads and replaces only entry 0 of
        /// DeviceLimitsAL, so that entry must exist before limits are looked up or saved.
        /// </summary>
        private LimitAssistent myLimitAssistent;
        /// <summary>
        /// Limit passed with a single, unsplit reading to SaveMeasurement; while it is null, the
        /// limit step is skipped for that reading.
        /// </summary>
        private Grenzwert myAktuellerGrenzwert;
        /// <summary>
        /// Static, so one value is shared by every DeviceForm instance and can be read without one.
        /// </summary>
        public static bool MesswerteAbrufen;

        /// <summary>
        /// GetData
        /// </summary>
        /// <remarks>Eigener Thread wird gebraucht, da der  GetData sonst den GUI blockiert </remarks>
        private ReceiveThreads myReceiveThread;
        //eigener Thread, der die richtige Messung anstößt
        private Thread myThreadGetData;
        /// <summary>
        /// Holds the latest search thread; each InitializeSearchDeviceThread call replaces it with
        /// a new thread and does not wait for the previous one.
        /// </summary>
        private Thread myThreadSearchDevice;

        /// <summary>
        /// Grid row the delete button acts on. Cell clicks set it, AddMeasurementToTable moves it
        /// to the new last row, and deletes move it back; it indexes both the grid and
        /// myMessungenAL.
        /// </summary>
        private int mySelectedRow;

        /// <summary>
        /// Starts as a fresh object in Initialize and is replaced by the loaded settings in
        /// DeviceForm_Load; it carries autosave, window state and the limits file path back to disk
        /// on closing.
        /// </summary>
        private Settings_Minitest mySettings;
        /// <summary>
        /// Saved readings in grid order: entry n belongs to grid row n, and the delete handler and
        /// AddMeasurementToTable both depend on that match.
        /// </summary>
        private ArrayList myMessungenAL;
        /// <summary>
        /// Set once in FormClosing and never cleared by this form, so after closing starts no
        /// polling end can start a new search.
        /// </summary>
        private bool dontStart = false;


        #endregion

        #region Properties
        /// <summary>
        /// The value is copied into each measurement at save time, so changing the property later
        /// does not change entries already saved.
        /// </summary>
        public string Prüfer
        {
            get { return myPrüfer; }
            set { myPrüfer = value; }
        }

        /// <summary>
        /// Hands out the list itself; a caller that inserts or removes entries shifts the indexes
        /// already stored in readings' TestdeviceIdentID.
        /// </summary>
        public List<TestdeviceIdent> Testdevices
        {
            get { return myTestdevices; }
            set { myTestdevices = value; }
        }

        /// <summary>
        /// Hands out the saved list; changing or replacing it from outside does not update the
        /// grid, and both must keep the same order for deletes to hit the right entry.
        /// </summary>
        public ArrayList MessungenAL
        {
            get { return myMessungenAL; }
            set { myMessungenAL = value; }
        }
        #endregion

        #region Initializing
        /// <summary>
        /// Creates the form without a device; the search that DeviceForm_Load starts supplies one
        /// through myReceiveThread.
        /// </summary>
        public DeviceForm()
        {
            InitializeComponent();
            // InitializeComponent must run first, because Initialize binds the grid and fills
            // myLabels from the controls it creates.
            Initialize();

        }

        /// <summary>
        /// Creates the form for a given device and wires the device's thread-finished callback to
        /// this form.
        /// </summary>
        public DeviceForm(QuariRo.Contracts.TestDevice.IDevice device)
        {
            InitializeComponent();
            Initialize();
            // Initialize has already copied myIDevice into myReceiveThread before this assignment,
            // so the receive thread keeps the earlier value until InitializeGetDataThread copies
            // the device again.
            myIDevice = device;
            // Hands the form's thread-finished delegate to the device.
            myIDevice.SetDelegates(this.myDelegateThreadFinished);
        }

        #endregion

        #region Eventhandling
        /// <summary>
        /// Runs when the form is first shown: it restores settings and layout, sets the title, then
        /// starts searching for an instrument.
        /// </summary>
        private void DeviceForm_Load(object sender, EventArgs e)
        {
            // remove the file attribute page.
            if (tabControl_Device.TabPages.Count > 1)
                tabControl_Device.TabPages.RemoveAt(1);

            // Localizes the DataSet bound in Initialize before the form appears.
            LocalizeDataSet((DataSet)dataGridView_Messwerte.DataSource);
            // The last column is hidden again after localizing, as in Initialize, so the pass-flag
            // column stays out of view.
            dataGridView_Messwerte.Columns[dataGridView_Messwerte.Columns.Count - 1].Visible = false;

            // Xml Settingsdatei laden
            mySettings = (Settings_Minitest)LoadSettings(mySettings);

            // Einstellungen für diese Form aktualisieren
            LoadEinstellungen();

            // Darstellung an Fremdgerät anpassen
            SetLayoutForControls(this);

           

            // mySelectedObjekt comes from the base class; with an ident number of 12 and text
            // Pump, the title reads "12 - Pump".
            if (mySelectedObjekt != null)
            {
                this.Text = mySelectedObjekt.Identnummer + " - " + mySelectedObjekt.Text;
            }


            // The limits wizard button starts hidden, and every disconnect path in this form hides
            // it again.
            this.button_Grenzwert_Assistent.Visible = false;

            // A placeholder entry stays in the list until AnalyzeThreadID replaces it with the
            // found device type.
            this.listBox_Gerät.Items.Add(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
            this.listBox_Gerät.SelectedIndex = 0;
            // The search starts last, so labels, list and settings are ready before any thread
            // result arrives.
            InitializeSearchDeviceThread();

        }

        /// <summary>
        /// Stops polling before the settings are written. dontStart blocks the reconnect path in
        /// AnalyzeThreadID.
        /// </summary>
        private void DeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myReceiveThread.ThreadGetValuesActive = false;
            dontStart = true;

            // Einstellungen sichern
            SaveEinstellungen();
            // SaveEinstellungen must run first, because it copies the checkbox and window state
            // into mySettings before they are written.
            SaveSettings(mySettings);
        }

        #endregion

        /// <summary>
        /// Weist Variablen dieser Form Werte zu
        /// </summary>
        private void Initialize()
        {
            // This object is passed to LoadSettings in DeviceForm_Load, which returns the settings
            // used afterwards.
            mySettings = new Settings_Minitest();
            myLimitAssistent = new LimitAssistent();
            myAktuellerGrenzwert = null;
            // The grid binds to a DataSet holding one table, and all other code reaches it as
            // Tables[0].
            DataSet messwerteData = new DataSet(Properties.Resources.MEASURED_VALUES);
            // The table layout comes from the data logic for this table and device;
            // AddMeasurementToTable fills columns 0 to 7 by position, so the layout needs at least
            // eight columns before the added flag.
            DataTable tabelleMessung = QuariRo.Datalogic.DataLogicEngineBase.CreateNewTable(MDTable.TT25_MessungenMinitest, QuariRo.Contracts.Enums.DeviceID.Minitest_Pro);
            // This extra Boolean column is always last and stays hidden; it carries the pass flag
            // for each row.
            DataColumn passedDataColumn = new DataColumn(Properties.Resources.PASSED, Type.GetType("System.Boolean"));
            tabelleMessung.Columns.Add(passedDataColumn);
            // DataTable.Copy gives the DataSet its own table, including the added flag column,
            // separate from tabelleMessung.
            messwerteData.Tables.Add(tabelleMessung.Copy());
            dataGridView_Messwerte.DataSource = messwerteData;
            // DataMember picks the table by name, so the grid shows that table's rows.
            dataGridView_Messwerte.DataMember = messwerteData.Tables[0].TableName;

            dataGridView_Messwerte.Columns[dataGridView_Messwerte.Columns.Count - 1].Visible = false;
            myMessungenAL = new ArrayList();

            // Selected rows are drawn in steel blue.
            dataGridView_Messwerte.RowsDefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            // Starts on row 0, which the delete handler's bounds check rejects while the grid is
            // empty.
            mySelectedRow = 0;

            // The receive thread delivers its results through these delegates; the UI is updated
            // in AnalyzeDoSomething and AnalyzeThreadID.
            myReceiveThread = new ReceiveThreads();
            myReceiveThread.DelegateDoSomething = this.myDelegateDoSomething;
            myReceiveThread.DelegateThreadFinished = this.myDelegateThreadFinished;
            // myIDevice here is whatever the base holds during construction; the device
            // constructor sets it only after Initialize returns.
            myReceiveThread.IDevice = myIDevice;

            // No reading exists yet, so saving shows an error until the first one arrives.
            myLetzteMessung = null;
            // Indexes 0 to 9 are the name labels and 10 to 19 the matching value labels;
            // ShowMesswerte depends on this offset of 10.
            myLabels = new Label[20];
            myLabels[0] = this.label_MW01;
            myLabels[1] = this.label_MW02;
            myLabels[2] = this.label_MW03;
            myLabels[3] = this.label_MW04;
            myLabels[4] = this.label_MW05;
            myLabels[5] = this.label_MW06;
            myLabels[6] = this.label_MW07;
            myLabels[7] = this.label_MW08;
            myLabels[8] = this.label_MW09;
            myLabels[9] = this.label_MW10;
            myLabels[10] = this.label_MW01_Value;
            myLabels[11] = this.label_MW02_Value;
            myLabels[12] = this.label_MW03_Value;
            myLabels[13] = this.label_MW04_Value;
            myLabels[14] = this.label_MW05_Value;
            myLabels[15] = this.label_MW06_Value;
            myLabels[16] = this.label_MW07_Value;
            myLabels[17] = this.label_MW08_Value;
            myLabels[18] = this.label_MW09_Value;
            myLabels[19] = this.label_MW10_Value;

            // The instrument list starts empty; AddTestdevice fills it when a search finds a
            // device.
            myTestdevices = new List<TestdeviceIdent>();
            mySelectedTestdevice = 0;
            // An empty tester name is written into saved entries until the Prüfer property is set.
            myPrüfer = String.Empty;

          
        }

        /// <summary>
        /// Resets all ten label pairs to placeholders and hides them until a reading arrives.
        /// </summary>
        private void InitializeMesswertAnzeige()
        {

            // Hides every label; ShowMesswerte later makes only as many pairs visible as the
            // reading has values.
            this.label_Messart.Visible = false;
            this.label_MW01.Text = Properties.Resources.VALUE + " 1";
            this.label_MW02.Text = Properties.Resources.VALUE + " 2";
            this.label_MW03.Text = Properties.Resources.VALUE + " 3";
            this.label_MW04.Text = Properties.Resources.VALUE + " 4";
            this.label_MW05.Text = Properties.Resources.VALUE + " 5";
            this.label_MW06.Text = Properties.Resources.VALUE + " 6";
            this.label_MW07.Text = Properties.Resources.VALUE + " 7";
            this.label_MW08.Text = Properties.Resources.VALUE + " 8";
            this.label_MW09.Text = Properties.Resources.VALUE + " 9";
            this.label_MW10.Text = Properties.Resources.VALUE + "10";
            // The dashes mark a value label with no reading; ShowMesswerte replaces them with the
            // formatted value and unit.
            this.label_MW01_Value.Text = "- - -";
            this.label_MW02_Value.Text = "- - -";
            this.label_MW03_Value.Text = "- - -";
            this.label_MW04_Value.Text = "- - -";
            this.label_MW05_Value.Text = "- - -";
            this.label_MW06_Value.Text = "- - -";
            this.label_MW07_Value.Text = "- - -";
            this.label_MW08_Value.Text = "- - -";
            this.label_MW09_Value.Text = "- - -";
            this.label_MW10_Value.Text = "- - -";

            // Setting the back colour to the parent's removes the green or red that
            // SetBackcolorLabel left from the previous reading.
            this.label_MW01_Value.BackColor = this.label_MW01_Value.Parent.BackColor;
            this.label_MW02_Value.BackColor = this.label_MW02_Value.Parent.BackColor;
            this.label_MW03_Value.BackColor = this.label_MW03_Value.Parent.BackColor;
            this.label_MW04_Value.BackColor = this.label_MW04_Value.Parent.BackColor;
            this.label_MW05_Value.BackColor = this.label_MW05_Value.Parent.BackColor;
            this.label_MW06_Value.BackColor = this.label_MW05_Value.Parent.BackColor;
            this.label_MW07_Value.BackColor = this.label_MW01_Value.Parent.BackColor;
            this.label_MW08_Value.BackColor = this.label_MW02_Value.Parent.BackColor;
            this.label_MW09_Value.BackColor = this.label_MW03_Value.Parent.BackColor;
            this.label_MW10_Value.BackColor = this.label_MW04_Value.Parent.BackColor;


            // Names and values are hidden in pairs, so a pair is either fully shown or fully
            // hidden.
            this.label_MW01.Visible = false;
            this.label_MW02.Visible = false;
            this.label_MW03.Visible = false;
            this.label_MW04.Visible = false;
            this.label_MW05.Visible = false;
            this.label_MW06.Visible = false;
            this.label_MW07.Visible = false;
            this.label_MW08.Visible = false;
            this.label_MW09.Visible = false;
            this.label_MW10.Visible = false;
            this.label_MW01_Value.Visible = false;
            this.label_MW02_Value.Visible = false;
            this.label_MW03_Value.Visible = false;
            this.label_MW04_Value.Visible = false;
            this.label_MW05_Value.Visible = false;
            this.label_MW06_Value.Visible = false;
            this.label_MW07_Value.Visible = false;
            this.label_MW08_Value.Visible = false;
            this.label_MW09_Value.Visible = false;
            this.label_MW10_Value.Visible = false;
            // The type label gets its generic text back; ShowMesswerte overwrites it with the
            // reading's own text.
            this.label_Messart.Text = Properties.Resources.MEASUREMENT_TYPE;

        }
        /// <summary>
        /// Each call starts a new background thread; the ThreadGetValuesActive flag is what stops
        /// the running one.
        /// </summary>
        public void InitializeGetDataThread()
        {
            // The flag is set before Start, so it is already true when the new thread begins.
            myReceiveThread.ThreadGetValuesActive = true;
            // Copies the current device in case it changed since Initialize.
            myReceiveThread.IDevice = myIDevice;
           

            // Each call overwrites myThreadGetData; an earlier thread is not joined here.
            myThreadGetData = new Thread(myReceiveThread.StartMinitestThread);
            // A background thread does not keep the process alive when the application exits.
            myThreadGetData.IsBackground = true;
            myThreadGetData.Start();
            
        }

        /// <summary>
        /// Starts polling on the COM port; unlike InitializeGetDataThread it does not copy
        /// myIDevice, so the receive thread keeps the device the search found.
        /// </summary>
        public void InitializeGetMesswerteThread()
        {
            myReceiveThread.ThreadGetValuesActive = true;
            // When AnalyzeThreadID later receives GetMesswerte, it switches the flag off and goes
            // back to searching.
            myThreadGetData = new Thread(myReceiveThread.StartMesswerteCOMPortThread);
            myThreadGetData.IsBackground = true;
            myThreadGetData.Start();
        }

        /// <summary>
        /// Called on load, on disconnect and when polling ends: it clears the display, starts the
        /// blinking message, then searches.
        /// </summary>
        public void InitializeSearchDeviceThread()
        {
            // The save controls are hidden because no reading can be saved while searching.
            this.button_Speichern.Visible = false;
            this.checkBox_Autosave.Visible = false;
            this.InitializeMesswertAnzeige();
            // The blinking stops when a device is found or a reading arrives.
            this.timer_message.Start();
            // The device is cleared so the search thread sets a fresh one, which AnalyzeThreadID
            // then reads.
            myReceiveThread.IDevice = null;
            // Runs the search on its own background thread so the form stays responsive while
            // ports are probed.
            myThreadSearchDevice = new Thread(myReceiveThread.StartSearchDeviceThread);
            myThreadSearchDevice.IsBackground = true;
            myThreadSearchDevice.Start();
        }

        /// <summary>
        /// Initalizes.
        /// </summary>
        /// <param name="dlEngine"></param>
        public override void InitializeControl(QuariRo.Datalogic.DataLogicEngine dlEngine)
        {
            // myDLEngine is checked after the base call, so a null engine leaves no delegate
            // attached.
            base.InitializeControl(dlEngine);
            if (myDLEngine != null)
            {
                myDLEngine.DelegateThreadFinished = this.myDelegateThreadFinished;
            }
        }

        /// <summary>
        /// Speichert die Einstellungen/Letzten Ansichten für diese Form
        /// </summary>
        private void SaveEinstellungen()
        {
            // Autosave in die Settings abspeichern
            mySettings.Autosave = checkBox_Autosave.Checked;

            //Zustand FormWindowsState und der Seitenverhältnisse in die Settings
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Only the maximized state is stored; size and position of a normal window are not
                // kept.
                mySettings.MaximumState = true;
            }
            else
            {
                mySettings.MaximumState = false;
            }
        }

        /// <summary>
        /// Lädt die Einstellungen/Letzten Ansichten für diese Form
        /// </summary>
        private void LoadEinstellungen()
        {
            // Autosave holen
            checkBox_Autosave.Checked = mySettings.Autosave;

            //Fenstergröße wiederherstellen
            if (mySettings.MaximumState)
                this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Lädt die  Grenzwerte, bzw erzeugt der Grenzwerte, falls keiner da ist
        /// </summary>
        private bool LoadGrenzwerte()
        {
            // The file path is built from the UI culture name plus the device ID. Changing the
            // language therefore loads a different limits file.
            bool reloadData = false;
            // With the UI culture de-DE the path is startup folder, then DataLimits, then
            // de-DE\default_limits_, the device ID, _de-DE and the limits extension.
            mySettings.GrenzwertFile = Application.StartupPath + RelativeDirectories.DataLimits + Infralution.Localization.CultureManager.ApplicationUICulture.Name + "\\default_limits_" + myIDevice.DeviceID + "_" +
                                            Infralution.Localization.CultureManager.ApplicationUICulture.Name + Extensions.Limits;

            // The loader is given the current assistant and returns the one to use; the result is
            // cast back to LimitAssistent.
            myLimitAssistent = (LimitAssistent)FileOperations.LoadXMLFile(myLimitAssistent, mySettings.GrenzwertFile);


            // When the file has no device entry, or its first entry has no limits, a default list
            // is generated. Only index 0 of DeviceLimitsAL is used anywhere in this form.
            if (myLimitAssistent.DeviceLimitsAL.Count == 0 || ((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL.Count == 0)
            {
                // A generated default list is placed at index 0, ahead of any entries loaded from
                // the file, so it is the one the limits page shows.
                Grenzwerte gs = LimitAssistent.GenerateListForDevice(this.myIDevice.DeviceID);
                myLimitAssistent.DeviceLimitsAL.Insert(0, gs);
                reloadData = false;
            }

            ((UC_Grenzwerte)tabPage_Grenzwerte.Controls[0]).Grenzwerte = (Grenzwerte)myLimitAssistent.DeviceLimitsAL[0];

            ((UC_Grenzwerte)tabPage_Grenzwerte.Controls[0]).LoadUC();
            return reloadData;
        }

        #region Analyse threadID und DoSomething
        /// <summary>
        /// Prüft und verzweigt, was als nächstes gemacht werden soll.
        /// </summary>
        /// <param name="modus"></param>
        /// <param name="todo"></param>
        /// <param name="datas"></param>
        public override void AnalyzeDoSomething(bool modus, QuariRo.Contracts.Enums.DoSomething todo, object datas)
        {

            // Every branch requires modus to be true, so with modus false the call changes
            // nothing.
            if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SavelimitsInDLEngine && datas != null)
            {

                // This path must match the one in LoadGrenzwerte, or saved limits are never loaded
                // again.
                String pathfile = Application.StartupPath + RelativeDirectories.DataLimits + Infralution.Localization.CultureManager.ApplicationUICulture.Name + "\\default_limits_" + myIDevice.DeviceID + "_" +
                                            Infralution.Localization.CultureManager.ApplicationUICulture.Name + Extensions.Limits;

                // The cast requires datas to be a Grenzwerte; any other type throws
                // InvalidCastException.
                Grenzwerte grenzwerte = (Grenzwerte)datas;
                // This replaces only the first device entry; DeviceLimitsAL must already hold one.
                myLimitAssistent.DeviceLimitsAL[0] = grenzwerte;

                // The settings record the path only after a successful write, so a failed save
                // keeps the previous file path.
                if (FileOperations.SaveXMLFile(myLimitAssistent, pathfile))
                {
                    mySettings.GrenzwertFile = pathfile;
                }
                else
                {
                    ShowErrorMessage(Properties.Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED);
                }

            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.DeviceDisconnected)
            {
                // Performs the same reset as the GetMesswerte case in AnalyzeThreadID, except that
                // myIDevice itself is kept here.
                this.label_Message.Text = Properties.Resources.PLEASE_TEST_SWITCH_AND_CONNECT_TO_THE_PC;
                myLetzteMessung = null;
                // Polling is switched off before InitializeSearchDeviceThread starts the next
                // search.
                myReceiveThread.State = ReceiveThreads.States.SearchDevice;
                myReceiveThread.ThreadGetValuesActive = false;
                InitializeSearchDeviceThread();
                this.button_Grenzwert_Assistent.Visible = false;
                this.listBox_Gerät.Items.Clear();
                this.listBox_Gerät.Items.Add(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                this.listBox_Gerät.SelectedIndex = 0;
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.NoMeasurementResultAvailable)
            {
               
                // The blinking message comes back and the display is cleared, so a stale reading
                // can no longer be saved.
                this.label_Message.Text = Properties.Resources.NO_MEASUREMENT_RESULT_AVAILABLE;
                this.timer_message.Start();
                this.label_Message.Visible = true;

                myLetzteMessung = null;
                this.InitializeMesswertAnzeige();
                this.button_Speichern.Visible = false;
                this.checkBox_Autosave.Visible = false;
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.ReceiveFinalMesswert)
            {
                // Stops the blinking and hides the message so the reading is visible.
                this.timer_message.Stop();
                this.label_Message.Visible = false;

                try
                {
                    // ShowMesswerte runs before the reading is stored; if it throws, for example
                    // because the data is not a Messung or has more than ten values, the catch
                    // drops the reading.
                    this.ShowMesswerte((Messung)datas);
                    myLetzteMessung = (Messung)datas;
                    // Ties the reading to the index of the instrument in myTestdevices.
                    myLetzteMessung.TestdeviceIdentID = mySelectedTestdevice;

                    // A final result shows the save button but leaves it and the autosave box
                    // disabled.
                    this.button_Speichern.Visible = true;
                    this.checkBox_Autosave.Visible = false;
                    this.button_Speichern.Enabled = false;
                    this.checkBox_Autosave.Enabled = false;
                }
                catch (Exception ex)
                {
                    String t = ex.Message.ToString();
                    MessageBox.Show(t);
                    myLetzteMessung = null;
                }
            }

            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.ReceiveMesswert)
            {
                // Same steps as the final-result branch, but here the save button and autosave box
                // are enabled; a failure shows no message box and only drops the reading.
                this.timer_message.Stop();
                this.label_Message.Visible = false;

                try
                {

                    this.ShowMesswerte((Messung)datas);
                    myLetzteMessung = (Messung)datas;
                    myLetzteMessung.TestdeviceIdentID = mySelectedTestdevice;

                    this.button_Speichern.Visible = true;
                    this.checkBox_Autosave.Visible = false;
                    this.button_Speichern.Enabled = true;
                    this.checkBox_Autosave.Enabled = true;
                }
                catch (Exception ex)
                {
                    String t = ex.Message.ToString();
                    myLetzteMessung = null;
                }
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.ShowGrenzwertPage)
            {
                // ShowGrenzwertPage ends the call without changing anything.
                return;
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SaveTerminalMessage)  // Messung: Einmalige (Auto)Speicherung
            {

                // Saves the last reading once; the bool result is not used here.
                SaveMeasurement();
               
              
                
            }
        }

        /// <summary>
        /// entscheidet was in der Form gemacht wird.
        /// </summary>
        /// <param name="threadID"></param>
        public override bool AnalyzeThreadID(QuariRo.Contracts.Enums.ThreadID threadID)
        {
            // Runs when a background thread reports it has finished and always returns true;
            // thread IDs other than the two handled here change nothing.
            switch (threadID)
            {
                // The search thread has finished. When it found an instrument, the device is
                // registered and value polling starts on the COM port.
                case QuariRo.Contracts.Enums.ThreadID.SearchCOMDevice:
                    {
                        this.listBox_Gerät.Items.Clear();
                        if (myReceiveThread.IDevice != null)
                        {
                            // The found device type becomes the list's only entry.
                            this.listBox_Gerät.Items.Add(myReceiveThread.IDevice.Ident.Gerätetyp);
                            this.listBox_Gerät.SelectedIndex = 0;
                            if (myReceiveThread.IDevice != null)
                            {
                                // Device Infos speichern
                                TestdeviceIdent testdevice = new TestdeviceIdent(myReceiveThread.IDevice.Ident);
                                testdevice.Editable = false;
                                // The device ID is copied separately from the ident data.
                                testdevice.DeviceID = myReceiveThread.IDevice.DeviceID;
                                // A reconnect of the same instrument gets its old index back; for
                                // example, after unplugging and replugging the first device,
                                // AddTestdevice returns 0 again instead of adding a second entry.
                                mySelectedTestdevice = this.AddTestdevice(testdevice);

                                // Polling starts only once a device is known, and it uses the
                                // device the search left in myReceiveThread.
                                InitializeGetMesswerteThread();
                                timer_message.Stop();
                                this.label_Message.Visible = false;
                            }
                        }
                        else
                            this.listBox_Gerät.Items.Add(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                    break;
                case QuariRo.Contracts.Enums.ThreadID.GetMesswerte:
                    {
                        // dontStart is set while the form is closing, so a late thread message
                        // does not restart the search on a closing form.
                        if (!dontStart)
                        {
                            this.label_Message.Text = Properties.Resources.PLEASE_TEST_SWITCH_AND_CONNECT_TO_THE_PC;
                            myLetzteMessung = null;
                            // Unlike the DeviceDisconnected branch, the form's own device
                            // reference is cleared too.
                            this.myIDevice = null;
                            myReceiveThread.State = ReceiveThreads.States.SearchDevice;
                            myReceiveThread.ThreadGetValuesActive = false;
                            InitializeSearchDeviceThread();
                            this.button_Grenzwert_Assistent.Visible = false;
                            this.listBox_Gerät.Items.Clear();
                            this.listBox_Gerät.Items.Add(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                            this.listBox_Gerät.SelectedIndex = 0;
                        }
                        break;
                    }
            }

            return true;
        }
        #endregion
        /// <summary>
        /// Returns the index of the device in myTestdevices, adding it only when no entry has the
        /// same ID, make, type, serial number and firmware.
        /// </summary>
        int AddTestdevice(TestdeviceIdent tdi)
        {
            // i stays 0 when the list was empty, which is the index of the entry just added.
            int i = 0;
            if (myTestdevices.Count == 0)
            {
                myTestdevices.Add(tdi);
            }
            else
            {
                bool found = false;
                for (i = 0; i < myTestdevices.Count; i++)
                {
                    // All five fields must match; for example, the same instrument with different
                    // firmware is added as a new entry.
                    if (myTestdevices[i].DeviceID == tdi.DeviceID 
                        && myTestdevices[i].Hersteller == tdi.Hersteller
                        && myTestdevices[i].Gerätetyp == tdi.Gerätetyp 
                        && myTestdevices[i].Seriennummer == tdi.Seriennummer 
                        && myTestdevices[i].Firmware == tdi.Firmware)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    this.myTestdevices.Add(tdi);
                    // With A and B already listed, a match for B returns 1, and a new C is
                    // appended and returns 2.
                    i = this.myTestdevices.Count - 1;
                }
            }
            return i;
        }
        /// <summary>
        /// Die errechneten Messergbnisse an die Anzeige geben
        /// </summary>
        /// <param name="aktiveMessung"></param>
        private void ShowMesswerte(Messung aktiveMessung)
        {
            this.label_Messart.Visible = true;
            int i = 0;

            // Each value uses one pair, so the reading must hold at most ten values.
            int messwertAnzahl = aktiveMessung.MesswerteList.Count;

            this.label_Messart.Text = aktiveMessung.Text;

            // With 3 values, pairs 0 to 2 get their name in labels 0 to 2 and their value in
            // labels 10 to 12.
            for (i = 0; i < messwertAnzahl; i++)
            {
                Messwert messwert = aktiveMessung.MesswerteList[i];

                this.myLabels[i].Visible = true;
                this.myLabels[i + 10].Visible = true;

                myLabels[i].Text = messwert.Variable;
                // GetMesswert turns the number and unit into the value label text.
                myLabels[i + 10].Text = Messwert.GetMesswert(messwert.Value, messwert.Unit);
                // The colour follows each value's own pass flag: green when it passed, red when it
                // failed.
                SetBackcolorLabel(myLabels[i + 10], messwert.Erfolgreich);
            }

            // Hides the unused pairs from the end: with 3 values, i runs 0 to 6 and hides names 9
            // down to 3 and values 19 down to 13.
            for (i = 0; i < 10 - messwertAnzahl; i++)
            {
                this.myLabels[9 - i].Visible = false;
                this.myLabels[19 - i].Visible = false;
            }

            // Update repaints at once, so the new values appear without waiting for the next paint
            // message.
            UpdateLabels();
            this.button_Speichern.Update();

        }

        /// <summary>
        /// Colours a value label green or red by pass state; a null label is ignored.
        /// </summary>
        private void SetBackcolorLabel(Label label, bool modus)
        {
            if (label != null)
            {
                if (modus)
                {
                    label.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    label.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Oberflächen-Update
        /// </summary>
        private void UpdateLabels()
        {
            // Repaints all twenty labels, hidden ones included.
            this.label_MW01.Update();
            this.label_MW02.Update();
            this.label_MW03.Update();
            this.label_MW04.Update();
            this.label_MW05.Update();
            this.label_MW06.Update();
            this.label_MW07.Update();
            this.label_MW08.Update();
            this.label_MW09.Update();
            this.label_MW10.Update();
            this.label_MW01_Value.Update();
            this.label_MW02_Value.Update();
            this.label_MW03_Value.Update();
            this.label_MW04_Value.Update();
            this.label_MW05_Value.Update();
            this.label_MW06_Value.Update();
            this.label_MW07_Value.Update();
            this.label_MW08_Value.Update();
            this.label_MW09_Value.Update();
            this.label_MW10_Value.Update();
        }

        private void button_Speichern_Click(object sender, EventArgs e)
        {
            // The bool result is not used here.
            SaveMeasurement();          
        }

        /// <summary>
        /// Returns false when there is no reading or a save step fails; only the no-reading case
        /// shows a message.
        /// </summary>
        private bool SaveMeasurement()
        {
            bool success = true;
            if (myLetzteMessung != null)
            {
                bool saved = false;
                // A combined result (MessartID 3204) is saved as two separate entries, each a copy
                // of the last reading with one variable removed. Both saves run because the
                // non-short-circuit & is used, so one failing does not skip the other.
                if (myLetzteMessung.MessartID == QuariRo.Contracts.Enums.MessartID.METRISO_CDD) // C und DD Messung
                {
                    // Copies leave myLetzteMessung unchanged, so the same reading can be saved
                    // again.
                    Messung messung = myLetzteMessung.Copy();
                    Messung messungDD = myLetzteMessung.Copy();

                    // The capacitance half gets its own type ID, short name and text; the short
                    // name later goes into the grid's type column.
                    messung.MessartID = QuariRo.Contracts.Enums.MessartID.METRISO_C;
                    messung.Messart = "C";
                    messung.Text = Properties.Resources.CAPACITANCE_MEASUREMENT;
                    // Removing at index i shifts the following entries down by one, and the loop
                    // then advances past the element that moved into slot i. Two adjacent matches
                    // would therefore leave the second one in place.
                    for (int i = 0; i < messung.MesswerteList.Count; i++)
                    {
                        if (messung.MesswerteList[i].VariableID == QuariRo.Contracts.Enums.MessGrößenID.METRISO_DD)
                        {
                            messung.MesswerteList.RemoveAt(i);
                        }
                    }
                    // The DD half keeps every value except the capacitance value.
                    messungDD.MessartID = QuariRo.Contracts.Enums.MessartID.METRISO_DD;
                    messungDD.Messart = "DD";
                    messungDD.Text = Properties.Resources.DIELECTRIC_DISCHARGE_TEST;
                    for (int i = 0; i < messungDD.MesswerteList.Count; i++)
                    {
                        if (messungDD.MesswerteList[i].VariableID == QuariRo.Contracts.Enums.MessGrößenID.METRISO_KAP)
                        {
                            messungDD.MesswerteList.RemoveAt(i);
                        }
                    }

                    // saved is true only if both halves were added; each half is saved with no
                    // limit, so no limit evaluation is applied to it here.
                    saved = SaveMeasurement(messung, null) & SaveMeasurement(messungDD, null);
                }
                else if (myLetzteMessung.MessartID == QuariRo.Contracts.Enums.MessartID.METRISO_DAPI)
                {
                    // The PI and DAR pair is split the same way: the PI copy drops DAR values and
                    // the DAR copy drops PI values.
                    Messung messPI = myLetzteMessung.Copy();
                    Messung messDAR = myLetzteMessung.Copy();

                    messPI.MessartID = QuariRo.Contracts.Enums.MessartID.METRISO_PI;
                    messPI.Messart = "PI";
                    messPI.Text = Properties.Resources.POLARIZATION_INDEX;
                    for (int i = 0; i < messPI.MesswerteList.Count; i++)
                    {
                        if (messPI.MesswerteList[i].VariableID == QuariRo.Contracts.Enums.MessGrößenID.METRISO_DAR)
                        {
                            messPI.MesswerteList.RemoveAt(i);
                        }
                    }

                    messDAR.MessartID = QuariRo.Contracts.Enums.MessartID.METRISO_DAR;
                    messDAR.Messart = "DAR";
                    messDAR.Text = Properties.Resources.ABSORPTION_INDEX;
                    for (int i = 0; i < messDAR.MesswerteList.Count; i++)
                    {
                        if (messDAR.MesswerteList[i].VariableID == QuariRo.Contracts.Enums.MessGrößenID.METRISO_PI)
                        {
                            messDAR.MesswerteList.RemoveAt(i);
                        }
                    }
                    // The non-short-circuit & runs both saves, and the result is true only when
                    // both return true.
                    saved = SaveMeasurement(messPI, null) & SaveMeasurement(messDAR, null);

                }
                else
                    saved = SaveMeasurement(myLetzteMessung.Copy(), myAktuellerGrenzwert);

                if (saved)
                {

                    // Speichern, from the base class, is set after a successful save and cleared
                    // when the list becomes empty.
                    Speichern = true;
                }
                else
                {
                    success = false;
                    string notSavedMessage = Properties.Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
                }
            }

            else
            {
                // No reading exists, so the user gets both the no-result and the not-saved text in
                // one message.
                success = false;
                string noResultMessage = Properties.Resources.NO_MEASUREMENT_RESULT_AVAILABLE + Environment.NewLine;
                string notSavedMessage = Properties.Resources.THE_MEASUREMENT_VALUES_COULD_NOT_BE_SAVED + Environment.NewLine;
                ShowErrorMessage(noResultMessage + notSavedMessage);
            }
            return success;
        }

        /// <summary>
        /// Adds one measurement to the list and the grid. It returns false only when messung is
        /// null. Date, tester and the Komplett flag are stamped on every saved entry.
        /// </summary>
        private bool SaveMeasurement(Messung messung, Grenzwert grenzwert)
        {
            bool success = false;
            if (messung != null)
            {
                // DateTime.Now.ToString uses the current culture, so the stored date text depends
                // on the user's locale.
                messung.Datum = DateTime.Now.ToString();

                // "Komplett" auf true setzen, damit Messung für normale Benutzer 
                // beim Vergleich im Statistik Dialog angezeigt wird. 
                messung.Erfolgreich = false;
                // Erfolgreich is reset to false first; AddMeasurementToTable reads it after
                // SetBewertung to choose OK or NOT OK and the tick or cross.
                messung.Komplett = true;
                messung.Prüfer = myPrüfer;

                // Grenzwertbeurteilung / Bewertung
                if (grenzwert != null)
                {
                    // Only values whose VariableID equals the limit's ID are changed.
                    foreach (Messwert messwert in messung.MesswerteList)
                    {
                        // diese Message in den Messwerdaten finden
                        if (grenzwert.ID == messwert.VariableID)
                        {
                            // UseSollwert and the final IsValueOK are read from
                            // myAktuellerGrenzwert, not from the parameter; the only caller that
                            // passes a limit passes that same field.
                            if (myAktuellerGrenzwert.UseSollwert)
                            {
                                // In target mode the tolerances and target value are copied, and
                                // no limit text is built.
                                messwert.LowerToleranz = grenzwert.LowerToleranz;
                                messwert.UpperToleranz = grenzwert.UpperToleranz;
                                messwert.Sollwert = grenzwert.Sollwert;
                            }
                            else
                            {
                                // Untergrenzen Messwert setzen
                                if (grenzwert.UntererGrenzwertChecked)
                                {
                                    // Comparisons other than Größer and GrößerGleich leave the
                                    // earlier Lowerlimit text, and the number is still appended to
                                    // it.
                                    if (grenzwert.UntererGrenzwertVergleich == Contracts.Enums.MesswertBewertungsID.Größer)
                                    {
                                        messwert.Lowerlimit = ">";
                                    }
                                    else if (grenzwert.UntererGrenzwertVergleich == Contracts.Enums.MesswertBewertungsID.GrößerGleich)
                                    {
                                        messwert.Lowerlimit = ">=";
                                    }

                                    // The comparison sign and the numeric limit are concatenated
                                    // into one text, for example ">=" followed by "1" gives ">=1".
                                    messwert.Lowerlimit += grenzwert.Lowerlimit;
                                }

                                // Obergrenzen Messwert setzen
                                if (grenzwert.ObererGrenzwertChecked)
                                {
                                    // The upper limit is built the same way, so "<" with a limit
                                    // of 500 gives "<500".
                                    if (grenzwert.ObererGrenzwertVergleich == Contracts.Enums.MesswertBewertungsID.Kleiner)
                                    {
                                        messwert.Upperlimit = "<";
                                    }
                                    else if (grenzwert.ObererGrenzwertVergleich == Contracts.Enums.MesswertBewertungsID.KleinerGleich)
                                    {
                                        messwert.Upperlimit = "<=";
                                    }
                                    messwert.Upperlimit += myAktuellerGrenzwert.Upperlimit;
                                }
                            }

                            // Zuweisung des Grenzwertes an vorhandenen Messwert entsprechend den Toleranzen
                            messwert.Erfolgreich = myAktuellerGrenzwert.IsValueOK(messwert.Value, null);
                        }
                    } //foreach

                } // if (grenzwert != null)

                //// Bewertung & Bewertung erstellen
                messung.SetBewertung();

                // die Messungen in die Tabelle und die Messungsliste eintragen
                myMessungenAL.Add(messung);
                // The list is appended first, because AddMeasurementToTable uses
                // myMessungenAL.Count for the running number and for the new row's index.
                this.AddMeasurementToTable(messung);

                // Both delete buttons become usable once there is at least one entry.
                button_Messungen_löschen_alle.Enabled = true;
                button_Messungen_löschen.Enabled = true;          

                // Every non-null measurement ends here, whether or not a limit was applied.
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Builds one grid row. Column 0 holds a four-digit running number (the 5th entry shows
        /// "0005"), and the last column stores the pass flag that CellFormatting reads back.
        /// </summary>
        private void AddMeasurementToTable(Messung messung)
        {
            // NewRow gives a row with the table's columns, which are then filled by position.
            DataRow messungDataRow = (((DataSet)dataGridView_Messwerte.DataSource).Tables[0]).NewRow();
            messungDataRow[0] = myMessungenAL.Count.ToString("0000");
            messungDataRow[1] = String.Empty;
            // Column 1 stays empty unless a selected object exists.
            if (mySelectedObjekt != null)
            {
                messungDataRow[1] = mySelectedObjekt.Identnummer;
            }
            messungDataRow[2] = messung.Datum;
            messungDataRow[3] = messung.Messart;
            // Only the first value of the reading goes into the grid; the other values stay in the
            // saved Messung.
            if (messung.MesswerteList.Count > 0)
            {
                Messwert messwert = messung.MesswerteList[0];
                messungDataRow[4] = messwert.Variable;
                // GetMesswert is given the whole reading and the variable ID of its first value.
                messungDataRow[5] = Messwert.GetMesswert(messung, messwert.VariableID);
                messungDataRow[6] = String.Empty;
                // Column 6 is filled by GetGrenzwert from the first value's limit data.
                messungDataRow[6] = Messwert.GetGrenzwert(messwert);
            }
            else
            {
                messungDataRow[4] = String.Empty;
                messungDataRow[5] = String.Empty;
                messungDataRow[6] = String.Empty;
            }

            // Column 7 shows the localized OK or NOT OK text.
            if (messung.Erfolgreich)
            {
                messungDataRow[7] = Properties.Resources.OK; // OK
            }
            else
            {
                messungDataRow[7] = Properties.Resources.NOT_OK; // NOT OK
            }

            // The hidden Boolean column is always the last one, added in Initialize after the
            // table columns.
            int lastColumn = ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Columns.Count;
            // The pass flag is stored as a bool so CellFormatting can cast it back.
            messungDataRow[lastColumn - 1] = messung.Erfolgreich;

            ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Rows.Add(messungDataRow);



            // The row index equals Count - 1 only while list and grid stay aligned and the grid is
            // unsorted.
            if (messung.Erfolgreich)
            {
                // Images[0] is the tick and Images[1] the cross, as the image list keys show.
                dataGridView_Messwerte.Rows[myMessungenAL.Count - 1].Cells[0].Value = this.imageList_Message.Images[0];
            }
            else
            {
                dataGridView_Messwerte.Rows[myMessungenAL.Count - 1].Cells[0].Value = this.imageList_Message.Images[1];
            }        

            // Selects the new last row and makes it the target of a later delete.
            mySelectedRow = dataGridView_Messwerte.Rows.Count - 1;
            dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
        }

        /// <summary>
        /// Returns the first limit in entry 0 whose ID matches, or null when none does;
        /// DeviceLimitsAL must hold at least one entry.
        /// </summary>
        private Grenzwert GetAktuellenGrenzwert(QuariRo.Contracts.Enums.MessGrößenID mg)
        {
            Grenzwert grenzwert = null;
            foreach (Grenzwert agr in ((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL)
            {
                if (agr.ID == mg)
                {
                    grenzwert = agr;
                    break;
                }
            }

            return grenzwert;
        }


        /// <summary>
        /// Annahme: GWAssistent liegt auf tabpage_Grenzwerte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void button_Grenzwert_Assistent_Click(object sender, EventArgs e)
        {

            // Switches tabs by position 2, not by page reference.
            tabControl_Device.SelectedIndex = 2;
        }

        private void button_Messungen_löschen_Click(object sender, EventArgs e)
        {
            string strMessage = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_THE_MEASUREMENT;
            string caption = Properties.Resources.DELETE;
            // Nothing is deleted unless the user answers Yes.
            DialogResult result = MessageBox.Show(strMessage, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The bounds check guards against a stale selection index, for example -1 from a
                // header click, or an index left past the end after rows were removed.
                if (mySelectedRow < myMessungenAL.Count && mySelectedRow < dataGridView_Messwerte.Rows.Count && mySelectedRow >= 0)
                {
                    // Löschen im Messwert-Row
                    dataGridView_Messwerte.Rows.RemoveAt(mySelectedRow);
                    // Löschen in der MessungenAL
                    myMessungenAL.RemoveAt(mySelectedRow);

                    // Rowselection setzen
                    if (mySelectedRow > 0)
                    {
                        // After deleting row 3, row 2 is selected; after deleting row 0, the last
                        // remaining row is selected instead.
                        mySelectedRow--;
                        dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
                    }
                    else if (dataGridView_Messwerte.Rows.Count > 0)
                    {
                        mySelectedRow = dataGridView_Messwerte.Rows.Count - 1;
                        dataGridView_Messwerte.Rows[mySelectedRow].Selected = true;
                    }
                    else
                    {
                        // With no rows left, the index falls back to 0.
                        mySelectedRow = 0;
                    }

                    // Löschen Button enabelen / diablen
                    if (dataGridView_Messwerte.Rows.Count == 0)
                    {
                        // An empty list turns off both delete buttons and clears Speichern.
                        button_Messungen_löschen_alle.Enabled = false;
                        button_Messungen_löschen.Enabled = false;
                        Speichern = false;
                    }
                    else
                    {
                        button_Messungen_löschen_alle.Enabled = true;
                        button_Messungen_löschen.Enabled = true;
                    }
                }
                else
                {
                    ShowErrorMessage(Properties.Resources.THE_MEASUREMENTS_COULD_NOT_BE_DELETED);
                }
            } //if DialogResult
        }
        private void dataGridView_Messwerte_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellContentClick records the same row, so a click anywhere in a cell counts.
            mySelectedRow = e.RowIndex;
        }

        /// <summary>
        /// Löscht alle Messungen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Messungen_löschen_alle_Click(object sender, EventArgs e)
        {
          

            string strMessage = Properties.Resources.DO_YOU_REALLY_WANT_TO_DELETE_ALL_MEASUREMENTS;
            string caption = Properties.Resources.DELETE;
            // Nothing is cleared unless the user answers Yes.
            DialogResult result = MessageBox.Show(strMessage, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
           if (result == DialogResult.Yes)
            {
                ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Clear();
                // Table and list are cleared together, so their indexes stay aligned.
                myMessungenAL.Clear();

                // Row 0 is the start value again, which the bounds check rejects until a new row
                // is added.
                mySelectedRow = 0;

                button_Messungen_löschen_alle.Enabled = false;
                button_Messungen_löschen.Enabled = false;
                Speichern = false;

                int anzahl = ((DataSet)dataGridView_Messwerte.DataSource).Tables[0].Rows.Count;              
            }
        }

        /// <summary>
        /// The image in column 0 is not stored in the DataTable, so it is set again from the hidden
        /// pass flag whenever a row has no image yet, for example after re-binding.
        /// </summary>
        private void dataGridView_Messwerte_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative indexes belong to header cells, which hold no row data.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.ColumnIndex == 0)
                {
                    // Only an empty image cell is filled, so an image already set in
                    // AddMeasurementToTable stays as it is.
                    Object o = dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value;
                    if (o == null)
                    {
                        // This cast expects a bool in the last column. A DBNull value would throw
                        // here.
                        bool modus = (bool)dataGridView_Messwerte.Rows[e.RowIndex].Cells[this.dataGridView_Messwerte.Columns.Count - 1].Value;
                        if (modus)
                        {
                            dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[0];
                        }
                        else
                        {
                            dataGridView_Messwerte.Rows[e.RowIndex].Cells[0].Value = this.imageList_Message.Images[1];
                        }
                    }
                }
            }
        }

        private void dataGridView_Messwerte_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Records the clicked row, as CellClick does.
            mySelectedRow = e.RowIndex;
        }

        /// <summary>
        /// Export passes the grid's own DataSet, so renaming the table here also renames it for the
        /// grid.
        /// </summary>
        private void button_Messungen_Export_Click(object sender, EventArgs e)
        {
            DataSet data = (DataSet)dataGridView_Messwerte.DataSource;
            // Localizes the bound DataSet again before it is handed to the export.
            LocalizeDataSet(data);
            if(data.Tables.Count > 0)
                    data.Tables[0].TableName = Properties.Resources.MEASURED_VALUES;
            QuariRo.Export.ExportForm exportForm = new QuariRo.Export.ExportForm(data);
            // ShowDialog blocks until the export window is closed.
            exportForm.ShowDialog();
            
        }

        private void linkLabel_Geräteinfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the device from myReceiveThread, which is null while a search is running,
            // because the search clears it at its start.
            if (myReceiveThread.IDevice == null)
            {
                ShowErrorMessage(Properties.Resources.NO_DEVICE_DETECTED_AT_COM_PORT);
            }
            else
            {
                // The info dialog is shown modally for the connected device.
                DeviceInfo di = new DeviceInfo(myReceiveThread.IDevice);
                di.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the message label every 2000 ms, which makes it blink until a reading arrives.
        /// </summary>
        private void timer_message_Tick(object sender, EventArgs e)
        {
            // Each tick flips visibility, so with a 2000 ms interval the text is shown for 2 s and
            // hidden for 2 s.
            this.label_Message.Visible = !(this.label_Message.Visible);
            this.label_Message.Update();
        }

        /// <summary>
        /// The explicit implementation maps the interface property onto the inherited
        /// DelegateThreadFinished.
        /// </summary>
        QuariRo.Contracts.DelegateThreadFinished IDeviceForm.DelegateThreadFinished
        {
            get { return this.DelegateThreadFinished; }
            set { this.DelegateThreadFinished = value; }
        }
        /// <summary>
        /// Forwards to Form.ShowDialog, so callers holding only an IDeviceForm can open the form
        /// modally.
        /// </summary>
        DialogResult IDeviceForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// components holds the timer created in InitializeComponent, so disposing it also frees
        /// timer_message.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Dispose always runs, whatever the disposing flag.
            base.Dispose(disposing);
        }

        #region Designer

        // INFO: Nicht editieren. Wird vom Designer verwendet

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.Dialogs.DeviceForms.DeviceForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.splitContainer_Remote = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Messung = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
            this.label_MW01_Value = new System.Windows.Forms.Label();
            this.label_MW02_Value = new System.Windows.Forms.Label();
            this.label_MW03_Value = new System.Windows.Forms.Label();
            this.label_MW04_Value = new System.Windows.Forms.Label();
            this.label_MW05_Value = new System.Windows.Forms.Label();
            this.label_MW01 = new System.Windows.Forms.Label();
            this.label_MW02 = new System.Windows.Forms.Label();
            this.label_MW03 = new System.Windows.Forms.Label();
            this.label_MW04 = new System.Windows.Forms.Label();
            this.label_MW05 = new System.Windows.Forms.Label();
            this.label_MW06_Value = new System.Windows.Forms.Label();
            this.label_MW07_Value = new System.Windows.Forms.Label();
            this.label_MW08_Value = new System.Windows.Forms.Label();
            this.label_MW09_Value = new System.Windows.Forms.Label();
            this.label_MW10_Value = new System.Windows.Forms.Label();
            this.label_MW06 = new System.Windows.Forms.Label();
            this.label_MW07 = new System.Windows.Forms.Label();
            this.label_MW08 = new System.Windows.Forms.Label();
            this.label_MW09 = new System.Windows.Forms.Label();
            this.label_MW10 = new System.Windows.Forms.Label();
            this.button_Speichern = new System.Windows.Forms.Button();
            this.label_Messart = new System.Windows.Forms.Label();
            this.checkBox_Autosave = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Angeschlossene_Geräte = new System.Windows.Forms.Label();
            this.listBox_Gerät = new System.Windows.Forms.ListBox();
            this.linkLabel_Geräteinfo = new System.Windows.Forms.LinkLabel();
            this.label_Message = new System.Windows.Forms.Label();
            this.tabControl_Device = new System.Windows.Forms.TabControl();
            this.tabPage_Messungen = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Messungen = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView_Messwerte = new System.Windows.Forms.DataGridView();
            this.Pic = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel_Messungen_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Messungen_Export = new System.Windows.Forms.Button();
            this.button_Messungen_löschen = new System.Windows.Forms.Button();
            this.button_Messungen_löschen_alle = new System.Windows.Forms.Button();
            this.tabPage_Grenzwerte = new System.Windows.Forms.TabPage();
            this.timer_message = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).BeginInit();
            this.splitContainer_Remote.Panel1.SuspendLayout();
            this.splitContainer_Remote.Panel2.SuspendLayout();
            this.splitContainer_Remote.SuspendLayout();
            this.tableLayoutPanel_Messung.SuspendLayout();
            this.tableLayoutPanel_Messwerte.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl_Device.SuspendLayout();
            this.tabPage_Messungen.SuspendLayout();
            this.tableLayoutPanel_Messungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).BeginInit();
            this.tableLayoutPanel_Messungen_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.splitContainer_Remote);
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            this.imageList_Message.Images.SetKeyName(2, "control_stop_blue.png");
            this.imageList_Message.Images.SetKeyName(3, "control_play_blue.png");
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Remote
            // 
            this.splitContainer_Remote.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.splitContainer_Remote, "splitContainer_Remote");
            this.splitContainer_Remote.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Remote.Name = "splitContainer_Remote";
            // 
            // splitContainer_Remote.Panel1
            // 
            this.splitContainer_Remote.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer_Remote.Panel1.Controls.Add(this.tableLayoutPanel_Messung);
            // 
            // splitContainer_Remote.Panel2
            // 
            this.splitContainer_Remote.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer_Remote.Panel2.Controls.Add(this.tabControl_Device);
            // 
            // tableLayoutPanel_Messung
            // 
            this.tableLayoutPanel_Messung.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.tableLayoutPanel_Messung, "tableLayoutPanel_Messung");
            this.tableLayoutPanel_Messung.Controls.Add(this.tableLayoutPanel_Messwerte, 1, 3);
            this.tableLayoutPanel_Messung.Controls.Add(this.button_Speichern, 1, 5);
            this.tableLayoutPanel_Messung.Controls.Add(this.label_Messart, 1, 2);
            this.tableLayoutPanel_Messung.Controls.Add(this.checkBox_Autosave, 1, 6);
            this.tableLayoutPanel_Messung.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanel_Messung.Name = "tableLayoutPanel_Messung";
            // 
            // tableLayoutPanel_Messwerte
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01_Value, 1, 0);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02_Value, 1, 2);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03_Value, 1, 4);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04_Value, 1, 6);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05_Value, 1, 8);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW01, 0, 0);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW02, 0, 2);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW03, 0, 4);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW04, 0, 6);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW05, 0, 8);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW06_Value, 1, 10);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW07_Value, 1, 12);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW08_Value, 1, 14);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW09_Value, 1, 16);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW10_Value, 1, 18);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW06, 0, 10);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW07, 0, 12);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW08, 0, 14);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW09, 0, 16);
            this.tableLayoutPanel_Messwerte.Controls.Add(this.label_MW10, 0, 18);
            this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
            // 
            // label_MW01_Value
            // 
            resources.ApplyResources(this.label_MW01_Value, "label_MW01_Value");
            this.label_MW01_Value.BackColor = System.Drawing.Color.LimeGreen;
            this.label_MW01_Value.Name = "label_MW01_Value";
            // 
            // label_MW02_Value
            // 
            resources.ApplyResources(this.label_MW02_Value, "label_MW02_Value");
            this.label_MW02_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW02_Value.Name = "label_MW02_Value";
            // 
            // label_MW03_Value
            // 
            resources.ApplyResources(this.label_MW03_Value, "label_MW03_Value");
            this.label_MW03_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW03_Value.Name = "label_MW03_Value";
            // 
            // label_MW04_Value
            // 
            resources.ApplyResources(this.label_MW04_Value, "label_MW04_Value");
            this.label_MW04_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW04_Value.Name = "label_MW04_Value";
            // 
            // label_MW05_Value
            // 
            resources.ApplyResources(this.label_MW05_Value, "label_MW05_Value");
            this.label_MW05_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW05_Value.Name = "label_MW05_Value";
            // 
            // label_MW01
            // 
            resources.ApplyResources(this.label_MW01, "label_MW01");
            this.label_MW01.BackColor = System.Drawing.Color.Gray;
            this.label_MW01.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW01.Name = "label_MW01";
            // 
            // label_MW02
            // 
            resources.ApplyResources(this.label_MW02, "label_MW02");
            this.label_MW02.BackColor = System.Drawing.Color.Gray;
            this.label_MW02.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW02.Name = "label_MW02";
            // 
            // label_MW03
            // 
            resources.ApplyResources(this.label_MW03, "label_MW03");
            this.label_MW03.BackColor = System.Drawing.Color.Gray;
            this.label_MW03.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW03.Name = "label_MW03";
            // 
            // label_MW04
            // 
            resources.ApplyResources(this.label_MW04, "label_MW04");
            this.label_MW04.BackColor = System.Drawing.Color.Gray;
            this.label_MW04.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW04.Name = "label_MW04";
            // 
            // label_MW05
            // 
            resources.ApplyResources(this.label_MW05, "label_MW05");
            this.label_MW05.BackColor = System.Drawing.Color.Gray;
            this.label_MW05.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW05.Name = "label_MW05";
            // 
            // label_MW06_Value
            // 
            resources.ApplyResources(this.label_MW06_Value, "label_MW06_Value");
            this.label_MW06_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW06_Value.Name = "label_MW06_Value";
            // 
            // label_MW07_Value
            // 
            resources.ApplyResources(this.label_MW07_Value, "label_MW07_Value");
            this.label_MW07_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW07_Value.Name = "label_MW07_Value";
            // 
            // label_MW08_Value
            // 
            resources.ApplyResources(this.label_MW08_Value, "label_MW08_Value");
            this.label_MW08_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW08_Value.Name = "label_MW08_Value";
            // 
            // label_MW09_Value
            // 
            resources.ApplyResources(this.label_MW09_Value, "label_MW09_Value");
            this.label_MW09_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW09_Value.Name = "label_MW09_Value";
            // 
            // label_MW10_Value
            // 
            resources.ApplyResources(this.label_MW10_Value, "label_MW10_Value");
            this.label_MW10_Value.BackColor = System.Drawing.Color.Red;
            this.label_MW10_Value.Name = "label_MW10_Value";
            // 
            // label_MW06
            // 
            resources.ApplyResources(this.label_MW06, "label_MW06");
            this.label_MW06.BackColor = System.Drawing.Color.Gray;
            this.label_MW06.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW06.Name = "label_MW06";
            // 
            // label_MW07
            // 
            resources.ApplyResources(this.label_MW07, "label_MW07");
            this.label_MW07.BackColor = System.Drawing.Color.Gray;
            this.label_MW07.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW07.Name = "label_MW07";
            // 
            // label_MW08
            // 
            resources.ApplyResources(this.label_MW08, "label_MW08");
            this.label_MW08.BackColor = System.Drawing.Color.Gray;
            this.label_MW08.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW08.Name = "label_MW08";
            // 
            // label_MW09
            // 
            resources.ApplyResources(this.label_MW09, "label_MW09");
            this.label_MW09.BackColor = System.Drawing.Color.Gray;
            this.label_MW09.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW09.Name = "label_MW09";
            // 
            // label_MW10
            // 
            resources.ApplyResources(this.label_MW10, "label_MW10");
            this.label_MW10.BackColor = System.Drawing.Color.Gray;
            this.label_MW10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_MW10.Name = "label_MW10";
            // 
            // button_Speichern
            // 
            resources.ApplyResources(this.button_Speichern, "button_Speichern");
            this.button_Speichern.Name = "button_Speichern";
            this.toolTip.SetToolTip(this.button_Speichern, resources.GetString("button_Speichern.ToolTip"));
            this.button_Speichern.UseVisualStyleBackColor = true;
            this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
            // 
            // label_Messart
            // 
            resources.ApplyResources(this.label_Messart, "label_Messart");
            this.label_Messart.BackColor = System.Drawing.Color.Gray;
            this.label_Messart.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Messart.Name = "label_Messart";
            // 
            // checkBox_Autosave
            // 
            resources.ApplyResources(this.checkBox_Autosave, "checkBox_Autosave");
            this.checkBox_Autosave.Name = "checkBox_Autosave";
            this.checkBox_Autosave.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_Angeschlossene_Geräte, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.listBox_Gerät, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel_Geräteinfo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Message, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_Angeschlossene_Geräte
            // 
            resources.ApplyResources(this.label_Angeschlossene_Geräte, "label_Angeschlossene_Geräte");
            this.label_Angeschlossene_Geräte.Name = "label_Angeschlossene_Geräte";
            // 
            // listBox_Gerät
            // 
            this.listBox_Gerät.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.listBox_Gerät, "listBox_Gerät");
            this.listBox_Gerät.FormattingEnabled = true;
            this.listBox_Gerät.Name = "listBox_Gerät";
            // 
            // linkLabel_Geräteinfo
            // 
            resources.ApplyResources(this.linkLabel_Geräteinfo, "linkLabel_Geräteinfo");
            this.linkLabel_Geräteinfo.Name = "linkLabel_Geräteinfo";
            this.linkLabel_Geräteinfo.TabStop = true;
            this.linkLabel_Geräteinfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Geräteinfo_LinkClicked);
            // 
            // label_Message
            // 
            resources.ApplyResources(this.label_Message, "label_Message");
            this.label_Message.BackColor = System.Drawing.Color.DarkRed;
            this.label_Message.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Message.Name = "label_Message";
            // 
            // tabControl_Device
            // 
            this.tabControl_Device.Controls.Add(this.tabPage_Messungen);
            this.tabControl_Device.Controls.Add(this.tabPage_Grenzwerte);
            resources.ApplyResources(this.tabControl_Device, "tabControl_Device");
            this.tabControl_Device.Name = "tabControl_Device";
            this.tabControl_Device.SelectedIndex = 0;
            // 
            // tabPage_Messungen
            // 
            this.tabPage_Messungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Messungen.Controls.Add(this.tableLayoutPanel_Messungen);
            resources.ApplyResources(this.tabPage_Messungen, "tabPage_Messungen");
            this.tabPage_Messungen.Name = "tabPage_Messungen";
            this.tabPage_Messungen.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Messungen
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen, "tableLayoutPanel_Messungen");
            this.tableLayoutPanel_Messungen.Controls.Add(this.dataGridView_Messwerte, 1, 1);
            this.tableLayoutPanel_Messungen.Controls.Add(this.tableLayoutPanel_Messungen_Navi, 1, 2);
            this.tableLayoutPanel_Messungen.Name = "tableLayoutPanel_Messungen";
            // 
            // dataGridView_Messwerte
            // 
            this.dataGridView_Messwerte.AllowUserToAddRows = false;
            this.dataGridView_Messwerte.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView_Messwerte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_Messwerte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Messwerte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pic});
            resources.ApplyResources(this.dataGridView_Messwerte, "dataGridView_Messwerte");
            this.dataGridView_Messwerte.MultiSelect = false;
            this.dataGridView_Messwerte.Name = "dataGridView_Messwerte";
            this.dataGridView_Messwerte.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView_Messwerte.RowHeadersVisible = false;
            this.dataGridView_Messwerte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Messwerte.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellClick);
            this.dataGridView_Messwerte.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Messwerte_CellContentClick);
            this.dataGridView_Messwerte.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Messwerte_CellFormatting);
            // 
            // Pic
            // 
            resources.ApplyResources(this.Pic, "Pic");
            this.Pic.Name = "Pic";
            // 
            // tableLayoutPanel_Messungen_Navi
            // 
            resources.ApplyResources(this.tableLayoutPanel_Messungen_Navi, "tableLayoutPanel_Messungen_Navi");
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_Export, 0, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen, 2, 0);
            this.tableLayoutPanel_Messungen_Navi.Controls.Add(this.button_Messungen_löschen_alle, 3, 0);
            this.tableLayoutPanel_Messungen_Navi.Name = "tableLayoutPanel_Messungen_Navi";
            // 
            // button_Messungen_Export
            // 
            resources.ApplyResources(this.button_Messungen_Export, "button_Messungen_Export");
            this.button_Messungen_Export.Name = "button_Messungen_Export";
            this.button_Messungen_Export.UseVisualStyleBackColor = true;
            this.button_Messungen_Export.Click += new System.EventHandler(this.button_Messungen_Export_Click);
            // 
            // button_Messungen_löschen
            // 
            resources.ApplyResources(this.button_Messungen_löschen, "button_Messungen_löschen");
            this.button_Messungen_löschen.Name = "button_Messungen_löschen";
            this.button_Messungen_löschen.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen.Click += new System.EventHandler(this.button_Messungen_löschen_Click);
            // 
            // button_Messungen_löschen_alle
            // 
            resources.ApplyResources(this.button_Messungen_löschen_alle, "button_Messungen_löschen_alle");
            this.button_Messungen_löschen_alle.Name = "button_Messungen_löschen_alle";
            this.button_Messungen_löschen_alle.UseVisualStyleBackColor = true;
            this.button_Messungen_löschen_alle.Click += new System.EventHandler(this.button_Messungen_löschen_alle_Click);
            // 
            // tabPage_Grenzwerte
            // 
            resources.ApplyResources(this.tabPage_Grenzwerte, "tabPage_Grenzwerte");
            this.tabPage_Grenzwerte.Name = "tabPage_Grenzwerte";
            this.tabPage_Grenzwerte.UseVisualStyleBackColor = true;
            // 
            // timer_message
            // 
            this.timer_message.Interval = 2000;
            this.timer_message.Tick += new System.EventHandler(this.timer_message_Tick);
            // 
            // DeviceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceForm_FormClosing);
            this.Load += new System.EventHandler(this.DeviceForm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Remote.Panel1.ResumeLayout(false);
            this.splitContainer_Remote.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Remote)).EndInit();
            this.splitContainer_Remote.ResumeLayout(false);
            this.tableLayoutPanel_Messung.ResumeLayout(false);
            this.tableLayoutPanel_Messung.PerformLayout();
            this.tableLayoutPanel_Messwerte.ResumeLayout(false);
            this.tableLayoutPanel_Messwerte.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl_Device.ResumeLayout(false);
            this.tabPage_Messungen.ResumeLayout(false);
            this.tableLayoutPanel_Messungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Messwerte)).EndInit();
            this.tableLayoutPanel_Messungen_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container that owns the message timer and frees it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes the modal form with Cancel.
        /// </summary>
        private Button btnClose;
        /// <summary>
        /// Panel1 holds the live reading and the device list; Panel2 holds the tab control.
        /// </summary>
        private SplitContainer splitContainer_Remote;
        /// <summary>
        /// Tabelle für die Anzeige der Messung
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Messung;
        /// <summary>
        /// Messwerte
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Messwerte;
        /// <summary>
        /// Wert der Messgröße 1
        /// </summary>
        private Label label_MW01_Value;
        /// <summary>
        /// Messgröße 1
        /// </summary>
        private Label label_MW01;
        /// <summary>
        /// Wert der Messgröße 2
        /// </summary>
        private Label label_MW02_Value;
        /// <summary>
        /// Wert der Messgröße 3
        /// </summary>
        private Label label_MW03_Value;
        /// <summary>
        /// Wert der Messgröße 4
        /// </summary>
        private Label label_MW04_Value;
        /// <summary>
        /// Messgröße 2
        /// </summary>
        private Label label_MW02;
        /// <summary>
        /// Wert der Messgröße 5
        /// </summary>
        private Label label_MW05_Value;
        /// <summary>
        /// Messgröße 3
        /// </summary>
        private Label label_MW03;
        /// <summary>
        /// Messgröße 4
        /// </summary>
        private Label label_MW04;
        /// <summary>
        /// Messgröße 5
        /// </summary>
        private Label label_MW05;
        /// <summary>
        /// Letzte Messung in die Messungstabelle übernehmen
        /// </summary>
        private Button button_Speichern;
        /// <summary>
        /// Containers für Einstellungen/Messwerte/Grenzwerte
        /// </summary>
        private TabControl tabControl_Device;
        /// <summary>
        /// Tabpages
        /// </summary>
        private TabPage tabPage_Messungen;
        /// <summary>
        /// LoadGrenzwerte expects a UC_Grenzwerte as this page's first control.
        /// </summary>
        private TabPage tabPage_Grenzwerte;
        /// <summary>
        /// Tabelle für die Messung im Reiter Messungen
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Messungen;
        /// <summary>
        /// Bound in Initialize; adding and deleting rows by the user is off, so rows change only
        /// through this form's code.
        /// </summary>
        private DataGridView dataGridView_Messwerte;
        /// <summary>
        /// Holds the export and delete buttons below the grid.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_Messungen_Navi;
        /// <summary>
        /// Enabled after a save and disabled once the list is empty.
        /// </summary>
        private Button button_Messungen_löschen;
        /// <summary>
        /// Follows the same enabled rule as the single delete button.
        /// </summary>
        private Button button_Messungen_löschen_alle;
        /// <summary>
        /// Image column added before binding; CellFormatting and AddMeasurementToTable use it as
        /// cell 0.
        /// </summary>
        private DataGridViewImageColumn Pic;
        /// <summary>
        /// Passes the grid's DataSet to the export dialog.
        /// </summary>
        private Button button_Messungen_Export;
        /// <summary>
        /// Shows the reading's text while a reading is displayed, and the generic type text
        /// otherwise.
        /// </summary>
        private Label label_Messart;
        /// <summary>
        /// Its checked state is kept in the settings; every assignment in this form sets it
        /// invisible.
        /// </summary>
        private CheckBox checkBox_Autosave;
        /// <summary>
        /// Holds the device list, info link and message label.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Label label_Angeschlossene_Geräte;
        /// <summary>
        /// Always holds a single entry: either the placeholder or the found device type.
        /// </summary>
        private ListBox listBox_Gerät;
        /// <summary>
        /// Opens the device info dialog, or shows an error while no device is known.
        /// </summary>
        private LinkLabel linkLabel_Geräteinfo;
        /// <summary>
        /// Wert der Messgröße 6
        /// </summary>
        private Label label_MW06_Value;
        /// <summary>
        /// Wert der Messgröße 7
        /// </summary>
        private Label label_MW07_Value;
        /// <summary>
        /// Wert der Messgröße 8
        /// </summary>
        private Label label_MW08_Value;
        /// <summary>
        /// Wert der Messgröße 9
        /// </summary>
        private Label label_MW09_Value;
        /// <summary>
        /// Wert der Messgröße 10
        /// </summary>
        private Label label_MW10_Value;
        /// <summary>
        /// Messgröße 6
        /// </summary>
        private Label label_MW06;
        /// <summary>
        /// Messgröße 7
        /// </summary>
        private Label label_MW07;
        /// <summary>
        /// Messgröße 8
        /// </summary>
        private Label label_MW08;
        /// <summary>
        /// Messgröße 9
        /// </summary>
        private Label label_MW09;
        /// <summary>
        /// Messgröße 10
        /// </summary>
        private Label label_MW10;
        /// <summary>
        /// The message that blinks while no reading is available.
        /// </summary>
        private Label label_Message;
        /// <summary>
        /// Its 2000 ms tick toggles label_Message; it is started while searching and stopped when a
        /// device or reading arrives.
        /// </summary>
        private System.Windows.Forms.Timer timer_message;
        #endregion

    }
}
