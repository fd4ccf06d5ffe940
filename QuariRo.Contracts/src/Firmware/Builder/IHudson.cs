/*
 * Build identification attached to firmware information: build and job URLs, build number and id,
 * job name and node name.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System.Xml.Serialization;

    public interface IHudson
    {
        string BuildUrl { get; set; }
        
        string JobUrl { get; set; }
        
        int BuildNumber { get; set; }
        
        string BuildId { get; set; }
        
        string JobName { get; set; }
        
        string NodeName { get; set; }
    }
}
