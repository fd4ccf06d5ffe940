/*
 * Builds the DataSet that a protocol report is exported from, and picks by ProtokollTyp which
 * measurement, documentation, device and parameter tables go into it. GetProtokollDataSet starts
 * from an empty DS001_Export set. It then either adds tables to that set or swaps it for a set
 * returned by a type-specific builder and appends more tables to that one. Between stages it
 * reports a step counter to an optional progress sink. GetMesswerteTable_Objekt turns an object's
 * measurements into two TT36 tables: all measurements in order, and one picked measurement per
 * measurement type. Several builders here are virtual and throw NotImplementedException, so the
 * protocol types that use them only work through an override.
 */
namespace QuariRo.Datalogic
{
	using log4net;
	using QuariRo.Contracts.Enums;
	using QuariRo.Contracts.Progress;
	using QuariRo.Dataobjects;
	using QuariRo.Dataobjects.ProtocolDataSets;
	using QuariRo.Utilities;
	using Statics = QuariRo.Utilities.Statics;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	public partial class ProtLogicEngine : DataLogicEngine
	{
		/// <summary>
		/// Gets the protokoll data set.
		/// </summary>
		/// <param name="databaseID">The object database ID.</param>
		/// <param name="type">The type.</param>
		/// <param name="protokollTyp">The protokoll typ.</param>
		/// <param name="device">The device.</param>
		/// <param name="progress">The progress.</param>
		/// <returns></returns>
		public virtual DataSet GetProtokollDataSet(int databaseID, ObjektTypes type, ProtokollTyp protokollTyp, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			// Total number of progress steps. Step starts at 1, so the first stage reports 1. The
			// longest branches (Prüftest SII, KTR II, both Metriso G1000 Plus STKR variants)
			// report six times and end at 6 = len. The shorter branches stop earlier, for example
			// the machine branch at 3.
			int len = 6;
			int step = 1;
			// Default result. Branches that call a builder returning a whole DataSet replace it.
			// The Master, Metriso Plus 2, handover and fallback branches add their tables to it. A
			// MANUELL protocol returns it empty.
			DataSet dsProtokoll = new DataSet(Statics.MDDataSet.DS001_Export);

			// Stays null when no progress sink is given. Every later use of progressInfo is
			// therefore guarded by the same progress != null check.
			IProgressInfo progressInfo = null;
			if (progress != null)
			{
				// Reports 0 of len before any branch runs. The STKR_G2000 case therefore still
				// shows this initial report before it throws.
				progressInfo = new CYTETIA.Core.ProgressInfo(len, 0, Properties.Resources.EXPORT_DATA);
				progress.Report(progressInfo);
			}

			#region Übergabebericht
			// A handover report gets just this one table. ProtokollTyp.MANUELL matches neither
			// this nor the following branch and returns the empty set created above.
			if (protokollTyp == ProtokollTyp.Übergabebericht)
			{
				dsProtokoll.Tables.Add(GetÜbergabeberichtTable(databaseID, type, device));
			}
			#endregion

			#region Standardprotokolle (nicht ProtokollTyp.MANUELL)
			else if (ProtokollTyp.MANUELL != protokollTyp)
			{
				if (protokollTyp == ProtokollTyp.STKR_G2000)
				{
					// Thrown before any data is read. This method offers no handling for this
					// protocol type.
					throw new NotImplementedException("Not implemented here");
				}

				#region Maschinenprotokoll
				if (protokollTyp == ProtokollTyp.MASCHINE)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Replaces the initial data set with the one holding the TT36 measurement
					// tables. All further tables in this branch go into the returned set.
					dsProtokoll = this.GetMesswerteTable_Objekt(databaseID, type);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(this.GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Each table is added as a Copy(). A DataTable can belong to only one DataSet,
					// and DataSet.Tables.Add throws when the table already sits in another set,
					// such as dsDevice.
					var dsDevice = this.GetProtokollInfo_Geräte(databaseID, type);
					foreach (DataTable table in dsDevice.Tables)
						dsProtokoll.Tables.Add(table.Copy());
					// Empty remarks table with DeviceID.No_Device_ID. It is added so the report finds
					// the table even when there are no remarks.
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
				}
				#endregion

				#region Profitest (ATZ)
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_ATZ)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Same structure as the machine branch, but with the Profitest 204 measurement
					// and device-info builders. The final empty remarks table keeps the table list
					// the same for the report.
					dsProtokoll =
							this.GetMesswerteTable_Profitest_204(databaseID, type, device);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(this.GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					var dsDevice = this.GetProtokollInfo_Profitest204(databaseID, type);
					foreach (DataTable table in dsDevice.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
				}
				#endregion

				#region Unfallverhütung
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_UVV)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Accident-prevention protocols reuse the device info and empty remarks table
					// of the machine branch. This branch reports one more progress step at the
					// end, four in total.
					dsProtokoll = GetMesswerteTable_Maschine(databaseID, type);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					var dsDevice = this.GetProtokollInfo_Geräte(databaseID, type);
					foreach (DataTable table in dsDevice.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region MPG411v1 & WMGWMG610
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_MPG411V1_AS4 ||
						protokollTyp == ProtokollTyp.PROTOKOLL_WMGWMG610_AS4)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Progress is passed down here. GetMesswerteTable_Objekt reports its own
					// progress with the measurement count as total, so the sink sees those values
					// between the step reports of this method, which use len 6.
					dsProtokoll = GetMesswerteTable_Objekt(databaseID, type, progress);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}

					// Device reports are copied table by table for the same one-DataSet-per-table
					// reason as the device info below.
					var dsGBUW = this.GetDeviceReportsForDevice(databaseID, type, progress);
					foreach (DataTable table in dsGBUW.Tables)
						dsProtokoll.Tables.Add(table.Copy());

					var dsDevice = GetProtokollInfo_Geräte(databaseID, type);
					foreach (DataTable table in dsDevice.Tables)
						dsProtokoll.Tables.Add(table.Copy());
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region Protokoll PRÜFTEST SII /STKR
				else if (protokollTyp == ProtokollTyp.Profitest_SII_STKR)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// The Prüftest SII and KTR II branches differ only in this boolean argument,
					// false here and true in the KTR II branch. Everything else they add is
					// identical.
					dsProtokoll = this.GetMesswerteTable_PT_SII_STKR(databaseID, type, false, device, progress);
				   if (progress != null)
				   {
						progressInfo.Value = step++;
						progress.Report(progressInfo);
				   }
					// The protocol history table from myIDB is added directly, without Copy(),
					// unlike the parameter tables that follow.
					dsProtokoll.Tables.Add(myIDB.GetTable(Statics.MDTable.T026_ProtokollHistory));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// The parameter builder returns a DataSet. Each of its tables is copied so it
					// can join dsProtokoll.
					var T040_dtProtParam = this.GetProtokollParameter_PT_SII_STKR(databaseID, type, device);
					foreach (DataTable table in T040_dtProtParam.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Empty inspection-text and remarks tables, both created with
					// DeviceID.No_Device_ID, complete the table list for this protocol type.
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT45_Export_Besichtigungstexte,
							DeviceID.No_Device_ID));
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region Protokoll KTR II /STKR
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_KTR_II_STKR)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Same as the Prüftest SII branch, except the flag passed to
					// GetMesswerteTable_PT_SII_STKR is true.
					dsProtokoll = GetMesswerteTable_PT_SII_STKR(databaseID, type, true, device, progress);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(myIDB.GetTable(Statics.MDTable.T026_ProtokollHistory));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					var T040_dtProtParam = this.GetProtokollParameter_PT_SII_STKR(databaseID, type, device);
					foreach (DataTable table in T040_dtProtParam.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT45_Export_Besichtigungstexte,
							DeviceID.No_Device_ID));
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region Master STKR
				else if (protokollTyp == ProtokollTyp.Profitest_M_STKR)
				{
					// The Master STKR builder returns a single table, which is added to the
					// initial data set. No progress steps are reported here; only progress is
					// forwarded to the builder.
					dsProtokoll.Tables.Add(GetMesswerteTable_PT_Master_STKR(databaseID, type, device, progress));
				}
				#endregion

				#region Master BM
				else if (protokollTyp == ProtokollTyp.Profitest_M_BM)
				{
					// Like Master STKR, a single table goes into the initial set. This builder
					// takes no progress argument.
					dsProtokoll.Tables.Add(GetMesswerteTable_PT_Master_BM(databaseID, type, device));
				}
				#endregion

				#region Protokoll Metriso G1000 Plus /STKR +
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_METRISO_G1000_PLUS_STKR2)
				{
					// Adds one table to the initial set, with no step reports.
					dsProtokoll.Tables.Add(this.GetMesswerteTableMetrisoG1000PlusStkr2(
							databaseID, type, device));
				}
				#endregion

				#region Protokoll Metriso G1000 Plus BM +
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_METRISO_G1000_PLUS_BM2)
				{
					dsProtokoll.Tables.Add(this.GetMesswerteTableMetrisoG1000PlusBm2(
							databaseID, type, device));
				}
				#endregion

				#region Protokoll Metriso G1000 Plus /STKR
				else if (protokollTyp == ProtokollTyp.Metriso_G1000PLUS_STKR)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					// Passes true. The KAPS branch further down calls the same builder with false
					// and otherwise adds the same tables.
					dsProtokoll = this.GetMesswerteTableMetrisoG1000PlusStkr(databaseID, type, true, device);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(myIDB.GetTable(Statics.MDTable.T026_ProtokollHistory));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					var T040_dtProtParam =
							GetProtokollParameter_MetrisoG1000PLUS_STKR(databaseID, type, device);
					foreach (DataTable table in T040_dtProtParam.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(this.GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT45_Export_Besichtigungstexte,
							DeviceID.No_Device_ID));
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region Protokoll Metriso G1000 BM
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_METRISO_G1000_BM ||
						protokollTyp == ProtokollTyp.PROTOKOLL_EASYREPORT2017)
				{
					// Metriso G1000 BM and EasyReport 2017 share one universal builder, which
					// takes the object type as an int and gets the progress sink.
					dsProtokoll = GetUniversalProtokollDataSet(databaseID, (int)type, progress);
				}
				#endregion

				else if (protokollTyp == ProtokollTyp.PROTOKOLL_ERDUNGSANLAGE_DIN18014)
				{
					// First obtains the data set and then fills it in place. The cast requires
					// GetErdungsanlageDIN18014DataSet to return an ErdungsanlageDIN18014,
					// otherwise it throws InvalidCastException. In this class both calls throw
					// NotImplementedException.
					dsProtokoll = GetErdungsanlageDIN18014DataSet();
					GetMesswerteTableErdungsanlageDIN18014((ErdungsanlageDIN18014)dsProtokoll, databaseID, type, false, device, progress);
				}

				else if (protokollTyp == ProtokollTyp.PROTOKOLL_BLITZSCHUTZSYSTEM_DIN_EN_62305_3)
				{
					// In this class the builder throws NotImplementedException, so this branch
					// only yields data through an override.
					dsProtokoll = GetBlitzschutzsystemDINEN62305_3DataSet(databaseID, (int)type, progress);
				}

				#region Protokoll Metriso G1000 Plus /STKR KAPS
				else if (protokollTyp == ProtokollTyp.PROTOKOLL_METRISO_G1000_PLUS_STKR_KAPS)
				{
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll =
							this.GetMesswerteTableMetrisoG1000PlusStkr(databaseID, type, false, device);
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(myIDB.GetTable(Statics.MDTable.T026_ProtokollHistory));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					var T040_dtProtParam = this.GetProtokollParameter_MetrisoG1000PLUS_STKR(
							databaseID, type, device);
					foreach (DataTable table in T040_dtProtParam.Tables)
					{
						dsProtokoll.Tables.Add(table.Copy());
					}
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(this.GetDokumentationsTexte(databaseID, type, device));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT45_Export_Besichtigungstexte,
							DeviceID.No_Device_ID));
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT32_Export_Bemerkungstexte,
							DeviceID.No_Device_ID));
					if (progress != null)
					{
						progressInfo.Value = step++;
						progress.Report(progressInfo);
					}
				}
				#endregion

				#region all other protokols
				else
				{
					// Any protocol type not matched above gets one empty TT11 measurement table in
					// the initial set.
					dsProtokoll.Tables.Add(DataLogicEngine.CreateNewTable(Statics.MDTable.TT11_Prot_Messwerte_PT_SII_STKR,
							DeviceID.No_Device_ID));
				}
				#endregion
			}
			#endregion

			// The returned set is either the initial DS001_Export set or the one produced by the
			// branch's builder, so its table list depends entirely on protokollTyp.
			return dsProtokoll;
			}

		/// <summary>
		/// Blitzschutzsystems Din En2363-3s the data set.
		/// </summary>
		/// <param name="databaseID">The database ID.</param>
		/// <param name="type">The type.</param>
		/// <param name="progress">The progress.</param>
		/// <returns></returns>
		/// <exception cref="System.NotImplementedException">Not implemented here!</exception>
		protected virtual DataSet GetBlitzschutzsystemDINEN62305_3DataSet(int databaseID, int type, IProgress<IProgressInfo> progress = null)
		{
			// Always throws here. GetProtokollDataSet reaches this method for
			// PROTOKOLL_BLITZSCHUTZSYSTEM_DIN_EN_62305_3, so that type depends on an overriding
			// class.
			throw new NotImplementedException("Not implemented here!");
		}

		/// <summary>
		/// Gets the erdungsanlage DIN18014.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="databaseID">The database ID.</param>
		/// <param name="type">The type.</param>
		/// <param name="p">if set to <c>true</c> [p].</param>
		/// <param name="device">The device.</param>
		/// <param name="progress">The progress.</param>
		protected virtual void GetMesswerteTableErdungsanlageDIN18014(ErdungsanlageDIN18014 data, int databaseID, ObjektTypes type, bool p, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			// Always throws here. It is meant to fill data, the data set returned by
			// GetErdungsanlageDIN18014DataSet, rather than return a new one.
			throw new NotImplementedException("Not implemented here!");
		}

		/// <summary>
		/// Gets the ErdungsanlageDIN 18014 protocol data.
		/// </summary>
		/// <returns>DataSet.</returns>
		protected virtual DataSet GetErdungsanlageDIN18014DataSet()
		{
			// Always throws here. GetProtokollDataSet calls it first in the DIN 18014 branch and
			// casts the result to ErdungsanlageDIN18014.
			throw new NotImplementedException("Not implemented here!");
		}

		/// <summary>
		/// Messwertes the table maschine.
		/// </summary>
		/// <param name="databaseID">The database ID.</param>
		/// <param name="selectedType">Type of the selected.</param>
		/// <returns></returns>
		protected DataSet GetMesswerteTable_Maschine(int databaseID, ObjektTypes selectedType)
		{
			DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, this.MyDevice);
			DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, this.MyDevice);
			DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, this.MyDevice);
			DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, this.MyDevice);
			DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, this.MyDevice);

			return new DataSet(Statics.MDDataSet.DS001_Export);
		}

		/// <summary>
		/// Messwertes the table object.
		/// </summary>
		/// <param name="databaseID">The database ID.</param>
		/// <param name="selectedType">Type of the selected.</param>
		/// <param name="progress">The progress.</param>
		/// <returns></returns>
		protected DataSet GetMesswerteTable_Objekt(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
		{
			DataSet dataSet = null;
			int i;
			int i2;
			// Both tables start from the same TT36 definition without a device. dtAlle receives
			// every measurement; dtSchl receives one row per measurement type.
			DataTable dtAlle = DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, DeviceID.No_Device_ID);
			DataTable dtSchl = DataLogicEngine.CreateNewTable(Statics.MDTable.TT36_Export_Messungen, DeviceID.No_Device_ID);

			// Columns to drop are collected first and removed afterwards. Removing from Columns
			// while enumerating it would invalidate the foreach enumerator and throw.
			List<DataColumn> lColumnsToDelete = new List<DataColumn>();
			foreach (DataColumn dColumn in dtAlle.Columns)
			{
				if (dColumn.ColumnName.Equals(Statics.MDColumn.TT36_Export_Messungen_CC010_Messgerät) ||
						dColumn.ColumnName.Equals(Statics.MDColumn.TT36_Export_Messungen_CC011_MessgerätID))
				{
					lColumnsToDelete.Add(dColumn);
				}
			}

			if (lColumnsToDelete.Count > 0)
			{
				lColumnsToDelete.ForEach(a => dtAlle.Columns.Remove(a));
			}

			// The list is reused for the second table, so it must be emptied. Otherwise Remove
			// would be called on dtSchl with columns that belong to dtAlle.
			lColumnsToDelete.Clear();
			foreach (DataColumn dColumn in dtSchl.Columns)
			{
				if (dColumn.ColumnName.Equals(Statics.MDColumn.TT36_Export_Messungen_CC010_Messgerät) ||
						dColumn.ColumnName.Equals(Statics.MDColumn.TT36_Export_Messungen_CC011_MessgerätID))
				{
					lColumnsToDelete.Add(dColumn);
				}
			}

			if (lColumnsToDelete.Count > 0)
			{
				lColumnsToDelete.ForEach(a => dtSchl.Columns.Remove(a));
			}

			dataSet = new DataSet(Statics.MDDataSet.DS001_Export);
			// i holds the total for progress reports. i2 serves as running row number and current
			// progress value.
			Messung[] messungen = this.GetMessungenByObjekt(databaseID, selectedType);
			i = messungen.Length;
			i2 = 0;
			// Groups measurements by MessartID. Each key maps to a List<Messung> in the order the
			// measurements arrived.
			Hashtable htMessungsarten = new Hashtable();
			foreach (Messung messung in messungen)
			{
				// Cancellation aborts the whole build by throwing. No partial data set is
				// returned.
				if (ThreadStop)
				{
					throw new Exception(Properties.Resources.CANCELED_BY_USER);
				}

				DataRow dataRow = dtAlle.NewRow();
				// Pre-increment numbering with three digits. For three measurements the rows read
				// "001", "002", "003".
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC000_Nr] = (i2 += 1).ToString("000");
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC003_Text] = messung.Text;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC004_Art] = messung.Messart;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC005_Datum] = messung.Datum;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC006_Prüfer] = messung.Prüfer;

				// Measurements without values leave the MW and GW cells unset. Otherwise the first
				// value and its limit are shown.
				if (messung.MesswerteList.Count > 0)
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC007_MW] =
							Messwert.GetMesswert(messung, messung.MesswerteList[0].VariableID);
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC008_GW] =
							Messwert.GetGrenzwert(messung, messung.MesswerteList[0].VariableID);

					// For parallel protective-conductor connections every further value is
					// appended with " - ". With values 0.1, 0.2 and 0.3 the cell reads "0.1 - 0.2
					// - 0.3", as formatted by GetMesswert. The limit cell is cleared because one
					// limit would not match the list.
					if ((messung.MessartID == MessartID.SchutzleiterParallelverbindungenHaupt ||
						messung.MessartID == MessartID.SchutzleiterParallelverbindungenUnter))
					{
						for (int j = 1; j < messung.MesswerteList.Count; j++)
						{
							dataRow[Statics.MDColumn.TT36_Export_Messungen_CC007_MW] +=
									$" - {Messwert.GetMesswert(messung, messung.MesswerteList[j].VariableID)}";
						}
						dataRow[Statics.MDColumn.TT36_Export_Messungen_CC008_GW] = string.Empty;
					}
				}

				if (messung.Erfolgreich)
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Properties.Resources.YES;
				}
				else
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Properties.Resources.NO;
				}
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC012_DatabaseID] = messung.DatabaseID.ToString();
				if (progress != null)
				{
					// Reports i2 of i, for example 2 of 3 after the second row, in a new progress
					// object rather than the caller's.
					progress.Report(new CYTETIA.Core.ProgressInfo(i, i2, Properties.Resources.DETERMINE_DATA_FOR_REPORTING));
				}
				dtAlle.Rows.Add(dataRow);

				// First occurrence of a type creates its list; later ones are appended. This way
				// every measurement lands in exactly one group.
				if (htMessungsarten.ContainsKey(messung.MessartID))
				{
					List<Messung> arrayListMessungsart
							= (List<Messung>)htMessungsarten[messung.MessartID];
					arrayListMessungsart.Add(messung);
				}
				else
				{
					List<Messung> newArrayList = new List<Messung>();
					newArrayList.Add(messung);
					htMessungsarten.Add(messung.MessartID, newArrayList);
				}
			}
			// The second pass counts down. i2 starts at the number of groups plus one, and each
			// row pre-decrements it. With three groups the rows get "003", "002", "001".
			i = htMessungsarten.Count;
			i2 = htMessungsarten.Keys.Count + 1;

			foreach (MessartID messID in htMessungsarten.Keys)
			{
				if (ThreadStop)
				{
					throw new Exception(Properties.Resources.CANCELED_BY_USER);
				}
				List<Messung> MessungenArray = (List<Messung>)htMessungsarten[messID];
				// One measurement per group is chosen by Messung.GetSchlechtesteMessung, given the
				// whole list and the type.
				Messung messungSchl = Messung.GetSchlechtesteMessung(MessungenArray, messID);

				DataRow dataRow = dtSchl.NewRow();
				// Rows are numbered downward and each is inserted at index 0. The table ends up
				// reading "001", "002", … from the top, in reverse of the Hashtable key
				// enumeration, whose order is not defined.
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC000_Nr] = (i2 -= 1).ToString("000");
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC003_Text] = messungSchl.Text;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC004_Art] = messungSchl.Messart;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC005_Datum] = messungSchl.Datum;
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC006_Prüfer] = messungSchl.Prüfer;

				if (messungSchl.MesswerteList.Count > 0)
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC007_MW] =
							Messwert.GetMesswert(messungSchl, messungSchl.MesswerteList[0].VariableID);
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC008_GW] =
							Messwert.GetGrenzwert(messungSchl, messungSchl.MesswerteList[0].VariableID);

					// Same value concatenation and limit clearing as in the first pass, applied to
					// the picked measurement.
					if ((messungSchl.MessartID == MessartID.SchutzleiterParallelverbindungenHaupt ||
						messungSchl.MessartID == MessartID.SchutzleiterParallelverbindungenUnter))
					{
						for (int j = 1; j < messungSchl.MesswerteList.Count; j++)
						{
							dataRow[Statics.MDColumn.TT36_Export_Messungen_CC007_MW] +=
									$" - {Messwert.GetMesswert(messungSchl, messungSchl.MesswerteList[j].VariableID)}";
						}
						dataRow[Statics.MDColumn.TT36_Export_Messungen_CC008_GW] = string.Empty;
					}
				}

				if (messungSchl.Erfolgreich)
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Properties.Resources.YES;
				}
				else
				{
					dataRow[Statics.MDColumn.TT36_Export_Messungen_CC009_Bestanden] = Properties.Resources.NO;
				}
				dataRow[Statics.MDColumn.TT36_Export_Messungen_CC012_DatabaseID] = messungSchl.DatabaseID.ToString();
				if (progress != null)
				{
					// Here the progress value falls from the group count toward 1, because i2
					// counts down.
					progress.Report(new CYTETIA.Core.ProgressInfo(i, i2, Properties.Resources.DETERMINE_DATA_FOR_REPORTING));
				}
				dtSchl.Rows.InsertAt(dataRow, 0);
			}

			dataSet.Tables.Add(dtSchl);
			// The per-type table is added first. The all-measurements table then gets the "_ALL"
			// suffix so the two tables built from the same TT36 definition can be told apart in
			// the data set.
			dtAlle.TableName += "_ALL";
			dataSet.Tables.Add(dtAlle);

			return dataSet;
		}

	}
}
