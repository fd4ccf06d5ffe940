/*
 * Implicit values run from L1_PE = 0 to PE_N = 9.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumLeiter
    {
        L1_PE = 0,
        L2_PE,
        L3_PE,
        L1_L2,
        L1_L3,
        L2_L3,
        L1_N,
        L2_N,
        L3_N,
        PE_N
    }
}
