using System;
using System.Linq;
using System.Windows.Forms;

using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;
using QuariRo.ETC.Properties;

namespace QuariRo.ETC
{
    /// <summary>
    /// Editor of the selection lists (ETCAuswahllistenHelper.AuswahllistenBearbeiten). It works on
    /// AWLS, a copy exported from the data engine: the left list shows the selection lists, the
    /// right one the entries of the selected list. Entries of an editable list (or of any list when
    /// IgnoreEditable is set) can be added, changed and deleted; Speichern then tells the caller to
    /// import AWLS back into the engine.
    /// </summary>
    public class ETCSelectionLists : BaseForm
    {
        #region --- Properties ---

        private DataLogicEngine myDLEngine;
        private ETCSettings myETCSettings;
        private ETCAuswahllistenHelper myAuswahllistenHelper;
        private ETCMainForm myETCMainForm;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel_Main;
        private TableLayoutPanel tableLayoutPanel_Buttons;
        private Label label_Auswahllisten;
        private Label label_Inhalt;
        private ListBox listBox_Auswahllisten;
        private ListBox listBox_Inhalte;
        private Button button_Neu;
        private Button button_Ändern;
        private Button button_Löschen;
        private Button button_Beenden;

        public Auswahllisten AWLS { get; set; }
        public bool IgnoreEditable { get; set; }
        public bool SelectSpecialList { get; set; }
        public AWLListe SpecialList { get; set; }
        public bool Speichern { get; set; }
        public QuariRo.Contracts.TestDevice.IDevice IDevice { get; set; }

        #endregion

        #region --- Constructors ---

        public ETCSelectionLists(DataLogicEngine dlEngine, ETCSettings etcSettings, QuariRo.Contracts.TestDevice.IDevice device, ETCAuswahllistenHelper auswahllistenHelper, ETCMainForm etcMainForm)
        {
            InitializeComponent();

            myDLEngine = dlEngine;
            myETCSettings = etcSettings;
            myAuswahllistenHelper = auswahllistenHelper;
            myETCMainForm = etcMainForm;
            IDevice = device;

            AWLS = new Auswahllisten();
            IgnoreEditable = false;
            SelectSpecialList = false;
            Speichern = false;
        }

        #endregion

        #region --- Event Handler ---

        private void ETCSelectionLists_Load(object sender, EventArgs e)
        {
            listBox_Auswahllisten.BeginUpdate();
            listBox_Auswahllisten.Items.Clear();
            foreach (Auswahlliste awl in AWLS.AuswahllistenAL)
            {
                listBox_Auswahllisten.Items.Add(awl.TXT);
            }
            listBox_Auswahllisten.EndUpdate();

            // A special list is selected by its ID, the decimal string of the enum value.
            int index = 0;
            if (SelectSpecialList)
            {
                index = AWLS.AuswahllistenAL.FindIndex(awl => awl.ID == ((int)SpecialList).ToString());
            }
            if (index >= 0 && index < listBox_Auswahllisten.Items.Count)
            {
                listBox_Auswahllisten.SelectedIndex = index;
            }
        }

        private void listBox_Auswahllisten_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEinträge(0);
        }

        private void button_Neu_Click(object sender, EventArgs e)
        {
            Auswahlliste awl = SelectedAuswahlliste;
            if (awl == null)
                return;

            if (awl.MaxItem > 0 && awl.AWLEinträgeAL.Count >= awl.MaxItem)
            {
                ShowErrorMessage(Resources.TOO_MANY_ENTRIES + " (" + awl.MaxItem + ")");
                return;
            }

            string text = AskText(string.Empty);
            if (text == null || !CheckText(awl, text))
                return;

            // New entries get the next free number after the highest numeric ID of the list.
            int id = 0;
            foreach (IAWLEintrag item in awl.AWLEinträgeAL)
            {
                int itemID;
                if (!int.TryParse(((AWLEintrag)item).ID, out itemID))
                {
                    ShowErrorMessage(Resources.NO_INTEGER_ID_FOUND);
                    return;
                }
                id = Math.Max(id, itemID + 1);
            }

            awl.Add(id.ToString(), text);
            Speichern = true;
            ShowEinträge(awl.AWLEinträgeAL.Count - 1);
        }

        private void button_Ändern_Click(object sender, EventArgs e)
        {
            Auswahlliste awl = SelectedAuswahlliste;
            int index = listBox_Inhalte.SelectedIndex;
            if (awl == null || index < 0)
                return;

            AWLEintrag eintrag = (AWLEintrag)awl.AWLEinträgeAL[index];
            string text = AskText(eintrag.TXT);
            if (text == null || text == eintrag.TXT || !CheckText(awl, text))
                return;

            eintrag.TXT = text;
            Speichern = true;
            ShowEinträge(index);
        }

        private void button_Löschen_Click(object sender, EventArgs e)
        {
            Auswahlliste awl = SelectedAuswahlliste;
            int index = listBox_Inhalte.SelectedIndex;
            if (awl == null || index < 0)
                return;

            if (awl.AWLEinträgeAL.Count <= 1)
            {
                ShowErrorMessage(Resources.THERE_SHOULD_BE_AT_LEAST_ONE_ITEM_INTO_THE_SELECTIONLIST);
                return;
            }

            if (ShowQuestionMessage(Resources.SHOULD_THE_SELECTED_ITEM_BE_DELETED, Resources.DELETE, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                awl.AWLEinträgeAL.RemoveAt(index);
                Speichern = true;
                ShowEinträge(Math.Max(0, index - 1));
            }
        }

        private void button_Beenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region --- Methods ---

        private Auswahlliste SelectedAuswahlliste
        {
            get
            {
                int index = listBox_Auswahllisten.SelectedIndex;
                return index >= 0 && index < AWLS.AuswahllistenAL.Count ? AWLS.AuswahllistenAL[index] : null;
            }
        }

        /// <summary>
        /// Lists the entries of the selected list as "ID - TXT" and enables the edit buttons for an
        /// editable list.
        /// </summary>
        private void ShowEinträge(int selectIndex)
        {
            Auswahlliste awl = SelectedAuswahlliste;

            listBox_Inhalte.BeginUpdate();
            listBox_Inhalte.Items.Clear();
            if (awl != null)
            {
                foreach (AWLEintrag eintrag in awl.AWLEinträgeAL.Cast<AWLEintrag>())
                {
                    listBox_Inhalte.Items.Add(eintrag.ID + " - " + eintrag.TXT);
                }
            }
            listBox_Inhalte.EndUpdate();

            if (selectIndex >= 0 && selectIndex < listBox_Inhalte.Items.Count)
            {
                listBox_Inhalte.SelectedIndex = selectIndex;
            }

            bool editable = awl != null && (awl.Editable || IgnoreEditable);
            button_Neu.Enabled = editable;
            button_Ändern.Enabled = editable;
            button_Löschen.Enabled = editable;
        }

        /// <summary>
        /// Returns the entered text, or null when the dialog was cancelled.
        /// </summary>
        private string AskText(string defaultText)
        {
            InputDialogText dlg = new InputDialogText(Resources.TEXT, Resources.TEXT + ":", defaultText, Resources.OK, Resources.CANCEL);
            dlg.ShowDialog();
            return dlg.ButtonOKClicked ? dlg.TextBoxText.Trim() : null;
        }

        /// <summary>
        /// An entry needs a text that the list does not hold yet and that fits TXTSize.
        /// </summary>
        private bool CheckText(Auswahlliste awl, string text)
        {
            if (text == string.Empty)
            {
                ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
                return false;
            }
            if (awl.TXTSize > 0 && text.Length > awl.TXTSize)
            {
                ShowErrorMessage(Resources.MAXIMUM_NUMBER_OF_CHARACTERS_EXCEEDED + " (" + awl.TXTSize + ")");
                return false;
            }
            if (awl.AWLEinträgeAL.Cast<AWLEintrag>().Any(eintrag => eintrag.TXT == text))
            {
                ShowErrorMessage(string.Format(Resources.SELECTION_LISTS_ENTRY_0_ALREADY_EXISTS, text));
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Buttons = new System.Windows.Forms.TableLayoutPanel();
            this.label_Auswahllisten = new System.Windows.Forms.Label();
            this.label_Inhalt = new System.Windows.Forms.Label();
            this.listBox_Auswahllisten = new System.Windows.Forms.ListBox();
            this.listBox_Inhalte = new System.Windows.Forms.ListBox();
            this.button_Neu = new System.Windows.Forms.Button();
            this.button_Ändern = new System.Windows.Forms.Button();
            this.button_Löschen = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Main.RowCount = 3;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Main.Controls.Add(this.label_Auswahllisten, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.label_Inhalt, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.listBox_Auswahllisten, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.listBox_Inhalte, 1, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Buttons, 0, 2);
            this.tableLayoutPanel_Main.SetColumnSpan(this.tableLayoutPanel_Buttons, 2);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // label_Auswahllisten
            // 
            this.label_Auswahllisten.AutoSize = true;
            this.label_Auswahllisten.Name = "label_Auswahllisten";
            this.label_Auswahllisten.Text = Resources.SELECTION_LISTS;
            // 
            // label_Inhalt
            // 
            this.label_Inhalt.AutoSize = true;
            this.label_Inhalt.Name = "label_Inhalt";
            this.label_Inhalt.Text = Resources.VALUE;
            // 
            // listBox_Auswahllisten
            // 
            this.listBox_Auswahllisten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Auswahllisten.Name = "listBox_Auswahllisten";
            this.listBox_Auswahllisten.SelectedIndexChanged += new System.EventHandler(this.listBox_Auswahllisten_SelectedIndexChanged);
            // 
            // listBox_Inhalte
            // 
            this.listBox_Inhalte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Inhalte.Name = "listBox_Inhalte";
            this.listBox_Inhalte.DoubleClick += new System.EventHandler(this.button_Ändern_Click);
            // 
            // tableLayoutPanel_Buttons
            // 
            this.tableLayoutPanel_Buttons.AutoSize = true;
            this.tableLayoutPanel_Buttons.ColumnCount = 5;
            this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel_Buttons.RowCount = 1;
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Neu, 0, 0);
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Ändern, 1, 0);
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Löschen, 2, 0);
            this.tableLayoutPanel_Buttons.Controls.Add(this.button_Beenden, 4, 0);
            this.tableLayoutPanel_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Buttons.Name = "tableLayoutPanel_Buttons";
            // 
            // button_Neu
            // 
            this.button_Neu.AutoSize = true;
            this.button_Neu.Name = "button_Neu";
            this.button_Neu.Text = Resources.ADD;
            this.button_Neu.Click += new System.EventHandler(this.button_Neu_Click);
            // 
            // button_Ändern
            // 
            this.button_Ändern.AutoSize = true;
            this.button_Ändern.Name = "button_Ändern";
            this.button_Ändern.Text = Resources.EDIT;
            this.button_Ändern.Click += new System.EventHandler(this.button_Ändern_Click);
            // 
            // button_Löschen
            // 
            this.button_Löschen.AutoSize = true;
            this.button_Löschen.Name = "button_Löschen";
            this.button_Löschen.Text = Resources.DELETE;
            this.button_Löschen.Click += new System.EventHandler(this.button_Löschen_Click);
            // 
            // button_Beenden
            // 
            this.button_Beenden.AutoSize = true;
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.Text = Resources.EXIT;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // ETCSelectionLists
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Main, 0);
            this.Name = "ETCSelectionLists";
            this.Text = Resources.SELECTION_LISTS;
            this.Load += new System.EventHandler(this.ETCSelectionLists_Load);
            this.tableLayoutPanel_Buttons.ResumeLayout(false);
            this.tableLayoutPanel_Buttons.PerformLayout();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
