using System.Windows;
using System.Windows.Controls;

namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// Interaction logic for SaveNorm.xaml
    /// </summary>
    public partial class SaveNorm : Window
    {
        public SaveNorm()
        {
            // Unlike the other norm dialogs, no DataContext is set here.
            InitializeComponent();
        }
    }
}
