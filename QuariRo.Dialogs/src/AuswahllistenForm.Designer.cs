namespace QuariRo.Dialogs
{
    partial class AuswahllistenForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuswahllistenForm));
            this.splitContainer_AWLMain = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.progressBar_AWL = new System.Windows.Forms.ProgressBar();
            this.label_AWL = new System.Windows.Forms.Label();
            this.label_Status = new System.Windows.Forms.Label();
            this.button_AWLAbrufen = new System.Windows.Forms.Button();
            this.button_AWLLaden = new System.Windows.Forms.Button();
            this.button_AWLSpeichern = new System.Windows.Forms.Button();
            this.buttonAWLÜbertragen = new System.Windows.Forms.Button();
            this.listBox_Auswahllisten = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_AWLSelInhalt = new System.Windows.Forms.Label();
            this.button_AWLBeenden = new System.Windows.Forms.Button();
            this.label_Inhalt = new System.Windows.Forms.Label();
            this.listBox_Inhalte = new System.Windows.Forms.ListBox();
            this.textBox_AWLSelInhalt = new System.Windows.Forms.TextBox();
            this.button_AWLInhaltNeu = new System.Windows.Forms.Button();
            this.button_AWLInhaltÄndern = new System.Windows.Forms.Button();
            this.button_AWLInhaltLöschen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_AWLMain)).BeginInit();
            this.splitContainer_AWLMain.Panel1.SuspendLayout();
            this.splitContainer_AWLMain.Panel2.SuspendLayout();
            this.splitContainer_AWLMain.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_AWLMain
            // 
            this.splitContainer_AWLMain.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.splitContainer_AWLMain, "splitContainer_AWLMain");
            this.splitContainer_AWLMain.Name = "splitContainer_AWLMain";
            // 
            // splitContainer_AWLMain.Panel1
            // 
            this.splitContainer_AWLMain.Panel1.Controls.Add(this.tableLayoutPanel_Navi);
            // 
            // splitContainer_AWLMain.Panel2
            // 
            this.splitContainer_AWLMain.Panel2.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel_Navi
            // 
            this.tableLayoutPanel_Navi.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.progressBar_AWL, 0, 7);
            this.tableLayoutPanel_Navi.Controls.Add(this.label_AWL, 0, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.label_Status, 0, 6);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_AWLAbrufen, 0, 2);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_AWLLaden, 0, 5);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_AWLSpeichern, 0, 4);
            this.tableLayoutPanel_Navi.Controls.Add(this.buttonAWLÜbertragen, 0, 3);
            this.tableLayoutPanel_Navi.Controls.Add(this.listBox_Auswahllisten, 0, 1);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // progressBar_AWL
            // 
            resources.ApplyResources(this.progressBar_AWL, "progressBar_AWL");
            this.progressBar_AWL.Name = "progressBar_AWL";
            // 
            // label_AWL
            // 
            resources.ApplyResources(this.label_AWL, "label_AWL");
            this.label_AWL.BackColor = System.Drawing.Color.DarkOrange;
            this.label_AWL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_AWL.Name = "label_AWL";
            // 
            // label_Status
            // 
            resources.ApplyResources(this.label_Status, "label_Status");
            this.label_Status.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Status.Name = "label_Status";
            // 
            // button_AWLAbrufen
            // 
            this.button_AWLAbrufen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_AWLAbrufen, "button_AWLAbrufen");
            this.button_AWLAbrufen.Name = "button_AWLAbrufen";
            this.button_AWLAbrufen.UseVisualStyleBackColor = false;
            // 
            // button_AWLLaden
            // 
            this.button_AWLLaden.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_AWLLaden, "button_AWLLaden");
            this.button_AWLLaden.Name = "button_AWLLaden";
            this.button_AWLLaden.UseVisualStyleBackColor = false;
            // 
            // button_AWLSpeichern
            // 
            this.button_AWLSpeichern.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_AWLSpeichern, "button_AWLSpeichern");
            this.button_AWLSpeichern.Name = "button_AWLSpeichern";
            this.button_AWLSpeichern.UseVisualStyleBackColor = false;
            // 
            // buttonAWLÜbertragen
            // 
            this.buttonAWLÜbertragen.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.buttonAWLÜbertragen, "buttonAWLÜbertragen");
            this.buttonAWLÜbertragen.Name = "buttonAWLÜbertragen";
            this.buttonAWLÜbertragen.UseVisualStyleBackColor = false;
            // 
            // listBox_Auswahllisten
            // 
            resources.ApplyResources(this.listBox_Auswahllisten, "listBox_Auswahllisten");
            this.listBox_Auswahllisten.FormattingEnabled = true;
            this.listBox_Auswahllisten.Name = "listBox_Auswahllisten";
            this.listBox_Auswahllisten.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_AWL_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_AWLSelInhalt, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_AWLBeenden, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Inhalt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listBox_Inhalte, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_AWLSelInhalt, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.button_AWLInhaltNeu, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.button_AWLInhaltÄndern, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.button_AWLInhaltLöschen, 0, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_AWLSelInhalt
            // 
            resources.ApplyResources(this.label_AWLSelInhalt, "label_AWLSelInhalt");
            this.label_AWLSelInhalt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_AWLSelInhalt.Name = "label_AWLSelInhalt";
            // 
            // button_AWLBeenden
            // 
            this.button_AWLBeenden.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.button_AWLBeenden, "button_AWLBeenden");
            this.button_AWLBeenden.Name = "button_AWLBeenden";
            this.button_AWLBeenden.UseVisualStyleBackColor = false;
            this.button_AWLBeenden.Click += new System.EventHandler(this.button_AWLBeenden_Click_1);
            // 
            // label_Inhalt
            // 
            resources.ApplyResources(this.label_Inhalt, "label_Inhalt");
            this.label_Inhalt.BackColor = System.Drawing.Color.DarkOrange;
            this.label_Inhalt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_Inhalt.Name = "label_Inhalt";
            // 
            // listBox_Inhalte
            // 
            resources.ApplyResources(this.listBox_Inhalte, "listBox_Inhalte");
            this.listBox_Inhalte.FormattingEnabled = true;
            this.listBox_Inhalte.Name = "listBox_Inhalte";
            this.listBox_Inhalte.SelectedIndexChanged += new System.EventHandler(this.listBox_Inhalte_SelectedIndexChanged);
            // 
            // textBox_AWLSelInhalt
            // 
            resources.ApplyResources(this.textBox_AWLSelInhalt, "textBox_AWLSelInhalt");
            this.textBox_AWLSelInhalt.Name = "textBox_AWLSelInhalt";
            // 
            // button_AWLInhaltNeu
            // 
            this.button_AWLInhaltNeu.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button_AWLInhaltNeu, "button_AWLInhaltNeu");
            this.button_AWLInhaltNeu.Name = "button_AWLInhaltNeu";
            this.button_AWLInhaltNeu.UseVisualStyleBackColor = false;
            // 
            // button_AWLInhaltÄndern
            // 
            resources.ApplyResources(this.button_AWLInhaltÄndern, "button_AWLInhaltÄndern");
            this.button_AWLInhaltÄndern.Name = "button_AWLInhaltÄndern";
            this.button_AWLInhaltÄndern.UseVisualStyleBackColor = true;
            // 
            // button_AWLInhaltLöschen
            // 
            resources.ApplyResources(this.button_AWLInhaltLöschen, "button_AWLInhaltLöschen");
            this.button_AWLInhaltLöschen.Name = "button_AWLInhaltLöschen";
            this.button_AWLInhaltLöschen.UseVisualStyleBackColor = true;
            // 
            // AuswahllistenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.splitContainer_AWLMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AuswahllistenForm";
            this.Load += new System.EventHandler(this.AuswahllistenForm_Load);
            this.splitContainer_AWLMain.Panel1.ResumeLayout(false);
            this.splitContainer_AWLMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_AWLMain)).EndInit();
            this.splitContainer_AWLMain.ResumeLayout(false);
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Navi.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer_AWLMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Navi;
        private System.Windows.Forms.ProgressBar progressBar_AWL;
        private System.Windows.Forms.Label label_AWL;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Button button_AWLAbrufen;
        private System.Windows.Forms.Button button_AWLLaden;
        private System.Windows.Forms.Button button_AWLSpeichern;
        private System.Windows.Forms.Button buttonAWLÜbertragen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_AWLSelInhalt;
        private System.Windows.Forms.Button button_AWLBeenden;
        private System.Windows.Forms.Label label_Inhalt;
        private System.Windows.Forms.ListBox listBox_Inhalte;
        private System.Windows.Forms.TextBox textBox_AWLSelInhalt;
        private System.Windows.Forms.Button button_AWLInhaltNeu;
        private System.Windows.Forms.Button button_AWLInhaltÄndern;
        private System.Windows.Forms.Button button_AWLInhaltLöschen;
        private System.Windows.Forms.ListBox listBox_Auswahllisten;
    }
}
