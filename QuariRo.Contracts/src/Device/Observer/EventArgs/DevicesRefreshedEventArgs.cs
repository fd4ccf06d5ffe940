using System;
using System.Collections.Generic;

namespace QuariRo.Contracts.Device.Observer.EventArgs
{
    /// <summary>
    /// Defines the <see cref="DevicesRefreshedEventArgs" />
    /// </summary>
    public class DevicesRefreshedEventArgs : System.EventArgs
    {
        #region Properties

        private IList<IDevice> devices;

        /// <summary>
        /// Unlike DevicesChangedEventArgs, this list carries no added or removed marker.
        /// </summary>
        public IList<IDevice> Devices { get => devices; private set => devices = value; }

        #endregion Properties
        #region Constructor

        public DevicesRefreshedEventArgs(IList<IDevice> devices)
        {
            this.Devices = devices;
        }
        #endregion
    }
}
