using System.Windows.Controls;

namespace QuariRo.ETC
{
    /// <summary>
    /// The view of SecutestS4ResultsViewModel, hosted on the results tab's Secutest S4 page.
    /// </summary>
    public partial class SecutestS4ResultsView : UserControl
    {
        public SecutestS4ResultsView()
        {
            InitializeComponent();
        }
    }
}
