using System;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// Entry panel for the soil condition; writes at most one Pruefbericht_besteht_aus row.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus));

        public UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus()
        {
            log.Debug(null);

            InitializeComponent();

            // Die DocStyle-Einstellung des Forms "Fill" führt zwar zum gleichen Ergebnis wie die Einstellung der Control-Eigenschaften "Dock" = "Fill" und "Autoscale" = True. 
            // Allerdings werden dann die Fonteinstellungen eines Controls für seine Kindcontrols ausgewertet. 
            Dock = System.Windows.Forms.DockStyle.Fill;
           
        }

        #region IFinalizeDataTable Members

        public void FinalizeDataTable(DataSet dataSet)
        {
            try
            {
                var dataset = (ErdungsanlageDIN18014)dataSet;

                // Empties the table so calling finalize again replaces rather than appends the
                // entry.
                dataset.Pruefbericht_besteht_aus.Rows.Clear();

                // Whitespace-only input leaves the table empty.
                if (!string.IsNullOrWhiteSpace(textBox_Bodenbeschaffenheit.Text))
                    dataset.Pruefbericht_besteht_aus.AddPruefbericht_besteht_ausRow(
                        textBox_Bodenbeschaffenheit.Text);

                // Unlike the other panels, only this table's changes are accepted.
                dataset.Pruefbericht_besteht_aus.AcceptChanges();
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        #endregion
    }
}
