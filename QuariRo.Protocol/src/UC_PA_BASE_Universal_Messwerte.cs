/*
 * Shows the measured values of a ProfitestUniversal data set in a read-only grid, with two radio
 * buttons switching it between the "AlleMesswerte" and "SchlechtesteMesswerte" tables. SetData has
 * to run before the user changes the view, because both handlers read Data and would otherwise
 * fail and show an error box. SetData also swaps column headers for matching texts from the
 * Resources class, found by reflection. FinalizeDataTable runs on the UI thread and, when the
 * worst-value view is selected, trims the Messwerte table down to the rows flagged for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using System.Data;
using QuariRo.Protocol.Properties;
using QuariRo.Dataobjects.ProtocolDataSets;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Universal_Messwerte : UC_PA_BASE, IFinalizeDataTable
    {
        #region Variables

        /// <summary>
        /// Held so the radio button handlers can rebind the grid to another table of the same data
        /// set.
        /// </summary>
        private ProfitestUniversal Data { get; set; }

        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Universal_Messwerte));

        #endregion Variables


        #region Constructors

        public UC_PA_BASE_Universal_Messwerte()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #endregion Constructors

        public void SetData(ProfitestUniversal data)
        {
            try
            {
                this.Data = data;

                dataGridView1.DataSource = Data.Tables["AlleMesswerte"];

                // Static non-public properties of Resources serve as the lookup table for header
                // texts; Culture and ResourceManager are dropped because they are not texts.
                List<PropertyInfo> ResProps = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).ToList();
                ResProps.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");

                foreach (DataGridViewColumn col in dataGridView1.Columns)
                {
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    if (col.HeaderText != "Name")
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                    // Turns a header into a property-style key, e.g. "Max. Wert" becomes
                    // "Max__Wert"; the match below ignores case.
                    var k = col.HeaderText.Replace(".", "_").Replace(":", "_").Replace(" ", "_");
                    var res = ResProps.Find(px => string.Compare(k, px.Name, true) == 0);
                    // Only a non-empty resource text replaces the header; a non-string property
                    // would throw on the cast and end in the catch below.
                    if (res != null && !string.IsNullOrEmpty((string)res.GetValue(null, null)))
                    {
                        col.HeaderText = (string)res.GetValue(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            // Reading the radio button must happen on the UI thread; Invoke waits for the nested
            // call, and the return keeps the work from running twice.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                    {
                        FinalizeDataTable(dataSet);
                    }
                ));
                return;
            }

            try
            {
                ProfitestUniversal profitestUniversal = (ProfitestUniversal)dataSet;
                if (radioButton_Schlechtesten_Messwert.Checked)
                {
                    // Rows are first copied into a list so that removing them does not change the
                    // table while it is being enumerated; a DBNull flag fails the bool cast and
                    // leads to the catch.
                    var r = (from x in profitestUniversal.Messwerte.AsEnumerable() where !(bool)x["Nur_schlechtesten_Messwert_anzeigen"] select x).ToList();
                    r.ForEach(z => profitestUniversal.Messwerte.Rows.Remove(z));
                    // Commits the table's pending changes so its rows are left unchanged after the
                    // trim.
                    profitestUniversal.Messwerte.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                if (dataSet != null)
                {
                    // Rolls back every uncommitted change in the data set before the exception is
                    // rethrown with its original stack trace.
                    dataSet.RejectChanges();
                }

                log.Error(ex);
                throw;
            }
        }


        #region Событие radioButton_Schlechtesten_Messwert_CheckedChanged

        private void radioButton_Alle_Messwerte_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_Alle_Messwerte.Checked)
                {
                    // Rebinding makes the grid generate new columns, so wrapping and alignment
                    // have to be applied again.
                    dataGridView1.DataSource = Data.Tables["AlleMesswerte"];

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                    {
                        col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        if (col.HeaderText != "Name")
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void radioButton_Schlechtesten_Messwert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_Schlechtesten_Messwert.Checked)
                {
                    // Same restyling as in the other handler, for the worst-value table.
                    dataGridView1.DataSource = Data.Tables["SchlechtesteMesswerte"];

                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                    {
                        col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        if (col.HeaderText != "Name")
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        #endregion Событие radioButton_Schlechtesten_Messwert_CheckedChanged
    }
}
