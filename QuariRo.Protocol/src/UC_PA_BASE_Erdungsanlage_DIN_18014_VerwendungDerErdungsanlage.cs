/*
 * Writes the checkbox state and two text fields into the Verwendung_der_Erdungsanlage table of an
 * ErdungsanlageDIN18014 data set. Unlike the Ausfuehrung control, it adds the row even when both
 * text fields are empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly log4net.ILog log = log4net.
            LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage));

        public UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage()
        {
            log.Debug(null);
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            try
            {
                var erdungsanlage = (ErdungsanlageDIN18014)dataSet;
                // Clearing first means the table holds exactly one row after each call.
                erdungsanlage.Verwendung_der_Erdungsanlage.Clear();
                // The Checked state goes into the first, boolean column. The argument order must
                // match the generated column order.
                erdungsanlage.Verwendung_der_Erdungsanlage.AddVerwendung_der_ErdungsanlageRow(this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit.Checked, this.textBox_VerwendungDerErdungsanlage_FunktionserderFuer.Text, this.textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen.Text);
                dataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrowing keeps the original stack trace after logging.
                throw;
            }
        }
    }
}
