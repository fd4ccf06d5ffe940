namespace QuariRo.Values
{
    using System.Collections.ObjectModel;
    using QuariRo.Contracts.Values;

    /// <summary>
    /// Base unit of a measure value, e.g. "Ohm" or "A", as read after its number.
    /// </summary>
    public class Unit : IUnit
    {
        public Unit(string name)
        {
            Name = name ?? string.Empty;
            DisplayName = Name;
            SelectedUnit = Name;
            AllUnits = new ObservableCollection<string> { Name };
        }

        public string Name { get; private set; }

        public string DisplayName { get; set; }

        public string SelectedUnit { get; set; }

        public ObservableCollection<string> AllUnits { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
