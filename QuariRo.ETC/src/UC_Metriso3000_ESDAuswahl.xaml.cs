using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.ETC
{
    /// <summary>
    /// Picker for the Metriso 3000 ESD protocol: lists the ESD elements below the selected object
    /// and hands the rows the user selects (DtResult) to the protocol. The hosting form is closed
    /// with OK or Cancel.
    /// </summary>
    public partial class UC_Metriso3000_ESDAuswahl : UserControl
    {
        private readonly BaseWPFHostingForm hostingForm;
        private readonly DataTable esdElements;

        /// <summary>
        /// The selected ESD elements, with the columns of the listed table; null until OK.
        /// </summary>
        public DataTable DtResult { get; private set; }

        public UC_Metriso3000_ESDAuswahl(BaseWPFHostingForm hostingForm, DataTable esdElements)
        {
            InitializeComponent();

            this.hostingForm = hostingForm;
            this.esdElements = esdElements;

            this.labelText.Content = QuariRo.ETC.Properties.Resources.PLEASE_SELECT_FROM_THE_ESD_CONTROL_ELEMENT_TO_BE_LOGGED;
            this.buttonOk.Content = QuariRo.ETC.Properties.Resources.OK;
            this.buttonCancel.Content = QuariRo.ETC.Properties.Resources.CANCEL;
            this.dataGridESD.ItemsSource = esdElements.DefaultView;
        }

        private void buttonOk_Click(object sender, RoutedEventArgs e)
        {
            if (this.dataGridESD.SelectedItems.Count == 0)
            {
                return;
            }

            DataTable result = this.esdElements.Clone();
            foreach (DataRowView row in this.dataGridESD.SelectedItems.OfType<DataRowView>())
            {
                result.ImportRow(row.Row);
            }
            this.DtResult = result;

            this.hostingForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.hostingForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
