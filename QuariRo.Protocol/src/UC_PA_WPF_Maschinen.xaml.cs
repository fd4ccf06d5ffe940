using System.Windows.Controls;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_PA_WPF_Maschinen.xaml: the table of the machine readings that
    /// UC_PA_BASE_Maschinen hosts and fills (dataGrid.ItemsSource, translated column headers).
    /// </summary>
    public partial class UC_PA_WPF_Maschinen : UserControl
    {
        public UC_PA_WPF_Maschinen()
        {
            InitializeComponent();
        }
    }
}
