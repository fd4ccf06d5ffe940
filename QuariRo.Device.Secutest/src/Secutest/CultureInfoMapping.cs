namespace CYTETIA.Core.MoFiles
{
    /// <summary>
    /// Maps a culture name to the folder name of its translation catalog on the instrument, as
    /// gettext names them (locale\de_DE\LC_MESSAGES\Measure.mo for "de-DE").
    /// </summary>
    internal static class CultureInfoMapping
    {
        public static string Get(string cultureName)
        {
            return cultureName.Replace('-', '_');
        }
    }
}
