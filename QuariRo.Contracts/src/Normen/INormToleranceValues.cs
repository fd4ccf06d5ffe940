/*
 * A named set of tolerances in an ObservableCollection, so bound views see additions and removals.
 */
namespace QuariRo.Contracts.Normen
{
    using System.Collections.ObjectModel;
    using Values;

    public interface INormToleranceValues
    {
        string Name { get; set; }

        ObservableCollection< IToleranceValue > Tolerances { get; set; }
    }
}
