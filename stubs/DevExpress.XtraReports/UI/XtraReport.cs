// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress.XtraReports): the report. No page is
// drawn: CreateDocument prints the report's content as plain text lines into Pages (see
// DocumentBuilder.cs), and ExportToText writes those lines to a stream, so that the content
// of a report can be read back.
using System;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        public XtraReport()
        {
            Pages = new PageList();
            PaperKind = PaperKind.Letter;
            Margins = new Margins(100, 100, 100, 100);
        }

        /// <summary>
        /// The pages of the created document; while the document is being created, the pages that
        /// are finished.
        /// </summary>
        public PageList Pages { get; private set; }

        public PaperKind PaperKind { get; set; }

        public Margins Margins { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Creates the document: prints the report's bands for its data into Pages.
        /// </summary>
        public void CreateDocument()
        {
            new DocumentBuilder(this).Build();
        }

        /// <summary>
        /// Creates the document; this stand-in always builds it at once.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            CreateDocument();
        }

        /// <summary>
        /// Writes the document's content as plain text (UTF-8) to a stream, which stays open, creating
        /// the document first when it has not been created.
        /// </summary>
        public void ExportToText(Stream stream)
        {
            if (Pages.Count == 0)
            {
                CreateDocument();
            }
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
            {
                foreach (Page page in Pages)
                {
                    foreach (string line in page.Lines)
                    {
                        writer.WriteLine(line);
                    }
                }
            }
        }
    }
}
