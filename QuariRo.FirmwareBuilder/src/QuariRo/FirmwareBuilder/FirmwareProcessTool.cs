using System;

namespace QuariRo.FirmwareBuilder
{
    public static class FirmwareProcessTool
    {
        /// <summary>
        /// Parses a version of two to four numeric parts ("1.2", "1.2.3"); any other text gives null.
        /// </summary>
        public static Version TryParseVersion(string value)
        {
            Version version;
            return Version.TryParse(value, out version) ? version : null;
        }
    }
}
