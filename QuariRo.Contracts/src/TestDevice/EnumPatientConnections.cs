/*
 * Flag bits for patient connections A to K, with None at zero. Sets combine, so A | C is 0x05 and
 * A | K is 0x201.
 */
namespace QuariRo.Contracts.TestDevice
{
    using System;
    
    [Flags]
    public enum EnumPatientConnections
    {
        None    = 0x0,
        A       = 0x01,
        B       = 0x02,
        C       = 0x04,
        D       = 0x08,
        E       = 0x10,
        F       = 0x20,
        G       = 0x40,
        H       = 0x80,
        I       = 0x100,
        K       = 0x200
    }
}
