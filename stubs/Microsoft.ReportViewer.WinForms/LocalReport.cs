// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Report Viewer): a report processed on this
// machine from a report definition file (.rdlc). Nothing is laid out or drawn: the definition is read
// for the parameters and data sets it declares, and Render writes the report's content (the
// parameters with their values and the rows of each declared data set, from the first data source of
// its name) as plain UTF-8 text, whatever the format asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private readonly Dictionary<string, IList<string>> parameterValues = new Dictionary<string, IList<string>>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>
        /// Path of the report definition file (.rdlc).
        /// </summary>
        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get; private set; }

        public bool EnableExternalImages { get; set; }

        /// <summary>
        /// The parameters that the report definition declares, with their values.
        /// </summary>
        public ReportParameterInfoCollection GetParameters()
        {
            List<ReportParameterInfo> parameters = new List<ReportParameterInfo>();
            foreach (XmlElement element in DefinitionElements("ReportParameter"))
            {
                string name = element.GetAttribute("Name");
                IList<string> values;
                parameterValues.TryGetValue(name, out values);
                parameters.Add(new ReportParameterInfo(name, values ?? new List<string>()));
            }
            return new ReportParameterInfoCollection(parameters);
        }

        /// <summary>
        /// The names of the data sets that the report definition declares.
        /// </summary>
        public ReadOnlyCollection<string> GetDataSourceNames()
        {
            return DefinitionElements("DataSet").Select(e => e.GetAttribute("Name")).ToList().AsReadOnly();
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                parameterValues[parameter.Name] = parameter.Values.Cast<string>().ToList();
            }
        }

        /// <summary>
        /// Writes the report's content as plain text; mimeType is "text/plain" and the extension
        /// "txt" for every format.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            mimeType = "text/plain";
            encoding = "utf-8";
            fileNameExtension = "txt";
            streams = new string[0];
            warnings = new Warning[0];
            return new UTF8Encoding(false).GetBytes(RenderText());
        }

        /// <summary>
        /// The content of the report: its definition's name, its parameters and the rows of its data
        /// sets.
        /// </summary>
        internal string RenderText()
        {
            // Reading the definition first fails as processing does when there is none.
            ReportParameterInfoCollection parameters = GetParameters();

            StringBuilder text = new StringBuilder();
            text.AppendLine(Path.GetFileNameWithoutExtension(ReportPath));
            foreach (ReportParameterInfo parameter in parameters)
            {
                text.AppendLine(parameter.Name + ": " + string.Join(", ", parameter.Values));
            }
            foreach (string name in parameterValues.Keys.Where(k => !parameters.Any(p => p.Name == k)))
            {
                text.AppendLine(name + ": " + string.Join(", ", parameterValues[name]));
            }

            // As in processing, each data set of the definition is bound once, to the first data
            // source of its name; a data source that no data set names is not used.
            foreach (string dataSetName in GetDataSourceNames())
            {
                ReportDataSource dataSource = DataSources.FirstOrDefault(d => d.Name == dataSetName);
                if (dataSource == null)
                {
                    continue;
                }
                text.AppendLine();
                text.AppendLine(dataSource.Name);
                DataTable table = dataSource.Value as DataTable;
                if (table != null)
                {
                    text.AppendLine(string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        text.AppendLine(string.Join(" | ", row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture))));
                    }
                }
                else if (dataSource.Value is IEnumerable)
                {
                    foreach (object item in (IEnumerable)dataSource.Value)
                    {
                        text.AppendLine(Convert.ToString(item, CultureInfo.CurrentCulture));
                    }
                }
            }
            return text.ToString();
        }

        private IEnumerable<XmlElement> DefinitionElements(string localName)
        {
            if (string.IsNullOrEmpty(ReportPath) || !File.Exists(ReportPath))
            {
                throw new LocalProcessingException("The report definition for the report has not been specified: " + ReportPath);
            }
            XmlDocument definition = new XmlDocument();
            try
            {
                definition.Load(ReportPath);
            }
            catch (XmlException e)
            {
                throw new LocalProcessingException("The report definition is not valid: " + ReportPath, e);
            }
            return definition.GetElementsByTagName("*").OfType<XmlElement>().Where(e => e.LocalName == localName).ToList();
        }
    }
}
