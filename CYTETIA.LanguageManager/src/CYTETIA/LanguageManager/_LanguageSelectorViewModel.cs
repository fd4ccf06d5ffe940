/*
 * Provides one shared selector view model exposing the available cultures, the current selection
 * and an OK command. GetInstance first points the static languageManager at the LanguageManager
 * singleton and only then creates the view model on the first call, because the constructor reads
 * Languages from it. Choosing OK only invokes CloseAction; no culture is applied here.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Resources;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.ViewModel;

    /// <summary>
    /// We're the other way around to normal implementations. Here,
    /// the View.XAML has a bindng to this property. It's purposes is to support the selection of cultures
    /// and store the result in CytetiaCulture.
    /// </summary>
    public partial class _LanguageSelectorViewModel : NotificationObject
    {
        #region Variables

        private Action closeAction;
        private DelegateCommand okCommand;
        private ObservableCollection<CytetiaCulture> cultures;

        /// <summary>
        /// Overwritten by every GetInstance call, although LanguageManager.GetInstance hands back
        /// the same object each time.
        /// </summary>
        private static LanguageManager languageManager;
        private static _LanguageSelectorViewModel languageSelectorViewModel;
        private CytetiaCulture selectedCulture;
        #endregion
        #region Constructor

        private _LanguageSelectorViewModel()
        {
            // Copies the language list once; later rebuilds of Languages do not reach this
            // collection.
            this.Cultures = new ObservableCollection<CytetiaCulture>(languageManager.Languages);
            this.OkCommand = new DelegateCommand(OnOk, OkCanExecute);
        }



        #endregion

        #region Properties

        public Action CloseAction
        {
            get { return this.closeAction; }
            set { this.closeAction = value; }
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
                // Setting the same object again raises no notifications.
                if (value == selectedCulture) { return; }

                this.selectedCulture = value;
                this.RaisePropertyChanged(() => this.SelectedCulture);

                // Lets bound controls ask again whether OK may run.
                this.OkCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Factory Method
        /// </summary>
        /// <param name="resourceManager"></param>
        /// <returns></returns>
        public static _LanguageSelectorViewModel GetInstance(ResourceManager resourceManager)
        {
            // The resource manager matters only if LanguageManager has not been created yet;
            // otherwise it is ignored.
            _LanguageSelectorViewModel.languageManager = LanguageManager.GetInstance(resourceManager);
            if (_LanguageSelectorViewModel.languageSelectorViewModel == null)
            {
                _LanguageSelectorViewModel.languageSelectorViewModel = new _LanguageSelectorViewModel();
            }

            return _LanguageSelectorViewModel.languageSelectorViewModel;
        }

        private void OnOk()
        {
            // CloseAction must be assigned first, since it is called without a null check.
            this.CloseAction();
        }

        #endregion
    }
}
