// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource and ReportDataSourceCollection (Report
// Viewer): the data (a DataTable or any list) given to a data set of the report by its name.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
