/*
 * Describes one USB device entry as XML attributes, with its vid, pid, type and order numbers,
 * plus the list of Firmware entries that belong to it. The constructor sets the defaults that stay
 * for any attribute the XML leaves out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace QuariRo.Device.Update
{

	/// <summary>
	/// Diese Klasse speichert die DeviceCodes, die Vid und Pid der USB Geräte
	/// beinhalten
	/// </summary>
	public class Updatedevice
	{

		private string myVID;
		[XmlAttribute(AttributeName = "vid")]
		public string VID
		{
			get { return myVID; }
			set { myVID = value; }
		}
		private string myPID;
		[XmlAttribute(AttributeName = "pid")]
		public string PID
		{
			get { return myPID; }
			set { myPID = value; }
		}
		private string myType;
		[XmlAttribute(AttributeName = "type")]
		public string Type
		{
			get { return myType; }
			set { myType = value; }
		}
		private string myOrderno;
		[XmlAttribute(AttributeName = "orderno")]
		public string Orderno
		{
			get { return myOrderno; }
			set { myOrderno = value; }
		}
		private string myInternType;
		[XmlAttribute(AttributeName = "interntype")]
		public string InternType
		{
			get { return myInternType; }
			set { myInternType = value; }
		}
		private string myInternOrderno;
		[XmlAttribute(AttributeName = "internorderno")]
		public string InternOrderno
		{
			get { return myInternOrderno; }
			set { myInternOrderno = value; }
		}

		private string myFirmware;
		[XmlAttribute(AttributeName = "firmware")]
		public string Firmware
		{
			get { return myFirmware; }
			set { myFirmware = value; }
		}
		private ArrayList myFirmwareAL;
		/// <summary>
		/// The ArrayList is untyped, so this tells XmlSerializer to read each FIRMWARE child
		/// element as a Firmware object. typeof(Firmware) names the class and not the Firmware
		/// string property above, because a type name resolves only to types.
		/// </summary>
		[XmlArrayItem(Type = typeof(Firmware), ElementName = "FIRMWARE")]
		public ArrayList FirmwareAL
		{
			get { return myFirmwareAL; }
			set { myFirmwareAL = value; }
		}
		public Updatedevice()
		{
			Initialize();
		}
		private void Initialize()
		{
			// Firmware starts as "*", like Version in the Firmware class, while the other strings
			// start empty.
			myFirmware = "*";
			myInternOrderno = "";
			myInternType = "";
			myOrderno = "";
			myPID = "";
			myType = "";
			myVID = "";
			// A newly constructed object has an empty list, not null.
			FirmwareAL = new ArrayList();
		}
	}
}
