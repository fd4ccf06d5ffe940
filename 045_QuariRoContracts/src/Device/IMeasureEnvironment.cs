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
        
        // asynchronous methods

        Task<string> GetAllDefinitionsAsync();
    }
}
