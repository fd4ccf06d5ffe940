/*
 * User control showing the INSPECTION table of an assigned DataSet: the setter exposes that
 * table's default view as an editable DataView and makes the control its own data context for XAML
 * bindings.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_Secutest_Inspection.xaml
    /// </summary>
    public partial class UC_Secutest_Inspection : UserControl, IDataSetAssignable
    {
        private DataSet dataSet;

        public UC_Secutest_Inspection()
        {
            InitializeComponent();
        }

        public DataView DataView { get; set; }

        public DataSet DataSet
        {
            get { return this.dataSet; }
            set
            {
                // DataView raises no change notification, so clearing DataContext and setting it
                // back to this is what makes bindings re-read it.
                this.DataContext = null;
                this.dataSet = null;
                this.dataSet = value;
                this.DataView = value.Tables["INSPECTION"].DefaultView;
                this.DataView.AllowEdit = true;
                this.DataView.AllowNew = true;
                this.DataView.AllowDelete = true;

                this.DataContext = this;
            }
        }

        private void dataGrid_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
        }


    }
}
