using System;
using System.Collections.Generic;

namespace QuariRo.Contracts.Device.Observer.EventArgs
{
    /// <summary>
    /// Defines the <see cref="DevicesChangedEventArgs" />
    /// </summary>
    public class DevicesChangedEventArgs : System.EventArgs
    {

        /// <summary>
        /// Tells the handler whether the devices in the list arrived or went away.
        /// </summary>
        public enum EnumDeviceChangedType
        {
            Added = 0,
            Removed = 1,
        };

        #region Properties
        
        private IList<IDevice> devices;
        private EnumDeviceChangedType type;

        /// <summary>
        /// This is the list of devices that changed, not the full set of devices now known.
        /// </summary>
        public IList<IDevice> Devices { get => devices; private set => devices = value; }

        public EnumDeviceChangedType DeviceChangedType { get => type; private set => type = value; }

        #endregion Properties
        #region Constructor

        public DevicesChangedEventArgs(IList<IDevice> devices, EnumDeviceChangedType type)
        {
            this.Devices = devices;
            this.DeviceChangedType = type;
        }
        #endregion
    }
}
