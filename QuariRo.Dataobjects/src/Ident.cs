/*
 * Holds a device's identification data as fourteen string fields: manufacturer, type, order and
 * serial numbers, firmware and hardware revisions, calibration, recalibration and adjustment
 * dates, protocol, an XML text and a serial port. Each field is exposed through a property mapped
 * to an XML attribute, so XmlSerializer writes the whole object as one element made only of
 * attributes. The constructor calls Clear, so every field starts as an empty string rather than
 * null. SetIdent copies all fields from another IIdent, and GetIdentString joins most of them into
 * a newline-separated text.
 */
using System;
using Microsoft.Practices.Prism.ViewModel;
using System.Xml.Serialization;
using QuariRo.Contracts.DataObjects;

/// <summary>
/// Model - die eigentlichen Daten
/// </summary>
///
namespace QuariRo.Dataobjects
{
    /// <summary>
    /// The fields are protected so subclasses such as TestdeviceIdent can fill them directly
    /// instead of going through the properties.
    /// </summary>
    public class Ident : NotificationObject, IIdent
    {
        protected string myHersteller;
        protected string myGeräteTyp;
        protected string myOrderNummer;
        protected string mySerienNummer;
        protected string myFirmware;
        protected string myHardware;
        protected string myKalibrierungsDatum;
        protected string myProtocol;
        protected string myInternType;
        protected string myInternOrderNummer;
        protected string myRekalibrierungsDatum; //recalibdate
        protected string myAdjustmentDatum;
        /// <summary>
        /// Stored as plain text; when serialized it becomes the value of the xml attribute, so any
        /// markup in it is escaped rather than nested as child elements.
        /// </summary>
        protected string myXML;
        protected string mySeriellerAnschluss;  //comport

        /// <summary>
        /// The AttributeName values are the names used in the XML; renaming one means XML written
        /// under the old name no longer fills this property on deserialization.
        /// </summary>
        [XmlAttribute(AttributeName = "manufacturer")]
        public string Hersteller
        {
            get { return myHersteller; }
            set { myHersteller = value; }
        }

        [XmlAttribute(AttributeName = "type")]
        public string Gerätetyp
        {
            get { return myGeräteTyp; }
            set { myGeräteTyp = value; }
        }

        [XmlAttribute(AttributeName = "orderno")]
        public string OrderNummer
        {
            get { return myOrderNummer; }
            set { myOrderNummer = value; }
        }

        [XmlAttribute(AttributeName = "serialno")]
        public string Seriennummer
        {
            get { return mySerienNummer; }
            set { mySerienNummer = value; }
        }

        [XmlAttribute(AttributeName = "firmware")]
        public string Firmware
        {
            get { return myFirmware; }
            set { myFirmware = value; }
        }

        [XmlAttribute(AttributeName = "hardware")]
        public string Hardware
        {
            get { return myHardware; }
            set { myHardware = value; }
        }

        [XmlAttribute(AttributeName = "calibdate")]
        public string Kalibrierungsdatum
        {
            get { return myKalibrierungsDatum; }
            set { myKalibrierungsDatum = value; }
        }

        [XmlAttribute(AttributeName = "protocol")]
        public string Protokoll
        {
            get { return myProtocol; }
            set { myProtocol = value; }
        }

        [XmlAttribute(AttributeName = "interntype")]
        public string InternType
        {
            get { return myInternType; }
            set { myInternType = value; }
        }

        [XmlAttribute(AttributeName = "internorderno")]
        public string InternOrderNummer
        {
            get { return myInternOrderNummer; }
            set { myInternOrderNummer = value; }
        }

        [XmlAttribute(AttributeName = "recalibdate")]
        public string RekalibrierungsDatum
        {
            get { return myRekalibrierungsDatum; }
            set { myRekalibrierungsDatum = value; }
        }

        [XmlAttribute(AttributeName = "adjustmentdate")]
        public string AdjustmentDatum
        {
            get { return myAdjustmentDatum; }
            set { myAdjustmentDatum = value; }
        }

        [XmlAttribute(AttributeName = "xml")]
        public string XML
        {
            get { return myXML; }
            set { myXML = value; }
        }

        [XmlAttribute(AttributeName = "comport")]
        public string SeriellerAnschluss
        {
            get { return mySeriellerAnschluss; }
            set { mySeriellerAnschluss = value; }
        }

        /// <summary>
        /// Through Clear, every property reads as an empty string after construction. XmlSerializer
        /// therefore writes these as empty attributes, whereas a null string property would be left
        /// out of the output.
        /// </summary>
        public Ident()
        {
            this.Clear();
        }

        /// <summary>
        /// Resets all fourteen fields to empty strings. The constructor depends on it, and it can
        /// be called again to reuse the object for another device.
        /// </summary>
        public void Clear()
        {
            myHersteller = string.Empty;
            myGeräteTyp = string.Empty;
            myOrderNummer = string.Empty;
            mySerienNummer = string.Empty;
            myFirmware = string.Empty;
            myHardware = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            myInternOrderNummer = string.Empty;
            myInternType = string.Empty;
            myRekalibrierungsDatum = string.Empty; //recalibdate
            myAdjustmentDatum = string.Empty;
            myXML = string.Empty;
            mySeriellerAnschluss = string.Empty;  //comport
        }

        /// <summary>
        /// Copies all fourteen values from ident. Strings are immutable, so later changes to
        /// ident's properties do not reach this object. ident must not be null, because its members
        /// are read directly.
        /// </summary>
        public void SetIdent(IIdent ident)
        {
            myHersteller = ident.Hersteller;
            myGeräteTyp = ident.Gerätetyp;
            myOrderNummer = ident.OrderNummer;
            mySerienNummer = ident.Seriennummer;
            myFirmware = ident.Firmware;
            myHardware = ident.Hardware;
            myKalibrierungsDatum = ident.Kalibrierungsdatum;
            myProtocol = ident.Protokoll;
            myXML = ident.XML;
            myInternOrderNummer = ident.InternOrderNummer;
            myInternType = ident.InternType;
            myRekalibrierungsDatum = ident.RekalibrierungsDatum;
            myAdjustmentDatum = ident.AdjustmentDatum;
            mySeriellerAnschluss = ident.SeriellerAnschluss;
        }

        /// <summary>
        /// Appends one line per field, each ended by Environment.NewLine, in this fixed order:
        /// manufacturer, type, order number, serial number, firmware, hardware, calibration,
        /// recalibration and adjustment dates, protocol, XML, comport. InternType and
        /// InternOrderNummer are not included. Right after Clear the result is twelve newlines and
        /// nothing else. A null field yields an empty line, since concatenation treats null as
        /// empty.
        /// </summary>
        public string GetIdentString()
        {
            string identstring = "";
            identstring = identstring + myHersteller + Environment.NewLine;
            identstring = identstring + myGeräteTyp + Environment.NewLine;
            identstring = identstring + myOrderNummer + Environment.NewLine;
            identstring = identstring + mySerienNummer + Environment.NewLine;
            identstring = identstring + myFirmware + Environment.NewLine;
            identstring = identstring + myHardware + Environment.NewLine;
            identstring = identstring + myKalibrierungsDatum + Environment.NewLine;
            identstring = identstring + myRekalibrierungsDatum + Environment.NewLine;
            identstring = identstring + myAdjustmentDatum + Environment.NewLine;
            identstring = identstring + myProtocol + Environment.NewLine;
            identstring = identstring + myXML + Environment.NewLine;
            identstring = identstring + mySeriellerAnschluss + Environment.NewLine;
            return identstring;
        }
    }
}
