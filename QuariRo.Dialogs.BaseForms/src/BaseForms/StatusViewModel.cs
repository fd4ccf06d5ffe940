using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.Dialogs.BaseForms
{
    /// <summary>
    /// View model of one StatusWPF (the "vm" resource). StatusBarViewModel.Instance passes its
    /// progress and text on to each one listed in SecondaryViewModels.
    /// </summary>
    public class StatusViewModel : NotificationObject
    {
        public StatusWPFDummyForm StatusWPFDummyForm { get; set; }

        private bool isIndeterminate;
        public bool IsIndeterminate
        {
            get { return isIndeterminate; }
            set { isIndeterminate = value; RaisePropertyChanged(() => IsIndeterminate); }
        }

        private double progressBarValue;
        public double ProgressBarValue
        {
            get { return progressBarValue; }
            set { progressBarValue = value; RaisePropertyChanged(() => ProgressBarValue); }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; RaisePropertyChanged(() => Text); }
        }
    }
}
