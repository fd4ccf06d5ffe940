/*
 * Window bound to the shared ViewModel.Instance, so a norm chosen here is visible to other windows
 * using that object.
 */
using QuariRo.Contracts.Normen;
using System.Windows;
using System.Windows.Controls;

namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// Interaction logic for OpenNorm.xaml
    /// </summary>
    public partial class OpenNorm : Window
    {
        public OpenNorm()
        {
            InitializeComponent();
            this.DataContext = ViewModel.Instance;
        }
    }
}
