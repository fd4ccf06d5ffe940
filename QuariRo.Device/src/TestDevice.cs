/*
 * Drives a test instrument over a serial COM port. It finds the port through WMI, either by USB
 * vendor/product IDs or by a Bluetooth caption, builds a fresh SerialPort from ComPortSettings for
 * an exchange and usually disposes it again afterwards. Commands are text lines, and replies carry
 * a numeric status code, either before a ';' or as a separate first or last line. Higher-level
 * routines move XML databases, selection lists and sequences between PC files and the device,
 * filling empty sequence sections from the data-logic engine or from language files. Failures
 * mostly end up in Error/ErrorMessage and the optional DelegateThreadFinished callback rather than
 * in exceptions, and long loops check ThreadStop to cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

using QuariRo.Contracts;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Transfer;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using CYTETIA.Core;
using CYTETIA.Core.Xml;
using Infralution.Localization;

using log4net;

namespace QuariRo.Device
{
	/// <summary>
	/// Device object that is also its own identity record. It inherits the my… identity fields from
	/// Ident, which GetIdentFromDevice fills, and its methods share one SerialPort, one
	/// ComPortSettings and the Error/ErrorMessage/ThreadStop flags. Because of that shared state,
	/// two transfers on the same instance that do not take _threadLocker can interfere with each
	/// other.
	/// </summary>
	public class Testdevice: Ident, IDevice
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(Testdevice));

		#region variables
		/// <summary>
		/// Held for a whole request/reply exchange by SendData(string,bool,bool),
		/// SendDataWithoutAnswer, GetDisplayContent and GetDisplayContentRGB. Each of them takes it
		/// before InitializeComPort takes _lockObject, so the lock order is always _threadLocker
		/// first, then _lockObject.
		/// </summary>
		private readonly object _threadLocker = new object();
		/// <summary>
		/// Guards only the check-then-create step in InitializeComPort, so two callers cannot each
		/// build and open their own SerialPort at the same moment.
		/// </summary>
		private object _lockObject = new object();
		/// <summary>
		/// Backing field for XmlTag. Receive loops compare each incoming line with it to detect the
		/// end of an XML transfer, and the XmlDatabaseTransferActive setter sends it to close one.
		/// </summary>
		private string xmlTag;
		/// <summary>
		/// Its token is passed to the Task constructors below. A token given that way only keeps a
		/// task from running if it is already cancelled before the task starts; the task bodies
		/// never check it.
		/// </summary>
		private CancellationTokenSource cts = new CancellationTokenSource();
		/// <summary>
		/// Volatile, so the getter sees writes from other threads. SendFileToDevice writes this
		/// field directly so that the property setter and its port handshake are bypassed.
		/// </summary>
		private volatile bool _xmlDatabaseTransferActive;

		/// <summary>
		/// Firmware thresholds compared with System.Version. The minimal versions gate sending in
		/// SendSelectionListsAndHoldSequences and IsSequencesAllowedToSend. The
		/// "without_sll_set_selectedindex" versions decide in ShouldSLLBeSent whether selection
		/// list indices must still be sent one by one.
		/// </summary>
		private static readonly System.Version tech_minimal_version = new System.Version("2.17");
		private static readonly System.Version tech_version_without_sll_set_selectedindex = new System.Version("2.19.3");
		private static readonly System.Version xtra_minimal_version = new System.Version("1.11");
		private static readonly System.Version xtra_version_without_sll_set_selectedindex = new System.Version("1.14.13");

		/// <summary>
		/// What does XML_GET... request send
		/// </summary>
		public string XmlTag
		{
			get { return xmlTag; }
			set { xmlTag = value; }
		}

		/// <summary>
		/// Die am Gerät abgelegte Referenz-Messung
		/// </summary>
		public IMessung Messung { get; protected set; }

		/// <summary>
		/// Binärfile im Testgerät
		/// </summary>
		public string BinärFile { get; set; }

		/// <summary>
		/// Startadresse im Testgerät
		/// </summary>
		public int StartAdress { get; set; }

		/// <summary>
		/// Endadresse im Testgerät
		/// </summary>
		public int EndAdress { get; set; }

		/// <summary>
		/// Grösse des Buffers
		/// </summary>
		public int Buffer { get; set; }

		/// <summary>
		/// Das neue Gerät im Update Vorgang
		/// </summary>
		public Contracts.Device.IDevice NewDevice { get; set; }

		/// <summary>
		/// Read by InitializeComPort only when it builds a new SerialPort. Methods that change
		/// ReadTimeOut for a long transfer restore the old value in their finally block.
		/// </summary>
		public IComPortSettings ComPortSettings { get; set; }

		/// <summary>
		/// Datenbankfile für DataLogicTool
		/// </summary>
		public string XMLFile { get; set; }

		/// <summary>
		/// Abbruch des Threads
		/// </summary>
		public bool ThreadStop { get; set; }

		/// <summary>
		/// Fehler in einem Thread
		/// </summary>
		public bool Error { get; set; }

		/// <summary>
		/// Bei einem Fehler der Fehler Message
		/// </summary>
		public string ErrorMessage { get; set; }

		/// <summary>
		/// Komport
		/// </summary>
		public SerialPort SerialPort { get; set; }

		/// <summary>
		/// USB-Gerät
		/// </summary>
		public DeviceID DeviceID { get; set; }

		/// <summary>
		/// ComPort  für den USB-device wie COM4
		/// </summary>
		public string ComPort { get; set; }

		/// <summary>
		/// Wenn ein USB-Datalogic-Gerät angeschlossen ist, das kann
		/// direkt oder per Adapter sein.
		/// </summary>
		public bool IsUsbConnection { set; get; }

		public bool? Textmode { get; set; }

		public static System.Version TECH_MINIMAL_VERSION
		{
			get { return tech_minimal_version; }
		}

		public static System.Version TECH_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX
		{
			get { return tech_version_without_sll_set_selectedindex; }
		}

		public static System.Version XTRA_MINIMAL_VERSION
		{
			get { return xtra_minimal_version; }
		}

		public static System.Version XTRA_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX
		{
			get { return xtra_version_without_sll_set_selectedindex; }
		}

		/// <summary>
		/// Returns this instance itself. Assigning copies the given identity into the inherited
		/// fields through SetIdent instead of replacing the object.
		/// </summary>
		public IIdent Ident
		{
			get { return this; }
			set { base.SetIdent(value); }
		}

		/// <summary>
		/// The setter only acts on a change of state. Setting true when already true, or false when
		/// already false, does nothing and sends nothing.
		/// </summary>
		public virtual bool XmlDatabaseTransferActive
		{
			get { return _xmlDatabaseTransferActive; }
			set
			{
				try
				{
					// Switching on opens the port, sends XML_SET_DATABASE and passes the one-line
					// reply through CheckAndRemoveErrorCode, so a non-zero status code throws and
					// lands in the catch below.
					if (!_xmlDatabaseTransferActive && value)
					{
						_xmlDatabaseTransferActive = true;
						InitializeComPort();
						SerialPort.WriteLine(Statics.MDCommandProfitest.XML_SET_DATABASE);
						CheckAndRemoveErrorCode(SerialPort.ReadLine(), Statics.MDCommandProfitest.XML_SET_DATABASE);
						CloseComPort();
					}
					else if (_xmlDatabaseTransferActive && !value)
					{
						// Switching off sends XmlTag as a plain line to close the open XML
						// transfer on the device. No reply is read here.
						_xmlDatabaseTransferActive = false;
						InitializeComPort();
						SerialPort.WriteLine(XmlTag);
						CloseComPort();
					}
				}
				catch (Exception e)
				{
					// The flag has already been changed before any port I/O. A failed handshake
					// therefore still leaves the new value, and the failure shows only in Error
					// and ErrorMessage.
					Error = true;
					ErrorMessage = e.Message;
				}
			}
		}

		/// <summary>
		/// Device error-code texts. GetTextFromErrorcode looks up non-zero status codes here.
		/// </summary>
		public Metadata MetaData { get; set; }

		/// <summary>
		/// delegate fuer Threadende
		/// </summary>
		protected DelegateThreadFinished DelegateThreadFinished;

		/// <summary>
		/// Zuordnung Geräte-ID zu VID/PID
		/// </summary>
		private static IDictionary<DeviceID, Tuple<string, string>> DictVidPid = new Dictionary<DeviceID, Tuple<string, string>>
		{
			{ DeviceID.Profitest_M, new Tuple<string, string>("PID_0108", "VID_1CD7") },
			{ DeviceID.Profitest_M_Update, new Tuple<string, string>("PID_0109", "VID_1CD7") },
			{ DeviceID.PROFITEST_XTRA, new Tuple<string, string>("PID_0100", "VID_1C7D") },
			{ DeviceID.Profitest_XTRA_Var, new Tuple<string, string>("PID_0100", "VID_1CD7") },
			{ DeviceID.TTT102, new Tuple<string, string>("PID_0102", "VID_1CD7") },
			{ DeviceID.BT65, new Tuple<string, string>("PID_0105", "VID_1CD7") },
			{ DeviceID.Profitest_INI_XTRA, new Tuple<string, string>("PID_0106", "VID_1CD7") },
			{ DeviceID.Profitest_INI_XTRA_Update, new Tuple<string, string>("PID_0107", "VID_1CD7") },
			{ DeviceID.Profitest_STARTER, new Tuple<string, string>("PID_0501", "VID_0403") },
			{ DeviceID.Profitest_SYDANIX_Update_BT_12, new Tuple<string, string>("PID_6124", "VID_03EB") },
			{ DeviceID.Profitest_SYDANIX_Update_BT_3, new Tuple<string, string>("PID_6124", "VID_03EB") },
			{ DeviceID.Profitest_SYDANIX_Update_BT_65, new Tuple<string, string>("PID_6124", "VID_03EB") },
			{ DeviceID.Profitest_INI_XTRA_Update2, new Tuple<string, string>("PID_0106", "VID_1CD7") },
			{ DeviceID.Profitest_INI_XTRA_Update3, new Tuple<string, string>("PID_0107", "VID_1CD7") },
			{ DeviceID.PROFITEST_PRIME, new Tuple<string, string>("PID_0112", "VID_1CD7") },
			{ DeviceID.PROFITEST_PRIME_UPDATE, new Tuple<string, string>("PID_0112", "VID_1CD7") },
			{ DeviceID.MDEASYTEST, new Tuple<string, string>("PID_6124", "VID_03EB") },
			{ DeviceID.PROFITEST_AUTO, new Tuple<string, string>("PID_0116", "VID_1CD7") },
			{ DeviceID.PROFITEST_AUTO_UPDATE, new Tuple<string, string>("PID_0117", "VID_1CD7") }
		};

		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
		public Testdevice()
		{
			// Both constructors end up here, so every instance starts with empty identity strings,
			// no port and a new ComPortSettings.
			Initialize();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="delegateThreadFinished"></param>
		public Testdevice(ref DelegateThreadFinished delegateThreadFinished): this()
		{
			// A delegate is immutable. This stores the value the caller's variable holds right
			// now, so later changes to that variable do not reach this instance.
			DelegateThreadFinished = delegateThreadFinished;
		}

		/// <summary>
		/// Initialize
		/// </summary>
		private void Initialize()
		{
			ComPort = string.Empty;
			SerialPort = null;
			myHersteller = string.Empty;
			myGeräteTyp = string.Empty;
			myOrderNummer = string.Empty;
			mySerienNummer = string.Empty;
			myFirmware = string.Empty;
			myHardware = string.Empty;
			myKalibrierungsDatum = string.Empty;
			myProtocol = string.Empty;
			DelegateThreadFinished = null;
			MetaData = new Metadata();
			BinärFile = string.Empty;
			StartAdress = 2102784;// StartAdress im Binärfile der ersten Messungen
			EndAdress = 0;
			Buffer = 1056;
			Messung = null;

			// Default terminator and closer for the XML transfers in this class. Device variants
			// that use another root element must change it before receiving.
			XmlTag = "</PROFITEST_M>";
			ComPortSettings = new ComPortSettings();
		}

		/// <summary>
		/// Method for initialization of delegates
		/// </summary>
		/// <param name="delegateThreadFinished"></param>
		public void SetDelegates(DelegateThreadFinished delegateThreadFinished)
		{
			// Replaces any earlier callback. Passing null turns off the end-of-thread
			// notifications.
			DelegateThreadFinished = delegateThreadFinished; 
		}

		#region static methods for VID & PID

		/// <summary>
		/// Methode gibt die Produkt-ID(PID) für das übergebene Gerät zurück.
		/// </summary>
		/// <param name="platine">das betreffende Gerät</param>
		/// <param name="modus">Betriebsart USB/BT</param>
		/// <returns>gibt Produkt-ID(PID) zurück</returns>
		public static string GetPID(PlatineID platine, ModusID modus)
		{
			// The first matching rule wins. Any other platine/mode pair falls through to the fixed
			// fallback string at the end, and GetVID does the same.
			if (platine == PlatineID.PROFITEST_SYDANIX && modus == ModusID.USB) return "PID_0108";
			if (platine == PlatineID.MPI520 && modus == ModusID.USB) return "PID_0108";
			if (platine == PlatineID.PROFITEST_XTRA && modus == ModusID.USB) return "PID_0100";
			if (platine == PlatineID.PROFITEST_IV540 && modus == ModusID.USB) return "PID_0100";
			if (platine == PlatineID.ETCS && modus == ModusID.USB) return "PID_0102";
			if (platine == PlatineID.BEHA65 && modus == ModusID.USB) return "PID_0105";
			if (platine == PlatineID.PROFITEST_INI_XTRA && modus == ModusID.USB) return "PID_0106";
			if (platine == PlatineID.PROFITEST_INI_XTRA_UPDATE && modus == ModusID.USB) return "PID_0107";

			if (platine == PlatineID.PROFITEST_XTRA && modus == ModusID.BT) return "PID_6124";
			if (platine == PlatineID.PROFITEST_IV540 && modus == ModusID.BT) return "PID_6124";
			if (platine == PlatineID.ETCS && modus == ModusID.BT) return "PID_6124";
			if (platine == PlatineID.BEHA65 && modus == ModusID.BT) return "PID_6124";
			if (platine == PlatineID.PROFITEST_INI_XTRA && modus == ModusID.BT) return "PID_6124";
			if (platine == PlatineID.PROFITEST_INI_XTRA_UPDATE && modus == ModusID.BT) return "PID_6124";
			return "TRÜCK";
		}

		/// <summary>
		/// Methode gibt die Hersteller-ID(VID) für das übergebene Gerät zurück.
		/// </summary>
		/// <param name="platine">das betreffende Gerät</param>
		/// <param name="modus">Betriebsart USB/BT</param>
		/// <returns>gibt Hersteller-ID(VID) zurück</returns>
		public static string GetVID(PlatineID platine, ModusID modus)
		{
			if (platine == PlatineID.PROFITEST_SYDANIX && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.PROFITEST_XTRA && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.MPI520 && modus == ModusID.USB) return "VID_1C7D";
			if (platine == PlatineID.PROFITEST_IV540 && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.ETCS && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.BEHA65 && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.PROFITEST_INI_XTRA && modus == ModusID.USB) return "VID_1CD7";
			if (platine == PlatineID.PROFITEST_INI_XTRA_UPDATE && modus == ModusID.USB) return "VID_1CD7";

			if (platine == PlatineID.PROFITEST_XTRA && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.PROFITEST_IV540 && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.ETCS && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.BEHA65 && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.RISO20 && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.PROFITEST_INI_XTRA && modus == ModusID.BT) return "VID_03EB";
			if (platine == PlatineID.PROFITEST_INI_XTRA_UPDATE && modus == ModusID.BT) return "VID_03EB";
			return "TRÜCK";
		}

		/// <summary>
		/// Methode gibt die Produkt-ID(PID) für das übergebene Gerät zurück.
		/// </summary>
		/// <param name="deviceID">das betreffende Gerät</param>
		/// <returns>gibt Produkt-ID(PID) zurück</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		public static string GetPID(DeviceID deviceID)
		{
			// Lookup in DictVidPid, where several device IDs share the same PID/VID pair. An ID
			// that is not in the table gives an empty string, and SearchUSBDevice then finds
			// nothing for it.
			string result =
				DictVidPid != null && DictVidPid.ContainsKey(deviceID) ? DictVidPid[deviceID].Item1 : string.Empty;
			return result;
		}

		/// <summary>
		/// Methode gibt die Hersteller-ID(VID) für das übergebene Gerät zurück.
		/// </summary>
		/// <param name="deviceID">das betreffende Gerät</param>
		/// <returns>gibt Hersteller-ID(VID) zurück</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		public static string GetVID(DeviceID deviceID)
		{
			string result =
				DictVidPid != null && DictVidPid.ContainsKey(deviceID) ? DictVidPid[deviceID].Item2 : string.Empty;
			return result;
		}
		#endregion

		#region code zu den Gerätesuche

		/// <summary>
		/// Methode zum sucht des Geräts
		/// </summary>
		/// <param name="param">assoziierten Parameter</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void GetUSBDevice(object param)
		{
			// Stays THREAD_ERROR when the mode is neither BT nor USB, or when the cast of param
			// fails. The finally block then reports that ID.
			ThreadID thisThreadID = ThreadID.THREAD_ERROR;
		    try
		    {
		        // Parameter casten und Gerät parametrieren
		        var p = (ArrayList) param;
		        // Precondition: param is an ArrayList with a PlatineID at index 0 and a ModusID at
		        // index 1. Anything else throws, and the exception is caught and stored in
		        // ErrorMessage.
		        var platine = (PlatineID) p[0];
		        var modus = (ModusID) p[1];

		        // Thread ID zum aufrufen der Delegate bei Ende zuweisen
		        if (modus == ModusID.BT)
		            thisThreadID = ThreadID.GET_DEVICE_BT;
		        else if (modus == ModusID.USB)
		            thisThreadID = ThreadID.GET_DEVICE_USB;
		        log.Info("Gerät suchen gestartet - " + platine + " " + modus);
		        // Blocks while GetDevice polls, which can take up to about 40 s. When it succeeds,
		        // ComPort holds the port name, for example "COM4".
		        if (!GetDevice(platine, modus))
		            throw new Exception(Properties.Resources.NO_DEVICE_DETECTED_AT_COM_PORT);
		        log.Info("Gerät suchen gestartet - " + platine + " " + modus);
		    }
		    catch (Exception e)
		    {
		        ErrorMessage = e.Message;
		        log.Error(e);
		        Error = true;
		    }
		    finally
		    {
		        // Runs on success and on failure, so a waiting caller is always told that the
		        // search ended.
		        if (DelegateThreadFinished != null)
		            DelegateThreadFinished(thisThreadID);
		    }
		}

		/// <summary>
		/// Methode für Suche des Geräts mit Gerätebezeichnung
		/// </summary>
		/// <param name="platine">das betreffende Gerät</param>
		/// <param name="modus">Betriebsart USB/BT</param>
		/// <returns>Rückgabewert ist false, wenn das Gerät nicht angeschlossen, ansonsten true</returns>
		protected bool GetDevice(PlatineID platine, ModusID modus)
		{
		    // Turns the board and mode into WMI search strings. The fallback string for unknown
		    // pairs is passed on unchanged and simply matches nothing.
		    var vid = GetVID(platine, modus);
		    var pid = GetPID(platine, modus);
		    return GetDevice(vid, pid);
		}

		/// <summary>
		/// Methode zum suche des Geräts an COM-Ports
		/// </summary>
		/// <param name="vid"></param>
		/// <param name="pid"></param>
		/// <param name="progress"></param>
		/// <returns></returns>
		protected bool GetDevice(string vid, string pid, IProgress<IProgressInfo> progress = null)
		{
			// Polls up to 200 times, each round about 200 ms apart, so a device that never appears
			// gives up after roughly 40 s. A hit ends the loop at once.
			int search_num_cur = 0;
		    int timeOld;
		    int search_num = 200;

		    var w_sleep = 200;
			do
			{
				timeOld = Environment.TickCount;
				search_num_cur++;
			    log.Info("Suche Gerät mit VID " + vid + " PID " + pid + ". Versuch: " + search_num_cur);

				// Each attempt runs a full WMI query over all PnP entities, and the result
				// replaces ComPort every round.
				ComPort = SearchUSBDevice(vid, pid);
				if (!ComPort.Equals(String.Empty))
				{
					log.Info("Gefunden an " + ComPort);
					break;
				}
				// Busy-wait until 200 ms have passed since the round started. It spins on
				// Environment.TickCount instead of sleeping, and it is skipped once a port has
				// been found.
				do
				{
				}
				while ((Environment.TickCount - timeOld) < w_sleep);

				// Reports rounds done out of 200, for example 37 of 200 after the 37th failed
				// attempt.
				if (progress != null)
				{
					progress.Report(new ProgressInfo(search_num, search_num_cur, Properties.Resources.SEARCHING_FOR_USB_DEVICE));
				}
			}
			while (search_num_cur < search_num);
			
			// ComPort holds the result of the last attempt, so it is empty only if all 200
			// attempts failed.
			if (ComPort.Equals(String.Empty))
			{
				log.Error("Kein Gerät erkannt" + ComPort);
				return false;
			}
			return true;
		}

        /// <summary>
        /// Methode, die alle vorhandenen USB-Ports durchsucht, 
        /// die Produkt-ID(PID) und die Hersteller-ID(VID) aus dem Geräte-Kennungsstring filtert.
        /// Bei gefundenen Parameter PID/VID wird der korrespondierende COM-Port als String zurückgegeben
        /// </summary>
        /// <param name="vid"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        public static string SearchUSBDevice(string vid, string pid)
		{
			// Static and independent of instance state, so GetDevice and others can call it for
			// any VID/PID pair.
			var result = "";
            var wmi_Query = new ManagementObjectSearcher(@"SELECT * FROM Win32_PnPEntity");
			log.DebugFormat("vid:{0},pid:{1}", vid, pid);

			// Keeps entities whose DeviceID string contains both the vid and pid text, then takes
			// the COM name from their Caption. An empty vid or pid filters everything out, and
			// captions without a COM name drop out through the empty-string check.
			var serialportList = from ManagementObject wmi_HD in wmi_Query.Get()
					 select new {wmi_HD, kennung = wmi_HD["DeviceID"].ToString()}
					 into t
					 where vid.Length > 0 && pid.Length > 0
					 where t.kennung.Contains(vid) && t.kennung.Contains(pid)
					 select t.wmi_HD["Caption"].ToString()
					 into caption
					 select GetSerialPortByKennung(caption)
					 into serialport
					 where serialport != ""
					 select serialport;

			// Returns the first match. The query is lazy, so captions after the first hit are not
			// parsed. With no match the empty result is returned.
			foreach (var port in serialportList)
			{
				return port;
			}

			return result;
		}

		/// <summary>
		/// Methode gibt ein sortiertes Listen mit COM-Ports von angeschlossenen Bluetoothgeräten zurück.
		/// </summary>
		/// <returns>sortierte Liste mit COM-Ports mit angeschlossenen Bluetoothgeräten</returns>
		public static List<string> SearchBluetoothPorts()
		{
			// WQL keeps only devices without a Config Manager error whose caption contains
			// "Bluetooth" followed later by "(COM".
			var wmiQuery = new ManagementObjectSearcher("SELECT Caption FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0 and Caption like '%Bluetooth%(COM%'");

			var serialportList = new List<string>();

			foreach (ManagementObject wmi_HD in wmiQuery.Get())
			{
				foreach (var prpoerty in wmi_HD.Properties)
				{
					var t = prpoerty.Value as string;
					log.Debug("s=" + t);

					if (!string.IsNullOrWhiteSpace(t) && t.Contains("(COM"))
					{
						try
						{
							// Cuts the name out of the brackets. For "Standard Serial over
							// Bluetooth link (COM7)" the first Substring gives "COM7)" and the
							// second gives "COM7".
							t = t.Substring(t.IndexOf(@"(COM") + 1);
							t = t.Substring(0, t.IndexOf(")"));
							var comport = t;

							if (!string.IsNullOrWhiteSpace(comport))
							{
								// One device can list the same caption in several properties, and
								// duplicates are skipped so each port appears once.
								if (serialportList == null || !serialportList.Contains(comport))
								{
									serialportList.Add(comport);
								}
							}
						}
						catch (Exception e)
						{
							log.Error(e);
						}
					}
				}
			}

			// A plain string sort, not numeric: "COM10" comes before "COM7" because '1' sorts
			// before '7'.
			if (serialportList != null)
				serialportList.Sort();
			return serialportList;
		}

		/// <summary>
		/// Methode gibt die Nummer des COM-Port aus dem Geräte-Kennungsstring zurück.
		/// </summary>
		/// <param name="kennung">Kennungsstring, das die Nummer der COMx-Schnittstelle enthält</param>
		/// <returns>COMx-String</returns>
		public static string GetSerialPortByKennung(string kennung)
		{
			// Takes five characters from the last "COM" and drops a trailing ')'. For "USB Serial
			// Device (COM4)" this gives "COM4)" and then "COM4", and for "(COM12)" it gives
			// "COM12". A caption without "COM" gives an empty string.
			string serialport = String.Empty;
			if (kennung.Contains("COM"))
			{
				int index = kennung.LastIndexOf("COM");
				serialport = kennung.Substring(index, 5);
				if (serialport[serialport.Length - 1].Equals(')'))
					serialport = serialport.Substring(0, serialport.Length - 1);
			}
			return serialport;
		}

		#endregion

		#region ComPort bearbeiten
		/// <summary>
		/// Methode zum initialisieren des Comport
		/// </summary>
		protected virtual void InitializeComPort()
		{
			// Monitor.Enter with lockWasTaken, together with the assignment inside the call, makes
			// sure the finally block releases exactly the object that was locked, even if Enter is
			// interrupted.
			bool lockWasTaken = false;
			object temp = _lockObject;
			try
			{
				Monitor.Enter(temp = _lockObject, ref lockWasTaken);

				// An open port is reused as it is. Only its buffers are flushed, so settings
				// changed in ComPortSettings since it was opened, such as a new ReadTimeOut, do
				// not apply to it.
				if (SerialPort != null && SerialPort.IsOpen)
				{
					log.Info("COMPORT bereits geöffnet");
					SerialPort.DiscardInBuffer();
					SerialPort.DiscardOutBuffer();
					return;
				}

				log.Info("try to create new serial port object");
				// Copies every serial setting from ComPortSettings. A port name that is empty or
				// wrong makes the constructor or Open fail.
				SerialPort = new SerialPort(ComPort)
				{
					WriteTimeout = ComPortSettings.WriteTimeOut,
					ReadTimeout = ComPortSettings.ReadTimeOut,
					BaudRate = ComPortSettings.BaudRate,
					DataBits = ComPortSettings.DataBits,
					Parity = ComPortSettings.Parity,
					StopBits = ComPortSettings.StopBits,
					Handshake = ComPortSettings.Handshake,
					Encoding = ComPortSettings.Encoding
				};

				// Only an IOException sets retryOpen, which allows at most 3 open attempts 1 s
				// apart. InitializeComPort never throws an open failure: the port just stays
				// closed, and the next Write or Read on it throws instead.
				int openTries = 0;
				bool retryOpen;
				do
				{
					retryOpen = false;
					try
					{
						SerialPort.Open();
						log.Info("COMPORT geöffnet - " + ComPort);
						SerialPort.DiscardInBuffer();
						SerialPort.DiscardOutBuffer();
					}
					catch (IOException e)
					{
						log.Warn("retry open");
						log.Error(e);
						retryOpen = true;
						Thread.Sleep(1000);
						openTries++;
					}
					catch (UnauthorizedAccessException e)
					{
						// Access denied, for example a port held by another program, is waited on
						// once for 1 s but not retried, because retryOpen stays false.
						log.Error(e);
						Thread.Sleep(1000);
						openTries++;
					}
					catch (Exception e)
					{
						// Any other open failure is only logged, and the loop ends after this
						// single attempt.
						log.Error(e);
					}
				}
				while (retryOpen && openTries < 3);
			}
			finally
			{
				if (lockWasTaken)
				{
					Monitor.Exit(temp);
				}
			}
		}

		/// <summary>
		/// Waits, checking every 10 ms, until count bytes are buffered or timeout milliseconds have
		/// passed, and tells whether they are there.
		/// </summary>
		protected bool WaitForBufferedBytes(int count, int timeout)
		{
			// The first check comes after the first 10 ms sleep, so the call always waits at least
			// that long, even when the bytes are already there.
			int start = Environment.TickCount;
			do { Thread.Sleep(10); }
			while (SerialPort.BytesToRead < count && Environment.TickCount - start < timeout);
			return SerialPort.BytesToRead >= count;
		}

		/// <summary>
		/// Methode zum schliessen des ComPort
		/// </summary>
		protected void CloseComPort()
		{
			// Closing is best effort: a failure during close or dispose is written to Error and
			// ErrorMessage instead of being thrown, so callers can use this in finally blocks.
			try
			{
				log.Debug("SerialPort ist "
					+ (SerialPort == null
						? "null"
						: (SerialPort.IsOpen ? "geöffnet." : "geschlossen.")));

				if (SerialPort != null && SerialPort.IsOpen)
				{
					SerialPort.DiscardInBuffer();
					SerialPort.DiscardOutBuffer();
					try
					{
						SerialPort.Close();
						log.Info("SerialPort closed");
						log.Debug("COMPORT geschlossen - " + ComPort);
					}
					catch (Exception e)
					{
						ErrorMessage = e.Message;
						Error = true;
						log.Error(e);
					}
				}

				if (SerialPort != null)
				{
					// Disposing and setting SerialPort to null makes the next InitializeComPort
					// build a new port with the current ComPortSettings.
					SerialPort.Dispose();
					log.Debug("SerialPort disposed!");
				}
				SerialPort = null;
			}
			catch (Exception e)
			{
				ErrorMessage = e.Message;
				Error = true;
				log.Error(e);
			}
		}
		#endregion

		/// <summary>
		/// Methode für senden eines Header zum Testgerät
		/// </summary>
		/// <param name="senddata">gesendete Daten</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public virtual void SendDataThread(object senddata)
		{
		    // Thread entry that sends one line and shows the one-line reply in the status bar. On
		    // failure the bar gets null and the error goes to Error.
		    string answer = null;

		    try
		    {
		        InitializeComPort();
		        SerialPort.WriteLine((string) senddata);
		        answer = SerialPort.ReadLine();
		    }
		    catch (Exception e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		    }
		    finally
		    {
		        CloseComPort();

		        // Runs even after a failure, and the callback always gets THREAD_COMMAND, so
		        // callers must check Error to tell success from failure.
		        StatusBarViewModel.Instance.Set(1d, answer);

		        if (DelegateThreadFinished != null)
		            DelegateThreadFinished(ThreadID.THREAD_COMMAND);
		    }
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public virtual string SendData(string senddata, string endezeichen)
		{
			// Does not take _threadLocker, unlike the other SendData overload. The port is opened
			// and disposed inside this call.
			string answer = null;
			try
			{
				InitializeComPort();
				// The given terminator is used both for the line sent and for the line read back.
				// CloseComPort disposes the port afterwards, so the changed NewLine does not carry
				// over.
				SerialPort.NewLine = endezeichen;
				SerialPort.WriteLine(senddata);
				answer = SerialPort.ReadLine();
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				CloseComPort();
			}

			return answer;
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public virtual void SendDataWithoutAnswer(string senddata, bool closeComport = true, bool suspressException = true)
		{
		    // The whole exchange runs under _threadLocker, so it cannot interleave with SendData
		    // or the display readers on the same instance.
		    bool lockWasTaken = false;
		    object temp = _threadLocker;
		    try
		    {
		        Monitor.Enter(temp = _threadLocker, ref lockWasTaken);

		        try
		        {
		            InitializeComPort();
		            // WriteLine appends NewLine itself. A trailing '\n' is cut first so "CMD\n" is
		            // sent as "CMD" plus one line end, not two.
		            if (senddata.Length > 0 && senddata[senddata.Length - 1] == '\n')
		            {
		                if (SerialPort != null)
		                    SerialPort.WriteLine(senddata.Substring(0, senddata.Length - 1));
		                else
		                    throw new NullReferenceException("SerialPort");
		            }
		            else
		            {
		                if (SerialPort != null)
		                    SerialPort.WriteLine(senddata);
		                else
		                    throw new NullReferenceException("SerialPort");
		            }
		        }
		        catch (Exception e)
		        {
		            log.Error(e);
		            // With suspressException false the exception is rethrown after logging and
		            // Error is not set. The port is still closed when closeComport is true.
		            if (!suspressException)
		                throw;
		            Error = true;
		            ErrorMessage = e.Message;
		        }
		        finally
		        {
		            if (closeComport)
		            {
		                CloseComPort();
		            }
		        }
		    }
		    finally
		    {
		        if (lockWasTaken)
		        {
		            Monitor.Exit(temp);
		        }
		    }
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public virtual string SendData(string senddata, bool closeComport = true, bool suspressException = true)
		{
		    // The main request/reply call: one line out, one line back, under _threadLocker. With
		    // closeComport false the port stays open for the next call, and InitializeComPort then
		    // reuses it.
		    log.Info("SendData called");
		    bool lockWasTaken = false;
		    object temp = _threadLocker;
		    try
		    {
		        Monitor.Enter(temp = _threadLocker, ref lockWasTaken);
		        log.Info("lock free");

		        string answer = null;
		        try
		        {
		            InitializeComPort();

		            log.Info("InitializeComPort");
		            if (senddata.Length > 0 && senddata[senddata.Length - 1] == '\n')
		            {
		                if (SerialPort != null)
		                {
		                    string s = senddata.Substring(0, senddata.Length - 1);
		                    log.Info("Sending: " + s);
		                    SerialPort.WriteLine(s);
		                }
		                else
		                {
		                    NullReferenceException ex = new NullReferenceException("SerialPort");
		                    log.Error("Exception: ", ex);
		                    throw ex;
		                }
		            }
		            else
		            {
		                if (SerialPort != null)
		                {
		                    log.Info("Sending: " + senddata);
		                    SerialPort.WriteLine(senddata);
		                }
		                else
		                {
		                    NullReferenceException ex = new NullReferenceException("SerialPort");
		                    log.Error("Exception: ", ex);
		                    throw ex;
		                }
		            }
		            // Blocks until the port's NewLine arrives or ReadTimeout expires. A timeout
		            // throws TimeoutException, which is handled by the catch below.
		            answer = SerialPort.ReadLine();
		            log.Info("Answer: " + answer);
		        }
		        catch (Exception e)
		        {
		            log.Error(e);
		            if (!suspressException)
		                throw;
		            Error = true;
		            ErrorMessage = e.Message;
		        }
		        finally
		        {
		            if (closeComport)
		            {
		                CloseComPort();
		            }
		        }

		        // Gives null whenever an error was suppressed, so a null answer means: check Error
		        // and ErrorMessage.
		        return answer;
		    }
		    finally
		    {
		        if (lockWasTaken)
		        {
		            Monitor.Exit(temp);
		        }
		    }
		}

		/// <summary>
		/// Methode für Empfang mehrerer Daten einer Linie
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "to do"), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do"), SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "to do")]
		public virtual string ReceiveData()
		{
			// The base version has nothing to read and always gives null. Device classes can
			// override it.
			return null;
		}

		/// <summary>
		/// Methode empfängt abgebrochene Daten im XML-Format nach einer Query-Command
		/// </summary>
		/// <param name="command"></param>
		/// <returns>Daten des Befehl im XML Format</returns>
		public virtual List<byte> ReceiveData(object command)
		{
			// Precondition: command is an object[] holding the command string at index 0 and the
			// expected byte count, used only for progress, at index 1.
			var c = (object [])command;
			var com = (string)c[0];
			var taskCount = (int)c[1];

			var retValue = new List<byte>();

			ThreadStop = false;
			var readTimeoutBackup = ComPortSettings.ReadTimeOut;
			// The 15 s read timeout reaches the port only if InitializeComPort creates a new one.
			// It is restored in the finally block.
			ComPortSettings.ReadTimeOut = 15000;
			try
			{
				InitializeComPort();
                SerialPort.WriteLine(com);
				// warten bis ein Byte im Puffer ist, dabei wird die Wartezeit in ms in loop 
				// begrenzt, ansonsten kann Thread Abbruch nicht angestossen werden.
				int waitCount = 0;
				// Waits at most 10 × 100 ms for the first byte. If nothing comes, the read loop
				// below does not run and an empty list is returned.
				while (SerialPort.BytesToRead == 0 && waitCount++ < 10)
				{
					Thread.Sleep(100);
				}

				// Keeps reading while data keeps coming. The 100 ms sleep at the end of each round
				// means the transfer counts as finished at the first check that finds the buffer
				// empty after a pause.
				while (SerialPort.BytesToRead > 0)
				{
                    // Only as many bytes as the array holds are read. Bytes that arrive later stay
                    // in the buffer for the next round and are not lost.
                    var p = new byte[SerialPort.BytesToRead];
					var n = SerialPort.Read(p, 0, p.Length);

				    for (var x = 0; x < n; x++)
				        retValue.Add(p[x]);

				    if (ThreadStop)
				        throw new Exception(Properties.Resources.CANCELED_BY_USER);

				    // Progress is bytes received so far against taskCount, for example 5 120 of 10
				    // 240 bytes shows the bar at half.
				    StatusBarViewModel.Instance.Set(retValue.Count, taskCount,
						Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
				    Thread.Sleep(100);
				}
                StatusBarViewModel.Instance.Set(1d, Properties.Resources.DATA_TRANSMITTED_SUCCESSFULLY_TO_THE_PC);
			}
			catch (TimeoutException)
			{
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message.ToString();
                StatusBarViewModel.Instance.Set(1d, ErrorMessage);
			}
			finally
			{
				// Restoring the timeout and resetting ThreadStop run on every exit path, so a
				// cancel request does not leak into the next transfer.
				ComPortSettings.ReadTimeOut = readTimeoutBackup;
				CloseComPort();
				ThreadStop = false;
			}
			return retValue;
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public virtual string ReceiveLinesUntilEndestring(string command, string endestring)
		{
		    // Sends a command and collects lines until one equals endestring. Afterwards it
		    // removes a numeric status line found either first or last.
		    var retStringBuilder = new StringBuilder();
		    try
		    {
		        InitializeComPort();
		        SerialPort.WriteLine(command);
		        var loopProgress = 0;

		        string lineFromDevice;
		        // SerialPort.ReadLine never returns null. This loop ends through the break,
		        // through a TimeoutException from a silent device, or through the cancel
		        // exception.
		        while ((lineFromDevice = SerialPort.ReadLine()) != null)
		        {
		            retStringBuilder.AppendLine(lineFromDevice);
		            // Case-insensitive match, so "</profitest_m>" also ends a transfer that waits
		            // for "</PROFITEST_M>". The end line itself is kept in the result.
		            if (lineFromDevice.ToUpper().Equals(endestring.ToUpper()))
		            {
		                break;
		            }
		            if (ThreadStop)
		                throw new Exception(Properties.Resources.CANCELED_BY_USER);
		            StatusBarViewModel.Instance.Set(loopProgress, 100,
		                Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

		            // Progress cycles 0..99 because the total number of lines is unknown.
		            loopProgress = (loopProgress + 1)%100;
		        }
		    }
		    catch (TimeoutException e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		        return null;
		    }
		    catch (InvalidOperationException e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		        return null;
		    }
		    finally
		    {
				// The callback fires before the port is closed and before the status line is
				// removed. A listener that reads results at that point sees neither the final
				// string nor any status error yet.
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.THREAD_RECEIVE_LINES_UNTIL_ENDESTRING);
			    CloseComPort();
		        ThreadStop = false;
		    }

		    // AppendLine ends every line with "\r\n". Below, the first line (a) and the last line
		    // (b) are each tried as a status code.
		    var retString = retStringBuilder.ToString();
		    if (retString.Contains("\n"))
		    {
		        var firstN = retString.IndexOf("\n");
		        var lastN = retString.EndsWith("\n")
		            ? retString.Substring(0, retString.Length - 1).LastIndexOf("\n")
		            : retString.LastIndexOf("\n");

		            // firstN-1 drops the '\r' before the first '\n'. For a reply starting
		            // "202\r\n", a is "202", the code is not zero, Error is set and null is
		            // returned.
		            var a = retString.Substring(0, firstN-1);
		            var b = retString.Substring(lastN+1);
		            int code = -1;
		            bool success = false;
		            if ((success = Int32.TryParse(a, out code)) && code !=0)
		            {
		                Error = true;
		                ErrorMessage = code.ToString();
		                return null;
		            }
		            else if (success && code == 0)
		            {
		                // A leading "0" is removed together with its line end, and the remaining
		                // text is trimmed.
		                retString = retString.Substring(firstN).Trim();
		            }

		            // The last line is tried only when the first line was not a number. A last
		            // line "0" cuts the text at lastN, and a non-zero number makes the call fail.
		            if (! success)
		            {
		                success = false;
		                if (b != null && ((success = Int32.TryParse(b, out code)) && (code != 0)))
		                {
		                    Error = true;
		                    ErrorMessage = code.ToString();
		                    return null;
		                }
		                else if (success && code == 0)
		                {
		                    retString = retString.Substring(0,lastN).Trim();
		                }
		            }
		    }
		    return retString;
		}

		public virtual string ReceiveLinesUntilEndestringNoClose(string command, string endestring)
		{
		    // Same reading loop as ReceiveLinesUntilEndestring, but it returns the raw text with
		    // no status-line handling.
		    var retStringBuilder = new StringBuilder();
		    try
		    {
		        InitializeComPort();
		        SerialPort.WriteLine(command);
		        var loopProgress = 0;
		        string lineFromDevice;
		        // The end string, a timeout or another exception ends this loop. The port is not
		        // closed, so a following call can reuse it.
		        while ((lineFromDevice = SerialPort.ReadLine()) != null)
		        {
		            retStringBuilder.AppendLine(lineFromDevice);
		            if (lineFromDevice.ToUpper().Equals(endestring.ToUpper()))
		            {
		                break;
		            }
		            if (ThreadStop)
		                throw new Exception(Properties.Resources.CANCELED_BY_USER);
		            StatusBarViewModel.Instance.Set(loopProgress, 100,
		                Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
		            loopProgress = (loopProgress + 1)%100;
		        }
		    }
		    catch (TimeoutException e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		        return null;
		    }
		    catch (InvalidOperationException e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		        return null;
		    }
		    finally
		    {
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.THREAD_RECEIVE_LINES_UNTIL_ENDESTRING);
                // The port stays open after this method. The next InitializeComPort reuses it, and
                // only a later CloseComPort releases it.
                ThreadStop = false;
		    }
		    return retStringBuilder.ToString();
		}
		/// <summary>
		/// Methode empfängt abgebrochene Daten im XML-Format nach einer Query-Command
		/// </summary>
		/// <param name="command"></param>
		public virtual void ReceiveAllData(object command)
		{
			// Thread entry that dumps everything the device sends after one command into a .bin
			// and a .txt file, both named from XMLFile.
			var com = (string)command;
			var rList = new List<byte>();
			var rliste = new List<string>();
			var rstring = string.Empty;

			ThreadStop = false;
			var readTimeoutBackup = ComPortSettings.ReadTimeOut;
			ComPortSettings.ReadTimeOut = 15000;
			try
			{
				InitializeComPort();
				SerialPort.WriteLine(com);
				var loopProgress = 0;
				// Gives the device 1 s to start answering. If the buffer is still empty after
				// that, nothing is read.
				Thread.Sleep(1000);
				while (SerialPort.BytesToRead > 0)
				{
					loopProgress++;
					if (loopProgress > 100)
						loopProgress = 0;

					var p = new byte[SerialPort.BytesToRead];
					var n = SerialPort.Read(p, 0, p.Length);

				    for (var x = 0; x < n; x++)
				    {
				        rList.Add(p[x]);
				        // Each byte becomes the char with the same code, 0..255, so the text file
				        // holds the raw bytes mapped one-to-one.
				        rstring += ((char) p[x]).ToString();
				    }

				    if (ThreadStop)
				        throw new Exception(Properties.Resources.CANCELED_BY_USER);

				    StatusBarViewModel.Instance.Set(loopProgress, 100,
						Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
				    // Waits 2 s between rounds, so the dump is treated as finished at the first 2
				    // s pause in which no new bytes arrived.
				    Thread.Sleep(2000);
				}
			}
			catch (TimeoutException)
			{
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				// Both files are written in finally, so a cancelled or failed dump still leaves
				// partial files. XMLFile must be set, and without ".txt" in it both names are
				// equal and the text file is written second.
				FileOperations.SaveBinaryFile(rList.ToArray(), XMLFile.Replace(".txt", ".bin"));
				// Die empfangene Liste als Text File speichern
				rliste.Add(rstring);
				FileOperations.SaveTextFile(rliste, XMLFile, Encoding.Default);

				ComPortSettings.ReadTimeOut = readTimeoutBackup;
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.THREAD_RECEIVE_LINES_UNTIL_ENDESTRING);
				CloseComPort();
				ThreadStop = false;
			}
		}

		/// <summary>
		/// Methode empfängt abgebrochene Daten im XML-Format nach einer Query-Command
		/// </summary>
		/// <param name="param"></param>
		public virtual void ReceiveMultilineData(object param, IProgress<IProgressInfo> progress = null)
		{
			// Precondition: param is an ArrayList with the output file path at index 0 and the
			// command at index 1. The inner call already fires
			// THREAD_RECEIVE_LINES_UNTIL_ENDESTRING, so a registered callback is called twice, the
			// second time with ReceiveData.
			var fullfilename = (string)((ArrayList)param)[0];
			var command = (string)((ArrayList) param)[1];

			var retString = ReceiveMultilineData(command, progress);

			File.WriteAllText(fullfilename, retString);

			if (DelegateThreadFinished != null)
				DelegateThreadFinished(ThreadID.ReceiveData);
		}

		/// <summary>
		/// An async method that throws stores the exception in the returned Task, so the caller
		/// sees NotImplementedException only when it awaits.
		/// </summary>
		public virtual async Task BackupDeviceDatabaseAsync(string fileName)
		{
			throw new NotImplementedException();
		}

		public virtual async Task RestoreDeviceDatabaseAsync(string fileName, IProgress<IProgressInfo> progress = null, CancellationToken cancelationToken = default(CancellationToken))
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Methode empfängt Daten  über die  COM-Schnittstelle nach
		/// einem Serial-Port-Query und schreibt sie in ein File
		/// </summary>
		/// <param name="command">das Query-Command</param>
		/// <param name="progress"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public virtual string ReceiveMultilineData(string command, IProgress<IProgressInfo> progress = null)
		{
		    // Resets Error and ErrorMessage first, so after the call they describe only this
		    // transfer.
		    var sbReturnText = new StringBuilder();

		    Error = false;
		    ErrorMessage = null;
		    ThreadStop = false;
		    var readTimeoutBackup = ComPortSettings.ReadTimeOut;
		    // 2 s read timeout: the read loop below has no end marker, and a 2 s pause in the data
		    // is what ends the transfer.
		    ComPortSettings.ReadTimeOut = 2000;
		    try
		    {
		        InitializeComPort();

		        // The command gets a '\n' if it lacks one. WriteLine then adds the port's NewLine
		        // on top.
		        if (command != null && !command.EndsWith("\n"))
		        {
		            command = command + "\n";
		        }
		        SerialPort.WriteLine(command);
		        int loopProgress = 0;
		        Byte[] p = new Byte[512];
		        // Runs until Read throws. A TimeoutException after 2 s of silence is the normal
		        // end; any other exception, including the cancel, is an error.
		        while (true)
		        {
		            loopProgress++;
		            if (loopProgress > 100)
		                loopProgress = 0;

		            int l = SerialPort.Read(p, 0, p.Length);
		            for (int i = 0; i < l; i++)
		            {
		                sbReturnText.Append((char) p[i]);
		            }

		            if (ThreadStop)
		                throw new Exception(Properties.Resources.CANCELED_BY_USER);

		            if (progress != null)
		            {
		                progress.Report(new ProgressInfo(100, loopProgress, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC));
		            }
		        }
		    }
		    catch (TimeoutException e)
		    {
		        // The timeout counts as success here: it is only logged, and Error stays false.
		        log.Error(e);
		    }
		    catch (Exception e)
		    {
		        log.Error(e);
				StatusBarViewModel.Instance.Set(1d, e.Message);
                Error = true;
                ErrorMessage = e.Message;
            }
		    finally
		    {
		        ComPortSettings.ReadTimeOut = readTimeoutBackup;
		        if (DelegateThreadFinished != null)
		            DelegateThreadFinished(ThreadID.THREAD_RECEIVE_LINES_UNTIL_ENDESTRING);
		        // Closing after the callback means a listener runs while the port is still open.
		        CloseComPort();
		        ThreadStop = false;
		    }

		    return sbReturnText.ToString();
		}

		/// <summary>
		/// Methode für senden von binären Daten
		/// </summary>
		/// <param name="data">zu übertragende Daten</param>
		/// <param name="endezeichen">Endezeichen für den Data-Empfang</param>
		/// <returns>empfangene Daten</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "to do")]
		public virtual byte[] SendDataBin(byte[] data, char endezeichen)
		{
			// Sends a binary block and reads the reply up to and including the byte endezeichen,
			// retrying the whole send up to three times if the reply times out.
			byte[] result = new byte[0];
			ArrayList alist = new ArrayList();
			byte[] read = new byte[1];
			int tryCount = 0;

			try
			{
				// configure serial port
				InitializeComPort();
				// Buffers are flushed so that no leftover bytes from an earlier exchange get mixed
				// into this reply.
				SerialPort.DiscardOutBuffer();
				SerialPort.DiscardInBuffer();
				int t = 0;

				int f = 1000;
				int rm;
				do
				{
				    // Sends in chunks of at most 1023 bytes: 2 500 bytes go out as 1023, 1023 and
				    // 454, each at offset data.Length - rm.
				    rm = data.Length;
				    while (rm > 0)
				    {
                        t = 0;
				        var l = Math.Min(rm, 1023);
				        SerialPort.Write(data, data.Length - rm, l);
				        rm -= l;
				        // After each chunk, waits up to about 1000 × 1 ms for the output buffer to
				        // drain before giving up with DATA_SENDING_UNSUCCESSFUL.
				        while (SerialPort.BytesToWrite != 0)
				        {
				            Thread.Sleep(1);
				            t++;
				            if (t > f)
				                throw (new Exception(Properties.Resources.DATA_SENDING_UNSUCCESSFUL));
				        }
				    }

                    // Polls every 100 ms for the first reply byte, up to
                    // ComPortSettings.ReadTimeOut. For example, 3000 ms allows about 30 checks.
                    t = 0;
                    while (SerialPort.BytesToRead <= 0)
				    {
				        Thread.Sleep(100);
				        t = t + 100;
				        if (t > ComPortSettings.ReadTimeOut)
				            throw (new Exception(Properties.Resources.THE_DATA_COULD_NOT_BE_RECEIVED_SUCCESSFULLY));
				    }

				    try
				    {
				        // Reads one byte at a time until the end byte arrives. Success sets
				        // tryCount to 0, which also ends the outer do-loop.
				        do
				        {
				            SerialPort.Read(read, 0, 1);
				            alist.Add(read[0]);
				        } while (read[0] != (byte) endezeichen);
				        tryCount = 0;
				    }
				    catch (TimeoutException te)
				    {
				        result = new byte[alist.Count];
				        var i = 0;

				        foreach (byte r in alist)
				        {
				            result[i++] = r;
				        }

				        log.Error(te);
				        log.Info("Empfangene Daten:" + FileOperations.ConvertBytesToString(result));
				        log.Info("Gewünschtes Endezeichen : " + endezeichen);
				        log.Info("Loop                    : " + tryCount);
				        tryCount++;

				        // A timeout repeats the whole send. alist is not cleared between attempts,
				        // and the third timeout is rethrown to the outer catch.
				        if (tryCount >= 3)
				            throw te;
				    }
				} while (tryCount != 0);

				// Bytes still waiting after the end byte mean the reply did not match what was
				// expected, and this is raised as an error.
				if (SerialPort.BytesToRead > 0)
				{
					log.Info("BTR in SendDataBin: " + SerialPort.BytesToRead);
					throw new Exception(string.Format("BTR in SendDataBin: {0}", SerialPort.BytesToRead));
				}
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
				log.Error(e);
				log.Info("Problem in SendDataBin: " + e.Message);
				log.Info("Gesendete Datenlänge: " + data.Length);
				log.Info("Gewünschtes Endezeichen: " + endezeichen);
			}
			finally
			{
				// Runs on every exit path, so the caller always gets whatever bytes were
				// collected, even after an error.
				result = new byte[alist.Count];
				var i = 0;
				foreach (byte b in alist)
				{
				    result[i++] = b;
				}

				// Flush anyway
				if (SerialPort != null && SerialPort.IsOpen)
				{
					SerialPort.DiscardOutBuffer();
					SerialPort.DiscardInBuffer();
				}
			}

			return result;
		}

		/// <summary>
		/// Methode zum senden von Datei-Daten
		/// </summary>
		/// <param name="data">Zu übertragende Daten als string</param>
		/// /// <param name="endezeichen">Endezeichen für den Data-Empfang</param>
		/// <returns>empfangene Daten</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual byte[] SendDataBin(string data, char endezeichen)
		{
			// Each char is cast to one byte, giving one byte per char. The result goes to the
			// byte[] overload.
			var charData = data.ToCharArray();
			var byteData = new byte[charData.Length];

			for (var i = 0; i < charData.Length; i++)
			{
				byteData[i] = (byte)charData[i];
			}

			return SendDataBin(byteData, endezeichen);
		}

		/// <summary>
		/// Methode zum senden von Datei-Daten
		/// </summary>
		/// <param name="data">Zu übertragende Daten als string</param>
		/// <param name="size">erwartete Datensatzgröße</param>
		/// <param name="closeComport">soll nach dem Senden der ComPort im benutzt werden</param>
		/// <param name="sleep">Wartezeit nach dem Senden</param>
		/// <returns>empfangene Daten</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual byte[] SendDataBin(string data, int size, bool closeComport, int sleep = 2000)
		{
			// Same char-to-byte conversion as above, but forwarded to the fixed-size overload.
			char[] charData = data.ToCharArray();
			byte[] byteData = new byte[charData.Length];
			for (int i = 0; i < charData.Length; i++)
			{
				byteData[i] = (byte) charData[i];
			}
			return SendDataBin(byteData, size, closeComport, sleep);
		}

		/// <summary>
		/// Methode zum senden von Datei-Daten
		/// </summary>
		/// <param name="data">Zu übertragende Daten als byte-Array</param>
		/// <param name="size">erwartete Datensatzgröße</param>
		/// <param name="closeComport">soll nach dem Senden der ComPort im benutzt werden</param>
		/// <param name="sleep">Wartezeit nach dem Senden</param>
		/// <param name="readoutData">müssen die Daten beim Senden ausgelesen werden</param>
		/// <param name="maxValue">Maximale Anzahl der Bytes</param>
		/// <param name="maxCurrrent">übertragene Anzahl der Bytes</param>
		/// <param name="fileSize">FileGröße</param>
		/// <param name="fileCurrent">schon übertragenes File</param>
		/// <param name="msg">Message that should be shown in the status bar during transfer</param>
		/// <returns>empfangene Daten</returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual byte[] SendDataBin(byte[] data, int size, bool closeComport, int sleep = 2000, bool readoutData = true, int maxValue = -1,
			int maxCurrrent = -1, int fileSize = -1, int fileCurrent = -1, string msg = null)
		{
			// Sends data and, if readoutData is true, reads back exactly size bytes. The progress
			// arguments only feed the status bar.
			var result = new List<byte>();
			var read = new byte[1];

			try
			{
				// configure serial port
				InitializeComPort();

				var rm = data.Length;
				var t = 0;

				while (rm > 0)
				{
					// 1023-byte chunks as in the end-byte overload, but the drain wait here has no
					// limit.
					var l = Math.Min(rm, 1023);
					SerialPort.Write(data, data.Length - rm, l);

					while (SerialPort.BytesToWrite != 0)
						Thread.Sleep(1);
					rm -= l;

					// maxCurrrent is advanced only when the caller passed a value of 0 or more, so
					// the default -1 leaves the bar unchanged unless maxValue is positive.
					if(maxCurrrent >= 0)
						maxCurrrent +=l;

					t += l;
					fileCurrent += l;
					if (maxCurrrent > 0 || maxValue > 0)
					{
						StatusBarViewModel.Instance.Set(maxCurrrent, maxValue, msg);
					}
				}

				// A pause after sending, 2 s by default, before looking for the reply.
				if (sleep > 0)
				{
					Thread.Sleep(sleep);
				}

				if (readoutData)
				{
					// Waits up to ComPortSettings.ReadTimeOut ms for the first reply byte. The end
					// of the reply is set only by size: exactly size bytes, line breaks included,
					// are read.
					var waited = 0;
					while (SerialPort.BytesToRead <= 0)
					{
						Thread.Sleep(50);
						waited += 50;
						if (waited > ComPortSettings.ReadTimeOut)
							throw (new Exception(Properties.Resources.THE_DATA_COULD_NOT_BE_RECEIVED_SUCCESSFULLY));
					}
					// beim Daten Empfang vom Testgeraet wird Ende der Daten nur von der Datenmenge bestimmt
					// darum auch das Lesen der Enterzeichen!!!
					do
					{
						// Each one-byte Read blocks up to the port's ReadTimeout. A timeout there
						// throws into the catch, and the bytes read so far are still returned.
						SerialPort.Read(read, 0, 1);
						result.Add(read[0]);
					} while (result.Count < size);
				}
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				// Discards any unread bytes so that an over-long reply does not leak into the next
				// exchange.
				if (SerialPort.IsOpen)
				{
					// Flush anyway
					SerialPort.DiscardOutBuffer();
					SerialPort.DiscardInBuffer();
				}
				if (closeComport)
				{
					CloseComPort();
				}
			}

			// With readoutData false the method gives null, even though nothing was read.
			if (readoutData)
				return result.ToArray();

			return null;
		}

		#region identifizieren

		/// <summary>
		/// Methode zum Empfang des Geräteidentifikation
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do"), SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "to do")]
		public virtual void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
		{
			// Thread-style wrapper around GetIdentFromDevice. It closes the port that call left
			// open, reports failures in Error and always fires GetDeviceIdentData.
			try
			{
				log.Info("Identität vom Tester abrufen gestartet");

				GetIdentFromDevice(progress);

				log.Info("Identität vom Tester abrufen erfolgreich");
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				CloseComPort();
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.GetDeviceIdentData);
			}
		}

		/// <summary>
		/// Methode zum senden der Geräteidentifikation
		/// </summary>
		public virtual void SetDeviceIdentData()
		{
		}

		#endregion

		#region Data-Logic-Tools
		/// <summary>
		/// Methode für das Senden von Daten zum Gerät
		/// </summary>
		/// <param name="command">Befehl</param>
		/// <param name="fullFileName">Vollständiger Pfad und Dateiname</param>
		/// <param name="progress"></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual void SendFileToDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
		{
		    // Streams a text file to the device line by line after an optional start command. It
		    // always closes the port and clears the transfer flag when it is done.
		    Error = false;
		    ErrorMessage = string.Empty;
		    ThreadStop = false;

		    var fs = new FileStream(fullFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
		    var sr = new StreamReader(fs, Encoding.Default); // temporary

			// ---------- ÜBERSCHREIBEN WENN NOTWENDIG ------------
			var testEnc = XmlHelper.GetEncodingFromHeader(sr.ReadLine());
			// The first line is read with the system default encoding and passed to
			// XmlHelper.GetEncodingFromHeader. A second reader on the same stream then uses that
			// encoding.
			sr = new StreamReader(fs, testEnc);
			// ----------------------------------------------------

		    try
		    {
		        // lineCount starts at 1 and becomes the progress maximum reported below.
		        int lineCount = 1;
		        int lineIndex = 0;

		        InitializeComPort();
		        while (sr.ReadLine() != null)
		        {
		            lineCount++;
		        }

		        string zeile = string.Empty;
		        // Rewinding lets the reader start over for the sending pass.
		        fs.Position = 0;

		        if (!string.IsNullOrWhiteSpace(command))
		        {
		            // The command is sent with a '\r' before the port's own NewLine. Setting the
		            // field directly marks the transfer active without repeating the setter's
		            // handshake.
		            var cmd = command + (!command.EndsWith("\r") ? "\r" : string.Empty);
		            SerialPort.WriteLine(cmd);
		            _xmlDatabaseTransferActive = true;
		        }

		        IProgressInfo progressInfo = null;
		        if (progress != null)
		        {
		            progressInfo = new ProgressInfo(lineCount, 0, Properties.Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);
		            progress.Report(progressInfo);
		        }

		        while ((zeile = sr.ReadLine()) != null)
		        {
		            // Lines are trimmed, so indentation is not sent. An empty line is still sent
		            // as a bare line end.
		            zeile = zeile.Trim();
		            log.Debug(zeile);
		            SerialPort.WriteLine(zeile);

					// Optional per-line pause from ComPortSettings, so the device can keep up.
					if (ComPortSettings.SendDelay > 0)
					    Thread.Sleep(ComPortSettings.SendDelay);

                    if (ThreadStop)
		                throw new Exception(Properties.Resources.CANCELED_BY_USER);

		            if (progress != null)
		            {
		                progressInfo.Value = lineIndex++;
		                progress.Report(progressInfo);
		            }
		        }
		    }
		    catch (Exception e)
		    {
		        log.Error(e);
		        Error = true;
		        ErrorMessage = e.Message;

		        // On failure the property setter sends XmlTag to close the transfer on the device.
		        // Any error from that is ignored so the original ErrorMessage is kept.
		        if (XmlDatabaseTransferActive)
		        {
		            try
		            {
		                XmlDatabaseTransferActive = false;
		            }
		            catch (Exception)
		            {
		            }
		        }
		    }
		    finally
		    {
                // Always cleared here, whether the transfer finished, failed or was cancelled.
                _xmlDatabaseTransferActive = false;
		        fs.Close();
		        sr.Close();
		        CloseComPort();

		        if (DelegateThreadFinished != null)
		            DelegateThreadFinished(ThreadID.SET_DATABASE);
		        ThreadStop = false;
		    }
		}

		/// <summary>
		/// Methode zum Empfang von SelectionList Einträgen
		/// </summary>
		/// <param name="fullFileName">Vollständiger Datei- und Pfadname</param>
		/// <param name="progress"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "to do")]
		public virtual string ReceiveSLL(string fullFileName, IProgress<IProgressInfo> progress = null)
		{
		    // Receives all selection lists, writes them line by line to fullFileName and returns
		    // the same text. The file is created before the port is opened.
		    var retStringBuilder = new StringBuilder();
		    var tempString = string.Empty;
		    var rliste = new List<string>();
		    var fs = new FileStream(fullFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
		    var sw = new StreamWriter(fs, Encoding.Default);
		    var oldTimeOut = -1;

		    try
		    {
		        InitializeComPort();

                if (log.IsDebugEnabled)
                    log.DebugFormat("SerialPort Timeouts RT:{0} WT:{1}", SerialPort.ReadTimeout, SerialPort.WriteTimeout);

		        SerialPort.WriteLine(Statics.MDCommandProfitest.XML_GET_SELECTIONLISTS);

		        // The first reply line, the status of the command, is read and discarded.
		        SerialPort.ReadLine();
		        var tcur = 0;
		        var tmax = -1;

                var lastp = "...";
                IProgressInfo progressInfo = null;
                if (progress != null)
                {
                    progressInfo = new ProgressInfo(100, 0, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
                    progress.Report(progressInfo);
                }

                do
		        {
		            tempString = SerialPort.ReadLine();
                    if (log.IsDebugEnabled)
                        log.DebugFormat("Empfangen: {0}", tempString);
		            rliste.Add(tempString);
		            // Reads the total from the count attribute: "<SELECTIONLISTS count=\"12\">"
		            // gives tmax 12. Progress is reported only once this is known.
		            if (tmax == -1 && tempString.Contains("<SELECTIONLISTS "))
		            {
		                var i0 = tempString.IndexOf("count=\"")+"count=\"".Length;
		                var i1 = tempString.IndexOf("\"", i0);
		                tmax = Convert.ToInt32(tempString.Substring(i0, i1-i0));
		            }
		            // Each list header adds one and shows its txt attribute: txt="Kunde" gives
		            // "\"Kunde\" wird empfangen".
		            if (tmax != -1 && tempString.Contains("<SELECTIONLIST "))
		            {
		                tcur++;
		                var i0 = tempString.IndexOf("txt=\"") + "txt=\"".Length;
		                var i1 = tempString.IndexOf("\"", i0);
		                lastp = string.Format("\"{0}\" wird empfangen", tempString.Substring(i0, i1 - i0));
		            }
			        if (progressInfo != null && tmax != -1)
			        {
				        progressInfo.Value = tcur;
				        progressInfo.Text = lastp;
				        progressInfo.Maximum = tmax;
				        progress.Report(progressInfo);
			        }
		        }

		        while (!tempString.Equals(XmlTag));
		    }
		    catch (TimeoutException e)
		    {
		        Error = true;
		        ErrorMessage = e.Message;
		    }
		    catch (Exception e)
		    {
		        log.Error(e);
		        Error = true;
		        ErrorMessage = e.Message;
		    }
		    finally
		    {
                // Die empfangene Liste in ein File schreiben
		        foreach (var li in rliste)
		        {
		            // Written in finally, so a timeout or other error still leaves the lines
		            // received so far in the file and in the returned string.
		            sw.WriteLine(li);
		            retStringBuilder.AppendLine(li);
		            sw.Flush();
		        }

                sw.Close();
                fs.Close();
		        if (oldTimeOut >= 0)
		            SerialPort.ReadTimeout = oldTimeOut;
		        CloseComPort();
		        if (DelegateThreadFinished != null)
		            DelegateThreadFinished(ThreadID.ReceiveData);
		    }
		    return retStringBuilder.ToString();
		}

		/// <summary>
		/// Methode für das senden von SLL, DB, SEQ  Daten vom Gerät
		/// </summary>
		/// <param name="command"></param>
		/// <param name="fullFileName">Der volle Dateiname im System</param>
		/// <param name="progress"></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
		{
			// Same loop as ReceiveSLL for any XML command. The file gets every line up to and
			// including XmlTag, and nothing is returned.
			var tempString = string.Empty;
			var rliste = new ArrayList();

			var fs = new FileStream(fullFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
			var sw = new StreamWriter(fs, Encoding.Default);
			ThreadStop = false;
			int oldTimeOut = -1;

			try
			{
				InitializeComPort();

				log.DebugFormat("SerialPort Timeouts RT:{0} WT:{1}", SerialPort.ReadTimeout, SerialPort.WriteTimeout);

				SerialPort.WriteLine(command);

				// The first reply line, the command status, is consumed and not saved.
				SerialPort.ReadLine();

				int l = 0;
				IProgressInfo progressInfo = null;
				if (progress != null)
				{
					progressInfo = new ProgressInfo(100, 0, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
					progress.Report(progressInfo);
				}

				do
				{
					tempString = SerialPort.ReadLine();
					if (log.IsDebugEnabled)
						log.Debug(tempString);
					rliste.Add(tempString);
					l++;
					// Progress only cycles 0..100 because the total size is unknown.
					if (l > 100)
					{
						l = 0;
					}
					if (ThreadStop)
					{
						throw new Exception(Properties.Resources.CANCELED_BY_USER);
					}
					if (progressInfo != null)
					{
						progressInfo.Value = l;
						progress.Report(progressInfo);
					}
				}
				while (!tempString.Equals(XmlTag));
			}
			catch (TimeoutException e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			catch (Exception e)
			{
				log.Error(e);
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				// Lines are written in finally, so the file exists even after an error, possibly
				// incomplete.
				foreach (string li in rliste)
				{
					sw.WriteLine(li);
					sw.Flush();
				}
				if (oldTimeOut >= 0)
					SerialPort.ReadTimeout = oldTimeOut;

				CloseComPort();

				sw.Close();
				fs.Close();
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.ReceiveData);
				ThreadStop = false;
			}
		}

		/// <summary>
		/// Methode für das senden von Daten zum Gerät
		/// </summary>
		/// <returns>liefert den Online-Status in einer Integer-Zahl</returns>
		public virtual MessungOnlineState GetMeasurement()
		{
			// The base version does not ask the device and always reports PRUEFUNG_LAEUFT. Device
			// classes can override it.
			var returnValue = MessungOnlineState.PRUEFUNG_LAEUFT;

			return returnValue;
		}

		/// <summary>
		/// Methode für das prüfen welche Taste am Gerät gedrückt wurde
		/// </summary>
		/// <returns>Die gedrückte Taste</returns>
		public virtual DeviceTastePressed GetPressedButton()
		{
			// The base version always reports NO_TASTE.
			var returnValue = DeviceTastePressed.NO_TASTE;

			return returnValue;
		}

		/// <summary>
		/// Scrips an Gerät senden für Firmware
		/// </summary>
		/// <param name="filename">Dateiname</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "to do")]
		public virtual void SendScriptFile(object filename)
		{
			// Runs a script file: plain lines are sent as commands and each waits for one reply
			// line, "sleep N" waits N ms, and "startloop N" … "endloop" repeats the enclosed lines
			// N times.
			var fileName = (string)filename;
			string s = "";

			var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			var sr = new StreamReader(fs);

			ThreadStop = false;

			try
			{
				var cnt = 1;
				var progress = 0;

				InitializeComPort();
				// cnt starts at 1 and becomes the status-bar total. progress below counts outer
				// script lines only.
				while (sr.ReadLine() != null)
				{
					cnt++;
				}

				string t2;
				fs.Position = 0;
				while ((t2 = sr.ReadLine()) != null)
				{
					// A line is skipped if it is empty or contains "//" anywhere, not only at its
					// start.
					if (t2 != "" && !t2.Contains("//"))
					{
						// Any line containing "sleep" counts as a sleep line, even inside a longer
						// command.
						if (t2.Contains("sleep"))
						{
							var zeit = 0;
							try
							{
								t2 = t2.Trim();
								// The number is taken after the last space: "sleep 500" waits 500
								// ms. A line such as "sleep" without a number makes the script
								// stop with WRONG_SYNTAX.
								t2 = t2.Substring(t2.LastIndexOf(" "));
								zeit = Convert.ToInt32(t2.Trim());
							}
							catch
							{
								throw new Exception(string.Format(Properties.Resources.WRONG_SYNTAX_IN_0_SENDING_HAS_BEEN_CANCELLED, t2));
							}
							StatusBarViewModel.Instance.Set(progress, cnt, "Sleep       : " + zeit + " Millisekunden");
							Thread.Sleep(zeit);
						}
						else if (t2.Contains("startloop"))
						{
							// The loop count comes after the last space, as for sleep: "startloop
							// 3" repeats the body three times.
							var loop = 0;
							var loopList = new ArrayList();
							try
							{
								t2 = t2.Trim();
								t2 = t2.Substring(t2.LastIndexOf(" "));
								loop = Convert.ToInt32(t2.Trim());
							}
							catch
							{
								throw new Exception(string.Format(Properties.Resources.WRONG_SYNTAX_IN_0_SENDING_HAS_BEEN_CANCELLED, t2));
							}
							// Body lines are collected as they are, up to a line that is exactly
							// "endloop". Inside the body, empty and "//" lines are not filtered
							// and get sent.
							t2 = sr.ReadLine();
							while ((t2 != null) && !t2.Equals("endloop"))
							{
								loopList.Add(t2);
								t2 = sr.ReadLine();
								if (ThreadStop)
									throw new Exception(Properties.Resources.CANCELED_BY_USER);
							}
							// Each body line is either a sleep or a command followed by one reply
							// line. ThreadStop is checked after each command and after each
							// repetition.
							for (var yy = 0; yy < loop; yy++)
							{
								foreach (string st in loopList)
								{
									if (st.Contains("sleep"))
									{
										var zeit = 0;
										try
										{
											var t = st.Trim();
											t = t.Substring(t.LastIndexOf(" "));
											zeit = Convert.ToInt32(t.Trim());
										}
										catch
										{
											throw new Exception(string.Format(Properties.Resources.WRONG_SYNTAX_IN_0_SENDING_HAS_BEEN_CANCELLED, st));
										}
										StatusBarViewModel.Instance.Set(progress, cnt, "Sleep       : " + zeit + " Millisekunden");
										Thread.Sleep(zeit);
									}
									else
									{
										StatusBarViewModel.Instance.Set(progress, cnt, "Gesendet    : " + st);
										SerialPort.WriteLine(st);
										s = SerialPort.ReadLine();
										StatusBarViewModel.Instance.Set(progress, cnt, "Empfangen : " + s);
										if (ThreadStop)
											throw new Exception(Properties.Resources.CANCELED_BY_USER);
									}
								}
								if (ThreadStop)
									throw new Exception(Properties.Resources.CANCELED_BY_USER);
							}
						}
						else
						{
							StatusBarViewModel.Instance.Set(progress, cnt, "Gesendet    : " + t2);
							// Outside loops each command waits for exactly one reply line. A
							// device that stays silent causes a TimeoutException, which stops the
							// script.
							SerialPort.WriteLine(t2);
							s = SerialPort.ReadLine();
							StatusBarViewModel.Instance.Set(progress, cnt, "Empfangen : " + s);
						}
					}

					if (ThreadStop)
						throw new Exception(Properties.Resources.CANCELED_BY_USER);

					// Counts a loop block as one line, because its body was read inside that
					// branch.
					progress++;
				}
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message;
			}
			finally
			{
				fs.Close();
				sr.Close();
				CloseComPort();

				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.ScriptDateiSenden);
			}
		}

		/// <summary>
		/// Empty hooks in the base class for device classes to override.
		/// </summary>
		public virtual void GetSelectionlists()
		{
		}

		public virtual void GetMetaData()
		{
		}

		public virtual void GetDatabase()
		{
		}

		/// <summary>
		/// Reads a 2048-byte screen dump under _threadLocker. The buffer is returned even on error,
		/// then partly or fully zero.
		/// </summary>
		public virtual byte[] GetDisplayContent(object befehl, bool closePort = true)
		{
			bool lockWasTaken = false;
			object temp = _threadLocker;
			try
			{
				Monitor.Enter(temp = _threadLocker, ref lockWasTaken);

				int size = 2048;
				var retValue = new byte[size];

				ThreadStop = false;
				try
				{
					InitializeComPort();

					SerialPort.WriteLine((string) befehl);

					// Waits until the whole 2048-byte screen has arrived, or fails when no byte
					// comes for ComPortSettings.ReadTimeOut ms. The line end after it is then read
					// and dropped.
					var waited = 0;
					var received = 0;
					while (SerialPort.BytesToRead < size)
					{
						Thread.Sleep(10);
						// Stall detection: the wait counter goes back to 0 whenever more bytes
						// have arrived. With ReadTimeOut 500 it fails only after about 51 checks,
						// 10 ms apart, with no new bytes.
						waited = SerialPort.BytesToRead > received ? 0 : waited + 10;
						received = SerialPort.BytesToRead;
						if (waited > ComPortSettings.ReadTimeOut)
							throw (new Exception(Properties.Resources.THE_DATA_COULD_NOT_BE_RECEIVED_SUCCESSFULLY));
					}

					// Takes the 2048 bytes. The ReadLine after it drops the line end the device
					// sends after the image.
					SerialPort.Read(retValue, 0, size);
					SerialPort.ReadLine();
				}
				catch (Exception e)
				{
					Error = true;
					ErrorMessage = e.Message;
				}
				finally
				{
					if (closePort)
					{
						CloseComPort();
					}
					if(DelegateThreadFinished != null)
						DelegateThreadFinished(ThreadID.GetDisplay);
				}
				// Errors show only in Error and ErrorMessage, because a buffer is returned either
				// way.
				return retValue;
			}
			finally
			{
				if (lockWasTaken)
				{
					Monitor.Exit(temp);
				}
			}			
		}
		/// <summary>
		/// Methode liest den Screen-Content als RGB-Wert vom Testgerät.
		/// </summary>
		/// <param name="befehl"></param>
		/// <param name="sizeX">Auflösung Bildschirm</param>
		/// <param name="sizeY">Auflösung Bildschirm</param>
		/// <param name="closePort"></param>
		/// <returns></returns>
		public virtual byte[] GetDisplayContentRGB(object befehl, int sizeX, int sizeY, bool closePort = true)
		{
			bool lockWasTaken = false;
			object temp = _threadLocker;
			try
			{
				Monitor.Enter(temp = _threadLocker, ref lockWasTaken);

				// For a 320×240 screen: 320 × 240 × 3 = 230 400 bytes plus 256 gives 230 656.
				int size = sizeX * sizeY * 3 + 256; // Pixel * RGB + header (256)
				var retValue = new byte[size];

				ThreadStop = false;
				try
				{
					InitializeComPort();

					SerialPort.WriteLine((string)befehl);

					int bytesread = 0;
					// Read can return fewer bytes than asked, so this loops until the buffer is
					// full. If no byte arrives within ReadTimeout, Read throws and the partly
					// filled buffer is returned.
					while (bytesread < size)
					{
						bytesread += SerialPort.Read(retValue, bytesread, size - bytesread);
					}
				}
				catch (Exception e)
				{
					Error = true;
					ErrorMessage = e.Message;
				}
				finally
				{
					if (closePort)
					{
						CloseComPort();
					}
					if (DelegateThreadFinished != null)
						DelegateThreadFinished(ThreadID.GetDisplay);
				}
				return retValue;
			}
			finally
			{
				if (lockWasTaken)
				{
					Monitor.Exit(temp);
				}
			}
		}

		public static DeviceID GetDeviceID(string bestellnummer)
		{
			// No_Device_ID is what comes back when nothing matches. The enum names are compared as
			// they are, with '_', not with '-'.
			var retValue = DeviceID.No_Device_ID;

			// The order numbers of SYDANIX, SYDANIX_US and XTRA_Var all map to Profitest_XTRA. Only
			// ETCS and BEHA65 get their own IDs. Any other number gives UNKNOWN_DEVICE.
			if (bestellnummer.Equals(Bestellnummern.Profitest_SYDANIX.ToString()))
				retValue = DeviceID.PROFITEST_XTRA;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_XTRA.ToString()))
				retValue = DeviceID.PROFITEST_XTRA;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_SYDANIX_US.ToString()))
				retValue = DeviceID.PROFITEST_XTRA;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_XTRA_Var.ToString()))
				retValue = DeviceID.PROFITEST_XTRA;
			else if (bestellnummer.Equals(Bestellnummern.ETCS.ToString()))
				retValue = DeviceID.TTT102;
			else if (bestellnummer.Equals(Bestellnummern.BEHA65.ToString()))
				retValue = DeviceID.BT65;

			return retValue;
		}

		public static DeviceID GetUpdateDeviceID(string bestellnummer)
		{
			// Maps the same order numbers to the matching update-mode IDs. Any other number leaves
			// No_Device_ID.
			var retValue = DeviceID.No_Device_ID;

			if (bestellnummer.Equals(Bestellnummern.Profitest_SYDANIX.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_12;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_XTRA.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_12;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_SYDANIX_US.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_12;
			else if (bestellnummer.Equals(Bestellnummern.Profitest_XTRA_Var.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_12;
			else if (bestellnummer.Equals(Bestellnummern.ETCS.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_3;
			else if (bestellnummer.Equals(Bestellnummern.BEHA65.ToString()))
				retValue = DeviceID.Profitest_SYDANIX_Update_BT_65;

			return retValue;
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public virtual void GetIdentFromDevice(IProgress<IProgressInfo> progress = null)
		{
			// Clears these identity fields first, so a failed query leaves an empty string. The
			// intern order number, intern type, recalibration and adjustment dates are not cleared
			// and keep their old values if their query fails.
			myFirmware = "";
			myGeräteTyp = "";
			myHardware = "";
			myHersteller = "";
			myKalibrierungsDatum = "";
			myProtocol = "";
			mySerienNummer = "";
			myOrderNummer = "";
			myXML = "";

			// Opens the port, or reuses an open one, and leaves it open. The caller closes it, as
			// GetDeviceIdentData does.
			InitializeComPort();
			var progressCounter = 1;
			// progressMax 12 matches the twelve queries. progressCounter advances only after a
			// query succeeds, so failed queries leave gaps in the bar.
			var progressMax = 12;

			try
			{
				log.Info("Hersteller abrufen gestartet");

				// Every query follows the same steps: send, read one line, and check and remove
				// the status code. Each has its own try, so one failed answer does not stop the
				// rest.
				SerialPort.WriteLine("IDN:GET:MANUFACTURER");
				myHersteller = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:MANUFACTURER");

				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Hersteller abrufen erfolgreich (" + myHersteller + ")");
			}
			catch (Exception)
			{
				log.Error("Hersteller abrufen fehlerhaft");
			}
			try
			{
				log.Info("Bestellnummer abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:ORDERNO");
				myOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:ORDERNO");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Bestellnummer abrufen erfolgreich (" + myOrderNummer + ")");
			}
			catch (Exception)
			{
				log.Error("Bestellnummer abrufen fehlerhaft");
			}
			try
			{
				log.Info("Type abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:TYPE");
				myGeräteTyp = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:TYPE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Type abrufen erfolgreich (" + myGeräteTyp + ")");
			}
			catch (Exception)
			{
				log.Error("Type abrufen fehlerhaft");
			}
			try
			{
				log.Info("Seriennummer abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:SERIALNO");
				mySerienNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:SERIALNO");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Seriennummer abrufen erfolgreich (" + mySerienNummer + ")");
			}
			catch (Exception)
			{
				log.Error("Seriennummer abrufen fehlerhaft");
			}
			try
			{
				log.Info("Firmware abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:FIRMWARE");
				myFirmware = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:FIRMWARE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Firmware abrufen erfolgreich (" + myFirmware + ")");
			}
			catch (Exception)
			{
				log.Error("Firmware abrufen fehlerhaft");
			}
			try
			{
				log.Info("Hardware abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:HARDWARE");
				myHardware = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:HARDWARE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Hardware abrufen erfolgreich (" + myHardware + ")");
			}
			catch (Exception)
			{
				log.Error("Hardware abrufen fehlerhaft");
			}
			try
			{
				log.Info("Kalibrierungsdatum abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:CALIBDATE");
				myKalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:CALIBDATE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Kalibrierungsdatum abrufen erfolgreich (" + myKalibrierungsDatum + ")");
			}
			catch (Exception)
			{
				log.Error("Kalibrierungsdatum abrufen fehlerhaft");
			}
			try
			{
				log.Info("Protokollversion abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:PROTOCOL");
				myProtocol = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:PROTOCOL");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Protokollversion abrufen erfolgreich (" + myProtocol + ")");
			}
			catch (Exception)
			{
				log.Error("Protokollversion abrufen fehlerhaft");
			}
			try
			{
				log.Info("Interne Bestellnummer abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:INTERNORDERNO");
				myInternOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:INTERNORDERNO");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Interne Bestellnummer abrufen erfolgreich (" + myInternOrderNummer + ")");
			}
			catch (Exception)
			{
				log.Error("Interne Bestellnummer abrufen fehlerhaft");
			}
			try
			{
				log.Info("Internen Type abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:INTERNTYPE");
				myInternType = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:INTERNTYPE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Internen Type abrufen erfolgreich (" + myInternType + ")");
			}
			catch (Exception)
			{
				log.Error("Internen Type abrufen fehlerhaft");
			}
			try
			{
				log.Info("Nächstes Kalibrierungsdatum abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:RECALIBDATE");
				myRekalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:RECALIBDATE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Nächstes Kalibrierungsdatum abrufen erfolgreich (" + myRekalibrierungsDatum + ")");
			}
			catch (Exception)
			{
				log.Error("Nächstes Kalibrierungsdatum abrufen fehlerhaft");
			}
			try
			{
				log.Info("Nächstes Justagedatum abrufen gestartet");
				SerialPort.WriteLine("IDN:GET:ADJUSTMENTDATE");
				myAdjustmentDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), "IDN:GET:ADJUSTMENTDATE");
				if (progress != null)
				{
					progress.Report(new ProgressInfo(progressMax, progressCounter++, ""));
				}
				log.Info("Nächstes Justagedatum abrufen erfolgreich (" + myAdjustmentDatum + ")");
			}
			catch (Exception)
			{
				log.Error("Nächstes Justagedatum abrufen fehlerhaft");
			}
		}

		/// <summary>
		/// Methode prüft und enfernt den Übergabewert von ErrorCode, dann wird der restliche Wert zurückgegeben
		/// Wenn Error-Code <> 0, dann wird die Methode mit einer Exception abgebrochen.
		/// </summary>
		/// <param name="wert"></param>
		/// <param name="command"></param>
		/// <returns></returns>
		public virtual string CheckAndRemoveErrorCode(string wert, string command)
		{
			// Splits on ';', takes the first part as status code and returns the rest of the
			// reply. For "0;Manufacturer" it returns "Manufacturer".
			string retWert = string.Empty;
			var werte = wert.Split(new[] { ';' });

			if (werte.Length <= 0)
			{
				throw new Exception(Properties.Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);
			}

			var fehlercode = werte[0];
			// Only the exact text "0" counts as success. " 0" or "00" go to the error path.
			if (fehlercode.Equals("0"))
			{
				retWert = RemoveErrorCode(wert);
			}
			else
			{
				// GetTextFromErrorcode always throws, so in this branch the method ends with an
				// exception and never returns.
				GetTextFromErrorcode(fehlercode, command);
			}
			return retWert;
		}

		private void GetTextFromErrorcode(string fehlercode, string command = null)
		{
		    // The exception text is the MetaData entry plus ". " and the command, for example
		    // "<text for 305>. IDN:GET:TYPE". Codes missing from MetaData give
		    // UNKNOWN_ERROR_CODE_IN_THE_RESPONSE_VALUE.
		    if (MetaData.ContainsErrorCode(fehlercode))
		    {
		        var ec = MetaData.GetErrorCode(fehlercode);
		        throw new Exception(ec + (command != null ? ". " + command : string.Empty));
		    }
		    throw new Exception(Properties.Resources.UNKNOWN_ERROR_CODE_IN_THE_RESPONSE_VALUE);
		}

		/// <summary>
		/// Methode entfernt den Übergabewert von ErrorCode, dann wird der restliche Wert zurückgegeben
		/// </summary>
		/// <param name="wert"></param>
		/// <returns></returns>
		public static string RemoveErrorCode(string wert)
		{
			// Returns an empty string for null, for a reply without ';', and for a reply with
			// nothing after the code.
			string retWert = string.Empty;
			if (wert == null || !wert.Contains(";"))
				return retWert;

			// Empty fields are dropped: "0;A;;B" gives A and B, so the result is "A;B" and not
			// "A;;B".
			string[] werte = wert.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries);
			if (werte.Length <= 1)
				return retWert;

			// Rejoins the fields after the code with ';' between them and none at the end.
			// "0;12;34" gives "12;34".
			for (int i = 1; i < werte.Length; i++)
				retWert += i == werte.Length - 1 ? werte[i] : werte[i] + ";";
			return retWert;
		}

		public virtual string GetErrorMessageFromCode(string fehlercode)
		{
			var retVal = string.Empty;

			// Local code-to-text table, separate from the MetaData lookup. Codes not listed here,
			// such as "503", give UNKNOWN_ERROR_CODE_IN_THE_RESPONSE_VALUE.
			switch (fehlercode)
			{
				case null:
					retVal = Properties.Resources.ERRORCODE_IS_NULL;
					break;
				case "0":
					retVal = Properties.Resources.ERROR_FREE;
					break;
				case "200":
					retVal = Properties.Resources.COMMAND_UNKNOWN;
					break;
				case "201":
					retVal = Properties.Resources.WRONG_COUNT_AUF_PARAMETERS;
					break;
				case "202":
					retVal = Properties.Resources.THE_PARAMETERS_ARE_OUT_OF_RANGE;
					break;
				case "203":
					retVal = Properties.Resources.NONEXISTENT;
					break;
				case "300":
					retVal = Properties.Resources.DATA_NOT_AVAILABLE;
					break;
				case "301":
					retVal = Properties.Resources.MEASUREMENT_NOT_STARTED_SUCCESSFULLY;
					break;
				case "302":
					retVal = Properties.Resources.MEASUREMENT_IS_NOT_RUNNING_ANYMORE;
					break;
				case "303":
					retVal = Properties.Resources.MEASUREMENT_IS_STILL_RUNNING;
					break;
				case "304":
					retVal = Properties.Resources.PERMISSION_DENIED;
					break;
				case "305":
					retVal = Properties.Resources.VALUES_ARE_OUT_OF_RANGE;
					break;
				case "306":
					retVal = Properties.Resources.ERROR_AT_DIFFERENCE_CURRENT;
					break;
				case "307":
					retVal = Properties.Resources.VOLTAGE_ON_PROBE;
					break;
				case "308":
					retVal = Properties.Resources.SHORT_CIRCUIT_CURRENT_IS_TO_HIGH;
					break;
				case "309":
					retVal = Properties.Resources.THE_MEASUREMENT_BOARD_NEEDS_POWER_SUPPLY;
					break;
				case "310":
					retVal = Properties.Resources.THE_USER_DIDNT_CONTACT_THE_CONTACTPOINT_WITH_THE_PROBE;
					break;
				case "311":
					retVal = Properties.Resources.SHORT_CIRCUIT_CURRENT_NOT_SUCCESSFUL;
					break;
				case "312":
					retVal = Properties.Resources.VOLTAGE_ON_PE;
					break;
				case "313":
					retVal = Properties.Resources.PROBE_DETECTION_NOT_SUCCESSFUL;
					break;
				case "314":
					retVal = Properties.Resources.FUSE_IS_BLOWN;
					break;
				case "400":
					retVal = Properties.Resources.INTERNAL_FUNCTION_DO_NOT_ANSWER_IN_THE_SPECIAL_TIME;
					break;
				case "401":
					retVal = Properties.Resources.DATA_NOT_AVAILABLE;
					break;
				case "402":
					retVal = Properties.Resources.THE_FUNCTION_COULD_NOT_BE_DONE;
					break;
				case "403":
					retVal = Properties.Resources.NOT_ALLOWED;
					break;
				case "404":
					retVal = Properties.Resources.NOT_INITIALIZED;
					break;
				case "500":
					retVal = Properties.Resources.GENERAL_DEVICE_ERROR;
					break;
				case "501":
					retVal = Properties.Resources.GENERAL_DEVICE_ERROR;
					break;
				case "502":
					retVal = Properties.Resources.GENERAL_DEVICE_ERROR;
					break;
				case "504":
					retVal = Properties.Resources.GENERAL_DEVICE_ERROR;
					break;
				default:
					retVal = Properties.Resources.UNKNOWN_ERROR_CODE_IN_THE_RESPONSE_VALUE;
					break;
			}
			return retVal;
		}
		#endregion

		#region Serialisierung der Testmaske
		/// <summary>
		/// Setzt das Encoding des SerialPort auf die cultureinfo des Gerätes
		/// </summary>
		/// <returns></returns>
		public virtual void SetSerialPortEncodingToDeviceEncoding()
		{
			// The culture reply is read so that no reply is left unread, but its value is not
			// used.
			InitializeComPort();
			SerialPort.WriteLine(Statics.MDCommandProfitest.SYS_GET_CULTURE);
			RemoveErrorCode(SerialPort.ReadLine());
			// The encoding comes from the application UI culture's ANSI code page, for example
			// 1252 for German, not from the device's answer.
			SerialPort.Encoding = Encoding.GetEncoding(CultureManager.ApplicationUICulture.TextInfo.ANSICodePage);
			CloseComPort();
		}
		#endregion

		/// <summary>
		/// Methode empfängt Daten nach einem Query-Command und schreibt sie in eine Datei
		/// </summary>
		/// <param name="param">Command und weitere Parameter</param>
		/// <param name="param2">Dateiname für den Export</param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "to do")]
		public List<byte> ReceiveData(object[] param, string param2)
		{
			// Writes the bytes from ReceiveData(object) to param2 after removing the status code.
			// It returns the cleaned list, or null if that call threw.
			var fullFileName = param2;
			// Everything up to and including the last backslash is the directory. A name without a
			// backslash gives an empty directory name.
			var dirname = fullFileName.Substring(0, fullFileName.LastIndexOf(@"\") + 1);

			if (!Directory.Exists(dirname))
			{
				Directory.CreateDirectory(dirname);
			}

			var fs = new FileStream(fullFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);

			List<byte> retValue = null;

			try
			{
				// Passes the same object[] on, so param must hold the command at index 0 and the
				// expected byte count at index 1.
				retValue = ReceiveData(param);

				// führendes "0\n" entfernen
				if (retValue.Count > 2 && retValue[0] == 0x30 && retValue[1] == 0x0a)
				{
					retValue.RemoveAt(0);
					retValue.RemoveAt(0);
				}
				else
				{
					// Without a leading status, the code is expected as the last line. "data\n0\n"
					// loses the trailing line end, the last '\n' is found before "0", code 0
					// passes, and the cut below leaves "data".
					while (retValue.Count > 0 && retValue[retValue.Count - 1] == 0x0a)
						retValue.RemoveAt(retValue.Count - 1);

					// Searches back for the last line break. pos stays -1 if there is none, and
					// then nothing is removed.
					var pos = retValue.Count - 1;
					while (pos >= 0 && retValue[pos] != 0x0a)
						pos--;

					if (pos >= 0 && retValue[pos] == 0x0a)
					{
						string err = string.Empty;
						for (var i = pos + 1; i < retValue.Count; i++)
						{
							err += (char) retValue[i];
						}
						int code;
						// Only a non-zero number fails. A last line that is not a number is still
						// cut off by the RemoveRange below.
						if (Int32.TryParse(err.Trim(), out code) && code != 0)
							throw new Exception(GetErrorMessageFromCode(err.Trim()));
					}

					if (pos > -1)
						retValue.RemoveRange(pos, retValue.Count - pos);
                }

				fs.Write(retValue.ToArray(), 0, retValue.Count);
			}
			catch (Exception e)
			{
				Error = true;
				ErrorMessage = e.Message.ToString();
				// ThreadStop is raised here only briefly: the finally below clears it again after
				// the callback.
				ThreadStop = true;
			}
			finally
			{
				CloseComPort();
				fs.Flush();
				fs.Close();
				if (DelegateThreadFinished != null)
					DelegateThreadFinished(ThreadID.ReceiveData);
				ThreadStop = false;
			}

			return retValue;
		}

		/// <summary>
		/// The base class offers no object types and always throws.
		/// </summary>
		public virtual List<ObjektTypes> GetAvailableObjektTypes()
		{
			throw new NotImplementedException(Properties.Resources.NOT_IMPLEMENTED_HERE);
		}

		public string ExportFileExtension
		{
			get { return Statics.Extensions.XML; }
		}

		/// <summary>
		/// Builds a device database file from databaseFile with its sequences replaced, sends it
		/// and then sets selection list indices. progress must not be null, because it is reported
		/// without a check.
		/// </summary>
		public void SendingDatabaseHoldSequences(string databaseFile, IDataLogicEngine dataLogicEngine,
			IProgress<IProgressInfo> progress)
		{
		    try
		    {
                // Update Database from PC To Device
		        progress.Report(new ProgressInfo(5, 0, string.Empty));
		        // These ident values, with special characters replaced by '_', plus a time string
		        // form unique file names such as DB_<order>_<serial>_<firmware>_<time>.xml.
		        var auftrag = FileOperations.ReplaceSpecialCharForFileName(this.OrderNummer, "_");
		        var serial = FileOperations.ReplaceSpecialCharForFileName(this.Seriennummer, "_");
		        var firm = FileOperations.ReplaceSpecialCharForFileName(this.Firmware, "_");
		        var dir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
		                  + Statics.RelativeDirectories.TransferTesterReceiveDB;
		        var filename = string.Format("DB_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
		            FileOperations.GetTimeString(), Statics.Extensions.XML);
		        if (!Directory.Exists(dir))
		        {
		            Directory.CreateDirectory(dir);
		        }
		        var doc = new XmlDocument { XmlResolver = null };
		        doc.Load(databaseFile);
		        var root = doc.DocumentElement;
		        // Assumes the file has a /PROFITEST_M/SEQUENCES node, and xSq[0] is emptied and
		        // refilled below.
		        XmlNodeList xSq = root.SelectNodes("/PROFITEST_M/SEQUENCES");
                xSq[0].RemoveAll();

                progress.Report(new ProgressInfo(5, 1, string.Empty));
                dir = string.Format("{0}{1}{2}{3}", Application.StartupPath,
		            Statics.RelativeDirectories.Transfer, DeviceID,
		            Statics.RelativeDirectories.TransferTesterReceiveSEQ);
		        filename = string.Format("SEQ_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
		            FileOperations.GetTimeString(), Statics.Extensions.XML);
		        if (!Directory.Exists(dir))
		        {
		            Directory.CreateDirectory(dir);
		        }

		        // First source of sequences: the data-logic engine's export, which also writes the
		        // SEQ file at dir + filename.
		        var node = dataLogicEngine.ExportPrüfsequenzenAsXmlNode(dir + filename, Ident, progress, true);

		        var p = string.Format("{0}{1}{2}\\SEQ_Profitest_M_{2}.seq", Application.StartupPath,
		            Statics.RelativeDirectories.DataSequences, Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
		        var d = string.Format("{0}{1}de-DE\\SEQ_Profitest_M_de-DE.seq", Application.StartupPath,
		            Statics.RelativeDirectories.DataSequences);

		        var sucess = false;
		        if ((node != null) && (node.ChildNodes.Count > 0))
		        {
		            foreach (XmlNode xNode in node.ChildNodes)
		            {
		                xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		            }
		            sucess = true;
		        }

                progress.Report(new ProgressInfo(5, 2, string.Empty));

		        // Second source: the sequences currently on the device, received into the same SEQ
		        // file name.
		        if (!sucess)
		        {
		            XMLFile = dir + filename;
		            ReceiveFileFromDevice(Statics.MDCommandProfitest.XML_GET_SEQUENCES, dir + filename);

		            var docx = new XmlDocument { XmlResolver = null };
		            docx.Load(XMLFile);
		            var rootx = docx.DocumentElement;
		            var xSqx = rootx.SelectNodes("/PROFITEST_M/SEQUENCES/*");
		            if (xSqx.Count > 0)
		            {
		                foreach (XmlNode xNode in xSqx)
		                {
		                    xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                }
		                sucess = true;
		            }
		        }

		        // Last source: the language-specific .seq file for the current two-letter culture,
		        // for example ...\en\SEQ_Profitest_M_en.seq, if it exists and the culture test
		        // passes; otherwise the de-DE file. If neither exists, the section stays empty.
		        if (!sucess && File.Exists(p) && Thread.CurrentThread.CurrentCulture != new CultureInfo("de"))
		        {
		            var doc2 = new XmlDocument { XmlResolver = null };
		            doc2.Load(p);
		            var root2 = doc2.DocumentElement;
		            var xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
		            if (xSq2.Count > 0)
		            {
		                foreach (XmlNode xNode in xSq2)
		                {
		                    xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                }
		            }
		        }
		        else if (!sucess && File.Exists(d))
		        {
		            var doc2 = new XmlDocument { XmlResolver = null };
		            doc2.Load(d);
		            var root2 = doc2.DocumentElement;
		            var xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
		            if (xSq2.Count > 0)
		            {
		                foreach (XmlNode xNode in xSq2)
		                {
		                    xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                }
		            }
		        }

                progress.Report(new ProgressInfo(5, 3, string.Empty));

                // SENDE sy-file to device!
                dir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
		              + Statics.RelativeDirectories.TransferTesterSendDB;
		        filename = string.Format("DB_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
		            FileOperations.GetTimeString(), Statics.Extensions.XML);
		        if (!Directory.Exists(dir))
		        {
		            Directory.CreateDirectory(dir);
		        }
		        // XMLFile is set to the saved send file, so later code that reads XMLFile sees
		        // this path.
		        XMLFile = dir + filename;
		        doc.Save(XMLFile);

                progress.Report(new ProgressInfo(5, 4, string.Empty));

		        // Sends the whole document with the XML_SET_DATABASE start command. Errors show
		        // only in Error afterwards.
		        SendFileToDevice(Statics.MDCommandProfitest.XML_SET_DATABASE, dir + filename, progress);

		        // Indices are sent only after a successful database transfer.
		        if (!Error)
		        {
                    progress.Report(new ProgressInfo(5, 5, string.Empty));
		            try
		            {
		                var iprogressReporter = (Progress<IProgressInfo>)progress;
		            }
		            catch (InvalidCastException e)
		            {
                        log.Error(e);
		            }
                    SetSelectionListIndices(dataLogicEngine, progress);
		        }

		        // A failure is shown in a message box and not rethrown. Only exceptions thrown
		        // outside the transfer helpers reach the caller.
		        if (Error)
		        {
		            MessageBox.Show(ErrorMessage, Properties.Resources.ERROR);
		        }
		    }
		    catch (Exception e)
		    {
		        log.Error(e);
		        throw;
		    }
		}

        /// <summary>
        /// Receives the device's sequences on a thread-pool task and gives the path of the saved
        /// file.
        /// </summary>
        public virtual async Task<string> ReceiveSequencesFromDeviceAsync(DataLogicEngine dataLogicEngine)
		{
		    return await ReceiveSequencesFromDeviceTask(dataLogicEngine, cts.Token);
		}

		private Task<string> ReceiveSequencesFromDeviceTask(DataLogicEngine dataLogicEngine, CancellationToken ct)
		{
		    // If the received SEQUENCES section is empty, it is filled from the export or the
		    // language files and saved again. A non-empty section is returned as received.
		    var tsk = new Task<string>(() =>
		    {
		        try
		        {
		            var auftrag = FileOperations.ReplaceSpecialCharForFileName(OrderNummer, "_");
		            var serial = FileOperations.ReplaceSpecialCharForFileName(Seriennummer, "_");
		            var firm = FileOperations.ReplaceSpecialCharForFileName(Firmware, "_");
		            var dir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
		                      + Statics.RelativeDirectories.TransferTesterReceiveSEQ;
		            string filename = string.Format("SEQ_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
		                FileOperations.GetTimeString(), Statics.Extensions.XML);

		            if (!Directory.Exists(dir))
		            {
		                Directory.CreateDirectory(dir);
		            }
		            XMLFile = filename;
		            ReceiveFileFromDevice(Statics.MDCommandProfitest.XML_GET_SEQUENCES,
		                dir + filename);

		            var doc = new XmlDocument { XmlResolver = null };
		            doc.Load(dir + filename);
		            var root = doc.DocumentElement;
		            XmlNodeList xSq = root.SelectNodes("/PROFITEST_M/SEQUENCES");
		            if ((xSq[0].ChildNodes == null) || (xSq[0].ChildNodes.Count == 0))
		            {
		                var node = dataLogicEngine.ExportPrüfsequenzenAsXmlNode(
		                    dir + filename, Ident, null, false);

		                var p = string.Format(@"{0}{1}{2}\SEQ_Profitest_M_{2}.seq",
		                    Application.StartupPath,
		                    Statics.RelativeDirectories.DataSequences,
		                    Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
		                var d = string.Format(@"{0}{1}de-DE\SEQ_Profitest_M_de-DE.seq",
		                    Application.StartupPath,
		                    Statics.RelativeDirectories.DataSequences);

		                if ((node != null) && (node.ChildNodes.Count > 0))
		                {
		                    foreach (XmlNode xNode in node.ChildNodes)
		                    {
		                        xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                    }
		                    doc.Save(dir + filename);
		                }
		                else if (File.Exists(p) &&
		                         Thread.CurrentThread.CurrentCulture != new CultureInfo("de"))
		                {
		                    var doc2 = new XmlDocument { XmlResolver = null };
		                    doc2.Load(p);
		                    var root2 = doc2.DocumentElement;
		                    XmlNodeList xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
		                    if (xSq2.Count > 0)
		                    {
		                        foreach (XmlNode xNode in xSq2)
		                        {
		                            xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                        }
		                    }
		                    doc.Save(dir + filename);
		                }
		                else if (File.Exists(d))
		                {
		                    var doc2 = new XmlDocument { XmlResolver = null };
		                    doc2.Load(d);
		                    var root2 = doc2.DocumentElement;
		                    XmlNodeList xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
		                    if (xSq2.Count > 0)
		                    {
		                        foreach (XmlNode xNode in xSq2)
		                        {
		                            xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
		                        }
		                    }
		                    doc.Save(dir + filename);
		                }
		            }
		            return dir + filename;
		        }
		        catch (Exception)
		        {
		            throw;
		        }
		    }, ct);

		    // The task is started at once, so the caller does not need to call Start.
		    tsk.Start();
		    return tsk;
		}

        /// <summary>
        /// Despite its name it runs synchronously on the calling thread.
        /// </summary>
        public virtual void SendSelectionListsAndHoldSequencesAsync(DataLogicEngine dataLogicEngine, Form form, string etcversion, IProgress<IProgressInfo> progress)
        {
            SendSelectionListsAndHoldSequences(dataLogicEngine, form, etcversion, progress);
        }

        /// <summary>
        /// Sends selection lists and then sequences, and finally sets selection list indices. Each
        /// step runs only if the previous one left Error false.
        /// </summary>
        public void SendSelectionListsAndHoldSequences(DataLogicEngine dataLogicEngine, Form form, string etcversion, IProgress<IProgressInfo> progress)
        {
            try
            {
                bool progressBarMessage = true;

                // form.Invoke runs on the UI thread, so this method is meant for a worker thread.
                // The form stays disabled until the finally block.
                if (form != null)
                    form.Invoke(new MethodInvoker(() =>
                    {
                        form.Enabled = false;
                    }));

                // Refreshes the identity before the firmware checks, because they read
                // Ident.Firmware and Ident.OrderNummer.
                GetDeviceIdentData();

                // The firmware gate applies only to these three device IDs. Others go straight to
                // sending.
                if (DeviceID == DeviceID.PROFITEST_XTRA || DeviceID == DeviceID.Profitest_XTRA_Var || DeviceID == DeviceID.Profitest_M)
                {
                    try
                    {
                        System.Version firmwareVersion = new System.Version(Ident.Firmware);
                        System.Version basicFirmwareVersionSydanix = TECH_MINIMAL_VERSION;
                        System.Version basicFirmwareVersionMxtra = XTRA_MINIMAL_VERSION;

                        var norderno = new List<string>
                        {
                            Bestellnummern.Profitest_SYDANIX_US.ToString(),
                            Bestellnummern.Profitest_SYDANIX.ToString(),
                            Bestellnummern.Profitest_SYDANIX_CH.ToString(),
                        };

                        // SYDANIX order numbers are compared with their enum names unchanged, '_'
                        // included, while the XTRA list below uses '-'.
                        if (norderno.Contains(Ident.OrderNummer)
                            && firmwareVersion.CompareTo(basicFirmwareVersionSydanix) < 0)
                        {
                            // The message shows the minimum version. For 2.17, Build is -1, so the
                            // arguments are 2, 17 and 0; a version with a positive Build would
                            // show Minor + 1.
                            MessageBox.Show(string.Format(Properties.Resources.SENDING_NOT_ALLOWED_SYDANIX,
                                basicFirmwareVersionSydanix.Major,
                                basicFirmwareVersionSydanix.Build > 0
                                    ? basicFirmwareVersionSydanix.Minor + 1
                                    : basicFirmwareVersionSydanix.Minor,
                                0));
                            return;
                        }

                        var xorderno = new List<string>
                        {
                            Bestellnummern.Profitest_XTRA.ToString().Replace("_", "-"),
                            Bestellnummern.Profitest_XTRA_Var.ToString().Replace("_", "-"),
                            Bestellnummern.Profitest_SYDANIX_Update_BT_12.ToString().Replace("_", "-"),
                        };

                        if (xorderno.Contains(Ident.OrderNummer)
                            && firmwareVersion.CompareTo(basicFirmwareVersionMxtra) < 0)
                        {
                            MessageBox.Show(string.Format(Properties.Resources.SENDING_NOT_ALLOWED_MXTRA,
                                basicFirmwareVersionMxtra.Major,
                                basicFirmwareVersionMxtra.Build > 0
                                    ? basicFirmwareVersionMxtra.Minor + 1
                                    : basicFirmwareVersionMxtra.Minor,
                                0));
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // A firmware string that is not a version, such as an empty one, makes the
                        // method return without a message and without sending anything.
                        return;
                    }
                }

				// Progress runs in six steps, 0 to 5, throughout this method.
				progress.Report(new ProgressInfo(6, 0, Properties.Resources.TRANSMITTING_SELECTION_LISTS_TO_TEST_DEVICE));

				var auftrag = FileOperations.ReplaceSpecialCharForFileName(OrderNummer, "_");
                var serial = FileOperations.ReplaceSpecialCharForFileName(Seriennummer, "_");
                var firm = FileOperations.ReplaceSpecialCharForFileName(Firmware, "_");
                var filedir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
                              + Statics.RelativeDirectories.TransferTesterReceiveSEQ;
                string filename = string.Format("SEQ_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
                    FileOperations.GetTimeString(), Statics.Extensions.XML);

                if (!Directory.Exists(filedir))
                {
                    Directory.CreateDirectory(filedir);
                }

                string seqFileName = null;

                // Only XTRA and XTRA-Var order numbers, written with '-', get a sequence file. For
                // all others seqFileName stays null and the sequence step is skipped.
                if ((Ident.OrderNummer.Equals(Bestellnummern.Profitest_XTRA.ToString().Replace("_", "-"))) ||
                    (Ident.OrderNummer.Equals(Bestellnummern.Profitest_XTRA_Var.ToString().Replace("_", "-"))))
                {
                    this.XMLFile = filename;
                    ReceiveFileFromDevice(Statics.MDCommandProfitest.XML_GET_SEQUENCES, filedir + filename);

                    var doc = new XmlDocument { XmlResolver = null };
                    doc.Load(filedir + filename);
                    var root = doc.DocumentElement;
                    XmlNodeList xSq = root.SelectNodes("/PROFITEST_M/SEQUENCES");

					progress.Report(new ProgressInfo(6, 1, ""));

                    // An empty device section is filled from the export first, then from the
                    // language file, then from the de-DE file, and saved.
                    if ((xSq[0].ChildNodes == null) || (xSq[0].ChildNodes.Count == 0))
                    {
                        var node = dataLogicEngine.ExportPrüfsequenzenAsXmlNode(
                            filedir + filename, Ident, null, false);

						var p = string.Format(@"{0}{1}{2}\SEQ_Profitest_M_{2}.seq",
                            Application.StartupPath,
                            Statics.RelativeDirectories.DataSequences,
                            Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
                        var d = string.Format(@"{0}{1}de-DE\SEQ_Profitest_M_de-DE.seq",
                            Application.StartupPath,
                            Statics.RelativeDirectories.DataSequences);

                        if ((node != null) && (node.ChildNodes.Count > 0))
                        {
                            foreach (XmlNode xNode in node.ChildNodes)
                            {
                                xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
                            }
                            doc.Save(filedir + filename);
                            seqFileName = filedir + filename;
                        }
                        else if (File.Exists(p) &&
                                 Thread.CurrentThread.CurrentCulture != new CultureInfo("de"))
                        {
                            var doc2 = new XmlDocument { XmlResolver = null };
                            doc2.Load(p);
                            var root2 = doc2.DocumentElement;
                            XmlNodeList xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
                            if (xSq2.Count > 0)
                            {
                                foreach (XmlNode xNode in xSq2)
                                {
                                    xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
                                }
                            }
                            doc.Save(filedir + filename);
                            seqFileName = filedir + filename;
                        }
                        else if (File.Exists(d))
                        {
                            var doc2 = new XmlDocument { XmlResolver = null };
                            doc2.Load(d);
                            var root2 = doc2.DocumentElement;
                            XmlNodeList xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
                            if (xSq2.Count > 0)
                            {
                                foreach (XmlNode xNode in xSq2)
                                {
                                    xSq[0].AppendChild(XmlUtilities.CloneNode(doc, xNode));
                                }
                            }
                            doc.Save(filedir + filename);
                            seqFileName = filedir + filename;
                        }
                    }
                    else
                    {
                        // The device already has sequences, so the received file itself is sent
                        // back later.
                        seqFileName = filedir + filename;
                    }
                }

				progress.Report(new ProgressInfo(6, 2, ""));

                // SENDE sy-file to device!
                filedir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
                          + Statics.RelativeDirectories.TransferTesterSendSLL;
                // Selection lists are exported to a new SL_... file in the SLL send directory.
                filename = "SL_" + auftrag + "_" + serial + "_" + firm + "_"
                           + FileOperations.GetTimeString() + Statics.Extensions.XML;

                if (!Directory.Exists(filedir))
                {
                    Directory.CreateDirectory(filedir);
                }

                // These static switches limit the export to selection lists only. They are left
                // false afterwards.
                Dataobjects.Messung.SendeMessungen = false;
                ReportDevice.SendeReports = false;
                Prüfsequenzen.SendePrüfsequenzen = false;
                ((TransferBase)dataLogicEngine).Filename = filedir + filename;
                dataLogicEngine.XMLFileIDExport = XMLFileID.Auswahllisten;
                dataLogicEngine.XMLDeviceID = DeviceID;
                dataLogicEngine.XMLHeader = new Header();
                dataLogicEngine.XMLHeader.Date = DateTime.Now.ToString();
                dataLogicEngine.XMLHeader.Country = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                dataLogicEngine.XMLHeader.ETCVersion = etcversion;
                dataLogicEngine.XMLHeader.Language = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                dataLogicEngine.XMLHeader.Version = string.Empty;
                dataLogicEngine.ExportStartObjekt = new Objekt();
                // Writes the selection lists to the Filename set above, using the current culture
                // for country and language.
                dataLogicEngine.ExportDataToFile(Ident, null);

				progress.Report(new ProgressInfo(6, 3, Properties.Resources.TRANSMITTING_SELECTION_LISTS_TO_TEST_DEVICE));
                // Sends the exported file with the XML_SET_SELECTIONLISTS start command.
                SendFileToDevice(Statics.MDCommandProfitest.XML_SET_SELECTIONLISTS, filedir + filename, progress);
                if (Error)
                {
                    // progressBarMessage makes sure at most one error box is shown, even if
                    // several steps fail.
                    if (progressBarMessage)
                    {
                        MessageBox.Show(ErrorMessage);
                        progressBarMessage = false;
                    }
                }

				progress.Report(new ProgressInfo(6, 4, Properties.Resources.TRANSMITTING_SEQUENCES_TO_TEST_DEVICE));

                // Sequences are sent only when the selection lists went through and a sequence
                // file exists.
                if ((!Error) && progressBarMessage && !string.IsNullOrWhiteSpace(seqFileName) && File.Exists(seqFileName))
                {
                    this.XMLFile = filedir + filename;
                    SendFileToDevice(Statics.MDCommandProfitest.XML_SET_SEQUENCES, seqFileName, progress);
                }

                if (Error)
                {
                    if (progressBarMessage)
                    {
                        MessageBox.Show(ErrorMessage);
                        progressBarMessage = false;
                    }
                }

				progress.Report(new ProgressInfo(6, 5, ""));

                // Indices are the last step and run only when everything before succeeded.
                if ((!Error) && progressBarMessage)
                {
                    SetSelectionListIndices(dataLogicEngine, progress);
                }

                if (Error)
                {
                    if (progressBarMessage)
                    {
                        MessageBox.Show(ErrorMessage);
                        progressBarMessage = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
			finally
			{
                // Re-enables the form on every exit, including the early returns after a failed
                // firmware check.
                if (form != null)
                    form.Invoke(new MethodInvoker(() =>
                    {
                        form.Enabled = true;
                    }));
			}
        }

        /// <summary>
        /// async void: the caller cannot await it, and an exception from the task is raised on the
        /// captured context instead of being returned.
        /// </summary>
        public virtual async void SendOnlySequencesToDeviceAsync(string filename)
        {
            await SendOnlySequencesToDeviceTask(filename, cts.Token);
        }

        /// <summary>
        /// Starts a task that sends filename with the XML_SET_SEQUENCES start command. Errors end
        /// up in Error, not in the task.
        /// </summary>
        private Task SendOnlySequencesToDeviceTask(string filename, CancellationToken ct)
        {
            var tsk = new Task(() =>
            {
                try
                {
                    XMLFile = filename;
                    SendFileToDevice(Statics.MDCommandProfitest.XML_SET_SEQUENCES, filename);
                }
                catch (Exception)
                {
                    throw;
                }
                return;
            }, ct);

            tsk.Start();
            return tsk;
        }

		/// <summary>
		/// Reads the whole device database, keeps only its editable selection lists, replaces the
		/// sequences and sends everything back, then sets indices.
		/// </summary>
		public void SendSequencesToDevice(IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress = null)
		{
			try
			{
				var bestellnummer = FileOperations.ReplaceSpecialCharForFileName(Ident.OrderNummer, "_");
				var positiveBestellnummern = new List<Bestellnummern> { Bestellnummern.Profitest_SYDANIX_US, Bestellnummern.Profitest_SYDANIX };
				// SYDANIX order numbers are compared with '_' turned into '-'. For these devices the
				// method returns without sending anything.
				if (positiveBestellnummern.Any(on => on.ToString().Replace("_", "-") == bestellnummer))
				{
					log.DebugFormat("bestellnummer={0} -> return", bestellnummer);
					return;
				}
				var seriennummer = FileOperations.ReplaceSpecialCharForFileName(Ident.Seriennummer, "_");
				log.DebugFormat("seriennummer={0}", seriennummer);
				var firmware = FileOperations.ReplaceSpecialCharForFileName(Ident.Firmware, "_");
				log.DebugFormat("firmware={0}", firmware);
				var speicherOrt = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
				          + Statics.RelativeDirectories.TransferTesterReceiveDB;
				log.DebugFormat("speicherOrt={0}", speicherOrt);
				var datei = string.Format("DB_{0}_{1}_{2}_{3}{4}", bestellnummer, seriennummer, firmware,
				    FileOperations.GetTimeString(), Statics.Extensions.XML);
				log.DebugFormat("datei={0}", datei);

				if (!Directory.Exists(speicherOrt))
				{
					Directory.CreateDirectory(speicherOrt);
				}
				XMLFile = speicherOrt + datei;
				log.DebugFormat("XMLFile={0}", XMLFile);
				// XML_GET_ALL stores the whole device database in the DB receive directory.
				ReceiveFileFromDevice(Statics.MDCommandProfitest.XML_GET_ALL, speicherOrt + datei);

				if (progress != null)
				{
					progress.Report(new ProgressInfo(5, 1, ""));
				}

				var docx = new XmlDocument { XmlResolver = null };
				docx.Load(XMLFile);
				var rootx = docx.DocumentElement;
				XmlNodeList xSq = rootx.SelectNodes("/PROFITEST_M/SELECTIONLISTS");
				// Only lists marked editable='true' are kept. Receiving none makes the method
				// throw, and the exception is logged and rethrown.
				var readSql = rootx.SelectNodes("/PROFITEST_M/SELECTIONLISTS/SELECTIONLIST[@editable='true']");
				if (readSql.Count == 0)
				{
					throw new Exception("Count of selectionlists is 0");
				}
				if (progress != null)
				{
					progress.Report(new ProgressInfo(5, 2, ""));
				}

				// RemoveAll clears the SELECTIONLISTS node, including its attributes, before the
				// editable lists are put back.
				xSq[0].RemoveAll();
				foreach (XmlNode xNode in readSql)
				{
					xSq[0].AppendChild(XmlUtilities.CloneNode(docx, xNode));
				}

				var xSqq = rootx.SelectNodes("/PROFITEST_M/SEQUENCES");
				xSqq[0].RemoveAll();
				speicherOrt = string.Format("{0}{1}{2}{3}", Application.StartupPath,
					Statics.RelativeDirectories.Transfer, DeviceID,
					Statics.RelativeDirectories.TransferTesterSendSEQ);
				datei = string.Format("SEQ_{0}_{1}_{2}_{3}{4}", bestellnummer, seriennummer, firmware,
					FileOperations.GetTimeString(), Statics.Extensions.XML);
				if (!Directory.Exists(speicherOrt))
				{
					Directory.CreateDirectory(speicherOrt);
				}
				if (progress != null)
				{
					progress.Report(new ProgressInfo(5, 3, ""));
				}

				// The sequences come from the export first, then the language file, then the de-DE
				// file. The order is the same as in SendingDatabaseHoldSequences.
				var node = dataLogicEngine.ExportPrüfsequenzenAsXmlNode(speicherOrt + datei, Ident, progress, false);

				var p = string.Format("{0}{1}{2}\\SEQ_Profitest_M_{2}.seq",
					Application.StartupPath,
					Statics.RelativeDirectories.DataSequences,
					Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
				var d = string.Format("{0}{1}de-DE\\SEQ_Profitest_M_de-DE.seq",
					Application.StartupPath,
					Statics.RelativeDirectories.DataSequences);

				if ((node != null) && (node.ChildNodes.Count > 0))
				{
					foreach (XmlNode xNode in node.ChildNodes)
					{
						xSqq[0].AppendChild(XmlUtilities.CloneNode(docx, xNode));
					}
				}
				else if (File.Exists(p) &&
						 Thread.CurrentThread.CurrentCulture != new CultureInfo("de"))
				{
					var doc2 = new XmlDocument { XmlResolver = null };
					doc2.Load(p);
					var root2 = doc2.DocumentElement;
					var xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
					if (xSq2.Count > 0)
					{
						foreach (XmlNode xNode in xSq2)
						{
							xSqq[0].AppendChild(XmlUtilities.CloneNode(docx, xNode));
						}
					}
				}
				else if (File.Exists(d))
				{
					var doc2 = new XmlDocument { XmlResolver = null };
					doc2.Load(d);
					var root2 = doc2.DocumentElement;
					var xSq2 = root2.SelectNodes("/PROFITEST_M/SEQUENCES/*");
					if (xSq2.Count > 0)
					{
						foreach (XmlNode xNode in xSq2)
						{
							xSqq[0].AppendChild(XmlUtilities.CloneNode(docx, xNode));
						}
					}
				}

				if (progress != null)
				{
					progress.Report(new ProgressInfo(5, 4, ""));
				}
				speicherOrt = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
					  + Statics.RelativeDirectories.TransferTesterSendDB;
				datei = string.Format("DB_{0}_{1}_{2}_{3}{4}", bestellnummer, seriennummer, firmware,
					FileOperations.GetTimeString(), Statics.Extensions.XML);
				if (!Directory.Exists(speicherOrt))
				{
					Directory.CreateDirectory(speicherOrt);
				}
				// The edited document is saved under a new DB_ name in the send directory and sent
				// from there.
				docx.Save(speicherOrt + datei);

				// SENDE sy-file to device!
				SendFileToDevice(Statics.MDCommandProfitest.XML_SET_DATABASE, speicherOrt + datei, progress);

				if (progress != null)
				{
					progress.Report(new ProgressInfo(5, 5, ""));
				}
				// Runs even if the send set Error. Only exceptions are rethrown by this method.
				SetSelectionListIndices(dataLogicEngine, progress);
			}
			catch (Exception e)
			{
				log.Error(e);
				throw;
			}
		}

		/// <summary>
		/// The order number must equal an enum name with '_' turned into '-': Profitest_XTRA
		/// matches "Profitest-XTRA", but "Profitest_XTRA" does not.
		/// </summary>
		public static bool CanSendSequences(string orderNumber)
		{
			var positiveBestellnummern = new List<Bestellnummern>
			{
				Bestellnummern.Profitest_XTRA_Var,
				Bestellnummern.Profitest_XTRA,
				Bestellnummern.Profitest_SYDANIX_Update_BT_65,
				Bestellnummern.Profitest_SYDANIX_Update_BT_3,
				Bestellnummern.PROFITEST_AUTO,
				Bestellnummern.PROFITEST_AUTO_UPDATE,
			};

			return positiveBestellnummern.Any(on => on.ToString().Replace("_", "-") == orderNumber);
		}

		/// <summary>
		/// Same match rule as CanSendSequences. This list also contains Profitest_STARTER.
		/// </summary>
		public static Boolean IsAnyXTRAFirmware(string orderNo)
		{
			var positiveBestellnummern = new List<Bestellnummern>
			{
				Bestellnummern.Profitest_XTRA_Var,
				Bestellnummern.Profitest_XTRA,
				Bestellnummern.Profitest_SYDANIX_Update_BT_65,
				Bestellnummern.Profitest_SYDANIX_Update_BT_3,
				Bestellnummern.Profitest_STARTER,
				Bestellnummern.PROFITEST_AUTO,
				Bestellnummern.PROFITEST_AUTO_UPDATE,
			};

			return positiveBestellnummern.Any(on => on.ToString().Replace("_", "-") == orderNo);
		}

        /// <summary>
        /// Example: an XTRA order number with firmware 1.14.2 gives true, because build 2 is below
        /// 13 in 1.14.13. Firmware 1.14.13 gives false. A number in neither list always gives
        /// false.
        /// </summary>
        public static bool ShouldSLLBeSent(string orderNumber, Version vi)
        {
			var devicesWithFirmwareVersionBelowTechBasicFirmwareVersion = new List<Bestellnummern>
            {
                Bestellnummern.Profitest_SYDANIX_US,
                Bestellnummern.Profitest_SYDANIX
            };

			var devicesWithFirmwareVersionBelowXtraBasicFirmwareVersion = new List<Bestellnummern>
			{
				Bestellnummern.Profitest_XTRA_Var,
				Bestellnummern.Profitest_XTRA,
				Bestellnummern.Profitest_SYDANIX_Update_BT_65,
				Bestellnummern.Profitest_SYDANIX_Update_BT_3,
				Bestellnummern.Profitest_STARTER,
				Bestellnummern.PROFITEST_AUTO,
				Bestellnummern.PROFITEST_AUTO_UPDATE
			};

            // True if the firmware is older than the version that handles indices itself: for
            // SYDANIX numbers below TECH_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX, for XTRA numbers
            // below XTRA_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX.
            return (devicesWithFirmwareVersionBelowTechBasicFirmwareVersion.Any(on => on.ToString().Replace("_", "-") == orderNumber) &&
                vi.CompareTo(TECH_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX) < 0) ||
				(devicesWithFirmwareVersionBelowXtraBasicFirmwareVersion.Any(on => on.ToString().Replace("_", "-") == orderNumber) &&
                vi.CompareTo(XTRA_VERSION_WITHOUT_SLL_SET_SELECTEDINDEX) < 0);
        }

        /// <summary>
        /// True only for a listed order number with firmware 1.11 or later: 1.10.5 gives false,
        /// 1.11 gives true.
        /// </summary>
        public static bool IsSequencesAllowedToSend(string orderNumber, Version vi)
        {
            var positiveBestellnummern = new List<Bestellnummern>
            {
                Bestellnummern.Profitest_XTRA_Var,
                Bestellnummern.Profitest_XTRA,
                Bestellnummern.Profitest_SYDANIX_Update_BT_65,
                Bestellnummern.Profitest_SYDANIX_Update_BT_3,
                Bestellnummern.Profitest_STARTER,
                Bestellnummern.PROFITEST_AUTO,
                Bestellnummern.PROFITEST_AUTO_UPDATE,
            };

            return (positiveBestellnummern.Any(on => on.ToString().Replace("_", "-") == orderNumber)) && (!(vi.CompareTo(XTRA_MINIMAL_VERSION) < 0));
        }

        /// <summary>
        /// Sends each editable selection list's selected index as a separate command, but only for
        /// PROFITEST_XTRA firmware that does not handle indices itself.
        /// </summary>
        protected virtual void SetSelectionListIndices(IDataLogicEngine dataLogicEngine,
            IProgress<IProgressInfo> progress)
        {
            IProgress<IProgressInfo> progressInterface = null;
            try
            {
                // Casting null gives null. Any IProgress that is not a Progress<IProgressInfo>
                // throws here, is logged, and then no progress is reported.
                progressInterface = (Progress<IProgressInfo>)progress;
            }
            catch (InvalidCastException e)
            {
                log.Error(e);
            }

            //Send Indices of selected entry to test device
            bool sllMustBeSend = false;
            try
            {
                var vi = Version.Parse(Ident.Firmware);
                // An unparsable Firmware string is logged and counts as "do not send".
                sllMustBeSend = (DeviceID == DeviceID.PROFITEST_XTRA && (ShouldSLLBeSent(Ident.OrderNummer, vi)));
            }
            catch (Exception e)
            {
                log.Error(e);
            }

            if (sllMustBeSend)
            {
                // Walks all AWLListe names, so the number of commands follows the enum.
                var namesAWL = Enum.GetNames(typeof(AWLListe));
                for (int i = 0; i < namesAWL.Length; i++)
                {
                    if (progressInterface != null)
                    {
                        progressInterface.Report(new ProgressInfo(namesAWL.Length, i,
                            Properties.Resources.SELECTIONLISTS_INDICES_WILL_BE_SET));
                    }
                    var aWLList = (AWLListe) Enum.Parse(typeof (AWLListe), namesAWL[i]);
                    var auswahlliste = dataLogicEngine.GetAuswahlliste(aWLList, DeviceID, true);
                    // Skips lists that are not editable and two fixed lists, the program-run count
                    // and the combined-device nominal voltage, by comparing their numeric enum
                    // value as text with the list ID.
                    if ((!auswahlliste.Editable) ||
                        (auswahlliste.ID == ((int)AWLListe.Anzahl_Pruefungen_Programmlauf).ToString()) ||
                        (auswahlliste.ID == ((int)AWLListe.Nennspannungseinstellung_Kombigerät).ToString()))
                        continue;
                    // Command text is the prefix followed by ID, a space and the index: ID "7"
                    // with index 2 ends in "7 2". Each call takes _threadLocker and opens and
                    // closes the port.
                    SendData(Statics.MDCommandProfitest.SLL_SET_SELECTEDINDEX + auswahlliste.ID + " " + auswahlliste.SelectedIndex);
                }
                if (progressInterface != null)
                {
                    progressInterface.Report(new ProgressInfo(1, 1,
                        Properties.Resources.SELECTIONLISTS_INDICES_WILL_BE_SET));
                }
            }
        }

        /// <summary>
        /// Starts a task that refreshes the identity, receives the selection lists with
        /// ReceiveFileFromDevice and gives the path of the saved SL_ file.
        /// </summary>
        public virtual Task<string> ReceivingSelectionListsAsync(DataLogicEngine dataLogicEngine)
        {
            return ReceivingSelectionListsTask(dataLogicEngine, cts.Token);
        }

        /// <summary>
        /// retValue is captured by the task body and set there. The task's result is that path.
        /// </summary>
        private Task<string> ReceivingSelectionListsTask(DataLogicEngine dataLogicEngine, CancellationToken ct)
        {
            string retValue = string.Empty;
            var t = new Task<string>(() =>
            {
                try
                {
                    GetDeviceIdentData();

                    string auftrag = FileOperations.ReplaceSpecialCharForFileName(OrderNummer, "_");
                    string serial = FileOperations.ReplaceSpecialCharForFileName(Seriennummer, "_");
                    string firm = FileOperations.ReplaceSpecialCharForFileName(Firmware, "_");
                    string dir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
                                 + Statics.RelativeDirectories.TransferTesterReceiveSLL;
                    string filename = string.Format("SL_{0}_{1}_{2}_{3}{4}", auftrag, serial,
                        firm, FileOperations.GetTimeString(), Statics.Extensions.XML);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    retValue = dir + filename;
                    ReceiveFileFromDevice(Statics.MDCommandProfitest.XML_GET_SELECTIONLISTS,dir + filename);
                    return retValue;
                }
                catch (Exception)
                {
                    throw;
                }
            }, ct);

            t.Start();
            return t;
        }

        /// <summary>
        /// Synchronous version that uses ReceiveSLL, so progress shows per-list counts. Errors stay
        /// in Error, and the path is returned either way.
        /// </summary>
        public string ReceivingSelectionLists(DataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress = null)
		{
		    string retValue = null;

            try
            {
                GetDeviceIdentData();
                string auftrag = FileOperations.ReplaceSpecialCharForFileName(OrderNummer, "_");
                string serial = FileOperations.ReplaceSpecialCharForFileName(Seriennummer, "_");
                string firm = FileOperations.ReplaceSpecialCharForFileName(Firmware, "_");
                string dir = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
                             + Statics.RelativeDirectories.TransferTesterReceiveSLL;
                string filename = string.Format("SL_{0}_{1}_{2}_{3}{4}", auftrag, serial, firm,
                    FileOperations.GetTimeString(), Statics.Extensions.XML);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                retValue = dir + filename;
                ReceiveSLL(dir + filename, progress);

                return retValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// async void like SendOnlySequencesToDeviceAsync: it cannot be awaited, and exceptions
        /// come back through the captured context.
        /// </summary>
        public virtual async void SendingSelectionListsAsync(DataLogicEngine dataLogicEngine, string etcversion)
        {
            await SendingSelectionListsTask(dataLogicEngine, etcversion, cts.Token);
        }

        /// <summary>
        /// Exports the selection lists the same way SendSelectionListsAndHoldSequences does, sends
        /// them and sets indices, with no firmware gate and no sequences.
        /// </summary>
        private Task SendingSelectionListsTask(DataLogicEngine dataLogicEngine, string etcversion, CancellationToken ct)
        {
            var tsk = new Task(() =>
            {
                try
                {
                    GetDeviceIdentData();

                    var bestellnummer = FileOperations.ReplaceSpecialCharForFileName(OrderNummer, "_");
                    var seriennummer = FileOperations.ReplaceSpecialCharForFileName(Seriennummer, "_");
                    var firmware = FileOperations.ReplaceSpecialCharForFileName(Firmware, "_");
                    var speicherOrt = Application.StartupPath + Statics.RelativeDirectories.Transfer + DeviceID
                                      + Statics.RelativeDirectories.TransferTesterSendSLL;
                    var datei = "SL_" + bestellnummer + "_" + seriennummer + "_" + firmware + "_"
                                + FileOperations.GetTimeString() + Statics.Extensions.XML;
                    if (!Directory.Exists(speicherOrt))
                    {
                        Directory.CreateDirectory(speicherOrt);
                    }

                    // SENDE sy-file to device!
                    Dataobjects.Messung.SendeMessungen = false;
                    ReportDevice.SendeReports = false;
                    Prüfsequenzen.SendePrüfsequenzen = false;
                    ((TransferBase)dataLogicEngine).Filename = speicherOrt + datei;
                    dataLogicEngine.XMLFileIDExport = XMLFileID.Auswahllisten;
                    dataLogicEngine.XMLDeviceID = DeviceID;
                    dataLogicEngine.XMLHeader = new Header();
                    dataLogicEngine.XMLHeader.Date = DateTime.Now.ToString();
                    dataLogicEngine.XMLHeader.Country = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                    dataLogicEngine.XMLHeader.ETCVersion = etcversion;
                    dataLogicEngine.XMLHeader.Language = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                    dataLogicEngine.XMLHeader.Version = string.Empty;
                    dataLogicEngine.ExportStartObjekt = new Objekt();
                    dataLogicEngine.ExportDataToFile(Ident, null);

                    SendFileToDevice(Statics.MDCommandProfitest.XML_SET_SELECTIONLISTS, speicherOrt + datei);
                    SetSelectionListIndices(dataLogicEngine, null);
                    if (Error)
                    {
                        MessageBox.Show(ErrorMessage);
                    }
                }
                catch (Exception e)
                {
                    log.Error(e);
                    throw;
                }
                return;
            }, ct);

            tsk.Start();
            return tsk;
        }

        /// <summary>
        /// Sends a ready-made database file. Only exceptions thrown outside SendFileToDevice are
        /// logged and rethrown; transfer errors stay in Error.
        /// </summary>
        public virtual void SendDatabaseFile(string filename, IDataLogicEngine dataLogicEngine,
            IProgress<IProgressInfo> progress)
        {
            try
            {
                // Sets the thread's UI culture through CultureManager before the transfer runs.
                CultureManager.SetThreadUICulture(true);
				SendFileToDevice(Statics.MDCommandProfitest.XML_SET_DATABASE, filename, progress);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Methode zum Senden von Parameterisierungsdaten.
        /// </summary>
        /// <param name="value"><c>true</c> Schaltet cmd-On <c>false</c> Schaltet cmd-Off</param>
        public virtual void SetTextMode(bool value)
        {
            // Not supported by the base class. Device classes with a text mode override both
            // text-mode methods.
            throw new NotImplementedException("Not implemented here");
        }

        /// <summary>
        /// Methode zum Empfang von Parameterisierungsdaten.
        /// wird null zurückgeliefert, muss GetErrormessage abgefragt werden
        /// </summary>
        /// <returns><c>true</c> Online-Modus <c>false</c> Offline-Modus</returns>
        public virtual bool GetTextMode()
        {
            throw new NotImplementedException("Not implemented here");
        }

        /// <summary>
        /// Methode zum senden von Parameterisierungsdaten um den Modus zu
        /// wechseln beim senden von großen Daten zum Testgerät des XML-Formates
        /// </summary>
        /// <param name="progress"></param>
        public virtual void SwitchToCmdModeRs232(IProgress<IProgressInfo> progress = null)
        {
            // No-op in the base class. Device classes that need a command-mode switch around large
            // transfers override this one and SwitchBackFromCmdModeRs232.
            log.Debug("Leere Implementierung");
        }

        /// <summary>
        /// Methode zum senden von Parameterisierungsdaten um den Modus zu
        /// wechseln zurück nachdem große Datens in das DM geschickt wurden
        /// </summary>
        /// <param name="progress"></param>
        public virtual void SwitchBackFromCmdModeRs232(IProgress<IProgressInfo> progress = null)
        {
            log.Debug("Leere Implementierung");
        }
    }
}
