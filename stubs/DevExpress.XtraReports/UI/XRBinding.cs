// Stand-in for DevExpress.XtraReports.UI.XRBinding and XRBindingCollection (DevExpress.XtraReports):
// binds a property of a report control ("Text", "Checked", "Image") to a data field, given as
// "Table.Column" (or "Column" of the report's own data member), optionally formatted.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }

        public object DataSource { get; private set; }

        public string DataMember { get; private set; }

        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings)
            {
                Add(binding);
            }
        }
    }
}
