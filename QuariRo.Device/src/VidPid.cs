/*
 * Pairs a vendor ID with a program ID string, as read from one row of the USB device table.
 */
namespace QuariRo.Device
{
    public class VidPid
    {
        #region propertys

        public string ProgrammId { get; set; }
        public string VendorID { get; set; }

        #endregion

        #region ctor

        public VidPid(string vendorID, string programmId)
        {
            VendorID = vendorID;
            ProgrammId = programmId;
        }

        #endregion
    }
}
