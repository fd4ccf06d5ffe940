/*
 * Designer code-behind whose constructor only loads the XAML-defined layout.
 */
using System.Windows.Controls;

namespace QuariRo.TestSequencesLib.Std.ActivityDesigner
{
    public partial class ShowMessageSequenceDesigner
    {
        public ShowMessageSequenceDesigner()
        {
            InitializeComponent();
        }
    }
}
