/*
 * Holds lists of construction states, order numbers and internal order numbers, plus a minimum
 * firmware-updater version held both as System.Version and as a string.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public interface IKompatibilitaet
    {
        List< string > StatesOfConstruction { get; set; }
        
        List< string > OrderNos { get; set; }
        
        List< string > InternOrderNos { get; set; }
        
        System.Version FirmwareUpdaterMinVersion { get; set; }
        
        string FirmwareUpdaterMinVersionSerialized { get; set; }
    }
}
