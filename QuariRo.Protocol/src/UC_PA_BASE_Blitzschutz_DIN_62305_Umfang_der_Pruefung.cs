/*
 * Lets the user tick the scope of a lightning-protection inspection with two check boxes and
 * writes that choice into the inspection data set. Both click handlers call
 * SetOnlyOneCheckbox_UmfangPruefung, so ticking one box clears the other. FinalizeDataTable later
 * reads the boxes' Checked state and captions and replaces the scope table's content with a single
 * row.
 */
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Localization;
using log4net;
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Protocol.Properties;
using QuariRo.Dataobjects;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Printing;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// Fills the parent, so the control takes the whole area it is placed in.
        /// </summary>
        public UC_PA_BASE_Blitzschutz_DIN_62305_Umfang_der_Pruefung()
        {

            log.Debug( null );
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }



        /// <summary>
        /// Expects a DataSet_Pruefung_Blitzschutzsystems. The scope table is cleared before the row
        /// is added, so repeated calls leave one row, not several.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            DataSet_Pruefung_Blitzschutzsystems ds = null;
            try
            {
                ds = (DataSet_Pruefung_Blitzschutzsystems)dataSet;
                ds._4_Umfang_der_Pruefung.Rows.Clear();
                // Captions of checked boxes are joined with ", ": only the outer box gives its
                // caption alone, both boxes give outer caption, comma, inner caption, and none
                // gives an empty string, which is still stored as the row.
                string x = string.Empty;
                if (checkBox_Aeußerer_Blitzschutz.Checked)
                {
                    x += (x.Length > 0 ? ", " : string.Empty) + this.checkBox_Aeußerer_Blitzschutz.Text;
                }
                if (checkBox_Innerer_Blitzschutz.Checked)
                {
                    x += (x.Length > 0 ? ", " : string.Empty) + this.checkBox_Innerer_Blitzschutz.Text;
                }
                ds._4_Umfang_der_Pruefung.Add_4_Umfang_der_PruefungRow(x);
                // Committing marks the new row as unchanged, so the data set holds no pending
                // edits afterwards.
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Undoes the cleared and added rows before the error is logged and passed on to
                // the caller.
                ds.RejectChanges();
                log.Error(ex);
                throw;
            }
        }






        private void SetOnlyOneCheckbox_UmfangPruefung(object sender)
        {
            try
            {
                // checkboxList erstellen
                List<CheckBox> checkboxList = new List<CheckBox>()
                {
                    this.checkBox_Aeußerer_Blitzschutz,
                    this.checkBox_Innerer_Blitzschutz
                };
                // Runs from Click, after the box has already toggled its own Checked state, so a
                // box just ticked clears every other box in the list, while unticking a box leaves
                // the others alone.
                CheckBox checkboxSender = (CheckBox)sender;
                if (checkboxSender.Checked)
                {
                    foreach (CheckBox checkbox in checkboxList)
                    {
                        if (checkbox != checkboxSender) { checkbox.Checked = false; }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void tableLayoutPanel_ZweckDerDokumentation_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkBox_Aeußerer_Blitzschutz_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug( null );
                SetOnlyOneCheckbox_UmfangPruefung(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void checkBox_Innerer_Blitzschutz_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                SetOnlyOneCheckbox_UmfangPruefung(sender);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }
    }
}
