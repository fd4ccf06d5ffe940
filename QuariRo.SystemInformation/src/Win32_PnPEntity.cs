/*
 * Holds one WMI Win32_PnPEntity device record as a flat set of strings and renders it as a text
 * report. A ManagementObject given to the constructor is read property by property through
 * Management.GetValue, and each value lands in the private field of the same name. The
 * parameterless constructor leaves every field as an empty string instead. All 22 values are
 * exposed through public get/set properties that neither check nor convert what they store.
 * ToString sets up the static StringFormater and then writes one aligned "label: value" line per
 * property, in a fixed order.
 */
#region Using

using System;
using System.Management;

using QuariRo.Utilities;

#endregion Using

namespace QuariRo.SystemInformation
{
  public class Win32_PnPEntity
  {
    #region Fields

    /// <summary>
    /// Every field is a string, numeric or array-valued WMI properties included, so whatever text
    /// form Management.GetValue produces is what gets stored and shown.
    /// </summary>
    private string myAvailability;
    private string myCaption;
    private string myClassGuid;
    private string myConfigManagerErrorCode;
    private string myConfigManagerUserConfig;
    private string myCreationClassName;
    private string myDescription;
    private string myDeviceID;
    private string myErrorCleared;
    private string myErrorDescription;
    private string myInstallDate;
    private string myLastErrorCode;
    private string myManufacturer;
    private string myName;
    private string myPNPDeviceID;
    private string myPowerManagementCapabilities;
    private string myPowerManagementSupported;
    private string myService;
    private string myStatus;
    private string myStatusInfo;
    private string mySystemCreationClassName;
    private string mySystemName;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Like every property below, this passes straight through to its field. A caller can therefore
    /// assign null or any text, and nothing here re-reads the ManagementObject.
    /// </summary>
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

    public string ClassGuid
    {
      get { return myClassGuid; }
      set { myClassGuid = value; }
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

    public string CreationClassName
    {
      get { return myCreationClassName; }
      set { myCreationClassName = value; }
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

    public string InstallDate
    {
      get { return myInstallDate; }
      set { myInstallDate = value; }
    }

    public string LastErrorCode
    {
      get { return myLastErrorCode; }
      set { myLastErrorCode = value; }
    }

    public string Manufacturer
    {
      get { return myManufacturer; }
      set { myManufacturer = value; }
    }

    public string Name
    {
      get { return myName; }
      set { myName = value; }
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

    public string Service
    {
      get { return myService; }
      set { myService = value; }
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

    #endregion Properties

    #region Construction
    /// <summary>
    /// Gives an instance whose 22 fields are all empty strings. The instance can then be filled
    /// through the setters.
    /// </summary>
    public Win32_PnPEntity()
    {
      Initialize();
    }

    /// <summary>
    /// The parameter name is used as it stands. The object is only read while the constructor runs,
    /// and no reference to it is kept afterwards.
    /// </summary>
    public Win32_PnPEntity(ManagementObject managemetObject)
    {
      // Runs before Convert so the object starts from the same empty-string state as the
      // parameterless constructor. Convert then overwrites each of those fields with the looked-up
      // value.
      Initialize();
      Convert(managemetObject);
    }

    #endregion Construction

    #region Methods

    #region Initialize
    /// <summary>
    /// Resets the 22 backing fields to string.Empty. A new field has to be added here, in Convert
    /// and in ToString to stay in step with the rest.
    /// </summary>
    private void Initialize()
    {
      myAvailability = string.Empty;
      myCaption = string.Empty;
      myClassGuid = string.Empty;
      myConfigManagerErrorCode = string.Empty;
      myConfigManagerUserConfig = string.Empty;
      myCreationClassName = string.Empty;
      myDescription = string.Empty;
      myDeviceID = string.Empty;
      myErrorCleared = string.Empty;
      myErrorDescription = string.Empty;
      myInstallDate = string.Empty;
      myLastErrorCode = string.Empty;
      myManufacturer = string.Empty;
      myName = string.Empty;
      myPNPDeviceID = string.Empty;
      myPowerManagementCapabilities = string.Empty;
      myPowerManagementSupported = string.Empty;
      myService = string.Empty;
      myStatus = string.Empty;
      myStatusInfo = string.Empty;
      mySystemCreationClassName = string.Empty;
      mySystemName = string.Empty;
    }
    #endregion Initialize

    #region Convert
    /// <summary>
    /// Looks up each value by its literal WMI property name. A property name must match the WMI
    /// class exactly for Management.GetValue to find it. The field order here matches the field
    /// declarations and the report lines in ToString.
    /// </summary>
    private void Convert(ManagementObject managemetObject)
    {
      myAvailability = Management.GetValue(managemetObject, "Availability");
      myCaption = Management.GetValue(managemetObject, "Caption");
      myClassGuid = Management.GetValue(managemetObject, "ClassGuid");
      myConfigManagerErrorCode = Management.GetValue(managemetObject, "ConfigManagerErrorCode");
      myConfigManagerUserConfig = Management.GetValue(managemetObject, "ConfigManagerUserConfig");
      myCreationClassName = Management.GetValue(managemetObject, "CreationClassName");
      myDescription = Management.GetValue(managemetObject, "Description");
      myDeviceID = Management.GetValue(managemetObject, "DeviceID");
      myErrorCleared = Management.GetValue(managemetObject, "ErrorCleared");
      myErrorDescription = Management.GetValue(managemetObject, "ErrorDescription");
      myInstallDate = Management.GetValue(managemetObject, "InstallDate");
      myLastErrorCode = Management.GetValue(managemetObject, "LastErrorCode");
      myManufacturer = Management.GetValue(managemetObject, "Manufacturer");
      myName = Management.GetValue(managemetObject, "Name");
      myPNPDeviceID = Management.GetValue(managemetObject, "PNPDeviceID");
      myPowerManagementCapabilities = Management.GetValue(managemetObject, "PowerManagementCapabilities");
      myPowerManagementSupported = Management.GetValue(managemetObject, "PowerManagementSupported");
      myService = Management.GetValue(managemetObject, "Service");
      myStatus = Management.GetValue(managemetObject, "Status");
      myStatusInfo = Management.GetValue(managemetObject, "StatusInfo");
      mySystemCreationClassName = Management.GetValue(managemetObject, "SystemCreationClassName");
      mySystemName = Management.GetValue(managemetObject, "SystemName");
    }
    #endregion Convert

    #region ToString
    /// <summary>
    /// Builds a multi-line report with one line per field, 22 in all. Each line ends in
    /// Environment.NewLine, so the result also ends with one.
    /// </summary>
    public override string ToString()
    {
      // Starts empty and grows by one concatenated line per field. A field that was set to null
      // through its property adds nothing after the colon, because C# string concatenation treats
      // null as empty.
      string returnValue = string.Empty;

      // These settings are written on StringFormater itself, not on an instance, so they are
      // shared with any other code that uses it. They are set again on every call so that settings
      // left by another caller do not change this report. They must come before the first
      // TextAlign call.
      StringFormater.Alignment = Contracts.Enums.Alignment.Left;
      // The width value 40 is handed to StringFormater, which is expected to align the labels. The
      // longest label, PowerManagementCapabilities, has 27 characters.
      StringFormater.AnzahlGesamtZeichen = 40;
      StringFormater.Füllzeichen = " ";

      // Each line is the aligned label, then ": ", then the stored value. For example, with Name
      // set to "USB Mouse", the Name line is TextAlign("Name") followed by ": USB Mouse" and a
      // newline.
      returnValue += StringFormater.TextAlign("Availability") + @": " + myAvailability + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Caption") + @": " + myCaption + Environment.NewLine;
      returnValue += StringFormater.TextAlign("ClassGuid") + @": " + myClassGuid + Environment.NewLine;
      returnValue += StringFormater.TextAlign("ConfigManagerErrorCode") + @": " + myConfigManagerErrorCode + Environment.NewLine;
      returnValue += StringFormater.TextAlign("ConfigManagerUserConfig") + @": " + myConfigManagerUserConfig + Environment.NewLine;
      returnValue += StringFormater.TextAlign("CreationClassName") + @": " + myCreationClassName + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Description") + @": " + myDescription + Environment.NewLine;
      returnValue += StringFormater.TextAlign("DeviceID") + @": " + myDeviceID + Environment.NewLine;
      returnValue += StringFormater.TextAlign("ErrorCleared") + @": " + myErrorCleared + Environment.NewLine;
      returnValue += StringFormater.TextAlign("ErrorDescription") + @": " + myErrorDescription + Environment.NewLine;
      returnValue += StringFormater.TextAlign("InstallDate") + @": " + myInstallDate + Environment.NewLine;
      returnValue += StringFormater.TextAlign("LastErrorCode") + @": " + myLastErrorCode + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Manufacturer") + @": " + myManufacturer + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Name") + @": " + myName + Environment.NewLine;
      returnValue += StringFormater.TextAlign("PNPDeviceID") + @": " + myPNPDeviceID + Environment.NewLine;
      returnValue += StringFormater.TextAlign("PowerManagementCapabilities") + @": " + myPowerManagementCapabilities + Environment.NewLine;
      returnValue += StringFormater.TextAlign("PowerManagementSupported") + @": " + myPowerManagementSupported + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Service") + @": " + myService + Environment.NewLine;
      returnValue += StringFormater.TextAlign("Status") + @": " + myStatus + Environment.NewLine;
      returnValue += StringFormater.TextAlign("StatusInfo") + @": " + myStatusInfo + Environment.NewLine;
      returnValue += StringFormater.TextAlign("SystemCreationClassName") + @": " + mySystemCreationClassName + Environment.NewLine;
      // This is the last of the 22 lines, in the same order as Convert. Adding a property here
      // without adding it to Initialize and Convert would print an empty value after the colon.
      returnValue += StringFormater.TextAlign("SystemName") + @": " + mySystemName + Environment.NewLine;

      // The string is returned as built, trailing newline included. Callers that join several
      // entities get a blank-free, line-separated listing.
      return returnValue;
    }
    #endregion ToString

    #endregion Methods
  }
}
