/*
 * Asks a yes/no question with a check box for remembering the answer. The constructor only stores
 * the captions; the Load handler puts them on the controls and then applies SetLayoutForControls.
 * Either button records which one was clicked and the check box state, then closes the form. If
 * the form is closed without either button, both button flags stay false and CheckBoxChecked keeps
 * its previous value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Summary description for RememberDecision.
    /// </summary>
    public class RememberDecision : BaseForm
    {
        #region klassenvariable

        private bool myButtonJaClicked;
        private bool myButtonNeinClicked;
        /// <summary>
        /// Set from the check box only when a button is clicked; assigning CheckBoxChecked before
        /// showing the form does not tick the box.
        /// </summary>
        private bool myCheckBoxChecked;
        private string myHeaderText;
        private string myMainText;
        private string myChechBoxText;
        private string myButtonJaText;
        private string myButtonNeinText;

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_JA;
        private System.Windows.Forms.Button button_Nein;
        private System.Windows.Forms.TextBox label_Text;
        private System.Windows.Forms.CheckBox checkBox_Remember;

        #region property

        /// <summary>
        /// Set only by button_JA_Click, so false after any close that did not use that button.
        /// </summary>
        public bool ButtonJaClicked
        {
            get { return myButtonJaClicked; }
            set { myButtonJaClicked = value; }
        }
        public bool ButtonNeinClicked
        {
            get { return myButtonNeinClicked; }
            set { myButtonNeinClicked = value; }
        }
        public bool CheckBoxChecked
        {
            get { return myCheckBoxChecked; }
            set { myCheckBoxChecked = value; }
        }

        #endregion

        #region konstruktor

        public RememberDecision(string headerText, string mainText, string chechBoxText, string buttonJaText, string buttonNeinText)
        {
            InitializeComponent();

            myHeaderText = headerText;
            myMainText = mainText;
            myChechBoxText = chechBoxText;
            myButtonJaText = buttonJaText;
            myButtonNeinText = buttonNeinText;
        }

        #endregion

        #region event

        private void RememberDecision_Load(object sender, System.EventArgs e)
        {
            button_JA.Text = myButtonJaText;
            button_Nein.Text = myButtonNeinText;
            checkBox_Remember.Text = myChechBoxText;
            label_Text.Text = myMainText;
            this.Text = myHeaderText;
            // Called last, when every control already carries its final caption.
            SetLayoutForControls(this);
        }
        private void button_JA_Click(object sender, System.EventArgs e)
        {
            myButtonJaClicked = true;
            // The check box is read at click time, so Ja and Nein both report its state at the
            // moment the form is closed.
            myCheckBoxChecked = checkBox_Remember.Checked;
            Close();
        }
        private void button_Nein_Click(object sender, System.EventArgs e)
        {
            myButtonNeinClicked = true;
            myCheckBoxChecked = checkBox_Remember.Checked;
            Close();
        }

        #endregion

        #region methode

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // base.Dispose runs on both paths, after this form's own container has been handled.
            base.Dispose( disposing );
        }
        #region Windows Form-Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RememberDecision));
            this.button_JA = new System.Windows.Forms.Button();
            this.button_Nein = new System.Windows.Forms.Button();
            this.label_Text = new System.Windows.Forms.TextBox();
            this.checkBox_Remember = new System.Windows.Forms.CheckBox();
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
            // button_JA
            // 
            this.button_JA.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_JA, "button_JA");
            this.button_JA.Name = "button_JA";
            this.button_JA.UseVisualStyleBackColor = false;
            this.button_JA.Click += new System.EventHandler(this.button_JA_Click);
            // 
            // button_Nein
            // 
            this.button_Nein.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_Nein, "button_Nein");
            this.button_Nein.Name = "button_Nein";
            this.button_Nein.UseVisualStyleBackColor = false;
            this.button_Nein.Click += new System.EventHandler(this.button_Nein_Click);
            // 
            // label_Text
            // 
            this.label_Text.BackColor = System.Drawing.Color.Gainsboro;
            this.label_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.label_Text, "label_Text");
            this.label_Text.Name = "label_Text";
            // 
            // checkBox_Remember
            // 
            resources.ApplyResources(this.checkBox_Remember, "checkBox_Remember");
            this.checkBox_Remember.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Remember.Name = "checkBox_Remember";
            this.checkBox_Remember.UseVisualStyleBackColor = false;
            // 
            // RememberDecision
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_Remember);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.button_Nein);
            this.Controls.Add(this.button_JA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RememberDecision";
            this.Load += new System.EventHandler(this.RememberDecision_Load);
            this.Controls.SetChildIndex(this.button_JA, 0);
            this.Controls.SetChildIndex(this.button_Nein, 0);
            this.Controls.SetChildIndex(this.label_Text, 0);
            this.Controls.SetChildIndex(this.checkBox_Remember, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
