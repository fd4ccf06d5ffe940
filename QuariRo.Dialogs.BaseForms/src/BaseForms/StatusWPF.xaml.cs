using System.Windows.Controls;

namespace QuariRo.Dialogs.BaseForms
{
    /// <summary>
    /// WPF status view hosted by StatusWPFDummyForm; its "vm" resource is the StatusViewModel that
    /// the form registers with StatusBarViewModel.Instance.
    /// </summary>
    public partial class StatusWPF : UserControl
    {
        public StatusWPFDummyForm StatusWPFDummyForm { get; set; }

        public StatusViewModel StatusViewModel
        {
            get { return (StatusViewModel)Resources["vm"]; }
        }

        public StatusWPF()
        {
            InitializeComponent();
        }
    }
}
