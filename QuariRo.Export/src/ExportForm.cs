/*
 * Shows the tables of a DataSet in a grid, lets the user pick which columns of each table to
 * export, and hands a filtered copy of the data to an Export object that runs inside a progress
 * dialog. The DataSet constructor translates table and column names from the resource class or
 * from a mo-file dictionary, then re-adds the tables sorted by name. On Load the saved settings
 * are read and the combo box is filled; at the same time mySpaltenToExportSL gets one bool array
 * per table, keyed by combo index. Table index, combo index and list key agree only because all
 * three are filled in the same table order. Checking list entries updates both those arrays and
 * the grid column visibility. Closing writes the unchecked columns back into the settings by
 * caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using QuariRo.Export.Properties;

using log4net;

namespace QuariRo.Export
{
    /// <summary>
    ///		Klasse für das Exportieren von Daten
    /// </summary>
	public class ExportForm : QuariRo.Dialogs.BaseForms.BaseForm
    {
   
        /// <summary>
        /// The _log
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(ExportForm));


        #region Klassenvariable
        
        /// <summary>
        /// The hosted status bar
        /// </summary>
        protected internal Dialogs.BaseForms.StatusBarWPF hostedComponent1;

        /// <summary>
        ///		Thread für den Export der Daten
        /// </summary>
		private Thread myThreadExportdata;
        
        /// <summary>
        ///		SortedList welche alle anzuzeigenen Spalten der einzelen DataTables enthält
        /// </summary>
		private SortedList mySpaltenToExportSL;

        /// <summary>
        /// ExportSettings
        /// </summary>
        private ExportSettings mySettings;

        /// <summary>
        ///		Die zu exportierenden Daten
        /// </summary>
        private DataSet myDatas;

        /// <summary>
        ///		Die Exportklasse
        /// </summary>
        private QuariRo.Export.Export myExport;

        #endregion Klassenvariable

        #region Properties

        /// <summary>
        /// Gets or sets the datas.
        /// </summary>
        /// <value>
        /// The datas.
        /// </value>
        public DataSet Datas
        {
            get
            {
                return this.myDatas;
            }
            set
            {
                // Binds the grid to the new set and enables the controls that an empty set
                // disabled. The combo box and mySpaltenToExportSL are filled from it on Load.
                this.myDatas = value;
                this.dataGridView.DataSource = this.myDatas;
                this.SetControls(true);
            }
        }

        /// <summary>
        /// Erhalten/Setzen der Exportklasse
        /// </summary>
        public QuariRo.Export.Export Export
        {
            get
            {
                return this.myExport;
            }
            set
            {
                this.myExport = value;
            }
        }

        #endregion Properties
        /// <summary>
        /// Translation für DialogBoxen 
        /// </summary>
        private Dictionary<string, string> dictTranslations = null;
        /// <summary>
        /// Suche nach .mo-Files in Resources-Ordner
        /// </summary>
        public void InitTranslationDictionary()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Each call replaces dictTranslations with a new empty dictionary, so entries from an
            // earlier call are discarded.
            CYTETIA.Core.MoFiles.MoFilesSingleton moFilesSingleton = CYTETIA.Core.MoFiles.MoFilesSingleton.Instance;
            this.dictTranslations = new Dictionary<string, string>();

            // The language is chosen from the calling thread's CurrentCulture, not from
            // CurrentUICulture.
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (moFilesSingleton != null && moFilesSingleton.MoFileList != null && moFilesSingleton.MoFileList.Count > 0)
            {
                CYTETIA.Core.MoFiles.MoFile mofile;

                // Matches on the language prefix plus a hyphen. For a culture of de-AT the prefix
                // is "de-", so a file with Culture "de-DE" matches. Find returns the first match
                // in list order.
                mofile = moFilesSingleton.MoFileList.Find(mfTmp => ((mfTmp.Culture != null) && (mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"))));

                // Falls back to the first English file when no file matches the current language.
                if (mofile == null)
                    mofile = moFilesSingleton.MoFileList.Find(mfTmp => ((mfTmp.Culture != null) && (mfTmp.Culture.StartsWith("en" + "-"))));

                // With neither a matching nor an English file, no translations are loaded.
                if (mofile != null)
                    mofile.Translations.ForEach(trans => {
                    // Keys are stored exactly as they appear in the file. The DataSet constructor
                    // looks them up with upper-cased, underscore-joined column names.
                    this.dictTranslations.Add(trans.Key, trans.Value);
                });
            }
        }

        #region Konstruktoren

        /// <summary>
        ///		Der Standardkonstruktor der Klasse
        /// </summary>
        public ExportForm()
			: base()
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

			InitializeComponent();
            
            // Initialize replaces myDatas with an empty DataSet, so this constructor binds the
            // grid to an empty set. FillComboBoxTabellen then finds no tables and disables the
            // controls until Datas is set.
            this.Initialize();
            this.dataGridView.DataSource = this.myDatas;
            
            this.InitializeDelegates();
            // The combo box is filled again on Load, after the Datas setter has had a chance to
            // supply real tables.
            this.FillComboBoxTabellen();
            // Detaches elementHost1, whose Child is hostedComponent1, so the hosted status bar is
            // not shown on this form.
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
		}
        
        /// <summary>
        ///		Der Konstruktor mit dem übergebenen DataSet
        /// </summary>
		public ExportForm(DataSet data)
			: base()
		{
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("CurrentCulture={0}", System.Globalization.CultureInfo.CurrentCulture);
                _log.DebugFormat("CurrentUICulture={0}", System.Globalization.CultureInfo.CurrentUICulture);
            }
            
            InitializeComponent();

            this.Initialize();
            // The caller's DataSet itself is used, not a copy. The renaming and reordering below
            // therefore change the object the caller passed in, and a null argument throws at the
            // first Tables access.
            this.myDatas = data;
            this.dataGridView.DataSource = this.myDatas;
            
            this.InitTranslationDictionary();

            // Resource strings are looked up by name through reflection. BindingFlags.Static |
            // NonPublic finds only static non-public properties, such as internal ones.
            Type myResourceProperties = typeof(Properties.Resources);

            string memberName = null;
            System.Reflection.PropertyInfo item = null;
            List<DataTable> lstAllDataTables = new List<DataTable>();
            // Walks backwards so RemoveAt does not shift the indexes still to be visited. Tables
            // are renamed while detached, and any name clash surfaces when they are re-added after
            // sorting.
            for (int i = this.myDatas.Tables.Count - 1; i >=0 ; i--)
            {
                lstAllDataTables.Add(this.myDatas.Tables[i]);
                this.myDatas.Tables.RemoveAt(i);
            }
            foreach (var tbl in lstAllDataTables)
            {
                // Builds the resource key from the table name: spaces and hyphens become
                // underscores, dots are dropped, and the result is upper-cased. For example,
                // "Sensor-Data v1.2" becomes "SENSOR_DATA_V12".
                memberName = tbl.TableName.Replace(" ", "_").Replace("-","_").Replace(".","").ToUpper();
                item = myResourceProperties.GetProperty(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                // GetValue is called with a null target because the property is static.
                // translatedName stays null when no property with that name exists.
                string translatedName = item != null ? item.GetValue(null, null).ToString() : null;
                // Does there exist a translation for that item?
                if (!string.IsNullOrWhiteSpace(translatedName))
                {
                    try
                    {
                        tbl.TableName = translatedName;
                    }
                    catch (DuplicateNameException dupName)
                    {
                        _log.Error(dupName.Message + " " + memberName + " " + translatedName);
                        // On a name clash the translated name gets the current DateTime.Now.Ticks
                        // appended, so the table is still renamed.
                        tbl.TableName = translatedName + DateTime.Now.Ticks;
                    }
                }

                foreach (DataColumn col in tbl.Columns)
                {
                    // Column keys use the same normalisation as table keys, so "max temp" becomes
                    // "MAX_TEMP".
                    memberName = col.ColumnName.Replace(" ", "_").Replace("-", "_").Replace(".","").ToUpper();
                    item = myResourceProperties.GetProperty(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                    translatedName = item != null ? item.GetValue(null, null).ToString() : null;
                    // if not found in Resources, then search in translation file
                    if (string.IsNullOrEmpty(translatedName) && this.dictTranslations != null && this.dictTranslations.Count > 0 
                        && this.dictTranslations.ContainsKey(memberName))
                    {
                        translatedName = this.dictTranslations[memberName];
                    }
                    else if (string.IsNullOrEmpty(translatedName) && this.dictTranslations != null && this.dictTranslations.Count > 0 && !string.IsNullOrEmpty(memberName) && memberName.EndsWith("_LIMIT"))
                    {
                        string memberNameWithoutLimit = memberName.Replace("_LIMIT", "");
                        if (this.dictTranslations.ContainsKey(memberNameWithoutLimit))
                            translatedName = this.dictTranslations[memberNameWithoutLimit] + " " + Properties.Resources.LIMIT;
                    }
                    if (!string.IsNullOrWhiteSpace(translatedName))
                    {
                        try
                        {
                            // If the translated name already exists in the table, the exception is
                            // swallowed and the column keeps its original name.
                            col.ColumnName = translatedName;
                        } catch (DuplicateNameException)
                        {
                        
                        }
                    }
                }
            }
            // CompareTo compares by the current culture. After this sort, the order of
            // myDatas.Tables, of the combo box entries and of the mySpaltenToExportSL keys is
            // alphabetical by translated name.
            lstAllDataTables.Sort((x, y) => x.TableName.CompareTo(y.TableName));
            foreach (var tbl in lstAllDataTables)
            {
                try
                {
                    // A table whose name clashes with one already re-added is logged and left out
                    // of myDatas.
                    this.myDatas.Tables.Add(tbl);
                } catch (DuplicateNameException dupName)
                {
                    _log.Error(dupName);
                }
            }

            // Only the completion callback is wired here; the combo box and the column arrays are
            // filled later, in ExportForm_Load.
            this.InitializeDelegates();
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
		}
        #endregion Konstruktoren
        
		/// <summary>
		/// Funktion welche in den Konstruktoren aufgerufen wird, um sämtliche Klassenvariable zum Beginn 
		/// auf ihre Startwerte zu setzen
		/// </summary>
		private void Initialize()
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Resets all working state: a fresh Export, an empty column map, default settings and
            // an empty DataSet. The default settings are replaced by LoadSettings in
            // ExportForm_Load.
            this.myExport = new QuariRo.Export.Export();

			this.mySpaltenToExportSL = new SortedList();

            this.mySettings = new ExportSettings();
            
            this.myDatas = new DataSet();
		}
		
        #region Events Form
        
        /// <summary>
        ///		Funktionaufruf vor dem Laden des Formulares ExportForm
        /// </summary>
		private void ExportForm_Load(object sender, EventArgs e)
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

			// LoadSettings is inherited and returns an object that is cast back. It must run
			// before FillComboBoxTabellen, which reads SpaltenSettings to decide which columns
			// start unchecked.
			this.mySettings = (ExportSettings)this.LoadSettings(this.mySettings);
            this.FillComboBoxTabellen();
            // Calls the handler directly so the label, grid and column list are built for the
            // selected table. With no tables, tempIndex is 0 and ShowDataInDGV(-1) shows the
            // no-table message.
            this.comboBox_Tabellen_SelectedIndexChanged(new object(), EventArgs.Empty);
            
            this.SetLayoutForControls(this);

            // Cancel stays disabled until an export is started by one of the export buttons.
            this.button_Abbruch.Enabled = false;
		}
        
        /// <summary>
        ///		Funktionaufruf beim Schließen des Formulares ExportForm
        /// </summary>
        private void ExportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Hidden columns must be written into mySettings before SaveSettings persists them.
            this.SaveNotVisibleColumns();
            this.SaveSettings(this.mySettings);
        }

        #endregion Events Form

        /// <summary>
        ///		Funktion speichert die nicht anzuzeigenden Spalten aller Tabellen ab
        /// </summary>
        private void SaveNotVisibleColumns()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            foreach (DictionaryEntry entry in this.mySpaltenToExportSL)
            {
                // entry.Key is a combo-box index used as a table index. This works because
                // FillComboBoxTabellen adds combo items in the same order as myDatas.Tables.
                string tablename = this.myDatas.Tables[(int)entry.Key].TableName;
                ExportSettingsSpalten expSpalten = null;
                // Finds the settings entry for this table by name, or creates and registers one
                // below.
                foreach (ExportSettingsSpalten tempTmp in this.mySettings.SpaltenSettings)
                {
                    if (tempTmp.Tablename == tablename)
                    {
                        expSpalten = tempTmp;
                        break;
                    }
                }
                if (expSpalten == null)
                {
                    expSpalten = new ExportSettingsSpalten(tablename);
                    this.mySettings.SpaltenSettings.Add(expSpalten);
                }
                bool[] bTemp = (bool[])entry.Value;
                // The list is rebuilt from scratch, so a column hidden in an earlier session but
                // checked now is no longer stored. For columns A, B, C with {true, false, true},
                // the result is ["B"]. Captions are stored and are matched by caption again in
                // FillComboBoxTabellen.
                expSpalten.NotVisibleSpalten = new ArrayList();
                for (int i = 0; i < bTemp.Length; i++) 
                {
                    if (bTemp[i] == false) 
                    {
                        expSpalten.NotVisibleSpalten.Add(((object)this.myDatas.Tables[expSpalten.Tablename].Columns[i].Caption).ToString());
                    }
                }
            }
        }

        #region WM

        /// <summary>
        /// On SystemMenu Close
        /// </summary>
        /// <param name="m">The m.</param>
        protected override void WndProc(ref Message m)
        {
            // WM_CLOSE Message
            if (m.Msg == 0x0010)
            {
                // Close requests are dropped while button_Beenden is disabled, which is the case
                // during a running export; all other messages pass through.
                if (this.button_Beenden.Enabled)
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion WM
        #region Controlmethoden

		/// <summary>
		///		Funktion um Teile der Benutzeroberfläche zu aktivieren/deaktivieren
		/// </summary>
        /// <param name="modus"></param>
		private void SetControls(bool modus)
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Toggles the grid and column list together with the three export buttons.
            // button_Abbruch and button_Beenden are set separately by the callers.
            this.splitContainer_Main.Enabled = modus;
            this.button_XLSExport.Enabled = modus;
            this.button_XMLExport.Enabled = modus;
            this.button_ASCIIExport.Enabled = modus;
		}

		#endregion Controlmethoden

        #region Delegates

        /// <summary>
        /// Funktion welche lediglich zum Initialisieren der Delegaten dient.
        /// </summary>
        private void InitializeDelegates()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Hands the inherited ThreadFinished method to the Export object as its completion
            // callback; AnalyzeThreadID below is the override that reacts to it.
            this.myExport.DelegateThreadFinished = new QuariRo.Contracts.DelegateThreadFinished(this.ThreadFinished);
        }

        #endregion Delegates

        #region Threads

        /// <summary>
        /// Runs StartExport inside a progress dialog owned by this form and passes it the dialog's
        /// progress reporter. The lambda reads the myExport field when it runs, not when it is
        /// created.
        /// </summary>
        private void InitializeExportThread()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.IProgressDialogService service = new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService(this);
            service.Execute((ct, progress) =>
            {
                if (myExport != null)
                {
                    this.myExport.StartExport(progress);
                }
            }, new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogOptions
            {
                Label = Properties.Resources.EXPORTING_DATA_TO_EXCEL,
                WindowTitle = Properties.Resources.INFORMATION,
            });
        }
        #endregion Threads

        #region ThreadPool

        /// <summary>
        /// Abfangen der beendeten Threads überschreiben
        /// </summary>
        public override bool AnalyzeThreadID(QuariRo.Contracts.Enums.ThreadID threadID)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // The export signals ThreadID.Export when it ends, also after a failure, whose message
            // is shown before the error flag is reset below.
            if (threadID == QuariRo.Contracts.Enums.ThreadID.Export)
            {
                // Undoes the locking done by the export button handlers: the export buttons and
                // Beenden come back, and Cancel is disabled again.
                this.SetControls(true);
                this.button_Abbruch.Enabled = false;
                this.button_Beenden.Enabled = true;
                if (this.myExport.Error)
                {
                    this.ShowErrorMessage(this.myExport.ErrorMessage);
                }
            }
            // Sicherheitshalber
            this.myExport.ThreadStop = false;
            this.myExport.Error = false;
            this.StartTimerProgressBarAusblenden(4000);

            // Returns true for every thread ID.
            return true;
        }
        #endregion ThreadPool

        #region Events Abfrage Liste

        /// <summary>
        ///		Funktion welche das Dataset in einem Grid anzeigt.
        /// </summary>
		private void ShowDataInDGV(int indexTabelle)
		{
            try
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug(null);
                }

                if (myDatas.Tables.Count > 0)
                {
                    // Setting DataMember to the table name makes the grid regenerate its columns
                    // for that table. The loop below then indexes the bool array by grid column
                    // Index, which assumes grid columns line up one-to-one with the DataTable
                    // columns.
                    this.dataGridView.DataMember = this.myDatas.Tables[indexTabelle].TableName;
                    if (_log.IsDebugEnabled)
                    {
                        _log.Debug("TableName:" + this.myDatas.Tables[indexTabelle].TableName);
                    }

                    this.checkedListBox_Spalten.Items.Clear();
                    this.checkedListBox_Spalten.BeginUpdate();
                    Font gridViewFont = new System.Drawing.Font("Microsoft Sans Serif; style=Bold", 11.25F);
                    Graphics g = this.dataGridView.CreateGraphics();
                    foreach (DataGridViewColumn dgvc in this.dataGridView.Columns)
                    {
                        // The array comes from the same map that checkListBox_Spalten_Action
                        // writes to, so the check marks and grid visibility show the current
                        // selection.
                        bool[] bTemp = (bool[])this.mySpaltenToExportSL[indexTabelle];
                        this.checkedListBox_Spalten.Items.Add(dgvc.HeaderText, bTemp[dgvc.Index]);
                        dgvc.Visible = bTemp[dgvc.Index];
                    }
                    this.checkedListBox_Spalten.EndUpdate();
                    if (this.checkedListBox_Spalten.Items.Count > 0)
                    {
                        // Selecting the first entry gives checkedListBox_Spalten_DoubleClick a
                        // valid SelectedIndex to start from.
                        this.checkedListBox_Spalten.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.ShowErrorMessage(Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                }
            }
            catch (Exception exc)
            {
                // Any exception while filling the grid or the list is shown as an error message
                // and not rethrown.
                this.ShowErrorMessage(((object)exc.Message).ToString());
            }
		}
		
		/// <summary>
		///		Gibt alle in dem Dataset vorhandenen Tabellen in einer ComboBox aus
		/// </summary>
		private bool FillComboBoxTabellen()
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Returns true only when the DataSet holds at least one table. With a null or empty
            // DataSet, the controls are disabled instead.
            bool erg = false;
            
            if (this.myDatas != null)
            {
                if (this.myDatas.Tables.Count > 0) 
                { 
                    this.comboBox_Tabellen.Items.Clear();

                    this.comboBox_Tabellen.BeginUpdate();
                    
                    foreach (DataTable tab in this.myDatas.Tables)
                    {
                        ExportSettingsSpalten expSpalten = null;
                        foreach (ExportSettingsSpalten tempTmp in this.mySettings.SpaltenSettings)
                        {
                            if (tempTmp.Tablename == tab.TableName)
                            {
                                expSpalten = tempTmp;
                                break;
                            }
                        }
                        if (expSpalten == null)
                        {
                            expSpalten = new ExportSettingsSpalten(tab.TableName);
                            this.mySettings.SpaltenSettings.Add(expSpalten); 
                        }
                        
                        // Every column starts checked unless its caption appears in the table's
                        // NotVisibleSpalten. For columns A, B, C with "B" stored, the array is
                        // {true, false, true}.
                        bool[] bTemp = new bool[tab.Columns.Count];
                        for (int i = 0; i < bTemp.Length; i++)
                        {
                            bTemp[i] = true;
                            foreach (string strSettings in expSpalten.NotVisibleSpalten)
                            {
                                if (strSettings == tab.Columns[i].Caption)
                                {
                                    bTemp[i] = false;
                                    break;
                                }
                            }
                        }
                        // Items.Add returns the new item's index, which becomes the key of this
                        // table's bool array. Key i therefore belongs to table i.
                        this.mySpaltenToExportSL.Add(this.comboBox_Tabellen.Items.Add(tab.TableName), bTemp);
                    }
                    
                    this.comboBox_Tabellen.EndUpdate();
                    // Setting the index raises SelectedIndexChanged, which fills the grid for the
                    // first table.
                    this.comboBox_Tabellen.SelectedIndex=0;
                    erg = true;
                }
                else
                {
                    this.SetControls(false);
                }
            }
            else
            {
                this.SetControls(false);
            }
            return erg;
        }
        #endregion Events Abfrage Liste

        #region Events Buttons
        
        /// <summary>
        ///		Instanziierung und Initialisierung eines Excelobjektes und Start Messdaten/Profildaten --> Excel
        /// </summary>
        private void button_XLSExport_Click(object sender, EventArgs e)
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            CYTETIA.Core.ExcelTransfer excelTransfer = new CYTETIA.Core.ExcelTransfer();
            
            // Excel must be reachable before the save dialog is offered; otherwise only an error
            // message is shown.
            if (excelTransfer.InitializeExcelConnection())
            {
                int excelVersion = -1;
                try
                {
                    // The version string is parsed with the invariant culture and truncated, so
                    // "16.0" gives 16. A string that cannot be parsed leaves -1.
                    excelVersion = (int)Double.Parse(excelTransfer.ExcelVersionsNumber, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                { }
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog datenXls = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_DatenXLS
                {
                    ExcelVersionsNumberTmp = excelVersion
                };

                _log.Info("Excelversion: " + excelTransfer.ExcelVersionsNumber);

                if (datenXls.SaveFileDialog())
                {
                    this.myExport.Filename = datenXls.Filename;
                    this.myExport.ExportFormat = QuariRo.Contracts.Enums.ExportFormat.Excel;
                    _log.DebugFormat("this.mySettings.ExportAllgemein.ExportAllTables:{0}", this.mySettings.ExportAllgemein.ExportAllTables);
                    // The filtered copy is built at click time, so column changes made after the
                    // click do not reach the running export.
                    this.myExport.DataDS = this.GetExportDataSet(this.mySettings.ExportAllgemein.ExportAllTables);
                    // The file is opened with the configured program only when ShowExportFile is
                    // set; otherwise an empty program name is passed.
                    if (this.mySettings.ExportAllgemein.ShowExportFile)
                    {
                        this.myExport.StartWithProgram = this.mySettings.ExportExcel.Programm;
                    }
                    else
                    {
                        this.myExport.StartWithProgram = String.Empty;
                    }
                    // The form stays locked until AnalyzeThreadID receives ThreadID.Export.
                    this.SetControls(false);
                    this.button_Abbruch.Enabled = true;
                    this.button_Beenden.Enabled = false;

                    this.InitializeExportThread();
                }
            }
            else
            {
                this.ShowErrorMessage(Properties.Resources.EXCEL_IS_NOT_INSTALLED);
            }
        }
        
        /// <summary>
        ///		Instanziierung und Initialisierung eines ASCII-Writers und Start Messdaten/Profildaten --> ASCII
        /// </summary>
        private void button_ASCIIExport_Click(object sender, EventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog datenAscii = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_DatenASCII
            {
                FileExtension = this.mySettings.ExportASCII.FileExtension
            };
            if (datenAscii.SaveFileDialog())
            {
                this.myExport.Filename = datenAscii.Filename;
                this.myExport.ExportFormat = QuariRo.Contracts.Enums.ExportFormat.CSV;
                this.myExport.DataDS = this.GetExportDataSet(this.mySettings.ExportAllgemein.ExportAllTables);
                if (this.mySettings.ExportAllgemein.ShowExportFile)
                {
                    this.myExport.StartWithProgram = this.mySettings.ExportASCII.Programm;
                }
                else
                {
                    this.myExport.StartWithProgram = "";
                }
                // Only the ASCII path sets a field separator. Both the ASCII and XML paths resolve
                // their encoding from the configured encoding name.
                this.myExport.EncodingFormat = QuariRo.Transfer.TransferBase.GetEncodingByEncodingName(this.mySettings.ExportASCII.FileEncoding);
                this.myExport.Trennzeichen = this.mySettings.ExportASCII.Trennzeichen;
               
                this.SetControls(false);
                this.button_Abbruch.Enabled = true;
                this.button_Beenden.Enabled = false;

                this.InitializeExportThread();
            }
        }
        
        /// <summary>
        ///		Instanziierung und Initialisierung eines XMLRead/Write und Start Messdaten/Profildaten --> XML
        /// </summary>
		private void button_XMLExport_Click(object sender, EventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog datenXml = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_DatenXML();
            if (datenXml.SaveFileDialog())
            {
                this.myExport.Filename = datenXml.Filename;
                this.myExport.ExportFormat = QuariRo.Contracts.Enums.ExportFormat.XML;
                this.myExport.DataDS = this.GetExportDataSet(this.mySettings.ExportAllgemein.ExportAllTables);
                if (this.mySettings.ExportAllgemein.ShowExportFile)
                {
                    this.myExport.StartWithProgram = this.mySettings.ExportXML.Programm;
                }
                else
                {
                    this.myExport.StartWithProgram = "";
                }
                this.myExport.EncodingFormat = QuariRo.Transfer.TransferBase.GetEncodingByEncodingName(this.mySettings.ExportXML.FileEncoding);

                this.SetControls(false);
                this.button_Abbruch.Enabled = true;
                this.button_Beenden.Enabled = false;
                
                this.InitializeExportThread();
            }
		}

        /// <summary>
        /// Ermitteln der Tabelle mit nur den angezeigten Spalten, um dann in Daten
        /// zu exportieren.
        /// </summary>
        /// <param name="allTables">Alle Tabellen exportieren</param>
        private DataSet GetExportDataSet(bool allTables)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // The empty DataSet created here is always replaced by one of the two branches.
            DataSet retDs = new DataSet();

            if (allTables)
            {
                retDs = this.GetExportDataSetAllTables();
            }
            else
            {
                retDs = this.GetExportDataSetTable();
            }
            return retDs;
        }

        /// <summary>
        /// Builds a new DataSet with one table per source table, keeping only the checked columns.
        /// Columns are named by Caption and added without a type, so they default to string. Table
        /// i uses the bool array under key i.
        /// </summary>
        private DataSet GetExportDataSetAllTables()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            DataSet retDs = new DataSet(this.myDatas.DataSetName);

            for (int i = 0; i < this.myDatas.Tables.Count; i++)
            {
                DataTable table = this.myDatas.Tables[i];
                DataTable retTble = new DataTable(table.TableName);

                // Spaltenheader aufbauen
                bool[] availableCols = (bool[])this.mySpaltenToExportSL[i];

                for (int j = 0; j < table.Columns.Count; j++)
                {
                    if (availableCols[j])
                    {
                        retTble.Columns.Add(table.Columns[j].Caption);
                    }
                }
                // Daten schreiben
                foreach (DataRow row in table.Rows)
                {
                    DataRow retRow = retTble.NewRow();
                    int index = 0;
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        if (availableCols[j])
                        {
                            // index advances only for kept columns, which packs them to the left.
                            // With {true, false, true}, row [1, 2, 3] becomes [1, 3].
                            retRow[index++] = row[j];
                        }
                    }
                    retTble.Rows.Add(retRow);
                }
                if (retTble.TableName.Contains("/"))
                {
                    // Every slash in the table name becomes an underscore, so "A/B" becomes "A_B".
                    retTble.TableName = retTble.TableName.Replace("/", "_");
                }
                // A copy of the built table is added, not retTble itself.
                retDs.Tables.Add(retTble.Copy());
            }

            return retDs;
        }

        /// <summary>
        /// Ermitteln der Tabelle mit nur den angezeigten Spalten, um dann in Daten
        /// zu exportieren.
        /// </summary>
        private DataSet GetExportDataSetTable()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // The selected combo index serves as the table index and as the column-map key. It has
            // the same meaning as the loop index in GetExportDataSetAllTables.
            int comboBoxIndex = this.comboBox_Tabellen.SelectedIndex;
            DataSet retDs = new DataSet(this.myDatas.DataSetName);
            DataTable table = this.myDatas.Tables[comboBoxIndex];
            DataTable retTble = new DataTable(table.TableName);

            // Spaltenheader aufbauen
            bool[] availableCols = (bool[])this.mySpaltenToExportSL[comboBoxIndex];

            for (int j = 0; j < table.Columns.Count; j++)
            {
                if(availableCols[j])
                {
                    retTble.Columns.Add(table.Columns[j].Caption);
                }
            }
            // Daten schreiben
            foreach (DataRow row in table.Rows)
            {
                DataRow retRow = retTble.NewRow();
                int index = 0;
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    if (availableCols[j])
                    {
                        retRow[index++] = row[j];
                    }
                }
                retTble.Rows.Add(retRow);
            }
            if (retTble.TableName.Contains("/"))
            {
                retTble.TableName = retTble.TableName.Replace("/","_"); 
            }
            retDs.Tables.Add(retTble.Copy());

            return retDs;
        }

        /// <summary>
		///		Beenden des Moduls Exporter.
		/// </summary>
		private void button_Abbruch_Click(object sender, EventArgs e)
		{
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Also runs on Esc, because button_Abbruch is the form's CancelButton. Form.Close
            // sends WM_CLOSE, which WndProc drops while button_Beenden is disabled, so during an
            // export this click only sets ThreadStop.
            this.myExport.ThreadStop = true;
            this.Close();
        }

        /// <summary>
        ///		Beenden des Moduls Exporter.
        /// </summary>
        private void button_Beenden_Click(object sender, EventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }
            
            // Closing raises FormClosing, which saves the hidden columns and the settings.
            this.Close();
        }

        /// <summary>
        ///		Öffnen der Exporteinstellungen.
        /// </summary>
        private void button_Einstellungen_Click(object sender, EventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }
            
            // mySettings is replaced by the dialog's ExportSettings whatever the dialog result
            // was.
            ExportSettingsForm exs = new ExportSettingsForm(this.mySettings);
            exs.ShowDialog();
            this.mySettings = exs.ExportSettings;
        }
        #endregion Events Buttons

        /// <summary>
        /// Eventhandling für Änderung der Tabelle in der Combobox
        /// </summary>
        private void comboBox_Tabellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            // Dummy Code wegen Performance
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            
            // Converts to a 1-based position for the label. The second of five tables shows as
            // "TABLE 2/5:", using the text of Resources.TABLE.
            int tempIndex = this.comboBox_Tabellen.SelectedIndex + 1;
            int tempCount = this.comboBox_Tabellen.Items.Count;
            this.label_Tabelle.Text = String.Format("{0} {1}/{2}:", Resources.TABLE, tempIndex.ToString(), tempCount.ToString());

            this.ShowDataInDGV(tempIndex - 1);
            // Dummy Code wegen Performance
            if (this.dataGridView.ColumnHeadersHeight == 4)
            {
                // Auto-sizing is turned on before the grid is refilled. Only when the resulting
                // header height is 4 is sizing switched off and the height fixed at 24.
                this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dataGridView.ColumnHeadersHeight = 24; // Added Bug 4150
            }
        }

		/// <summary>
		///		Eventaufruf bei Doppelklick auf eine Checkbox in der CheckedListBox
		/// </summary>
		private void checkedListBox_Spalten_DoubleClick(object sender, System.EventArgs e)
		{
			if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

			int indexSpalten = this.checkedListBox_Spalten.SelectedIndex;
			
			// Sets the selected entry's check mark from the Visible flag of the grid column at the
			// same index. That flag was last written by checkListBox_Spalten_Action on mouse-up.
			this.checkedListBox_Spalten.SetItemChecked(indexSpalten, this.dataGridView.Columns[indexSpalten].Visible);
        }
		
        /// <summary>
        /// After selection an item
        /// </summary>
        private void checkListBox_Spalten_Action(object sender, System.EventArgs e)
		{
			if (_log.IsDebugEnabled)
            {
                _log.Debug(null);
            }

            int indexTabelle = this.comboBox_Tabellen.SelectedIndex;

			// This is the array instance stored in the map, so writing into it updates the export
			// selection without storing it again.
			bool[] bTemp = (bool[])this.mySpaltenToExportSL[indexTabelle];

			for(int i=0; i < bTemp.Length; i++)
			{
				// Copies every check state, not just the one that changed. Entry i drives both
				// bTemp[i] and grid column i.
				bool bChecked = this.checkedListBox_Spalten.GetItemChecked(i);

                bTemp[i] = bChecked;
                this.dataGridView.Columns[i].Visible = bChecked;
            }
        }




        #region Auto generated code by Visual Studio Forms Designer

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.SplitContainer splitContainer_Main;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Its KeyUp and MouseUp events both go to checkListBox_Spalten_Action, and CheckOnClick
        /// toggles an entry on a single click.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox_Spalten;
        private System.Windows.Forms.Label label_Spalten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button button_XLSExport;
        private System.Windows.Forms.Button button_XMLExport;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.Button button_ASCIIExport;
        /// <summary>
        /// Registered as the form's CancelButton and given DialogResult.Cancel in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button button_Abbruch;
        private System.Windows.Forms.Button button_Einstellungen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ComboBox comboBox_Tabellen;
        private System.Windows.Forms.Label label_Tabelle;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true; base disposal always runs.
			if( disposing )
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert 
        /// werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkedListBox_Spalten = new System.Windows.Forms.CheckedListBox();
            this.label_Spalten = new System.Windows.Forms.Label();
            this.button_Einstellungen = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.button_ASCIIExport = new System.Windows.Forms.Button();
            this.button_XLSExport = new System.Windows.Forms.Button();
            this.button_XMLExport = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Abbruch = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Tabellen = new System.Windows.Forms.ComboBox();
            this.label_Tabelle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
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
            // 
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.hostedComponent1;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.splitContainer_Main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            this.splitContainer_Main.Name = "splitContainer_Main";
            // 
            // splitContainer_Main.Panel1
            // 
            this.splitContainer_Main.Panel1.Controls.Add(this.dataGridView);
            // 
            // splitContainer_Main.Panel2
            // 
            this.splitContainer_Main.Panel2.Controls.Add(this.tableLayoutPanel2);
            // 
            // dataGridView
            // 
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.checkedListBox_Spalten, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_Spalten, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_Einstellungen, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkedListBox_Spalten
            // 
            this.checkedListBox_Spalten.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkedListBox_Spalten.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBox_Spalten, "checkedListBox_Spalten");
            this.checkedListBox_Spalten.FormattingEnabled = true;
            this.checkedListBox_Spalten.Name = "checkedListBox_Spalten";
            this.checkedListBox_Spalten.DoubleClick += new System.EventHandler(this.checkedListBox_Spalten_DoubleClick);
            this.checkedListBox_Spalten.KeyUp += new System.Windows.Forms.KeyEventHandler(this.checkListBox_Spalten_Action);
            this.checkedListBox_Spalten.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkListBox_Spalten_Action);
            // 
            // label_Spalten
            // 
            resources.ApplyResources(this.label_Spalten, "label_Spalten");
            this.label_Spalten.Name = "label_Spalten";
            // 
            // button_Einstellungen
            // 
            resources.ApplyResources(this.button_Einstellungen, "button_Einstellungen");
            this.button_Einstellungen.Name = "button_Einstellungen";
            this.button_Einstellungen.UseVisualStyleBackColor = true;
            this.button_Einstellungen.Click += new System.EventHandler(this.button_Einstellungen_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.button_ASCIIExport, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_XLSExport, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_XMLExport, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Beenden, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Abbruch, 4, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // button_ASCIIExport
            // 
            resources.ApplyResources(this.button_ASCIIExport, "button_ASCIIExport");
            this.button_ASCIIExport.Name = "button_ASCIIExport";
            this.button_ASCIIExport.UseVisualStyleBackColor = true;
            this.button_ASCIIExport.Click += new System.EventHandler(this.button_ASCIIExport_Click);
            // 
            // button_XLSExport
            // 
            resources.ApplyResources(this.button_XLSExport, "button_XLSExport");
            this.button_XLSExport.Name = "button_XLSExport";
            this.button_XLSExport.UseVisualStyleBackColor = true;
            this.button_XLSExport.Click += new System.EventHandler(this.button_XLSExport_Click);
            // 
            // button_XMLExport
            // 
            resources.ApplyResources(this.button_XMLExport, "button_XMLExport");
            this.button_XMLExport.Name = "button_XMLExport";
            this.button_XMLExport.UseVisualStyleBackColor = true;
            this.button_XMLExport.Click += new System.EventHandler(this.button_XMLExport_Click);
            // 
            // button_Beenden
            // 
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Abbruch
            // 
            this.button_Abbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Abbruch, "button_Abbruch");
            this.button_Abbruch.Name = "button_Abbruch";
            this.button_Abbruch.UseVisualStyleBackColor = true;
            this.button_Abbruch.Click += new System.EventHandler(this.button_Abbruch_Click);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.comboBox_Tabellen, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_Tabelle, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // comboBox_Tabellen
            // 
            this.comboBox_Tabellen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.comboBox_Tabellen, "comboBox_Tabellen");
            this.comboBox_Tabellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tabellen.FormattingEnabled = true;
            this.comboBox_Tabellen.Name = "comboBox_Tabellen";
            this.comboBox_Tabellen.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tabellen_SelectedIndexChanged);
            // 
            // label_Tabelle
            // 
            resources.ApplyResources(this.label_Tabelle, "label_Tabelle");
            this.label_Tabelle.Name = "label_Tabelle";
            // 
            // ExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbruch;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ExportForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportForm_FormClosing);
            this.Load += new System.EventHandler(this.ExportForm_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        #endregion Auto generated code by Visual Studio Forms Designer

    }
}
