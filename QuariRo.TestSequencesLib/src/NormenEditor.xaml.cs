/*
 * Window whose data context is the shared ViewModel.Instance, so its bindings see the same object
 * as any other window using that instance.
 */
using QuariRo.Contracts.Normen;
using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// Interactionlogik für NormenEditor.xaml
    /// </summary>
    public partial class NormenEditor : Window
    {
        public NormenEditor()
        {
            InitializeComponent();
            this.DataContext = ViewModel.Instance;
        }
    }
}
