/*
 * Holds static limits and a logger for the partial ETCSequences user control, shared by all of its
 * instances.
 */
using System.Windows.Forms;

using log4net;

using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs;
using QuariRo.Utilities;
using QuariRo.Database;
using QuariRo.Import;
using QuariRo.Device;
using QuariRo.Device.Minitest;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Extentions;
using QuariRo.UserControls;
using QuariRo.Device.Update;
using QuariRo.Contracts;

namespace QuariRo.ETC
{
	public partial class ETCSequences : BaseForm_UserControl
	{
		/// <summary>
		/// These are public and not readonly, so any code can change both limits at runtime.
		/// </summary>
		public static int maxPrüfsequenzen = 10;
		public static int maxPrüfschritte = 200;

		private static readonly ILog log = LogManager.GetLogger(typeof(ETCSequences));
	}
}
