/*
 * Lets a desktop application list its supported UI languages and switch between them.
 * LanguageManager is kept as one shared instance. It builds its culture list by probing a resource
 * manager for every installed culture and pairing each hit with an embedded flag image. The
 * culture can then be chosen through a selector dialog, a WinForms menu built by MenuManager, or a
 * direct assignment. Setting ActiveCulture is the central path: it raises LanguageChanged so
 * handlers can cancel, checks the matching menu entry, stores the culture and passes it to the
 * Infralution culture managers. The thread culture changes only when SetThreadCulture is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using DevExpress.Xpf.Core;
using CYTETIA.LanguageManager.Properties;
using log4net;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Infralution.Localization.Wpf;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

namespace CYTETIA.LanguageManager
{
    /// <summary>
    /// View model and controller for language choice, created only through GetInstance because the
    /// constructor is private.
    /// </summary>
    public class LanguageManager : Microsoft.Practices.Prism.ViewModel.NotificationObject
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (LanguageManager));
        /// <summary>
        /// Resource manager whose per-culture resource sets decide which languages are offered; it
        /// is never null once constructed.
        /// </summary>
        private ResourceManager ExternalResourceManager { get; set; }
        /// <summary>
        /// Only the constructor sets this, and GetInstance never passes it, so an instance made
        /// that way centres the selector on the screen.
        /// </summary>
        private Form ParentWinForm { get; set; }
        public Action CloseAction { get; set; }
        public Action AbortAction { get; set; }
        public DelegateCommand OkCommand { get; private set; }
        public ObservableCollection<CytetiaCulture> Cultures { get; private set; }

        /// <summary>
        /// Created lazily by Menu; it stays null until Menu is first read, so ActiveCulture skips
        /// the menu update before then.
        /// </summary>
        private MenuManager _menu;

        private List<CytetiaCulture> _languages;
        private CytetiaCulture _selectedCulture;
        /// <summary>
        /// Cached shared instance returned by every GetInstance call after the first.
        /// </summary>
        private static LanguageManager _languageManager = null;

        public Theme Theme
        {
            // Reading LanguageSelector here creates the selector window if none exists yet, so the
            // theme applies to the window that will be shown next.
            set { ThemeManager.SetTheme(LanguageSelector, value); }
        }


        /// <summary>
        /// Returns an instance of LanguageManager. If there's not a previously created manager, it returns a new one.
        /// </summary>
        /// <param name="resourceManager">The ResourceManager to translate texts into.</param>
        /// <returns></returns>
        public static LanguageManager GetInstance(ResourceManager resourceManager = null)
        {
            // The resourceManager argument is used only on the first call; later calls return the
            // cached instance and ignore it. A first call with null throws from the constructor
            // and leaves the cache empty.
            return _languageManager ?? ( _languageManager = new LanguageManager(resourceManager));
        }


        private LanguageManager(ResourceManager resourceManager, Form parentWinForm = null)
        {
            if (resourceManager == null)
            {
                throw new ArgumentNullException("resourceManager");
            }

            ParentWinForm = parentWinForm;
            ExternalResourceManager = resourceManager;
            // OkCommand must exist before Languages is read on the next line, because building
            // that list may set SelectedCulture, whose setter calls
            // OkCommand.RaiseCanExecuteChanged.
            OkCommand = new DelegateCommand(OkClicked, CanOk);
            Cultures = new ObservableCollection<CytetiaCulture>(Languages);
        }
        public CytetiaCulture SelectedCulture
        {
            get { return _selectedCulture; }
            set
            {
                // Equals uses CytetiaCulture's override, so two wrappers around the same culture
                // count as unchanged and raise no notification.
                if (Equals(value, _selectedCulture)) return;
                _selectedCulture = value;
                RaisePropertyChanged(() => SelectedCulture);
                OkCommand.RaiseCanExecuteChanged();
            }
        }

        private LanguageSelector _languageSelector;
        public LanguageSelector LanguageSelector
        {
            // Built on first access with the external resource manager; ActiveCulture resets the
            // field after each dialog so the next prompt gets a fresh window.
            get { return _languageSelector ?? (_languageSelector = new LanguageSelector(ExternalResourceManager)); }
        }

        public event EventHandler<LanguageChangedEventArgs> LanguageChanged;
        protected virtual void RaiseLanguageChanged(LanguageChangedEventArgs e)
        {
            var handler = LanguageChanged;
            if (handler != null) handler(this, e);
        }

        private CultureInfo _activeCulture;
        public CultureInfo ActiveCulture
        {
            get { return _activeCulture; }
            set
            {
                // if no culture is given, open the language selector to choose a culture
                if (value == null)
                {
                    // if no parent is given, center the popup window to the main desktop
                    if (ParentWinForm == null)
                    {
                        LanguageSelector.WindowStartupLocation = WindowStartupLocation.CenterScreen;                        
                    }
                    // otherwise set the windows owner and center it relative to its owner window
                    else
                    {
                        // The selector is a WPF window, so a WinForms owner is attached through
                        // its handle rather than the Owner property.
                        var helper = new WindowInteropHelper((Window)LanguageSelector);
                        helper.Owner = ParentWinForm.Handle;
                        LanguageSelector.WindowStartupLocation = WindowStartupLocation.CenterOwner;                        
                    }

                    var selectorResult = LanguageSelector.ShowDialog();
                    // A closed window cannot be shown again, so the next prompt creates a new one.
                    _languageSelector = null;
                    if (selectorResult != null && selectorResult.Value)
                    {
                        // Whatever ActiveCulture holds after the dialog becomes the value. If the
                        // dialog's OK already assigned ActiveCulture, it now equals _activeCulture
                        // and the check below returns without raising the event a second time.
                        value = ActiveCulture;
                    }
                    else
                    {
                        AbortAction();
                        return;
                    }
                }

                // only if a change occurs, notify the language changed
                if (value.Equals(_activeCulture)) return;

                // Handlers receive the new culture before anything is stored, so setting Cancel
                // leaves the menu check, the field and the translation unchanged.
                var args = new LanguageChangedEventArgs(value);
                RaiseLanguageChanged(args);
                if (args.Cancel) return;

                // check the selected language widget
                if (_menu != null)
                {
                    // This runs before _activeCulture changes, and it has an effect only after
                    // BuildLanguageMenu has given the menu manager a menu item.
                    _menu.CheckLanguageItem(value);
                }

                // set the active culture
                _activeCulture = value;
                
                // set the culture for binding and translate the texts
                CultureManager.UICulture = ActiveCulture;
                // The culture is handed to both the WPF and the general Infralution culture
                // manager.
                Infralution.Localization.CultureManager.ApplicationUICulture = ActiveCulture;
            }
        }



        public MenuManager Menu
        {
            get { return _menu ?? (_menu = new MenuManager(this)); }
        }

        private bool CanOk()
        {
            // The OK button stays disabled until a culture is selected, which protects OkClicked
            // from a null _selectedCulture.
            return (SelectedCulture != null);
        }

        private void OkClicked()
        {
            // Routes the choice through the ActiveCulture setter so the change event, the menu
            // check and the translation all run before the window closes.
            ActiveCulture = _selectedCulture.Culture;
            CloseAction();
        }

        /// <summary>
        /// List of supported cultures
        /// </summary>
        public List<CytetiaCulture> Languages
        {
            get
            {
                // The same list instance is reused and cleared, so every read rebuilds it and
                // callers holding an earlier reference see the new contents.
                if (_languages == null)
                {
                    _languages = new List<CytetiaCulture>();
                }
                else
                {
                    _languages.Clear();
                }

                var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures);

                // embedded flags
                var internalResourceManager = Resources.ResourceManager;

                foreach (var cultureInfo in cultures)
                {
                    try
                    {
                        // check the resource set of the culture -> can return value == null
                        var result = ExternalResourceManager.GetResourceSet(cultureInfo, true, false);

                        // GetResourceSet with tryParents false returns null unless resources exist
                        // for this exact culture. The invariant culture's name is empty and is
                        // skipped as well.
                        if (result == null || cultureInfo.ToString() == string.Empty) continue;

                        var objectImage = internalResourceManager.GetObject(cultureInfo.ToString()) as Image;

                        if (objectImage == null)
                        {
                            Log.DebugFormat("image = null lang = {0}", cultureInfo.ToString());
                        }

                        var cytetiaCulture = new CytetiaCulture(new CultureInfo(cultureInfo.Name), objectImage);
                        _languages.Add(cytetiaCulture);
                        // Every culture sharing the current culture's two-letter language becomes
                        // SelectedCulture in turn, so the last match wins. For a current culture
                        // of de-AT, the candidates de, de-AT and de-DE are selected in enumeration
                        // order and the last one stays.
                        if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName == cultureInfo.TwoLetterISOLanguageName)
                        {
                            SelectedCulture = cytetiaCulture;
                        }

                        Log.DebugFormat(string.Format("{0} -> {1}", cultureInfo.EnglishName, cultureInfo.ToString()));
                    }
                    catch (CultureNotFoundException)
                    {
                        // thrown only if culture is Neutral or not valid         
                    }
                }

                // The property performs the full culture scan on every access, including from the
                // constructor, MenuManager and the selector view model.
                return _languages;
            }
        }

        public void SetThreadCulture()
        {
            // set the culture for currentThread
            Thread.CurrentThread.CurrentCulture = ActiveCulture;
            // Only the calling thread is affected. Call this after ActiveCulture has been set,
            // because assigning a null culture to a thread throws ArgumentNullException.
            Thread.CurrentThread.CurrentUICulture = ActiveCulture;
        }
    }


    /// <summary>
    /// Menu entry that carries the culture it stands for, so clicks and checkmarks can be matched
    /// to a language.
    /// </summary>
    public class LanguageMenuItem: ToolStripMenuItem
    {
        public LanguageMenuItem()
        {
        }

        public LanguageMenuItem(string text)
            : base(text)
        {
        }

        public LanguageMenuItem(Image image)
            : base(image)
        {
        }

        public LanguageMenuItem(string text, Image image)
            : base(text, image)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick, string name)
            : base(text, image, onClick, name)
        {
        }

        public LanguageMenuItem(string text, Image image, params ToolStripItem[] dropDownItems)
            : base(text, image, dropDownItems)
        {
        }

        public LanguageMenuItem(string text, Image image, EventHandler onClick, Keys shortcutKeys)
            : base(text, image, onClick, shortcutKeys)
        {
        }

        // Language - Culture - identifier
        public CultureInfo Culture { get; set; }
    }

    /// <summary>
    /// Backing model for a selector window; it shares the culture list of the LanguageManager
    /// singleton.
    /// </summary>
    public class _LanguageSelectorViewModel : NotificationObject
    {
        #region Singleton

        private static LanguageManager _languageManager;
        private static _LanguageSelectorViewModel _instance;

        public static _LanguageSelectorViewModel GetInstance(ResourceManager resourceManager)
        {
            // _languageManager is refreshed on every call but the view model is built only once,
            // and it must be assigned first because the constructor reads it.
            _languageManager = LanguageManager.GetInstance(resourceManager);
            return _instance ?? ( _instance = new _LanguageSelectorViewModel());
        }

        #endregion

        #region properties


        public Action CloseAction { get; set; }


        public DelegateCommand OkCommand { get; private set; }

        // all available culture languages
        public ObservableCollection<CytetiaCulture> Cultures { get; private set; }

        // the culture selected in the selector
        private CytetiaCulture _selectedCulture;
        public CytetiaCulture SelectedCulture {
            get { return _selectedCulture; }
            set
            {
                if (Equals(value, _selectedCulture)) return;
                _selectedCulture = value;
                RaisePropertyChanged(() => SelectedCulture);
                OkCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion
    

        #region methods
    
    
        private _LanguageSelectorViewModel()
        {            
            // Reading Languages rescans all cultures and may change the manager's SelectedCulture,
            // while this model's own SelectedCulture starts as null.
            Cultures = new ObservableCollection<CytetiaCulture>(_languageManager.Languages);
            OkCommand = new DelegateCommand(OkClicked, CanOk);
        }

        private bool CanOk()
        {
            return (SelectedCulture != null);
        }

        private void OkClicked()
        {
            // The view model applies no culture itself; whatever CloseAction is wired to must act
            // on SelectedCulture.
            CloseAction();
        }

        #endregion
    }


    public class MenuManager
    {
        /// <summary>
        /// Menu remembered by BuildLanguageMenu so CheckLanguageItem can update its entries later.
        /// </summary>
        private ToolStripMenuItem LanguageMenuItem { get; set; }
        private LanguageManager LanguageManager { get; set; }

        public MenuManager(LanguageManager languageManager)
        {
            LanguageManager = languageManager;
        }

        public bool BuildLanguageMenu(ToolStripMenuItem languageMenuItem)
        {
            if (languageMenuItem == null)
            {
                throw new ArgumentNullException("languageMenuItem");
            }

            try
            {
                LanguageMenuItem = languageMenuItem;

                var availableLanguages = LanguageManager.Languages;
                // One entry per supported culture, labelled with the culture's English name and
                // showing its flag image.
                var items =
                    availableLanguages
                        .Select(
                            culture =>
                                new LanguageMenuItem(culture.Culture.EnglishName)
                                {Culture = culture.Culture, Image = culture.Image})
                        .ToList();

                if (languageMenuItem.DropDownItems.Count > 0)
                {
                    foreach (LanguageMenuItem menuItem in items)
                    {
                        menuItem.Click -= MenuItemClick;
                    }

                    // Existing entries are removed so that rebuilding the menu does not duplicate
                    // languages.
                    languageMenuItem.DropDownItems.Clear();
                }
                foreach (LanguageMenuItem menuItem in items)
                {
                    menuItem.Click += MenuItemClick;
                    languageMenuItem.DropDownItems.Add(menuItem);
                }
            }
            catch (Exception)
            {
                // Any failure while building is reported through the false return value instead of
                // propagating.
                return false;
            }

            return true;
        }

        internal void CheckLanguageItem(CultureInfo culture)
        {
            if (LanguageMenuItem == null) return;
            if (LanguageMenuItem.DropDownItems.Count <= 0) return;

            // Every dropdown entry is cast to LanguageMenuItem, so the menu must contain only
            // entries added by BuildLanguageMenu, or the cast throws.
            foreach (LanguageMenuItem ltsmi in LanguageMenuItem.DropDownItems)
            {
                ltsmi.Checked = false;
            }

            var checkedItem = LanguageMenuItem.DropDownItems
                .Cast<LanguageMenuItem>()
                .Where(menuItem => Equals(menuItem.Culture, culture));

            // Only the first entry whose culture matches is checked; with no match, every entry is
            // left unchecked.
            foreach (var item in checkedItem)
            {
                item.Checked = true;
                break;
            }

        }

        private void MenuItemClick(object sender, EventArgs e)
        {
            var item = sender as LanguageMenuItem;

            if (item == null)
            {
                throw new NullReferenceException("ToolStripMenuItem");
            }

            // An entry with a null Culture would make the setter open the selector dialog instead
            // of switching directly.
            LanguageManager.ActiveCulture = item.Culture;
        }
        
    }


    /// <summary>
    /// Language changed arguments
    /// </summary>
    public class LanguageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Selected culture
        /// </summary>
        public CultureInfo Culture { get; private set; }

        /// <summary>
        /// Set to true to cancel the language change
        /// </summary>
        public bool Cancel { internal get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="culture"></param>
        public LanguageChangedEventArgs(CultureInfo culture)
        {
            Culture = culture;
            // The change proceeds unless a LanguageChanged handler sets Cancel to true.
            Cancel = false;
        }
    }
}
