/*
 * Sends one command over a serial port to a test device whose ID is SYSKON_P1500 and reads back
 * one reply line. Failures are recorded on the instance rather than thrown, unless the caller asks
 * otherwise.
 */
using System;
using QuariRo.Contracts.Enums;

using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;

namespace QuariRo.Device.SysKon
{
    public class SysKonP1500 : Testdevice, IDevice
    {
        public SysKonP1500()
        {
            InitializeComponents();
        }

        public SysKonP1500(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            // Subclass constructors implicitly run this parameterless base constructor first, so
            // these values are set and then overwritten by the subclass.
            this.DeviceID = Contracts.Enums.DeviceID.SYSKON_P1500;
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }

        public override string SendData(string senddata, bool closeComport = true, bool suspressException = true)
        {
            string result = null;
            try
            {
                this.InitializeComPort();
                // A carriage return is added before WriteLine appends the port's NewLine; ReadLine
                // then waits for a single reply line.
                base.SerialPort.WriteLine(senddata + "\r");
                result = base.SerialPort.ReadLine();
            }
            catch (Exception ex)
            {
                if (suspressException == false)
                    throw ex;

                // With suppression on, the caller gets a null result and reads Error and
                // ErrorMessage to see why.
                this.Error = true;
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                // This runs on success, after a recorded error and on a rethrow alike.
                if (closeComport)
                    this.CloseComPort();
            }

            return result;
        }
    }
}
