using System.Windows.Controls;

namespace QuariRo.Dialogs.BaseForms
{
    /// <summary>
    /// WPF status bar hosted by BaseForm (elementHost1) and the other forms. It shows the shared
    /// StatusBarViewModel.Instance, so every open form shows the same progress and text.
    /// </summary>
    public partial class StatusBarWPF : UserControl
    {
        public StatusBarWPF()
        {
            InitializeComponent();
        }
    }
}
