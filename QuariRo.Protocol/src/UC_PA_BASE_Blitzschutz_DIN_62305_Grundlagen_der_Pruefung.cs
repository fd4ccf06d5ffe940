/*
 * Lets the user describe the basis of an inspection, tick lightning-protection standards and
 * classes, and writes those choices as one row into the inspection data set. FinalizeDataTable can
 * be called from any thread. It replaces the contents of the _3_Grundlagen_der_Pruefung table with
 * a single row built from the text box and two comma-joined strings of captions from checked
 * boxes. The click handlers go through two helpers that clear every other box in the same group,
 * so a user click leaves at most one standard and at most one class checked. Handler errors are
 * logged and shown in a message box, while errors in FinalizeDataTable are logged and rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuariRo.Protocol
{
    using QuariRo.Dataobjects.ProtocolDataSets;
    using QuariRo.Dialogs;
    using QuariRo.Protocol.Properties;
    using System.Collections.Generic;

    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// One logger shared by every instance of this control; errors from all handlers and from
        /// FinalizeDataTable go here.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung));

        public UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung()
        {
            log.Debug(null);
            this.InitializeComponent();
            // Fill docking makes the control take the whole client area of whatever container it
            // is placed in.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Expects the passed set to be a DataSet_Pruefung_Blitzschutzsystems; any other type makes
        /// the cast throw, and the catch logs and rethrows that exception.
        /// </summary>
        public void  FinalizeDataTable(DataSet dataSet)
        {
            // Reading checkbox and text box state needs the UI thread, so a call from another
            // thread runs itself again there through Invoke, which blocks until that run finishes,
            // and then returns.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.FinalizeDataTable(dataSet); });
                return;
            }
            DataSet_Pruefung_Blitzschutzsystems DS_Pruefung_Blitzschutzsystems =(DataSet_Pruefung_Blitzschutzsystems)null;

               try
            {
                DS_Pruefung_Blitzschutzsystems = (DataSet_Pruefung_Blitzschutzsystems)dataSet;

                // Clearing first keeps the table at exactly one row however often this runs, so a
                // second call overwrites the first result instead of appending to it.
                DS_Pruefung_Blitzschutzsystems._3_Grundlagen_der_Pruefung.Rows.Clear();



                // Captions of checked standards are joined in the order of these if blocks, not in
                // the order of the grid. For example, if only the TGL box and the first 1982 box
                // are checked, the result is their two captions joined as "TGL text, 1982 text".
                // If nothing is checked, the result is the empty string, and that empty string is
                // what gets stored.
                string blitzschutznormen = String.Empty;
                if (this.checkBox_DIN_EN_62305_3_2011_10.Checked)
                {
                    // The separator is added only once something is already in the string, so
                    // there is never a leading ", ".
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_DIN_EN_62305_3_2011_10.Text;
                }

                if (this.checkBox_VDE_0185_305_3_2006_10.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_VDE_0185_305_3_2006_10.Text;
                }

                if (this.checkBox_VDE_0185_305_3_Beiblaetter_1_5.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_VDE_0185_305_3_Beiblaetter_1_5.Text;
                }

                if (this.checkBox_VDE_0185_305_4_2011_10.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_VDE_0185_305_4_2011_10.Text;
                }

                if (this.checkBox_DIN_V_VDE_V_0185_3_2002_11.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_DIN_V_VDE_V_0185_3_2002_11.Text;
                }

                if (this.checkBox_DIN_V_VDE_V_0185_4_2002_11.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_DIN_V_VDE_V_0185_4_2002_11.Text;
                }

                if (this.checkBox_TGL.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_TGL.Text;
                }

                if (this.checkBox_DIN_VDE_0185_1_1982_11.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_DIN_VDE_0185_1_1982_11.Text;
                }

                if (this.checkBox_DIN_VDE_0185_2_1982_11.Checked)
                {
                    blitzschutznormen += (blitzschutznormen.Length > 0 ? ", " : String.Empty) + checkBox_DIN_VDE_0185_2_1982_11.Text;
                }



                // Same joining scheme as above for the four class boxes, in order 1 to 4; with
                // none checked the value stays empty.
                string schutzklasse = String.Empty;
                if (this.checkBox_Schutzklasse1.Checked)
                {
                    schutzklasse += (schutzklasse.Length > 0 ? ", " : String.Empty) + checkBox_Schutzklasse1.Text;
                }

                if (this.checkBox_Schutzklasse2.Checked)
                {
                    schutzklasse += (schutzklasse.Length > 0 ? ", " : String.Empty) + checkBox_Schutzklasse2.Text;
                }

                if (this.checkBox_Schutzklasse3.Checked)
                {
                    schutzklasse += (schutzklasse.Length > 0 ? ", " : String.Empty) + checkBox_Schutzklasse3.Text;
                }

                if (this.checkBox_Schutzklasse4.Checked)
                {
                    schutzklasse += (schutzklasse.Length > 0 ? ", " : String.Empty) + checkBox_Schutzklasse4.Text;
                }


                // The column order of the generated Add method must match these arguments:
                // description text, joined standards, joined classes.
                DS_Pruefung_Blitzschutzsystems._3_Grundlagen_der_Pruefung.Add_3_Grundlagen_der_PruefungRow(
                     textBox_Grundlagen_der_Pruefung_Beschreibung.Text,
                     blitzschutznormen,
                     schutzklasse
                    );

                // Committing marks the new row and the removal of the old rows as unchanged, so a
                // later RejectChanges on this set no longer undoes them.
                DS_Pruefung_Blitzschutzsystems.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Undoes the uncommitted clear and any partial add, restoring the rows as they
                // stood at the last AcceptChanges before the exception goes back to the caller.
                DS_Pruefung_Blitzschutzsystems.RejectChanges();
                log.Error(ex);
                throw;
            }
        }

        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each standard checkbox has a handler like this one. The helper's exception is caught
        /// here, so a failure shows a message box and never escapes the event.
        /// </summary>
        private void checkBox_DIN_EN_62305_3_2011_10_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Makes the nine standard boxes act like radio buttons that can also all be off. Checking
        /// one clears the rest, but unchecking the clicked box leaves every box unchecked.
        /// </summary>
        private void SetOnlyOneCheckbox(object sender)
        {
            try
            {
                // Only boxes in this list are cleared. A new standard checkbox must be added here,
                // in FinalizeDataTable and in a click handler, or it will not take part in the
                // one-at-a-time behaviour.
                List<CheckBox> Cbs = new List<CheckBox>
                {
                    checkBox_DIN_EN_62305_3_2011_10,
                    checkBox_DIN_V_VDE_V_0185_3_2002_11,
                    checkBox_DIN_V_VDE_V_0185_4_2002_11,
                    checkBox_DIN_VDE_0185_1_1982_11,
                    checkBox_DIN_VDE_0185_2_1982_11,
                    checkBox_VDE_0185_305_3_Beiblaetter_1_5,
                    checkBox_VDE_0185_305_4_2011_10,
                    checkBox_TGL,
                    checkBox_VDE_0185_305_3_2006_10
                };
                // The sender must be a CheckBox; anything else throws InvalidCastException, which
                // is logged and rethrown to the click handler.
                CheckBox Cb = (CheckBox)sender;
                // Runs after the click has already toggled the box, so Checked is the new state.
                if (Cb.Checked)
                {
                    foreach (var cb in Cbs)
                    {
                        // Comparison is by reference, so the sender itself is never cleared.
                        // Setting Checked in code raises CheckedChanged but not Click, so clearing
                        // the other boxes does not re-enter these handlers.
                        if (cb != Cb)
                        {
                            cb.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Same radio-like rule as SetOnlyOneCheckbox, limited to the four class boxes. This group
        /// is independent, so picking a class never clears a chosen standard, and choosing a
        /// standard never clears a class.
        /// </summary>
        private void SetOnlyOneCheckbox_Schutzklasse(object sender)
        {
            try
            {
                List<CheckBox> Cbs = new List<CheckBox>
                {
                    checkBox_Schutzklasse1,
                    checkBox_Schutzklasse2,
                    checkBox_Schutzklasse3,
                    checkBox_Schutzklasse4
                };
                CheckBox Cb = (CheckBox)sender;
                if (Cb.Checked)
                {
                    foreach (var cb in Cbs)
                    {
                        if (cb != Cb)
                        {
                            cb.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void checkBox_DIN_V_VDE_V_0185_3_2002_11_Click(object sender, EventArgs e)
        {
            try
            {
                // Null message; the entry is still written at debug level, so this handler's calls
                // can be traced.
                log.Debug(null);

                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_DIN_VDE_0185_1_1982_11_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_VDE_0185_305_3_2006_10_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_DIN_V_VDE_V_0185_4_2002_11_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_DIN_VDE_0185_2_1982_11_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_VDE_0185_305_3_Beiblaetter_1_5_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_TGL_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_VDE_0185_305_4_2011_10_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// The four class handlers share this shape: they call the class helper and turn any
        /// exception into a log entry plus an error dialog titled with Resources.ERROR.
        /// </summary>
        private void checkBox_Schutzklasse1_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox_Schutzklasse(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_Schutzklasse2_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox_Schutzklasse(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_Schutzklasse3_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox_Schutzklasse(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Class 4 sits alone in the next grid row, yet it belongs to the same four-box group as
        /// classes 1 to 3.
        /// </summary>
        private void checkBox_Schutzklasse4_Click(object sender, EventArgs e)
        {
            try
            {
                SetOnlyOneCheckbox_Schutzklasse(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }
    }
}
