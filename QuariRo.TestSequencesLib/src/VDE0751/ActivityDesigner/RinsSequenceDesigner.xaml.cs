/*
 * Code-behind for the Rins step's designer. The constructor only runs InitializeComponent, and
 * OnApplyTemplate is overridden with an empty body so the base method does not run.
 */
using QuariRo.TestSequencesLib.VDE0751.Activities;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for RinsSequenceDesigner.xaml
    /// </summary>
    public partial class RinsSequenceDesigner
    {
        #region Constructor

        public RinsSequenceDesigner()
        {
            InitializeComponent();
           
        }

        public override void OnApplyTemplate()
        {
            
        }

        #endregion
    }
}
