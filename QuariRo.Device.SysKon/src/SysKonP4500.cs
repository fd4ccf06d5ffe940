/*
 * Adds a further variant on top of P3000 that changes only its device ID and the port settings
 * derived from it.
 */
using QuariRo.Contracts.Enums;

using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;

namespace QuariRo.Device.SysKon
{
    public class SysKonP4500 : SysKonP3000
    {
        public SysKonP4500()
        {
            InitializeComponents();
        }

        public SysKonP4500(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            // The P1500 and P3000 constructors run first, so this last assignment decides the
            // final ID.
            this.DeviceID = Contracts.Enums.DeviceID.SYSKON_P4500;
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }
    }
}
