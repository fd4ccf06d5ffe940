/*
 * Holds a WinForms user control whose controls are built by the designer from resources: text
 * boxes for the installation, meter number, meter reading, utility, voltage and frequency, plus
 * five checkbox and label pairs for the network form. When a caller invokes FinalizeDataTable, the
 * control reads the current control values on the UI thread and adds one row to the Anlage table
 * of a ProfitestUniversal data set. Errors are logged and passed on to the caller.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Dataobjects.ProtocolDataSets;

#endregion


namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Universal_Anlage : UC_PA_BASE
        // ReSharper restore InconsistentNaming
        , IFinalizeDataTable
    {
        #region Construction and Destruction

        public UC_PA_BASE_Universal_Anlage()
        {
            log.Debug(null);

            this.InitializeComponent();
            // Fill docking makes the control take the whole client area of whatever container it
            // is placed in.
            this.Dock = DockStyle.Fill;
        }

        #endregion


        #region IFinalizeDataTable Members

        /// <summary>
        /// Each call adds a new row, so calling it twice leaves two rows. The dataSet must be a
        /// ProfitestUniversal, or the cast below throws and the exception is logged and rethrown.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Control Text and Checked must be read on the UI thread, so a call from another
            // thread re-enters here through Invoke, which waits until the UI thread has finished.
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => FinalizeDataTable(dataSet)));
                return;
            }

            try
            {
                var dataSetProtocol = (ProfitestUniversal)dataSet;

                // Builds a comma-separated list of the labels whose boxes are ticked, always in
                // order 1 to 5. With boxes 2 and 4 ticked it yields label 2 text, ", ", label 4
                // text. With none ticked it stays empty.
                string netzForm = string.Empty;
                if (this.checkBox_Anlage_NetzForm_1.Checked)
                {
                    netzForm += (netzForm.Length > 0 ? ", " : string.Empty) + this.label_Anlage_NetzForm_1.Text;
                }
                if (this.checkBox_Anlage_NetzForm_2.Checked)
                {
                    netzForm += (netzForm.Length > 0 ? ", " : string.Empty) + this.label_Anlage_NetzForm_2.Text;
                }
                if (this.checkBox_Anlage_NetzForm_3.Checked)
                {
                    netzForm += (netzForm.Length > 0 ? ", " : string.Empty) + this.label_Anlage_NetzForm_3.Text;
                }
                if (this.checkBox_Anlage_NetzForm_4.Checked)
                {
                    netzForm += (netzForm.Length > 0 ? ", " : string.Empty) + this.label_Anlage_NetzForm_4.Text;
                }
                if (this.checkBox_Anlage_NetzForm_5.Checked)
                {
                    netzForm += (netzForm.Length > 0 ? ", " : string.Empty) + this.label_Anlage_NetzForm_5.Text;
                }
                // Arguments are positional and must keep the order of AddAnlageRow's parameters.
                // Voltage "230" and frequency "50" become "230V 50Hz", and empty boxes still give
                // "V Hz".
                dataSetProtocol.Anlage.AddAnlageRow(
                      this.textBox_Anlage_Anlage.Text
                    , this.textBox_Anlage_Zählernummer.Text
                    , this.textBox_Anlage_Zählerstand.Text
                    , this.textBox_Anlage_Netz_V.Text + "V " + this.textBox_Anlage_Netz_Hz.Text + "Hz"
                    , netzForm
                    , this.textBox_Anlage_EVU.Text
                );
            }
            catch (Exception exception)
            {
                log.Error(exception);

                // bypass to see error
                throw;
            }
        }

        #endregion


        #region Overrides

        /// <summary>
        /// Releases the designer's component container before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion


        #region Log4Net Support

        /// <summary>
        /// One static logger shared by every instance of the control.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Anlage));

        #endregion


        #region Control Fields

        /// <summary>
        /// Created in InitializeComponent. FinalizeDataTable reads the text boxes, the checkboxes
        /// and the five network form labels from these fields.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Anlage;
        private System.Windows.Forms.TextBox textBox_Anlage_Netz_V;
        private System.Windows.Forms.TextBox textBox_Anlage_Netz_Hz;
        private System.Windows.Forms.Label label_Anlage_Volt;
        private System.Windows.Forms.Label label_Anlage_Netz;
        private System.Windows.Forms.Label label_Anlage_Anlage;
        private System.Windows.Forms.TextBox textBox_Anlage_Anlage;
        private System.Windows.Forms.Label label_Anlage_Hz;
        private System.Windows.Forms.Label label_Anlage_Zählerstand;
        private System.Windows.Forms.TextBox textBox_Anlage_Zählerstand;
        private System.Windows.Forms.Label label_Anlage_Zählernummer;
        private System.Windows.Forms.TextBox textBox_Anlage_Zählernummer;
        private System.Windows.Forms.CheckBox checkBox_Anlage_NetzForm_5;
        private System.Windows.Forms.CheckBox checkBox_Anlage_NetzForm_3;
        private System.Windows.Forms.CheckBox checkBox_Anlage_NetzForm_4;
        private System.Windows.Forms.CheckBox checkBox_Anlage_NetzForm_2;
        private System.Windows.Forms.CheckBox checkBox_Anlage_NetzForm_1;
        private System.Windows.Forms.Label label_Anlage_Netzform;
        private System.Windows.Forms.Label label_Anlage_EVU;
        private System.Windows.Forms.TextBox textBox_Anlage_EVU;
        private System.Windows.Forms.Label label_Anlage_NetzForm_1;
        private System.Windows.Forms.Label label_Anlage_NetzForm_2;
        private System.Windows.Forms.Label label_Anlage_NetzForm_3;
        private System.Windows.Forms.Label label_Anlage_NetzForm_4;
        private System.Windows.Forms.Label label_Anlage_NetzForm_5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Anlage;
        private System.Windows.Forms.Panel panel_Anlage_Netzgrößen;
        private System.Windows.Forms.Panel panel_Anlage_Netzform;

        #endregion

    }
}
