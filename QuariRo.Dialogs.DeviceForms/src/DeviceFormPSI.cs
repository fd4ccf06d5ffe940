/*
 * Dialog that collects PSI measurement data for one of four test-instrument types (Secutest PSI,
 * Profitest PSI, Profitest 204, Metriso 5000DPI) and keeps a history of received transfer files.
 * The constructors fix the device ID and call Initialize, which fills the serial-port list,
 * creates empty data lists and builds the history list. The Load handler then shows an error and
 * closes for any other device ID, loads stored settings and sets up the grid for the device. When
 * LoadLastFile is set, Load also starts processing the newest history entry. A FileSystemWatcher
 * rebuilds the history on the UI thread when a matching file is written, and settings are saved
 * again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Database;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Device.Metriso;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Limits;
using QuariRo.Transfer;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using log4net;
using System.Reflection;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormPSI : BaseForm
    {
        /// <summary>
        /// Read by WndProc: while false, a window-close message clears mySpeichern, so a close that
        /// does not come through accepting is not taken as a request to save.
        /// </summary>
        private bool myCloseByAccept;
        internal IProgressDialogService _progressDialog;
        #region public

        //Settings
        private Settings_DevicePSI mySettings;
        /// <summary>
        /// Cleared in WndProc when the window receives a close message while myCloseByAccept is
        /// false; a caller can read it after the dialog ends.
        /// </summary>
        public bool Speichern {
            get {return mySpeichern;}
            set {mySpeichern = value;}
        }
        /// <summary>
        /// Starts false because Initialize sets it during construction.
        /// </summary>
        public bool DatenÜberschreiben {
            get {return myDatenÜberschreiben;}
            set {myDatenÜberschreiben = value;}
        }
        public DataLogicEngine DLEngine {
            get {return myDLEngine;}
            set {myDLEngine = value;}
        }
        public Objekt SelectedObjekt {
            get {return mySelectedObjekt;}
            set {mySelectedObjekt = value;}
        }
        /// <summary>
        /// Assigned by the IDevice constructor after Initialize has run; the DeviceID constructor
        /// leaves it unset unless a caller assigns it.
        /// </summary>
        public IDevice IDevice {
            get {return myIDevice;}
            set {myIDevice = value;}
        }
        /// <summary>
        /// Both ident fields are set to null in Initialize.
        /// </summary>
        public IIdent IdentPrüfgerät {
            get {return myIdentPrüfgerät;}
            set {myIdentPrüfgerät = value;}
        }
        public IIdent IdentPSIModul {
            get {return myIdentPSIModul;}
            set {myIdentPSIModul = value;}
        }
        /// <summary>
        /// Each of the four data lists is created empty in Initialize; a setter replaces the list
        /// reference held by the form.
        /// </summary>
        public List<DatenSecutestPSI> DatenSecutestPSI {
            get {return myDatenSecutestPSI;}
            set { myDatenSecutestPSI = value;}
        }
        public List<DatenProfitestPSI> DatenProfitestPSI {
            get {return myDatenProfitestPSI;}
            set { myDatenProfitestPSI = value;}
        }
        public List<DatenProfitest204> DatenProfitest204 {
            get {return myDatenProfitest204;}
            set { myDatenProfitest204 = value; }
        }
        public List<DatenMetriso5000DPI> DatenMetriso5000DPI {
            get {return myDatenMetriso5000DPI;}
            set { myDatenMetriso5000DPI = value; }
        }
        /// <summary>
        /// Chooses the grid layout built in Load and the device-specific transfer folders that are
        /// watched and listed; Load accepts only Secutest_PSI, Profitest_PSI, Profitest_204 and
        /// Metriso_5000DPI.
        /// </summary>
        public DeviceID OptimizedDevice {
            get {return myOptimizedDevice;}
            set {myOptimizedDevice = value;}
        }
        /// <summary>
        /// Initialize sets this false during construction, so it only takes effect when set after
        /// the constructor and before the form loads; Load then checks the history option and calls
        /// button_Start_Click.
        /// </summary>
        public bool LoadLastFile {
            get {return myLoadLastFile;}
            set {myLoadLastFile = value;}
        }
        #endregion

        private bool mySpeichern;
        private bool myDatenÜberschreiben;

        /// <summary>
        /// Set to true in Initialize.
        /// </summary>
        private bool                                  myIsUpdating;

        /// <summary>
        /// Colours for the selected row and for bad and good results, each result kept as a _BC and
        /// _FC pair.
        /// </summary>
        private Color                                 myColorSelectedRow = Color.SteelBlue;
        private Color                                 myColorResultBad_BC = Color.DarkRed;
        private Color                                 myColorResultBad_FC = Color.GhostWhite;
        private Color                                 myColorResultGood_BC = Color.Green;
        private Color                                 myColorResultGood_FC = Color.GhostWhite;

        private Thread                                myThreadReceiveData;
        private Thread                                myThreadParseData;

        private string                                myDatei;
        private int                                   mySelectedRow;
        private FileSystemWatcher                     myFileSystemWatcher;
        private DataLogicEngine                       myDLEngine;
        /// <summary>
        /// Starts at -1, outside any list index.
        /// </summary>
        private int                                   mySelectedHistoryIndex = -1;
        private Objekt                                mySelectedObjekt;
        private IDevice                               myIDevice;
        private IIdent                                myIdentPrüfgerät;
        private IIdent                                myIdentPSIModul;
        private List<DatenSecutestPSI>                myDatenSecutestPSI;
        private List<DatenProfitestPSI>               myDatenProfitestPSI;
        private List<DatenProfitest204>               myDatenProfitest204;
        private List<DatenMetriso5000DPI>             myDatenMetriso5000DPI;
        private DeviceID myOptimizedDevice;
        private bool myLoadLastFile;

        #region DragDrop
        private Rectangle myDragDropRectangle;
        private int       myDragDropSourceIndex;
        private int       myDragDropTargetIndex;
        /// <summary>
        /// Starts at -1, outside any row index.
        /// </summary>
        private int       myDragDropCurrentIndex = -1;
        private int       myDragDropType;
        private DataGridViewColumn myDragDropColumn;
        private Object[]  myDragDropColumnCellValue;
        #endregion

        #region Controls
        private IContainer components;
        private Button btnClose;
        private SplitContainer splitContainer_PSI_Messungen;
        private TableLayoutPanel tableLayoutPanel_Daten;
        private DataGridView dataGridView_Daten;
        private TableLayoutPanel tableLayoutPanel_Daten_Überschrift;
        private Label label_Daten;
        private LinkLabel linkLabel_Tabellenspalten_Anpassen;
        private TableLayoutPanel tableLayoutPanel_Daten_Navi;
        private Button button_Messungen_löschen;
        private Button button_Messungen_Gerätedaten;
        private Button button_Messungen_Kundendaten;
        private CheckBox checkBox_Messungen_Alles_wählen;
        private TableLayoutPanel tableLayoutPanel_Ergebnisse;
        private Label label_Ergebnisse;
        private DataGridView dataGridView_Ergebnisse;
        private TableLayoutPanel tableLayoutPanel_Verwaltung;
        private Label label_Verwaltung;
        private TableLayoutPanel tableLayoutPanel_Verwaltung_Modul;
        private Panel panel_Daten;
        private Button button_Durchsuchen;
        private Label label_Datei;
        private Button button_Start;
        private Label label_Datei_NOT;
        private RadioButton radioButton_Daten_PSI;
        private RadioButton radioButton_Daten_Datei;
        private Label label_COM_PORT;
        private CheckBox checkBox_Daten_Speichern;
        private ComboBox comboBox_comport;
        private SplitContainer splitContainer_PSI;
        private Button button1;
        private TableLayoutPanel tableLayoutPanel_main;
        private TableLayoutPanel tableLayoutPanel_Ergebnisse_Überschrift;
        private Label label_Ergebnisse_Change;
        private TableLayoutPanel tableLayoutPanel_Verwaltung_Überschrift;
        private Label label_Verwaltung_Change;
        private TableLayoutPanel tableLayoutPanel_Navigation;
        private ListBox listBox_Daten_History;
        private RadioButton radioButton_Daten_History;
        private ContextMenuStrip contextMenuStrip_Daten_History;
        private ToolStripMenuItem ToolStripMenuItem_Löschen;
        private ToolStripMenuItem ToolStripMenuItem_AlleLöschen;
        private ToolStripMenuItem ToolStripMenuItem_MitEditorÖffnen;
        private ToolStripMenuItem ToolStripMenuItem_SpeichernUnter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ToolStripMenuItem_DatenAnzeigen;
        private Button button_Übernehmen_Beenden;
        private Button button_Abbrechen;
        private Panel panel_Verwaltung;
        private LinkLabel linkLabel_Export;
        private ToolStripMenuItem ToolStripMenuItem_EMail;
        private ToolStripMenuItem ToolStripMenuItem_Dateinamen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem ToolStripMenuItem_Aktualisieren;
        private ToolStripSeparator toolStripSeparator4;
        private LinkLabel linkLabel_Einstellungen;
        private LinkLabel linkLabel_Grenzwerte;
        private ImageList imageList_Buttons;
        protected internal StatusBarWPF hostedComponent1;
        protected internal StatusBarWPF statusBarWPF1;
        protected internal StatusBarWPF statusBarWPF2;
        #endregion

        // Konstruktor
        public DeviceFormPSI(DeviceID deviceID)
        {
            // myOptimizedDevice is set before Initialize because InitializeHistory builds its
            // folder path from it, and Initialize must follow InitializeComponent because it fills
            // comboBox_comport and listBox_Daten_History.
            log.Debug(null);
            this.InitializeComponent();
            myOptimizedDevice = deviceID;
            Initialize();
            // After setup, elementHost1 is removed from its parent's control collection so it is
            // not shown on the form.
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        // Konstruktor
        public DeviceFormPSI(IDevice device)
        {
            log.Debug(null);
            this.InitializeComponent();
            // The device ID is taken from the device before Initialize, as in the other
            // constructor; the Secutest PSI's driver reports DeviceID.Secutest, which this form
            // knows as Secutest_PSI. myIDevice is only assigned after Initialize returns.
            myOptimizedDevice = device.DeviceID == DeviceID.Secutest ? DeviceID.Secutest_PSI : device.DeviceID;
            Initialize();
            myIDevice = device;
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        protected override void WndProc(ref Message m)
        {
            // 0x10 is the Windows WM_CLOSE message; unless the close comes from accepting,
            // mySpeichern is cleared before the message is passed on for normal handling.
            if ((m.Msg == 0x10) && (myCloseByAccept == false))
            {
                mySpeichern = false;
            }
      
            base.WndProc(ref m);
        }
        // Load-Event
        private void DeviceFormPSI_Load(object sender,EventArgs e)
        {
            log.Debug(null);
            
            // For any device outside the four handled below, an error naming the device is shown
            // and Close is requested.
            if ((myOptimizedDevice != DeviceID.Secutest_PSI) && (myOptimizedDevice != DeviceID.Metriso_5000DPI) && (myOptimizedDevice != DeviceID.Profitest_PSI) && (myOptimizedDevice != DeviceID.Profitest_204))
            {
                ShowErrorMessage(Resources.NO_TEST_INSTRUMENT_CONNECTED + Environment.NewLine + myOptimizedDevice.ToString());
                Close();
            }
            _progressDialog = new ProgressDialogService(this);
            InitializeFileSystemWatcher();
            // Initialize created a default Settings_DevicePSI; it is passed to LoadSettings, the
            // result is cast back, and only then does LoadEinstellungen run. FormClosing saves in
            // the reverse pair, SaveEinstellungen before SaveSettings.
            mySettings = (Settings_DevicePSI) LoadSettings(mySettings);
            LoadEinstellungen();

            // Secutest PSI keeps the designer's button text and image and hides the limits link;
            // Profitest PSI shows the link and relabels the device-data button as circuit;
            // Profitest 204 and Metriso 5000DPI share one table layout and label the button as
            // machine.
            if (myOptimizedDevice == DeviceID.Secutest_PSI)
            {
                InitializeDataTableForSecutestPSI();
                linkLabel_Grenzwerte.Visible = false;
            }
            else if (myOptimizedDevice == DeviceID.Profitest_PSI)
            {
                InitializeDataTableForProfitestPSI();
                dataGridView_Daten.ColumnHeadersHeight = 30;
                button_Messungen_Gerätedaten.Text = Resources.ELECTRICAL_CIRCUIT;
                button_Messungen_Gerätedaten.ImageIndex = 2;
                linkLabel_Grenzwerte.Visible = true;
            }
            else if ((myOptimizedDevice == DeviceID.Profitest_204) ||
                     (myOptimizedDevice == DeviceID.Metriso_5000DPI))
            {
                InitializeDataTableForProfitest204();
                dataGridView_Daten.ColumnHeadersHeight = 30;
                button_Messungen_Gerätedaten.Text = Resources.MACHINE;
                button_Messungen_Gerätedaten.ImageIndex = 3;
                linkLabel_Grenzwerte.Visible = false;
            }

            // The title uses the selected object's ident number and text, and only if a caller set
            // SelectedObjekt before the form loaded.
            if (mySelectedObjekt != null)
            {
                this.Text = mySelectedObjekt.Identnummer + " - " + mySelectedObjekt.Text;
            }
            SetLayoutForControls(this);
            StartTimerProgressBarAusblenden(60000);
            SetControlsForRadiobuttons();
            ChangeVerwaltungVisibel();
            ChangeErgebnisseVisibel();
            SetCustomizingLayoutForLabels();

            if (myLoadLastFile)
            {
                // SetControlsForRadiobuttons runs again after the history option is checked so the
                // controls match it before button_Start_Click is called with a null sender and
                // null arguments.
                radioButton_Daten_History.Checked = true;
                SetControlsForRadiobuttons();
                button_Start_Click(null, null);
            }
        }

        private void DeviceFormPSI_FormClosing(object sender, FormClosingEventArgs e)
        {
            log.Debug(null);
            // Mirrors Load: the form-level values are saved first, then the settings object is
            // persisted.
            SaveEinstellungen();
            SaveSettings( mySettings);
        }
        // Initialize
        private void Initialize()
        {
            log.Debug(null);
            // Default settings object; Load replaces it with the result of LoadSettings.
            mySettings = new Settings_DevicePSI();

            // One combo entry per serial port name reported by the system; the first is
            // preselected, and with no ports the box stays empty with no selection.
            string[] myArrayComPorts = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string mySingleComPort in myArrayComPorts)
            {
                comboBox_comport.Items.Add(mySingleComPort);
            }
            if (comboBox_comport.Items.Count > 0)
            {
                comboBox_comport.SelectedIndex = 0;
            }

            myIdentPSIModul = null;
            myIdentPrüfgerät = null;
            myDatenSecutestPSI = new List<DatenSecutestPSI>();
            myDatenProfitestPSI = new List<DatenProfitestPSI>();
            myDatenProfitest204 = new List<DatenProfitest204>();
            myDatenMetriso5000DPI = new List<DatenMetriso5000DPI>();
            // Relies on myOptimizedDevice already being set by the constructor, because the
            // history folder path is built from it.
            InitializeHistory();

            myIsUpdating = true;
            myDatenÜberschreiben = false;
            myLoadLastFile = false;
        }
        // InitializeFileSystemWatcher
        private void InitializeFileSystemWatcher()
        {
            log.Debug(null);
            myFileSystemWatcher = new FileSystemWatcher();
            // The watched folder is the device's TransferTesterReceive folder, while
            // InitializeHistory lists TransferTesterReceiveDB, so a write to a matching file in
            // the watched folder rebuilds the history from the other folder.
            myFileSystemWatcher.Path = Application.StartupPath + Statics.RelativeDirectories.Transfer + myOptimizedDevice.ToString() + Statics.RelativeDirectories.TransferTesterReceive;
            myFileSystemWatcher.Filter = "*" + Statics.Extensions.PSI;
            // Only last-write changes raise Changed; no synchronizing object is set, so the
            // handler runs on a thread-pool thread rather than the UI thread.
            myFileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;
            myFileSystemWatcher.Changed += new FileSystemEventHandler(PSIFileChanged);
            myFileSystemWatcher.EnableRaisingEvents = true;
        }
        // PSIFileChanged
        private void PSIFileChanged(object sender, FileSystemEventArgs e)
        {
            log.Debug(null);
            // Invoke re-enters this handler on the UI thread and blocks until it finishes; the
            // return keeps the worker-thread call away from the list box.
            if (InvokeRequired)
            {
                Invoke(new FileSystemEventHandler(PSIFileChanged), new object[] { sender, e }); return;
            }
            InitializeHistory();
        }
        // InitializeHistory
        private void InitializeHistory()
        {
            log.Debug(null);

            // Uses the same marshalling as PSIFileChanged, so it can be called from the
            // constructor, from Initialize or from a watcher thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate {InitializeHistory();}));
                return;
            }
            string myDatenbank = Application.StartupPath + Statics.RelativeDirectories.Transfer + myOptimizedDevice.ToString() + Statics.RelativeDirectories.TransferTesterReceiveDB; ;
            // The folder is created when missing so that Directory.GetFiles has a directory to
            // read instead of throwing.
            if (!Directory.Exists(myDatenbank))
            {
                Directory.CreateDirectory(myDatenbank);
            }
            string[] myFiles = Directory.GetFiles(myDatenbank, "*" + Statics.Extensions.PSI);

            // The list is rebuilt from scratch on each call, and its entries are last-write
            // timestamps only, not file names.
            listBox_Daten_History.Items.Clear();
            if (myFiles.Length > 0)
            {
                foreach (String myFile in myFiles)
                {
                    DateTime myTime = System.IO.File.GetLastWriteTime(myFile);
                    // Month and day are zero-padded (month 3 becomes "03") so the text sort orders
                    // the dates; the time part comes from ToLongTimeString and follows the current
                    // culture.
                    listBox_Daten_History.Items.Add(myTime.Year + "-" + myTime.Month.ToString("00")+"-"+ myTime.Day.ToString("00") + " " + myTime.ToLongTimeString());
                }
                listBox_Daten_History.Sorted = true;
                // Selects the final entry in sorted order; when no files exist the list stays
                // empty and nothing is selected.
                listBox_Daten_History.SelectedIndex = listBox_Daten_History.Items.Count - 1;    
            }
        }
    }
}
