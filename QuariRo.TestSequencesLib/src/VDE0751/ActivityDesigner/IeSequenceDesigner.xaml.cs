 /*
  * Code-behind for the Ie step's designer. It only loads the XAML part and overrides
  * OnApplyTemplate with an empty body, which skips the base implementation.
  */
 using QuariRo.TestSequencesLib.VDE0751.Activities;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for IeSequenceDesigner.xaml
    /// </summary>
    public partial class IeSequenceDesigner
    {
        public IeSequenceDesigner()
        {
            InitializeComponent();
        }
       
        public override void OnApplyTemplate()
        {
         
        }
    }
}
