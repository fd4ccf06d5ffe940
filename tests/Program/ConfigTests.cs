using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using QuariRo.Contracts.Enums;
using QuariRo.Device;
using QuariRo.ETC;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>The Config folder that ships beside ETC.exe.</summary>
    public class ConfigTests
    {
        // The device search (main window, Device > Search) reads Config\config_USBDevices.xml with
        // USBDevices and maps each row, by position, to a USB device: vendor and product id as
        // 047's Testdevice names them for the instrument (the ids the Profitest M's
        // firmware update looks up), and the DeviceID that GetDeviceID parses from the last column.
        [Fact]
        public void The_shipped_instrument_table_gives_each_row_its_DeviceID()
        {
            var usb = new USBDevices { FilenameXML = Path.Combine(Path.GetDirectoryName(typeof(SendeEmpfang).Assembly.Location), "Config", "config_USBDevices.xml") };
            MethodInfo getDeviceID = typeof(USBDevices).GetMethod("GetDeviceID", BindingFlags.NonPublic | BindingFlags.Instance);
            var found = new List<DeviceID>();

            usb.GetUSBDevicesFromXML();

            Assert.False(usb.Error, usb.ErrorMessage);
            foreach (DataRow row in usb.DevicesDS.Tables[0].Rows)
            {
                string name = row[3].ToString().Trim();
                DeviceID id = (DeviceID)getDeviceID.Invoke(usb, new object[] { name });
                Assert.Equal(name, id.ToString());
                Assert.Equal(Testdevice.GetVID(id) + " " + Testdevice.GetPID(id), row[0].ToString().Trim().ToUpper() + " " + row[1].ToString().Trim().ToUpper());
                Assert.NotEmpty(row[2].ToString().Trim());
                found.Add(id);
            }
            Assert.Contains(DeviceID.Profitest_M, found);
            Assert.Equal(found.Count, new HashSet<DeviceID>(found).Count);
        }
    }
}
