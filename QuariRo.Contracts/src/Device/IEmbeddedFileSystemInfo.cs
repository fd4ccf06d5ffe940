/*
 * Shared properties of device files and directories: owning device, short and full name,
 * modification time and four attribute flags, all settable.
 */
namespace QuariRo.Contracts.Device
{
    using System;

    public interface IEmbeddedFileSystemInfo
    {
        IDevice Device { get; set; }
        
        string Name { get; set; }
        
        string FullName { get; set; }
        
        DateTime Modified { get; set; }
        
        bool IsArchive { get; set; }
        
        bool IsHidden { get; set; }
        
        bool IsReadOnly { get; set; }
        
        bool IsSystem { get; set; }
    }
}
