using System.Collections.Generic;
using System.Linq;
using QuariRo.Contracts.Device;
using log4net;
using static RealBootloader.SetupAPI;

namespace CYTETIA.Device {
  public class Devices {
    private static readonly ILog LOGGER = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public static IList<IDevice> GetFENMETRODevices() {
      // USB instances come first and port instances are appended. Only devices whose vendor id is
      // 0x06D4 are kept, and each becomes a new Device with its serial link set up.
      return GetDeviceIds( GetDeviceIds( new List<int>(), GetDeviceInstancesByDeviceInterfaceClass( DeviceInterfaceClass.UsbDevice ) ), GetDeviceInstancesByDeviceInterfaceClass( DeviceInterfaceClass.ComPort ) ).Select( ( id ) => new{Id = id, HardwareDevice = new HardwareDevice( id )} ).Where( ( item ) => item.HardwareDevice.VendorId == 0x06D4 ).Select( item => new Device( item.Id ) ).Select( device => { device.Initialize(); return device; } ).Cast<IDevice>().ToList();
    }

    /// <summary>
    /// Merges the two lists while keeping the first occurrence order and dropping duplicates.
    /// Contains makes this quadratic in the number of ids.
    /// </summary>
    private static List<int> GetDeviceIds( IEnumerable<int> usbPnpE, IEnumerable<int> interfaceEnumerator ) {
      var pnpEntityDeviceIds = new List<int>( usbPnpE );
      foreach( var id in interfaceEnumerator.Where( ( id ) => pnpEntityDeviceIds.Contains( id ) == false ) ) {
        pnpEntityDeviceIds.Add( id );
      }

      return pnpEntityDeviceIds;
    }
  }
}
