using System;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Protocol.Properties;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Input of one row of the table "Beschreibung, Zeichnungen, Bilder" of the earthing protocol
    /// (UC_PA_BASE_Erdungsanlage_DIN_18014_BeschreibungZeichnungenBilder): the five fields start
    /// with the given texts; after OK, ButtonOKClicked is set and the properties hold the entries.
    /// </summary>
    public class InputErdungsanlage_BeschreibungZeichnungenBilder : BaseForm
    {
        public bool ButtonOKClicked { get; set; }
        public string AeusseresBlitzschutzsystem { get; set; }
        public string Erdungsanlage { get; set; }
        public string LiegenVor { get; set; }
        public string ZeichnungNr { get; set; }
        public string BildNr { get; set; }

        public InputErdungsanlage_BeschreibungZeichnungenBilder(string aeusseresBlitzschutzsystem, string erdungsanlage, string liegenVor, string zeichnungNr, string bildNr)
        {
            InitializeComponent();
            AeusseresBlitzschutzsystem = aeusseresBlitzschutzsystem;
            Erdungsanlage = erdungsanlage;
            LiegenVor = liegenVor;
            ZeichnungNr = zeichnungNr;
            BildNr = bildNr;
            SetLayoutForControls(this);
            // The status bar host of the base form is not needed here.
            this.elementHost1.Parent.Controls.Remove(this.elementHost1);
        }

        private void InputErdungsanlage_BeschreibungZeichnungenBilder_Load(object sender, EventArgs e)
        {
            button_OK.Text = Resources.OK;
            button_Abbrechen.Text = Resources.CANCEL;
            textBox_AeusseresBlitzschutzsystem.Text = AeusseresBlitzschutzsystem;
            textBox_Erdungsanlage.Text = Erdungsanlage;
            textBox_LiegenVor.Text = LiegenVor;
            textBox_ZeichnungNr.Text = ZeichnungNr;
            textBox_BildNr.Text = BildNr;
            textBox_AeusseresBlitzschutzsystem.Select();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            ButtonOKClicked = true;
            AeusseresBlitzschutzsystem = textBox_AeusseresBlitzschutzsystem.Text;
            Erdungsanlage = textBox_Erdungsanlage.Text;
            LiegenVor = textBox_LiegenVor.Text;
            ZeichnungNr = textBox_ZeichnungNr.Text;
            BildNr = textBox_BildNr.Text;
            Close();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form-Designer generated code

        private void InitializeComponent()
        {
            this.label_AeusseresBlitzschutzsystem = new System.Windows.Forms.Label();
            this.label_Erdungsanlage = new System.Windows.Forms.Label();
            this.label_LiegenVor = new System.Windows.Forms.Label();
            this.label_ZeichnungNr = new System.Windows.Forms.Label();
            this.label_BildNr = new System.Windows.Forms.Label();
            this.textBox_AeusseresBlitzschutzsystem = new System.Windows.Forms.TextBox();
            this.textBox_Erdungsanlage = new System.Windows.Forms.TextBox();
            this.textBox_LiegenVor = new System.Windows.Forms.TextBox();
            this.textBox_ZeichnungNr = new System.Windows.Forms.TextBox();
            this.textBox_BildNr = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_AeusseresBlitzschutzsystem
            // 
            this.label_AeusseresBlitzschutzsystem.Location = new System.Drawing.Point(12, 15);
            this.label_AeusseresBlitzschutzsystem.Name = "label_AeusseresBlitzschutzsystem";
            this.label_AeusseresBlitzschutzsystem.Size = new System.Drawing.Size(170, 20);
            this.label_AeusseresBlitzschutzsystem.Text = "Äußeres Blitzschutzsystem";
            // 
            // label_Erdungsanlage
            // 
            this.label_Erdungsanlage.Location = new System.Drawing.Point(12, 41);
            this.label_Erdungsanlage.Name = "label_Erdungsanlage";
            this.label_Erdungsanlage.Size = new System.Drawing.Size(170, 20);
            this.label_Erdungsanlage.Text = "Erdungsanlage";
            // 
            // label_LiegenVor
            // 
            this.label_LiegenVor.Location = new System.Drawing.Point(12, 67);
            this.label_LiegenVor.Name = "label_LiegenVor";
            this.label_LiegenVor.Size = new System.Drawing.Size(170, 20);
            this.label_LiegenVor.Text = "Liegen vor";
            // 
            // label_ZeichnungNr
            // 
            this.label_ZeichnungNr.Location = new System.Drawing.Point(12, 93);
            this.label_ZeichnungNr.Name = "label_ZeichnungNr";
            this.label_ZeichnungNr.Size = new System.Drawing.Size(170, 20);
            this.label_ZeichnungNr.Text = "Zeichnung Nr.";
            // 
            // label_BildNr
            // 
            this.label_BildNr.Location = new System.Drawing.Point(12, 119);
            this.label_BildNr.Name = "label_BildNr";
            this.label_BildNr.Size = new System.Drawing.Size(170, 20);
            this.label_BildNr.Text = "Bild Nr.";
            // 
            // textBox_AeusseresBlitzschutzsystem
            // 
            this.textBox_AeusseresBlitzschutzsystem.Location = new System.Drawing.Point(188, 12);
            this.textBox_AeusseresBlitzschutzsystem.Name = "textBox_AeusseresBlitzschutzsystem";
            this.textBox_AeusseresBlitzschutzsystem.Size = new System.Drawing.Size(230, 20);
            this.textBox_AeusseresBlitzschutzsystem.TabIndex = 0;
            // 
            // textBox_Erdungsanlage
            // 
            this.textBox_Erdungsanlage.Location = new System.Drawing.Point(188, 38);
            this.textBox_Erdungsanlage.Name = "textBox_Erdungsanlage";
            this.textBox_Erdungsanlage.Size = new System.Drawing.Size(230, 20);
            this.textBox_Erdungsanlage.TabIndex = 1;
            // 
            // textBox_LiegenVor
            // 
            this.textBox_LiegenVor.Location = new System.Drawing.Point(188, 64);
            this.textBox_LiegenVor.Name = "textBox_LiegenVor";
            this.textBox_LiegenVor.Size = new System.Drawing.Size(230, 20);
            this.textBox_LiegenVor.TabIndex = 2;
            // 
            // textBox_ZeichnungNr
            // 
            this.textBox_ZeichnungNr.Location = new System.Drawing.Point(188, 90);
            this.textBox_ZeichnungNr.Name = "textBox_ZeichnungNr";
            this.textBox_ZeichnungNr.Size = new System.Drawing.Size(230, 20);
            this.textBox_ZeichnungNr.TabIndex = 3;
            // 
            // textBox_BildNr
            // 
            this.textBox_BildNr.Location = new System.Drawing.Point(188, 116);
            this.textBox_BildNr.Name = "textBox_BildNr";
            this.textBox_BildNr.Size = new System.Drawing.Size(230, 20);
            this.textBox_BildNr.TabIndex = 4;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_OK.Location = new System.Drawing.Point(232, 148);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 27);
            this.button_OK.TabIndex = 5;
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_Abbrechen.Location = new System.Drawing.Point(328, 148);
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.Size = new System.Drawing.Size(90, 27);
            this.button_Abbrechen.TabIndex = 6;
            this.button_Abbrechen.UseVisualStyleBackColor = false;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // InputErdungsanlage_BeschreibungZeichnungenBilder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 187);
            this.Controls.Add(this.label_AeusseresBlitzschutzsystem);
            this.Controls.Add(this.label_Erdungsanlage);
            this.Controls.Add(this.label_LiegenVor);
            this.Controls.Add(this.label_ZeichnungNr);
            this.Controls.Add(this.label_BildNr);
            this.Controls.Add(this.textBox_AeusseresBlitzschutzsystem);
            this.Controls.Add(this.textBox_Erdungsanlage);
            this.Controls.Add(this.textBox_LiegenVor);
            this.Controls.Add(this.textBox_ZeichnungNr);
            this.Controls.Add(this.textBox_BildNr);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputErdungsanlage_BeschreibungZeichnungenBilder";
            this.Text = "Beschreibung, Zeichnungen, Bilder";
            this.Load += new System.EventHandler(this.InputErdungsanlage_BeschreibungZeichnungenBilder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_AeusseresBlitzschutzsystem;
        private System.Windows.Forms.Label label_Erdungsanlage;
        private System.Windows.Forms.Label label_LiegenVor;
        private System.Windows.Forms.Label label_ZeichnungNr;
        private System.Windows.Forms.Label label_BildNr;
        private System.Windows.Forms.TextBox textBox_AeusseresBlitzschutzsystem;
        private System.Windows.Forms.TextBox textBox_Erdungsanlage;
        private System.Windows.Forms.TextBox textBox_LiegenVor;
        private System.Windows.Forms.TextBox textBox_ZeichnungNr;
        private System.Windows.Forms.TextBox textBox_BildNr;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
    }
}
