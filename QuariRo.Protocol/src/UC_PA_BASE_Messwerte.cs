/*
 * Shows measurement rows from a DataSet with at least two tables in a grid, lets the user switch
 * between the two tables, mark selected rows as passed, failed or not applicable, delete rows,
 * pick visible columns and look up the test device of a row. SetData stores the DataSet and calls
 * FillDataGridView, which records the names of tables 0 and 1 as the worst-value and all-value
 * tables. LoadSettings then applies the saved view from PASettings and sets myUpdateControl, so
 * later radio-button changes call ShowTable. ShowTable exchanges the two table names and writes
 * the chosen view back into the settings object. Deletion always acts on the table currently named
 * myTableMWSchl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using log4net;
using log4net.Config;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Protocol.Properties;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Messwerte : UC_PA_BASE
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Messwerte));        

        /// <summary>
        /// Holds the data shown in the grid; it is replaced by SetData, and the delete and device
        /// lookups read from it.
        /// </summary>
        private DataSet myDS = null;
        /// <summary>
        /// Settings set by LoadSettings; ShowTable writes the chosen view into it, so it must be
        /// set before any ShowTable call.
        /// </summary>
        private PASettings mySettings = null;
        /// <summary>
        /// Name of the table at index 0 when FillDataGridView ran; it stays empty until a DataSet
        /// with two or more tables is shown.
        /// </summary>
        private string myTableMWSchl = null;
        private string myTableMWAlle = null;
        /// <summary>
        /// Stays false until LoadSettings finishes, so radio changes before that (including the
        /// Checked assignments inside LoadSettings) do not call ShowTable while mySettings may
        /// still be null.
        /// </summary>
        private bool myUpdateControl = false;

        public UC_PA_BASE_Messwerte()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            Initialize();
        }

        private void Initialize()
        {
            log.Debug(null);
            // Starts with an empty DataSet so myDS is not null before SetData is called.
            myDS = new DataSet();
            myUpdateControl = false;
            myTableMWSchl = string.Empty;
            myTableMWAlle = string.Empty;

            dataGridView_Messwerte.FENMETROCreateControl();
        }

        public void SetData(DataSet ds)
        {
            myDS = ds;
            FillDataGridView();
        }
        public void LoadSettings(PASettings paSettings)
        {
            log.Debug(null);
            mySettings = paSettings;
            // When the worst-value view is saved, only the radio button is set, since the flag
            // below is still false and its handler does nothing.
            if (mySettings.ShowAlleMesswerte)
            {
                radioButton_Alle_Messwerte.Checked = true;
                ShowTable(myTableMWAlle);
            }
            else
            {
                radioButton_Schlechtesten_Messwert.Checked = true;
            }
            myUpdateControl = true;
        }

        private void FillDataGridView()
        {
            log.Debug(null);
            // The delete button stays disabled unless two or more tables are present and the grid
            // shows at least one row.
            button_Messwerte_Löschen.Enabled = false;
            if (myDS != null && myDS.Tables.Count > 1)
            {
                dataGridView_Messwerte.FENMETROShowData(myDS, true);
                if (dataGridView_Messwerte.RowCount > 0)
                    { button_Messwerte_Löschen.Enabled = true; }
                List<DataGridViewColumn> whatever = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in dataGridView_Messwerte.Columns)
                {
                    log.Debug(col.HeaderText + " " + col.Visible);
                    // The measuring-device column is hidden; its values are still read by the
                    // cell-click handler through the ID column.
                    if (col.HeaderText.Equals(Statics.MDColumn.TT36_Export_Messungen_CC010_Messgerät)) 
                    {
                        col.Visible = false; 
                    }
                }

                // The names are taken from table positions; after ShowTable has run, the names at
                // these positions have been exchanged.
                myTableMWSchl = myDS.Tables[0].TableName;
                myTableMWAlle = myDS.Tables[1].TableName;

                /// Spalten beschriften
                for (int i = 0; i < dataGridView_Messwerte.Columns.Count; i++)
                {
                    /// Get the column name
                    var columnName = dataGridView_Messwerte.Columns[i].HeaderText;
                    /// Replace all invalid characters for a resource string by a low dash
                    columnName = columnName.ToUpper().Replace(".", "").Replace("-", "_").Replace("/", "_").Replace(" ", "_");
                    /// Use ResourceManager to access resource via plain string
                    var localizedColumnName = Resources.ResourceManager.GetString(columnName);
                    /// Localized column name exists
                    if (!string.IsNullOrWhiteSpace(localizedColumnName))
                    {
                        /// Set the localized column name
                        dataGridView_Messwerte.Columns[i].HeaderText = localizedColumnName;
                        // A resource key made from the header, for example "Messwert max."
                        // becoming "MESSWERTMAX" after dots are removed, uppercased and spaces
                        // turned into underscores, replaces the header only when its text is not
                        // blank.
                        continue;
                    }
                    /// Replace invalid charachters in column name
                    var replacedColumnName = !string.IsNullOrWhiteSpace(columnName) ? columnName.Replace(" ", "_").Replace(".", "").Replace("/", "_").ToUpper() : string.Empty;
                    /// Use ResourceManager to access resource via plain string
                    var replacedLocalizedColumnName = Resources.ResourceManager.GetString(replacedColumnName);
                    /// Set column name to column header
                    var newColumnName = columnName;
                    // With no resource found, both variables equal the normalized key, so the
                    // header is set to that uppercase key in either branch.
                    var localizedReplacedColumnName = columnName;
                    if (newColumnName != columnName)
                        dataGridView_Messwerte.Columns[i].HeaderText = newColumnName;
                    else
                        dataGridView_Messwerte.Columns[i].HeaderText = localizedReplacedColumnName;
                }
            }
        }

        /// <summary>
        /// Binds the grid to the named table, then exchanges the two table names; temporary names
        /// are set first because a DataSet does not allow two tables with the same name, even for a
        /// moment.
        /// </summary>
        private void ShowTable(string tableName)
        {
            log.Debug(null);
            // Reads the grid's DataSource, so this needs data already shown; with one table or
            // fewer it only disables the delete button.
            if (((DataSet)dataGridView_Messwerte.DataSource).Tables.Count > 1)
            {
                if (tableName == myTableMWAlle)
                {
                    dataGridView_Messwerte.DataMember = myTableMWAlle;
                    myDS.Tables[0].TableName = "Dummy01";
                    myDS.Tables[1].TableName = "Dummy02";
                    myDS.Tables[0].TableName = myTableMWAlle;
                    myDS.Tables[1].TableName = myTableMWSchl;
                }
                else if (tableName == myTableMWSchl)
                {
                    dataGridView_Messwerte.DataMember = myTableMWSchl;
                    myDS.Tables[0].TableName = "Dummy01";
                    myDS.Tables[1].TableName = "Dummy02";
                    myDS.Tables[0].TableName = myTableMWSchl;
                    myDS.Tables[1].TableName = myTableMWAlle;
                }

                // Stores the radio state, not the argument, so the saved setting follows whichever
                // button is checked.
                mySettings.ShowAlleMesswerte = radioButton_Alle_Messwerte.Checked;
                if (dataGridView_Messwerte.Rows.Count > 0)
                    { button_Messwerte_Löschen.Enabled = true; }
                else
                    { button_Messwerte_Löschen.Enabled = false; }
            }
            else
                { button_Messwerte_Löschen.Enabled = false; }
        }

        /// <summary>
        /// Both handlers run when the selection moves, but only the one whose button became checked
        /// shows its table.
        /// </summary>
        private void radioButton_Alle_Messwerte_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            if (radioButton_Alle_Messwerte.Checked && myUpdateControl)
            {
                ShowTable(myTableMWAlle);
            }
        }

        private void radioButton_Schlechtesten_Messwert_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            if (radioButton_Schlechtesten_Messwert.Checked && myUpdateControl)
            {
                ShowTable(myTableMWSchl);
            }
        }

        /// <summary>
        /// The dialog edits the column names and visibility lists; columns change only when the
        /// dialog reports that it was saved.
        /// </summary>
        private void linkLabel_Messwerte_Spalten_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            log.Debug(null);
            InputDialogCheckListbox myDlg = new InputDialogCheckListbox(Resources.TABLE, Resources.OK, Resources.CANCEL);
            myDlg.Items = this.dataGridView_Messwerte.FENMETROGetColumnsNames();
            myDlg.ItemsCheckedState = this.dataGridView_Messwerte.FENMETROGetColumnsVisible();
            myDlg.ShowDialog();
            if (myDlg.Speichern)
            {
                this.dataGridView_Messwerte.FENMETROSetColumns(myDlg.Items, myDlg.ItemsCheckedState);
            }
        }

        private void dataGridView_Messwerte_SelectionChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // Acts only when exactly one row is selected and the tracked row index lies inside the
            // grid.
            if ((dataGridView_Messwerte.FENMETROSelectedRow >= 0 && dataGridView_Messwerte.FENMETROSelectedRow < dataGridView_Messwerte.RowCount)
             && (dataGridView_Messwerte.SelectedRows.Count == 1))
            {
                var resultCell = dataGridView_Messwerte.SelectedRows[0].Cells[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden];
                var temp = resultCell.Value;
                if (temp != null)
                {
                    // The cell text is compared with the three localized values; any other text
                    // leaves the radio buttons as they were.
                    if (Resources.YES == temp.ToString())
                    {
                        radioButton_Messwerte_Ja.Checked = true;
                    }
                    if (Resources.NO == temp.ToString())
                    {
                        radioButton_Messwerte_Nein.Checked = true;
                    }
                    if (Resources.NOT_APPLICABLE == temp.ToString())
                    {
                        radioButton_Messwerte_Entfällt.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// This runs on MouseUp and not on CheckedChanged, so radio buttons checked from the
        /// selection handler do not write back into the rows. A click sets the pass value on every
        /// selected row.
        /// </summary>
        private void radioButton_Messwerte_Ja_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            if (radioButton_Messwerte_Ja.Checked && dataGridView_Messwerte.SelectedRows.Count > 0)
            {
                foreach(DataGridViewRow row in dataGridView_Messwerte.SelectedRows)
                {
                    row.Cells[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden].Value = Resources.YES;
                }
            }
        }

        private void radioButton_Messwerte_Nein_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            if (radioButton_Messwerte_Nein.Checked && dataGridView_Messwerte.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dataGridView_Messwerte.SelectedRows)
                {
                    row.Cells[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden].Value = Resources.NO;
                }
            }
        }

        private void radioButton_Messwerte_Entfällt_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            if (radioButton_Messwerte_Entfällt.Checked && dataGridView_Messwerte.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dataGridView_Messwerte.SelectedRows)
                {
                    row.Cells[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden].Value = Resources.NOT_APPLICABLE;
                }
            }
        }

        /// <summary>
        /// Column index 8 is fixed here; a click in any other column, or on a header where the row
        /// index is negative, does nothing.
        /// </summary>
        private void dataGridView_Messwerte_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            log.Debug(null);
            if (e.RowIndex >= 0 &&
                e.RowIndex < dataGridView_Messwerte.RowCount &&
                e.ColumnIndex >= 0 &&
                e.ColumnIndex < dataGridView_Messwerte.ColumnCount &&
                e.ColumnIndex == 8) // Messgerät
            {
                // The ID is read from the tracked selected row, not from the clicked row index.
                object temp = dataGridView_Messwerte.Rows[dataGridView_Messwerte.FENMETROSelectedRow].Cells[Statics.MDColumn.TT36_Export_Messungen_CC011_MessgerätID].Value;
                if (temp != null)
                {
                    int DeviceID = 0;
                    // For example a cell "12" parses to 12 and matches a device row whose ID text
                    // is " 12 " after trimming; text that is not an integer shows the
                    // not-available message.
                    if (Int32.TryParse(temp.ToString(), out DeviceID))
                    {
                        if (myDS.Tables.Contains(Statics.MDTable.TT49_Export_Prüfgerät))
                        {
                            bool device_exists = false;
                            // The loop does not stop at a match, so each device row with the same
                            // ID opens its own message box.
                            foreach (DataRow dr in myDS.Tables[Statics.MDTable.TT49_Export_Prüfgerät].Rows)
                            {
                                string dr_DeviceID = dr[Statics.MDColumn.TT49_Export_Prüfgerät_CC004_DeviceID].ToString();
                                if (DeviceID.ToString() == dr_DeviceID.Trim())
                                {
                                    string dr_Hersteller = dr[Statics.MDColumn.TT49_Export_Prüfgerät_CC000_Hersteller].ToString();
                                    string dr_Gerätetyp = dr[Statics.MDColumn.TT49_Export_Prüfgerät_CC001_Gerätetyp].ToString();
                                    string dr_Seriennummer = dr[Statics.MDColumn.TT49_Export_Prüfgerät_CC002_Seriennummer].ToString();
                                    string dr_Firmwareversion = dr[Statics.MDColumn.TT49_Export_Prüfgerät_CC003_Firmwareversion].ToString();
                                    MessageBox.Show(dr_Hersteller + Environment.NewLine + dr_Gerätetyp + Environment.NewLine + dr_Seriennummer + Environment.NewLine + dr_Firmwareversion);
                                    device_exists = true;
                                }
                            }
                            if (!device_exists)
                            {
                                string message = Resources.THE_DATA_FOR_THE_SELECTED_TEST_DEVICE_IS_NOT_AVAILABLE;
                                MessageBox.Show(message);
                                return;
                            }
                        }
                        else
                        {
                            string message = Resources.THE_DATA_FOR_THE_SELECTED_TEST_DEVICE_IS_NOT_AVAILABLE;
                            MessageBox.Show(message);
                            return;
                        }
                    }
                    else
                    {
                        string message = Resources.THE_DATA_FOR_THE_SELECTED_TEST_DEVICE_IS_NOT_AVAILABLE;
                        MessageBox.Show(message);
                    }
                }
            }
        }

        /// <summary>
        /// After the user confirms, the selected rows are removed from the table named
        /// myTableMWSchl and the first column is renumbered.
        /// </summary>
        private void button_Messwerte_Löschen_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            string temp1 = Resources.DO_YOU_WANT_TO_DELETE_THE_SELECTED_DATA;
            string temp2 = Resources.DELETE;
            if (MessageBox.Show(temp1, temp2, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                List<int> rows = new List<int>();
                string value = myTableMWSchl;
                foreach (DataGridViewRow row in dataGridView_Messwerte.SelectedRows)
                {
                    DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;
                    // Stores each row's position in its DataTable, which can differ from the grid
                    // order when the grid is sorted.
                    rows.Add(dataRow.Table.Rows.IndexOf(dataRow));
                }
                // Ascending order is needed for the index shift below.
                rows.Sort();
                if (myDS.Tables.Contains(value))
                {
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // Each earlier removal moves later rows up by one, so i is subtracted;
                        // indices 2, 5 and 7 become RemoveAt(2), RemoveAt(4) and RemoveAt(5).
                        myDS.Tables[value].Rows.RemoveAt(rows[i] - i);
                    }
                }
                for (int i = 0; i < myDS.Tables[value].Rows.Count; i++)
                {
                    // Renumbers the first column with three digits, so the first row gets "001"
                    // and the tenth gets "010".
                    myDS.Tables[value].Rows[i][0] = (i + 1).ToString("000");
                }
                if (dataGridView_Messwerte.RowCount == 0)
                {
                    button_Messwerte_Löschen.Enabled = false;
                }
                else
                {
                    // The selection is reset to the first remaining row, which also triggers the
                    // selection handler to update the radio buttons.
                    dataGridView_Messwerte.ClearSelection();
                    dataGridView_Messwerte.Rows[0].Selected = true;
                    button_Messwerte_Löschen.Enabled = true;
                }
            }
        }
    }
}
