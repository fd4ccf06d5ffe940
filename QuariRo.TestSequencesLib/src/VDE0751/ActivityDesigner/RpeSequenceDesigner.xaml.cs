 /*
  * Code-behind for the Rpe step's designer. Besides loading the XAML, its constructor registers a
  * read-only editor for DisplayName and opens the designer expanded.
  */
 using QuariRo.TestSequencesLib.BaseCustomDesignerHelper;
 using QuariRo.TestSequencesLib.VDE0751.Activities;


using System.Activities;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.ComponentModel;
using System.Activities.Presentation.Metadata;

namespace QuariRo.TestSequencesLib.VDE0751.ActivityDesigner
{
    /// <summary>
    /// Interaction logic for RpeSequenceDesigner.xaml
    /// </summary>
    public partial class RpeSequenceDesigner
    {
        #region Constructor

        public RpeSequenceDesigner()
        {
            InitializeComponent();

            // The table targets the Activity base type and goes into the global MetadataStore.
            // DisplayName therefore becomes read-only in the property grid for every activity, not
            // only this one. The table is added again each time this designer is constructed.
            AttributeTableBuilder builder = new AttributeTableBuilder();
            builder.AddCustomAttributes(typeof(Activity), "DisplayName",
                                new EditorAttribute(typeof(ReadOnlyStringEditor),
                                typeof(System.Activities.Presentation.PropertyEditing.PropertyValueEditor)));
            MetadataStore.AddAttributeTable(builder.CreateTable());
         
            ExpandState = true;
        }

        public override void OnApplyTemplate()
        {
           
        }

        #endregion
    }
}
