using System.IO;

namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Folders of the user's own files under the startup path: the norm file (normen.xml, seeded
    /// from the copy shipped in the program folder) and the test sequences.
    /// </summary>
    public class Paths
    {
        /// <summary>
        ///     The folder of the user's normen.xml; created when first asked for.
        /// </summary>
        public static string NormenPath { get { return Directory.CreateDirectory(Path.Combine(RelativeDirectories.StartupPath, "Data", "Normen")).FullName; } }

        /// <summary>
        ///     The folder of the test sequence files.
        /// </summary>
        public static string SequencePath { get { return Path.Combine(RelativeDirectories.StartupPath, RelativeDirectories.DataSequences); } }
    }
}
