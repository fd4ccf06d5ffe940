namespace CYTETIA.Device
{
    using System;

    /// <summary>
    /// Parsing of the version strings kept in the resources (Strings.resx).
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Parses "major.minor[.build[.revision]]"; any other text, such as an empty version, gives
        /// null.
        /// </summary>
        public static Version VersionParser(string value)
        {
            Version version;
            return Version.TryParse(value, out version) ? version : null;
        }
    }
}
