/*
 * Vollwelle is 0, _15mA is 1 and DC_positiv is 2.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumSTKR_Welle
    {
        Vollwelle = 0,
        _15mA,
        DC_positiv
    }
}
