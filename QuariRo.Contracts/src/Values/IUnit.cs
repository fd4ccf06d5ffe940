/*
 * A unit with a fixed name, a settable display name and selected unit, and an observable list of
 * all unit choices.
 */
namespace QuariRo.Contracts.Values
{
    using System.Collections.ObjectModel;

    public interface IUnit
    {
        string Name { get; }

        string DisplayName { get; set; }

        string SelectedUnit { get; set; }

        ObservableCollection< string > AllUnits { get; }

        string ToString();
    }
}
