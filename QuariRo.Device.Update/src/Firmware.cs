/*
 * Holds one firmware entry that is read from or written to XML, where each property maps to the
 * attribute named in its XmlAttribute. XmlSerializer builds the object with the constructor first
 * and then sets only the attributes it finds, so any attribute missing from the XML keeps the
 * default set in Initialize.
 */
using System;
using System.Xml.Serialization;

namespace QuariRo.Device.Update
{

	/// <summary>
	/// Diese Klasse speichert die Firmware
	/// </summary>
	public class Firmware
	{

		private string myVersion;
		[XmlAttribute(AttributeName = "version")]
		public string Version
		{
			get { return myVersion; }
			set { myVersion = value; }
		}
		private string myBoard;
		[XmlAttribute(AttributeName = "board")]
		public string Board
		{
			get { return myBoard; }
			set { myBoard = value; }
		}
		private string myMinHardware;
		[XmlAttribute(AttributeName = "minhardware")]
		public string MinHardware
		{
			get { return myMinHardware; }
			set { myMinHardware = value; }
		}
		private string myCommando;
		[XmlAttribute(AttributeName = "commando")]
		public string Commando
		{
			get { return myCommando; }
			set { myCommando = value; }
		}

		private string myDate;
		[XmlAttribute(AttributeName = "date")]
		public string Date
		{
			get { return myDate; }
			set { myDate = value; }
		}
		private bool myRestriction;
		/// <summary>
		/// XmlSerializer accepts only xs:boolean text here, such as true, false, 1 or 0; any other
		/// text makes deserialization fail.
		/// </summary>
		[XmlAttribute(AttributeName = "restriction")]
		public bool Restriction
		{
			get { return myRestriction; }
			set { myRestriction = value; }
		}
		private string myInfo;
		[XmlAttribute(AttributeName = "info")]
		public string Info
		{
			get { return myInfo; }
			set { myInfo = value; }
		}
		public Firmware()
		{
			Initialize();
		}
		private void Initialize()
		{
			// Version starts as "*" and not empty, unlike the other strings.
			myVersion = "*";
			myBoard = "";
			myMinHardware = "";
			myCommando = "";
			myDate = "";
			myRestriction = false;
			myInfo = "";
		}
	}
}
