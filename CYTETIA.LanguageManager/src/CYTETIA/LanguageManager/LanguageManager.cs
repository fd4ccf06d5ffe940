/*
 * Keeps one shared manager that lists the cultures the application has resources for and holds the
 * active UI culture, which it pushes to the Infralution culture managers. Changing ActiveCulture
 * first updates the WinForms language menu, if one was built, then raises LanguageChanged. Setting
 * ActiveCulture to null opens the LanguageSelector dialog modally; its OK command runs OnOk, which
 * sets ActiveCulture to the chosen culture and then calls CloseAction to end the dialog.
 * CloseAction comes from the dialog window and AbortAction from the caller.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Resources;
    using System.Windows;
    using System.Windows.Forms;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.ViewModel;
    using Infralution.Localization.Wpf;
    using log4net;

    public partial class LanguageManager : NotificationObject
    {
        #region Variables

        private static readonly ILog logger = log4net.LogManager.GetLogger(typeof(LanguageManager));
        private MenuManager menuManager;
        private List<CytetiaCulture> languages;
        private ResourceManager externalResourceManager;
        private System.Windows.Forms.Form parentWinForm;
        private Action closeAction;
        private Action abortAction;
        private DelegateCommand okCommand;
        private ObservableCollection<CytetiaCulture> cultures;
        private CytetiaCulture selectedCulture;
        private static LanguageManager languageSelectorViewModel;
        private EventHandler<LanguageChangedEventArgs> languageChanged;
        private CultureInfo activeCulture;
        private LanguageSelector languageSelector;

        #endregion

        #region Constructor

        /// <summary>
        /// Cultures is built from one reading of Languages; the ObservableCollection copies the
        /// list, so later reads of Languages, which clear and refill that list, leave Cultures
        /// unchanged.
        /// </summary>
        private LanguageManager(ResourceManager rManager, System.Windows.Forms.Form parentWinForm = null)
        {
            if (rManager == null)
            {
                throw new ArgumentNullException("rManager");
            }

            this.ParentWinForm = parentWinForm;

            // Must be assigned before Languages is read below, because Languages asks this
            // resource manager for each culture's resources.
            this.ExternalResourceManager = rManager;

            this.Cultures = new ObservableCollection<CytetiaCulture>(Languages);

            this.OkCommand = new DelegateCommand(OnOk, OkCanExecute);
        }

        #endregion

        #region Properties

        private ResourceManager ExternalResourceManager
        {
            get
            {
                return this.externalResourceManager;
            }
            set
            {
                this.externalResourceManager = value;
            }
        }

        private System.Windows.Forms.Form ParentWinForm
        {
            get
            {
                return this.parentWinForm;
            }
            set
            {
                this.parentWinForm = value;
            }
        }

        public Action CloseAction
        {
            get { return this.closeAction; }
            set { this.closeAction = value; }
        }

        /// <summary>
        /// Called when the selection dialog ends without a true result; it must be assigned before
        /// ActiveCulture is set to null, since it is invoked without a null check.
        /// </summary>
        public Action AbortAction
        {
            get { return this.abortAction; }
            set { this.abortAction = value; }
        }

        public DelegateCommand OkCommand
        {
            get
            {
                return this.okCommand;
            }
            private set
            {
                this.okCommand = value;
            }
        }

        public ObservableCollection<CytetiaCulture> Cultures
        {
            get
            {
                return this.cultures;
            }
            private set
            {
                this.cultures = value;
            }
        }


        #endregion

        /// <summary>
        /// Singleton
        /// </summary>
        /// <param name="resourceManager"></param>
        /// <returns></returns>
        public static LanguageManager GetInstance(ResourceManager resourceManager)
        {
            // The first call creates the instance with the given ResourceManager; each later call
            // returns that same instance and ignores its argument.
            return LanguageManager.languageSelectorViewModel ?? (LanguageManager.languageSelectorViewModel = new LanguageManager(resourceManager));
        }

        #region Methods

        /// <summary>
        /// Currently selected Culture
        /// </summary>
        public CytetiaCulture SelectedCulture
        {
            get
            {
                return this.selectedCulture;
            }
            set
            {
                // Reassigning the same object does nothing and raises no notifications.
                if (value == selectedCulture) { return; }

                this.selectedCulture = value;
                this.RaisePropertyChanged(() => this.SelectedCulture);

                // Tells the OK command to query OkCanExecute again now that the selection has
                // changed.
                this.OkCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Control for selecting a language. 
        /// </summary>
        public LanguageSelector LanguageSelector
        {
            get
            {
                // Created lazily; the window's constructor fetches the singleton through
                // GetInstance and sets its CloseAction.
                return this.languageSelector ?? (this.languageSelector = new LanguageSelector(this.ExternalResourceManager));
            }
        }

        /// <summary>
        /// Event is fired on change of the language.
        /// </summary>
        public event EventHandler<LanguageChangedEventArgs> LanguageChanged
        {
            add
            {
                // Lock-free add: combine onto a snapshot and publish it with CompareExchange; if
                // another thread changed the field meanwhile, the returned value differs from the
                // snapshot and the loop retries with the fresh value.
                EventHandler<LanguageChangedEventArgs> handler = this.languageChanged;
                EventHandler<LanguageChangedEventArgs> assumedValue;
                do
                {
                    assumedValue = handler;
                    EventHandler<LanguageChangedEventArgs> newValue = (EventHandler<LanguageChangedEventArgs>)Delegate.Combine(assumedValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.languageChanged, newValue, assumedValue);
                } while (handler != assumedValue);
            }

            remove
            {
                // Same retry loop as add, but with Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                EventHandler<LanguageChangedEventArgs> handler = this.languageChanged;
                EventHandler<LanguageChangedEventArgs> assumedValue;
                do
                {
                    assumedValue = handler;
                    EventHandler<LanguageChangedEventArgs> newValue = (EventHandler<LanguageChangedEventArgs>)Delegate.Remove(assumedValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.languageChanged, newValue, assumedValue);
                } while (handler != assumedValue);
            }
        }

        /// <summary>
        /// Raises the language changed event.
        /// </summary>
        /// <param name="e">The <see cref="LanguageChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void RaiseLanguageChanged(LanguageChangedEventArgs e)
        {
            // Copying the field to a local means a concurrent remove cannot make it null between
            // the null check and the call.
            EventHandler<LanguageChangedEventArgs> handler = this.languageChanged;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Current UI language
        /// </summary>
        public CultureInfo ActiveCulture
        {
            get { return this.activeCulture; }
            set
            {
                // Define activeCulture
                if (value == null)
                {
                    // With a WinForms parent, its window handle becomes the WPF dialog's owner, so
                    // the dialog centres over that form and stays in front of it.
                    if (this.ParentWinForm != null)
                    {
                        new System.Windows.Interop.WindowInteropHelper(this.LanguageSelector).Owner = this.ParentWinForm.Handle;
                        this.LanguageSelector.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                    }
                    else
                    {
                        this.LanguageSelector.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    }
                    // Blocks until the dialog closes. On OK, OnOk has already run this same setter
                    // with a non-null culture, so the culture was applied and the event raised
                    // while the dialog was still open.
                    bool? dialogResult = this.LanguageSelector.ShowDialog();

                    // A closed window cannot be shown again, so the next prompt creates a new one.
                    this.languageSelector = null;
                    if (dialogResult == true)
                    {
                        // Reads back the culture OnOk stored; it equals activeCulture, so the
                        // no-change check below returns and nothing is applied twice.
                        value = this.ActiveCulture;
                    }
                    else
                    {
                        // Cancelled or closed without a true result: the active culture stays as
                        // it was.
                        this.AbortAction();
                        return;
                    }
                }

                // Bail if there's no change
                if (value == activeCulture) { return; }

                // Update Menus
                if (this.menuManager != null)
                {
                    // The menu is marked before activeCulture changes; menuManager exists only
                    // once Menu has been read.
                    this.menuManager.UpdateSelection(value);
                }

                this.activeCulture = value;

                // Both Infralution CultureManager classes receive the new culture before
                // LanguageChanged is raised, so handlers already see it applied.
                Infralution.Localization.Wpf.CultureManager.UICulture = this.ActiveCulture;
                Infralution.Localization.CultureManager.ApplicationUICulture = this.ActiveCulture;
                this.RaiseLanguageChanged(new LanguageChangedEventArgs(this.activeCulture));
            }
        }

        public MenuManager Menu
        {
            get
            {
                // Created on first read; from then on each ActiveCulture change is mirrored in the
                // language menu.
                return this.menuManager ?? (this.menuManager = new MenuManager(this));
            }
        }

        private void OnOk()
        {
            // Needs a selected culture; this runs the ActiveCulture setter, which applies the
            // culture and raises LanguageChanged before the dialog is closed.
            this.ActiveCulture = this.selectedCulture.Culture;

            // Set by LanguageSelector's constructor, which posts the close to the window's
            // dispatcher.
            this.CloseAction();
        }


        #region Fill the Cultures ObservableCollection

        public List<CytetiaCulture> Languages
        {
            get
            {
                // Each read refills the same list from scratch, so a caller holding an earlier
                // result sees it change.
                if (this.languages == null)
                {
                    this.languages = new List<CytetiaCulture>();
                }
                else
                {
                    this.languages.Clear();
                }

                // Every known culture is tried; because parent fallback is disabled below, a
                // culture is kept only if the external resources exist for exactly that culture,
                // so resources for de-DE alone yield de-DE but not de.
                var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
                // Flag images come from the embedded Languages resources, keyed by each culture's
                // IETF tag, such as en-US.
                var resourceManger = new System.Resources.ResourceManager(typeof(CYTETIA.LanguageManager.Portable.Resources.Languages.Languages));

                foreach (var culture in cultures)
                {
                    try
                    {
                        // Skip Cultures without resources and the invariant culture
                        if (this.ExternalResourceManager.GetResourceSet(culture, true, false) == null || culture.IetfLanguageTag == string.Empty) { continue; }

                        var image = (System.Drawing.Image)resourceManger.GetObject(culture.IetfLanguageTag);
                        if (image == null)
                        {
                            // A missing flag is logged at fatal level.
                            logger.FatalFormat("No Image/Flag Resource for Culture: {0}", culture.IetfLanguageTag);
                        }

                        // GetCultureInfo returns a cached read-only instance for the name, so the
                        // same culture gives the same object across rebuilds.
                        this.languages.Add(new CytetiaCulture(CultureInfo.GetCultureInfo(culture.Name), image));

                        logger.DebugFormat(string.Format("{0} [{1}]", culture.DisplayName, culture.IetfLanguageTag));
                    }
                    catch (CultureNotFoundException)
                    {

                    }
                }

                return this.languages;
            }
        }

        #endregion

        /// <summary>
        /// Applies the active culture to the current thread.
        /// </summary>
        public void SetThreadCulture()
        { 
            // Sets both formatting and UI culture for the calling thread only; ActiveCulture must
            // already be set, since assigning null throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = this.ActiveCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = this.ActiveCulture;
        }

        #endregion
    }
}
