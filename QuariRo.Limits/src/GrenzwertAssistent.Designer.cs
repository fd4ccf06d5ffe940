using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Limits
{
    partial class GrenzwertAssistent
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrenzwertAssistent));
            this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_UPD_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_Laden = new System.Windows.Forms.Button();
            this.button_Speichern = new System.Windows.Forms.Button();
            this.button_Übernehmen = new System.Windows.Forms.Button();
            this.button_Standardwerte = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.tabControl_Grenzwerte = new System.Windows.Forms.TabControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_UPD_Navi.SuspendLayout();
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
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.hostedComponent1;
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_UPD_Navi, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.tabControl_Grenzwerte, 0, 1);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // tableLayoutPanel_UPD_Navi
            // 
            this.tableLayoutPanel_UPD_Navi.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel_UPD_Navi, "tableLayoutPanel_UPD_Navi");
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Laden, 0, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Speichern, 1, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Übernehmen, 6, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Standardwerte, 3, 0);
            this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Abbrechen, 5, 0);
            this.tableLayoutPanel_UPD_Navi.Name = "tableLayoutPanel_UPD_Navi";
            // 
            // button_Laden
            // 
            resources.ApplyResources(this.button_Laden, "button_Laden");
            this.button_Laden.Name = "button_Laden";
            this.toolTip.SetToolTip(this.button_Laden, resources.GetString("button_Laden.ToolTip"));
            this.button_Laden.UseVisualStyleBackColor = true;
            this.button_Laden.Click += new System.EventHandler(this.button_Laden_Click);
            // 
            // button_Speichern
            // 
            resources.ApplyResources(this.button_Speichern, "button_Speichern");
            this.button_Speichern.Name = "button_Speichern";
            this.toolTip.SetToolTip(this.button_Speichern, resources.GetString("button_Speichern.ToolTip"));
            this.button_Speichern.UseVisualStyleBackColor = true;
            this.button_Speichern.Click += new System.EventHandler(this.button_Speichern_Click);
            // 
            // button_Übernehmen
            // 
            resources.ApplyResources(this.button_Übernehmen, "button_Übernehmen");
            this.button_Übernehmen.Name = "button_Übernehmen";
            this.toolTip.SetToolTip(this.button_Übernehmen, resources.GetString("button_Übernehmen.ToolTip"));
            this.button_Übernehmen.UseVisualStyleBackColor = true;
            this.button_Übernehmen.Click += new System.EventHandler(this.button_Übernehmen_Click);
            // 
            // button_Standardwerte
            // 
            resources.ApplyResources(this.button_Standardwerte, "button_Standardwerte");
            this.button_Standardwerte.Name = "button_Standardwerte";
            this.toolTip.SetToolTip(this.button_Standardwerte, resources.GetString("button_Standardwerte.ToolTip"));
            this.button_Standardwerte.UseVisualStyleBackColor = true;
            this.button_Standardwerte.Click += new System.EventHandler(this.button_Standardwerte_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.toolTip.SetToolTip(this.button_Abbrechen, resources.GetString("button_Abbrechen.ToolTip"));
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // tabControl_Grenzwerte
            // 
            resources.ApplyResources(this.tabControl_Grenzwerte, "tabControl_Grenzwerte");
            this.tabControl_Grenzwerte.Name = "tabControl_Grenzwerte";
            this.tabControl_Grenzwerte.SelectedIndex = 0;
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // GrenzwertAssistent
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.CancelButton = this.button_Abbrechen;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrenzwertAssistent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GrenzwertAssistent_FormClosing);
            this.Load += new System.EventHandler(this.GrenzwertAssistent_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Main, 0);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_UPD_Navi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal StatusBarWPF hostedComponent1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_UPD_Navi;
        private System.Windows.Forms.Button button_Standardwerte;
        private System.Windows.Forms.Button button_Speichern;
        private System.Windows.Forms.Button button_Laden;
        private System.Windows.Forms.TabControl tabControl_Grenzwerte;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button button_Übernehmen;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
