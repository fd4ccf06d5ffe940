/*
 * Hides the measured-values detail report when the root report's data source has no measurement
 * rows, and frees designer components on disposal.
 */
namespace QuariRo.Protocol
{
	using System;

	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;

	using QuariRo.Dataobjects.ProtocolDataSets;

	public partial class XtraReport_Erdungsanlage_DIN_18014 : DevExpress.XtraReports.UI.XtraReport
	{
		#region Felder



		#endregion
		#region Ereignishandler


		/// <summary>
		/// Ereigniss vor dem Anzeigen. Bestimmen ob Detailreport anzeigetiert wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>07.03.2017; Versuch Ausgabefehler zu beheben</remarks>
		private void DetailReportMesswerte_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			try
			{
				// If the data source is of another type, this cast throws; the catch below logs it
				// and printing goes on.
				ErdungsanlageDIN18014 erdungsanlageDIN18014 = (ErdungsanlageDIN18014)DetailReportMesswerte.RootReport.DataSource;
				if (erdungsanlageDIN18014 == null || erdungsanlageDIN18014.Messwerte == null || erdungsanlageDIN18014.Messwerte.Rows == null
					|| erdungsanlageDIN18014.Messwerte.Rows.Count == 0)
				{
					// Cancelling stops this detail report from printing.
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged, so the detail report is not cancelled.
				log.Error(ex);
			}
		}

		#endregion


		#region Protected

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class is disposed whether or not components exist.
			base.Dispose(disposing);
		}

		#endregion
	}
}
