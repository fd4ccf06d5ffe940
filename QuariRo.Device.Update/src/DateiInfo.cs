using System;

using QuariRo.Contracts.Enums;


namespace QuariRo.Device.Update
{
    /// <summary>
    /// Informationen zu einer Update-Datei.
    /// </summary>
    [Serializable()]
    public struct DateiInfo
    {
        /// <summary>
        /// Softwareversion der Datei
        /// </summary>
        public VersionInfo Softwareversion;

        /// <summary>
        /// Pfad der Datei
        /// </summary>
        public string Pfad;

        /// <summary>
        /// Länge der Datei
        /// </summary>
        public int Length;

        /// <summary>
        /// DateiID der Datei
        /// </summary>
        public DateiID DateiID;

        /// <summary>
        /// Checksum der Datei
        /// </summary>
        public ushort Checksum;
    }
}
