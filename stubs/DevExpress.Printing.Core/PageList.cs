// Stand-in for DevExpress.XtraPrinting.PageList (DevExpress.Printing.Core): the pages of a created
// report document, in print order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
    public class PageList : Collection<Page>
    {
    }
}
