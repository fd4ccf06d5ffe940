/*
 * Serves as the base dialog for device forms: a split window whose lower panel holds a navigation
 * row with button_Grenzwert_Assistent, button_Beenden and button_Abbrechen. Derived forms share
 * the selected object, the device and the data logic engine through protected fields. The
 * constructor sets all of these to null, so the engine exists only once InitializeControl has been
 * called. The Speichern flag marks pending changes: Cancel asks about them before closing, while
 * Beenden closes without asking.
 */
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Dialogs.BaseForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuariRo.Dialogs.DeviceForms 
{
    public class DeviceBase : QuariRo.Dialogs.BaseForms.BaseForm
    {
        #region *** Member ***
        protected Objekt mySelectedObjekt;
        protected QuariRo.Contracts.TestDevice.IDevice myIDevice;
        /// <summary>
        /// When true, button_Abbrechen_Click shows its save prompt before closing; when false it
        /// closes at once.
        /// </summary>
        protected bool mySpeichern;
        protected QuariRo.Datalogic.DataLogicEngine myDLEngine;

        private IContainer components = null;
        private Button btnClose;
        public SplitContainer splitContainer_Main;
        public TableLayoutPanel tableLayoutPanel_Navi;
        public Button button_Beenden;
        public Button button_Abbrechen;
        public Button button_Grenzwert_Assistent;

        #endregion

        #region *** Eigenschaften ***
        public Objekt SelectedObjekt
        {
            get { return mySelectedObjekt; }
            set { mySelectedObjekt = value; }
        }

        public bool Speichern
        {
            get { return mySpeichern; }
            set { mySpeichern = value; }
        }
        #endregion

        #region *** Konstruktoren ***
        public DeviceBase()
        {
            this.InitializeComponent();
            Initialize(); // common start code for all constructors
        }
        #endregion

        #region *** Methoden ***
        private void Initialize()
        {
            myIDevice = null;
            this.Speichern = false;
            myDLEngine = null;
            this.mySelectedObjekt = null;
        }

        /// <summary>
        /// An override that does not call the base method leaves myDLEngine null.
        /// </summary>
        public virtual void InitializeControl(DataLogicEngine dlEngine)
        {
            myDLEngine = dlEngine;
        }

        protected virtual void button_Beenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Without pending changes, the prompt is skipped and the form closes at once.
            if (this.Speichern == true)
            {
                string strTitle = Properties.Resources.SAVE;
                string strMessage = Properties.Resources.UNSAVED_DATA_WILL_BE_LOST + System.Environment.NewLine + System.Environment.NewLine;
                strMessage += Properties.Resources.SHOULD_THE_CHANGES_BE_SAVED;

                DialogResult result = MessageBox.Show(strMessage, strTitle,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

                // Yes keeps Speichern true and falls through to Close. No clears the flag, then
                // closes. Cancel returns early and leaves the form open.
                if (result == DialogResult.No) { this.Speichern = false; }
                else if (result == DialogResult.Cancel) { return; }
            }
            this.Close();
        }

        /// <summary>
        /// The body is empty, so the button does nothing unless a derived form overrides this
        /// handler.
        /// </summary>
        public virtual void button_Grenzwert_Assistent_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Vom Windows Form Designer generierter Code
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path (disposing false), the managed components are left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(DeviceBase));
            this.btnClose = new System.Windows.Forms.Button();
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Grenzwert_Assistent = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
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
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.BackColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            this.splitContainer_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_Main.Name = "splitContainer_Main";
            // 
            // splitContainer_Main.Panel1
            // 
            this.splitContainer_Main.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // splitContainer_Main.Panel2
            // 
            this.splitContainer_Main.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Main.Panel2.Controls.Add(this.tableLayoutPanel_Navi);
            // 
            // tableLayoutPanel_Navi
            // 
            this.tableLayoutPanel_Navi.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Grenzwert_Assistent, 0, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Beenden, 5, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Abbrechen, 3, 0);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // button_Grenzwert_Assistent
            // 
            resources.ApplyResources(this.button_Grenzwert_Assistent, "button_Grenzwert_Assistent");
            this.button_Grenzwert_Assistent.Name = "button_Grenzwert_Assistent";
            this.toolTip.SetToolTip(this.button_Grenzwert_Assistent, resources.GetString("button_Grenzwert_Assistent.ToolTip"));
            this.button_Grenzwert_Assistent.UseVisualStyleBackColor = true;
            this.button_Grenzwert_Assistent.Click += new System.EventHandler(this.button_Grenzwert_Assistent_Click);
            // 
            // button_Beenden
            // 
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.toolTip.SetToolTip(this.button_Beenden, resources.GetString("button_Beenden.ToolTip"));
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.toolTip.SetToolTip(this.button_Abbrechen, resources.GetString("button_Abbrechen.ToolTip"));
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // DeviceBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_Main);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DeviceBase";
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
