using DevExpress.XtraReports.UI;
using QuariRo;
using QuariRo.Protocol;
using QuariRo.UserControls;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    public partial class XtraReportSecutestS407010702Detailed : DevExpress.XtraReports.UI.XtraReport
    {

        #region Attributes


        #region Private CLASS Logger
        /// <summary>
        /// Log4Net logging system. All log
        /// messages of this class should prepend the '[ClassName.MethodName]' tag
        /// </summary>
        private static readonly log4net.ILog log
            = log4net.LogManager.GetLogger(typeof(XtraReportSecutestS407010702Detailed));
        #endregion


        #endregion


    }
}
