// Stand-in for DevExpress.Xpf.Printing.XtraReportPreviewModel (DevExpress.Xpf.Printing): the model
// through which a preview window shows a report's document.
using System;
using DevExpress.XtraReports.UI;

namespace DevExpress.Xpf.Printing
{
    public class XtraReportPreviewModel : IDisposable
    {
        public XtraReportPreviewModel(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }

        public void Dispose()
        {
            Report = null;
        }
    }
}
