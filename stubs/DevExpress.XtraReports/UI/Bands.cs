// Stand-in for the bands of DevExpress.XtraReports (Band, DetailBand, GroupHeaderBand, ReportFooterBand,
// TopMarginBand, BottomMarginBand): the areas of a report that hold its controls. Printed per report
// (see DocumentBuilder.cs): top margin, group headers, the detail band once per data row followed by
// the detail reports, report footer, bottom margin.
namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
    }

    public class DetailBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }
}
