using System.Diagnostics;

namespace QuariRo.Dialogs.DeviceForms
{
    /// <summary>
    /// Starts programs of the system for the dialogs.
    /// </summary>
    internal static class SystemSoftware
    {
        /// <summary>
        /// Opens the file with the program the system associates with it.
        /// </summary>
        public static void ExecuteWithProgramm(string filename)
        {
            Process.Start(filename);
        }
    }
}
