using System.Threading.Tasks;

namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// Reports the device together with all measurement definitions it supports.
    /// </summary>
    public interface IMeasureEnvironment
    {
        /// <summary>
        /// get a formatted string containing the device and all its measurement definitions
        /// </summary>
        string GetAllDefinitions();

        /// <summary>
        /// the parts of the device's machine interface version
        /// </summary>
        string[] MachineInterface { get; }
        
        // asynchronous methods

        Task<string> GetAllDefinitionsAsync();
    }
}
