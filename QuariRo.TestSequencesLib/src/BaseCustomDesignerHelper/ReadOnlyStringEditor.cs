/*
 * Supplies a property-grid editor that shows a property's value as plain text: the inline template
 * is a TextBlock bound to the property entry's Value, so no editing control is offered.
 */
using System.Activities.Presentation.Model;
using System.Activities.Presentation.PropertyEditing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace QuariRo.TestSequencesLib.BaseCustomDesignerHelper
{
    public class ReadOnlyStringEditor : PropertyValueEditor
    {
        public ReadOnlyStringEditor()
        {
            FrameworkElementFactory textFactory = new FrameworkElementFactory(typeof(TextBlock));
            textFactory.SetBinding(TextBlock.TextProperty, new Binding("Value") {});
            this.InlineEditorTemplate = new DataTemplate {VisualTree = textFactory};
        }
    }
}
