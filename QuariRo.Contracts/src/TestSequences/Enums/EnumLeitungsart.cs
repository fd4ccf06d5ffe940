/*
 * Values run from NYM_N = 0 to UNBEK = 9. _2XFGY needs its underscore because identifiers cannot
 * start with a digit.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumLeitungsart
    {
        NYM_N = 0,
        NYM_J,
        NYIF_J,
        NYY,
        _2XFGY,
        H07V_K,
        H07V_U,
        H05SJ_K,
        H07RN_F,
        UNBEK
    }
}
