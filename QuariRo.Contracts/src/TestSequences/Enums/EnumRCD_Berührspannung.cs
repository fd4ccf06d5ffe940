/*
 * Values are ordinals: _25V is 0, _50V is 1 and _65V is 2.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumRCD_Berührspannung
    {
        _25V = 0,
        _50V,
        _65V
    }
}
