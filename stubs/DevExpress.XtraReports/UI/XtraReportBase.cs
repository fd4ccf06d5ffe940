// Stand-in for DevExpress.XtraReports.UI.XtraReportBase and DetailReportBand (DevExpress.XtraReports):
// a report or a detail report: its bands, and the data it prints its detail band for (DataSource,
// DataMember: a table of the data set, or "Table.Relation" for the child rows of the current row).
namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
