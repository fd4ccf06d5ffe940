 /*
  * Code-behind for the function test step's designer. The constructor loads the XAML part, and
  * OnApplyTemplate is overridden with an empty body, so the base method never runs.
  */
 using QuariRo.TestSequencesLib.VDE0751.Activities;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for FunctionTestSequenceDesigner.xaml
    /// </summary>
    public partial class FunctionTestSequenceDesigner
    {
        public FunctionTestSequenceDesigner()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
           
        }
    }
}
