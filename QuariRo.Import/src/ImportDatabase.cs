/*
 * A dialog that lets the user pick a source application, lists the database file known for it
 * along with any file added by hand, and reads tables from the selected file into a DataSet.
 * Choosing an application in the combo box fills the list box through GetDataBase. The preview and
 * confirm buttons both go through Datenvorschau, which picks a DBFirebird or DBAccess connector,
 * copies the wanted tables and closes the connection. myImportSoftware carries the chosen
 * application between these steps. The confirm button sets Speichern only after a DataSet was
 * read, and the caller reads Speichern and ImportDataSet once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using QuariRo.Utilities.Statics;
using QuariRo.Utilities;
using QuariRo.Database;
using QuariRo.Dialogs.BaseForms;
using VALRABEX.OpenSaveFileDialogs;
using QuariRo.Import.Properties;
using QuariRo.Export;
using System.IO;
using log4net;
using QuariRo.Contracts.Enums;
using System.Collections.Generic;

namespace QuariRo.Import
{
    public partial class ImportDatabase 
        : BaseForm
    {
        /// <summary>
        /// The logger
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ImportDatabase));

        #region member
        // member
        private   bool               mySpeichern;
        private   ImportSoftwareID   myImportSoftware;
        private   IDatabase          myIDB;
        /// <summary>
        /// Holds the tables from the last successful read. Datenvorschau sets it to null before
        /// each attempt, so after a failed read it is null. A preview followed by cancel still
        /// leaves the previewed data here, with Speichern false.
        /// </summary>
        private   DataSet            myImportDataSet;
        #endregion member

        #region Constructor
        /// <summary>
        /// standard constructor
        /// </summary>
        /// <param name="importSoftware">the ImportSoftwareID</param>
        public ImportDatabase(ImportSoftwareID importSoftware)
        {
            InitializeComponent();

            // Initialize resets myImportSoftware to Default, so the argument has to be assigned
            // after this call or it would be lost.
            Initialize();

            myImportSoftware = importSoftware;

            // elementHost1 is taken out of its parent's control collection. Any exception is only
            // logged and construction goes on.
            try
            {
                // removeing hosting object
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }
        #endregion

        #region Initialisierung
        /// <summary>
        /// initializes all necessary data
        /// </summary>
        private void Initialize()
        {
            //Flags
            myImportSoftware = ImportSoftwareID.Default;
            // Speichern starts false, so a caller sees true only when the confirm button stored a
            // DataSet.
            mySpeichern = false;
            myIDB = null;
        }
        #endregion

        #region Initializing form
        /// <summary>
        /// load event
        /// loads all necessary data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatabase_Load(object sender, EventArgs e)
        {
            // FillComboBox assigns SelectedIndex, which raises SelectedIndexChanged and so fills
            // the list box before the layout is applied.
            FillComboBox();

            SetLayoutForControls(this);
        }

        /// <summary>
        /// closing event of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// fills the combobox with all selectable software names
        /// </summary>
        private void FillComboBox()
        {
            // The enum value doubles as the combo box position. For example, an ImportSoftware of
            // value 2 with four items selects item 2, while a value of 4 or more falls back to
            // item 0. A value set through the ImportSoftware property only takes effect if it is
            // set before the form loads.
            int index = (int)myImportSoftware;

            if (index < comboBox_Import_Software.Items.Count)
            {
   
                comboBox_Import_Software.SelectedIndex = index;                
            }
            else
            {
                comboBox_Import_Software.SelectedIndex = 0;
            }            
        }
        #endregion

        #region Databases
        /// <summary>
        /// change the selected software
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Import_Software_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_Import_Software.SelectedIndex;
            string[] tmpList;

            // The limit of 4 matches the four items the designer puts into the combo box.
            if (index < 4)
            {
                listBox_Import_Datenbanken.Items.Clear();

                // Position i in the combo box is taken as ImportSoftwareID value i, so the item
                // order and the enum values have to stay aligned.
                myImportSoftware = (ImportSoftwareID)index;
                tmpList = GetDataBase(myImportSoftware);

                foreach (string s in tmpList)
                {
                    listBox_Import_Datenbanken.Items.Add(s);
                }

                // Selecting the first entry lets preview and confirm work right away without a
                // click in the list.
                if (listBox_Import_Datenbanken.Items.Count > 0)
                {
                    button_Import_Daten_Anzeigen.Enabled = true;
                    button_Import_Beenden.Enabled = true;

                    listBox_Import_Datenbanken.SelectedIndex = 0;
                }
                else
                {
                    // With an empty list there is nothing to read, so both reading buttons are
                    // disabled until AddDatabase adds a file.
                    button_Import_Daten_Anzeigen.Enabled = false;
                    button_Import_Beenden.Enabled = false;

                    string NoDbHasBeenFound = Resources.NO_DATABASE_HAS_BEEN_FOUND;
                    string TextIsMissing = Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION;
                    ShowErrorMessage(NoDbHasBeenFound + System.Environment.NewLine + TextIsMissing);
                }
            }
            else
            {
                string UnknownSoftware = Resources.UNKNOWN_SOFTWARE;
                // SelectedItem is non-null here because a non-negative index was selected, so its
                // text can be shown in the message.
                ShowErrorMessage(UnknownSoftware + Environment.NewLine + comboBox_Import_Software.SelectedItem.ToString());
            }
            // Runs after both branches, whether or not the list was filled.
            StartTimerProgressBarAusblenden(2000);
        }

        /// <summary>
        /// Button "Hinzufügen"
        /// shows a OpenFileDialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Import_Hinzufügen_Click(object sender, EventArgs e)
        {
            AddDatabase(myImportSoftware);          
        }

        /// <summary>
        /// close window and throws away all changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Import_Abbrechen_Click(object sender, EventArgs e)
        {
            mySpeichern = false;
            Close();
        }

        /// <summary>
        /// close window and save changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Import_Beenden_Click(object sender, EventArgs e)
        {
            // The tables of the selected database are read as for the preview; the caller reads
            // Speichern and ImportDataSet afterwards and takes the data over. A missing file is
            // reported as by the preview button.
            string file = listBox_Import_Datenbanken.SelectedIndex >= 0 ? listBox_Import_Datenbanken.SelectedItem.ToString() : null;
            if (file == null || !File.Exists(file))
            {
                button_Import_Daten_Anzeigen_Click(sender, e);
                return;
            }
            Datenvorschau(myImportSoftware, file, false);
            if (myImportDataSet != null)
            {
                mySpeichern = true;
                Close();
            }
        }

        /// <summary>
        /// gets the the database for the selected software  
        /// </summary>
        /// <param name="importSW">the software</param>
        /// <returns></returns>
        private string[] GetDataBase(ImportSoftwareID importSW)
        {
            // Stays empty for any ID outside the four cases, which leads the caller to its "no
            // database" branch.
            string[] result = new string[0];

            switch(importSW)
            {
                case ImportSoftwareID.ELEKTROMANAGER:
                    {
                        result =  GetDataBaseELEKTROmanager();
                        break;
                    }
                case ImportSoftwareID.PC_DOC_ACCESS:
                    {
                        result = GetDataBasePC_DOC_ACCESS();
                        break;
                    }
                case ImportSoftwareID.PROTOKOLLMANAGER:
                    {
                        result = GetDataBasePROTOKOLLmanager();
                        break;
                    }
                case ImportSoftwareID.PS3:
                    {
                        result = GetDataBasePS3();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// gets the database from ELEKTROmanager
        /// </summary>
        /// <returns>the path of the database</returns>
        private string[] GetDataBaseELEKTROmanager()
        {
            // Each of these four getters returns one fixed absolute path. Whether that path exists
            // is checked only when the preview or confirm button is pressed.
            return new string[] { "C:\\ProgramData\\MEBEDO\\ELEKTROmanagerEnterprise\\Data\\DB\\Datenbank_E.FDB" };
        }

        /// <summary>
        /// gets the database from PROTOKOLLmanager
        /// </summary>
        /// <returns>the path of the database</returns>
        private string[] GetDataBasePROTOKOLLmanager()
        {
            return new string[] { "C:\\ProgramData\\MEBEDO\\PROTOKOLLmanager Professional\\Data\\DB\\Datenbank_E.FDB" };
        }

        /// <summary>
        /// gets the database from PS3 
        /// </summary>
        /// <returns>the path of the database</returns>
        private string[] GetDataBasePS3()
        {
            return new string[] { "C:\\CyroTix\\QuariRo\\PS3\\DATEN\\DATEN.MDB" };
        }

        /// <summary>
        /// gets the database from PC.doc Access 
        /// </summary>
        /// <returns>the path of the database</returns>
        private string[] GetDataBasePC_DOC_ACCESS()
        {
            return new string[] { "C:\\Program Files (x86)\\PC.doc-Access\\pca2k.mde" };
        }


        /// <summary>
        /// adds a new database to the listbox
        /// </summary>
        /// <param name="importSoftware">the ImportSoftwareID</param>
        private void AddDatabase(ImportSoftwareID importSoftware)
        {
            OpenSaveFileDialog genericDialog = new OpenSaveFileDialog_Import();
            // When the file dialog is cancelled, the list and the buttons stay as they were.
            // Picking the same file twice adds a second identical entry.
            if (genericDialog.OpenFileDialog())
            {
                listBox_Import_Datenbanken.Items.Add(genericDialog.Filename);

                // marks the new database entry
                listBox_Import_Datenbanken.SelectedIndex = listBox_Import_Datenbanken.Items.Count - 1;

                // Re-enables the buttons that the combo box handler disables when no known
                // database was found.
                button_Import_Beenden.Enabled = true;
                button_Import_Daten_Anzeigen.Enabled = true;
            }
        }
        #endregion
 
        #region data preview
        /// <summary>
        /// shows the content of the selected database
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Import_Daten_Anzeigen_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list is empty or nothing is selected.
            if (listBox_Import_Datenbanken.SelectedIndex >= 0)
            {
                string file = listBox_Import_Datenbanken.SelectedItem.ToString();

                if (File.Exists(file))
                {
                    // Called with the default anzeigen = true, so the tables are shown in an
                    // ExportForm as well as stored.
                    Datenvorschau(myImportSoftware, file);
                }
                else
                {
                    string FileNotFound = Resources.FILE_NOT_FOUND;
                    ShowErrorMessage(FileNotFound + System.Environment.NewLine + file);
                }
            }
            else
            {
                string NoDbHasBeenFound = Resources.NO_DATABASE_HAS_BEEN_FOUND;
                ShowErrorMessage(NoDbHasBeenFound);
            }

            StartTimerProgressBarAusblenden(2000);
        }


        /// <summary>
        /// shows the content of the selected database
        /// </summary>
        /// <param name="importSoftware">the ImportSoftwareID</param>
        /// <param name="file">the database</param>
        /// <param name="anzeigen">false: only keep the tables in ImportDataSet</param>
        private void Datenvorschau(ImportSoftwareID importSoftware, string file, bool anzeigen = true)
        {
            // nothing selected
            myIDB = null;
            // Clearing both fields first means any failure below leaves ImportDataSet null.
            // button_Import_Beenden_Click relies on this to keep the dialog open.
            myImportDataSet = null;

            switch (importSoftware)
            {
                // ELEKTROMANAGER and PROTOKOLLMANAGER get a DBFirebird connector, while
                // PC_DOC_ACCESS and PS3 get DBAccess. Any other ID leaves myIDB null and ends in
                // the "no database" message.
                case ImportSoftwareID.ELEKTROMANAGER:
                    {
                        myIDB = new DBFirebird();
                        break;
                    }
                case ImportSoftwareID.PC_DOC_ACCESS:
                    {
                        myIDB = new DBAccess();
                        break;
                    }
                case ImportSoftwareID.PROTOKOLLMANAGER:
                    {
                        myIDB = new DBFirebird();
                        break;
                    }
                case ImportSoftwareID.PS3:
                    {
                        myIDB = new DBAccess();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            if (myIDB != null)
            {
                // A failed connect shows an error and leaves ImportDataSet null. No tables are
                // read in that case.
                if (myIDB.ConnectToDatabase(file))
                {
                    string[] tables = myIDB.GetTableNames();

                    // The DataSet takes its name from MDDataSet.DS001_Export, and ExportForm
                    // receives it under that name.
                    DataSet dSet = new DataSet(MDDataSet.DS001_Export);

                    // The list is built for every application, but it is used only in the filtered
                    // branch below.
                    string[] importTables = GetTablesToImport(myImportSoftware);

                    // For PC_DOC_ACCESS and PS3, a table is copied only if its name equals one in
                    // importTables exactly (case-sensitive). For the two Firebird applications,
                    // every table that has at least one row is copied, whatever its name.
                    foreach (string tab in tables)
                    {
                        // PC.doc Access and PS3 import only special tables
                        if (myImportSoftware == ImportSoftwareID.PC_DOC_ACCESS || myImportSoftware == ImportSoftwareID.PS3)
                        {
                            foreach (string importTable in importTables)
                            {
                                if (importTable == tab)
                                {
                                    dSet.Tables.Add(myIDB.GetTable(tab, true));
                                }
                            }
                        }
                        else
                        {
                            // Empty tables are dropped here. For example, a database with 10
                            // tables of which 3 hold rows yields a DataSet of 3 tables.
                            DataTable curent = myIDB.GetTable(tab, true);
                            if (curent.Rows.Count > 0)
                            {
                                dSet.Tables.Add(curent);
                            }
                        }
                    }

                    // The read data is kept only if the connection also closes without error.
                    // Otherwise the DataSet is discarded and ImportDataSet stays null.
                    if (myIDB.CloseDatabaseConnection())
                    {
                        myImportDataSet = dSet;
                        // When anzeigen is false, as when called from the confirm button, the data
                        // is stored without opening ExportForm.
                        if (anzeigen)
                        {
                        // ShowDialog blocks until the preview window is closed, so the progress
                        // timer in the caller starts only afterwards.
                        ExportForm exForm = new ExportForm(dSet);
                        
                        exForm.ShowDialog();
                        }
                    }
                    else
                    {
                        string DbConnectionCouldntBeTerminated = Resources.DATABASE_CONNECTION_COULDNT_BE_TERMINATED;
                        ShowErrorMessage(DbConnectionCouldntBeTerminated);
                    }
                }
                else
                {
                    string NoConnectionToDB = Resources.NO_CONNECTION_TO_THE_DATABASE;
                    ShowErrorMessage(NoConnectionToDB);
                }
            }
            else
            {
                string NoDbHasBeenFound = Resources.NO_DATABASE_HAS_BEEN_FOUND;
                ShowErrorMessage(NoDbHasBeenFound);
            }
        }

        /// <summary>
        /// gets the tables which should be imported
        /// </summary>
        /// <param name="importSoftware">the ImportSoftware</param>
        /// <returns>the table names to import</returns>
        private string[] GetTablesToImport(ImportSoftwareID importSoftware)
        {
            // ELEKTROMANAGER, PC_DOC_ACCESS and PROTOKOLLMANAGER return the same six
            // MDTableImportAccess names. PS3 returns eleven MDTableImportPS3 names, and any other
            // ID gets an empty array.
            List<string> result = new List<string>();

            switch (importSoftware)
            {
                // table names are the same as at PC.doc Access

                // ELEKTROmanager
                case ImportSoftwareID.ELEKTROMANAGER:
                    {
                        result.Add(MDTableImportAccess.PCdocAccess_T017_Kundendaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T074_VDE0100B_Verteilerstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T058_VDE0100B_FI_Stammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T072_VDE0100B_Stromkreisstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T101_VDE0701_0702_0751_IEC601_Stammdaten);
                        break;
                    }
                // PC.doc Access
                case ImportSoftwareID.PC_DOC_ACCESS:
                    {
                        result.Add(MDTableImportAccess.PCdocAccess_T017_Kundendaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T074_VDE0100B_Verteilerstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T058_VDE0100B_FI_Stammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T072_VDE0100B_Stromkreisstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T101_VDE0701_0702_0751_IEC601_Stammdaten);
                        break;
                    }
                // PROTOKOLLmanager
                case ImportSoftwareID.PROTOKOLLMANAGER:
                    {
                        result.Add(MDTableImportAccess.PCdocAccess_T017_Kundendaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T074_VDE0100B_Verteilerstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T058_VDE0100B_FI_Stammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T072_VDE0100B_Stromkreisstammdaten);
                        result.Add(MDTableImportAccess.PCdocAccess_T101_VDE0701_0702_0751_IEC601_Stammdaten);
                        break;
                    }
                // PS3.X
                case ImportSoftwareID.PS3:
                    {
                        result.Add(MDTableImportPS3.PS3_T001_T_OBJ1_Kundendaten);
                        result.Add(MDTableImportPS3.PS3_T002_T_OBJ4_Gebäude);
                        result.Add(MDTableImportPS3.PS3_T003_T_OBJ18_Verteiler);
                        result.Add(MDTableImportPS3.PS3_T004_T_OBJ19_RCD);
                        result.Add(MDTableImportPS3.PS3_T005_T_OBJ20_Stromkreis);
                        result.Add(MDTableImportPS3.PS3_T006_T_OBJ3_KAT_Liegenschaft);
                        result.Add(MDTableImportPS3.PS3_T007_T_OBJ6_KAT_Raum);
                        result.Add(MDTableImportPS3.PS3_T008_T_OBJ5_KAT_Ebene);
                        result.Add(MDTableImportPS3.PS3_T009_T_OBJ7_KAT_Fläche);
                        result.Add(MDTableImportPS3.PS3_T010_T_OBJ12_Gerät);
                        result.Add(MDTableImportPS3.PS3_T011_T_OBJ13_Produktionsanlagen);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // An empty array from the default case makes the filtered branch in Datenvorschau copy
            // no tables at all, yielding an empty DataSet.
            return result.ToArray();
        }
        #endregion

        #region Properties
        // Properties
        public bool Speichern
        {
            // Set by the cancel and confirm buttons. The setter lets a caller reset the flag
            // before showing the dialog again.
            get { return mySpeichern; }
            set { mySpeichern = value; }
        }
        public ImportSoftwareID ImportSoftware
        {
            // The getter reflects the last combo box choice. The setter only changes the initial
            // selection if it is used before the Load event runs FillComboBox.
            get { return myImportSoftware; }
            set { myImportSoftware = value; }
        }

        /// <summary>
        /// The tables of the database chosen when the dialog was confirmed.
        /// </summary>
        public DataSet ImportDataSet
        {
            // Read-only for callers. It is null until Datenvorschau has read and closed a database
            // without error.
            get { return myImportDataSet; }
        }
        #endregion 
    }
}
