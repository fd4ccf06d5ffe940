// Stand-in for DevExpress.XtraReports.UI.XRPageInfo (DevExpress.XtraReports): prints the page number,
// "number / total", the date or the user name, through Format ({0} the value, {1} the page total)
// when given.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public XRPageInfo()
        {
            PageInfo = PageInfo.NumberOfTotal;
        }

        public PageInfo PageInfo { get; set; }

        public string Format { get; set; }
    }
}
