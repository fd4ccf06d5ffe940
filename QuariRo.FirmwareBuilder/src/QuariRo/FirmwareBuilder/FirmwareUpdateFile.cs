using System;

namespace QuariRo.FirmwareBuilder
{
    /// <summary>
    /// One file of a firmware package.
    /// </summary>
    [Serializable]
    public class FirmwareUpdateFile
    {
        private string folder;

        /// <summary>
        /// Takes the folder the package was unpacked to; Package.SetFolder passes it on to every file.
        /// </summary>
        protected internal void SetFolder(string value)
        {
            folder = value;
        }
    }
}
