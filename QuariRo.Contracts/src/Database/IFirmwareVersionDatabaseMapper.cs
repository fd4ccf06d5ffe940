using System;

namespace QuariRo.Contracts.Database
{
    /// <summary>
    /// Gives the full name of the device's database for a firmware version.
    /// </summary>
    public interface IFirmwareVersionDatabaseMapper
    {
        string GetDatabaseFullName(Version firmwareVersion);
    }
}
