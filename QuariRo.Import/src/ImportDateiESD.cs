/*
 * Runs a dialog that imports a CSV or Excel file of ESD rows into a DataSet, and can also produce
 * an empty Excel template with the nine expected columns. The import button first looks for the
 * Excel.Application key in the registry. It then lets the user pick a file, creates an Import for
 * that file and runs its conversion inside a progress dialog while the form is disabled.
 * AnalyzeThreadID takes the converted DataSet for the Import_Datei id, drops the header row if the
 * checkbox is set, renames the first nine columns of the first table and closes the form, leaving
 * the result in the DataSet property. The header checkbox state is loaded from SettingsImportdatei
 * when the form loads and saved back when it closes.
 */
namespace QuariRo.Import
{
    using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
    using CYTETIA.Core;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Dialogs.BaseForms;
    using QuariRo.Transfer;
    using QuariRo.Utilities.Statics;
    using Infralution.Localization;
    using log4net;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public class ImportDateiESD : BaseForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportDateiESD));

        /// <summary>
        /// Holds the import result. It stays null until AnalyzeThreadID accepts a table, and it is
        /// reset to null when the first table has fewer than nine columns.
        /// </summary>
        private DataSet myDataSet;
        private Thread myImportThread;
        /// <summary>
        /// Created per file in button_Importieren_Click; AnalyzeThreadID later reads its Error,
        /// ErrorMessage and DataDS.
        /// </summary>
        private Import myImport;
        /// <summary>
        /// Starts as a fresh instance from Initialize so that LoadSettings on Load has an object to
        /// fill.
        /// </summary>
        private SettingsImportdatei mySettings;

        private IContainer components;
        private Label label_Überschrift;
        private Label label_Spalte_02;
        private Label label_Spalte_01;
        /// <summary>
        /// Its state decides whether AnalyzeThreadID removes the first data row, and it is
        /// persisted in mySettings.
        /// </summary>
        private CheckBox checkBox_Spaltenüberschriften;
        private Button button_Abbrechen;
        private Button button_Importieren;
        private Label label_Spalte_03;
        private Label label_Spalte_04;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label_Spalte_09;
        private Label label_Spalte_06;
        private Label label_Spalte_05;
        private Label label_Spalte_07;
        private Label label_Spalte_08;
        private Button button_Example;

        /// <summary>
        /// Callers read the imported data here after the form has closed; it can be null or hold an
        /// empty DataSet.
        /// </summary>
        public DataSet DataSet { get { return myDataSet; } set { myDataSet = value; } }

        /// <summary>
        /// The culture is set before InitializeComponent because ApplyResources looks up the
        /// localized texts using the current UI culture. The inherited elementHost1 is then
        /// detached from its parent, and any failure there is only logged.
        /// </summary>
        public ImportDateiESD()
        {
            Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureManager.ApplicationUICulture;
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)CultureManager.ApplicationUICulture;

            InitializeComponent();
            Initialize();
            try
            {
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void ImportDatei_Load(object sender, EventArgs e)
        {
            // The designer default of a checked box is overwritten here by the stored setting.
            mySettings = (SettingsImportdatei)LoadSettings(mySettings);

            checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;

            SetLayoutForControls(this);
        }

        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            mySettings.Spaltenüberschriften = checkBox_Spaltenüberschriften.Checked;

            SaveSettings(mySettings);
        }

        /// <summary>
        /// Runs before Load, so mySettings is never null when ImportDatei_Load passes it to
        /// LoadSettings.
        /// </summary>
        private void Initialize()
        {
            mySettings = new SettingsImportdatei();

            myImport = null;
            myDataSet = null;
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Importieren_Click(object sender, EventArgs e)
        {
            try
            {
                // An Excel.Application key under ClassesRoot is taken as the sign that Excel is
                // installed. If the key is missing, the user sees a message and nothing is
                // imported. If reading the registry throws, the error is only logged and the
                // import goes on.
                RegistryKey classesRootKey = Registry.ClassesRoot;
                RegistryKey microsoftExcelAppSubKey = classesRootKey.OpenSubKey("Excel.Application");

                if (microsoftExcelAppSubKey == null)
                {
                    MessageBox.Show(Properties.Resources.MS_OFFICE_IS_NOT_INSTALLED, Properties.Resources.ERROR);
                    return;
                }
            }
            catch (Exception e1)
            {
                log.Error(e1);
            }

            try
            {
                // Dialog für "offene" Datei
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openSaveFileDialog =
                    new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Import();

                // Dialog aufrufen
                if (openSaveFileDialog.OpenFileDialog())
                {
                    // importierte Datei bestimmen
                    FileInfo fi = openSaveFileDialog.FileInfo;

                    // importFormat bestimmen
                    ImportFormat importFormat = ImportFormat.None;

                    // These are plain string comparisons of the extension. Any file whose
                    // extension matches none of the three constants leaves the format at None, so
                    // nothing is imported and no message is shown.
                    if (fi.Extension == Extensions.CSV)
                        importFormat = ImportFormat.CSV;
                    else if (fi.Extension == Extensions.XLS2003 || fi.Extension == Extensions.XLS2007)
                        importFormat = ImportFormat.Excel;

                    // gültiges Importformat -> importieren
                    if (importFormat != ImportFormat.None)
                    {
                        // Passes the base form's finish delegate to the Import, so that completion
                        // can be reported back by thread id.
                        myImport = new Import(fi.FullName, importFormat, myDelegateThreadFinished);
                        ThreadStartImport(fi.FullName, importFormat);
                    }
                }
            }
            catch (Exception e1)
            {
                log.Error(e1);
            }
        }

        /// <summary>
        /// The form stays disabled after a successful conversion. It is re-enabled only when the
        /// work stored an exception.
        /// </summary>
        private void ThreadStartImport(string file, ImportFormat importFormat)
        {
            try
            {
                if (myImport != null)
                {
                    Enabled = false;

                    IProgressDialogService progressDialogService = new ProgressDialogService(this);
                    Exception exception = null;
                    // An exception inside the worker cannot reach the outer catch directly. It is
                    // therefore kept in the captured variable and rethrown here, so it is logged a
                    // second time and shown as an error message.
                    progressDialogService.Execute((ct, progress) =>
                    {
                        try
                        {
                            myImport.ConvertToDataSet(progress);
                        }
                        catch (Exception e1)
                        {
                            log.Error(e1);
                            exception = e1;
                        }
                    },
                    new ProgressDialogOptions
                    {
                        Label = Properties.Resources.IMPORTING_ESDS_FROM_EXCEL,
                        WindowTitle = Properties.Resources.INFORMATION
                    });

                    if (exception != null)
                    {
                        Enabled = true;
                        throw exception;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                ShowErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// Acts only on ThreadID.Import_Datei, but the form is closed and the base method is called
        /// for every id.
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            if (threadID == ThreadID.Import_Datei)
            {
                if (myImport.Error)
                {
                    ShowErrorMessage(myImport.ErrorMessage);
                }
                else
                {
                    // The header row is removed before the column count is checked. A sheet with a
                    // header line and data rows therefore loses exactly one row when the box is
                    // checked.
                    myDataSet = myImport.DataDS;

                    // Header löschen
                    if (myDataSet.Tables.Count > 0)
                    {
                        // Tabellenkopf löschen
                        if (myDataSet.Tables[0].Rows.Count > 0 && checkBox_Spaltenüberschriften.Checked)
                            myDataSet.Tables[0].Rows.RemoveAt(0);

                        // neue Columns vergeben
                        if (myDataSet.Tables[0].Columns.Count >= 9)
                        {
                            // Columns umbennenen
                            myDataSet.Tables[0].TableName = MDTableImport.Import_T005_Datei_ESD;
                            // Only the first nine columns are renamed, so in an 11-column sheet
                            // columns 9 and 10 keep their original names. Positions 0 to 3 get the
                            // T001 circuit column names and positions 4 to 8 get the T005 ESD
                            // names.
                            myDataSet.Tables[0].Columns[
                                0].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
                            myDataSet.Tables[0].Columns[
                                1].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
                            myDataSet.Tables[0].Columns[
                                2].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
                            myDataSet.Tables[0].Columns[
                                3].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
                            myDataSet.Tables[0].Columns[
                                4].ColumnName = MDColumnImport.Import_T005_Datei_ESD_C006_ESD_ID;
                            myDataSet.Tables[0].Columns[
                                5].ColumnName = MDColumnImport.Import_T005_Datei_ESD_C007_ESD_Bez;
                            myDataSet.Tables[0].Columns[
                                6].ColumnName = MDColumnImport.Import_T005_Datei_ESD_C008_ESD_Typ;
                            myDataSet.Tables[0].Columns[
                                7].ColumnName = MDColumnImport.Import_T005_Datei_ESD_C009_ESD_Class;
                            myDataSet.Tables[0].Columns[
                                8].ColumnName = MDColumnImport.Import_T005_Datei_ESD_C010_ESD_Messpunkte;
                        }
                        else
                        {
                            // A table with fewer than nine columns is not handed to the caller.
                            ShowErrorMessage(Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                            myDataSet = null;
                        }
                    }
                    else
                    {
                        // If there is no table, the DataSet is still kept in myDataSet rather than
                        // set to null.
                        ShowErrorMessage(Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                    }
                }
            }

            // Fenster schließen
            Close();

            // Rückkehr zur Basisklasse
            return base.AnalyzeThreadID(threadID);
        }

        /// <summary>
        /// Builds a one-table DataSet with nine captioned columns and no rows, hands it to
        /// ExcelTransfer inside a progress dialog, and then makes Excel visible.
        /// </summary>
        private void button_Example_Click(object sender, EventArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
            }

            IProgressDialogService progressDialogService = new ProgressDialogService(this);
            progressDialogService.Execute((ct, progress) =>
            {
                // The worker thread gets the application culture here so that rm.GetString, which
                // uses the current UI culture, returns the same localized captions as the form's
                // labels.
                Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureManager.ApplicationUICulture;
                Thread.CurrentThread.CurrentUICulture = (CultureInfo)CultureManager.ApplicationUICulture;

                ExcelTransfer excelTransfer = new ExcelTransfer();

                /* DataSet and DataTable erstellen */
                DataSet dataSet = new DataSet();
                // The captions are filled in by the label function below.
                DataTable dataTable = new DataTable(Properties.Resources.ESD_CONTROL_ELEMENT);

                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                    log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
                }

                ResourceManager rm = new ResourceManager(this.GetType());
                // Reads the text of label_Spalte_NN, where the index is padded to two digits, so 1
                // becomes label_Spalte_01.Text. If the text contains a colon, only the trimmed
                // part after the first colon is kept, so "A: B" gives "B". A text without a colon
                // is returned whole, and a missing resource returns null.
                Func<int, string> label = (int i) => 
                {
                    string res = rm.GetString(string.Format("label_Spalte_{0:00}.Text", i));
                    if (res != null && res.Contains(":"))
                    {
                        var colon = res.Substring(res.IndexOf(":") + 1);
                        colon = colon.Trim();
                        return colon;
                    }
                    return res;
                };

                /* Header hinzufügen */
                dataTable.Columns.Add(new DataColumn(label(1)));
                dataTable.Columns.Add(new DataColumn(label(2)));
                dataTable.Columns.Add(new DataColumn(label(3)));
                dataTable.Columns.Add(new DataColumn(label(4)));
                dataTable.Columns.Add(new DataColumn(label(5)));
                dataTable.Columns.Add(new DataColumn(label(6)));
                dataTable.Columns.Add(new DataColumn(label(7)));
                dataTable.Columns.Add(new DataColumn(label(8)));
                dataTable.Columns.Add(new DataColumn(label(9)));

                dataSet.Tables.Add(dataTable);

                // The data set is assigned before the connection is opened and the conversion
                // runs, which passes the progress reporter through.
                excelTransfer.DataDS = dataSet;
                excelTransfer.InitializeExcelConnection();
                excelTransfer.ConvertDataSetToFile(progress);
                excelTransfer.SetVisibility(true);    //Excel sichtbar schalten
            },
            new ProgressDialogOptions
            {
                Label = Properties.Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_ESDS,
                WindowTitle = Properties.Resources.INFORMATION
            });
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that applies the localized resources to every control and wires the
        /// Click, Load and FormClosing handlers. In tableLayoutPanel1 the nine column labels sit in
        /// rows 0, 1, 3, 4, 6, 7, 8, 9 and 10, which leaves rows 2 and 5 empty. The checkbox starts
        /// checked until ImportDatei_Load applies the stored setting.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportDateiESD));
            label_Überschrift = new Label();
            label_Spalte_02 = new Label();
            label_Spalte_01 = new Label();
            checkBox_Spaltenüberschriften = new CheckBox();
            button_Abbrechen = new Button();
            button_Importieren = new Button();
            label_Spalte_03 = new Label();
            label_Spalte_04 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            label_Spalte_06 = new Label();
            label_Spalte_05 = new Label();
            label_Spalte_09 = new Label();
            label_Spalte_07 = new Label();
            label_Spalte_08 = new Label();
            button_Example = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            imageList_Quickinfo.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Quickinfo.ImageStream");
            imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            imageList_Message.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Message.ImageStream");
            imageList_Message.Images.SetKeyName(0, "tick.png");
            imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // label_Überschrift
            // 
            resources.ApplyResources(label_Überschrift, "label_Überschrift");
            label_Überschrift.Name = "label_Überschrift";
            // 
            // label_Spalte_02
            // 
            resources.ApplyResources(label_Spalte_02, "label_Spalte_02");
            label_Spalte_02.BackColor = Color.LightSteelBlue;
            label_Spalte_02.Name = "label_Spalte_02";
            // 
            // label_Spalte_01
            // 
            resources.ApplyResources(label_Spalte_01, "label_Spalte_01");
            label_Spalte_01.BackColor = Color.LightSteelBlue;
            label_Spalte_01.Name = "label_Spalte_01";
            // 
            // checkBox_Spaltenüberschriften
            // 
            resources.ApplyResources(checkBox_Spaltenüberschriften, "checkBox_Spaltenüberschriften");
            checkBox_Spaltenüberschriften.Checked = true;
            checkBox_Spaltenüberschriften.CheckState = CheckState.Checked;
            checkBox_Spaltenüberschriften.Name = "checkBox_Spaltenüberschriften";
            checkBox_Spaltenüberschriften.UseVisualStyleBackColor = true;
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(button_Abbrechen, "button_Abbrechen");
            button_Abbrechen.Name = "button_Abbrechen";
            button_Abbrechen.UseVisualStyleBackColor = true;
            button_Abbrechen.Click += new EventHandler(button_Abbrechen_Click);
            // 
            // button_Importieren
            // 
            resources.ApplyResources(button_Importieren, "button_Importieren");
            button_Importieren.Name = "button_Importieren";
            button_Importieren.UseVisualStyleBackColor = true;
            button_Importieren.Click += new EventHandler(button_Importieren_Click);
            // 
            // label_Spalte_03
            // 
            resources.ApplyResources(label_Spalte_03, "label_Spalte_03");
            label_Spalte_03.BackColor = Color.LightSteelBlue;
            label_Spalte_03.Name = "label_Spalte_03";
            // 
            // label_Spalte_04
            // 
            resources.ApplyResources(label_Spalte_04, "label_Spalte_04");
            label_Spalte_04.BackColor = Color.LightSteelBlue;
            label_Spalte_04.Name = "label_Spalte_04";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(label_Spalte_01, 0, 0);
            tableLayoutPanel1.Controls.Add(label_Spalte_02, 0, 1);
            tableLayoutPanel1.Controls.Add(label_Spalte_04, 0, 4);
            tableLayoutPanel1.Controls.Add(label_Spalte_03, 0, 3);
            tableLayoutPanel1.Controls.Add(label_Spalte_06, 0, 7);
            tableLayoutPanel1.Controls.Add(label_Spalte_05, 0, 6);
            tableLayoutPanel1.Controls.Add(label_Spalte_09, 0, 10);
            tableLayoutPanel1.Controls.Add(label_Spalte_07, 0, 8);
            tableLayoutPanel1.Controls.Add(label_Spalte_08, 0, 9);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_Spalte_06
            // 
            resources.ApplyResources(label_Spalte_06, "label_Spalte_06");
            label_Spalte_06.BackColor = Color.LightSteelBlue;
            label_Spalte_06.Name = "label_Spalte_06";
            // 
            // label_Spalte_05
            // 
            resources.ApplyResources(label_Spalte_05, "label_Spalte_05");
            label_Spalte_05.BackColor = Color.LightSteelBlue;
            label_Spalte_05.Name = "label_Spalte_05";
            // 
            // label_Spalte_09
            // 
            resources.ApplyResources(label_Spalte_09, "label_Spalte_09");
            label_Spalte_09.BackColor = Color.LightSteelBlue;
            label_Spalte_09.Name = "label_Spalte_09";
            // 
            // label_Spalte_07
            // 
            resources.ApplyResources(label_Spalte_07, "label_Spalte_07");
            label_Spalte_07.BackColor = Color.LightSteelBlue;
            label_Spalte_07.Name = "label_Spalte_07";
            // 
            // label_Spalte_08
            // 
            resources.ApplyResources(label_Spalte_08, "label_Spalte_08");
            label_Spalte_08.BackColor = Color.LightSteelBlue;
            label_Spalte_08.Name = "label_Spalte_08";
            // 
            // button_Example
            // 
            resources.ApplyResources(button_Example, "button_Example");
            button_Example.Name = "button_Example";
            button_Example.UseVisualStyleBackColor = true;
            button_Example.Click += new EventHandler(button_Example_Click);
            // 
            // ImportDateiESD
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(button_Example);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(button_Importieren);
            Controls.Add(button_Abbrechen);
            Controls.Add(label_Überschrift);
            Controls.Add(checkBox_Spaltenüberschriften);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ImportDateiESD";
            FormClosing += new FormClosingEventHandler(ImportDatei_FormClosing);
            Load += new EventHandler(ImportDatei_Load);
            Controls.SetChildIndex(checkBox_Spaltenüberschriften, 0);
            Controls.SetChildIndex(label_Überschrift, 0);
            Controls.SetChildIndex(button_Abbrechen, 0);
            Controls.SetChildIndex(button_Importieren, 0);
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            Controls.SetChildIndex(button_Example, 0);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
