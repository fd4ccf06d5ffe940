/*
 * Declares Connect and Disconnect, which return bool, a Connected flag and Refresh. Two events are
 * raised when the device set changes or is refreshed.
 */
namespace QuariRo.Contracts.Device.Observer
{
    using System;
    using QuariRo.Contracts.Device.Observer.EventArgs;

    public interface IDeviceObserver
    {
        event EventHandler<DevicesChangedEventArgs> DevicesChanged;
        event EventHandler<DevicesRefreshedEventArgs> DevicesRefreshed;
        
        bool Connected { get; }
        
        bool Connect();
        bool Disconnect();
        void Refresh();
    }
}
