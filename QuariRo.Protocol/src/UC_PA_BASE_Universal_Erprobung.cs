/*
 * Edits a list of test texts in a four-column grid: three checkbox columns for OK, not OK and not
 * applicable, followed by a text column. Texts come from the static string properties of a
 * resource class chosen by protocol type, from a text file, or from manual entry through an input
 * dialog, and only the texts can be saved back to a file. Three radio buttons set the state of all
 * rows at once and supply the state for newly added rows, while selecting a single row copies that
 * row's state back into the radio buttons. The constructor creates the columns through
 * LoadDefaultTexte and FillTable, and the later grid code relies on that column order.
 * FinalizeDataTable copies the rows into the Erprobung table of a ProfitestUniversal data set.
 */
using DevExpress.XtraReports.UI;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dialogs;
using QuariRo.Utilities;
using QuariRo.Contracts.Enums;
using QuariRo.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Text;
using VALRABEX.OpenSaveFileDialogs;
using System.IO;
using System.Diagnostics;
using System.Reflection.Emit;
using QuariRo.Protocol.Properties;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using QuariRo.Datalogic;
using System.Drawing.Printing;
using System.Data;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Universal_Erprobung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// Shared logger for the class. The handlers log at debug level on entry and log caught
        /// exceptions before showing their message.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Universal_Erprobung));

        /// <summary>
        /// The add and edit handlers compare this against Erprobung to choose the test-specific
        /// prompt. It is protected, so a subclass can change it.
        /// </summary>
        protected FENMETROTableID myFENMETROTableID = FENMETROTableID.Erprobung;
        /// <summary>
        /// LoadDefaultTexte receives this only when the standard-texts button is clicked. The
        /// constructor passes PROFITEST_UNIVERSAL directly, so a subclass that changes this field
        /// does not change the texts loaded at construction.
        /// </summary>
        protected ProtokollTyp myProtTypID = ProtokollTyp.PROFITEST_UNIVERSAL;

        /// <summary>
        /// LoadDefaultTexte is virtual and is called here, so a subclass override runs before the
        /// subclass constructor body and cannot rely on anything that body sets.
        /// </summary>
        public UC_PA_BASE_Universal_Erprobung()
        {
            log.Debug(null);
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            // On this first call FillTable finds no columns and creates all four. Every later cell
            // access by index 0 to 3 depends on this call having run.
            LoadDefaultTexte(ProtokollTyp.PROFITEST_UNIVERSAL);
        }

        /// <summary>
        /// MouseUp fires on every click, including a click on a button that is already checked, so
        /// each click writes the chosen state to all existing rows again. Rows added later take
        /// their state from the radio buttons.
        /// </summary>
        protected void radioButton_Erprobung_Enfällt_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Row by row, columns 0 and 1 (OK and not OK) are cleared and column 2 (not
                // applicable) is set.
                this.dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                {
                    dr.Cells[0].Value = false;
                    dr.Cells[1].Value = false;
                    dr.Cells[2].Value = true;
                });
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Marks every existing row as not OK by writing false, true, false into the three checkbox
        /// columns.
        /// </summary>
        protected void radioButton_Erprobung_Alles_Nicht_OK_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);

                this.dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                {
                    dr.Cells[0].Value = false;
                    dr.Cells[1].Value = true;
                    dr.Cells[2].Value = false;
                });
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Marks every existing row as OK by writing true, false, false into the three checkbox
        /// columns.
        /// </summary>
        protected void radioButton_Erprobung_Alles_OK_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);
                this.dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                {
                    dr.Cells[0].Value = true;
                    dr.Cells[1].Value = false;
                    dr.Cells[2].Value = false;
                });
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Asks for a new text and appends it as one row at the end. The three checkbox values are
        /// copied from the radio buttons, so the new row takes whichever "all" option is currently
        /// checked.
        /// </summary>
        protected void button_Erprobung_Hinzufügen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                string title = Properties.Resources.TEXT;
                string prompt = Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION + ":";
                // The generic question prompt is used only when the table id is not Erprobung.
                // With the default field value, the test prompt is shown.
                if (myFENMETROTableID == FENMETROTableID.Erprobung)
                {
                    prompt = Properties.Resources.PLEASE_ENTER_THE_TEXT_TEST + ":";
                }

                string value = "";
                string buttonOKText = Properties.Resources.OK;
                string buttonCancelText = Properties.Resources.CANCEL;
                InputDialogText dialog = new InputDialogText(title, prompt, value, buttonOKText, buttonCancelText);

                dialog.ShowDialog();
                if (dialog.ButtonOKClicked)
                {
                    // The Add argument order matches the column order from FillTable: OK, not OK,
                    // not applicable, text.
                    this.dataGridView1.Rows.Add(this.radioButton_Erprobung_Alles_OK.Checked,
                        this.radioButton_Erprobung_Alles_Nicht_OK.Checked,
                        this.radioButton_Erprobung_Enfällt.Checked,
                        dialog.TextBoxText);

                    if (this.dataGridView1.RowCount == 0)
                    {
                        this.button_Erprobung_Editieren.Enabled = false;
                        this.button_Erprobung_Löschen.Enabled = false;
                    }
                    else
                    {
                        this.button_Erprobung_Editieren.Enabled = true;
                        this.button_Erprobung_Löschen.Enabled = true;

                        // The selection is cleared first so that only the new row ends up
                        // selected. SelectionChanged then sees exactly one selected row, enables
                        // editing and copies the row's state into the radio buttons.
                        this.dataGridView1.ClearSelection();
                        this.dataGridView1.Rows[dataGridView1.RowCount - 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }


        /// <summary>
        /// Replaces the text of the selected row with the text entered in the input dialog.
        /// </summary>
        protected void button_Erprobung_Editieren_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // The edit runs only with exactly one selected row. With no selected row or
                // several, the click does nothing.
                if (this.dataGridView1.SelectedRows.Count == 1)
                {
                    string title = Properties.Resources.TEXT;
                    string prompt = Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION + ":";
                    if (myFENMETROTableID == FENMETROTableID.Erprobung)
                    {
                        prompt = Properties.Resources.PLEASE_ENTER_THE_TEXT_TEST + ":";
                    }

                    // The dialog is pre-filled with the current content of column 3, the text
                    // column.
                    string value = this.dataGridView1.SelectedRows[0].Cells[3].Value.ToString();
                    string buttonOKText = Properties.Resources.OK;
                    string buttonCancelText = Properties.Resources.CANCEL;
                    
                    InputDialogText dialog = new InputDialogText(title, prompt, value, buttonOKText, buttonCancelText);

                    dialog.ShowDialog();
                    if (dialog.ButtonOKClicked)
                    {
                        // The cell is written only when the dialog was confirmed with OK, so
                        // cancelling leaves the text as it was.
                        this.dataGridView1.SelectedRows[0].Cells[3].Value = dialog.TextBoxText;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// This and the Delete key handler both go through DeleteRows, so both ask for
        /// confirmation.
        /// </summary>
        protected void button_Erprobung_Löschen_Click(object sender, EventArgs e)
        {
            DeleteRows();
        }

        /// <summary>
        /// Removes all selected rows after a yes/no confirmation. The indices are collected, sorted
        /// ascending and removed from the highest down, so a removal never shifts a row still
        /// waiting to be removed. For example, with rows 1 and 3 selected out of 5, row 3 is
        /// removed first and row 1 is still at index 1. If row 1 went first, the old row 3 would
        /// have moved to index 2.
        /// </summary>
        private void DeleteRows()
        {
           try
            {
                log.Debug(null);
                string message = Properties.Resources.DO_YOU_WANT_TO_DELETE_THE_SELECTED_DATA;
                string caption = Properties.Resources.DELETE;
                if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    List<int> rows = new List<int>();
                    foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                    {
                        rows.Add(row.Index);
                    }
                    rows.Sort();

                    // The loop runs backwards over the sorted list. An empty list skips it
                    // entirely.
                    for (int i = rows.Count - 1; rows.Count > 0 && i >= 0; i--)
                    {
                        log.DebugFormat("Deleting Index {0}, this.dataGridView1.Rows.Count {1}", rows[i], this.dataGridView1.Rows.Count);
                        // Indices beyond the current row count are skipped. A single failed
                        // removal is logged and the remaining indices are still processed.
                        if (rows[i] < this.dataGridView1.Rows.Count)
                        {
                            try
                            {
                                this.dataGridView1.Rows.RemoveAt(rows[i]);
                            }
                            catch (Exception exc)
                            {
                                log.Error(exc);
                            }
                        }
                    }
                    // After deleting, the first remaining row is selected and edit/delete stay
                    // available. An empty grid disables both buttons.
                    if (this.dataGridView1.RowCount == 0)
                    {
                        this.button_Erprobung_Editieren.Enabled = false;
                        this.button_Erprobung_Löschen.Enabled = false;
                    }
                    else
                    {
                        this.dataGridView1.ClearSelection();
                        this.dataGridView1.Rows[0].Selected = true;

                        this.button_Erprobung_Editieren.Enabled = true;
                        this.button_Erprobung_Löschen.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Reloads the default texts for the protocol type in myProtTypID. The grid is not cleared
        /// first, so the texts are appended to the existing rows.
        /// </summary>
        protected void button_Erprobung_Standardtexte_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                LoadDefaultTexte(myProtTypID);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Maps a protocol type to the resource class holding its default texts and hands that
        /// class to FillTable. Several types share one class: all VDE0100 and PROFITEST_UNIVERSAL
        /// types use VDE0100_Testing, and both VDE0113 types use VDE0113_Testing. Any type not
        /// listed falls back to VDE0701_702_Testing. Errors that FillTable rethrows are shown here
        /// in a message box.
        /// </summary>
        protected virtual void LoadDefaultTexte(ProtokollTyp protID)
        {
            try
            {
                log.Debug(null);
                if (protID == ProtokollTyp.VDE0701_702_SERVER)
                {
                    FillTable(typeof(Properties.VDE0701_702_Testing));
                }
                else if (protID == ProtokollTyp.VDE0113_IR155)
                {
                    FillTable(typeof(Properties.VDE0113_Testing));
                }
                else if (protID == ProtokollTyp.VDE0113_ISO_155_3)
                {
                    FillTable(typeof(Properties.VDE0113_Testing));
                }
                else if (protID == ProtokollTyp.P5601P204_NORMAL_AUTO)
                {
                    FillTable(typeof(Properties.VDE0113_Profitest204_Testing));
                }
                else if (protID == ProtokollTyp.ESD_SERVER)
                {
                    FillTable(typeof(Properties.ESD_Testing));
                }
                else if (protID == ProtokollTyp.IEC62353_SERVER)
                {
                    FillTable(typeof(Properties.IEC62353_Testing));
                }
                else if (protID == ProtokollTyp.VDE0100_100)
                {
                    FillTable(typeof(Properties.VDE0100_Testing));
                }
                else if (protID == ProtokollTyp.VDE0100_600)
                {
                    FillTable(typeof(Properties.VDE0100_Testing));
                }
                else if (protID == ProtokollTyp.VDE0100_NA)
                {
                    FillTable(typeof(Properties.VDE0100_Testing));
                }
                else if (protID == ProtokollTyp.PROFITEST_UNIVERSAL)
                {
                    FillTable(typeof(Properties.VDE0100_Testing));
                }
                else if (protID == ProtokollTyp.PROFITEST_UNIVERSAL_ISO_17025)
                {
                    FillTable(typeof(Properties.VDE0100_Testing));
                }
                else
                {
                    FillTable(typeof(Properties.VDE0701_702_Testing));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Adds one row for each non-blank line of a text file, with the checkbox state taken from
        /// the radio buttons. The Laden handler clears the grid before calling this, so a load
        /// replaces the list. A missing file or a null name shows the "file not found" message
        /// together with the path.
        /// </summary>
        protected virtual void LoadTexte(string file)
        {
            log.Debug(null);
            string newfile = file;
            if (newfile != null && newfile.StartsWith("file://"))
            {
                newfile = newfile.Replace("file://", string.Empty);
            }
            if (newfile != null && File.Exists(newfile))
            {
                // The whole file is read with the system's default ANSI encoding. This matches the
                // encoding the Speichern handler uses to write.
                string str = FileOperations.LoadTXTFile(newfile, Encoding.Default);

                // Both line-break characters become the same marker, and empty pieces are then
                // dropped, so CRLF, LF and CR endings all split alike. For example, "A\r\nB"
                // becomes "AxXxxXxB", which splits into "A", "" and "B". The empty piece is
                // removed, leaving "A" and "B".
                str = str.Replace("\n", "xXx").Replace("\r", "xXx");
                string[] strArray = str.Split(new string[] { "xXx" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in strArray)
                {
                    // Lines made only of spaces or tabs survive the split, so they are filtered
                    // out here.
                    if (!(string.IsNullOrWhiteSpace(s)))
                    {
                        this.dataGridView1.Rows.Add(this.radioButton_Erprobung_Alles_OK.Checked,
                            this.radioButton_Erprobung_Alles_Nicht_OK.Checked,
                            this.radioButton_Erprobung_Enfällt.Checked,
                            s);
                    }
                }
                this.button_Erprobung_Editieren.Enabled = this.dataGridView1.RowCount == 0;
                this.button_Erprobung_Löschen.Enabled = this.dataGridView1.RowCount == 0;
            }
            else
            {
                MessageBox.Show(Properties.Resources.FILE_NOT_FOUND + System.Environment.NewLine + newfile, Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Creates the four grid columns once, only while the grid has none: three checkbox columns
        /// 80 wide and a text column 300 wide. It then adds one row for each non-empty public
        /// static property of the given type. The type is expected to be a generated resource
        /// class, so its Culture and ResourceManager members are removed first. Each loaded text
        /// starts as not OK: false, true, false. Rows are appended and never cleared here.
        /// </summary>
        protected void FillTable(Type t)
        {
            try
            {
                log.Debug(null);
                if (this.dataGridView1.Columns.Count == 0)
                {
                    DataGridViewColumn col;

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 80;
                    col.HeaderText = Properties.Resources.OK;
                    this.dataGridView1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 80;
                    col.HeaderText = Properties.Resources.NOT_OK;
                    this.dataGridView1.Columns.Add(col);

                    col = new DataGridViewCheckBoxColumn();
                    col.Width = 80;
                    col.HeaderText = Properties.Resources.NOT_APPLICABLE;
                    this.dataGridView1.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Width = 300;
                    col.HeaderText = Properties.Resources.TEXT;
                    this.dataGridView1.Columns.Add(col);
                }

                List<PropertyInfo> pList = t.GetProperties(BindingFlags.Static | BindingFlags.Public).ToList();
                pList.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");
                bool firstInit = false;
                foreach (PropertyInfo p in pList)
                {
                    // Each property value is cast to string, so a public static property of
                    // another type throws here. That exception is logged and rethrown to the
                    // caller.
                    var value = (string)p.GetValue(null, null);
                    if (!(string.IsNullOrEmpty(value)))
                    {
                        this.dataGridView1.Rows.Add(false, true, false, value);
                    }
                }

                this.button_Erprobung_Editieren.Enabled = firstInit;
                this.button_Erprobung_Löschen.Enabled = firstInit;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Lets the user pick a question file. Only after the dialog is confirmed are the existing
        /// rows cleared and the file loaded, so cancelling keeps the current list.
        /// </summary>
        protected void button_Erprobung_Laden_Click(object sender, EventArgs e)
        {
            try
            {
                OpenSaveFileDialog dialog = new OpenSaveFileDialog_Erprobungsfragen();
                log.Debug(null);

                if (dialog.OpenFileDialog())
                {
                    this.dataGridView1.Rows.Clear();

                    LoadTexte(dialog.Filename);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Writes only the text column, one row per line with the platform newline, using the
        /// default encoding. The checkbox states are not saved, so reloading the file with
        /// LoadTexte takes the states from the radio buttons instead.
        /// </summary>
        protected void button_Erprobung_Speichern_Click(object sender, EventArgs e)
        {
            try
            {
                OpenSaveFileDialog dialog = new OpenSaveFileDialog_Erprobungsfragen();
                log.Debug(null);

                if (dialog.SaveFileDialog())
                {
                    string str = string.Empty;
                    foreach(DataGridViewRow row in this.dataGridView1.Rows)
                    {
                        str += row.Cells[3].Value.ToString() + System.Environment.NewLine;
                    }
                    FileOperations.SaveTextFile(str, dialog.Filename, Encoding.Default);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// A checkbox cell keeps a click as a pending edit until the cell is left. Committing it
        /// here makes the new value land at once and raises CellValueChanged right away, so the
        /// other checkboxes of the row update immediately.
        /// </summary>
        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                log.Debug(null);
                this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Keeps the three checkboxes of a row behaving like one choice. Setting one to true clears
        /// any other true checkbox in the row. Clearing one sets the first other checkbox column to
        /// true. For example, unchecking OK in (true, false, false) gives (false, true, false), and
        /// unchecking not OK in (false, true, false) gives (true, false, false).
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell)
                {
                    bool newValue = (bool)this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (newValue == true)
                    {
                        // The handler detaches itself while it writes the other cells, so its own
                        // changes do not re-enter it. It reattaches afterwards.
                        this.dataGridView1.CellValueChanged -= dataGridView1_CellValueChanged;
                        // The loop walks the cells of the changed row and skips the cell that
                        // triggered the event. Only checkbox cells are touched, so the text column
                        // is never changed.
                        for (int rowcount = 0; rowcount < this.dataGridView1.Rows[e.RowIndex].Cells.Count; rowcount++)
                        {
                            if (rowcount != e.ColumnIndex)
                            {
                                if (this.dataGridView1.Rows[e.RowIndex].Cells[rowcount] is DataGridViewCheckBoxCell &&
                                    true.Equals(this.dataGridView1.Rows[e.RowIndex].Cells[rowcount].Value))
                                {
                                    this.dataGridView1.Rows[e.RowIndex].Cells[rowcount].Value = false;
                                }
                            }
                        }
                        this.dataGridView1.CellValueChanged += dataGridView1_CellValueChanged;
                    }
                    else
                    {
                        this.dataGridView1.CellValueChanged -= dataGridView1_CellValueChanged;
                        for (int rowcount = 0; rowcount < this.dataGridView1.Rows[e.RowIndex].Cells.Count; rowcount++)
                        {
                            if (rowcount != e.ColumnIndex)
                            {
                                if (this.dataGridView1.Rows[e.RowIndex].Cells[rowcount] is DataGridViewCheckBoxCell)
                                {
                                    // Only the first checkbox column other than the cleared one is
                                    // set, and the loop stops there.
                                    this.dataGridView1.Rows[e.RowIndex].Cells[rowcount].Value = true;
                                    break;
                                }
                            }
                        }
                        this.dataGridView1.CellValueChanged += dataGridView1_CellValueChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Also commits on double-click, so a fast second click on a checkbox is written to the
        /// cell right away as well.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                log.Debug(null);
                this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// With exactly one selected row, copies that row's state into the radio buttons. Both OK
        /// and not OK false selects not applicable, OK true selects the OK button, and otherwise
        /// not OK true selects the not OK button. Setting Checked here does not touch the rows,
        /// because rows are written only by the MouseUp handlers.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                if (this.dataGridView1.SelectedRows.Count == 1)
                {
                    object c1 = this.dataGridView1.SelectedRows[0].Cells[0].Value;
                    object c2 = this.dataGridView1.SelectedRows[0].Cells[1].Value;
                    if (c1 != null && c2 != null)
                    {
                        bool res1 = false;
                        bool res2 = false;
                        // The cell values are parsed from their text form. If either cell does not
                        // parse as a boolean, the radio buttons are left unchanged.
                        if (bool.TryParse(c1.ToString(), out res1) && bool.TryParse(c2.ToString(), out res2))
                        {
                            if (!res1 && !res2)
                            {
                                this.radioButton_Erprobung_Enfällt.Checked = true;
                            }
                            else
                            {
                                if (res1)
                                {
                                    this.radioButton_Erprobung_Alles_OK.Checked = true;
                                }
                                else if (res2)
                                {
                                    this.radioButton_Erprobung_Alles_Nicht_OK.Checked = true;
                                }
                            }
                        }
                    }
                }

                // Editing needs exactly one selected row, while deleting accepts one or more.
                this.button_Erprobung_Editieren.Enabled = this.dataGridView1.SelectedRows.Count == 1;
                this.button_Erprobung_Löschen.Enabled = this.dataGridView1.SelectedRows.Count >= 1;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// If a newly added row arrives with none of its three checkboxes set, it takes the current
        /// radio button states, the same way rows added by button or file do. Values that are not
        /// booleans count as false.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                bool tmp1 = e.Row.Cells[0].Value as bool? ?? false;
                bool tmp2 = e.Row.Cells[1].Value as bool? ?? false;
                bool tmp3 = e.Row.Cells[2].Value as bool? ?? false;
                if (!tmp1 && !tmp2 && !tmp3)
                {
                    e.Row.Cells[0].Value = this.radioButton_Erprobung_Alles_OK.Checked;
                    e.Row.Cells[1].Value = this.radioButton_Erprobung_Alles_Nicht_OK.Checked;
                    e.Row.Cells[2].Value = this.radioButton_Erprobung_Enfällt.Checked;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it re-invokes itself synchronously on the
        /// control's thread before reading the grid. The data set must be a ProfitestUniversal; any
        /// other type fails the cast, and the exception is logged and rethrown.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    this.FinalizeDataTable(dataSet);
                }));
                return;
            }
            try
            {
                ProfitestUniversal pu = (ProfitestUniversal)dataSet;
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    // Rows whose text is empty or whitespace are not exported.
                    if (!string.IsNullOrWhiteSpace((string)row.Cells[3].Value))
                    {
                        // Each state is mapped to a string, checked in column order: "True" for
                        // OK, "False" for not OK and "no_pic" for not applicable. If no checkbox
                        // is set, the string stays empty.
                        string works = string.Empty;
                        if ((bool)row.Cells[0].Value)
                        {
                            works = "True";
                        }
                        else if ((bool)row.Cells[1].Value)
                        {
                            works = "False";
                        }
                        else if ((bool)row.Cells[2].Value)
                        {
                            works = "no_pic";
                        }
                        pu.Erprobung.AddErprobungRow((string)row.Cells[3].Value, works);
                    }
                }
                // The table is padded to an even row count with one empty "no_pic" row; for
                // example, 5 rows become 6. The count includes any rows already in the table
                // before this call.
                if (pu.Erprobung.Rows.Count % 2 != 0)
                {
                    pu.Erprobung.AddErprobungRow(string.Empty, "no_pic");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The grid does not let the user delete rows (AllowUserToDeleteRows is false), so the
        /// Delete key goes through DeleteRows and its confirmation instead.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                DeleteRows();
            }
        }
    }
}
