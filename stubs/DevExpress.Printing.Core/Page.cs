// Stand-in for DevExpress.XtraPrinting.Page (DevExpress.Printing.Core): one page of a created report
// document. Nothing is drawn: the page keeps the content printed on it as plain text lines.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class Page
    {
        public Page()
        {
            Lines = new List<string>();
        }

        /// <summary>
        /// The content printed on this page, one line of text for each printed control or table row.
        /// </summary>
        public IList<string> Lines { get; private set; }

        /// <summary>
        /// Zero-based position of the page in its document.
        /// </summary>
        public int Index { get; set; }
    }
}
