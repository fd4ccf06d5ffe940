/*
 * Reuses the P1500 serial exchange unchanged and differs only in its device ID and the port
 * settings built from it.
 */
using QuariRo.Contracts.Enums;

using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;

namespace QuariRo.Device.SysKon
{
    public class SysKonP3000 : SysKonP1500
    {
        public SysKonP3000()
        {
            InitializeComponents();
        }

        public SysKonP3000(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            // This runs after the P1500 constructor has set its values, so these assignments
            // replace them.
            this.DeviceID = Contracts.Enums.DeviceID.SYSKON_P3000;
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }
    }
}
