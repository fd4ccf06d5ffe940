/*
 * Finds where a firmware version keeps its database on the device. The mapper is itself a list of
 * version entries, filled in the constructor with six fixed entries whose version, path and file
 * name all come from resource strings. GetDatabaseFullName searches that list for an exact version
 * match and joins the entry's path and file name. Database creates a new mapper for each backup or
 * restore transfer and passes the result straight to the communication channel.
 */
namespace CYTETIA.Device
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using QuariRo.Contracts.Database;

    public class FirmwareVersionDatabaseMapper : List<IFirmwareVersionDatabaseMap>, IFirmwareVersionDatabaseMapper
    {
        private const string databaseForTestedDevice = "nand:0:\\database.sqlite3";

        public FirmwareVersionDatabaseMapper()
        {
            // Each entry parses its version from its own fwVersion resource, while all six share
            // the ramDisk path and the openDatabaseMessage file name, so every mapped version
            // resolves to the same location.
            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion1")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });

            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion2")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });

            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion3")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });

            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion4")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });

            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion5")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });

            this.Add(new FirmwareVersionDatabaseMap
            {
                FirmwareVersion = Constants.VersionParser(Strings.ResourceManager.GetString("fwVersion6")),
                DatabasePath = Strings.ResourceManager.GetString("ramDisk"),
                DatabaseFileName = Strings.ResourceManager.GetString("openDatabaseMessage")
            });
        }

        public string GetDatabaseFullName(Version firmwareVersion)
        {
            // Version equality compares all four components, and an unspecified component counts
            // as -1, so 1.2 does not match 1.2.0. If versions repeat, the first matching entry
            // wins.
            var fwMap = this.Where(_ => _.FirmwareVersion == firmwareVersion).FirstOrDefault();

            if (fwMap == null)
            {
                // An unknown version returns a resource string instead of null or an exception, so
                // by type alone callers cannot tell it apart from a real path.
                return Strings.ResourceManager.GetString("databaseNotAvailable");
            }
            else
            {
                // Path and file name are joined with no separator, so any separator has to be part
                // of one of the two resource strings.
                return fwMap.DatabasePath + fwMap.DatabaseFileName;
            }
        }
    }
}
