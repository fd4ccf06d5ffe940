/*
 * Values are ordinals: _1_5 is 0 and _70 is 9.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumQuerschnitt
    {
        _1_5 = 0,
        _2_5,
        _4,
        _6,
        _10,
        _16,
        _25,
        _35,
        _50,
        _70
    }
}
