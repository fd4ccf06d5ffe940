// Stand-in for DevExpress.XtraPrinting.PageInfo (DevExpress.Printing.Core): what a page info control
// of a report prints.
namespace DevExpress.XtraPrinting
{
    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        RomLowNumber,
        RomHiNumber,
        DateTime,
        UserName
    }
}
