using System;
using System.Windows;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for MultiProtocolRangeWindow.xaml: a Secutest S4 protocol with more than
    /// 100 tests is shown in parts. The user chooses the first and the last test (counted from 1,
    /// at most 100), then the report of that range is shown in the preview window.
    /// </summary>
    public partial class MultiProtocolRangeWindow : Window
    {
        private const int MaxTestsPerReport = 100;

        private readonly int max;
        private XtraReport report;
        private DocumentPreviewWindow window;

        public MultiProtocolRangeWindow(int max, XtraReport report, DocumentPreviewWindow window)
        {
            InitializeComponent();
            this.max = max;
            this.report = report;
            this.window = window;
            textBlockCount.Text = max.ToString();
            textBoxFrom.Text = "1";
            textBoxTo.Text = Math.Min(max, MaxTestsPerReport).ToString();
            buttonOk.Content = Properties.Resources.OK;
            buttonCancel.Content = Properties.Resources.CANCEL;
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            int from, to;
            if (!int.TryParse(textBoxFrom.Text, out from) || !int.TryParse(textBoxTo.Text, out to)
                || from < 1 || to > max || from > to || to - from + 1 > MaxTestsPerReport)
            {
                MessageBox.Show(this, string.Format("1 - {0} (max. {1})", max, MaxTestsPerReport), Title);
                return;
            }

            var multi = (XtraReportSecutest0407010702Multi)report;
            multi.StartIndex = from - 1;
            multi.StopIndex = to;
            Close();
            ProtocolController.GenerateXtraReport(ref window, ref report);
        }
    }
}
