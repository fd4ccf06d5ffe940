/*
 * User control whose write-only DataSet becomes the DataContext itself, so XAML binds straight to
 * the DataSet; clearing to null first makes bindings refresh when the same instance is reassigned.
 */
using System.Windows.Controls;
using System.Data;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_Secutest_Test.xaml
    /// </summary>
    public partial class UC_Secutest_Test : UserControl, IDataSetAssignable
    {
        public UC_Secutest_Test()
        {
            InitializeComponent();
        }

        public DataSet DataSet
        {
            set
            {

                this.DataContext = null;

                this.DataContext = value;
            }
        }


    }
}
