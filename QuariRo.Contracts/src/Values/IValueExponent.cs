/*
 * An exponent as text and as an integer, with its multiplier and an SI-prefix form.
 */
namespace QuariRo.Contracts.Values
{
    public interface IValueExponent
    {
        string Exponent { get; }

        int Value { get; }

        double Multiplier { get; }

        string ToSiPrefix();
    }
}
