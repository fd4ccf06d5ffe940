/*
 * Edits the measurement section of a lightning-protection test record and writes it into a typed
 * DataSet. SetData binds the twelve drop-downs (gas, water, heating, ventilation; three each) to
 * the rows of RE_Messungen. While the user edits, the CheckedChanged handlers keep each row's
 * Ja/Nein pair mutually exclusive through Enabled, and allow a remark only when Nein is ticked.
 * FinalizeDataTable then rebuilds _10_1_Messen_I from five checkbox rows and _10_1_Messen_Ib from
 * the drop-downs, and accepts the changes. The only shared state is the controls themselves, so
 * SetData has to run before FinalizeDataTable for any drop-down to return a value.
 */
using log4net;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Windows.Forms.Integration;

using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Extentions;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Messen : UC_PA_BASE ,IFinalizeDataTable
    {
        /// <summary>
        /// One static logger serves every instance; the IsDebugEnabled checks below avoid building
        /// debug messages when debug logging is off.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Messen));

        /// <summary>
        /// Builds the designer layout and docks the control so it fills whatever container hosts
        /// it.
        /// </summary>
        public UC_PA_BASE_Blitzschutz_DIN_62305_Messen()
        {
            if (log.IsDebugEnabled) { log.Debug(null); }
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Rebuilds both measurement tables of the given DataSet from the current control state;
        /// the dataSet must actually be a DataSet_Pruefung_Blitzschutzsystems, because the cast
        /// below fails otherwise.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            // Controls may only be read on their UI thread. When called from another thread, the
            // same method runs synchronously on the UI thread through Invoke, and this call
            // returns once that run is done; an exception from that run reaches the caller through
            // Invoke.
            if (InvokeRequired) { Invoke((MethodInvoker)delegate { FinalizeDataTable(dataSet); }); return; }

            DataSet_Pruefung_Blitzschutzsystems ds = null;

            try
            {
                ds = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
                // Both tables are cleared first, so each call replaces the earlier result instead
                // of appending to it; calling twice does not duplicate rows.
                ds._10_1_Messen_I.Rows.Clear();
                ds._10_1_Messen_Ib.Rows.Clear();

                /// get checkboxes and textboxes collection
                List<Tuple<CheckBox, CheckBox, CheckBox, TextBox>> controlsCollection = new List<Tuple<CheckBox, CheckBox, CheckBox, TextBox>>();
                // Tuple layout used by the loop: Item1 is the row's main checkbox (its Text
                // becomes the row name), Item2 is Ja, Item3 is Nein, and Item4 is the remark text
                // box.
                controlsCollection.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(cb_Fangeinrichtungen, cb_Fangeinrichtungen_Ja, cb_Fangeinrichtungen_Nein, tb_Fangeinrichtungen));
                controlsCollection.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(cb_Ableitungen, cb_Ableitungen_Ja, cb_Ableitungen_Nein, tb_Ableitungen));
                controlsCollection.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(cb_Erdleitungen, cb_Erdleitungen_Ja, cb_Erdleitungen_Nein, tb_Erdleitungen));
                controlsCollection.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(cb_Potentialausgleichsleitungen, cb_Potentialausgleichsleitungen_Ja, cb_Potentialausgleichsleitungen_Nein, tb_Potentialausgleichsleitungen));
                controlsCollection.Add(new Tuple<CheckBox, CheckBox, CheckBox, TextBox>(cb_Richtwert, cb_Richtwert_Ja, cb_Richtwert_Nein, tb_Richtwert));
                // skip sonstige object 

                foreach (var ccCol in controlsCollection)
                {
                    // These stay empty strings when nothing is ticked, so a written row may carry
                    // an empty result or remark but never null.
                    string measObj_name = string.Empty;
                    string measObj_ok = string.Empty;
                    string measObj_bemerkung = string.Empty;

                    // is checkbox checked?
                    if (ccCol.Item1.Checked)
                    { measObj_name = ccCol.Item1.Text; }
                    // test if value in checkbox and textboxes are set, 
                    // other not allow "..._ja" and "..._nein" checkboxes
                    if ((ccCol.Item2 != null) && (ccCol.Item3 != null) && (ccCol.Item4 != null))
                    {
                        // checkbox "ja"
                        if (ccCol.Item2.Checked && !ccCol.Item3.Checked)
                        { measObj_ok = "JA"; }
                        // checkbox "nein"
                        if (!ccCol.Item2.Checked && ccCol.Item3.Checked)
                        { measObj_ok = "NEIN"; }
                        // append notice to checkbox if checked
                        if (ccCol.Item3.Checked)
                        { measObj_bemerkung = ccCol.Item4.Text;}
                    }

                    // Logs the three values collected for each of the five rows, including rows
                    // that are not written.
                    if (log.IsDebugEnabled) { log.DebugFormat("10_1 Messen s0={0} s1={1} s2={2}", measObj_name, measObj_ok, measObj_bemerkung); }  
                    // add only filled rows:
                    if (!string.IsNullOrEmpty(measObj_name))
                    {
                        // Worked example: main box ticked, Nein ticked, remark "x" gives (Text,
                        // "NEIN", "x"); Ja ticked gives (Text, "JA", ""); neither gives (Text, "",
                        // ""). An unticked main box leaves the name empty, and no row is added.
                        ds._10_1_Messen_I.Add_10_1_Messen_IRow(measObj_name, measObj_ok, measObj_bemerkung);
                    }
                } /* foreach */


                /// get combobox values collection
                List<object> comboBox_values = new List<object>();
                // With no ValueMember set, SelectedValue is the selected list item itself, or null
                // when nothing is selected or no data source is bound. This is why the VALUE
                // property is read from it further down.
                comboBox_values.Add(cbGas0.SelectedValue);
                comboBox_values.Add(cbGas1.SelectedValue);
                comboBox_values.Add(cbGas2.SelectedValue);
                comboBox_values.Add(cbWasser0.SelectedValue);
                comboBox_values.Add(cbWasser1.SelectedValue);
                comboBox_values.Add(cbWasser2.SelectedValue);
                comboBox_values.Add(cbHeizung0.SelectedValue);
                comboBox_values.Add(cbHeizung1.SelectedValue);
                comboBox_values.Add(cbHeizung2.SelectedValue);
                comboBox_values.Add(cbLueftung0.SelectedValue);
                comboBox_values.Add(cbLueftung1.SelectedValue);
                comboBox_values.Add(cbLueftung2.SelectedValue);

                // only fill when any combobox value is set
                if (comboBox_values.Any(o => o != null))
                {
                    // Values are read again into named locals so that each argument below lines up
                    // with its drop-down.
                    object pm_g0 = cbGas0.SelectedValue;
                    object pm_g1 = cbGas1.SelectedValue;
                    object pm_g2 = cbGas2.SelectedValue;
                    
                    object pm_w0 = cbWasser0.SelectedValue;
                    object pm_w1 = cbWasser1.SelectedValue;
                    object pm_w2 = cbWasser2.SelectedValue;
                    
                    object pm_h0 = cbHeizung0.SelectedValue;
                    object pm_h1 = cbHeizung1.SelectedValue;
                    object pm_h2 = cbHeizung2.SelectedValue;

                    object pm_l0 = cbLueftung0.SelectedValue;
                    object pm_l1 = cbLueftung1.SelectedValue;
                    object pm_l2 = cbLueftung2.SelectedValue;
                    // Argument order must match the column order of the generated Add method: gas
                    // 0 to 2, water 0 to 2, heating 0 to 2, ventilation 0 to 2. A null selection
                    // or an item without a VALUE property becomes "". A VALUE that is not a string
                    // makes the cast throw, which ends in the catch block.
                    ds._10_1_Messen_Ib.Add_10_1_Messen_IbRow(
                        pm_g0 != null && pm_g0.HasProperty("VALUE") ? (string)pm_g0.GetPropertyValue("VALUE") : "",
                        pm_g1 != null && pm_g1.HasProperty("VALUE") ? (string)pm_g1.GetPropertyValue("VALUE") : "",
                        pm_g2 != null && pm_g2.HasProperty("VALUE") ? (string)pm_g2.GetPropertyValue("VALUE") : "",

                        pm_w0 != null && pm_w0.HasProperty("VALUE") ? (string)pm_w0.GetPropertyValue("VALUE") : "",
                        pm_w1 != null && pm_w1.HasProperty("VALUE") ? (string)pm_w1.GetPropertyValue("VALUE") : "",
                        pm_w2 != null && pm_w2.HasProperty("VALUE") ? (string)pm_w2.GetPropertyValue("VALUE") : "",

                        pm_h0 != null && pm_h0.HasProperty("VALUE") ? (string)pm_h0.GetPropertyValue("VALUE") : "",
                        pm_h1 != null && pm_h1.HasProperty("VALUE") ? (string)pm_h1.GetPropertyValue("VALUE") : "",
                        pm_h2 != null && pm_h2.HasProperty("VALUE") ? (string)pm_h2.GetPropertyValue("VALUE") : "",

                        pm_l0 != null && pm_l0.HasProperty("VALUE") ? (string)pm_l0.GetPropertyValue("VALUE") : "",
                        pm_l1 != null && pm_l1.HasProperty("VALUE") ? (string)pm_l1.GetPropertyValue("VALUE") : "",
                        pm_l2 != null && pm_l2.HasProperty("VALUE") ? (string)pm_l2.GetPropertyValue("VALUE") : ""
                    );
                }

                // Accepts changes on the whole DataSet, not only the two rebuilt tables, so every
                // pending row state in it becomes Unchanged.
                dataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Pending changes are rolled back to the last accepted state, and the exception is
                // logged and rethrown so the caller sees the failure.
                ds.RejectChanges();
                log.Error(ex);
                throw;
            }
        }

        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Main checkbox for the first row: ticking it only makes Ja and Nein selectable, while
        /// unticking disables them and clears the row's result and remark.
        /// </summary>
        private void cb_Fangeinrichtungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Fangeinrichtungen.Checked == true)
                {
                    cb_Fangeinrichtungen_Ja.Enabled = true;
                    cb_Fangeinrichtungen_Nein.Enabled = true;
                }
                else
                {
                    cb_Fangeinrichtungen_Ja.Enabled = false;
                    cb_Fangeinrichtungen_Nein.Enabled = false;
                    // Setting Checked raises the Ja/Nein CheckedChanged handlers when the value
                    // actually changes, and those handlers set Enabled on the partner box and the
                    // remark box themselves.
                    cb_Fangeinrichtungen_Ja.Checked = false;
                    cb_Fangeinrichtungen_Nein.Checked = false;
                    tb_Fangeinrichtungen.Text = string.Empty;
                    tb_Fangeinrichtungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                // An exception is logged and shown in a message box instead of leaving the event
                // handler, so any control changes made before the failure remain in effect.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// While Ja is ticked, Nein is disabled. This makes the two boxes exclusive without radio
        /// buttons and keeps FinalizeDataTable from seeing both ticked through the UI.
        /// </summary>
        private void cb_Fangeinrichtungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Fangeinrichtungen_Ja.Checked == true)
                {
                    cb_Fangeinrichtungen_Nein.Enabled = false;
                }
                else
                {
                    cb_Fangeinrichtungen_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Nein is the only answer that allows a remark: ticking it disables Ja and enables the
        /// text box, and unticking reverses both. The text is not cleared here, but
        /// FinalizeDataTable ignores it unless Nein is ticked.
        /// </summary>
        private void cb_Fangeinrichtungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Fangeinrichtungen_Nein.Checked == true)
                {
                    cb_Fangeinrichtungen_Ja.Enabled = false;
                    tb_Fangeinrichtungen.Enabled = true;
                }
                else
                {
                    cb_Fangeinrichtungen_Ja.Enabled = true;
                    tb_Fangeinrichtungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Same enable/clear pattern as the first row, applied to the second row's Ja, Nein and
        /// remark controls.
        /// </summary>
        private void cb_Ableitungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Ableitungen.Checked == true)
                {
                    cb_Ableitungen_Ja.Enabled = true;
                    cb_Ableitungen_Nein.Enabled = true;
                }
                else
                {
                    cb_Ableitungen_Ja.Enabled = false;
                    cb_Ableitungen_Nein.Enabled = false;
                    cb_Ableitungen_Ja.Checked = false;
                    cb_Ableitungen_Nein.Checked = false;
                    tb_Ableitungen.Text = string.Empty;
                    tb_Ableitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Keeps the second row's Ja and Nein exclusive by disabling Nein while Ja is ticked.
        /// </summary>
        private void cb_Ableitungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Ableitungen_Ja.Checked == true)
                {
                    cb_Ableitungen_Nein.Enabled = false;
                }
                else
                {
                    cb_Ableitungen_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Second row's remark box becomes editable only while Nein is ticked, and Ja is disabled
        /// during that time.
        /// </summary>
        private void cb_Ableitungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Ableitungen_Nein.Checked == true)
                {
                    cb_Ableitungen_Ja.Enabled = false;
                    tb_Ableitungen.Enabled = true;
                }
                else
                {
                    cb_Ableitungen_Ja.Enabled = true;
                    tb_Ableitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Same enable/clear pattern for the third row; unticking resets Ja, Nein and the remark
        /// text.
        /// </summary>
        private void cb_Erdleitungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Erdleitungen.Checked == true)
                {
                    cb_Erdleitungen_Ja.Enabled = true;
                    cb_Erdleitungen_Nein.Enabled = true;
                }
                else
                {
                    cb_Erdleitungen_Ja.Enabled = false;
                    cb_Erdleitungen_Nein.Enabled = false;
                    cb_Erdleitungen_Ja.Checked = false;
                    cb_Erdleitungen_Nein.Checked = false;
                    tb_Erdleitungen.Text = string.Empty;
                    tb_Erdleitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Third row's Ja disables its Nein while ticked.
        /// </summary>
        private void cb_Erdleitungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Erdleitungen_Ja.Checked == true)
                {
                    cb_Erdleitungen_Nein.Enabled = false;
                }
                else
                {
                    cb_Erdleitungen_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Third row's Nein enables its remark box and disables Ja while ticked.
        /// </summary>
        private void cb_Erdleitungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Erdleitungen_Nein.Checked == true)
                {
                    cb_Erdleitungen_Ja.Enabled = false;
                    tb_Erdleitungen.Enabled = true;
                }
                else
                {
                    cb_Erdleitungen_Ja.Enabled = true;
                    tb_Erdleitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Same enable/clear pattern for the fourth row's controls.
        /// </summary>
        private void cb_Potentialausgleichsleitungen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Potentialausgleichsleitungen.Checked == true)
                {
                    cb_Potentialausgleichsleitungen_Ja.Enabled = true;
                    cb_Potentialausgleichsleitungen_Nein.Enabled = true;
                }
                else
                {
                    cb_Potentialausgleichsleitungen_Ja.Enabled = false;
                    cb_Potentialausgleichsleitungen_Nein.Enabled = false;
                    cb_Potentialausgleichsleitungen_Ja.Checked = false;
                    cb_Potentialausgleichsleitungen_Nein.Checked = false;
                    tb_Potentialausgleichsleitungen.Text = string.Empty;
                    tb_Potentialausgleichsleitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Fourth row's Ja disables its Nein while ticked.
        /// </summary>
        private void cb_Potentialausgleichsleitungen_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Potentialausgleichsleitungen_Ja.Checked == true)
                {
                    cb_Potentialausgleichsleitungen_Nein.Enabled = false;
                }
                else
                {
                    cb_Potentialausgleichsleitungen_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Fourth row's Nein enables its remark box and disables Ja while ticked.
        /// </summary>
        private void cb_Potentialausgleichsleitungen_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Potentialausgleichsleitungen_Nein.Checked == true)
                {
                    cb_Potentialausgleichsleitungen_Ja.Enabled = false;
                    tb_Potentialausgleichsleitungen.Enabled = true;
                }
                else
                {
                    cb_Potentialausgleichsleitungen_Ja.Enabled = true;
                    tb_Potentialausgleichsleitungen.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Same enable/clear pattern for the fifth row, the last row that FinalizeDataTable reads.
        /// </summary>
        private void cb_Richtwert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Richtwert.Checked == true)
                {
                    cb_Richtwert_Ja.Enabled = true;
                    cb_Richtwert_Nein.Enabled = true;
                }
                else
                {
                    cb_Richtwert_Ja.Enabled = false;
                    cb_Richtwert_Nein.Enabled = false;
                    cb_Richtwert_Ja.Checked = false;
                    cb_Richtwert_Nein.Checked = false;
                    tb_Richtwert.Text = string.Empty;
                    tb_Richtwert.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Fifth row's Ja disables its Nein while ticked.
        /// </summary>
        private void cb_Richtwert_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Richtwert_Ja.Checked == true)
                {
                    cb_Richtwert_Nein.Enabled = false;
                }
                else
                {
                    cb_Richtwert_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Fifth row's Nein enables its remark box and disables Ja while ticked.
        /// </summary>
        private void cb_Richtwert_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_Richtwert_Nein.Checked == true)
                {
                    cb_Richtwert_Ja.Enabled = false;
                    tb_Richtwert.Enabled = true;
                }
                else
                {
                    cb_Richtwert_Ja.Enabled = true;
                    tb_Richtwert.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Differs from the other rows: this row's name is typed into tb_sonst rather than taken
        /// from the checkbox text, so ticking also enables that box. Unticking clears both the name
        /// box and the remark box.
        /// </summary>
        private void cb_sonst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_sonst.Checked == true)
                {
                    tb_sonst.Enabled = true;
                    cb_sonst_Ja.Enabled = true;
                    cb_sonst_Nein.Enabled = true;
                }
                else
                {
                    cb_sonst_Ja.Enabled = false;
                    cb_sonst_Nein.Enabled = false;
                    cb_sonst_Ja.Checked = false;
                    cb_sonst_Nein.Checked = false;
                    tb_sonst_bemerkung.Text = string.Empty;
                    tb_sonst_bemerkung.Enabled = false;
                    tb_sonst.Enabled = false;
                    tb_sonst.Text = string.Empty;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Keeps this row's Ja and Nein exclusive, like the other rows.
        /// </summary>
        private void cb_sonst_Ja_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_sonst_Ja.Checked == true)
                {
                    cb_sonst_Nein.Enabled = false;
                }
                else
                {
                    cb_sonst_Nein.Enabled = true;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Enables this row's remark box, tb_sonst_bemerkung, only while Nein is ticked, and
        /// disables Ja during that time.
        /// </summary>
        private void cb_sonst_Nein_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_sonst_Nein.Checked == true)
                {
                    cb_sonst_Ja.Enabled = false;
                    tb_sonst_bemerkung.Enabled = true;
                }
                else
                {
                    cb_sonst_Ja.Enabled = true;
                    tb_sonst_bemerkung.Enabled = false;
                }
            }
            #pragma warning disable CS0168
            catch (Exception ex)
            #pragma warning restore CS0168
            {
                #region log
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                #endregion
            }
        }

        /// <summary>
        /// Fills all twelve drop-downs with the same choices, taken from the RE_Messungen table of
        /// the given DataSet; it must run before FinalizeDataTable can read any selection.
        /// </summary>
        internal void SetData(DataSet_Pruefung_Blitzschutzsystems ds)
        {
			try
			{
				if (log.IsDebugEnabled) { log.Debug(null); }

                // build valid set of values
                IEnumerable<DataRow> before_possible_values = ds.RE_Messungen.Rows.Cast<DataRow>().ToList().AsEnumerable();
                // Projects each row into an anonymous item carrying its id, value and text
                // columns; these items are what SelectedValue later returns.
                var possible_values = before_possible_values.Select(row => new { id = row["id"], value = row["value"], text = row["text"] });

                // Order here has no effect, because every drop-down receives the same choices.
                var combobox_selectables = new List<ComboBox>()
                { 
                    cbGas0, cbGas1, cbGas2,
                    cbHeizung0, cbHeizung1, cbHeizung2,
                    cbLueftung0, cbLueftung1, cbLueftung2,
                    cbWasser0, cbWasser1, cbWasser2
                };

                combobox_selectables.ForEach(c =>
                {
                    // DisplayMember is set before DataSource, so the first binding already uses it
                    // for the shown text. Binding a non-empty list selects its first entry, so
                    // SelectedValue is non-null afterwards.
                    c.DisplayMember = "TEXT";
                    // Each drop-down gets its own list. Drop-downs bound to one shared list would
                    // share a CurrencyManager through the BindingContext, and choosing a value in
                    // one would move all the others with it.
                    c.DataSource = possible_values.ToList();
                });
            }

            #pragma warning disable CS0168
            catch (Exception ex)
			#pragma warning restore CS0168
            {
                // Binding errors are logged and rethrown to the caller; unlike the checkbox
                // handlers, no message box is shown here.
                log.Error(ex);
				throw;
			}
        }
    }
}
