/*
 * Copies the five text boxes of this control into the Errichter_der_Erdungsanlage table of an
 * ErdungsanlageDIN18014 data set. The designer part builds the controls, and FinalizeDataTable
 * then rebuilds that table from the current text box contents on every call.
 */
using System;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;
using System.Linq;
using System.Collections.Generic;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage));

        public UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage()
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
                // The cast throws InvalidCastException for any other DataSet type, which the catch
                // below logs and rethrows.
                var dataset = (ErdungsanlageDIN18014)dataSet;

                // Clearing first keeps the table at zero or one row, so a second call replaces the
                // entry instead of appending a duplicate.
                dataset.Errichter_der_Erdungsanlage.Clear();

                IEnumerable<string> vs = new List<string>(new[]
                    {textBox_ErrichterDerErdungsanlage_Fachbetrieb.Text,
                    textBox_ErrichterDerErdungsanlage_Firma.Text,
                    textBox_ErrichterDerErdungsanlage_Name.Text,
                    textBox_ErrichterDerErdungsanlage_Strasse.Text,
                    textBox_ErrichterDerErdungsanlage_PlzOrt.Text}
                );

                // Whitespace-only fields count as empty: if all five are blank, no row is added,
                // while a lone Firma entry adds one row holding all five texts as typed.
                if (vs.Any(s => !string.IsNullOrWhiteSpace(s)))
                    dataset.Errichter_der_Erdungsanlage.AddErrichter_der_ErdungsanlageRow(
                        textBox_ErrichterDerErdungsanlage_Fachbetrieb.Text,
                        textBox_ErrichterDerErdungsanlage_Firma.Text,
                        textBox_ErrichterDerErdungsanlage_Name.Text,
                        textBox_ErrichterDerErdungsanlage_Strasse.Text,
                        textBox_ErrichterDerErdungsanlage_PlzOrt.Text);

                // Accepts changes on the whole data set, so rows in its other tables are marked
                // unchanged as well.
                dataset.AcceptChanges();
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
