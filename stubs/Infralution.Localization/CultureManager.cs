// Stand-in for Infralution.Localization.CultureManager (Infralution.Localization.dll, Windows Forms
// localization library): the application-wide UI culture and the thread culture it sets.
using System.Globalization;
using System.Threading;

namespace Infralution.Localization
{
    /// <summary>
    /// Holds the UI culture of the whole application and applies it to threads.
    /// </summary>
    public class CultureManager
    {
        private static CultureInfo _applicationUICulture = Thread.CurrentThread.CurrentUICulture;
        private static bool _synchronizeThreadCulture = true;

        /// <summary>
        /// The UI culture of the application. Setting it applies it to the calling thread.
        /// </summary>
        public static CultureInfo ApplicationUICulture
        {
            get { return _applicationUICulture; }
            set
            {
                if (Equals(value, _applicationUICulture)) return;
                _applicationUICulture = value;
                SetThreadUICulture(SynchronizeThreadCulture);
            }
        }

        /// <summary>
        /// If true, setting the UI culture also sets the thread's (formatting) culture.
        /// </summary>
        public static bool SynchronizeThreadCulture
        {
            get { return _synchronizeThreadCulture; }
            set { _synchronizeThreadCulture = value; }
        }

        /// <summary>
        /// Sets the calling thread's UI culture to <see cref="ApplicationUICulture"/> and, if asked,
        /// its culture to the specific culture of it.
        /// </summary>
        public static void SetThreadUICulture(bool synchronizeThreadCulture)
        {
            CultureInfo culture = ApplicationUICulture;
            Thread.CurrentThread.CurrentUICulture = culture;
            if (synchronizeThreadCulture)
            {
                Thread.CurrentThread.CurrentCulture = culture.IsNeutralCulture
                    ? CultureInfo.CreateSpecificCulture(culture.Name)
                    : culture;
            }
        }
    }
}
