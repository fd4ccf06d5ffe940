// Stand-in for the control collections of DevExpress.XtraReports (XRControlCollection, BandCollection,
// XRTableRowCollection, XRTableCellCollection): each item added gets the collection's owner as its
// Parent, so that a control finds its report.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRCollectionBase<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;

        protected XRCollectionBase(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    public class XRControlCollection : XRCollectionBase<XRControl>
    {
        public XRControlCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class BandCollection : XRCollectionBase<Band>
    {
        public BandCollection(XtraReportBase owner)
            : base(owner)
        {
        }
    }

    public class XRTableRowCollection : XRCollectionBase<XRTableRow>
    {
        public XRTableRowCollection(XRTable owner)
            : base(owner)
        {
        }
    }

    public class XRTableCellCollection : XRCollectionBase<XRTableCell>
    {
        public XRTableCellCollection(XRTableRow owner)
            : base(owner)
        {
        }
    }
}
