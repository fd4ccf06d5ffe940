namespace QuariRo.Protocol
{
    using log4net;
    using System.Data;
    using System.Reflection;
    using DevExpress.XtraReports.UI;
    using QuariRo.Dataobjects.ProtocolDataSets;
    using System.Drawing.Printing;
    using System;

    public partial class XtraReportSecutest0407010702Single : DevExpress.XtraReports.UI.XtraReport
    {
        #region Members
        
        /// <summary>
        /// One logger per class, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region private methods

        /// <summary>
        /// Check if a datatable contains the given column id value
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="sequenceIdCounter"></param>
        /// <returns></returns>
        private bool DataTableContainsSequenceIdCounter(DataTable dataTable, int sequenceIdCounter)
        {
            try
            {
                bool result = false;
                // An empty table gives false without looping.
                if (dataTable.Rows.Count == 0)
                {
                    result = false;
                }
                else
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // The "ID" column must hold Int32 values; a DBNull or any other type
                        // throws here and is logged and rethrown.
                        if ((int)dataRow["ID"] == sequenceIdCounter)
                        {
                            // Only presence matters, so the loop stops at the first match.
                            result = true;
                            break;
                        }
                    }
                }
                
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        #endregion

        #region event-methods

        /// <summary>
        /// Represents the method that handles the DevExpress.XtraReports.UI.XRControl.BeforePrint
        /// event of an DevExpress.XtraReports.UI.XtraReport. Method handles the
        ///  BeforePrint event of the xrLabel22 control.
        /// </summary>
        /// <param name="sender">the source control of the printing control</param>
        /// <param name="e">contains the event data</param>
        private void xrLabel22_BeforePrint(object sender, PrintEventArgs e)
        {
            var label = (DevExpress.XtraReports.UI.XRLabel)sender;
            // This cast sits outside the try block, so a data source of any other type throws
            // without being logged.
            var ds = (SecutestS407010702)label.RootReport.DataSource;

            try
            {
                if (ds.REPORTING.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.REPORTING.Rows)
                    {
                        // Every matching row overwrites the text, so with duplicate IDs the last
                        // matching row wins. With no match, or an empty table, the label keeps the
                        // text it already had.
                        if ((int)dataRow["ID"] == this.SequenceIdCounter)
                        {
                            // The string cast throws InvalidCastException when the field holds
                            // DBNull; it is logged and rethrown, which stops the report from
                            // printing.
                            label.Text = (string)dataRow[ds.REPORTING.NEXT_REPORTINGColumn];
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
        /// Represents the method that handles the DevExpress.XtraReports.UI.XRControl.BeforePrint
        /// event of an DevExpress.XtraReports.UI.XtraReport. Method handles the
        ///  BeforePrint event of the xrLabel15 control.
        /// </summary>
        /// <param name="sender">the source control of the printing control</param>
        /// <param name="e">contains the event data</param>
        private void xrLabel15_BeforePrint(object sender, PrintEventArgs e)
        {
            var label = (DevExpress.XtraReports.UI.XRLabel)sender;
            var ds = (SecutestS407010702)label.RootReport.DataSource;

            try
            {
                if (ds.REPORTING.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.REPORTING.Rows)
                    {
                        // As in xrLabel22, the last matching REPORTING row wins, and a DBNull
                        // serial number throws.
                        if ((int)dataRow["ID"] == this.SequenceIdCounter)
                        {
                            label.Text = (string)dataRow[ds.REPORTING.SECUTEST_SERIAL_NOColumn];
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
        /// Represents the method that handles the DevExpress.XtraReports.UI.XRControl.BeforePrint
        /// event of an DevExpress.XtraReports.UI.XtraReport. Method handles the
        ///  BeforePrint event of the xrRichText31 control.
        /// </summary>
        /// <param name="sender">the source control of the printing control</param>
        /// <param name="e">contains the event data</param>
        private void xrRichText31_BeforePrint(object sender, PrintEventArgs e)
        {
            var richText = (DevExpress.XtraReports.UI.XRRichText)sender;
            var ds = (SecutestS407010702)richText.RootReport.DataSource;

            try
            {
                if (ds.PROTOCOL_GENERAL.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.PROTOCOL_GENERAL.Rows)
                    {
                        // The last matching PROTOCOL_GENERAL row wins; with no match the rich text
                        // keeps its previous content.
                        if ((int)dataRow["ID"] == this.SequenceIdCounter)
                        {
                            // Assigning Text replaces the rich text's content; a DBNull location
                            // throws on the string cast.
                            richText.Text = (string)dataRow[ds.PROTOCOL_GENERAL.REPRESENTATIVE_LOCATIONColumn];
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
        /// Represents the method that handles the DevExpress.XtraReports.UI.XRControl.BeforePrint
        /// event of an DevExpress.XtraReports.UI.XtraReport. Method handles the
        ///  BeforePrint event of the xrRichText30 control.
        /// </summary>
        /// <param name="sender">the source control of the printing control</param>
        /// <param name="e">contains the event data</param>
        private void xrRichText30_BeforePrint(object sender, PrintEventArgs e)
        {
            var richText = (DevExpress.XtraReports.UI.XRRichText)sender;
            var ds = (SecutestS407010702)richText.RootReport.DataSource;

            try
            {
                if (ds.PROTOCOL_GENERAL.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.PROTOCOL_GENERAL.Rows)
                    {
                        if ((int)dataRow["ID"] == this.SequenceIdCounter)
                        {
                            // A DBNull date throws on the string cast, and the value is shown as
                            // stored, without date formatting.
                            richText.Text = (string)dataRow[ds.PROTOCOL_GENERAL.REPRESENTATIVE_DATEColumn];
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
        /// Represents the method that handles the DevExpress.XtraReports.UI.XRControl.BeforePrint
        /// event of an DevExpress.XtraReports.UI.XtraReport. Method handles the
        ///  BeforePrint event of the xrTableCell9 control.
        /// </summary>
        /// <param name="sender">the source control of the printing control</param>
        /// <param name="e">contains the event data</param>
        private void xrTableCell9_BeforePrint(object sender, PrintEventArgs e)
        {
            var cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
            var ds = (SecutestS407010702)cell.RootReport.DataSource;

            try
            {
                if (ds.CUSTOMER.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in ds.CUSTOMER.Rows)
                    {
                        // This reads ID through the typed column accessor, while the other
                        // handlers read it by the column name "ID".
                        if ((int)dataRow[ds.CUSTOMER.IDColumn] == this.SequenceIdCounter)
                        {
                            // The last matching CUSTOMER row wins, and a DBNull report number
                            // throws.
                            cell.Text = (string)dataRow[ds.CUSTOMER.REPORT_NOColumn];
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

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created none; base.Dispose still runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
