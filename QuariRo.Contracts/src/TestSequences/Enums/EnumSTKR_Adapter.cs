/*
 * Schuko is 0, so it is the default. Zweipol is 1.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumSTKR_Adapter
    {
        Schuko = 0,
        Zweipol
    }
}
