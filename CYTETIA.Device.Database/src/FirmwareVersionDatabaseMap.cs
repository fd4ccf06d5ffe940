/*
 * Holds one mapping from a firmware version to the folder and file name of its database on the
 * device, used by FirmwareVersionDatabaseMapper for lookups.
 */
namespace CYTETIA.Device
{
    /// <summary>
    /// Setters are internal, so entries can be filled only inside this assembly, as the mapper's
    /// object initializers do, and outside code sees read-only values.
    /// </summary>
    internal sealed class FirmwareVersionDatabaseMap : QuariRo.Contracts.Database.IFirmwareVersionDatabaseMap
    {
        private System.Version firmwareVersion;
        private string databasePath;
        private string databaseFileName;

        public FirmwareVersionDatabaseMap() { }

        /// <summary>
        /// The lookup key that the mapper compares with == against the requested version.
        /// </summary>
        public System.Version FirmwareVersion
        {
            get
            {
                return this.firmwareVersion;
            }

            internal set
            {
                this.firmwareVersion = value;
            }
        }

        public string DatabasePath
        {
            get
            {
                return this.databasePath;
            }

            internal set
            {
                this.databasePath = value;
            }
        }

        public string DatabaseFileName
        {
            get
            {
                return this.databaseFileName;
            }

            internal set
            {
                this.databaseFileName = value;
            }
        }
    }
}
