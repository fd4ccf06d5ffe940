/*
 * Adds a shared log4net logger to a partial DevExpress report class.
 */
using DevExpress.XtraReports.UI;
using log4net;

namespace QuariRo.Protocol
{
    public partial class XtraReport_Erdungsanlage_DIN_18014 : XtraReport
    {
        #region Fields
        /// <summary>
        /// Static, so every report instance shares one logger named after this type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XtraReport_Erdungsanlage_DIN_18014));
        #endregion
    }
}
