/*
 * Configures the Minitest_3P_Master variant, which reuses all of Minitest_Master and changes only
 * its identity: both constructors set its DeviceID and port settings built from that ID, and
 * identification runs the inherited logic before replacing the order number.
 */
using System;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

namespace QuariRo.Device.Minitest
{
    public class Minitest_3P_Master : Minitest_Master
    {
        public Minitest_3P_Master()
        {
            InitializeComponents();
        }

        public Minitest_3P_Master(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();

            DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            this.DeviceID = DeviceID.Minitest_3P_Master;
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }

        public override void GetDeviceIdentData(IProgress<Contracts.Progress.IProgressInfo> progress = null)
        {
            base.GetDeviceIdentData(progress);
            myOrderNummer = "M712X";
        }
    }
}
