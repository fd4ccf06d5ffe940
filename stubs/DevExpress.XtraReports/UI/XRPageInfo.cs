// Stand-in for DevExpress.XtraReports.UI.XRPageInfo (DevExpress.XtraReports): prints the page number
// and the page total through Format ({0} the number, {1} the total; "{0} / {1}" when not given).
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
    }
}
