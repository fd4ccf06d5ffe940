// Stand-in for the bands of DevExpress.XtraReports (Band, DetailBand, GroupHeaderBand, GroupFooterBand,
// ReportFooterBand, PageFooterBand, TopMarginBand, BottomMarginBand): the areas of a report that hold
// its controls. Printed per report (see DocumentBuilder.cs): top margin, group headers (outer level
// first), the detail band once per data row followed by the detail reports, group footers, report
// footer, page footer, bottom margin.
namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
    }

    public class DetailBand : Band
    {
    }

    public class GroupBand : Band
    {
        public int Level { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
    }

    public class GroupFooterBand : GroupBand
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }
}
