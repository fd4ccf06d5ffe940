// Stand-in for Infralution.Localization.Wpf.CultureManager (Infralution.Localization.Wpf.dll, WPF
// localization library): the UI culture that WPF texts are shown in.
using System.Globalization;
using System.Threading;

namespace Infralution.Localization.Wpf
{
    /// <summary>
    /// Holds the UI culture for WPF windows and applies it to the calling thread.
    /// </summary>
    public static class CultureManager
    {
        private static CultureInfo _uiCulture;

        /// <summary>
        /// The UI culture; until set, the calling thread's UI culture. Setting it sets the calling
        /// thread's UI culture and its culture (the specific culture of it).
        /// </summary>
        public static CultureInfo UICulture
        {
            get { return _uiCulture ?? (_uiCulture = Thread.CurrentThread.CurrentUICulture); }
            set
            {
                if (Equals(value, UICulture)) return;
                _uiCulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                Thread.CurrentThread.CurrentCulture = value.IsNeutralCulture
                    ? CultureInfo.CreateSpecificCulture(value.Name)
                    : value;
            }
        }
    }
}
