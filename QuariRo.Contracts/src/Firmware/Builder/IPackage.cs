/*
 * Groups firmware files under a name, with a method string, a size, an artifact build number and
 * boot strings for before and after flashing.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public interface IPackage
    {
        string Name { get; set; }
        
        List< IFirmwareUpdateFile > Files { get; set; }
        
        string Methode { get; set; }
        
        long Size { get; set; }
        
        string ArtifactBuildNumber { get; set; }
        
        string BootBeforeFlash { get; set; }
        
        string BootAfterFlash { get; set; }
    }
}
