/*
 * A user control that lays out text fields for test object data in a table. Its FinalizeDataTable
 * only casts the dataset to ProfitestUniversal and copies none of the fields into it.
 */
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using log4net;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.XMLEngine;
using QuariRo.Datalogic;
using System.Data;
using System.Diagnostics;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Metriso2000_Universal_Prüfobjekte : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// a ILog object for logging
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Metriso2000_Universal_Prüfobjekte));

        public UC_PA_BASE_Metriso2000_Universal_Prüfobjekte()
        {
            log.Debug(null);

            // Initialize
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;
        }



        #region IFinalizeDataTable Members

        public void FinalizeDataTable(DataSet dataSet)
        {
            // The cast throws InvalidCastException for any other DataSet type.
            ProfitestUniversal dataSet_ = (ProfitestUniversal)dataSet;

        }
        #endregion

    }

}
