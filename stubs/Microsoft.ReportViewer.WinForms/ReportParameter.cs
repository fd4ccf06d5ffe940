// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Report Viewer): a value given to a
// parameter of a report.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection();
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; private set; }
    }
}
