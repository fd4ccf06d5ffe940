// Part of the stand-in for the progress dialog library CYTETIA.Wpf.Dialogs.ProgressDialog.dll:
// the modal window that ProgressDialogService shows while its action runs.
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog
{
    internal class ProgressDialogWindow : Window
    {
        private readonly TextBlock textLabel;
        private readonly TextBlock textProgress;
        private readonly ProgressBar progressBar;
        private readonly Button buttonCancel;
        private readonly CancellationTokenSource cts;
        private bool finished;

        public ProgressDialogWindow(ProgressDialogOptions options, CancellationTokenSource cts)
        {
            this.cts = cts;
            Title = options.WindowTitle ?? string.Empty;
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            textLabel = new TextBlock { Text = options.Label ?? string.Empty, Margin = new Thickness(10, 10, 10, 5), TextWrapping = TextWrapping.Wrap };
            progressBar = new ProgressBar { Height = 20, Margin = new Thickness(10, 0, 10, 5), Minimum = 0, Maximum = 100, IsIndeterminate = true };
            textProgress = new TextBlock { Margin = new Thickness(10, 0, 10, 5), TextWrapping = TextWrapping.Wrap };
            buttonCancel = new Button { Content = "Cancel", Width = 80, Margin = new Thickness(10), HorizontalAlignment = HorizontalAlignment.Right };
            buttonCancel.Click += (sender, e) =>
            {
                buttonCancel.IsEnabled = false;
                this.cts.Cancel();
            };

            StackPanel panel = new StackPanel();
            panel.Children.Add(textLabel);
            panel.Children.Add(progressBar);
            panel.Children.Add(textProgress);
            panel.Children.Add(buttonCancel);
            Content = panel;
        }

        /// <summary>
        /// Shows one progress report.
        /// </summary>
        public void ShowProgress(string text, bool indeterminate, int percentDone)
        {
            if (text != null)
                textProgress.Text = text;
            progressBar.IsIndeterminate = indeterminate;
            if (!indeterminate)
                progressBar.Value = percentDone;
        }

        /// <summary>
        /// Closes the window once the action has ended.
        /// </summary>
        public void Finish()
        {
            finished = true;
            Close();
        }

        /// <summary>
        /// Closing by the user only asks the action to stop; the window stays until it has ended.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!finished)
            {
                e.Cancel = true;
                cts.Cancel();
            }
            base.OnClosing(e);
        }
    }
}
