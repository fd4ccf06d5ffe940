/*
 * A Windows Forms control that keeps a list of inspection questions in a grid. Each row has three
 * checkbox flags (OK, not OK, not applicable) in columns 0 to 2 and the question text in column 3,
 * and every handler depends on that column order. The constructor runs LoadDefaultTexte, which
 * always reaches FillTable, so the columns exist before any row is added. Users add, edit and
 * delete rows, load questions from and save them to text files, and use the radio buttons to set
 * every row at once; the radio buttons also mirror the selected row. FinalizeDataTable copies the
 * rows into the protocol data set's Besichtigung table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VALRABEX.OpenSaveFileDialogs;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs;
using QuariRo.Protocol.Properties;
using QuariRo.Utilities;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Universal_Besichtigung : UC_PA_BASE, IFinalizeDataTable
    {
        #region Fields
        private readonly static ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Besichtigung));

        /// <summary>
        /// Chooses the prompt text in the add and edit dialogs; Erprobung gets its own prompt.
        /// </summary>
        protected FENMETROTableID myFENMETROTableID = FENMETROTableID.Besichtigung;
        /// <summary>
        /// Decides which default question set the Standardtexte button loads; the constructor
        /// passes Universal directly instead of reading this field.
        /// </summary>
        protected ProtokollTyp myProtTypID = ProtokollTyp.Universal;
        #endregion

        #region Constructors

        public UC_PA_BASE_Universal_Besichtigung()
        {
            log.Debug(null);
            InitializeComponent();
            // Universal leads LoadDefaultTexte to VDE0100_Inspection, so a new control starts with
            // those questions, each marked not OK.
            Dock = DockStyle.Fill;
            LoadDefaultTexte(ProtokollTyp.Universal);
        }


        #endregion

        #region EventHandler
        /// <summary>
        /// Sets every row to not applicable. Because this runs on MouseUp and not on
        /// CheckedChanged, the Checked changes made in code by dataGridView1_SelectionChanged do
        /// not rewrite all rows.
        /// </summary>
        protected void radioButton_Besichtigung_Enfällt_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                                    {
                                        dr.Cells[0].Value = false;
                                        dr.Cells[1].Value = false;
                                        dr.Cells[2].Value = true;

                                    });
        }

        /// <summary>
        /// Sets every row to not OK, with OK and not applicable cleared.
        /// </summary>
        protected void radioButton_Besichtigung_Alles_Nicht_OK_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                                {
                                    dr.Cells[0].Value = false;
                                    dr.Cells[1].Value = true;
                                    dr.Cells[2].Value = false;

                                });
        }

        /// <summary>
        /// Sets every row to OK, with not OK and not applicable cleared.
        /// </summary>
        protected void radioButton_Besichtigung_Alles_OK_MouseUp(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            dataGridView1.Rows.Cast<DataGridViewRow>().ToList().ForEach(dr =>
                                {
                                    dr.Cells[0].Value = true;
                                    dr.Cells[1].Value = false;
                                    dr.Cells[2].Value = false;

                                });
        }
        /// <summary>
        /// Asks for a question text and appends it as a new last row. Its three flags copy
        /// whichever radio button is checked at that moment.
        /// </summary>
        protected void button_Besichtigung_Hinzufügen_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            var title = Properties.Resources.TEXT;
            var text = Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION + ":";
            if (myFENMETROTableID == FENMETROTableID.Erprobung)
            {
                text = Properties.Resources.PLEASE_ENTER_THE_TEXT_TEST + ":";
            }
            var initText = string.Empty;
            var okButtonText = Properties.Resources.OK;
            var cancelButtonText = Properties.Resources.CANCEL;

            var f_Eintrag = new InputDialogText(title, text, initText, okButtonText, cancelButtonText);
            f_Eintrag.ShowDialog();
            // Cancel leaves the grid and the button states unchanged.
            if (f_Eintrag.ButtonOKClicked)
            {
                dataGridView1.Rows.Add(new object[] {
            radioButton_Besichtigung_Alles_OK.Checked, 
            radioButton_Besichtigung_Alles_Nicht_OK.Checked, 
            radioButton_Besichtigung_Enfällt.Checked, 
            f_Eintrag.TextBoxText });
                if (dataGridView1.RowCount == 0)
                {
                    button_Besichtigung_Editieren.Enabled = false;
                    button_Besichtigung_Löschen.Enabled = false;
                }
                else
                {
                    button_Besichtigung_Editieren.Enabled = true;
                    button_Besichtigung_Löschen.Enabled = true;

                    // Only the new row ends up selected, which raises SelectionChanged and updates
                    // the radio buttons and the button states from that row.
                    dataGridView1.ClearSelection();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Edits only the question text of the single selected row; its flags stay as they are.
        /// With zero or several rows selected nothing happens.
        /// </summary>
        protected void button_Besichtigung_Editieren_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            if (dataGridView1.SelectedRows.Count == 1)
            {
                var title = Properties.Resources.TEXT;
                var text = Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION + ":";
                if (myFENMETROTableID == FENMETROTableID.Erprobung)
                {
                    text = Properties.Resources.PLEASE_ENTER_THE_TEXT_TEST + ":";
                }
                // The dialog opens with the current text so the user can change it instead of
                // retyping it.
                var initText = dataGridView1.SelectedRows[0].Cells[3].Value.ToString();
                var okButtonText = Properties.Resources.OK;
                var cancelButtonText = Properties.Resources.CANCEL;

                var f_Eintrag = new InputDialogText(title, text, initText, okButtonText, cancelButtonText);
                f_Eintrag.ShowDialog();
                if (f_Eintrag.ButtonOKClicked)
                {
                    dataGridView1.SelectedRows[0].Cells[3].Value = f_Eintrag.TextBoxText;
                }
            }
        }
        protected void button_Besichtigung_Löschen_Click(object sender, EventArgs e)
        {
            DeleteRows();
        }
        /// <summary>
        /// Shared by the delete button and the Delete key. After the user confirms, every selected
        /// row is removed.
        /// </summary>
        void DeleteRows()
        {
            log.Debug(null);
            var text = Properties.Resources.DO_YOU_WANT_TO_DELETE_THE_SELECTED_DATA;
            var caption = Properties.Resources.DELETE;
            if (MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                var delete = new List<int>();
                // The indices are collected first because removing rows while iterating
                // SelectedRows would change that collection.
                foreach (DataGridViewRow i in dataGridView1.SelectedRows)
                {
                    delete.Add(i.Index);
                }
                // Sorting ascending and then removing from the end keeps the lower indices valid.
                // For example, with rows 1 and 3 selected, row 3 goes first and row 1 still points
                // at the same row.
                delete.Sort();



                for (int i = delete.Count - 1; delete.Count > 0 && i >= 0; i--)
                {
                    log.DebugFormat("Deleting Index {0}, this.dataGridView1.Rows.Count {1}", delete[i], dataGridView1.Rows.Count);
                    // An index that is no longer inside the grid is skipped. A failed removal is
                    // logged and the loop goes on with the remaining indices.
                    if (delete[i] < dataGridView1.Rows.Count)
                    {
                        try
                        {
                            dataGridView1.Rows.RemoveAt(delete[i]);
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                        }
                    }
                }

                if (dataGridView1.RowCount == 0)
                {
                    button_Besichtigung_Editieren.Enabled = false;
                    button_Besichtigung_Löschen.Enabled = false;
                }
                else
                {
                    // When rows remain, the first row is selected so the edit and delete buttons
                    // have a target.
                    dataGridView1.ClearSelection();
                    dataGridView1.Rows[0].Selected = true;
                    button_Besichtigung_Editieren.Enabled = true;
                    button_Besichtigung_Löschen.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Appends the defaults for myProtTypID to the rows already present; nothing is cleared
        /// first.
        /// </summary>
        protected void button_Besichtigung_Standardtexte_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LoadDefaultTexte(myProtTypID);
        }
        #endregion

        #region Methodes
        /// <summary>
        /// Setzt die Standardfragen in der Liste
        /// </summary>
        protected virtual void LoadDefaultTexte(ProtokollTyp protID)
        {
            log.Debug(null);
            // Each protocol type maps to one resource class of questions. A type that none of the
            // branches name falls through to VDE0701_702_Inspection at the end.
            if (protID == ProtokollTyp.DIN_VDE_0701_0702)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.VDE0701_702_Inspection));
                return;
            }
            if (protID == ProtokollTyp.VDE_0113_1_Beladung || protID == ProtokollTyp.VDE_0113_1_Anlauf)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.VDE0113_Inspection));
                return;
            }
            if (protID == ProtokollTyp.VDE_0113_1_Anlauf_PT)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.VDE0113_Profitest204_Inspection));
                return;
            }
            if (protID == ProtokollTyp.ESD)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.ESD_Inspection));
                return;
            }
            if (protID == ProtokollTyp.IEC_62353)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.IEC62353_Inspection));
                return;
            }


            if (protID == ProtokollTyp.Geraetepruefung || protID == ProtokollTyp.Geraetepruefung_primaer ||
                protID == ProtokollTyp.Universal || protID == ProtokollTyp.Sichtkontrolle || protID == ProtokollTyp.BZ)
            {
                FillTable(typeof(QuariRo.Protocol.Properties.VDE0100_Inspection));
                return;
            }
            FillTable(typeof(QuariRo.Protocol.Properties.VDE0701_702_Inspection));
        }

        /// <summary>
        /// Überschreibt die Standardfragen in der Liste
        /// </summary>
        protected virtual void LoadTexte(string file)
        {
            log.Debug(null);
            var newFile = file;
            if (newFile != null && newFile.StartsWith("file://"))
            {
                newFile = newFile.Replace("file://", string.Empty);
            }
            if (newFile != null && File.Exists(newFile))
            {
                var text = FileOperations.LoadTXTFile(newFile, Encoding.Default);
                // Leerzeilen zusammenfassen
                text = text.Replace("\n", "xXx").Replace("\r", "xXx");
                var texte = text.Split(new string[] { "xXx" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var i in texte)
                {
                    // Lines made only of whitespace survive the split, so they are skipped here.
                    // Each kept line becomes a row flagged from the current radio buttons.
                    if (!String.IsNullOrWhiteSpace(i))
                    {
                        dataGridView1.Rows.Add(new object[] { radioButton_Besichtigung_Alles_OK.Checked,
                                radioButton_Besichtigung_Alles_Nicht_OK.Checked, 
                                radioButton_Besichtigung_Enfällt.Checked, i });

                    }
                }
                button_Besichtigung_Editieren.Enabled = dataGridView1.RowCount > 0;
                button_Besichtigung_Löschen.Enabled = dataGridView1.RowCount > 0;
                return;
            }
            else
            {
                // When the path is null or the file does not exist, only an error box is shown.
                // Since button_Besichtigung_Laden_Click clears the grid before this call, the grid
                // is left empty in that case.
                MessageBox.Show(Resources.FILE_NOT_FOUND + Environment.NewLine + newFile, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Überschreibt die Standardfragen in der Liste
        /// </summary>
        protected void FillTable(Type t)
        {
            log.Debug(null);
            // The four columns are built only on the first call, so later calls just append rows
            // to the same layout.
            if (this.dataGridView1.Columns.Count == 0)
            {
                DataGridViewColumn column = new DataGridViewCheckBoxColumn();
                column.Width = 80;
                column.HeaderText = Resources.OK;
                this.dataGridView1.Columns.Add(column);

                column = new DataGridViewCheckBoxColumn();
                column.Width = 80;
                column.HeaderText = Resources.NOT_OK;
                this.dataGridView1.Columns.Add(column);

                column = new DataGridViewCheckBoxColumn();
                column.Width = 80;
                column.HeaderText = Resources.NOT_APPLICABLE;
                this.dataGridView1.Columns.Add(column);

                column = new DataGridViewTextBoxColumn();
                column.Width = 300;
                column.HeaderText = Resources.TEXT;
                this.dataGridView1.Columns.Add(column);
            }


            // The question texts are read through reflection from the non-public static properties
            // of the given resource class. Culture and ResourceManager are removed because they
            // are not question strings.
            var nameCheck = t.GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).ToList();
            nameCheck.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");
            var hasItems = false;
            foreach (var i in nameCheck)
            {
                // A static property is read with a null target. The cast expects each remaining
                // property to be a string.
                var val = (string)i.GetValue(null, null);

                if (!String.IsNullOrEmpty(val))
                {
                    // Default questions always start as not OK, whatever the radio buttons show.
                    this.dataGridView1.Rows.Add(new object[] { false, true, false, val });
                }
            }

            button_Besichtigung_Editieren.Enabled = hasItems;
            button_Besichtigung_Löschen.Enabled = hasItems;
        }
        #endregion

        #region EventHandler
        protected void button_Besichtigung_Laden_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new OpenSaveFileDialog_Besichtigungsfragen();
                log.Debug(null);
                if (dialog.OpenFileDialog())
                {
                    // The existing rows are cleared only once the user has confirmed a file in the
                    // dialog.
                    dataGridView1.Rows.Clear();
                    LoadTexte(dialog.Filename);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A failure from the dialog or from loading is logged and shown to the user, not
                // rethrown.
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        protected void button_Besichtigung_Speichern_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new OpenSaveFileDialog_Besichtigungsfragen();
                log.Debug(null);
                if (dialog.SaveFileDialog())
                {
                    // Only the column 3 text is written, one line per row, so the flags are lost.
                    // Loading the file later gives every row the current radio button state.
                    var content = string.Empty;
                    foreach (DataGridViewRow i in dataGridView1.Rows)
                    {
                        content += i.Cells[3].Value.ToString() + Environment.NewLine;
                    }

                    FileOperations.SaveTextFile(content, dialog.Filename, Encoding.Default);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            log.Debug(null);
            // Committing at once makes a checkbox click raise CellValueChanged immediately,
            // instead of waiting until the cell leaves edit mode.
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);

        }




        /// <summary>
        /// Keeps exactly one checkbox checked per row. Checking a box unchecks the others, and
        /// unchecking one checks the lowest-index other checkbox.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                log.DebugFormat("[{0};{1}]=>{2}", e.ColumnIndex, e.RowIndex, dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell)
                {
                    // If the value is not a boolean, for example null, the cast throws and the
                    // catch below only logs it.
                    bool value = (bool)dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    if (value)
                    {
                        // The handler is detached while sibling cells change, so those changes do
                        // not call it again; it is always attached again afterwards.
                        dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
                        for (int i = 0; i < dataGridView1.Rows[e.RowIndex].Cells.Count; i++)
                        {
                            if (i != e.ColumnIndex && dataGridView1.Rows[e.RowIndex].Cells[i] is DataGridViewCheckBoxCell &&
                                ((dataGridView1.Rows[e.RowIndex].Cells[i].Value as bool?) ?? false))
                            {
                                log.DebugFormat("uncheck gemacht [{0};{1}]=>{2}", e.RowIndex, i, false);
                                dataGridView1.Rows[e.RowIndex].Cells[i].Value = false;
                            }
                        }
                        dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
                    }
                    else
                    {
                        dataGridView1.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
                        // Example: unchecking column 0 checks column 1, and unchecking column 1 or
                        // 2 checks column 0.
                        for (int i = 0; i < dataGridView1.Rows[e.RowIndex].Cells.Count; i++)
                        {
                            if (i != e.ColumnIndex && (dataGridView1.Rows[e.RowIndex].Cells[i] is DataGridViewCheckBoxCell))
                            {
                                log.DebugFormat("check gemacht [{0};{1}]=>{2}", e.RowIndex, i, false);
                                dataGridView1.Rows[e.RowIndex].Cells[i].Value = true;
                                break;
                            }

                        }
                        dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(dataGridView1_CellValueChanged);
                    }
                }
                log.Debug("================================================");
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            log.Debug(null);
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Mirrors a single selected row onto the radio buttons. Both OK false and not OK false
        /// selects not applicable, and OK takes precedence over not OK.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            if (dataGridView1.SelectedRows.Count == 1)
            {
                var alles_ok = dataGridView1.SelectedRows[0].Cells[0].Value;
                var alles_nicht_ok = dataGridView1.SelectedRows[0].Cells[1].Value;
                if (alles_ok != null && alles_nicht_ok != null)
                {
                    bool ok = false;
                    bool nok = false;
                    // Both values must parse as booleans; otherwise the radio buttons keep their
                    // previous state.
                    bool ok1 = bool.TryParse(alles_ok.ToString(), out ok);
                    bool nok1 = bool.TryParse(alles_nicht_ok.ToString(), out nok);
                    if (ok1 && nok1)
                    {
                        if (!ok && !nok)
                        {
                            radioButton_Besichtigung_Enfällt.Checked = true;
                        }
                        else if (ok)
                        {
                            radioButton_Besichtigung_Alles_OK.Checked = true;
                        }
                        else if (nok)
                        {
                            radioButton_Besichtigung_Alles_Nicht_OK.Checked = true;
                        }
                    }
                }
            }
            // Editing needs exactly one selected row, while deleting allows several.
            button_Besichtigung_Editieren.Enabled = dataGridView1.SelectedRows.Count == 1;
            button_Besichtigung_Löschen.Enabled = dataGridView1.SelectedRows.Count >= 1;
        }

        /// <summary>
        /// A row whose three flags are all false takes the current radio button state. Any cell
        /// that is not a boolean makes the cast throw, and that is logged and shown.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                var alles_ok = (bool)e.Row.Cells[0].Value;
                var alles_nicht_ok = (bool)e.Row.Cells[1].Value;
                var nicht_enthalten = (bool)e.Row.Cells[2].Value;
                if (!alles_ok && !alles_nicht_ok && !nicht_enthalten)
                {
                    e.Row.Cells[0].Value = radioButton_Besichtigung_Alles_OK.Checked;
                    e.Row.Cells[1].Value = radioButton_Besichtigung_Alles_Nicht_OK.Checked;
                    e.Row.Cells[2].Value = radioButton_Besichtigung_Enfällt.Checked;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }
        #endregion
        #region IFinalizeDataTable
        /// <summary>
        /// SetzteBesichtigungTexte: Setzt die angezeigten Texte in die Besichtigung-Tabelle
        /// </summary>
        /// <param name="dataSet"></param>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Calls from another thread are passed to the UI thread with Invoke and wait there,
            // because the grid may only be read on that thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    FinalizeDataTable(dataSet);
                });
                return;
            }
            try
            {
                // The cast throws when the data set is of another type. Like any other error here,
                // this is logged and rethrown to the caller.
                var dt = (QuariRo.Dataobjects.ProtocolDataSets.ProfitestUniversal)dataSet;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Rows with blank text are left out of the protocol.
                    if (!String.IsNullOrWhiteSpace((string)dr.Cells[3].Value))
                    {
                        var erledigt = string.Empty;
                        // The first checked flag wins, in the order OK, not OK, not applicable,
                        // giving "True", "False" or "no_pic". A row with no flag checked is stored
                        // with an empty string.
                        if ((bool)dr.Cells[0].Value)
                            erledigt = "True";
                        else if ((bool)dr.Cells[1].Value)
                            erledigt = "False";
                        else if ((bool)dr.Cells[2].Value)
                            erledigt = "no_pic";
                        dt.Besichtigung.AddBesichtigungRow((string)dr.Cells[3].Value, erledigt);
                    }
                }
                // The table is padded to an even count, which includes rows it already held before
                // this call. For example, five rows get a sixth row with empty text and "no_pic".
                if (dt.Besichtigung.Rows.Count % 2 != 0)
                {
                    dt.Besichtigung.AddBesichtigungRow(string.Empty, "no_pic");
                }

                // Marks all added rows as unchanged in the data set.
                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key goes through the same confirmation and removal as the delete button.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteRows();
            }
        }


    }
}
