using System;
using System.Collections.Generic;

namespace QuariRo.FirmwareBuilder
{
    /// <summary>
    /// Description of a firmware build, filled by the apparatus list handlers.
    /// </summary>
    [Serializable]
    public abstract class FirmwareInformation
    {
        public Version Version { get; set; }

        public string BootBeforeFlash { get; set; }

        public string BootAfterFlash { get; set; }

        public EnvironmentReadout EnvironmentReadout { get; set; }

        public FirmwareUpdater FirmwareUpdater { get; set; }

        public Print Print { get; set; }
    }

    [Serializable]
    public class FirmwareInformation_1 : FirmwareInformation
    {
        public FirmwareInformation_1() { }
    }

    /// <summary>
    /// Values of the build environment taken into the firmware information.
    /// </summary>
    [Serializable]
    public class EnvironmentReadout
    {
        public Version Version { get; set; }

        public string SensorSN { get; set; }

        public string SystemInfoResult { get; set; }

        public string ReleaseNotes { get; set; }

        public string SystemInfoDetail { get; set; }

        public string Date { get; set; }
    }

    /// <summary>
    /// The device the firmware updater accepts (Vid, Pid), the construction states the firmware
    /// applies to (null when none were given) and the lowest updater version that installs it.
    /// </summary>
    [Serializable]
    public class FirmwareUpdater
    {
        public string Vid { get; set; }

        public string Pid { get; set; }

        public List<string> StatesOfConstruction { get; set; }

        public Version MinVersion { get; set; }
    }

    /// <summary>
    /// Print template and its stylesheet.
    /// </summary>
    [Serializable]
    public class Print
    {
        public string Filename { get; set; }

        public string FilenameStylesheet { get; set; }
    }
}
