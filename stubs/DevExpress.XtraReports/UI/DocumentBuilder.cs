// Part of the stand-in for DevExpress.XtraReports: what the real engine does when it creates a
// report's document, without layout or drawing. For each report (the root report and its detail
// reports) it takes the data rows of the report's data member, and for each row applies the data
// bindings of the controls, raises their BeforePrint events (a cancelled control or band is left
// out, with what it holds) and prints what is left as plain text lines into the page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class DocumentBuilder
    {
        /// <summary>
        /// Stands for the page total in printed lines until the total is known.
        /// </summary>
        private const string TotalPagesMark = "\u0001TotalPages\u0001";

        private readonly XtraReport root;

        /// <summary>
        /// The reports being printed, outermost first, each with the data row it is at.
        /// </summary>
        private readonly List<DataContext> contexts = new List<DataContext>();

        private Page page;

        public DocumentBuilder(XtraReport root)
        {
            this.root = root;
        }

        public void Build()
        {
            root.Pages.Clear();
            if (!root.RaiseBeforePrint())
            {
                return;
            }

            page = new Page();
            page.Index = 0;

            PrintBands(root.Bands.OfType<TopMarginBand>());
            PrintReport(root);
            PrintBands(root.Bands.OfType<BottomMarginBand>());
            root.Pages.Add(page);

            string total = root.Pages.Count.ToString(CultureInfo.CurrentCulture);
            foreach (Page finished in root.Pages)
            {
                for (int i = 0; i < finished.Lines.Count; i++)
                {
                    finished.Lines[i] = finished.Lines[i].Replace(TotalPagesMark, total);
                }
            }
        }

        private void PrintReport(XtraReportBase report)
        {
            if (report is DetailReportBand && !report.RaiseBeforePrint())
            {
                return;
            }

            DataContext context = GetData(report);
            // A detail report without rows prints nothing; the root report prints its detail band
            // once even without data.
            if (report is DetailReportBand && context.Rows != null && context.Rows.Count == 0)
            {
                return;
            }

            contexts.Add(context);
            int count = context.Rows == null || context.Rows.Count == 0 ? 1 : context.Rows.Count;

            context.MoveTo(0);
            PrintBands(report.Bands.OfType<GroupHeaderBand>());

            for (int i = 0; i < count; i++)
            {
                context.MoveTo(i);
                PrintBands(report.Bands.OfType<DetailBand>());
                foreach (DetailReportBand detailReport in report.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    PrintReport(detailReport);
                }
            }

            PrintBands(report.Bands.OfType<ReportFooterBand>());
            contexts.Remove(context);
        }

        private void PrintBands(IEnumerable<Band> bands)
        {
            foreach (Band band in bands)
            {
                PrintControl(band);
            }
        }

        private void PrintControl(XRControl control)
        {
            ApplyBindings(control);
            if (!control.RaiseBeforePrint())
            {
                return;
            }

            XRTable table = control as XRTable;
            if (table != null)
            {
                foreach (XRTableRow row in table.Rows)
                {
                    PrintRow(row);
                }
                return;
            }

            XRTableRow tableRow = control as XRTableRow;
            if (tableRow != null)
            {
                PrintRow(tableRow);
                return;
            }

            AddLine(TextOf(control));
            // Controls are printed in their order on the parent: top to bottom, then left to right.
            foreach (XRControl child in control.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                PrintControl(child);
            }
        }

        private void PrintRow(XRTableRow row)
        {
            ApplyBindings(row);
            if (!row.RaiseBeforePrint())
            {
                return;
            }

            List<string> texts = new List<string>();
            foreach (XRTableCell cell in row.Cells)
            {
                texts.Add(CellText(cell));
            }
            if (texts.Any(t => !string.IsNullOrWhiteSpace(t)))
            {
                AddLine(string.Join(" | ", texts));
            }
        }

        private string CellText(XRControl cell)
        {
            ApplyBindings(cell);
            if (!cell.RaiseBeforePrint())
            {
                return string.Empty;
            }

            List<string> parts = new List<string>();
            string text = TextOf(cell);
            if (!string.IsNullOrWhiteSpace(text))
            {
                parts.Add(text);
            }
            foreach (XRControl child in cell.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                string childText = CellText(child);
                if (!string.IsNullOrWhiteSpace(childText))
                {
                    parts.Add(childText);
                }
            }
            return string.Join(" ", parts);
        }

        /// <summary>
        /// What a single control prints, without its child controls.
        /// </summary>
        private string TextOf(XRControl control)
        {
            XRCheckBox checkBox = control as XRCheckBox;
            if (checkBox != null)
            {
                return (checkBox.Checked ? "[X] " : "[ ] ") + checkBox.Text;
            }

            XRPictureBox pictureBox = control as XRPictureBox;
            if (pictureBox != null)
            {
                return pictureBox.Image == null
                    ? string.Empty
                    : string.Format(CultureInfo.InvariantCulture, "[Image {0}x{1}]", pictureBox.Image.Width, pictureBox.Image.Height);
            }

            if (control is XRLine)
            {
                return new string('-', 40);
            }

            XRPageInfo pageInfo = control as XRPageInfo;
            if (pageInfo != null)
            {
                return PageInfoText(pageInfo);
            }

            return control.Text;
        }

        private string PageInfoText(XRPageInfo pageInfo)
        {
            string format = string.IsNullOrEmpty(pageInfo.Format) ? "{0} / {1}" : pageInfo.Format;
            return string.Format(CultureInfo.CurrentCulture, format, page.Index + 1, TotalPagesMark);
        }

        private void AddLine(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                page.Lines.Add(text);
            }
        }

        #region data

        /// <summary>
        /// Gives the bound properties of a control the values of their data fields in the current
        /// rows. A field that is not found leaves the property as it is.
        /// </summary>
        private void ApplyBindings(XRControl control)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                bool found;
                object value = GetValue(binding, out found);
                if (!found)
                {
                    continue;
                }

                switch (binding.PropertyName)
                {
                    case "Text":
                        control.Text = FormatValue(value, binding.FormatString);
                        break;
                    case "Checked":
                        XRCheckBox checkBox = control as XRCheckBox;
                        if (checkBox != null)
                        {
                            checkBox.Checked = ToBoolean(value);
                        }
                        break;
                    case "Image":
                        XRPictureBox pictureBox = control as XRPictureBox;
                        if (pictureBox != null)
                        {
                            pictureBox.Image = ToImage(value);
                        }
                        break;
                }
            }
        }

        private object GetValue(XRBinding binding, out bool found)
        {
            found = false;
            string member = binding.DataMember ?? string.Empty;
            int dot = member.LastIndexOf('.');
            string path = dot < 0 ? string.Empty : member.Substring(0, dot);
            string column = member.Substring(dot + 1);

            if (binding.DataSource != null)
            {
                DataRow row = FirstRow(binding.DataSource, path);
                return ValueOf(row, column, out found);
            }

            // The innermost report printing that table (or, for a bare column, any report whose
            // row has that column) gives the row.
            for (int i = contexts.Count - 1; i >= 0; i--)
            {
                DataRow row = contexts[i].CurrentRow;
                if (row == null)
                {
                    continue;
                }
                if (path.Length == 0 || Same(path, contexts[i].Member) || Same(LastPart(path), row.Table.TableName))
                {
                    object value = ValueOf(row, column, out found);
                    if (found)
                    {
                        return value;
                    }
                }
            }

            // A table that no report prints gives its first row.
            return ValueOf(FirstRow(root.DataSource, path), column, out found);
        }

        private static object ValueOf(DataRow row, string column, out bool found)
        {
            found = row != null && row.Table.Columns.Contains(column);
            return found ? row[column] : null;
        }

        private static DataRow FirstRow(object source, string path)
        {
            DataTable table = source as DataTable;
            DataSet dataSet = source as DataSet;
            if (table == null && dataSet != null)
            {
                string name = LastPart(path);
                if (name.Length > 0 && dataSet.Tables.Contains(name))
                {
                    table = dataSet.Tables[name];
                }
                else if (name.Length > 0 && dataSet.Relations.Contains(name))
                {
                    table = dataSet.Relations[name].ChildTable;
                }
            }
            return table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// The data rows a report prints its detail band for; Rows is null when it has no data
        /// member to go through (it is printed once).
        /// </summary>
        private DataContext GetData(XtraReportBase report)
        {
            DataContext context = new DataContext();
            object source = report.DataSource ?? root.DataSource;
            string member = report.DataMember ?? string.Empty;
            context.Member = member;

            DataTable table = source as DataTable;
            DataSet dataSet = source as DataSet;
            if (table != null)
            {
                context.Rows = table.Rows.Cast<DataRow>().ToList();
            }
            else if (dataSet != null && member.Length == 0)
            {
                // The root report goes through the first table of a data set given without member.
                if (report is XtraReport && dataSet.Tables.Count > 0)
                {
                    context.Rows = dataSet.Tables[0].Rows.Cast<DataRow>().ToList();
                    context.Member = dataSet.Tables[0].TableName;
                }
            }
            else if (dataSet != null)
            {
                string name = LastPart(member);
                if (member.IndexOf('.') < 0 && dataSet.Tables.Contains(name))
                {
                    context.Rows = dataSet.Tables[name].Rows.Cast<DataRow>().ToList();
                }
                else if (dataSet.Relations.Contains(name))
                {
                    DataRelation relation = dataSet.Relations[name];
                    DataRow parent = contexts.Select(c => c.CurrentRow).LastOrDefault(r => r != null && r.Table == relation.ParentTable);
                    context.Rows = parent != null
                        ? parent.GetChildRows(relation).ToList()
                        : relation.ChildTable.Rows.Cast<DataRow>().ToList();
                }
                else
                {
                    context.Rows = new List<DataRow>();
                }
            }
            else if (source is IEnumerable && !(source is string))
            {
                context.Rows = ((IEnumerable)source).OfType<DataRowView>().Select(v => v.Row).ToList();
            }
            return context;
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            return string.IsNullOrEmpty(format)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, format, value);
        }

        private static bool ToBoolean(object value)
        {
            if (value == null || value is DBNull)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            bool result;
            if (bool.TryParse(text, out result))
            {
                return result;
            }
            double number;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                return number != 0;
            }
            return text.Length > 0;
        }

        private static Image ToImage(object value)
        {
            Image image = value as Image;
            byte[] bytes = value as byte[];
            if (image == null && bytes != null && bytes.Length > 0)
            {
                image = Image.FromStream(new MemoryStream(bytes));
            }
            return image;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static string LastPart(string path)
        {
            return path.Substring(path.LastIndexOf('.') + 1);
        }

        private class DataContext
        {
            public string Member;

            public List<DataRow> Rows;

            public DataRow CurrentRow;

            public void MoveTo(int index)
            {
                CurrentRow = Rows != null && index < Rows.Count ? Rows[index] : null;
            }
        }

        #endregion
    }
}
