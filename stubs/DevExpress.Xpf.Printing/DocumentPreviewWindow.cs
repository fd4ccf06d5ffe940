// Stand-in for DevExpress.Xpf.Printing.DocumentPreviewWindow (DevExpress.Xpf.Printing): the preview
// window of a report. This stand-in draws no pages: it shows the document of its model's report as
// plain text (XtraReport.ExportToText), read-only.
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Printing
{
    public class DocumentPreviewWindow : DXWindow
    {
        private XtraReportPreviewModel model;

        public DocumentPreviewWindow()
        {
            Width = 800;
            Height = 900;
        }

        public XtraReportPreviewModel Model
        {
            get
            {
                return model;
            }

            set
            {
                model = value;
                Content = null;
                if (model != null && model.Report != null)
                {
                    TextBox text = new TextBox();
                    text.IsReadOnly = true;
                    text.FontFamily = new FontFamily("Courier New");
                    text.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    text.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                    // The document is taken when the window is shown, once the report has created it.
                    Loaded += (sender, e) => text.Text = ReadDocument(model);
                    Content = text;
                }
            }
        }

        private static string ReadDocument(XtraReportPreviewModel previewModel)
        {
            if (previewModel == null || previewModel.Report == null)
            {
                return string.Empty;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                previewModel.Report.ExportToText(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
