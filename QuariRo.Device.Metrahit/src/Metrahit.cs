/*
 * Sets up a test device for the METRAHIT device ID and sends one text command over its serial
 * port, returning the single reply line. Both constructors run InitializeComponents first, and
 * SendData opens the port, writes, reads and then closes the port by default.
 */
using System;
using QuariRo.Contracts;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Enums;

namespace QuariRo.Device.Metrahit
{
    public class Metrahit : Testdevice, IDevice
    {
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public Metrahit()
            : base()
        {
            InitializeComponents();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="delegateThreadFinished">delegateThreadFinished</param>
        public Metrahit(DelegateThreadFinished delegateThreadFinished)
            : base()
        {
            InitializeComponents();
            // The parameterless constructor does not assign this callback.
            DelegateThreadFinished = delegateThreadFinished;
        }
        #endregion

        #region private functions
        /// <summary>
        /// initialize components
        /// </summary>
        private void InitializeComponents()
        {
            this.DeviceID = Contracts.Enums.DeviceID.METRAHIT;
            // The port settings are built from DeviceID, so DeviceID must be set first.
            this.ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }
        #endregion

        #region IDevice implementation
        public override string SendData(string senddata, bool closeComport = true, bool suspessException = true)
        {
            // Stays null if any step fails and the exception is suppressed, so the caller gets
            // null with Error set.
            string response = null;
            try
            {
                InitializeComPort();
                SerialPort.WriteLine(senddata + "\r" );
                // Carriage returns are stripped from the reply, so "12.5\r" becomes "12.5".
                response = SerialPort.ReadLine().Replace("\r", "");
            }
            catch (Exception e)
            {
                // When false, the exception goes to the caller, but the finally block still closes
                // the port if asked.
                if (suspessException == false)
                    throw e;

                Error = true;
                ErrorMessage = e.Message;
            }
            finally
            {
                // Pass false to keep the port open across a series of commands.
                if (closeComport)
                    CloseComPort();
            }
            return response;
        }
        #endregion
    }
}
