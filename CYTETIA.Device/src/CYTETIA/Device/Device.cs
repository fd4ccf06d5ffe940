/*
 * Represents one attached instrument and talks to it over a serial link. Initialize must run
 * before any member that uses Communication: it opens a serial port whose name is parsed from the
 * device ID and resolves the "Serial" communication service for it. The service properties create
 * their objects from ServiceController.Container on first use, passing this device to the
 * constructor, and then keep them in fields. Launcher, flasher and file system work in two steps:
 * they first settle a version string, either by asking the device or by applying a legacy rule,
 * and then resolve the implementation registered under that version. GetVolumes instead reads the
 * device's XML reply directly.
 */
using CYTETIA.Core.Factory;
using CYTETIA.Device.Properties;
using QuariRo.Core.Misc;
using QuariRo.Extentions;
using log4net;
using static RealBootloader.SetupAPI;
using System;
using System.IO.Ports;
using System.Reflection;
using System.Text.RegularExpressions;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;

namespace CYTETIA.Device {
  public class Device : HardwareDevice, IDevice {
    private string launcherVersion;
    private string flasherVersion;
    private string fileSystemVersion;
    private IEmbeddedFileSystem efs;
    private ILauncher launcher;
    private IFlasher flasher;
    private ISystem system;
    private IDatabase database;
    private IRegistry registry;
    private IMeasureEnvironment measureEnvironment;
    private IIdn idn;
    private IExecuter commandExecuter;
    private IDeviceCommunication communication;
    private SerialPort SERIALPORT;
    private static readonly ILog LOGGER = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public Device( int deviceInstance ) : base( deviceInstance ) {
      Check.NotNull( this );
    }

    /// <summary>
    /// The vendor resource text is removed from the hardware ID, and the rest is split on '&amp;'.
    /// Segment 0 is the vendor and segment 2 the product, so ProductId throws if there are fewer
    /// than three segments.
    /// </summary>
    public string VendorId { get { return this[EnumDeviceProperty.HardwareId].Replace( Resources.FENMETROVendorId, string.Empty ).Split( '&' )[0]; } }

    public string ProductId { get { return this[EnumDeviceProperty.HardwareId].Replace( Resources.FENMETROVendorId, string.Empty ).Split( '&' )[2]; } }

    public string FileSystemVersion {
      get { return this.fileSystemVersion; }
      // Leading zeros are stripped and null becomes empty, e.g. "0021" gives "21". An all-zero
      // value ends up empty, so FileSystem will query the device again.
      private set { this.fileSystemVersion = ( value ?? string.Empty ).TrimStart( '0' ); }
    }

    public string FlasherVersion {
      get { return this.flasherVersion; }
      // TrimStart removes any of the prefix's characters, in any order, from the front, not the
      // prefix as one whole string.
      set { this.flasherVersion = ( value ?? string.Empty ).TrimStart( Resources.sVersionPrefix.ToCharArray() ); }
    }

    public string LauncherVersion {
      get { return this.launcherVersion; }
      set { this.launcherVersion = ( value ?? string.Empty ).TrimStart( Resources.LauncherVersionPrefix.ToCharArray() ); }
    }

    public IIdn IDN {
      get {
        // Created once and then cached in the field; every later call returns the same instance.
        // The other service properties below follow the same pattern.
        return this.idn = this.idn ?? ServiceController.Container.Resolve<IIdn>( new ConstructorParameter( this ) );
      }
    }

    public ISystem System {
      get {
        return this.system = this.system ?? ServiceController.Container.Resolve<ISystem>( new ConstructorParameter( this ) );
      }
    }

    public IRegistry Registry {
      get {
        return this.registry = this.registry ?? ServiceController.Container.Resolve<IRegistry>( new ConstructorParameter( this ) );
      }
    }

    public IDatabase Database {
      get {
        return this.database = this.database ?? ServiceController.Container.Resolve<IDatabase>( new ConstructorParameter( this ) );
      }
    }

    public IMeasureEnvironment MeasureEnvironment {
      get {
        return this.measureEnvironment = this.measureEnvironment ?? ServiceController.Container.Resolve<IMeasureEnvironment>( new ConstructorParameter( this ) );
      }
    }

    public IExecuter CommandExecuter {
      get {
        return this.commandExecuter = this.commandExecuter ?? ServiceController.Container.Resolve<IExecuter>( new ConstructorParameter( this ) );
      }
    }

    public IEmbeddedFileSystem FileSystem {
      get {
        // The version is queried only while blank, so a failed query that stored the default is
        // never retried.
        if( string.IsNullOrWhiteSpace( this.FileSystemVersion ) ) {
          var reply = this.Communication.SendAndReceive( global::CYTETIA.Device.Properties.Resources.sRequestFilesystemVersion );
          var resultValue = reply.Data.GetValue<string>();
          if( reply.ErrorCode == 0 ) {
            // A successful reply carries the version on its second non-empty line; a one-line
            // reply gives the default version.
            var split = resultValue.Split( new[]{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries );
            this.FileSystemVersion = split.Length > 1 ? split[1] : Resources.sDefaultVersion;
          } else {
            // When the error code is non-zero, the reply text itself becomes the version unless it
            // is blank.
            this.FileSystemVersion = string.IsNullOrWhiteSpace( resultValue ) ? Resources.sDefaultVersion : resultValue;
          }
        }

        // The implementation is resolved only on the first call, so a version that changes later
        // does not replace the cached object.
        return this.efs = this.efs ?? ServiceController.Container.Resolve<IEmbeddedFileSystem>( this.FileSystemVersion, new ConstructorParameter( this ) );
      }
    }

    /// <summary>
    /// Asks the device for its volumes. The reply lists them as "volume" elements, within a
    /// "volumes" element or without one; each volume lists its own files and directories.
    /// </summary>
    public IVolumes GetVolumes() {
      var reply = this.Communication.SendAndReceive( global::CYTETIA.Device.Properties.Resources.sRequestVolumes );
      var volumes = new global::CYTETIA.Device.FileSystem2_2_0.Volumes();
      // Fragment conformance lets the reply hold several top-level "volume" elements without a
      // single root.
      var settings = new global::System.Xml.XmlReaderSettings {ConformanceLevel = global::System.Xml.ConformanceLevel.Fragment};
      using( var reader = global::System.Xml.XmlReader.Create( new global::System.IO.StringReader( reply.Data.GetValue<string>() ), settings ) ) {
        reader.MoveToContent();
        // Steps into a non-empty wrapper so ReadXml starts at the first volume; an empty wrapper
        // is left for ReadXml to handle.
        if( reader.IsStartElement( "volumes" ) && !reader.IsEmptyElement )
          reader.ReadStartElement();
        volumes.ReadXml( reader );
      }

      // The owning device is set only after the XML has been read.
      volumes.Device = this;
      return volumes;
    }

    public ILauncher Lancher {
      get {
        if( string.IsNullOrWhiteSpace( this.LauncherVersion ) ) {
          if( this.HasLegacyBootloaderVersion ) {
            // A legacy device is never asked for a version; one is built from the format resource,
            // the USB flag and the serial-interface flag.
            this.LauncherVersion = string.Format( Resources.sBootLoaderVersionFormat1, this.IsUsbDevice, this.IsSerialInterface );
          } else {
            var reply = this.Communication.SendAndReceive( global::CYTETIA.Device.Properties.Resources.sRequestLauncherVersion );
            var resultValue = reply.Data.GetValue<string>();
            if( reply.ErrorCode == 0 ) {
              var split = resultValue.Split( new[]{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries );
              this.LauncherVersion = split.Length > 1 ? split[1] : Resources.sDefaultVersion;
            } else {
              this.LauncherVersion = string.IsNullOrWhiteSpace( resultValue ) ? Resources.sDefaultVersion : resultValue;
            }
          }
        }

        return this.launcher = this.launcher ?? ServiceController.Container.Resolve<ILauncher>( this.LauncherVersion, new ConstructorParameter( this ) );
      }
    }

    public IFlasher Flasher {
      get {
        if( string.IsNullOrWhiteSpace( this.FlasherVersion ) ) {
          if( this.HasLegacyBootloaderVersion ) {
            this.FlasherVersion = string.Format( Resources.sBootLoaderVersionFormat1, this.IsUsbDevice, this.IsSerialInterface );
          } else {
            var reply = this.Communication.SendAndReceive( global::CYTETIA.Device.Properties.Resources.sRequestFlasherVersion );
            var resultValue = reply.Data.GetValue<string>();
            if( reply.ErrorCode == 0 ) {
              var split = resultValue.Split( new[]{Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries );
              // Unlike the launcher and file system, a one-line reply here falls back to the
              // legacy bootloader format rather than to the default version.
              this.FlasherVersion = split.Length > 1 ? split[1] : string.Format( Resources.sBootLoaderVersionFormat1, this.IsUsbDevice, this.IsSerialInterface );
            } else {
              this.FlasherVersion = string.IsNullOrWhiteSpace( resultValue ) ? Resources.sDefaultVersion : resultValue;
            }
          }
        }

        return this.flasher = this.flasher ?? ServiceController.Container.Resolve<IFlasher>( this.FlasherVersion, new ConstructorParameter( this ) );
      }
    }

    /// <summary>
    /// The &amp;&amp; pairs bind before ||, so this is true for exactly three combinations of
    /// firmware version and the second MachineInterface entry. Reading it resolves IDN and
    /// MeasureEnvironment if they are not yet cached.
    /// </summary>
    private bool HasLegacyBootloaderVersion { get { return this.IDN.FirmwareVersion.Equal( "1.0.0.0" ) && this.MeasureEnvironment.MachineInterface[1].Equal( "3" ) || this.IDN.FirmwareVersion.Equal( "1.0.1.0" ) && this.MeasureEnvironment.MachineInterface[1].Equal( "5" ) || this.IDN.FirmwareVersion.Equal( "1.1.0.0" ) && this.MeasureEnvironment.MachineInterface[1].Equal( "10" ); } }

    public IDeviceCommunication Communication { get { return this.communication; } private set { this.communication = value; } }

    public void Initialize() {
      // Runs only once per device; later calls keep the existing link and port.
      if( this.Communication == null ) {
        // The link runs at 9600 baud with odd parity, 8 data bits and one stop bit. If the ID is
        // null or has no parentheses, the port name is empty.
        this.SERIALPORT = new SerialPort( this.GetPort(), 9600, Parity.Odd, 8, StopBits.One ) {ReadTimeout = InstanceProperties.Default.TimeoutShort};
        this.Communication = ServiceController.Container.Resolve<IDeviceCommunication>( "Serial", new ConstructorParameter( this.SERIALPORT ) );
      }
    }

    public string Port { get { return this.GetPort(); } }

    public void Connect() {
      this.Communication.Connect();
      LOGGER.Debug( "Device connected successfully" );
    }

    public void Disconnect() {
      // Only the underlying port is closed. Communication stays set, so Initialize will not build
      // a new link.
      this.Communication.SerialPort.Close();
      LOGGER.Debug( "Device disconnected successfully" );
    }

    private string GetPort() {
      var result = string.Empty;
      // The lookbehind and lookahead keep the parentheses themselves out of the matched text.
      var regex = new Regex( @"(?<=\().*(?=\))" );
      // A missing ID gives an empty port name rather than an error.
      if( this.ID == null )
        return result;
      foreach( Match match in regex.Matches( this.ID ) ) {
        // Takes the text inside the parentheses, e.g. "COM5" of "USB Serial Device (COM5)". If
        // several parenthesised groups match, only the last one is kept.
        result = match.Value;
      }

      return result;
    }
  }
}
