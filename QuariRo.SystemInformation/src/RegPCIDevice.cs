/*
 * Reads the values of one device's registry key under the local machine hive and holds each as a
 * string property. Both constructors first reset every field to an empty string and the key to
 * null. Only the deviceID constructor then opens the key and copies thirteen named values into the
 * fields. ToString prints the same thirteen values as label-and-value lines through the shared
 * static StringFormater settings. The properties only pass values through, so callers may
 * overwrite any of them after construction.
 */
using System;
using Microsoft.Win32;

using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.SystemInformation
{
	public class RegPCIDevice
	{
		#region const

		/// <summary>
		/// Registry path relative to HKEY_LOCAL_MACHINE, ending in a backslash so a device ID can
		/// be appended directly. It is a public static field, not a const, so any code can change
		/// it at run time.
		/// </summary>
		public static string RegPfadToUSB = @"SYSTEM\CurrentControlSet\Enum\";

		#endregion

		#region VAR

		/// <summary>
		/// Key opened by Convert for the device. It stays null when the parameterless constructor
		/// is used or when the subkey does not exist, and the RegKeyPCIDevice property hands it to
		/// callers as it is.
		/// </summary>
		private RegistryKey myRegKeyPCIDevice;
		private string myCapabilities;
		private string myClass;
		private string myClassGUID;
		private string myCompatibleIDs;
		private string myConfigFlags;
		private string myDeviceDesc;
		private string myDriver;
		private string myHardwareID;
		private string myLocationInformation;
		private string myParentIdPrefix;
		private string myMfg;
		private string myService;
		private string myUINumber;

		#endregion

		#region PROP

		public RegistryKey RegKeyPCIDevice
		{
			get { return myRegKeyPCIDevice; }
			set { myRegKeyPCIDevice = value; }
		}

		public string Capabilities
		{
			get { return myCapabilities; }
			set { myCapabilities = value; }
		}

		public string Class
		{
			get { return myClass; }
			set { myClass = value; }
		}

		public string ClassGUID
		{
			get { return myClassGUID; }
			set { myClassGUID = value; }
		}

		public string CompatibleIDs
		{
			get { return myCompatibleIDs; }
			set { myCompatibleIDs = value; }
		}

		public string ConfigFlags
		{
			get { return myConfigFlags; }
			set { myConfigFlags = value; }
		}

		public string DeviceDesc
		{
			get { return myDeviceDesc; }
			set { myDeviceDesc = value; }
		}

		public string Driver
		{
			get { return myDriver; }
			set { myDriver = value; }
		}

		public string HardwareID
		{
			get { return myHardwareID; }
			set { myHardwareID = value; }
		}

		public string LocationInformation
		{
			get { return myLocationInformation; }
			set { myLocationInformation = value; }
		}

		public string ParentIdPrefix
		{
			get { return myParentIdPrefix; }
			set { myParentIdPrefix = value; }
		}

		public string Mfg
		{
			get { return myMfg; }
			set { myMfg = value; }
		}

		public string Service
		{
			get { return myService; }
			set { myService = value; }
		}

		public string UINumber
		{
			get { return myUINumber; }
			set { myUINumber = value; }
		}

		#endregion

		#region CTOR

		public RegPCIDevice()
		{
			Initialize();
		}

		/// <summary>
		/// Opens and reads the device key at once. An ID that matches no subkey leaves an object
		/// whose values are all empty strings.
		/// </summary>
		public RegPCIDevice(string deviceID)
		{
			Initialize();
			Convert(deviceID);
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Gives every string field an empty value so properties and ToString never start from
		/// null, and clears the key. Both constructors run it before anything else.
		/// </summary>
		private void Initialize()
		{
			myCapabilities = string.Empty;
			myClass = string.Empty;
			myClassGUID = string.Empty;
			myCompatibleIDs = string.Empty;
			myConfigFlags = string.Empty;
			myDeviceDesc = string.Empty;
			myDriver = string.Empty;
			myHardwareID = string.Empty;
			myLocationInformation = string.Empty;
			myMfg = string.Empty;
			myService = string.Empty;
			myUINumber = string.Empty;
			myParentIdPrefix = string.Empty;

			myRegKeyPCIDevice = null;
		}

		/// <summary>
		/// Builds the full key path and opens it under the local machine hive. If the key exists,
		/// each named value is copied into its field through RegItem.GetValue. Every name passed
		/// here must match the registry value name, or that field receives whatever
		/// RegItem.GetValue gives for a missing value.
		/// </summary>
		private void Convert(string deviceID)
		{
			// The prefix is read from RegUSBDevice.RegPfadToUSB, and the device ID is appended
			// with no separator, so the prefix must end in a backslash.
			string currentPath = RegUSBDevice.RegPfadToUSB + deviceID;
			// OpenSubKey with only a name opens the key read-only, which is all the reads below
			// need.
			myRegKeyPCIDevice = Registry.LocalMachine.OpenSubKey(currentPath);
			// A missing subkey makes OpenSubKey return null, and the fields then keep the empty
			// strings set by Initialize.
			if (myRegKeyPCIDevice != null)
			{
				myCapabilities = RegItem.GetValue(myRegKeyPCIDevice, "Capabilities");
				myClass = RegItem.GetValue(myRegKeyPCIDevice, "Class");
				myClassGUID = RegItem.GetValue(myRegKeyPCIDevice, "ClassGUID");
				myCompatibleIDs = RegItem.GetValue(myRegKeyPCIDevice, "CompatibleIDs");
				myConfigFlags = RegItem.GetValue(myRegKeyPCIDevice, "ConfigFlags");
				myDeviceDesc = RegItem.GetValue(myRegKeyPCIDevice, "DeviceDesc");
				myDriver = RegItem.GetValue(myRegKeyPCIDevice, "Driver");
				myParentIdPrefix = RegItem.GetValue(myRegKeyPCIDevice, "ParentIdPrefix");
				myHardwareID = RegItem.GetValue(myRegKeyPCIDevice, "HardwareID");
				myLocationInformation = RegItem.GetValue(myRegKeyPCIDevice, "LocationInformation");
				myMfg = RegItem.GetValue(myRegKeyPCIDevice, "Mfg");
				myService = RegItem.GetValue(myRegKeyPCIDevice, "Service");
				myUINumber = RegItem.GetValue(myRegKeyPCIDevice, "UINumber");
			}
		}

		/// <summary>
		/// Returns one line per value, in the same order Convert reads them. Each line is the
		/// aligned label, a colon and a space, the value, and Environment.NewLine.
		/// </summary>
		public override string ToString()
		{
			string returnValue = string.Empty;
			// StringFormater keeps its settings in static members, so they are set again on every
			// call before any label is aligned. Code that changed them between these assignments
			// and the TextAlign calls would change this output.
			StringFormater.Alignment = Alignment.Right;
			StringFormater.AnzahlGesamtZeichen = 40;
			StringFormater.Füllzeichen = " ";

			returnValue += string.Concat(StringFormater.TextAlign("Capabilities"), ": ", myCapabilities, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("Class"), ": ", myClass, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("ClassGUID"), ": ", myClassGUID, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("CompatibleIDs"), ": ", myCompatibleIDs, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("ConfigFlags"), ": ", myConfigFlags, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("DeviceDesc"), ": ", myDeviceDesc, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("Driver"), ": ", myDriver, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("ParentIdPrefix"), ": ", ParentIdPrefix, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("HardwareID"), ": ", myHardwareID, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("LocationInformation"), ": ", myLocationInformation, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("Mfg"), ": ", myMfg, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("Service"), ": ", myService, Environment.NewLine);
			returnValue += string.Concat(StringFormater.TextAlign("UINumber"), ": ", myUINumber, Environment.NewLine);

			return returnValue;
		}

		#endregion
	}
}
