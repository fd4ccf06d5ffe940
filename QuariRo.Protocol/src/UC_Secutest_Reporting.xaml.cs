/*
 * User control for the REPORTING table: assigning DataSet through IDataSetAssignable publishes
 * that table's default view as DataView, with edit, insert and delete all allowed, for the XAML to
 * bind.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_Secutest_Reporting.xaml
    /// </summary>
    public partial class UC_Secutest_Reporting : UserControl, IDataSetAssignable
    {
        private DataSet dataSet;

        public UC_Secutest_Reporting()
        {
            InitializeComponent();
        }


        public DataView DataView { get; set; }

        public DataSet DataSet
        {
            get { return this.dataSet; }
            set
            {
                // Resetting DataContext to null and back to this at the end forces bindings to
                // re-read DataView, which has no change notification.
                this.DataContext = null;
                this.dataSet = null;
                this.dataSet = value;

                this.DataView = value.Tables["REPORTING"].DefaultView;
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
