/*
 * Asks for a line of text of at most 63 characters together with a choice from a drop-down list.
 * The constructor starts with an empty choice list and an empty selection, so the caller sets
 * ComboBoxTexte and SelectedComboBoxText before the form loads. On Load the labels and text box
 * are filled first, then the list is bound and an entry picked. Picking an entry updates
 * SelectedComboBoxText and may copy it into the text box. OK or Enter closes only with a non-empty
 * box, cancel always closes, and each records the box text and which button was used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using QuariRo.Dialogs.Properties;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Summary description for InputDialogTextCombo.
    /// </summary>
    public class InputDialogTextCombo : BaseForm
    {
        #region klassenvariable

        /// <summary>
        /// Texts longer than this are cut to this many characters by textBox_Input_TextChanged.
        /// </summary>
        private const int MAX_INPUT_LENGTH = 63;

        /// <summary>
        /// Bound as DataSource on Load; if a caller sets it to null, the list stays empty and
        /// nothing is selected.
        /// </summary>
        private List<string> myComboBoxTexte;
        /// <summary>
        /// Seeds the preselected entry on Load and afterwards tracks the entry picked in the combo
        /// box.
        /// </summary>
        private string mySelectedComboBoxText;
        private string myLabelComboBox;
        protected bool myButtonOKClicked;
        protected bool myButtonAbbrechenClicked;
        protected string myHeaderText;
        protected string myLabelTextBox;
        protected string myTextBoxText;
        protected string myButtonOKText;
        protected string myButtonAbbrechenText;

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox label_Text_Combo;
        /// <summary>
        /// Set to DropDownList in InitializeComponent, so only listed entries can be chosen; free
        /// text goes in textBox_Input.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Text;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TextBox textBox_Input;
        private System.Windows.Forms.TextBox label_Text;

        #region property

        public List<string> ComboBoxTexte
        {
            get { return myComboBoxTexte; }
            set { myComboBoxTexte = value; }
        }
        public string SelectedComboBoxText
        {
            get { return mySelectedComboBoxText; }
            set { mySelectedComboBoxText = value; }
        }
        public bool ButtonOKClicked
        {
            get { return myButtonOKClicked; }
            set { myButtonOKClicked = value; }
        }
        public bool ButtonAbbrechenClicked
        {
            get { return myButtonAbbrechenClicked; }
            set { myButtonAbbrechenClicked = value; }
        }
        public string TextBoxText
        {
            get { return myTextBoxText; }
            set { myTextBoxText = value; }
        }

        #endregion

        #region konstruktor

        public InputDialogTextCombo(string headerText, string labelTextbox, string labelComboBox ,string textBoxText, string buttonOKText, string buttonAbbrechenText)
        {
            InitializeComponent();
            myComboBoxTexte = new List<string>();
            mySelectedComboBoxText = string.Empty;
            myHeaderText = headerText;
            myLabelTextBox = labelTextbox;
            myLabelComboBox = labelComboBox;
            myTextBoxText = textBoxText;
            myButtonOKText = buttonOKText;
            myButtonAbbrechenText = buttonAbbrechenText;
            // These assignments need the buttons created by InitializeComponent; LoadInputText
            // sets the same captions again on Load.
            button_OK.Text = myButtonOKText;
            button_Abbrechen.Text = myButtonAbbrechenText;
            SetLayoutForControls(this);
            // Elementhost aus control löschen, da eh nicht benötigt und Layout stört
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
        }

        #endregion

        #region event

        private void InputDialogTextCombo_Load(object sender, System.EventArgs e)
        {
            // LoadInputText runs first so the text box already holds the initial text when binding
            // the list raises SelectedIndexChanged.
            LoadInputText();
            LoadComboBox();
        }
        protected void button_OK_Click(object sender, System.EventArgs e)
        {
            if (textBox_Input.Text != string.Empty)
            {
                myButtonOKClicked = true;
                myTextBoxText = textBox_Input.Text;
                Close();
            }
            else
                ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
        }
        protected void button_Abbrechen_Click(object sender, System.EventArgs e)
        {
            myButtonAbbrechenClicked = true;
            myTextBoxText = textBox_Input.Text;
            Close();
        }
        /// <summary>
        /// Example: with items A and B and the box holding "A ", the trimmed "A" is an item, so
        /// picking B replaces the box text with B; a box holding "custom" is left as typed.
        /// </summary>
        protected void comboBox_Text_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_Text.SelectedItem != null)
            {
                mySelectedComboBoxText = comboBox_Text.SelectedItem.ToString();
                if (comboBox_Text.Items.Contains(textBox_Input.Text.Trim()))
                    textBox_Input.Text = mySelectedComboBoxText;
            }
        }
        protected void textBox_Input_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 || e.KeyChar == (char)13)
            {
                button_OK_Click(new object(), null);
            }
        }

        private void textBox_Input_TextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged again, but the length is then exactly 63, so
            // the second call does nothing; pasting 70 characters shows the message once and keeps
            // the first 63.
            if (textBox_Input.Text.Length > MAX_INPUT_LENGTH)
            {
                ShowErrorMessage(Resources.MAXIMUM_NUMBER_OF_CHARACTERS_EXCEEDED);
                textBox_Input.Text = textBox_Input.Text.Substring(0, MAX_INPUT_LENGTH);
                // Puts the caret after the last kept character.
                this.textBox_Input.SelectionStart = this.textBox_Input.Text.Length;
            }
        }

        #endregion

        #region methode

        protected void LoadInputText()
        {
            button_OK.Text = myButtonOKText;
            button_Abbrechen.Text = myButtonAbbrechenText;
            textBox_Input.Text = myTextBoxText;
            // label_Text receives the combo-box caption and label_Text_Combo the text-box caption.
            label_Text.Text = myLabelComboBox;
            label_Text_Combo.Text = myLabelTextBox;
            this.Text = myHeaderText;
            textBox_Input.Select();
        }
        protected void LoadComboBox()
        {
            comboBox_Text.Items.Clear();
            // The caller's choice is saved first, because assigning DataSource can raise
            // SelectedIndexChanged, which overwrites mySelectedComboBoxText with the newly
            // selected item.
            string selectedComboBox = mySelectedComboBoxText;
            if (myComboBoxTexte != null)
            {
                comboBox_Text.DataSource = myComboBoxTexte;
            }
            if (comboBox_Text.Items.Count > 0)
            {
                // Example: with list A, B, C and SelectedComboBoxText B, B is selected; with X,
                // which is not listed, index 0 selects A and the change handler records A.
                if (comboBox_Text.Items.Contains(selectedComboBox))
                    comboBox_Text.SelectedItem = selectedComboBox;
                else
                    comboBox_Text.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form-Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialogTextCombo));
            this.label_Text_Combo = new System.Windows.Forms.TextBox();
            this.comboBox_Text = new System.Windows.Forms.ComboBox();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.textBox_Input = new System.Windows.Forms.TextBox();
            this.label_Text = new System.Windows.Forms.TextBox();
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
            // label_Text_Combo
            // 
            this.label_Text_Combo.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Text_Combo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Text_Combo, "label_Text_Combo");
            this.label_Text_Combo.Name = "label_Text_Combo";
            // 
            // comboBox_Text
            // 
            this.comboBox_Text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Text.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Text, "comboBox_Text");
            this.comboBox_Text.Name = "comboBox_Text";
            this.comboBox_Text.SelectedIndexChanged += new System.EventHandler(this.comboBox_Text_SelectedIndexChanged);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // textBox_Input
            // 
            resources.ApplyResources(this.textBox_Input, "textBox_Input");
            this.textBox_Input.Name = "textBox_Input";
            this.textBox_Input.TextChanged += new System.EventHandler(this.textBox_Input_TextChanged);
            this.textBox_Input.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Input_KeyPress);
            // 
            // label_Text
            // 
            this.label_Text.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Text, "label_Text");
            this.label_Text.Name = "label_Text";
            // 
            // InputDialogTextCombo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_Text);
            this.Controls.Add(this.textBox_Input);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Text_Combo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogTextCombo";
            this.Load += new System.EventHandler(this.InputDialogTextCombo_Load);
            this.Controls.SetChildIndex(this.label_Text_Combo, 0);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_Text, 0);
            this.Controls.SetChildIndex(this.textBox_Input, 0);
            this.Controls.SetChildIndex(this.comboBox_Text, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
