using QuariRo.Windows.Forms;
using QuariRo.Utilities;
using QuariRo.Dataobjects;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Die erweitere Klasse um Objekte aus der XML zu lesen
    /// </summary>
    public abstract partial class XMLDevice : IXMLDevice
    {
        #region Import

        /// <summary>
        /// A single static logger serves all XMLDevice instances and subclasses, including the
        /// error logs for unresolved ids.
        /// </summary>
        private static readonly log4net.ILog log = QuariRo.logging.ApplicationLogging.CreateLogger(typeof(XMLDevice));

        /// <summary>
        /// Error is only declared here; none of the shown reading methods set it when logging an
        /// unresolved id.
        /// </summary>
        public bool Error { get; set; }
        #endregion
    }
}
