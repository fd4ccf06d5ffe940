/*
 * Flag bits for measurement kinds, one per bit, so kinds combine: Rpe | Ie is 0x05. No member is
 * named for zero.
 */
namespace QuariRo.Contracts.TestDevice
{
    using System;

    [Flags]
    public enum EnumMeasureType
    {
        Rpe   = 0x01,
        Rins  = 0x02,
        Ie    = 0x04,
        It    = 0x08,
        Ip    = 0x10,
        Iap   = 0x20,
        Functest   = 0x40,
        UserMessage = 0x80
    }
}
