namespace QuariRo.Values
{
    using System;
    using QuariRo.Contracts.Values;

    /// <summary>
    /// One limit of a norm for a measure type, mode and category.
    /// </summary>
    public class ToleranceValue : IToleranceValue
    {
        public ToleranceValue()
        {
            Date = DateTime.Now;
        }

        public DateTime Date { get; private set; }

        public string MeasurementCategory { get; set; }

        public string MeasureType { get; set; }

        public string MeasureMode { get; set; }

        public string MeasureModeDisplayName { get; set; }

        public EnumToleranceType ToleranceType { get; set; }

        public IMeasureValue Limit { get; set; }

        public override string ToString()
        {
            return Limit != null ? Limit.ToString() : string.Empty;
        }
    }
}
