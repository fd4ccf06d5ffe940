/*
 * User control for the MEASUREMENTS table, wired like the inspection control but without
 * IDataSetAssignable: assigning DataSet exposes the table's default view as an editable DataView
 * and rebinds the control to itself.
 */
using System.Windows.Controls;
using System.Data;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_Secutest_Measurements.xaml
    /// </summary>
    public partial class UC_Secutest_Measurements : UserControl
    {
        private DataSet dataSet;

        public DataView DataView { get; set; }

        public DataSet DataSet
        {
            get { return this.dataSet; }
            set
            {
                this.DataContext = null;
                this.dataSet = null;
                this.dataSet = value;
                // A null DataSet or one lacking a MEASUREMENTS table throws here, leaving
                // DataContext null.
                this.DataView = value.Tables["MEASUREMENTS"].DefaultView;
                this.DataView.AllowEdit = true;
                this.DataView.AllowNew = true;
                this.DataView.AllowDelete = true;
                this.DataContext = this;
            }
        }

        public UC_Secutest_Measurements()
        {
            InitializeComponent();
        }



    }
}
