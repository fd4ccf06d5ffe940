using QuariRo.Contracts.Values;

namespace QuariRo.Values
{
    /// <summary>
    /// One named setting of a measurement, e.g. ("Voltage", EnumVoltage.V230), as a test sequence
    /// step hands it to the device with its parameters.
    /// </summary>
    public class Parameter : IParameter
    {
        public Parameter(string name, object value)
        {
            Name = name;
            DisplayName = name;
            Value = value;
        }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public object Value { get; set; }
    }
}
