/*
 * Fills one row of the DataSet's _11_Gesamt_Erdungswiderstand_der_Anlage table from two checkboxes
 * and a drop-down. SetData binds the drop-down to the RE_Messungen rows. The two Click handlers
 * keep at most one checkbox ticked and enable the drop-down. FinalizeDataTable runs on the UI
 * thread, replaces the table's contents with one row built from the ticked checkbox text and the
 * selected entry, then accepts changes. The drop-down only offers entries after SetData has run.
 */
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage : UC_PA_BASE, IFinalizeDataTable
    {

        /// <summary>
        /// One logger shared by every instance of this control.
        /// </summary>
        private static readonly log4net.ILog log =
                log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage));

        #region Constructors.

        public UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage()
        {
            log.Debug(null);
            InitializeComponent();
			// Fills whatever container hosts the control.
			this.Dock = DockStyle.Fill;
        }

        #endregion

        #region Setting values.
        /// <summary>
        /// setting the corresponding data into the DataSet
        /// </summary>
        public void FinalizeDataTable(System.Data.DataSet dataSet)
        {
            System.Windows.Forms.MethodInvoker mi = null;
            // When called from another thread, re-runs itself synchronously on the UI thread and
            // returns, so the control reads below always happen on the UI thread.
            if (this.InvokeRequired)
            {
                if (mi == null)
                    mi = new MethodInvoker(delegate { FinalizeDataTable(dataSet); });
                base.Invoke(mi);
                return;
            };
            DataSet_Pruefung_Blitzschutzsystems data = null;

            try
            {
                // The cast requires the typed protocol DataSet and throws on any other DataSet.
                data = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
                // Clearing first means each call leaves exactly one row, replacing the previous
                // result rather than appending.
                data._11_Gesamt_Erdungswiderstand_der_Anlage.Clear();
                string anzeigeBackup = string.Empty;                
              
                string messung = string.Empty;

                // If both boxes were checked, the text would join both labels, e.g. "A, B", and
                // messung would come from the second block; neither checked yields a row with two
                // empty strings.
                if (checkBox_ohne_Schutzleiter.Checked)
                {
                    anzeigeBackup += anzeigeBackup.Length > 0 ? ", " : string.Empty;
                    anzeigeBackup += checkBox_ohne_Schutzleiter.Text;

                    object val = comboBox.SelectedValue;
                    // Falls back to an empty string when nothing is selected or the selected item
                    // has no VALUE property.
                    messung = val != null && val.HasProperty("VALUE") ? (string)val.GetPropertyValue("VALUE") : "";
                }
                if (checkBox_mit_Schutzleiter.Checked)
                {
                    anzeigeBackup += anzeigeBackup.Length > 0 ? ", " : string.Empty;
                    anzeigeBackup += checkBox_mit_Schutzleiter.Text;

                    object val = comboBox.SelectedValue;
                    messung = val != null && val.HasProperty("VALUE") ? (string)val.GetPropertyValue("VALUE") : "";
                }
                            
                data._11_Gesamt_Erdungswiderstand_der_Anlage.Add_11_Gesamt_Erdungswiderstand_der_AnlageRow(anzeigeBackup, messung);                

                // Accept changes before leaving
                data.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Undoes pending changes on the DataSet, logs the error and rethrows it to the
                // caller.
                data.RejectChanges();
                log.Error(ex);
                throw;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used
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

        #region Event handlers.
        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_ohne_Schutzleiter_Click(object sender, EventArgs e)
        {
            try
            {
                // Click is raised after Checked has already toggled, so this runs only when the
                // user has just ticked this box. It then unticks the other box and enables the
                // drop-down. Unticking leaves the drop-down state unchanged.
                if (checkBox_ohne_Schutzleiter.Checked) { checkBox_mit_Schutzleiter.Checked = false; comboBox.Enabled = true; checkBox_ohne_Schutzleiter.Checked = true; }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Errors are shown to the user rather than rethrown, since an exception escaping
                // an event handler would reach the UI loop.
                System.Windows.Forms.MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void checkBox_mit_Schutzleiter_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_mit_Schutzleiter.Checked) { checkBox_mit_Schutzleiter.Checked = true; checkBox_ohne_Schutzleiter.Checked = false; comboBox.Enabled = true; }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }


        internal void SetData(DataSet_Pruefung_Blitzschutzsystems ds)
        {
            try
            {

                if (log.IsDebugEnabled) log.Debug(null);
                // Projects each RE_Messungen row into an object carrying its id, value and text
                // columns. The projection is deferred until ToList below.
                var rows = ds.RE_Messungen.Rows.Cast<DataRow>().ToList<DataRow>().AsEnumerable();
                var data = rows.Select(row => new { id = row["id"], value = row["value"], text = row["text"] });

                // Wrapping the single combo box in a list lets ForEach apply the same binding to
                // it.
                List<ComboBox> list = new List<ComboBox> { comboBox };

                list.ForEach(c =>
                {
                    c.DisplayMember = "TEXT";
                    // Each combo box gets its own materialised copy of the projected items.
                    c.DataSource = data.ToList();
                });
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrows after logging so the caller learns that loading failed.
                throw;
            }
        }
        #endregion
    }
}
