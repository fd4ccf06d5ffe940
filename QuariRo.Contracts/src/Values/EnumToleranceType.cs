/*
 * Two flag bits, each with several alias names. LowerLimit | UpperLimit is 0x03. With aliases,
 * Enum.ToString may return any one of the names that share a value.
 */
namespace QuariRo.Contracts.Values
{
    using System;

    [Flags]
    public enum EnumToleranceType
    {
        LowerLimit = 0x01,
        Minimum = LowerLimit,
        Min = LowerLimit,
        MIN = LowerLimit,
        Negativ = LowerLimit,
        UpperLimit = 0x02,
        Maximum = UpperLimit,
        Max = UpperLimit,
        MAX = UpperLimit,
        Positiv = UpperLimit
    }
}
