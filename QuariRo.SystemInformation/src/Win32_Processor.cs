/*
 * Holds the properties of one processor object read from WMI, each converted to a string. Every
 * public property also serves as a WMI property name: Initialize, Convert and ToString walk the
 * properties by reflection instead of naming them, so one loop covers all forty-eight. Initialize
 * sets each property to an empty string. Convert then fills each from the given ManagementObject
 * through Management.GetValue, and ToString prints each as an aligned label and value. For this to
 * hold, each public property must be a readable and writable string whose name matches a property
 * Management.GetValue can read from the object passed in.
 */
using System;
using System.Reflection;
using System.Management;

using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.SystemInformation
{
	public class Win32_Processor
	{
		#region VAR

		/// <summary>
		/// Backing fields, one per public property. Only the property accessors touch them, since
		/// all bulk work goes through reflection on the properties.
		/// </summary>
		private string myAddressWidth;
		private string myArchitecture;
		private string myAvailability;
		private string myCaption;
		private string myConfigManagerErrorCode;
		private string myConfigManagerUserConfig;
		private string myCpuStatus;
		private string myCreationClassName;
		private string myCurrentClockSpeed;
		private string myCurrentVoltage;
		private string myDataWidth;
		private string myDescription;
		private string myDeviceID;
		private string myErrorCleared;
		private string myErrorDescription;
		private string myExtClock;
		private string myFamily;
		private string myInstallDate;
		private string myL2CacheSize;
		private string myL2CacheSpeed;
		private string myL3CacheSize;
		private string myL3CacheSpeed;
		private string myLastErrorCode;
		private string myLevel;
		private string myLoadPercentage;
		private string myManufacturer;
		private string myMaxClockSpeed;
		private string myName;
		private string myNumberOfCores;
		private string myNumberOfLogicalProcessors;
		private string myOtherFamilyDescription;
		private string myPNPDeviceID;
		private string myPowerManagementCapabilities;
		private string myPowerManagementSupported;
		private string myProcessorId;
		private string myProcessorType;
		private string myRevision;
		private string myRole;
		private string mySocketDesignation;
		private string myStatus;
		private string myStatusInfo;
		private string myStepping;
		private string mySystemCreationClassName;
		private string mySystemName;
		private string myUniqueId;
		private string myUpgradeMethod;
		private string myVersion;
		private string myVoltageCaps;

		#endregion

		#region PROP

		public string AddressWidth
		{
			get { return myAddressWidth; }
			set { myAddressWidth = value; }
		}

		public string Architecture
		{
			get { return myArchitecture; }
			set { myArchitecture = value; }
		}

		public string Availability
		{
			get { return myAvailability; }
			set { myAvailability = value; }
		}

		public string Caption
		{
			get { return myCaption; }
			set { myCaption = value; }
		}

		public string ConfigManagerErrorCode
		{
			get { return myConfigManagerErrorCode; }
			set { myConfigManagerErrorCode = value; }
		}

		public string ConfigManagerUserConfig
		{
			get { return myConfigManagerUserConfig; }
			set { myConfigManagerUserConfig = value; }
		}

		public string CpuStatus
		{
			get { return myCpuStatus; }
			set { myCpuStatus = value; }
		}

		public string CreationClassName
		{
			get { return myCreationClassName; }
			set { myCreationClassName = value; }
		}

		public string CurrentClockSpeed
		{
			get { return myCurrentClockSpeed; }
			set { myCurrentClockSpeed = value; }
		}

		public string CurrentVoltage
		{
			get { return myCurrentVoltage; }
			set { myCurrentVoltage = value; }
		}

		public string DataWidth
		{
			get { return myDataWidth; }
			set { myDataWidth = value; }
		}

		public string Description
		{
			get { return myDescription; }
			set { myDescription = value; }
		}

		public string DeviceID
		{
			get { return myDeviceID; }
			set { myDeviceID = value; }
		}

		public string ErrorCleared
		{
			get { return myErrorCleared; }
			set { myErrorCleared = value; }
		}

		public string ErrorDescription
		{
			get { return myErrorDescription; }
			set { myErrorDescription = value; }
		}

		public string ExtClock
		{
			get { return myExtClock; }
			set { myExtClock = value; }
		}

		public string Family
		{
			get { return myFamily; }
			set { myFamily = value; }
		}

		public string InstallDate
		{
			get { return myInstallDate; }
			set { myInstallDate = value; }
		}

		public string L2CacheSize
		{
			get { return myL2CacheSize; }
			set { myL2CacheSize = value; }
		}

		public string L2CacheSpeed
		{
			get { return myL2CacheSpeed; }
			set { myL2CacheSpeed = value; }
		}

		public string L3CacheSize
		{
			get { return myL3CacheSize; }
			set { myL3CacheSize = value; }
		}

		public string L3CacheSpeed
		{
			get { return myL3CacheSpeed; }
			set { myL3CacheSpeed = value; }
		}

		public string LastErrorCode
		{
			get { return myLastErrorCode; }
			set { myLastErrorCode = value; }
		}

		public string Level
		{
			get { return myLevel; }
			set { myLevel = value; }
		}

		public string LoadPercentage
		{
			get { return myLoadPercentage; }
			set { myLoadPercentage = value; }
		}

		public string Manufacturer
		{
			get { return myManufacturer; }
			set { myManufacturer = value; }
		}

		public string MaxClockSpeed
		{
			get { return myMaxClockSpeed; }
			set { myMaxClockSpeed = value; }
		}

		public string Name
		{
			get { return myName; }
			set { myName = value; }
		}

		public string NumberOfCores
		{
			get { return myNumberOfCores; }
			set { myNumberOfCores = value; }
		}

		public string NumberOfLogicalProcessors
		{
			get { return myNumberOfLogicalProcessors; }
			set { myNumberOfLogicalProcessors = value; }
		}

		public string OtherFamilyDescription
		{
			get { return myOtherFamilyDescription; }
			set { myOtherFamilyDescription = value; }
		}

		public string PNPDeviceID
		{
			get { return myPNPDeviceID; }
			set { myPNPDeviceID = value; }
		}

		public string PowerManagementCapabilities
		{
			get { return myPowerManagementCapabilities; }
			set { myPowerManagementCapabilities = value; }
		}

		public string PowerManagementSupported
		{
			get { return myPowerManagementSupported; }
			set { myPowerManagementSupported = value; }
		}

		public string ProcessorId
		{
			get { return myProcessorId; }
			set { myProcessorId = value; }
		}

		public string ProcessorType
		{
			get { return myProcessorType; }
			set { myProcessorType = value; }
		}

		public string Revision
		{
			get { return myRevision; }
			set { myRevision = value; }
		}

		public string Role
		{
			get { return myRole; }
			set { myRole = value; }
		}

		public string SocketDesignation
		{
			get { return mySocketDesignation; }
			set { mySocketDesignation = value; }
		}

		public string Status
		{
			get { return myStatus; }
			set { myStatus = value; }
		}

		public string StatusInfo
		{
			get { return myStatusInfo; }
			set { myStatusInfo = value; }
		}

		public string Stepping
		{
			get { return myStepping; }
			set { myStepping = value; }
		}

		public string SystemCreationClassName
		{
			get { return mySystemCreationClassName; }
			set { mySystemCreationClassName = value; }
		}

		public string SystemName
		{
			get { return mySystemName; }
			set { mySystemName = value; }
		}

		public string UniqueId
		{
			get { return myUniqueId; }
			set { myUniqueId = value; }
		}

		public string UpgradeMethod
		{
			get { return myUpgradeMethod; }
			set { myUpgradeMethod = value; }
		}

		public string Version
		{
			get { return myVersion; }
			set { myVersion = value; }
		}

		public string VoltageCaps
		{
			get { return myVoltageCaps; }
			set { myVoltageCaps = value; }
		}

		#endregion

		#region CTOR

		/// <summary>
		/// Leaves every property as an empty string, which ToString depends on because it calls
		/// ToString on each value.
		/// </summary>
		public Win32_Processor()
		{
			Initialize();
		}

		/// <summary>
		/// Starts from empty strings, then overwrites each property with the value read from
		/// managemetObject.
		/// </summary>
		public Win32_Processor(ManagementObject managemetObject)
		{
			Initialize();
			Convert(managemetObject);
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Reflects over the public properties and sets each to an empty string. SetValue throws if
		/// a property has no setter or a type that cannot hold a string, so any new property must
		/// stay a string with get and set.
		/// </summary>
		private void Initialize()
		{
			// typeof(Win32_Processor) is used rather than GetType(), so properties added by a
			// derived class are not included.
			PropertyInfo[] props = typeof(Win32_Processor).GetProperties();
			foreach (PropertyInfo item in props)
			{
				item.SetValue(this, string.Empty, null);
			}
		}

		/// <summary>
		/// For each public property, asks Management.GetValue for the WMI property of the same name
		/// and stores the returned string. Renaming a C# property therefore changes which WMI
		/// property name is requested.
		/// </summary>
		private void Convert(ManagementObject managemetObject)
		{
			PropertyInfo[] props = typeof(Win32_Processor).GetProperties();
			foreach (PropertyInfo item in props)
			{
				string val = Management.GetValue(managemetObject, item.Name);
				item.SetValue(this, val, null);
			}
		}

		/// <summary>
		/// Builds one line per public property: the aligned property name, a colon and a space, the
		/// value, and Environment.NewLine. Reflection does not promise any property order, so the
		/// line order is whatever GetProperties returns.
		/// </summary>
		public override string ToString()
		{
			string returnValue = string.Empty;

			// These static formatter settings are shared with every other caller of
			// StringFormater, so they are set again on each call.
			StringFormater.Alignment = Alignment.Right;
			StringFormater.AnzahlGesamtZeichen = 40;
			StringFormater.Füllzeichen = " ";

			PropertyInfo[] props = typeof(Win32_Processor).GetProperties();
			foreach (PropertyInfo pi in props)
			{
				// Requires every property to be non-null, because ToString is called on each
				// value. Initialize sets empty strings for that reason, and a property later
				// assigned null would make this line throw NullReferenceException.
				returnValue += string.Concat(StringFormater.TextAlign(pi.Name), ": ", pi.GetValue(this, null).ToString(), Environment.NewLine);
			}
			return returnValue;
		}

		#endregion
	}
}
