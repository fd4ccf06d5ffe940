/*
 * Code-behind for the container's designer. It only loads its XAML in the constructor;
 * OnApplyTemplate is overridden with an empty body, so the base template handling does not run.
 */
using System.Activities.Presentation.Model;
using System.Windows;
using QuariRo.Contracts.Normen;
using QuariRo.TestSequencesLib.FlowControl.Activities;

namespace QuariRo.TestSequencesLib.FlowControl.ActivityDesigner
{
    public partial class TestSequenceContainerDesigner
    {
        public TestSequenceContainerDesigner()
        {
            InitializeComponent();
        }

        #region Overrides

        #region Overrides of FrameworkElement

        public override void OnApplyTemplate()
        {
        }
        #endregion
        #endregion
    }
}
