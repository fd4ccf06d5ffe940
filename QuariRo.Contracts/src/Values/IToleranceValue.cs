/*
 * A tolerance of a given type whose limit is itself a measured value.
 */
namespace QuariRo.Contracts.Values
{
    public interface IToleranceValue : IValueBase
    {
        EnumToleranceType ToleranceType { get; set; }

        IMeasureValue Limit { get; set; }

        string ToString();
    }
}
