/*
 * Looks up one USB device by VendorID and ProductID, then stores registry views of the device and
 * of its class driver. GetTreiberInfo records failures in Error and ErrorMessage instead of
 * throwing. It calls DelegateThreadFinished last, so a caller can run it as a thread body and read
 * the outcome once the callback fires.
 */
using System;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using System.Management;
using log4net;

namespace QuariRo.SystemInformation
{
    public class RegistryThreads
    {
        public string VendorID { get; set; }
        public string ProductID { get; set; }
        public RegUSBDevice RegUSBDevice { get; set; }
        public RegClassDriver RegClassDriver { get; set; }

        private Win32_PnPEntity myWin32PnPEntity { get; set; }

        public bool Error { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Static, so it affects every instance: when true, a missing device or registry key leaves
        /// the related properties null instead of setting Error.
        /// </summary>
        public static bool DisableGetTreiberInfo { get; set; }

        public DelegateThreadFinished DelegateThreadFinished { get; set; }

        public RegistryThreads()
        {
            Initialize();
            this.DelegateThreadFinished = null;
        }

        public RegistryThreads(DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Only the constructors call this, so Error and ErrorMessage keep a previous failure if
        /// GetTreiberInfo runs again on the same instance.
        /// </summary>
        private void Initialize()
        {
            this.Error = false;
            this.ErrorMessage = string.Empty;
        }




        private static readonly ILog log = LogManager.GetLogger(typeof(RegistryThreads));

        public void GetTreiberInfo()
        {
            try
            {
                myWin32PnPEntity = Management.GetDevice(VendorID, ProductID);
                if (myWin32PnPEntity == null && !DisableGetTreiberInfo)
                { throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED); }
                if (myWin32PnPEntity != null)
                {
                    RegUSBDevice = new RegUSBDevice(myWin32PnPEntity.DeviceID);
                    // RegClassDriver is built from the device's Driver value only when the
                    // device's registry key was found.
                    if (RegUSBDevice.RegKeyUSBDevice != null)
                    {
                        RegClassDriver = new RegClassDriver(RegUSBDevice.Driver);
                        if (RegClassDriver.RegKeyClassDriver == null && !DisableGetTreiberInfo)
                        { throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED); }
                    }
                    else
                    {
                        if (!DisableGetTreiberInfo)
                            throw new Exception(Properties.Resources.NO_TEST_INSTRUMENT_CONNECTED);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                Error = true;
                ErrorMessage = exc.Message.ToString();
            }
            finally
            {
                // Runs after success and failure alike, passing SYSTEM_INFORMATION_THREAD to
                // identify which work has finished.
                if (DelegateThreadFinished != null)
                { DelegateThreadFinished(ThreadID.SYSTEM_INFORMATION_THREAD); }
            }
        }
    }
}
