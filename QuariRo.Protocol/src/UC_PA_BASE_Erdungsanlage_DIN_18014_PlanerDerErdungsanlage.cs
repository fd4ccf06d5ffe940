/*
 * Copies the Name, Strasse and PlzOrt text boxes into the Planer_der_Erdungsanlage table of an
 * ErdungsanlageDIN18014 data set, rebuilding that table from the current text on each
 * FinalizeDataTable call.
 */
using System;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;
using System.Linq;
using System.Collections.Generic;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage));

        public UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage()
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

                // Emptied first so the table holds at most one row after each call.
                dataset.Planer_der_Erdungsanlage.Clear();
                
                IEnumerable<string> vs = new List<string>( new [] 
                    {textBox_PlanerDerErdungsanlage_Name.Text,
                    textBox_PlanerDerErdungsanlage_Strasse.Text,
                    textBox_PlanerDerErdungsanlage_PlzOrt.Text}
                );

                // With Name set to "  " and the other two empty, no row is written, but any one
                // real entry stores all three texts as typed.
                if (vs.Any(s => !string.IsNullOrWhiteSpace(s)))
                    dataset.Planer_der_Erdungsanlage.AddPlaner_der_ErdungsanlageRow(
                        textBox_PlanerDerErdungsanlage_Name.Text,
                        textBox_PlanerDerErdungsanlage_Strasse.Text,
                        textBox_PlanerDerErdungsanlage_PlzOrt.Text);

                // Accepts changes on the entire data set, so rows in its other tables are also
                // marked unchanged.
                dataset.AcceptChanges();
            }
            catch (Exception e)
            {
                log.Error(e);
                // The bare throw keeps the original stack trace after logging.
                throw;
            }
        }
        #endregion
    }
}
