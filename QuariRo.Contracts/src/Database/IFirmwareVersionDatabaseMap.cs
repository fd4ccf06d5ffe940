using System;

namespace QuariRo.Contracts.Database
{
    /// <summary>
    /// Where the device keeps its database for one firmware version.
    /// </summary>
    public interface IFirmwareVersionDatabaseMap
    {
        Version FirmwareVersion { get; }

        string DatabasePath { get; }

        string DatabaseFileName { get; }
    }
}
