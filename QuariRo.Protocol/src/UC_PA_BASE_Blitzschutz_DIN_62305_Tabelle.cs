using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
    /// <summary>
    /// A page of the lightning protection protocol (DIN EN 62305) that shows one table of the data
    /// set DataSet_Pruefung_Blitzschutzsystems in a grid: SetData takes a copy of the table, the
    /// rows entered go back into the table of the report data in FinalizeDataTable. The pages
    /// MessenII, MessenIII and Allgemeines name their table.
    /// </summary>
    public class UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle));

        private readonly string myTableName;
        private DataTable myTable;

        protected UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle(string tableName)
        {
            myTableName = tableName;
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        internal void SetData(DataSet_Pruefung_Blitzschutzsystems ds)
        {
            log.Debug(null);
            myTable = ds.Tables[myTableName].Copy();
            dataGridView_Tabelle.DataSource = myTable;
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    FinalizeDataTable(dataSet);
                });
                return;
            }
            try
            {
                if (myTable == null)
                {
                    return;
                }
                dataGridView_Tabelle.EndEdit();
                DataTable table = dataSet.Tables[myTableName];
                table.Rows.Clear();
                foreach (DataRow row in myTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        table.Rows.Add(row.ItemArray);
                    }
                }
                dataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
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
            this.dataGridView_Tabelle = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tabelle)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Tabelle
            // 
            this.dataGridView_Tabelle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Tabelle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Tabelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Tabelle.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Tabelle.Name = "dataGridView_Tabelle";
            this.dataGridView_Tabelle.Size = new System.Drawing.Size(984, 632);
            this.dataGridView_Tabelle.TabIndex = 0;
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView_Tabelle);
            this.Size = new System.Drawing.Size(984, 632);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tabelle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_Tabelle;
    }

    /// <summary>
    /// Measuring II (table 10.2).
    /// </summary>
    public class UC_PA_BASE_Blitzschutz_DIN_62305_MessenII : UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle
    {
        public UC_PA_BASE_Blitzschutz_DIN_62305_MessenII()
            : base("10_2_Messen_II")
        {
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_MessenII";
        }
    }

    /// <summary>
    /// Measuring III (table 10.3).
    /// </summary>
    public class UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII : UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle
    {
        public UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII()
            : base("10_3_Messen_III")
        {
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII";
        }
    }

    /// <summary>
    /// General information.
    /// </summary>
    public class UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines : UC_PA_BASE_Blitzschutz_DIN_62305_Tabelle
    {
        public UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines()
            : base("Allgemeines")
        {
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines";
        }
    }
}
