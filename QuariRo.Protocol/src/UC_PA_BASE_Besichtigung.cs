using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
using QuariRo.Contracts.Enums;
using QuariRo.UserControls;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Visual inspection page of the protocol assistant: the inspection texts of the report data
    /// (table Export_Besichtigungstexte, columns OK, Nicht_OK, Text) in a grid bound to that table,
    /// so the checks and texts entered go straight into the data the report is made from. A table
    /// without rows is filled with the default texts of the protocol type (LoadDefaultTexte).
    /// UC_PA_BASE_Erprobung shows the testing texts (Export_Erprobungstexte) the same way.
    /// </summary>
    public class UC_PA_BASE_Besichtigung : UC_PA_BASE
    {
        /// <summary>
        /// Selects the columns of the grid; a derived page sets it in its constructor.
        /// </summary>
        protected FENMETROTableID myFENMETROTableID = FENMETROTableID.Besichtigung;

        private DataSet myDS;
        private string myTableName;

        public UC_PA_BASE_Besichtigung()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the table tableName of the report data; its rows are filled with the default texts
        /// of protTyp when it has none.
        /// </summary>
        public void SetData(DataSet dataSet, ProtokollTyp protTyp, string tableName)
        {
            log.Debug(null);
            myDS = dataSet;
            myTableName = tableName;
            if (myDS != null && myDS.Tables.Contains(myTableName))
            {
                if (myDS.Tables[myTableName].Rows.Count == 0)
                {
                    LoadDefaultTexte(protTyp);
                }
                fenmetroDataGridView_Texte.FENMETROTableID = myFENMETROTableID;
                fenmetroDataGridView_Texte.FENMETROCreateControl();
                fenmetroDataGridView_Texte.FENMETROShowData(myDS, false);
            }
        }

        /// <summary>
        /// Fills the default inspection texts of the protocol type.
        /// </summary>
        protected virtual void LoadDefaultTexte(ProtokollTyp protID)
        {
            log.Debug(null);
            if (protID == ProtokollTyp.PRO_ESD_GER)
                FillTable(typeof(Properties.ESD_Inspection));
            else if (protID == ProtokollTyp.PRO_IEC62353_GER)
                FillTable(typeof(Properties.IEC62353_Inspection));
            else if (protID == ProtokollTyp.PRO_VDE0702_GER || protID == ProtokollTyp.PRO_VDE0702_AMD1_GER)
                FillTable(typeof(Properties.VDE0113_Inspection));
            else if (protID == ProtokollTyp.PRO_VDE0702_PT204_GER)
                FillTable(typeof(Properties.VDE0113_Profitest204_Inspection));
            else if (protID == ProtokollTyp.PRO_VDE0100610_GER || protID == ProtokollTyp.PRO_VDE0100600_GER)
                FillTable(typeof(Properties.VDE0100_Inspection));
            else
                FillTable(typeof(Properties.VDE0701_702_Inspection));
        }

        /// <summary>
        /// Adds one row (not checked) for each text of the resource class t; Culture and
        /// ResourceManager are the resource class's plumbing, not texts.
        /// </summary>
        protected void FillTable(Type t)
        {
            log.Debug(null);
            DataTable table = myDS.Tables[myTableName];
            var texte = t.GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).ToList();
            texte.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");
            foreach (var i in texte)
            {
                var val = (string)i.GetValue(null, null);
                if (!String.IsNullOrEmpty(val))
                {
                    // Columns OK, Nicht_OK, Text in both tables.
                    table.Rows.Add(false, false, val);
                }
            }
        }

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
            this.fenmetroDataGridView_Texte = new QuariRo.UserControls.FENMETRODataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Texte)).BeginInit();
            this.SuspendLayout();
            // 
            // fenmetroDataGridView_Texte
            // 
            this.fenmetroDataGridView_Texte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fenmetroDataGridView_Texte.Location = new System.Drawing.Point(0, 0);
            this.fenmetroDataGridView_Texte.Name = "fenmetroDataGridView_Texte";
            this.fenmetroDataGridView_Texte.Size = new System.Drawing.Size(984, 632);
            this.fenmetroDataGridView_Texte.TabIndex = 0;
            // 
            // UC_PA_BASE_Besichtigung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fenmetroDataGridView_Texte);
            this.Name = "UC_PA_BASE_Besichtigung";
            this.Size = new System.Drawing.Size(984, 632);
            ((System.ComponentModel.ISupportInitialize)(this.fenmetroDataGridView_Texte)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private QuariRo.UserControls.FENMETRODataGridView fenmetroDataGridView_Texte;
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Besichtigung));
    }
}
