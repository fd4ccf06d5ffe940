/*
 * A device's identification: type, serial number, firmware version and ConstructionLevel as
 * read-only strings, plus six flags that report which import, export and remote-control features
 * are present.
 */
namespace QuariRo.Contracts.Device
{
    public interface IIdn
    {
        string Questionmark();
        
        bool HasDataExport { get; }
        
        bool HasStructureImport { get; }
        
        bool HasValueImport { get; }
        
        bool HasSequenceImport { get; }
        
        bool HasProtocolTemplateImport { get; }
        
        bool HasRemoteControl { get; }
        
        string Type { get; }
        
        string SerialNumber { get; }
        
        string FirmwareVersion { get; }
        
        string ConstructionLevel { get ; }
    }
}
