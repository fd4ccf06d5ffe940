/*
 * Describes a firmware release: version, packages, build data, compatibility rules,
 * BootBeforeFlash and BootAfterFlash strings, and last-modified time.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public interface IFirmwareInformation
    {
        System.Version FirmwareVersion { get; set; }
        
        /// <summary>
        /// This is a string beside FirmwareVersion. XmlSerializer writes only public read/write
        /// members, and the components of System.Version are read-only.
        /// </summary>
        string FirmwareVersionSerialized { get; set; }

        List< IPackage > Packages { get; set; }
        
        [XmlElement(typeof(IHudson))]
        IHudson Hudson { get; set; }
        
        IKompatibilitaet Kompatibilitaet { get; set; }
        
        string BootBeforeFlash { get; set; }
        
        string BootAfterFlash { get; set; }
        
        System.DateTime LastModified { get; set; }
    }
}
