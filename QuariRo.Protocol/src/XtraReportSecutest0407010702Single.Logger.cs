/*
 * Gives this partial report class a log4net logger, named after the class type.
 */
using QuariRo.CYTETIA.Core.Format;
using log4net;
namespace QuariRo.Protocol
{
    public partial class XtraReportSecutest0407010702Single : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Static, so all instances of this report share one logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XtraReportSecutest0407010702Single));
    }
}
