/*
 * Records a completeness check box, an order choice (Ja or Nein) and a remarks text as the single
 * row of the _8_Pruefung_der_technischen_Unterlagen table in a
 * DataSet_Pruefung_Blitzschutzsystems. The Click handlers keep the Ja and Nein boxes mutually
 * exclusive: Ja disables and empties the remarks box, while Nein enables it. FinalizeDataTable
 * reads all three controls on the UI thread, replaces the table's row and commits the whole data
 * set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.UserControls;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Extentions;
using QuariRo.Datalogic;
using System.ComponentModel.DataAnnotations;
using QuariRo.Protocol.Properties;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen : UC_PA_BASE, IFinalizeDataTable
    {

        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen));
        #region Konstruktors

        public UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            // Reading controls requires the UI thread, so off-thread calls are re-run there
            // synchronously; the nested call then finds InvokeRequired false.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    FinalizeDataTable(dataSet);
                }));
                return;
            }

            DataSet_Pruefung_Blitzschutzsystems dsPb = null;
            try
            {
                dsPb = (DataSet_Pruefung_Blitzschutzsystems)dataSet;

                // Removing old rows keeps exactly one row per call.
                dsPb._8_Pruefung_der_technischen_Unterlagen.Rows.Clear();

                string checkBoxOrdnung = string.Empty;
                string checkBox1vollstaendig = string.Empty;

                // Only one box feeds this value, so it ends up as that box's text or an empty
                // string, never a comma-separated list.
                if (checkBox1_vollstaendig.Checked == true)
                {
                    checkBox1vollstaendig += (checkBox1vollstaendig.Length > 0 ? ", " : string.Empty) + checkBox1_vollstaendig.Text;
                }

                // Since the handlers allow only one of Ja and Nein at a time, checkBoxOrdnung is
                // normally the checked box's text, or empty if neither is checked.
                if (checkBox_Ordnung_Ja.Checked == true)
                {
                    checkBoxOrdnung += (checkBoxOrdnung.Length > 0 ? ", " : string.Empty) + checkBox_Ordnung_Ja.Text;
                }

                if (checkBox_Ordnung_Nein.Checked == true)
                {
                    checkBoxOrdnung += (checkBoxOrdnung.Length > 0 ? ", " : string.Empty) + checkBox_Ordnung_Nein.Text;
                }
                // The arguments follow the parameter order of the typed add method: order answer,
                // remarks text, completeness text; swapping them would put values in the wrong
                // columns.
                dsPb._8_Pruefung_der_technischen_Unterlagen.Add_8_Pruefung_der_technischen_UnterlagenRow(checkBoxOrdnung, textBox_checkBox_Ordnung_Text.Text, checkBox1vollstaendig);
                // Commits pending changes of every table in the data set.
                dsPb.AcceptChanges();

            }
            catch (Exception ex)
            {
                // Rolls back uncommitted changes across the data set, logs the error and rethrows
                // to the caller.
                dsPb.RejectChanges();
                log.Error(ex);
                throw;
            }
        }
        #endregion

        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked already holds the state after the click; when Ja is now set, Nein is cleared and
        /// the remarks are emptied so no leftover text is stored.
        /// </summary>
        private void checkBox_Ordnung_Ja_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Ordnung_Ja.Checked == true)
                {
                    checkBox_Ordnung_Nein.Checked = false;
                    textBox_checkBox_Ordnung_Text.Enabled = false;
                    textBox_checkBox_Ordnung_Text.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, global::QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void checkBox_Ordnung_Nein_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Ordnung_Nein.Checked == true)
                {
                    checkBox_Ordnung_Ja.Checked = false;
                    // Only Nein makes the remarks box editable; any text already typed is kept.
                    textBox_checkBox_Ordnung_Text.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, global::QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }
    }
}
