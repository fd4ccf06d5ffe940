/*
 * Builds the toolbox contents for the VDE0751 test sequences as an observable list of two
 * categories. The measurement category holds seven step types, and the Notes category holds the
 * message step. Each entry is a ToolboxItemWrapper made from the activity's full type name, the
 * full name of its assembly, an image file path and the activity's static Name. The display texts
 * therefore come from the resources each activity reads.
 */
using System.Activities.Presentation.Toolbox;
using System.Collections.ObjectModel;
using QuariRo.TestSequencesLib.VDE0751.Activities;
using QuariRo.TestSequencesLib.Std.Activities;
using QuariRo.TestSequencesLib.Properties;

namespace QuariRo.TestSequencesLib
{
    /// <summary>
    /// Being an ObservableCollection, it raises a change notification for each category the
    /// constructor adds.
    /// </summary>
    public class VDE0751SequenceCollection : ObservableCollection<ToolboxCategory>, ISequenceCollection
    {
        public VDE0751SequenceCollection()
        {
            // The category title comes from resources. ItSequence.Name resolves to the It text
            // because ItSequence hides IeSequence.Name.
            var measurementCategory = new ToolboxCategory(Resources.VDE0751ToolboxCategoryMeasurementName)
            {
                new ToolboxItemWrapper(typeof(IapSequence).FullName,
                                       typeof(IapSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\RLO.png",
                                       IapSequence.Name),
                new ToolboxItemWrapper(typeof(IeSequence).FullName,
                                       typeof(IeSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       IeSequence.Name),
                new ToolboxItemWrapper(typeof(IpSequence).FullName,
                                       typeof(IpSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       IpSequence.Name),
                new ToolboxItemWrapper(typeof(ItSequence).FullName,
                                       typeof(ItSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       ItSequence.Name),
                new ToolboxItemWrapper(typeof(RinsSequence).FullName,
                                       typeof(RinsSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       RinsSequence.Name),
                new ToolboxItemWrapper(typeof(RpeSequence).FullName,
                                       typeof(RpeSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       RpeSequence.Name),
                new ToolboxItemWrapper(typeof(FunctionTestSequence).FullName,
                                       typeof(FunctionTestSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       FunctionTestSequence.Name),
            };

            // Unlike the measurement category, this title is a literal string, so it is not
            // translated. Its one step comes from the Std activities namespace.
            var notesCategory = new ToolboxCategory("Notes")
            {
                new ToolboxItemWrapper(typeof(ShowMessageSequence).FullName,
                                       typeof(ShowMessageSequence).Assembly.FullName, @"D:\Development\Prototypes\TestSequenceEditor\TestSequencesLibrary\Images\Riso.png",
                                       ShowMessageSequence.Name),
            };

            // Measurement is added before Notes, so it is the first category in the collection.
            Add(measurementCategory);
            Add(notesCategory);
        }
    }
}
