/*
 * Extends Ident with a database id, a remark, a DeviceID enum value, a picture and an editable
 * flag. The parameterless constructor gives these extra fields fixed defaults. The IIdent
 * constructor copies the fourteen identification fields from another object and leaves the extra
 * fields alone.
 */
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;

namespace QuariRo.Dataobjects
{
    public class TestdeviceIdent : Ident
    {
        protected int myID;
        protected string myBemerkung;
        private DeviceID myDeviceID;
        protected string myPicture;
        protected bool myEditable;

        public int ID
        {
            get { return myID; }
            set { myID = value; }
        }

        public string Bemerkung
        {
            get { return myBemerkung; }
            set { myBemerkung = value; }
        }

        public DeviceID DeviceID
        {
            get { return myDeviceID; }
            set { myDeviceID = value; }
        }

        public string Picture
        {
            get { return myPicture; }
            set { myPicture = value; }
        }

        public bool Editable
        {
            get { return myEditable; }
            set { myEditable = value; }
        }

        /// <summary>
        /// The base Ident constructor runs first and clears the identification fields; this body
        /// then sets the extra fields to their defaults.
        /// </summary>
        public TestdeviceIdent()
        {
            myDeviceID = DeviceID.No_Device_ID;
            myEditable = false;
            myID = 0;
            myPicture = string.Empty;
            myBemerkung = string.Empty;
        }

        /// <summary>
        /// Creates an object with all ident information from an other ident object
        /// </summary>
        /// <param name="ident">IIdent object - all ident information and serial port will be taken from this specified object</param>
        public TestdeviceIdent(IIdent ident)
        {
            // The implicit base constructor has already called Clear before these copies. The
            // extra fields are not assigned here, so Bemerkung and Picture stay null, ID is 0,
            // Editable is false, and DeviceID holds the enum's default value.
            this.myAdjustmentDatum = ident.AdjustmentDatum;
            this.myFirmware = ident.Firmware;
            this.myGeräteTyp = ident.Gerätetyp;
            this.myHardware = ident.Hardware;
            this.myHersteller = ident.Hersteller;
            this.myInternOrderNummer = ident.InternOrderNummer;
            this.myInternType = ident.InternType;
            this.myKalibrierungsDatum = ident.Kalibrierungsdatum;
            this.myOrderNummer = ident.OrderNummer;
            this.myProtocol = ident.Protokoll;
            this.myRekalibrierungsDatum = ident.RekalibrierungsDatum;
            this.mySerienNummer = ident.Seriennummer;
            this.myXML = ident.XML;
            this.mySeriellerAnschluss = ident.SeriellerAnschluss;
        }

        /// <summary>
        /// Assigns all needed default values
        /// </summary>
        private void Initialize()
        {
            // Assigns the same defaults as the parameterless constructor.
            this.myDeviceID = DeviceID.No_Device_ID;
            this.myEditable = false;
            this.myID = 0;
            this.myPicture = string.Empty;
            this.myBemerkung = string.Empty;
        }
    }
}
