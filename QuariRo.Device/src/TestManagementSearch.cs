/*
 * Builds the list of configured USB identifiers that are currently present on the machine. It
 * loads the device table from the XML config through USBDevices and turns each row into a VidPid.
 * It then queries WMI for every Plug and Play entity and keeps the first configured pair whose
 * vendor or program ID appears in that entity's device ID string. Failures are logged, shown in a
 * message box and turned into a null result.
 */
using QuariRo.Utilities.Statics;
using log4net;

using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace QuariRo.Device
{
    public class TestManagementSearch
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TestManagementSearch));

        #region public-methods

        /// <summary>
        /// Returns one entry per matching PnP entity, so the same VidPid object can appear several
        /// times. Returns null when no table could be loaded, and an empty list when tables exist
        /// but nothing matches.
        /// </summary>
        public List<VidPid> SearchDevices()
        {
            try
            {
                USBDevices usbDevs = new USBDevices();
                // Load errors are caught inside USBDevices and only flagged there, so a missing or
                // unreadable file shows up here as an empty DataSet rather than an exception.
                usbDevs.GetUSBDevicesFromXML();
                List<VidPid> vendorId = null;

                List<VidPid> vidPidList = new List<VidPid>();
                if (usbDevs != null && usbDevs.DevicesDS != null && usbDevs.DevicesDS.Tables != null && usbDevs.DevicesDS.Tables.Count > 0)
                {
                    DataRowCollection coll = usbDevs.DevicesDS.Tables[0].Rows;
                    if (coll != null)
                    {
                        foreach (DataRow dataRow in coll)
                        {
                            if (dataRow != null && dataRow["VendorID"] != null && dataRow["ProgrammID"] != null)
                            {
                                VidPid vidPid = new VidPid(dataRow["VendorID"].ToString(), dataRow["ProgrammID"].ToString());
                                vidPidList.Add(vidPid);
                            }
                        }
                    }

                    ManagementObjectSearcher globalSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
                    vendorId = new List<VidPid>();
                    if (globalSearcher != null)
                    {
                        foreach (ManagementObject dev in globalSearcher.Get())
                        {
                            if (dev != null && dev["DeviceID"] != null)
                            {
                                string gesuchterDevice = dev["DeviceID"].ToString();
                                bool isContained = false;
                                VidPid containedVidPid = null;
                                foreach (VidPid vidPid in vidPidList)
                                {
                                    // Either ID alone is enough for a match. The loop stops at the
                                    // first configured pair found, so the row order of the table
                                    // decides which pair is reported.
                                    if (gesuchterDevice.Contains(vidPid.VendorID) || gesuchterDevice.Contains(vidPid.ProgrammId))
                                    {
                                        isContained = true;
                                        containedVidPid = vidPid;
                                        break;
                                    }
                                }
                                if (isContained)
                                {
                                    vendorId.Add(containedVidPid);
                                }
                            }
                        }
                    }
                }
                return vendorId;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The message box makes this method usable only where a UI thread can show it; the
                // caller still gets null to signal the failure.
                MessageBox.Show(ex.Message, Device.Properties.Resources.ERROR);
                return null;
            }
        }

        #endregion public-methods
    }
}
