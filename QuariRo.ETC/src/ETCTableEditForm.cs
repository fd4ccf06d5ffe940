/*
 * Shows one database table, named by Tablename, in a grid with bound text boxes for editing, and
 * writes the user's changes back through the data logic engine. On Load the form restores its
 * window state and fetches a copy of the table. It then builds a label and a text box for each
 * visible column. Without an engine or a table name it shows an error and closes. The grid and the
 * text boxes share one data source and data member, so both follow the same current row. Saving
 * and deleting end pending edits and pass the table to Tabelle.Speichern, which turns row states
 * into update and delete calls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Database;
using QuariRo.Device;


using System.Linq;
using System.Data;
using QuariRo.Export;
using QuariRo.Dialogs.BaseForms;

using System.Threading;
using QuariRo.XMLEngine;
using QuariRo.Contracts.Enums;

using QuariRo.Utilities;
using QuariRo.Transfer;


using QuariRo.Dialogs.DeviceForms;

using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    public class ETCTableEditForm : BaseForm
    {
        #region --- Properties ---

        /// <summary>
        /// Supplies the table in LoadDataTable and receives the writes in Tabelle.Speichern. It
        /// stays null with the parameterless constructor, so LoadDataTable then fails and the form
        /// closes on Load.
        /// </summary>
        private DataLogicEngine myDLEngine = null;

        /// <summary>
        /// Window settings: Load replaces the default object with the loaded one, and FormClosing
        /// writes MaximumState back before saving it.
        /// </summary>
        private ETCSettingsTableEdit mySettings;

        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Button button_Löschen;
        private Button button_Übernehmen;
        private Button button_Beenden;
        private Button button_Neu;
        private Button button_Abbruch;
        private SaveFileDialog saveFileDialog;
        private SplitContainer splitContainer_Main;
        private DataGridView dataGridView;
        private TableLayoutPanel tableLayoutPanel_Edit_links;

        /// <summary>
        /// Must be set before the form loads; an empty name makes LoadDataTable fail.
        /// </summary>
        public string Tablename { get; set; }
        /// <summary>
        /// The type of the objects in the table Tablename; their changes are written as objects
        /// of this type.
        /// </summary>
        public ObjektTypes ObjektType { get; set; }
        public string SelectedText { get; set; }
        #endregion

        #region --- Constructors ---

        public ETCTableEditForm()
        {
            InitializeComponent();

            Initialize();
            InitializeDelegates();
        }
        public ETCTableEditForm(DataLogicEngine dlEngine)
        {
            InitializeComponent();

            Initialize();
            // Assigned after Initialize, because Initialize resets the engine to null.
            myDLEngine = dlEngine;
            InitializeDelegates();
        }

        #endregion

        #region --- Initialization ---

        private void Initialize()
        {
            SelectedText = string.Empty;
            Tablename = string.Empty;

            mySettings = new ETCSettingsTableEdit();

            myDLEngine = null;
        }

        #region ****** Event Handler ******

        // ************************************************
        private void ETCTableEditForm_Load(object sender, EventArgs e)
        {
            // The loaded settings replace the defaults created in Initialize; MaximumState is the
            // only value read back here.
            mySettings = (ETCSettingsTableEdit)LoadSettings(mySettings);
            if (mySettings.MaximumState)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            // GenerateEditFields reads the column visibility set in LoadDataTable, so it runs only
            // after a successful load. On failure the form closes before any edit field exists.
            dataGridView.SuspendLayout();
            if (LoadDataTable())
            {
                GenerateEditFields();
                SelectEntry();
            }
            else
            {
                ShowErrorMessage(Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_LOADED);
                this.Close();
            }
            dataGridView.ResumeLayout();
        }

        // ************************************************
        private void ETCTableEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveNotVisibleColumns();

            if (this.WindowState == FormWindowState.Maximized)
            {
                mySettings.MaximumState = true;
            }
            else
            {
                mySettings.MaximumState = false;
            }

            SaveSettings(mySettings);
        }
        #endregion ****** Event Handler ******

        #region ****** private Methodes ******

        // ************************************************
        private bool LoadDataTable()
        {
            bool rv = true;

            if (myDLEngine != null)
            {
                if (Tablename != String.Empty)
                {
                    // The copy's rows read as added until accepted; accepted, the table holds
                    // only the changes made in the editor, which Tabelle.Speichern writes.
                    DataTable dt = myDLEngine.GetTable(Tablename, true);
                    dt.AcceptChanges();
                    if (myDLEngine.Error)
                    {
                        rv = false;
                        ShowErrorMessage(myDLEngine.ErrorMessage);
                    }
                    else
                    {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt);

                        // The grid is bound through a DataSet, and button_Neu_Click and
                        // button_Übernehmen_Click cast DataSource back to DataSet and use Tables[0].
                        dataGridView.DataSource = ds;
                        // DataMember names the table inside the DataSet. GenerateEditFields binds
                        // its text boxes through the same DataSource and DataMember.
                        dataGridView.DataMember = dt.TableName;

                        // A column whose header text contains ID_, Notice or Definable is hidden,
                        // for example ID_Parent. Hidden columns also get no edit field in
                        // GenerateEditFields.
                        bool[] isVisible = new bool[dataGridView.Columns.Count];
                        for (int i = 0; i < dataGridView.Columns.Count; i++)
                        {
                            if (dataGridView.Columns[i].HeaderText.Contains("ID_")
                                || dataGridView.Columns[i].HeaderText.Contains("Notice")
                                || dataGridView.Columns[i].HeaderText.Contains("Definable"))
                            {
                                dataGridView.Columns[i].Visible = false;
                            }
                            isVisible[i] = dataGridView.Columns[i].Visible;
                        }
                        for (int i = 0; i < dataGridView.Columns.Count; i++)
                        {
                            dataGridView.Columns[i].Visible = isVisible[i];
                        }
                    }
                }
                else
                {
                    rv = false;
                }
            }
            else
            {
                rv = false;
            }

            return rv;
        }

        // ************************************************
        private void GenerateEditFields()
        {
            tableLayoutPanel_Edit_links.SuspendLayout();
            int i_row = 0;
            // Visible columns are laid out two per layout row. The 1st, 3rd, 5th and so on start a
            // new row in cells 1 and 2; the 2nd, 4th and so on share that row in cells 3 and 4.
            // Five visible columns thus add three rows, the last holding one pair.
            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                if (dataGridView.Columns[i].Visible)
                {
                    i_row++;
                    Label lbl = new Label();
                    lbl.Name = "label_" + i.ToString("000");
                    lbl.Text = dataGridView.Columns[i].HeaderText + ":";
                    lbl.Dock = DockStyle.Fill;
                    lbl.TextAlign = ContentAlignment.MiddleLeft;

                    TextBox txt = new TextBox();
                    txt.Name = "textBox_" + i.ToString("000");
                    txt.Dock = DockStyle.Fill;
                    // Binding through the grid's DataSource and DataMember uses the same
                    // BindingContext entry as the grid, so the text box shows and edits the grid's
                    // current row. The header text serves as the column name in the binding path.
                    txt.DataBindings.Add("Text", dataGridView.DataSource,
                        dataGridView.DataMember + "." + dataGridView.Columns[i].HeaderText);

                    if (i_row % 2 == 1)
                    {
                        tableLayoutPanel_Edit_links.RowCount++;
                        // Each new row gets a 25 percent style at the front, so
                        // RowStyles[0].Height is 25 whenever at least one column is visible.
                        tableLayoutPanel_Edit_links.RowStyles.Insert(0, new RowStyle(SizeType.Percent, 25F));
                        tableLayoutPanel_Edit_links.Controls.Add(lbl, 1, tableLayoutPanel_Edit_links.RowCount - 2);
                        tableLayoutPanel_Edit_links.Controls.Add(txt, 2, tableLayoutPanel_Edit_links.RowCount - 2);
                    }
                    else
                    {
                        tableLayoutPanel_Edit_links.Controls.Add(lbl, 3, tableLayoutPanel_Edit_links.RowCount - 2);
                        tableLayoutPanel_Edit_links.Controls.Add(txt, 4, tableLayoutPanel_Edit_links.RowCount - 2);
                    }
                }
            }
            // Height needed by the edit rows, RowCount times 25; six rows give 150. If that is
            // less than the container height minus Panel1MinSize, the splitter moves so the lower
            // panel gets exactly that height: with a container 600 high, the distance becomes 450.
            float rows = tableLayoutPanel_Edit_links.RowCount * tableLayoutPanel_Edit_links.RowStyles[0].Height;
            if (rows < (splitContainer_Main.Size.Height - splitContainer_Main.Panel1MinSize))
            {
                splitContainer_Main.SplitterDistance = splitContainer_Main.Size.Height - (int)rows;
            }
            tableLayoutPanel_Edit_links.ResumeLayout();
        }

        // ************************************************
        private void SelectEntry()
        {

        }

        // ************************************************
        private void SaveNotVisibleColumns()
        {

        }

        // ************************************************
        // verhindert ein Schließen
        protected override void WndProc(ref Message m)
        {
            // A WM_CLOSE, such as from the title bar's close box, reaches the base handling only
            // while button_Beenden is enabled; otherwise it is dropped and the form stays open.
            // Other messages pass unchanged.
            if (m.Msg == Win32.WM_CLOSE)
            {
                if (button_Beenden.Enabled)
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        // ************************************************
        private void SetControls(bool modus)
        {
            // Switches the grid, the edit fields and the three editing buttons together.
            // button_Beenden is not touched, so the WM_CLOSE check in WndProc is unaffected.
            splitContainer_Main.Enabled = modus;
            button_Löschen.Enabled = modus;
            button_Übernehmen.Enabled = modus;
            button_Neu.Enabled = modus;
        }


        #endregion

        #region ****** Delegates and Thread methods ******

        // ************************************************
        private void InitializeDelegates()
        {

        }

        // ************************************************
        private void InitializeExportThread()
        {

        }

        // ************************************************
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            // Accepts every thread ID.
            return true;
        }

        // ************************************************
        private void ShowDataInDGV(int indexTabelle)
        {

        }
        #endregion

        #endregion

        #region ****** Button Handler ******

        // ************************************************
        private void button_Abbruch_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Beenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Neu_Click(object sender, EventArgs e)
        {
            // The new row starts with the table's default values, for the user to fill in.
            DataRow dr = ((DataSet)dataGridView.DataSource).Tables[0].NewRow();

            // Zeile der Tabelle hinzufügen
            ((DataSet)dataGridView.DataSource).Tables[0].Rows.Add(dr);
        }

        /// <summary>
        /// Deletes the current row and writes it, with the other changes, to the database.
        /// </summary>
        private void button_Löschen_Click(object sender, EventArgs e)
        {
            // The grid's placeholder row for new entries cannot be removed. Removing a bound row
            // marks its DataRow Deleted, or drops it outright if it was added since the last
            // AcceptChanges.
            if (dataGridView.CurrentRow != null && !dataGridView.CurrentRow.IsNewRow)
            {
                dataGridView.Rows.Remove(dataGridView.CurrentRow);
            }
            // Runs even when nothing was removed, so pending edits of the current row are saved as
            // well.
            button_Übernehmen_Click(sender, e);
        }


        /// <summary>
        /// Ends the edits of the grid and the edit fields and writes the changed and deleted rows
        /// to the database (Tabelle.Speichern).
        /// </summary>
        private void button_Übernehmen_Click(object sender, EventArgs e)
        {
            DataTable table = ((DataSet)dataGridView.DataSource).Tables[0];
            // Both edits must end before saving: EndEdit commits the grid cell and EndCurrentEdit
            // commits the text boxes' edit. Otherwise the row keeps its old state and Speichern
            // skips it.
            dataGridView.EndEdit();
            BindingContext[dataGridView.DataSource, dataGridView.DataMember].EndCurrentEdit();
            if (!Tabelle.Speichern(myDLEngine, table, ObjektType))
            {
                ShowErrorMessage(Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED);
            }
        }

        /// <summary>
        /// The table editor's writing step, a class of its own, which loads without the form's
        /// base form.
        /// </summary>
        public static class Tabelle
        {
            /// <summary>
            /// Writes the changed cells of each changed row of the table (a copy of the object
            /// table of the type) to its object through the data logic engine, as the main window
            /// writes an object (UpdateObjekt with the object type), and deletes the object of each
            /// deleted row with all below it, as the window's Delete does. The table then holds no
            /// changes; new rows, which have no place in the tree, are not written.
            /// </summary>
            public static bool Speichern(DataLogicEngine engine, DataTable table, ObjektTypes type)
            {
                // One failed call makes the result false, but the remaining rows are still
                // written.
                bool ok = true;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // A deleted row's current values cannot be read, so the id in column 0
                        // comes from the Original version.
                        ok &= engine.DeleteStruktur((int)row[0, DataRowVersion.Original], type, null);
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        Hashtable ht = new Hashtable();
                        // Only cells whose current value differs from the original go into the
                        // hashtable, keyed by column name. A row whose Name went from A to B
                        // yields one entry, Name=B. Equals also treats DBNull as equal to DBNull,
                        // so unchanged empty cells are left out.
                        foreach (DataColumn column in table.Columns.Cast<DataColumn>().Where(c => !Equals(row[c, DataRowVersion.Original], row[c])))
                        {
                            ht.Add(column.ColumnName, row[column]);
                        }
                        // Column 0 holds the object id that the update is addressed to.
                        ok &= engine.UpdateObjekt((int)row[0], ht, type);
                    }
                }
                // Accepting after all writes clears every row state, whatever the result, so the
                // next call sends only edits made after this one. Deleted rows leave the table
                // here.
                table.AcceptChanges();
                return ok;
            }
        }


        #endregion ****** Button Handler ******

        #region --- Dispose ---

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region --- Code generated by the Windows Forms Designer ---

        /// <summary>
        /// Most sizes and texts, and the initial rows and columns of tableLayoutPanel_Edit_links,
        /// come from the form's resources through ApplyResources; GenerateEditFields then adds to
        /// them. The two image lists are not declared in this class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuariRo.ETC.ETCTableEditForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel_Edit_links = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Neu = new System.Windows.Forms.Button();
            this.button_Löschen = new System.Windows.Forms.Button();
            this.button_Übernehmen = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Abbruch = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.splitContainer_Main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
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
            this.splitContainer_Main.Panel2.Controls.Add(this.tableLayoutPanel_Edit_links);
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
            // tableLayoutPanel_Edit_links
            // 
            resources.ApplyResources(this.tableLayoutPanel_Edit_links, "tableLayoutPanel_Edit_links");
            this.tableLayoutPanel_Edit_links.Name = "tableLayoutPanel_Edit_links";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.button_Neu, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Löschen, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Übernehmen, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Beenden, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Abbruch, 4, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // button_Neu
            // 
            resources.ApplyResources(this.button_Neu, "button_Neu");
            this.button_Neu.Name = "button_Neu";
            this.button_Neu.UseVisualStyleBackColor = true;
            this.button_Neu.Click += new System.EventHandler(this.button_Neu_Click);
            // 
            // button_Löschen
            // 
            resources.ApplyResources(this.button_Löschen, "button_Löschen");
            this.button_Löschen.Name = "button_Löschen";
            this.button_Löschen.UseVisualStyleBackColor = true;
            this.button_Löschen.Click += new System.EventHandler(this.button_Löschen_Click);
            // 
            // button_Übernehmen
            // 
            resources.ApplyResources(this.button_Übernehmen, "button_Übernehmen");
            this.button_Übernehmen.Name = "button_Übernehmen";
            this.button_Übernehmen.UseVisualStyleBackColor = true;
            this.button_Übernehmen.Click += new System.EventHandler(this.button_Übernehmen_Click);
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
            resources.ApplyResources(this.button_Abbruch, "button_Abbruch");
            this.button_Abbruch.Name = "button_Abbruch";
            this.button_Abbruch.UseVisualStyleBackColor = true;
            this.button_Abbruch.Click += new System.EventHandler(this.button_Abbruch_Click);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // ETCTableEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ETCTableEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETCTableEditForm_FormClosing);
            this.Load += new System.EventHandler(this.ETCTableEditForm_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
