using System.Globalization;
using CYTETIA.Core.MoFiles;

namespace CYTETIA.Core
{
    /// <summary>
    /// Translates a text through the translation catalogs of the instrument (MoFilesSingleton).
    /// </summary>
    public static class Uebersetzung
    {
        /// <summary>
        /// Replaces the text by its translation for the current UI language, found as the callers
        /// of MoFilesSingleton find it; without a translation the text comes back unchanged.
        /// </summary>
        public static string TranslateWithReplace(string text)
        {
            var moFileList = MoFilesSingleton.Instance.MoFileList;
            if (moFileList == null)
                return text;

            CultureInfo ci = CultureInfo.CurrentUICulture;
            MoFile moFile = moFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"));
            string translation = moFile?.Translations[text];

            return string.IsNullOrEmpty(translation) ? text : translation;
        }
    }
}
