using System.Data;
using System.Windows;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.ETC.ViewModel
{
    /// <summary>
    /// Results of the selected object for the Secutest S4 views of the results tab.
    /// ETCMainTabControlErgebnisseHelper fills the tables; the views bind to them.
    /// </summary>
    public class SecutestS4ResultsViewModel : NotificationObject
    {
        public static SecutestS4ResultsViewModel Instance { get; } = new SecutestS4ResultsViewModel();

        private DataTable classificationDataTable;
        public DataTable ClassificationDataTable
        {
            get { return classificationDataTable; }
            set { classificationDataTable = value; RaisePropertyChanged(() => this.ClassificationDataTable); }
        }

        private DataTable seqVarDataTable;
        public DataTable SeqVarDataTable
        {
            get { return seqVarDataTable; }
            set { seqVarDataTable = value; RaisePropertyChanged(() => this.SeqVarDataTable); }
        }

        private DataTable seqVarMessDataTable;
        public DataTable SeqVarMessDataTable
        {
            get { return seqVarMessDataTable; }
            set { seqVarMessDataTable = value; RaisePropertyChanged(() => this.SeqVarMessDataTable); }
        }

        private DataTable sightCheckDataTable;
        public DataTable SightCheckDataTable
        {
            get { return sightCheckDataTable; }
            set { sightCheckDataTable = value; RaisePropertyChanged(() => this.SightCheckDataTable); }
        }

        private DataTable mValueDataTable;
        public DataTable MValueDataTable
        {
            get { return mValueDataTable; }
            set { mValueDataTable = value; RaisePropertyChanged(() => this.MValueDataTable); }
        }

        private Visibility showMValueFunction;
        public Visibility ShowMValueFunction
        {
            get { return showMValueFunction; }
            set { showMValueFunction = value; RaisePropertyChanged(() => this.ShowMValueFunction); }
        }

        private DataTable measurementStepsDataTable;
        public DataTable MeasurementStepsDataTable
        {
            get { return measurementStepsDataTable; }
            set { measurementStepsDataTable = value; RaisePropertyChanged(() => this.MeasurementStepsDataTable); }
        }

        private DataTable parameterDataTable;
        public DataTable ParameterDataTable
        {
            get { return parameterDataTable; }
            set { parameterDataTable = value; RaisePropertyChanged(() => this.ParameterDataTable); }
        }
    }
}
