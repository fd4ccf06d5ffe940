using System.IO;

namespace CYTETIA.Core
{
    internal static class Utilities
    {
        /// <summary>
        /// The file that holds the translation catalogs received from the instrument (root
        /// LANGUAGES); the program saves it as secutestMoFile.xml in the temp folder.
        /// </summary>
        internal static string GetMoFileInfoFilePath()
        {
            return Path.Combine(Path.GetTempPath(), "secutestMoFile.xml");
        }
    }
}
