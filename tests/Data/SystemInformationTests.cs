using System;
using Microsoft.Win32;
using QuariRo.SystemInformation;
using Xunit;

namespace QuariRo.Tests.Data
{
    public class SystemInformationTests
    {
        // Device and driver details are read from registry values with RegItem.GetValue: text as
        // it is, the lines of a multi-string joined, numbers as text, and "" for a value or key
        // that is not there.
        [Fact]
        public void Registry_values_are_read_as_text()
        {
            string path = @"Software\QuariRoTests_" + Guid.NewGuid().ToString("N");
            RegistryKey key = Registry.CurrentUser.CreateSubKey(path);
            try
            {
                key.SetValue("Driver", "ftdibus");
                key.SetValue("HardwareID", new[] { @"USB\VID_0403", "&PID_6001" }, RegistryValueKind.MultiString);
                key.SetValue("ConfigFlags", 0, RegistryValueKind.DWord);

                Assert.Equal("ftdibus", RegItem.GetValue(key, "Driver"));
                Assert.Equal(@"USB\VID_0403&PID_6001", RegItem.GetValue(key, "HardwareID"));
                Assert.Equal("0", RegItem.GetValue(key, "ConfigFlags"));
                Assert.Equal("", RegItem.GetValue(key, "Missing"));
                Assert.Equal("", RegItem.GetValue(null, "Driver"));
            }
            finally
            {
                key.Close();
                Registry.CurrentUser.DeleteSubKeyTree(path);
            }
        }
    }
}
