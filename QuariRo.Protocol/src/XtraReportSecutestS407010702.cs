/*
 * Defines a DevExpress report class that carries its own log4net logger.
 */
namespace QuariRo.Protocol
{
    using QuariRo.Localization;
    using DevExpress.XtraReports.UI;
    using log4net;
    
    public partial class XtraReportSecutestS407010702 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Static, so every instance of this report shares one logger named after its type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XtraReportSecutestS407010702));
    }
}
