/*
 * Carries the newly active culture to LanguageChanged handlers; the private setter fixes it at
 * construction, and null is not rejected.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Globalization;

    public class LanguageChangedEventArgs : EventArgs
    {
        private CultureInfo culture;

        public LanguageChangedEventArgs(CultureInfo culture)
        {
            this.Culture = culture;
        }

        public CultureInfo Culture
        {
            get
            {
                return this.culture;
            }
            private set
            {
                this.culture = value;
            }
        }
    }
}
