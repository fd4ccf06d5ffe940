/*
 * Opens a modal print preview for a report chosen by name. ShowPreviewWindow finds a report class
 * in this assembly whose type name matches ProtocolTemplateNew.Report, binds it to the DataSet
 * passed to the constructor and sizes its paper to the default printer. It then either shows
 * MultiProtocolRangeWindow or hands off to GenerateXtraReport, which shows the preview and
 * disposes everything once it closes. ProtocolTemplateNew must be set before ShowPreviewWindow is
 * called.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Utilities;
using log4net;

namespace QuariRo.Protocol
{
    public class ProtocolController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ProtocolController));

        public DataSet DataSet { get; set; }

        public ProtocolTemplateNew ProtocolTemplateNew { get; set; }

        public ProtocolController(DataSet _DataDS)
        {
            log.Debug(null);
            DataSet = _DataDS;
        }

        public void ShowPreviewWindow()
        {
            try
            {
                log.Debug(null);

                DataSet.Tables.Cast<DataTable>().ToList().ForEach(dt => log.Debug(dt.TableName + " " + dt.Rows.Count + " Rows"));

                DocumentPreviewWindow window = null;
                DevExpress.XtraReports.UI.XtraReport report = null;

                var assembly = Assembly.GetExecutingAssembly();
                var types = assembly.GetTypes().ToList();
                // Every type is checked and the match ignores case, so when several names match,
                // the last one found wins. The matched type must derive from XtraReport and have a
                // parameterless constructor, or the cast or CreateInstance throws into the outer
                // catch.
                types.ForEach(t =>
                {
                    if (t.Name.ToUpper().Equals(ProtocolTemplateNew.Report.ToUpper()))
                    {
                        report = (DevExpress.XtraReports.UI.XtraReport)Activator.CreateInstance(t);
                    }
                });
                if (report == null) throw new Exception(string.Format("Report for {0} could not be created!", ProtocolTemplateNew.Report));

                report.DataSource = DataSet;

                //Set the report paper size to this of the default printer
                try
                {
                    // Uses the default printer's paper kind. When no valid printer is available,
                    // the report falls back to A4 and the exception is only logged.
                    report.PaperKind = new PrintDocument().DefaultPageSettings.PaperSize.Kind;
                }
                catch (InvalidPrinterException ipe)
                {
                    report.PaperKind = PaperKind.A4;
                    log.Error(ipe);
                }

                if (report is XtraReportSecutest0407010702Multi)
                {
                    try
                    {
                        var ds = (SecutestS407010702)report.DataSource;
                        var max = ds.SEQUENCES.Rows.Count;
                        // Example: 80 rows in SEQUENCES render as indices 0 to 80 in one preview,
                        // while 150 rows open MultiProtocolRangeWindow instead. Errors in this
                        // branch are logged and not rethrown.
                        if (max > 100)
                        {
                            var mpr = new MultiProtocolRangeWindow(max, report, window);
                            mpr.ShowDialog();
                        }
                        else
                        {
                            var report1 = (XtraReportSecutest0407010702Multi)report;
                            report1.StartIndex = 0;
                            report1.StopIndex = max;
                            GenerateXtraReport(ref window, ref report);
                        }
                    }
                    catch (Exception exception)
                    {
                        log.Error(exception);
                    }
                }
                else
                {
                    GenerateXtraReport(ref window, ref report);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                // Logged and then rethrown, so the caller still sees the failure.
                throw;
            }
        }

        internal static void GenerateXtraReport(ref DocumentPreviewWindow window, ref DevExpress.XtraReports.UI.XtraReport report)
        {
            XtraReportPreviewModel previewModel = new XtraReportPreviewModel(report);

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("report.Target={0}", report.Target);
            }

            window = new DocumentPreviewWindow();
            window.Model = previewModel;
            report.CreateDocument(true);

            window.ShowInTaskbar = true;

            try
            {
                // ShowDialog blocks until the user closes the preview. Only then are the report
                // and model disposed, and the ref parameters set to null so the caller's variables
                // no longer point at them. Exceptions in this block are logged, not rethrown.
                window.ShowDialog();

                //report deallocate
                report.Dispose();
                report = null;

                previewModel.Dispose();
                previewModel = null;

                // Close the window.
                window.Close();
                window = null;
            }
            catch (Exception e)
            {
                log.Error(e);
            }

            log.Debug("ShowPreviewWindow ENDE");
        }
    }
}
