 /*
  * Code-behind for the Iap step's designer. Besides loading the XAML and skipping the base
  * OnApplyTemplate, it has a tooltip handler that sets ToolTip from the edited activity's
  * ToolTipText property each time it is called.
  */
 using QuariRo.TestSequencesLib.VDE0751.Activities;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for IapSequenceDesigner.xaml
    /// </summary>
    public partial class IapSequenceDesigner
    {
        public IapSequenceDesigner()
        {
            InitializeComponent();
        }

        private void ActivityDesignerToolTipOpening(object sender, ToolTipEventArgs e)
        {
            this.ToolTip = this.ModelItem.Properties["ToolTipText"].Value.ToString();
        }

        public override void OnApplyTemplate()
        {
           
        }
    }
}
