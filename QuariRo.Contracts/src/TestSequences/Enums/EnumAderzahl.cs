/*
 * Numeric values are ordinals, not counts: _2 is 0 and _10 is 7.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumAderzahl
    {
        _2 = 0,
        _3,
        _4,
        _5,
        _6,
        _7,
        _8,
        _10
    }
}
