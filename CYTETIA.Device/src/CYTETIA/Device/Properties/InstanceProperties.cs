using System.Configuration;

namespace CYTETIA.Device.Properties {
  /// <summary>
  /// Application settings of the device instances (Device.cs reads TimeoutShort, the read timeout
  /// in milliseconds of a device's serial port).
  /// </summary>
  internal sealed class InstanceProperties : ApplicationSettingsBase {
    private static readonly InstanceProperties defaultInstance = (InstanceProperties)Synchronized( new InstanceProperties() );

    public static InstanceProperties Default { get { return defaultInstance; } }

    [ApplicationScopedSetting]
    [DefaultSettingValue( "1000" )]
    public int TimeoutShort { get { return (int)this["TimeoutShort"]; } }
  }
}
