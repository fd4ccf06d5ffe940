/*
 * Code-behind of the search dialog that links itself to a SearchViewModel when one becomes its
 * DataContext.
 */
using System;
using System.Windows;
using QuariRo.ETC.ViewModel;

namespace QuariRo.ETC
{
    public partial class SearchWindow : Window
    {
        public SearchWindow()
        {
            this.InitializeComponent();
        }

        private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SearchViewModel myModel = this.DataContext as SearchViewModel;
            if (myModel == null)
                return;

            this.searchTextBox.Focus();

            // Only fills actions that are still null, so actions the view model set itself stay.
            // Each one closes the window by setting DialogResult, which needs the window to be
            // opened with ShowDialog.
            if (myModel.CloseAction == null)
                myModel.CloseAction = new Action(() => { this.DialogResult = true; this.Close(); });

            if (myModel.CancelAction == null)
                myModel.CancelAction = new Action(() => { this.DialogResult = false; this.Close(); });
        }
    }
}
