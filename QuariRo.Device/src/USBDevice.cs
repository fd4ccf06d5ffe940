/*
 * Holds one detected test device and its identifying strings, with equality defined by vendor ID,
 * product ID and COM port so that lists can skip repeats of the same device on the same port.
 */
using QuariRo.Contracts.Enums;

using log4net;

using System;

namespace QuariRo.Device 
{
    public class USBDevice
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(USBDevice));

        #region propertys

        public DeviceID DeviceID { get; set; }
        public object Tag { get; set; }
        public string VendorID { get; set; }
        public string ProduktID { get; set; }
        public string ShowAs { get; set; }
        public string Kennung { get; set; }
        public string Caption { get; set; }
        public string ComPort { get; set; }
        public bool IsSimulator { get; set; }

        #endregion

        #region ctor

        /// <summary>
        /// Strings start empty rather than null because Equals treats any null ID or port as
        /// unequal, even when comparing an instance with itself.
        /// </summary>
        public USBDevice()
        {
            VendorID = string.Empty;
            ProduktID = string.Empty;
            ShowAs = string.Empty;
            Kennung = string.Empty;
            ComPort = string.Empty;
            Caption = string.Empty;
            IsSimulator = false;
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }
            USBDevice usb = (USBDevice)obj;
            if (this.VendorID == null || this.ProduktID == null || this.ComPort == null || usb.VendorID == null || usb.ProduktID == null || usb.ComPort == null)
            {
                return false;
            }
            // Comparison is ordinal and case-sensitive; DeviceID, Caption, ShowAs, Tag and the
            // simulator flag play no part.
            return this.VendorID.Equals(usb.VendorID) &&
                this.ProduktID.Equals(usb.ProduktID) &&
                this.ComPort.Equals(usb.ComPort);
        }
    }
}
