/*
 * Records a defects choice (Ja or Nein) and a free-text defects description as the single row of
 * the _12_Pruefbericht table in a DataSet_Pruefung_Blitzschutzsystems. The two Click handlers keep
 * the boxes mutually exclusive: Ja disables and empties the text box, while Nein enables it.
 * FinalizeDataTable reads the controls on the UI thread, replaces the table's row and commits the
 * whole data set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.UserControls;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using System.ComponentModel.DataAnnotations;
using QuariRo.Extentions;
using QuariRo.Datalogic;
using QuariRo.Protocol.Properties;
using log4net;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht : UC_PA_BASE, IFinalizeDataTable
    {

        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht));
        #region Konstruktors

        public UC_PA_BASE_Blitzschutz_DIN_62305_Pruefbericht()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            // Controls may only be read on the UI thread, so a call from another thread is re-run
            // there synchronously and returns; the re-entered call sees InvokeRequired false and
            // does the work.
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

                // Clearing first keeps the table at exactly one row, however often this method
                // runs.
                dsPb._12_Pruefbericht.Rows.Clear();

                string checkBoxMaengel = string.Empty;

                // The handlers keep the boxes exclusive, so the result is normally one box's text
                // or empty; only if both were checked would it read "JaText, NeinText".
                if (checkBox_Maengel_Ja.Checked == true)
                {
                    checkBoxMaengel += (checkBoxMaengel.Length > 0 ? ", " : string.Empty) + checkBox_Maengel_Ja.Text;
                }

                if (checkBox_Maengel_Nein.Checked == true)
                {
                    checkBoxMaengel += (checkBoxMaengel.Length > 0 ? ", " : string.Empty) + checkBox_Maengel_Nein.Text;
                }
                dsPb._12_Pruefbericht.Add_12_PruefberichtRow(checkBoxMaengel, textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Text);
                // Commits pending changes of every table in the data set, not just this one.
                dsPb.AcceptChanges();

            }
            catch (Exception ex)
            {
                // Discards all uncommitted changes in the data set, then logs and rethrows so the
                // caller sees the failure.
                dsPb.RejectChanges();
                log.Error(ex);
                throw;
            }
        }

        private void checkBox_Maengel_Nein_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Maengel_Nein.Checked == true)
                {
                    checkBox_Maengel_Ja.Checked = false;
                    textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, global::QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked is its new state; unchecking Ja
        /// changes nothing else and leaves the text box as it was.
        /// </summary>
        private void checkBox_Maengel_Ja_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_Maengel_Ja.Checked == true)
                {
                    checkBox_Maengel_Nein.Checked = false;
                    textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Enabled = false;
                    textBox_Pruefbericht_DiePruefungHatFolgendeMaengelErgeben.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, global::QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        #endregion
    }
}
