/*
 * Asks the user for one line of text. The constructor stores the caption, prompt, initial text and
 * button captions, and the Load handler copies them into the controls. OK, or Enter in the box,
 * closes the form only when the box is not empty; cancel always closes it. Both record which
 * button was used and the box text. Callers read ButtonOKClicked, ButtonAbbrechenClicked and
 * TextBoxText once the form has closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuariRo.Dialogs.Properties;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Summary description for InputDialogText.
    /// </summary>
    public class InputDialogText : BaseForm
    {
        #region klassenvariable

        /// <summary>
        /// Set only by button_OK_Click after its empty check; if the form is closed without either
        /// button, this flag and myButtonAbbrechenClicked both stay false.
        /// </summary>
        protected bool myButtonOKClicked;
        protected bool myButtonAbbrechenClicked;
        protected string myHeaderText;
        protected string myLabelTextBox;
        /// <summary>
        /// Holds the initial text until Load copies it into textBox_Input, then the box content at
        /// the moment OK or cancel closed the form.
        /// </summary>
        protected string myTextBoxText;
        protected string myButtonOKText;
        protected string myButtonAbbrechenText;

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.TextBox label_Text;
        private System.Windows.Forms.TextBox textBox_Input;

        #region property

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

        public InputDialogText(string headerText, string mainText, string textBoxText, string buttonOKText, string buttonAbbrechenText)
        {
            InitializeComponent();

            myHeaderText = headerText;
            myLabelTextBox = mainText;
            myTextBoxText = textBoxText;
            myButtonOKText = buttonOKText;
            myButtonAbbrechenText = buttonAbbrechenText;
            // SetLayoutForControls is applied while elementHost1 is still attached to its parent;
            // the host is taken out only afterwards.
            SetLayoutForControls(this);
            // Elementhost aus control löschen, da eh nicht benötigt und Layout stört
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
        }

        #endregion

        #region event

        private void InputDialog_Load(object sender, System.EventArgs e)
        {
            LoadInputText();
        }

        #endregion

        #region methode

        /// <summary>
        /// The controls are filled only here, on Load, so setting TextBoxText between construction
        /// and showing the form changes the initial text; Select puts the caret in the input box.
        /// </summary>
        protected void LoadInputText()
        {
            button_OK.Text = myButtonOKText;
            button_Abbrechen.Text = myButtonAbbrechenText;
            textBox_Input.Text = myTextBoxText;
            label_Text.Text = myLabelTextBox;
            this.Text = myHeaderText;
            textBox_Input.Select();
        }
        protected void button_OK_Click(object sender, System.EventArgs e)
        {
            // Only an exactly empty string is rejected; a box holding only spaces passes and is
            // returned as typed.
            if (textBox_Input.Text != string.Empty)
            {
                myButtonOKClicked = true;
                myTextBoxText = textBox_Input.Text;
                Close();
            }
            else
                ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
        }
        /// <summary>
        /// Cancel does no check and still copies the box text, so TextBoxText after cancel holds
        /// whatever was typed, possibly empty.
        /// </summary>
        protected void button_Abbrechen_Click(object sender, System.EventArgs e)
        {
            myButtonAbbrechenClicked = true;
            myTextBoxText = textBox_Input.Text;
            Close();
        }
        protected void textBox_Input_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return produced by Enter; it runs the same empty check
            // as clicking OK.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)13)
            {
                button_OK_Click(new object(), null);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Each control takes its layout from the resources; calling SetChildIndex with 0 in turn
        /// leaves textBox_Input frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialogText));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.label_Text = new System.Windows.Forms.TextBox();
            this.textBox_Input = new System.Windows.Forms.TextBox();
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
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // label_Text
            // 
            this.label_Text.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Text, "label_Text");
            this.label_Text.Name = "label_Text";
            // 
            // textBox_Input
            // 
            resources.ApplyResources(this.textBox_Input, "textBox_Input");
            this.textBox_Input.Name = "textBox_Input";
            this.textBox_Input.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Input_KeyPress);
            // 
            // InputDialogText
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox_Input);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogText";
            this.Load += new System.EventHandler(this.InputDialog_Load);
            this.Controls.SetChildIndex(this.button_OK, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_Text, 0);
            this.Controls.SetChildIndex(this.textBox_Input, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
