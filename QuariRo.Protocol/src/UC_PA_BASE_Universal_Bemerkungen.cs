/*
 * Provides an editor panel for a list of remarks, each with a headline, body text and an optional
 * image. The remarks live in bemerkungenList, and the list box mirrors them item for item, so one
 * index addresses both. The New, apply and delete buttons and the text boxes change that list, and
 * selecting an entry copies its values back into the editor. The handlers switch buttons on and
 * off so that apply is offered only after an edit. Remarks can be written to an XML file and read
 * back, with embedded image bytes restored to disk on load, and FinalizeDataTable copies every
 * remark into the Bemerkungen table of the data set it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Dataobjects.ProtocolDataSets;

namespace QuariRo.Protocol
{
    public class UC_PA_BASE_Universal_Bemerkungen : UC_PA_BASE, IFinalizeDataTable
    {
        #region Declarations

        /// <summary>
        /// Shared logger for the class; every handler logs its entry at debug level and any
        /// exception at error level.
        /// </summary>
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Bemerkungen));

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel_Bemerkungen_Main;
        private GroupBox groupBox_Bemerkungen;
        private SplitContainer splitContainer_Bemerkungen;
        private TableLayoutPanel tableLayoutPanel_Bemerkungen_Liste;
        private ListBox listBox_Bemerkungen_Liste;
        private Label label_Bemerkungen_Liste;
        private Button button_Bemerkung_Neu;
        private Button button_Bemerkung_Übernehmen;
        private Button button_Bemerkung_Löschen;
        private TableLayoutPanel tableLayoutPanel_Bemerkungen_Details;
        private Label label_Bemerkungen_Überschrift;
        private Label label_Bemerkungen_Text;
        private TextBox textBox_Bemerkungen_Text;
        private TextBox textBox_Bemerkungen_Überschrift;
        private Label label_Bemerkungen_Bild;
        private TableLayoutPanel tableLayoutPanel_Bemerkungen_Bild;
        private Button button_Bemerkungen_Durchsuchen;
        private TextBox textBox_Bemerkungen_Bild;
        private OpenFileDialog openFileDialog;
        private TableLayoutPanel tableLayoutPanel_Laden_Speichern;
        private LinkLabel linkLabel_Bemerkungstexte_Laden;
        private LinkLabel linkLabel_Bemerkungstexte_Speichern;
        private SaveFileDialog saveFileDialog;

        /// <summary>
        /// Remarks being edited; entry i must match item i of listBox_Bemerkungen_Liste, so every
        /// add, remove and reload changes both together.
        /// </summary>
        List<BemerkungContainer> bemerkungenList = new List<BemerkungContainer>();

        #endregion

        #region Constructors

        /// <summary>
        /// Fills the parent area and starts with the editor locked, because there is no remark to
        /// edit until one is created or loaded.
        /// </summary>
        public UC_PA_BASE_Universal_Bemerkungen()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            Initialize();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Locks apply, delete, both text boxes and the image browse button; only New and Load
        /// enable the text boxes and browse button again.
        /// </summary>
        private void Initialize()
        {
            log.Debug(null);
            button_Bemerkung_Übernehmen.Enabled = false;
            button_Bemerkung_Löschen.Enabled = false;
            textBox_Bemerkungen_Überschrift.Enabled = false;
            textBox_Bemerkungen_Text.Enabled = false;
            button_Bemerkungen_Durchsuchen.Enabled = false;
        }

        /// <summary>
        /// Copies the selected remark into the editor fields. The index is checked against both the
        /// list box and bemerkungenList, so a selection of -1 leaves the fields unchanged.
        /// </summary>
        private void listBox_Bemerkungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                int selIdx = listBox_Bemerkungen_Liste.SelectedIndex;
                if (selIdx >= 0 && selIdx < listBox_Bemerkungen_Liste.Items.Count && selIdx < bemerkungenList.Count)
                {
                    textBox_Bemerkungen_Text.Text = bemerkungenList[selIdx].Text;
                    textBox_Bemerkungen_Überschrift.Text = bemerkungenList[selIdx].Headline;
                    textBox_Bemerkungen_Bild.Text = bemerkungenList[selIdx].ImagePath;
                }
                // The text assignments above raise TextChanged, which enables apply, so apply is
                // disabled afterwards to show the freshly loaded values as unedited.
                button_Bemerkung_Übernehmen.Enabled = false;
                button_Bemerkung_Löschen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Appends a placeholder remark to both lists, selects it and unlocks the editor so its
        /// headline and text can be typed over.
        /// </summary>
        private void button_Bemerkung_Neu_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                var bc = new BemerkungContainer("- - -", "- - -");
                bemerkungenList.Add(bc);
                listBox_Bemerkungen_Liste.Items.Add("- - -"); 
                // Selecting the new item raises SelectedIndexChanged, which copies the placeholder
                // into the text boxes; apply is disabled again below because those assignments
                // enabled it.
                listBox_Bemerkungen_Liste.SelectedIndex = listBox_Bemerkungen_Liste.Items.Count - 1;
                button_Bemerkung_Übernehmen.Enabled = false;
                button_Bemerkung_Löschen.Enabled = true;
                textBox_Bemerkungen_Überschrift.Enabled = true;
                textBox_Bemerkungen_Text.Enabled = true;
                button_Bemerkungen_Durchsuchen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Writes the editor fields into the selected remark and refreshes its list entry. Nothing
        /// happens while the trimmed headline is empty, and apply then stays enabled.
        /// </summary>
        private void button_Bemerkung_Übernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                int selIdx = listBox_Bemerkungen_Liste.SelectedIndex;
                if (selIdx >= 0 && selIdx < listBox_Bemerkungen_Liste.Items.Count && selIdx < bemerkungenList.Count
                    && textBox_Bemerkungen_Überschrift.Text.Trim() != String.Empty)
                {
                    bemerkungenList[selIdx].Headline = textBox_Bemerkungen_Überschrift.Text.Trim();
                    bemerkungenList[selIdx].Text = textBox_Bemerkungen_Text.Text.Trim();
                    string imagePath = textBox_Bemerkungen_Bild.Text.Trim();
                    if (!string.IsNullOrWhiteSpace(imagePath) && File.Exists(imagePath))
                    {
                        var img = Image.FromFile(imagePath);
                        // Images wider than 700 pixels are scaled to width 700 with the aspect
                        // ratio kept. For example, 1400x1000 gives ratio 0.5 and a 700x500 bitmap,
                        // while a 500-pixel-wide image gives ratio 1.4 and is used unchanged.
                        var ratio = (double)700 / img.Width;
                        if(ratio < 1)
                        {
                            var newHeight = ratio * img.Height;
                            var bmp = new Bitmap(700, (int)newHeight);
                            using (Graphics g = Graphics.FromImage(bmp))
                            {
                                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                g.DrawImage(img, new Rectangle(0, 0, 700, (int)newHeight));
                            }
                            // The scaled copy is saved next to the source with -etc before the
                            // extension, so pic.jpg becomes pic-etc.jpg; paths picked in the
                            // browse dialog carry a jpg or png extension and therefore contain a
                            // dot.
                            var newFilename = imagePath.Substring(0, imagePath.LastIndexOf(".")) + "-etc" + imagePath.Substring(imagePath.LastIndexOf("."));
                            bmp.Save(newFilename);
                            bmp.Dispose();
                            bemerkungenList[selIdx].ImagePath = "file://" + newFilename;
                            bemerkungenList[selIdx].Image = File.ReadAllBytes(newFilename);
                        }
                        else
                        {
                            bemerkungenList[selIdx].ImagePath = "file://" + imagePath;
                            bemerkungenList[selIdx].Image = File.ReadAllBytes(imagePath);
                        }
                        img.Dispose();
                    }
                    // The item text is replaced by removing and reinserting at the same index.
                    // Reselecting it raises SelectedIndexChanged, which reloads the fields from
                    // the updated remark and disables apply.
                    listBox_Bemerkungen_Liste.Items.RemoveAt(selIdx);
                    listBox_Bemerkungen_Liste.Items.Insert(selIdx, textBox_Bemerkungen_Überschrift.Text.Trim());
                    listBox_Bemerkungen_Liste.SelectedIndex = selIdx;
                    button_Bemerkung_Übernehmen.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Bemerkung_Löschen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Removes the selected remark from both lists at the same index so their pairing
                // holds.
                int selIdx = listBox_Bemerkungen_Liste.SelectedIndex;
                if (selIdx >= 0 && selIdx < listBox_Bemerkungen_Liste.Items.Count && selIdx < bemerkungenList.Count)
                {
                    bemerkungenList.RemoveAt(selIdx);
                    listBox_Bemerkungen_Liste.Items.RemoveAt(selIdx);
                    // Clearing the boxes raises TextChanged and enables apply, which is switched
                    // off again at the end of this block.
                    textBox_Bemerkungen_Überschrift.Text = string.Empty;
                    textBox_Bemerkungen_Text.Text = string.Empty;
                    textBox_Bemerkungen_Bild.Text = string.Empty;
                    // After a deletion the first remark is selected rather than a neighbour. When
                    // none remain, delete and browse are locked, while the two text boxes stay
                    // enabled.
                    if (listBox_Bemerkungen_Liste.Items.Count > 0)
                    {
                        listBox_Bemerkungen_Liste.SelectedIndex = 0;
                        button_Bemerkung_Löschen.Enabled = true;
                        button_Bemerkungen_Durchsuchen.Enabled = true;
                    }
                    else
                    {
                        button_Bemerkung_Löschen.Enabled = false;
                        button_Bemerkungen_Durchsuchen.Enabled = false;
                    }
                    button_Bemerkung_Übernehmen.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Bemerkungen_Überschrift_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Any headline edit, including text set by selection, enables apply; the selection
                // and delete handlers disable it again afterwards.
                button_Bemerkung_Übernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Bemerkungen_Text_TextChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            button_Bemerkung_Übernehmen.Enabled = true;
        }

        /// <summary>
        /// Pressing Enter in the headline box applies the edit at once. The apply handler reads
        /// only control state, so the dummy sender and null arguments are never used.
        /// </summary>
        private void textBox_Bemerkungen_Überschrift_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Enter)
                {
                    button_Bemerkung_Übernehmen_Click(new object(), null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Bemerkungen_Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Enter in the body text box also applies the edit immediately, like in the
                // headline box.
                if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Enter)
                {
                    button_Bemerkung_Übernehmen_Click(new object(), null);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Bemerkungen_Durchsuchen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // The dialog is shared with the load handler, which sets an XML filter, so the
                // image filter is set again each time before it is shown.
                openFileDialog.Filter = "JPG|*.jpg|PNG|*.png";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path only goes into the read-only box; the image is read, and
                    // scaled if needed, when apply is pressed.
                    textBox_Bemerkungen_Bild.Text = openFileDialog.FileName;
                    button_Bemerkung_Übernehmen.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Writes every remark to an XML file. Only values already applied to bemerkungenList are
        /// written, so pending edits in the text boxes are not included.
        /// </summary>
        private void linkLabel_Bemerkungstexte_Speichern_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                log.Debug(null);
                saveFileDialog.Filter = "XML-Dateien|*.xml";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var ds = new DataSet("bemerkungen");
                    var dt = new DataTable();
                    // These column names are the ones the load handler reads back by name, so both
                    // handlers must change together.
                    dt.Columns.Add(new DataColumn("Image", typeof(byte[])))
                    ;
                    dt.Columns.Add(new DataColumn("ImagePath", typeof(string)));
                    dt.Columns.Add(new DataColumn("Headline", typeof(string)));
                    dt.Columns.Add(new DataColumn("Text", typeof(string)));
                    ds.Tables.Add(dt);
                    foreach(var bc in bemerkungenList)
                    {
                        var dr = dt.NewRow();
                        dr["ImagePath"] = bc.ImagePath;
                        dr["Headline"] = bc.Headline;
                        dr["Text"] = bc.Text;
                        dr["Image"] = bc.Image;
                        dt.Rows.Add(dr);
                    }
                    // Marks the new rows as unchanged before the set is written.
                    ds.AcceptChanges();
                    ds.SaveAsXml(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Replaces all current remarks with those read from an XML file and restores their image
        /// files where possible.
        /// </summary>
        private void linkLabel_Bemerkungstexte_Laden_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                log.Debug(null);
                openFileDialog.Filter = "XML-Dateien|*.xml";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds = new DataSet("bemerkungen");
                    // The file is parsed before anything is cleared, so a file that ReadXml
                    // rejects leaves the current remarks in place.
                    ds.ReadXml(openFileDialog.FileName);
                    bemerkungenList.Clear();
                    // Only the first table is read, matching the single table the save handler
                    // writes.
                    foreach(DataRow dr in ds.Tables[0].Rows)
                    {
                        // Image and ImagePath are read with as and become null when missing, while
                        // Headline and Text are cast and must hold strings.
                        var image = dr["Image"] as byte[];
                        var imagePath = dr["ImagePath"] as string;
                        var headline = (string)dr["Headline"];
                        var text = (string)dr["Text"];
                        // Bytes are written back only when there are bytes and a path.
                        // IsRestorableImagePath limits this to rooted jpg or png paths whose file
                        // does not exist yet, so no existing file is overwritten.
                        if (image != null && image.Count() > 0 && imagePath != null)
                        {
                            var restorePath = imagePath.Replace("file://", "");
                            if (IsRestorableImagePath(restorePath))
                            {
                                File.WriteAllBytes(restorePath, image);
                            }
                        }
                        var bc = new BemerkungContainer(image, imagePath, headline, text);
                        bemerkungenList.Add(bc);
                    }
                    // The list box is rebuilt from the loaded remarks so the index pairing holds
                    // again. Selecting the first entry fills the editor through
                    // SelectedIndexChanged, which also enables delete.
                    listBox_Bemerkungen_Liste.Items.Clear();
                    bemerkungenList.ForEach(bc => listBox_Bemerkungen_Liste.Items.Add(bc.Headline));
                    textBox_Bemerkungen_Überschrift.Enabled = true;
                    textBox_Bemerkungen_Text.Enabled = true;
                    button_Bemerkungen_Durchsuchen.Enabled = true;
                    if (listBox_Bemerkungen_Liste.Items.Count > 0)
                    {
                        listBox_Bemerkungen_Liste.SelectedIndex = 0;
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
        /// Accepts only an absolute path with a .jpg or .png extension in any letter case, and only
        /// when no file is there. For example, D:\img\x.PNG passes if it is missing, while
        /// img\x.png or a .gif path is refused.
        /// </summary>
        private static bool IsRestorableImagePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !Path.IsPathRooted(path))
            {
                return false;
            }
            var extension = Path.GetExtension(path);
            var isImage = string.Equals(extension, ".jpg", StringComparison.OrdinalIgnoreCase)
                || string.Equals(extension, ".png", StringComparison.OrdinalIgnoreCase);
            return isImage && !File.Exists(path);
        }

        /// <summary>
        /// When called from another thread, this method runs itself again on the UI thread through
        /// Invoke and returns. Invoke waits for that call, so the rows have been added by the time
        /// the caller continues.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate
                {
                    FinalizeDataTable(dataSet);
                }));
                return;
            }
            try
            {
                // The data set must be the typed set that owns a Bemerkungen table; any other type
                // makes the cast throw, and that error is logged and rethrown to the caller rather
                // than shown in a message box.
                var pu = (ProfitestUniversal)dataSet;
                if (bemerkungenList.Count > 0)
                {
                    // Each remark adds one row with its image bytes, headline and text; ImagePath
                    // is not copied.
                    bemerkungenList.ForEach(bc => pu.Bemerkungen.AddBemerkungenRow(bc.Image, bc.Headline, bc.Text));
                }
            }
            catch (Exception x)
            {
                log.Error(x);
                throw;
            }
        }

        #endregion //Methods

        #region Component Designer generated code

        /// <summary> Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Bemerkungen));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel_Bemerkungen_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Bemerkungen = new System.Windows.Forms.GroupBox();
            this.splitContainer_Bemerkungen = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Bemerkungen_Liste = new System.Windows.Forms.TableLayoutPanel();
            this.listBox_Bemerkungen_Liste = new System.Windows.Forms.ListBox();
            this.label_Bemerkungen_Liste = new System.Windows.Forms.Label();
            this.button_Bemerkung_Neu = new System.Windows.Forms.Button();
            this.button_Bemerkung_Übernehmen = new System.Windows.Forms.Button();
            this.button_Bemerkung_Löschen = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Bemerkungen_Details = new System.Windows.Forms.TableLayoutPanel();
            this.label_Bemerkungen_Überschrift = new System.Windows.Forms.Label();
            this.label_Bemerkungen_Text = new System.Windows.Forms.Label();
            this.textBox_Bemerkungen_Text = new System.Windows.Forms.TextBox();
            this.textBox_Bemerkungen_Überschrift = new System.Windows.Forms.TextBox();
            this.label_Bemerkungen_Bild = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Bemerkungen_Bild = new System.Windows.Forms.TableLayoutPanel();
            this.button_Bemerkungen_Durchsuchen = new System.Windows.Forms.Button();
            this.textBox_Bemerkungen_Bild = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Laden_Speichern = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabel_Bemerkungstexte_Laden = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Bemerkungstexte_Speichern = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel_Bemerkungen_Main.SuspendLayout();
            this.groupBox_Bemerkungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bemerkungen)).BeginInit();
            this.splitContainer_Bemerkungen.Panel1.SuspendLayout();
            this.splitContainer_Bemerkungen.Panel2.SuspendLayout();
            this.splitContainer_Bemerkungen.SuspendLayout();
            this.tableLayoutPanel_Bemerkungen_Liste.SuspendLayout();
            this.tableLayoutPanel_Bemerkungen_Details.SuspendLayout();
            this.tableLayoutPanel_Bemerkungen_Bild.SuspendLayout();
            this.tableLayoutPanel_Laden_Speichern.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Bemerkungen_Main
            // 
            this.tableLayoutPanel_Bemerkungen_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tableLayoutPanel_Bemerkungen_Main, "tableLayoutPanel_Bemerkungen_Main");
            this.tableLayoutPanel_Bemerkungen_Main.Controls.Add(this.groupBox_Bemerkungen, 0, 0);
            this.tableLayoutPanel_Bemerkungen_Main.Name = "tableLayoutPanel_Bemerkungen_Main";
            // 
            // groupBox_Bemerkungen
            // 
            this.groupBox_Bemerkungen.Controls.Add(this.splitContainer_Bemerkungen);
            resources.ApplyResources(this.groupBox_Bemerkungen, "groupBox_Bemerkungen");
            this.groupBox_Bemerkungen.Name = "groupBox_Bemerkungen";
            this.groupBox_Bemerkungen.TabStop = false;
            // 
            // splitContainer_Bemerkungen
            // 
            this.splitContainer_Bemerkungen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.splitContainer_Bemerkungen, "splitContainer_Bemerkungen");
            this.splitContainer_Bemerkungen.Name = "splitContainer_Bemerkungen";
            // 
            // splitContainer_Bemerkungen.Panel1
            // 
            this.splitContainer_Bemerkungen.Panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainer_Bemerkungen.Panel1.Controls.Add(this.tableLayoutPanel_Bemerkungen_Liste);
            // 
            // splitContainer_Bemerkungen.Panel2
            // 
            this.splitContainer_Bemerkungen.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainer_Bemerkungen.Panel2.Controls.Add(this.tableLayoutPanel_Bemerkungen_Details);
            // 
            // tableLayoutPanel_Bemerkungen_Liste
            // 
            this.tableLayoutPanel_Bemerkungen_Liste.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tableLayoutPanel_Bemerkungen_Liste, "tableLayoutPanel_Bemerkungen_Liste");
            this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.listBox_Bemerkungen_Liste, 1, 2);
            this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.label_Bemerkungen_Liste, 1, 1);
            this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Neu, 1, 3);
            this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Übernehmen, 1, 4);
            this.tableLayoutPanel_Bemerkungen_Liste.Controls.Add(this.button_Bemerkung_Löschen, 1, 5);
            this.tableLayoutPanel_Bemerkungen_Liste.Name = "tableLayoutPanel_Bemerkungen_Liste";
            // 
            // listBox_Bemerkungen_Liste
            // 
            resources.ApplyResources(this.listBox_Bemerkungen_Liste, "listBox_Bemerkungen_Liste");
            this.listBox_Bemerkungen_Liste.FormattingEnabled = true;
            this.listBox_Bemerkungen_Liste.Name = "listBox_Bemerkungen_Liste";
            this.listBox_Bemerkungen_Liste.SelectedIndexChanged += new System.EventHandler(this.listBox_Bemerkungen_SelectedIndexChanged);
            // 
            // label_Bemerkungen_Liste
            // 
            resources.ApplyResources(this.label_Bemerkungen_Liste, "label_Bemerkungen_Liste");
            this.label_Bemerkungen_Liste.Name = "label_Bemerkungen_Liste";
            // 
            // button_Bemerkung_Neu
            // 
            resources.ApplyResources(this.button_Bemerkung_Neu, "button_Bemerkung_Neu");
            this.button_Bemerkung_Neu.Name = "button_Bemerkung_Neu";
            this.button_Bemerkung_Neu.UseVisualStyleBackColor = true;
            this.button_Bemerkung_Neu.Click += new System.EventHandler(this.button_Bemerkung_Neu_Click);
            // 
            // button_Bemerkung_Übernehmen
            // 
            resources.ApplyResources(this.button_Bemerkung_Übernehmen, "button_Bemerkung_Übernehmen");
            this.button_Bemerkung_Übernehmen.Name = "button_Bemerkung_Übernehmen";
            this.button_Bemerkung_Übernehmen.UseVisualStyleBackColor = true;
            this.button_Bemerkung_Übernehmen.Click += new System.EventHandler(this.button_Bemerkung_Übernehmen_Click);
            // 
            // button_Bemerkung_Löschen
            // 
            resources.ApplyResources(this.button_Bemerkung_Löschen, "button_Bemerkung_Löschen");
            this.button_Bemerkung_Löschen.Name = "button_Bemerkung_Löschen";
            this.button_Bemerkung_Löschen.UseVisualStyleBackColor = true;
            this.button_Bemerkung_Löschen.Click += new System.EventHandler(this.button_Bemerkung_Löschen_Click);
            // 
            // tableLayoutPanel_Bemerkungen_Details
            // 
            this.tableLayoutPanel_Bemerkungen_Details.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tableLayoutPanel_Bemerkungen_Details, "tableLayoutPanel_Bemerkungen_Details");
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Überschrift, 1, 2);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Text, 1, 3);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.textBox_Bemerkungen_Text, 2, 3);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.textBox_Bemerkungen_Überschrift, 2, 2);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.label_Bemerkungen_Bild, 1, 4);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.tableLayoutPanel_Bemerkungen_Bild, 2, 4);
            this.tableLayoutPanel_Bemerkungen_Details.Controls.Add(this.tableLayoutPanel_Laden_Speichern, 2, 6);
            this.tableLayoutPanel_Bemerkungen_Details.Name = "tableLayoutPanel_Bemerkungen_Details";
            // 
            // label_Bemerkungen_Überschrift
            // 
            resources.ApplyResources(this.label_Bemerkungen_Überschrift, "label_Bemerkungen_Überschrift");
            this.label_Bemerkungen_Überschrift.Name = "label_Bemerkungen_Überschrift";
            // 
            // label_Bemerkungen_Text
            // 
            resources.ApplyResources(this.label_Bemerkungen_Text, "label_Bemerkungen_Text");
            this.label_Bemerkungen_Text.Name = "label_Bemerkungen_Text";
            // 
            // textBox_Bemerkungen_Text
            // 
            resources.ApplyResources(this.textBox_Bemerkungen_Text, "textBox_Bemerkungen_Text");
            this.textBox_Bemerkungen_Text.Name = "textBox_Bemerkungen_Text";
            this.textBox_Bemerkungen_Text.TextChanged += new System.EventHandler(this.textBox_Bemerkungen_Text_TextChanged);
            this.textBox_Bemerkungen_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Bemerkungen_Text_KeyPress);
            // 
            // textBox_Bemerkungen_Überschrift
            // 
            resources.ApplyResources(this.textBox_Bemerkungen_Überschrift, "textBox_Bemerkungen_Überschrift");
            this.textBox_Bemerkungen_Überschrift.Name = "textBox_Bemerkungen_Überschrift";
            this.textBox_Bemerkungen_Überschrift.TextChanged += new System.EventHandler(this.textBox_Bemerkungen_Überschrift_TextChanged);
            this.textBox_Bemerkungen_Überschrift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Bemerkungen_Überschrift_KeyPress);
            // 
            // label_Bemerkungen_Bild
            // 
            resources.ApplyResources(this.label_Bemerkungen_Bild, "label_Bemerkungen_Bild");
            this.label_Bemerkungen_Bild.Name = "label_Bemerkungen_Bild";
            // 
            // tableLayoutPanel_Bemerkungen_Bild
            // 
            resources.ApplyResources(this.tableLayoutPanel_Bemerkungen_Bild, "tableLayoutPanel_Bemerkungen_Bild");
            this.tableLayoutPanel_Bemerkungen_Bild.Controls.Add(this.button_Bemerkungen_Durchsuchen, 1, 0);
            this.tableLayoutPanel_Bemerkungen_Bild.Controls.Add(this.textBox_Bemerkungen_Bild, 0, 0);
            this.tableLayoutPanel_Bemerkungen_Bild.Name = "tableLayoutPanel_Bemerkungen_Bild";
            // 
            // button_Bemerkungen_Durchsuchen
            // 
            resources.ApplyResources(this.button_Bemerkungen_Durchsuchen, "button_Bemerkungen_Durchsuchen");
            this.button_Bemerkungen_Durchsuchen.Name = "button_Bemerkungen_Durchsuchen";
            this.button_Bemerkungen_Durchsuchen.UseVisualStyleBackColor = true;
            this.button_Bemerkungen_Durchsuchen.Click += new System.EventHandler(this.button_Bemerkungen_Durchsuchen_Click);
            // 
            // textBox_Bemerkungen_Bild
            // 
            resources.ApplyResources(this.textBox_Bemerkungen_Bild, "textBox_Bemerkungen_Bild");
            this.textBox_Bemerkungen_Bild.Name = "textBox_Bemerkungen_Bild";
            this.textBox_Bemerkungen_Bild.ReadOnly = true;
            // 
            // tableLayoutPanel_Laden_Speichern
            // 
            resources.ApplyResources(this.tableLayoutPanel_Laden_Speichern, "tableLayoutPanel_Laden_Speichern");
            this.tableLayoutPanel_Laden_Speichern.Controls.Add(this.linkLabel_Bemerkungstexte_Laden, 1, 0);
            this.tableLayoutPanel_Laden_Speichern.Controls.Add(this.linkLabel_Bemerkungstexte_Speichern, 2, 0);
            this.tableLayoutPanel_Laden_Speichern.Name = "tableLayoutPanel_Laden_Speichern";
            // 
            // linkLabel_Bemerkungstexte_Laden
            // 
            resources.ApplyResources(this.linkLabel_Bemerkungstexte_Laden, "linkLabel_Bemerkungstexte_Laden");
            this.linkLabel_Bemerkungstexte_Laden.Name = "linkLabel_Bemerkungstexte_Laden";
            this.linkLabel_Bemerkungstexte_Laden.TabStop = true;
            this.linkLabel_Bemerkungstexte_Laden.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Bemerkungstexte_Laden_LinkClicked);
            // 
            // linkLabel_Bemerkungstexte_Speichern
            // 
            resources.ApplyResources(this.linkLabel_Bemerkungstexte_Speichern, "linkLabel_Bemerkungstexte_Speichern");
            this.linkLabel_Bemerkungstexte_Speichern.Name = "linkLabel_Bemerkungstexte_Speichern";
            this.linkLabel_Bemerkungstexte_Speichern.TabStop = true;
            this.linkLabel_Bemerkungstexte_Speichern.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Bemerkungstexte_Speichern_LinkClicked);
            // 
            // UC_PA_BASE_Universal_Bemerkungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Bemerkungen_Main);
            this.Name = "UC_PA_BASE_Universal_Bemerkungen";
            this.tableLayoutPanel_Bemerkungen_Main.ResumeLayout(false);
            this.groupBox_Bemerkungen.ResumeLayout(false);
            this.splitContainer_Bemerkungen.Panel1.ResumeLayout(false);
            this.splitContainer_Bemerkungen.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bemerkungen)).EndInit();
            this.splitContainer_Bemerkungen.ResumeLayout(false);
            this.tableLayoutPanel_Bemerkungen_Liste.ResumeLayout(false);
            this.tableLayoutPanel_Bemerkungen_Liste.PerformLayout();
            this.tableLayoutPanel_Bemerkungen_Details.ResumeLayout(false);
            this.tableLayoutPanel_Bemerkungen_Details.PerformLayout();
            this.tableLayoutPanel_Bemerkungen_Bild.ResumeLayout(false);
            this.tableLayoutPanel_Bemerkungen_Bild.PerformLayout();
            this.tableLayoutPanel_Laden_Speichern.ResumeLayout(false);
            this.tableLayoutPanel_Laden_Speichern.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }

}
