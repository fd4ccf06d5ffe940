using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.Import
{
    public partial class Spalteneditor : Form
    {
        #region Membervariablen

        /// <summary>
        /// Member für den zu editierenden DataSet
        /// </summary>
        private DataSet myDataDS;

        /// <summary>
        /// Member für die zu editierende Tabelle
        /// </summary>
        private string mySelectedTable;
        #endregion

        #region Properties

        /// <summary>
        /// DataSet zum Editieren
        /// </summary>
        public DataSet DataDS
        {
            get { return myDataDS; }
            set { myDataDS = value; }
        }

        /// <summary>
        /// Tabelle zum Editieren
        /// </summary>
        public string SelectedTable
        {
            get { return mySelectedTable; }
            set { mySelectedTable = value; }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public Spalteneditor()
        {
            InitializeComponent();

            myDataDS = null;
            mySelectedTable = "";
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="data">DataSet</param>
        /// <param name="table">Tabelle</param>
        public Spalteneditor(DataSet data, string table)
        {
            InitializeComponent();

            myDataDS = data;
            mySelectedTable = table;
        }

        #endregion

        #region Control-Events

        /// <summary>
        /// Änderungen übernehmen
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void button_Übernehmen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Editieren abbrechen
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Spalteneditor läd
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void Spalteneditor_Load(object sender, EventArgs e)
        {
            // With the default constructor, DataDS and SelectedTable must be set before the form
            // loads; otherwise the tab stays empty.
            if (myDataDS != null && mySelectedTable != "")
            {
                // The grids must be bound before the combo boxes are filled. Setting SelectedIndex
                // there raises SelectedIndexChanged, which hides grid columns, so those columns
                // must already exist.
                FillDataGrids();
                FillComboBoxes();
            }
        }

        #endregion

        /// <summary>
        /// Comboboxen füllen
        /// </summary>
        private void FillComboBoxes()
        {
            comboBox_VerbindenSpalte1.Items.Clear();
            comboBox_VerbindenSpalte2.Items.Clear();

            comboBox_VerbindenSpalte1.BeginUpdate();
            comboBox_VerbindenSpalte2.BeginUpdate();

            // Items are added in column order, so a combo index is also the DataColumn index. The
            // grids and the preview use it in both roles.
            foreach (DataColumn column in myDataDS.Tables[mySelectedTable].Columns)
            {
                comboBox_VerbindenSpalte1.Items.Add(column.ColumnName);
                comboBox_VerbindenSpalte2.Items.Add(column.ColumnName);
            }

            comboBox_VerbindenSpalte1.EndUpdate();
            comboBox_VerbindenSpalte2.EndUpdate();

            comboBox_VerbindenSpalte1.SelectedIndex = 0;
            // Selects the second column; a table with a single column selects that column here too.
            comboBox_VerbindenSpalte2.SelectedIndex = Math.Min(1, comboBox_VerbindenSpalte2.Items.Count - 1);
            comboBox_VerbindenTrennzeichen.SelectedIndex = 0;
        }

        /// <summary>
        /// Datagrids füllen
        /// </summary>
        private void FillDataGrids()
        {
            dataGridView_VerbindenSpalte1.DataSource = myDataDS;
            dataGridView_VerbindenSpalte1.DataMember = mySelectedTable;

            dataGridView_VerbindenSpalte2.DataSource = myDataDS;
            dataGridView_VerbindenSpalte2.DataMember = mySelectedTable;
        }

        /// <summary>
        /// Spalte im DataGrid als Tabelle einstellen
        /// </summary>
        /// <param name="dgv">DataGrid</param>
        /// <param name="columnIndex">Spalten Index</param>
        private void SetVerbindenTables(DataGridView dgv, int columnIndex)
        {
            // Shows only the chosen column; an index of -1 hides all of them.
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Index == columnIndex)
                {
                    column.Visible = true;
                }
                else
                {
                    column.Visible = false;
                }
                // Sorting is turned off so each grid keeps table row order and lines up with the
                // preview rows.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Index der ersten Spalte geändert
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void comboBox_VerbindenSpalte1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVerbindenTables(dataGridView_VerbindenSpalte1, comboBox_VerbindenSpalte1.SelectedIndex);
        }

        /// <summary>
        /// Index der zweiten Spalte geändert
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void comboBox_VerbindenSpalte2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVerbindenTables(dataGridView_VerbindenSpalte2, comboBox_VerbindenSpalte2.SelectedIndex);
        }

        /// <summary>
        /// Vorschau anzeigen geklickt
        /// </summary>
        /// <param name="sender">Auslöser des Events</param>
        /// <param name="e">Argumente</param>
        private void button_VerbindenVorschau_Click(object sender, EventArgs e)
        {
            ShowVerbindenVorschau();
        }

        /// <summary>
        /// Vorschau der Verbindung der Spalten anzeigen
        /// </summary>
        private void ShowVerbindenVorschau()
        {
            DataTable ergebnis = new DataTable("ERGEBNIS");
            ergebnis.Columns.Add("Vorschau");

            string str_item1;
            string str_item2;
            string str_delim;
            DataRow row;

            foreach (DataRow dr in myDataDS.Tables[mySelectedTable].Rows)
            {
                // DBNull becomes an empty string, and both values are trimmed. For example,
                // "Muster " and " 12" with "-" give "Muster-12".
                str_item1 = dr[comboBox_VerbindenSpalte1.SelectedIndex].ToString().Trim();
                str_item2 = dr[comboBox_VerbindenSpalte2.SelectedIndex].ToString().Trim();
                str_delim = comboBox_VerbindenTrennzeichen.SelectedItem.ToString();

                row = ergebnis.NewRow();
                row["Vorschau"] = str_item1 + str_delim + str_item2;
                ergebnis.Rows.Add(row);
            }

            // Adding a second table with the same name would throw DuplicateNameException, so an
            // earlier preview is removed first. The ERGEBNIS table stays in the caller's DataSet
            // after the dialog closes.
            if (myDataDS.Tables.Contains("ERGEBNIS"))
            {
                myDataDS.Tables.Remove("ERGEBNIS");
            }
            myDataDS.Tables.Add(ergebnis.Copy());

            dataGridView_VerbindenErgebnis.DataSource = myDataDS.Tables["ERGEBNIS"];

            foreach (DataGridViewColumn column in dataGridView_VerbindenErgebnis.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
