/*
 * Common metadata for values: a read-only date, plus settable category, type, mode and mode
 * display name strings.
 */
namespace QuariRo.Contracts.Values
{
    using System;

    public interface IValueBase
    {
        DateTime Date { get; }
        
        string MeasurementCategory { get; set; }
        
        string MeasureType { get; set; }
        
        string MeasureMode { get; set; }

        string MeasureModeDisplayName { get; set; }
    }
}
