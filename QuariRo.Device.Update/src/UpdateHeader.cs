/*
 * Describes an update package: the target device, normal and update-mode VID/PID strings, firmware
 * version, category and one DateiInfo entry per contained file. UpdateFile sizes its payload array
 * from AnzahlDateien and uses DateiInfo at the same indices. GetUpdateFile and GetVersionFile look
 * up the first entry whose DateiID matches.
 */
using System;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using QuariRo.Device.Update.Properties;

using log4net;
using log4net.Config;

namespace QuariRo.Device.Update
{
  [Serializable()]
  public class UpdateHeader
  {
    private DeviceID myDeviceID;

    /// <summary>
    /// Protected rather than private, so derived classes can set these directly without the
    /// properties.
    /// </summary>
    protected string myPIDNormal;
    protected string myPIDUpdate;
    protected string myVIDNormal;
    protected string myVIDUpdate;

    private VersionInfo myFirmwareVersion;

    private DateiInfo[] myDateiInfo;
    /// <summary>
    /// Kept separately from the DateiInfo array length; both properties can be set independently,
    /// so they can drift apart.
    /// </summary>
    private int myAnzahlDateien;

    private Updatekategorie myUpdatekategorie;

    public DeviceID DeviceID
    {
      get { return this.myDeviceID; }
      set { this.myDeviceID = value; }
    }

    public string PIDNormal
    {
      get
      {
        return this.myPIDNormal;
      }
      set
      {
        this.myPIDNormal = value;
      }
    }

    public string PIDUpdate
    {
      get
      {
        return this.myPIDUpdate;
      }
      set
      {
        this.myPIDUpdate = value;
      }
    }

    public string VIDNormal
    {
      get
      {
        return this.myVIDNormal;
      }
      set
      {
        this.myVIDNormal = value;
      }
    }

    public string VIDUpdate
    {
      get
      {
        return this.myVIDUpdate;
      }
      set
      {
        this.myVIDUpdate = value;
      }
    }

    public VersionInfo FirmwareVersion
    {
      get
      {
        return this.myFirmwareVersion;
      }
      set
      {
        this.myFirmwareVersion = value;
      }
    }

    public DateiInfo[] DateiInfo
    {
      get
      {
        return this.myDateiInfo;
      }
      set
      {
        this.myDateiInfo = value;
      }
    }

    public int AnzahlDateien
    {
      get
      {
        return this.myAnzahlDateien;
      }
      set
      {
        this.myAnzahlDateien = value;
      }
    }
    public Updatekategorie Updatekategorie
    {
      get
      {
        return this.myUpdatekategorie;
      }
      set
      {
        this.myUpdatekategorie = value;
      }
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public UpdateHeader(int anzahlDatei)
    {
      this.myPIDNormal = string.Empty;
      this.myPIDUpdate = string.Empty;
      this.myVIDNormal = string.Empty;
      this.myVIDUpdate = string.Empty;

      // VersionInfo is a struct field, so its members can be assigned in place without
      // constructing it first.
      myFirmwareVersion.Major = 0;
      myFirmwareVersion.Minor = 0;
      myFirmwareVersion.Subminor = 0;

      this.myAnzahlDateien = anzahlDatei;
      // The array starts with default elements; callers fill each entry before UpdateFile uses
      // their paths.
      this.myDateiInfo = new DateiInfo[anzahlDatei];
      myDeviceID = DeviceID.No_Device_ID;
    }
    /// <summary>
    /// Returns the Pfad of the first entry with a matching DateiID, or an empty string if none
    /// matches. After DecodeUpdateFile, that path points to the extracted copy.
    /// </summary>
    public string GetUpdateFile(DateiID dateiID)
    {
      foreach (DateiInfo di in this.myDateiInfo)
      {
        if (di.DateiID.Equals(dateiID))
        {
          return di.Pfad;
        }
      }

      return string.Empty;
    }
    public VersionInfo GetVersionFile(DateiID dateiID)
    {
      // The fallback is 0.0.0 when no entry matches, so callers cannot tell a missing file from a
      // version of zero.
      var version = new VersionInfo();

      foreach (DateiInfo di in this.myDateiInfo)
      {
        if (di.DateiID.Equals(dateiID))
        {
          version = di.Softwareversion;

          break;
        }
      }

      return version;
    }
    public static ILog log = LogManager.GetLogger(typeof(UpdateHeader));
  }
}
