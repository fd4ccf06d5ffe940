using System;
using CYTETIA.Device;
using QuariRo.Contracts.Database;
using Xunit;

namespace QuariRo.Tests.Device
{
    public class DatabaseMapTests
    {
        [Fact]
        public void Each_mapped_firmware_version_finds_the_database_and_only_an_exact_version_matches()
        {
            var mapper = new FirmwareVersionDatabaseMapper();

            Assert.NotEmpty(mapper);
            foreach (IFirmwareVersionDatabaseMap map in mapper)
                Assert.Equal("nand:0:\\database.sqlite3", mapper.GetDatabaseFullName(map.FirmwareVersion));

            // 1.0 is not 1.0.0.0: every component must match.
            Version mapped = mapper[0].FirmwareVersion;
            Assert.Equal("Database not available", mapper.GetDatabaseFullName(new Version(mapped.Major, mapped.Minor)));
        }
    }
}
