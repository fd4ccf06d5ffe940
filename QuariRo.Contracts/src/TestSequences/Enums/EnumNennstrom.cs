/*
 * Values are ordinals, not amps: _6A is 0, _16A is 3 and _125A is 11.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumNennstrom
    {
        _6A = 0,
        _10A,
        _13A,
        _16A,
        _20A,
        _25A,
        _32A,
        _40A,
        _63A,
        _80A,
        _100A,
        _125A
    }
}
