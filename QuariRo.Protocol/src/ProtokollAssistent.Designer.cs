namespace QuariRo.Protocol
{
    partial class ProtokollAssistent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtokollAssistent));
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel_UPD_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Protokollvorschau = new System.Windows.Forms.Button();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.button_Protokoll_erstellen = new System.Windows.Forms.Button();
            this.button_Protokoll_Senden = new System.Windows.Forms.Button();
            this.button_VorlageSpeichern = new System.Windows.Forms.Button();
            this.openFileDialog_Vorlage = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_Daten = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Vorlage = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_Daten = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_Protokoll = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.Panel2.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.tableLayoutPanel_UPD_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
            this.splitContainer_Data_Navi.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            // 
            // splitContainer_Data_Navi.Panel1
            // 
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.tabControl_Main);
            // 
            // splitContainer_Data_Navi.Panel2
            // 
            this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel_UPD_Navi);
            resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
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
            // tabControl_Main
            // 
            resources.ApplyResources(this.tabControl_Main, "tabControl_Main");
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            // 
            // tableLayoutPanel_UPD_Navi
            // 
            this.tableLayoutPanel_UPD_Navi.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_UPD_Navi, "tableLayoutPanel_UPD_Navi");
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Protokollvorschau, 4, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Beenden, 5, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Protokoll_erstellen, 3, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Protokoll_Senden, 2, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_VorlageSpeichern, 0, 0);
            this.tableLayoutPanel_UPD_Navi.Name = "tableLayoutPanel_UPD_Navi";
            // 
            // button_Protokollvorschau
            // 
            resources.ApplyResources(this.button_Protokollvorschau, "button_Protokollvorschau");
            this.button_Protokollvorschau.Name = "button_Protokollvorschau";
            this.toolTip.SetToolTip(this.button_Protokollvorschau, resources.GetString("button_Protokollvorschau.ToolTip"));
            this.button_Protokollvorschau.UseVisualStyleBackColor = false;
            this.button_Protokollvorschau.Click += new System.EventHandler(this.button_Protokollvorschau_Click);
            // 
            // button_Beenden
            // 
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.toolTip.SetToolTip(this.button_Beenden, resources.GetString("button_Beenden.ToolTip"));
            this.button_Beenden.UseVisualStyleBackColor = false;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // button_Protokoll_erstellen
            // 
            resources.ApplyResources(this.button_Protokoll_erstellen, "button_Protokoll_erstellen");
            this.button_Protokoll_erstellen.Name = "button_Protokoll_erstellen";
            this.toolTip.SetToolTip(this.button_Protokoll_erstellen, resources.GetString("button_Protokoll_erstellen.ToolTip"));
            this.button_Protokoll_erstellen.UseVisualStyleBackColor = false;
            this.button_Protokoll_erstellen.Click += new System.EventHandler(this.button_Protokoll_erstellen_Click);
            // 
            // button_Protokoll_Senden
            // 
            resources.ApplyResources(this.button_Protokoll_Senden, "button_Protokoll_Senden");
            this.button_Protokoll_Senden.Name = "button_Protokoll_Senden";
            this.toolTip.SetToolTip(this.button_Protokoll_Senden, resources.GetString("button_Protokoll_Senden.ToolTip"));
            this.button_Protokoll_Senden.UseVisualStyleBackColor = false;
            this.button_Protokoll_Senden.Click += new System.EventHandler(this.button_Protokoll_Senden_Click);
            // 
            // button_VorlageSpeichern
            // 
            resources.ApplyResources(this.button_VorlageSpeichern, "button_VorlageSpeichern");
            this.button_VorlageSpeichern.Name = "button_VorlageSpeichern";
            this.toolTip.SetToolTip(this.button_VorlageSpeichern, resources.GetString("button_VorlageSpeichern.ToolTip"));
            this.button_VorlageSpeichern.UseVisualStyleBackColor = false;
            this.button_VorlageSpeichern.Click += new System.EventHandler(this.button_VorlageSpeichern_Click);
            // 
            // openFileDialog_Vorlage
            // 
            resources.ApplyResources(this.openFileDialog_Vorlage, "openFileDialog_Vorlage");
            // 
            // openFileDialog_Daten
            // 
            resources.ApplyResources(this.openFileDialog_Daten, "openFileDialog_Daten");
            // 
            // saveFileDialog_Vorlage
            // 
            resources.ApplyResources(this.saveFileDialog_Vorlage, "saveFileDialog_Vorlage");
            // 
            // saveFileDialog_Daten
            // 
            resources.ApplyResources(this.saveFileDialog_Daten, "saveFileDialog_Daten");
            // 
            // ProtokollAssistent
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProtokollAssistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProtokollAssistent_FormClosing);
            this.Load += new System.EventHandler(this.ProtokollAssistent_Load);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.tableLayoutPanel_UPD_Navi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_UPD_Navi;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.Button button_Protokollvorschau;
        private System.Windows.Forms.Button button_Protokoll_erstellen;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Vorlage;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Daten;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Vorlage;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Daten;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Protokoll;
        private System.Windows.Forms.Button button_Protokoll_Senden;
        private System.Windows.Forms.Button button_VorlageSpeichern;
    }
}
