using System.Collections.Generic;
using System.Windows.Forms;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Measured values page of the Metriso 3000 protocols: the page of UC_PA_VDE0100_Messwerte
    /// whose grid hides the columns named in InvisibleColumns (the heading columns of the table
    /// Messwerte_Metriso_3000, which only the report reads). ProtokollAssistent fills
    /// InvisibleColumns before SetData.
    /// </summary>
    public class UC_PA_VDE0100_Metriso3000_Messwerte : UC_PA_VDE0100_Messwerte
    {
        /// <summary>
        /// Column name, and true when the column is hidden.
        /// </summary>
        public Dictionary<string, bool> InvisibleColumns { get; private set; }

        public UC_PA_VDE0100_Metriso3000_Messwerte()
        {
            InvisibleColumns = new Dictionary<string, bool>();
            InitializeComponent();
        }

        protected override void FillDataGridView()
        {
            base.FillDataGridView();
            foreach (DataGridViewColumn column in dataGridView_Messwerte.Columns)
            {
                bool invisible;
                if (InvisibleColumns.TryGetValue(column.DataPropertyName, out invisible) && invisible)
                {
                    column.Visible = false;
                }
            }
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UC_PA_VDE0100_Metriso3000_Messwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_PA_VDE0100_Metriso3000_Messwerte";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
