using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Device.Metriso.Properties;
using QuariRo.Utilities;
using log4net;

namespace QuariRo.Device.Metriso
{
    /// <summary>
    /// Tester type that only sets its DeviceID and port settings. All behaviour comes from
    /// Testdevice.
    /// </summary>
    public class MetrisoC : Testdevice
    {
        public MetrisoC()
        {
            InitializeComponents();
        }
        public MetrisoC(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();

            //Um Threads die auf diesem Device arbeiten über alles zu informieren kann man hier einen Delegaten registrieren
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        void InitializeComponents()
        {
            this.DeviceID = DeviceID.Metriso_C;

            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }
    }
}
