namespace QuariRo.Protocol
{
    /// <summary>
    /// The report of several tests of a Secutest S4 protocol (data set SecutestS407010702): the
    /// tests from StartIndex up to StopIndex (exclusive) of the table SEQUENCES. ProtocolController
    /// sets the range, or lets MultiProtocolRangeWindow choose it when there are more than 100 tests.
    /// It has no layout, so the report prints no bands.
    /// </summary>
    public class XtraReportSecutest0407010702Multi : DevExpress.XtraReports.UI.XtraReport
    {
        public int StartIndex { get; set; }

        public int StopIndex { get; set; }
    }
}
