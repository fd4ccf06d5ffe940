// Stand-in for DevExpress.XtraReports.UI.XRTable, XRTableRow and XRTableCell (DevExpress.XtraReports):
// each printed row is one line of the document, its cells' texts joined by " | ".
namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; private set; }

        public double Weight { get; set; }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
    }
}
