/*
 * A Windows Forms dialog that runs a Seculife SR tester in remote mode, showing measured values, a
 * measurement grid, a limits tab and combo boxes that configure each test. Both constructors call
 * InitializeComponent and then Initialize, which binds the grid to a one-table DataSet and sets up
 * one ReceiveThreads worker for the MES_GET_VALUES command. Load then adds the limits control,
 * fills the combo boxes from the data engine's selection lists, calls MessungStartRemote(true) and
 * loads the stored settings and limits. The two public thread starters run methods of that shared
 * worker on background threads, each switched on by its own flag. FormClosing clears both flags,
 * saves settings, resets the limits and sends MES_SET_REMOTE with "0", reporting an error if the
 * device answers anything other than "0".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Utilities;
using QuariRo.Limits;
using QuariRo.Contracts.DataObjects;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
    {
        #region Variables

        /// <summary>
        /// Created in Initialize; at closing its DeviceLimitsAL[0] is passed to ResetLimits, so
        /// that list must hold at least one entry by then or the index throws.
        /// </summary>
        private QuariRo.Limits.LimitAssistent myLimitAssistent;
        /// <summary>
        /// Set to null in Initialize and not assigned anywhere else in this class.
        /// </summary>
        private List<QuariRo.Limits.Grenzwert> myAktuellerGrenzwert;

        /// <summary>
        /// One worker object serves both background threads; its ThreadGetValuesActive and
        /// ThreadDisplayContentActive flags are what switch each thread on and off, and it shares
        /// DelegateDoSomething and IDevice with this form.
        /// </summary>
        private ReceiveThreads myReceiveThread;
        /// <summary>
        /// Holds the thread running StartSeculifeSRThread; a new Thread is created on each call to
        /// InitializeGetDataThread.
        /// </summary>
        private Thread myThreadGetData;
        /// <summary>
        /// Holds the thread running StartDisplayContentAbrufenThread; a new Thread is created on
        /// each call to InitializeGetDisplayContentThread.
        /// </summary>
        private Thread myThreadGetDisplayContent;

        /// <summary>
        /// Reset to 0 in Initialize.
        /// </summary>
        private int mySelectedRow;
        private int mySkalierungsFaktor;                // Skalierung  128 * Skal = Grösse des Zoom-Bitmaps beim Remotebetrieb
        private int myPixelWidthBase;                   // Display Breite
        private int myPixelHeightBase;                  // Display Höhe
        private Bitmap myAktuellesBMP;
        private byte[] myBildArray;

        /// <summary>
        /// Starts as a default instance from Initialize, is replaced in Load by the object
        /// LoadSettings returns, and is written back by SaveSettings when the form closes.
        /// </summary>
        private Settings_Seculife_SR mySettings;

        /// <summary>
        /// Created empty in Initialize; the property below exposes this same list, so callers add
        /// to it directly and its setter replaces the reference.
        /// </summary>
        private ArrayList myMessungenAL;

        #endregion Variables

        #region Controls

        private IContainer components;
        private Button btnClose;
        private SplitContainer splitContainer_Remote;
        private TableLayoutPanel tableLayoutPanel_Messung;
        private CheckBox checkBox_Screen_deaktivieren;
        private PictureBox pictureBox_Screen;
        private TableLayoutPanel tableLayoutPanel_Messwerte;
        private Label label_MW01_Value;
        private Label label_MW01;
        private Label label_MW02_Value;
        private Label label_MW03_Value;
        private Label label_MW04_Value;
        private Label label_MW02;
        private Label label_MW05_Value;
        private Label label_MW03;
        private Label label_MW04;
        private Label label_MW05;
        private Button button_Speichern;
        private TabControl tabControl_Seculife_SR;
        private TabPage tabPage_Remote;
        private GroupBox groupBox_IAP;
        private ComboBox comboBox_IAP_Polarität;
        private ComboBox comboBox_IAP_NetzSpannung;
        private ComboBox comboBox_IAP_Netzfrequenz;
        private ComboBox comboBox_IAP_Variation;
        private LinkLabel linkLabel_IAP_Hilfe;
        private Label label_IAP_Variation;
        private Label label_IAP_NetzFrequenz;
        private Label label_IAP_NetzSpannung;
        private Button button_IAP_Start;
        private GroupBox groupBox_IP;
        private ComboBox comboBox_IP_Polarität;
        private Label label_IP_Polarität;
        private ComboBox comboBox_IP_NetzSpannung;
        private ComboBox comboBox_IP_Netzfrequenz;
        private ComboBox comboBox_IP_Variation;
        private LinkLabel linkLabel_IP_Hilfe;
        private Label label_IP_Variation;
        private Label label_IP_NetzFrequenz;
        private Label label_IP_NetzSpannung;
        private Button button_IP_Start;
        private GroupBox groupBox_IT;
        private ComboBox comboBox_IT_Polarität;
        private Label label_IT_Polarität;
        private ComboBox comboBox_IT_NetzSpannung;
        private ComboBox comboBox_IT_Netzfrequenz;
        private ComboBox comboBox_IT_Variation;
        private LinkLabel linkLabel_IT_Hilfe;
        private Label label_IT_Variation;
        private Label label_IT_NetzFrequenz;
        private Label label_IT_NetzSpannung;
        private Button button_IT_Start;
        private GroupBox groupBox_RPE;
        private LinkLabel linkLabel_RPE_Hilfe;
        private ComboBox comboBox_RPE_Prüfstrom;
        private ComboBox comboBox_RPE_Prüffrequenz;
        private ComboBox comboBox_RPE_Variation;
        private CheckBox checkBox_RPE_Nullpunkt;
        private Label label_RPE_Variation;
        private Label label_RPE_Prüffrequenz;
        private Label label_RPE_Prüfstrom;
        private Button button_RPE_Start;
        private GroupBox groupBox_RINS;
        private ComboBox comboBox_RINS_Prüfspannung;
        private ComboBox comboBox_RINS_Variation;
        private LinkLabel linkLabel_RINS_Hilfe;
        private Label label_RINS_Variation;
        private Label label_RINS_Prüfspannung;
        private Button button_RINS_Start;
        private GroupBox groupBox_Linevoltage;
        private ComboBox comboBox_Linevoltage_Polarität;
        private Button button_Status;
        private Label label_Linevoltage_Polarität;
        private Button button_EMStop;
        private GroupBox groupBox_Functiontest;
        private ComboBox comboBox_Functiontest_Polarität;
        private Label label_Functiontest_Polarität;
        private LinkLabel linkLabel_Functiontest_Hilfe;
        private Button button_Funktionstest_Start;
        private GroupBox groupBox_Patientenanschlüsse;
        private CheckBox checkBox_PAT_A;
        private CheckBox checkBox_PAT_G;
        private CheckBox checkBox_PAT_F;
        private CheckBox checkBox_PAT_H;
        private Button button_PatSetzen;
        private Button button_PatAbrufen;
        private CheckBox checkBox_PAT_E;
        private CheckBox checkBox_PAT_I;
        private CheckBox checkBox_PAT_D;
        private CheckBox checkBox_PAT_K;
        private CheckBox checkBox_PAT_B;
        private CheckBox checkBox_PAT_C;
        private GroupBox groupBox_IE;
        private ComboBox comboBox_IE_Polarität;
        private Label label_IE_Polarität;
        private ComboBox comboBox_IE_NetzSpannung;
        private ComboBox comboBox_IE_Netzfrequenz;
        private ComboBox comboBox_IE_Variation;
        private LinkLabel linkLabel_IE_Hilfe;
        private Label label_IE_Variation;
        private Label label_IE_NetzFrequenz;
        private Label label_IE_NetzSpannung;
        private Button button_IE_Start;
        private TabPage tabPage_Messungen;
        private Button button_Stopp;
        private LinkLabel linkLabel_Linevoltage_Hilfe;
        private Button button_Linevoltage_Start;
        private Label label_IAP_Polarität;
        private TabPage tabPage_Grenzwerte;
        private TableLayoutPanel tableLayoutPanel_Messungen;
        private DataGridView dataGridView_Messwerte;
        private TableLayoutPanel tableLayoutPanel_Messungen_Navi;
        private Button button_Messungen_löschen;
        private Button button_Messungen_löschen_alle;
        private DataGridViewImageColumn Pic;
        private Button button_Messungen_Export;
        private TableLayoutPanel tableLayoutPanel_remote;
        private TableLayoutPanel tableLayoutPanel_remote_Messungen;

        #endregion Controls

        #region Properties

        public ArrayList MessungenAL
        {
            get
            {
                return this.myMessungenAL;
            }

            set
            {
                this.myMessungenAL = value;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceFormSeculifeSR()
        {
            // InitializeComponent must run first because Initialize binds dataGridView_Messwerte
            // and sets its cell style, and those controls exist only once the designer code has
            // created them.
            this.InitializeComponent();

            this.Initialize();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceFormSeculifeSR(QuariRo.Contracts.TestDevice.IDevice device)
        {
            this.InitializeComponent();

            // Initialize copies myIDevice into the worker while it still holds whatever value it
            // had before this constructor assigned the device; the thread starters copy it again,
            // so they pick up the device set below.
            this.Initialize();

            this.myIDevice = device;
            // Hands the device the thread-finished delegate so the device can call back into this
            // form.
            this.myIDevice.SetDelegates(this.myDelegateThreadFinished);
        }

        #endregion Constructor

        #region Methods (Eventhandler)

        /// <summary>
        /// Order matters here: the limits tab and grid are set up first, the combo boxes are filled
        /// before remote mode starts, and the stored settings are loaded before LoadEinstellungen
        /// and LoadGrenzwerte run.
        /// </summary>
        private void DeviceFormSeculifeSR_Load(object sender, EventArgs e)
        {
            // The limits control receives three delegates of this form; the next line assumes it
            // is the first control on the tab page, since it docks Controls[0].
            this.tabPage_Grenzwerte.Controls.Add(new QuariRo.Limits.UC_Grenzwerte(this.DelegateSetModus, this.DelegateDoSomething, this.DelegateSendText));
            this.tabPage_Grenzwerte.Controls[0].Dock = DockStyle.Fill;

            // The cast works because Initialize set the grid's DataSource to a DataSet.
            this.LocalizeDataSet((DataSet)this.dataGridView_Messwerte.DataSource);

            // Hides whatever column is last in the grid at this point, as Initialize also does
            // after binding.
            this.dataGridView_Messwerte.Columns[this.dataGridView_Messwerte.Columns.Count - 1].Visible = false;
            this.InitializeMesswertAnzeige();

            // FillComboboxen does nothing while myDLEngine is null, so InitializeControl has to be
            // called with an engine before the form loads or every combo box stays empty.
            this.FillComboboxen();
            this.MessungStartRemote(true);

            this.button_Speichern.Enabled = false;

            // LoadSettings is given the default instance from Initialize and its result is cast
            // back, so a failed cast throws here instead of at a later use.
            this.mySettings = (Settings_Seculife_SR)this.LoadSettings(this.mySettings);

            // Runs after mySettings has been replaced by the loaded instance.
            this.LoadEinstellungen();
            this.LoadGrenzwerte();

            this.StartTimerProgressBarAusblenden(5000);
            this.checkBox_RPE_Nullpunkt.Enabled = false;

            // The window title shows identity number and text only when an object is selected;
            // otherwise the designer title stays.
            if (this.mySelectedObjekt != null)
            {
                this.Text = this.mySelectedObjekt.Identnummer + " - " + this.mySelectedObjekt.Text;
            }

            // Grenzwertassistent nicht angezeigt werden
            this.button_Grenzwert_Assistent.Visible = false;
            // Both buttons are hidden after every other setup step, so they stay invisible
            // whatever the loaded settings contain.
            this.button_Status.Visible = false;
        }

        private void DeviceFormSeculifeSR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the flags are cleared; the threads are not joined, and since they are
            // background threads they do not keep the process running.
            this.myReceiveThread.ThreadDisplayContentActive = false;
            this.myReceiveThread.ThreadGetValuesActive = false;

            this.SaveEinstellungen();
            // Resets the limits by passing the first entry of the limits assistant's device list.
            this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.ResetLimits, this.myLimitAssistent.DeviceLimitsAL[0]);
            this.SaveSettings(this.mySettings);
            // The command constant with "0" appended is sent; SendData's string reply must be
            // exactly "0" to count as success.
            string result = this.SendData(QuariRo.Utilities.Statics.MDCommandSeculifeSR.MES_SET_REMOTE + "0");
            if (result != "0")
            {
                // A failed reply does not cancel closing; the error is shown with the returned
                // value and the form still closes.
                this.ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_REMOTE_MODE_COULD_NOT_BE_LEFT + Environment.NewLine + QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);
            }
        }

        #endregion Methods (Eventhandler)

        #region Methods (private)

        /// <summary>
        /// Initialisierung der Variablen dieser Klasse
        /// </summary>
        private void Initialize()
        {
            // With factor 2 and a 128 by 128 display, the zoom bitmap described at the field is
            // 128 * 2 = 256 pixels on each side.
            this.mySkalierungsFaktor = 2;
            this.myPixelHeightBase = 128;
            this.myPixelWidthBase = 128;

            this.mySettings = new Settings_Seculife_SR();

            this.myLimitAssistent = new QuariRo.Limits.LimitAssistent();
            this.myAktuellerGrenzwert = null;

            // Dataset für evtl. Messungen erzeugen
            DataSet myMesswerteDataSet = new DataSet(QuariRo.Dialogs.DeviceForms.Properties.Resources.MEASURED_VALUES);
            // Builds the measurement table for TT24_MessungenSeculifeSR using No_Device_ID.
            DataTable table = QuariRo.Datalogic.DataLogicEngineBase.CreateNewTable(QuariRo.Utilities.Statics.MDTable.TT24_MessungenSeculifeSR, QuariRo.Contracts.Enums.DeviceID.No_Device_ID);
            // The extra Boolean column is named by the localized PASSED resource string, so its
            // name depends on the current language.
            DataColumn myColumn = new DataColumn(QuariRo.Dialogs.DeviceForms.Properties.Resources.PASSED, Type.GetType("System.Boolean"));
            table.Columns.Add(myColumn);
            // The grid binds to the copy added to the DataSet, so later changes to table itself do
            // not reach the grid.
            myMesswerteDataSet.Tables.Add(table.Copy());
            this.dataGridView_Messwerte.DataSource = myMesswerteDataSet;
            // Setting DataMember to the table's name makes the grid show that table instead of the
            // DataSet's list of tables.
            this.dataGridView_Messwerte.DataMember = myMesswerteDataSet.Tables[0].TableName;

            // Hides the column that is last in the grid straight after binding.
            this.dataGridView_Messwerte.Columns[this.dataGridView_Messwerte.Columns.Count - 1].Visible = false;

            //Liste zum Speichern der Messwerte in selektierter Reihenfolge
            this.myMessungenAL = new ArrayList();

            this.dataGridView_Messwerte.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.mySelectedRow = 0;

            // The worker is configured here, once per form; DelegateDoSomething lets it report
            // back, and Commando fixes it to MES_GET_VALUES.
            this.myReceiveThread = new ReceiveThreads();
            this.myReceiveThread.DelegateDoSomething = this.DelegateDoSomething;
            // In the constructor that takes a device this runs before myIDevice is assigned, which
            // is why both thread starters assign IDevice again.
            this.myReceiveThread.IDevice = this.myIDevice;
            this.myReceiveThread.Commando = QuariRo.Utilities.Statics.MDCommandSeculifeSR.MES_GET_VALUES;
        }

        /// <summary>
        /// Resets all five value rows to a numbered caption, a "- - -" placeholder and the parent's
        /// background colour, and makes every label visible.
        /// </summary>
        private void InitializeMesswertAnzeige()
        {
            this.label_MW01.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.VALUE + " 1";
            this.label_MW02.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.VALUE + " 2";
            this.label_MW03.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.VALUE + " 3";
            this.label_MW04.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.VALUE + " 4";
            this.label_MW05.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.VALUE + " 5";
            this.label_MW01_Value.Text = "- - -";
            this.label_MW02_Value.Text = "- - -";
            this.label_MW03_Value.Text = "- - -";
            this.label_MW04_Value.Text = "- - -";
            this.label_MW05_Value.Text = "- - -";
            // Each value label takes its parent's colour, which clears any colour set on the label
            // before; Parent must be non-null here, which holds once the designer has placed the
            // label.
            this.label_MW01_Value.BackColor = this.label_MW01_Value.Parent.BackColor;
            this.label_MW02_Value.BackColor = this.label_MW02_Value.Parent.BackColor;
            this.label_MW03_Value.BackColor = this.label_MW03_Value.Parent.BackColor;
            this.label_MW04_Value.BackColor = this.label_MW04_Value.Parent.BackColor;
            this.label_MW05_Value.BackColor = this.label_MW05_Value.Parent.BackColor;

            this.label_MW01.Visible = true;
            this.label_MW02.Visible = true;
            this.label_MW03.Visible = true;
            this.label_MW04.Visible = true;
            this.label_MW05.Visible = true;
            this.label_MW01_Value.Visible = true;
            this.label_MW02_Value.Visible = true;
            this.label_MW03_Value.Visible = true;
            this.label_MW04_Value.Visible = true;
            this.label_MW05_Value.Visible = true;
        }

        /// <summary>
        /// Start Thread Datenkommunikation
        /// </summary>
        public void InitializeGetDataThread()
        {
            // The flag is set before the thread starts, so it is already true when the thread
            // begins; FormClosing sets it back to false.
            this.myReceiveThread.ThreadGetValuesActive = true;
            // Copied again so the worker uses the device assigned after Initialize ran.
            this.myReceiveThread.IDevice = this.myIDevice;

            // Runs StartSeculifeSRThread on the shared worker; each call creates and starts a new
            // thread on that same object.
            this.myThreadGetData = new Thread(myReceiveThread.StartSeculifeSRThread);
            // As a background thread it cannot keep the application alive after the form and main
            // thread end.
            this.myThreadGetData.IsBackground = true;
            this.myThreadGetData.Start();

        }

        /// <summary>
        /// Start Thread Displayinhalt des Seculife SR
        /// </summary>
        public void InitializeGetDisplayContentThread()
        {
            // Same pattern as InitializeGetDataThread, but driven by the display content flag.
            this.myReceiveThread.ThreadDisplayContentActive = true;
            this.myReceiveThread.IDevice = this.myIDevice;

            // Runs StartDisplayContentAbrufenThread on the same worker object used by the data
            // thread.
            this.myThreadGetDisplayContent = new Thread(myReceiveThread.StartDisplayContentAbrufenThread);
            this.myThreadGetDisplayContent.IsBackground = true;
            this.myThreadGetDisplayContent.Start();
        }

        #endregion Methods (private)

        #region Methods (public)

        /// <summary>
        /// The base call runs first, so myDLEngine is only checked afterwards; a null engine leaves
        /// the thread-finished delegate unset and later makes FillComboboxen a no-op.
        /// </summary>
        public override void InitializeControl(DataLogicEngine dlEngine)
        {
            base.InitializeControl(dlEngine);

            // Initialisierung des Delegate für den Transfer mit dem Gerät
            if (this.myDLEngine != null)
            {
                this.myDLEngine.DelegateThreadFinished = this.myDelegateThreadFinished;
            }
        }

        /// <summary>
        /// Clears every combo box first, so repeated calls don't duplicate entries, then fills each
        /// one from a Seculife SR selection list of the engine and selects the first entry when the
        /// list is not empty.
        /// </summary>
        private void FillComboboxen()
        {
            if (this.myDLEngine != null)
            {
                this.comboBox_RINS_Prüfspannung.Items.Clear();
                this.comboBox_RINS_Variation.Items.Clear();

                this.comboBox_RPE_Prüffrequenz.Items.Clear();
                this.comboBox_RPE_Prüfstrom.Items.Clear();
                this.comboBox_RPE_Variation.Items.Clear();

                this.comboBox_IE_Netzfrequenz.Items.Clear();
                this.comboBox_IE_NetzSpannung.Items.Clear();
                this.comboBox_IE_Polarität.Items.Clear();
                this.comboBox_IE_Variation.Items.Clear();

                this.comboBox_IT_Netzfrequenz.Items.Clear();
                this.comboBox_IT_NetzSpannung.Items.Clear();
                this.comboBox_IT_Polarität.Items.Clear();
                this.comboBox_IT_Variation.Items.Clear();

                this.comboBox_IP_Netzfrequenz.Items.Clear();
                this.comboBox_IP_NetzSpannung.Items.Clear();
                this.comboBox_IP_Polarität.Items.Clear();
                this.comboBox_IP_Variation.Items.Clear();

                this.comboBox_IAP_Netzfrequenz.Items.Clear();
                this.comboBox_IAP_NetzSpannung.Items.Clear();
                this.comboBox_IAP_Polarität.Items.Clear();
                this.comboBox_IAP_Variation.Items.Clear();

                this.comboBox_Functiontest_Polarität.Items.Clear();
                this.comboBox_Linevoltage_Polarität.Items.Clear();

                //-----------------------------RPE--------------------------------
                IAuswahlliste awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_RPE_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                // Each entry is cast to the concrete AWLEintrag; an entry of another IAWLEintrag
                // implementation would throw InvalidCastException here.
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_RPE_Variation.Items.Add(awlEintrag.TXT);
                }
                // The count check is needed because setting SelectedIndex to 0 on an empty combo
                // box throws ArgumentOutOfRangeException.
                if (this.comboBox_RPE_Variation.Items.Count > 0)
                {
                    this.comboBox_RPE_Variation.SelectedIndex = 0;
                }

                // RPE has three lists of its own: variation, test current and test frequency.
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_RPE_Prüfstrom, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_RPE_Prüfstrom.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_RPE_Prüfstrom.Items.Count > 0)
                {
                    this.comboBox_RPE_Prüfstrom.SelectedIndex = 0;
                }

                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_RPE_Prüffrequenz, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_RPE_Prüffrequenz.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_RPE_Prüffrequenz.Items.Count > 0)
                {
                    this.comboBox_RPE_Prüffrequenz.SelectedIndex = 0;
                }

                //-----------------------------RINS-------------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_RINS_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_RINS_Variation.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_RINS_Variation.Items.Count > 0)
                {
                    this.comboBox_RINS_Variation.SelectedIndex = 0;
                }

                // RINS has two lists of its own: variation and test voltage.
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_RINS_Prüfspannung, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_RINS_Prüfspannung.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_RINS_Prüfspannung.Items.Count > 0)
                {
                    this.comboBox_RINS_Prüfspannung.SelectedIndex = 0;
                }

                //-----------------------------IE------------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_IE_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IE_Variation.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IE_Variation.Items.Count > 0)
                {
                    this.comboBox_IE_Variation.SelectedIndex = 0;
                }

                //-----------------------------IT------------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_IT_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IT_Variation.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IT_Variation.Items.Count > 0)
                {
                    this.comboBox_IT_Variation.SelectedIndex = 0;
                }

                //-----------------------------IP------------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_IP_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IP_Variation.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IP_Variation.Items.Count > 0)
                {
                    this.comboBox_IP_Variation.SelectedIndex = 0;
                }

                //-----------------------------IAP------------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_IAP_Variation, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IAP_Variation.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IAP_Variation.Items.Count > 0)
                {
                    this.comboBox_IAP_Variation.SelectedIndex = 0;
                }

                //----------------------Polarität-------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_Polarität, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                // One polarity list fills six combo boxes in a single pass, so a list of 3 entries
                // gives each of the six the same 3 entries in the same order.
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IE_Polarität.Items.Add(awlEintrag.TXT);
                    this.comboBox_IT_Polarität.Items.Add(awlEintrag.TXT);
                    this.comboBox_IP_Polarität.Items.Add(awlEintrag.TXT);
                    this.comboBox_IAP_Polarität.Items.Add(awlEintrag.TXT);
                    this.comboBox_Functiontest_Polarität.Items.Add(awlEintrag.TXT);
                    this.comboBox_Linevoltage_Polarität.Items.Add(awlEintrag.TXT);
                }
                // Each of the six is checked on its own, though all were filled from the same list
                // and so have the same count.
                if (this.comboBox_IE_Polarität.Items.Count > 0)
                {
                    this.comboBox_IE_Polarität.SelectedIndex = 0;
                }
                if (this.comboBox_IT_Polarität.Items.Count > 0)
                {
                    this.comboBox_IT_Polarität.SelectedIndex = 0;
                }
                if (this.comboBox_IP_Polarität.Items.Count > 0)
                {
                    this.comboBox_IP_Polarität.SelectedIndex = 0;
                }
                if (this.comboBox_IAP_Polarität.Items.Count > 0)
                {
                    this.comboBox_IAP_Polarität.SelectedIndex = 0;
                }
                if (this.comboBox_Functiontest_Polarität.Items.Count > 0)
                {
                    this.comboBox_Functiontest_Polarität.SelectedIndex = 0;
                }
                if (this.comboBox_Linevoltage_Polarität.Items.Count > 0)
                {
                    this.comboBox_Linevoltage_Polarität.SelectedIndex = 0;
                }

                //-----------------------Netzspannung-------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_Netzspannung, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                // The line voltage list goes only to IE, IT, IP and IAP; RPE, RINS, function test
                // and line voltage test get no entry from it.
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IE_NetzSpannung.Items.Add(awlEintrag.TXT);
                    this.comboBox_IT_NetzSpannung.Items.Add(awlEintrag.TXT);
                    this.comboBox_IP_NetzSpannung.Items.Add(awlEintrag.TXT);
                    this.comboBox_IAP_NetzSpannung.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IE_NetzSpannung.Items.Count > 0)
                {
                    this.comboBox_IE_NetzSpannung.SelectedIndex = 0;
                }
                if (this.comboBox_IT_NetzSpannung.Items.Count > 0)
                {
                    this.comboBox_IT_NetzSpannung.SelectedIndex = 0;
                }
                if (this.comboBox_IP_NetzSpannung.Items.Count > 0)
                {
                    this.comboBox_IP_NetzSpannung.SelectedIndex = 0;
                }
                if (this.comboBox_IAP_NetzSpannung.Items.Count > 0)
                {
                    this.comboBox_IAP_NetzSpannung.SelectedIndex = 0;
                }

                //-----------------------Netzfrequenz-------------------------
                awlListe = this.myDLEngine.GetAuswahlliste(QuariRo.Contracts.Enums.AWLListe.AWL_Seculife_SR_Netzfrequenz, QuariRo.Contracts.Enums.DeviceID.Seculife_SR, false);
                // Same four combo boxes as the line voltage list, filled in one pass from a single
                // frequency list.
                foreach (QuariRo.Contracts.DataObjects.IAWLEintrag a in awlListe.AWLEinträgeAL)
                {
                    QuariRo.Dataobjects.AWLEintrag awlEintrag = (QuariRo.Dataobjects.AWLEintrag)a;
                    this.comboBox_IE_Netzfrequenz.Items.Add(awlEintrag.TXT);
                    this.comboBox_IT_Netzfrequenz.Items.Add(awlEintrag.TXT);
                    this.comboBox_IP_Netzfrequenz.Items.Add(awlEintrag.TXT);
                    this.comboBox_IAP_Netzfrequenz.Items.Add(awlEintrag.TXT);
                }
                if (this.comboBox_IE_Netzfrequenz.Items.Count > 0)
                {
                    this.comboBox_IE_Netzfrequenz.SelectedIndex = 0;
                }
                if (this.comboBox_IT_Netzfrequenz.Items.Count > 0)
                {
                    this.comboBox_IT_Netzfrequenz.SelectedIndex = 0;
                }
                if (this.comboBox_IP_Netzfrequenz.Items.Count > 0)
                {
                    this.comboBox_IP_Netzfrequenz.SelectedIndex = 0;
                }
                if (this.comboBox_IAP_Netzfrequenz.Items.Count > 0)
                {
                    this.comboBox_IAP_Netzfrequenz.SelectedIndex = 0;
                }
            }
        }
        #endregion Methods (public)
    }
}
