// Stand-in for Microsoft.Reporting.WinForms.ReportViewer and its enums and events (Report Viewer): the
// control that shows a report. This stand-in shows the plain text that its LocalReport renders
// (LocalReport.Render), read-only; the toolbar settings are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local
    }

    public enum ZoomMode
    {
        FullPage
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public sealed class RenderingCompleteEventArgs : EventArgs
    {
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox content;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            content = new TextBox();
            content.Multiline = true;
            content.ReadOnly = true;
            content.ScrollBars = ScrollBars.Both;
            content.WordWrap = false;
            content.Font = new Font(FontFamily.GenericMonospace, 9F);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }

        public event CancelEventHandler RenderingBegin;

        public event RenderingCompleteEventHandler RenderingComplete;

        public LocalReport LocalReport { get; private set; }

        public ProcessingMode ProcessingMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public bool ShowBackButton { get; set; }

        public bool ShowContextMenu { get; set; }

        public bool ShowCredentialPrompts { get; set; }

        public bool ShowDocumentMapButton { get; set; }

        public bool ShowExportButton { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public bool ShowPrintButton { get; set; }

        public bool ShowProgress { get; set; }

        public bool ShowPromptAreaButton { get; set; }

        public bool ShowStopButton { get; set; }

        /// <summary>
        /// Renders the local report and shows its content; an error of the processing is shown in
        /// its place.
        /// </summary>
        public void RefreshReport()
        {
            CancelEventArgs begin = new CancelEventArgs();
            if (RenderingBegin != null)
            {
                RenderingBegin(this, begin);
            }
            if (begin.Cancel)
            {
                return;
            }

            try
            {
                content.Text = LocalReport.RenderText().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
            catch (LocalProcessingException e)
            {
                content.Text = e.Message;
            }

            if (RenderingComplete != null)
            {
                RenderingComplete(this, new RenderingCompleteEventArgs());
            }
        }
    }
}
