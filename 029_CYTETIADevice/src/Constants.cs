namespace CYTETIA.Device
{
    using System;

    using CYTETIA.Core.Factory;
    using QuariRo.Contracts;

    /// <summary>
    /// Shared helpers of the device database: the service container and the parsing of the
    /// version strings kept in the resources.
    /// </summary>
    internal static class Constants
    {
        public static IContainer Container
        {
            get
            {
                return ServiceController.Container;
            }
        }

        /// <summary>
        /// Parses "major.minor[.build[.revision]]"; any other text, such as the empty version,
        /// gives null.
        /// </summary>
        public static Version VersionParser(string value)
        {
            Version version;
            return Version.TryParse(value, out version) ? version : null;
        }
    }
}
