/*
 * Builds measurement-value tables for export from the protocol database, with one method per
 * export layout. Each builder first picks a link table of objects and a set of circuits: the whole
 * tables when the root type is selected, otherwise the subtree found from databaseID and the
 * selected type. It then walks the circuit rows, loading each circuit, its RCD parent and in some
 * layouts its equipment children, and collects their measurements with GetMessungen.
 * AddMesswerteToProtocol appends rows to a table created from a fixed MDTable layout. ThreadStop
 * is checked before each circuit, and progress is reported per circuit when a reporter is given.
 */
using System;
using System.Data;
using QuariRo.Datalogic.Properties;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using QuariRo.Contracts.Enums;

namespace QuariRo.Datalogic
{
	/// <summary>
	/// Logic functions for protocol database
	/// </summary>
	public partial class ProtLogicEngine : DataLogicEngine
	{
		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise" and "RCD" for export to CSV
		/// </summary>
		/// <param name="selectedType"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		protected DataTable GetMesswerteTable_PT_Master_STKR(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress)
		{
			// tblObjectLT is passed to GetParentObject for every circuit, so it has to cover the
			// links of all circuits in tblSTKR.
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			// The root type takes the complete object link table and circuit table; any other type
			// narrows both to the selected subtree.
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				// GetObjectLT receives tblObjectLT while it is still null, and its result replaces
				// it.
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// The result table is created with DeviceID.No_Device_ID. The chosen device only reaches
			// AddMesswerteToProtocol for each row.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT12_Prot_Messwerte_PT_Master_STKR, DeviceID.No_Device_ID);

			// Every progress report uses countSteps as the total and indexSteps as the position.
			int countSteps = tblSTKR.Rows.Count;  
			int indexSteps = 1;
			if (progress != null)
			{
				// This first report uses index 1 before any circuit is processed. The
				// post-increment below then also reports 1 after the first circuit, so three
				// circuits give reports 1, 1, 2, 3.
				progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps, Resources.EXPORT_DATA));
			}
	
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				// Cancellation is checked before each circuit. The throw ends the export, and the
				// partly filled table is never returned.
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				// The first column of a circuit row is used as its ID. Convert.ToInt32 throws on a
				// DBNull value there.
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				// The RCD parent is looked up through tblObjectLT, so circuits outside that link
				// table get no parent from it. The cast accepts null but throws if a non-RCD
				// object comes back.
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				// Passing null as the third argument restricts the result to the circuit's and
				// RCD's own measurements.
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);

				AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, true, device);

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			return tblMesswerte;
		}

		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise", "Betriebsmittel" and "RCD" for export to CSV
		/// </summary>
		/// <param name="selectedType"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		protected DataTable GetMesswerteTable_PT_Master_BM(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// Unlike the circuit-only builder above, this one sends no progress report before the
			// loop, so the first report comes after the first circuit with index 1.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT13_Prot_Messwerte_PT_Master_BM, DeviceID.No_Device_ID);

			int countSteps = tblSTKR.Rows.Count;
			int indexSteps = 1;
	
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				// Equipment children are fetched directly by circuit ID, without tblObjectLT.
				Objekt[] objBMs = GetChildObjects(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);

				// The circuit's rows are written first, and then one batch per equipment follows
				// in child order, so equipment rows always come after their circuit's rows.
				AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, true, device);
				// Add all measurements from "betriebsmittel" 
				foreach (Objekt objBM in objBMs)
				{
					// The cast throws InvalidCastException if GetChildObjects returns anything
					// other than Betriebsmittel for the equipment type.
					Betriebsmittel objBetriebsmittel = (Betriebsmittel)objBM;
					// With circuit and RCD passed as null, only the equipment's own measurements
					// are collected. The circuit and RCD are still handed to
					// AddMesswerteToProtocol below.
					Messung[] meas2 = GetMessungen(null, null, objBetriebsmittel);
					AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, objBetriebsmittel, meas2, true, device);
				}

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			return tblMesswerte;
		}

		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise", "Betriebsmittel" and "RCD" for export to CSV
		/// Metriso G1000Plus_BM_TT62
		/// </summary>
		/// <param name="selectedType"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		protected DataTable GetMesswerteTableMetrisoG1000PlusBm2(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// The flow matches GetMesswerteTable_PT_Master_BM, and only the TT62 export layout
			// differs.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT62_Export_Messwerte_MetrisoG1000PLUS_BM, DeviceID.No_Device_ID);

			int countSteps = tblSTKR.Rows.Count;
			int indexSteps = 1;
	
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				Objekt[] objBMs = GetChildObjects(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);

				AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, true, device);
				// Add all measurements from "betriebsmittel" 
				foreach (Objekt objBM in objBMs)
				{
					Betriebsmittel objBetriebsmittel = (Betriebsmittel)objBM;
					Messung[] meas2 = GetMessungen(null, null, objBetriebsmittel);
					AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, objBetriebsmittel, meas2, true, device);
				}

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			return tblMesswerte;
		}

		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise" and "RCD" for export to CSV
		/// Metriso G1000Plus_STKR_TT61
		/// </summary>
		/// <param name="databaseID"></param>
		/// <param name="selectedType"></param>
		/// <param name="device"></param>
		/// <param name="progress"></param>
		/// <returns></returns>
		protected DataTable GetMesswerteTableMetrisoG1000PlusStkr2(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// Only circuit-level rows go into the TT61 layout.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT61_Export_Messwerte_MetrisoG1000PLUS_STKR, DeviceID.No_Device_ID);

			int countSteps = tblSTKR.Rows.Count;
			int indexSteps = 1;
	
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				Objekt[] objBMs = GetChildObjects(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);

				// The flag passed here is false, whereas the other single-table builders pass
				// true.
				AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, false, device);

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			return tblMesswerte;
		}

		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise", "Betriebsmittel" and "RCD" for export to CSV
		/// Metriso G1000Plus_STKR_TT59
		/// </summary>
		/// <returns></returns>
		protected DataSet GetMesswerteTableMetrisoG1000PlusStkr(int databaseID, ObjektTypes selectedType, bool mitBetriebsmitteln, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			// The returned DataSet holds two tables with the same layout, filled from the same
			// measurements but with opposite flags.
			DataSet dataSet = new DataSet();
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// tblMesswerte always receives the false-flag rows and tblMesswerte2 the true-flag
			// rows, in the same order.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT59_Prot_Messwerte_MetrisoG1000PLUS_STKR, DeviceID.No_Device_ID);
			DataTable tblMesswerte2 = CreateNewTable(MDTable.TT59_Prot_Messwerte_MetrisoG1000PLUS_STKR, DeviceID.No_Device_ID);

			int countSteps = tblSTKR.Rows.Count;
			int indexSteps = 1;
		
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				Verteiler objVTEL = (Verteiler)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Distributor, tblObjectLT);
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);
				Objekt[] objBMs = GetChildObjects(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);
				// With mitBetriebsmitteln set, each circuit and each of its equipment items get
				// separate row batches. Without it, equipment measurements are merged into the
				// circuit's array and written once after this loop.
				if(mitBetriebsmitteln)
				{
					AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, false, device);
					AddMesswerteToProtocol(tblMesswerte2, objSTKR, objRCD, null, messungen, true, device);
				}
				// Add all measurements from "betriebsmittel" 
				foreach (Objekt objBM in objBMs)
				{
					Betriebsmittel objBetriebsmittel = (Betriebsmittel)objBM;
					Messung[] measBetriebsmittel = GetMessungen(null, null, objBetriebsmittel);
					if(mitBetriebsmitteln)
					{
						AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, objBetriebsmittel, measBetriebsmittel, false, device);
						AddMesswerteToProtocol(tblMesswerte2, objSTKR, objRCD, objBetriebsmittel, measBetriebsmittel, true, device);
					}
					else
					{
						// The merge appends the current equipment's measurements to the array
						// built so far. For example, 3 circuit measurements plus an equipment with
						// 2 give 5, at indexes 0 to 2 and 3 to 4. A second equipment with 4 then
						// grows it to 9.
						Messung[] temp = new Messung[(messungen.Length + measBetriebsmittel.Length)];
						for (int i = 0; i < messungen.Length; i++)
						{
							temp[i] = messungen[i];
						}
						for (int i = 0; i < measBetriebsmittel.Length; i++)
						{
							temp[i + messungen.Length] = measBetriebsmittel[i];
						}
						// messungen now holds the merged array, so later equipment items extend it
						// further rather than starting again from the circuit's measurements.
						messungen = temp;
					}
				}
				// In merged mode, rows are written only after all equipment has been folded in, so
				// each circuit yields one combined batch.
				if(!mitBetriebsmitteln)
				{
					AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, false, device);
					AddMesswerteToProtocol(tblMesswerte2, objSTKR, objRCD, null, messungen, true, device);
				}

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			// The true-flag table is added first and becomes Tables[0], and the "_ALL" table
			// becomes Tables[1].
			dataSet.Tables.Add(tblMesswerte2.Copy());
			// DataSet.Tables.Add throws on a duplicate table name. Both tables come from the same
			// layout, so the suffix keeps them apart if they share a name.
			tblMesswerte.TableName = tblMesswerte.TableName + "_ALL";
			dataSet.Tables.Add(tblMesswerte.Copy());
			return dataSet;
		}

		public virtual DataTable GetEsdElementsMetriso3000(int databaseID, ObjektTypes selectedType)
		{
			// The method is virtual and only throws here, so callers depend on a derived class
			// overriding it.
			throw new NotImplementedException("Not implemented here");
		}

		/// <summary>
		/// Get a table with "Messwerte" including all "Stromkreise", "Betriebsmittel" and "RCD" for export to CSV
		/// Metriso G1000Plus_BM_TT60
		/// </summary>
		/// <param name="selectedType"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		protected DataTable GetMesswerteTableMetrisoG1000PlusBm(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
		{
			DataTable tblObjectLT = null;
			DataTable tblSTKR = null;
			if (selectedType == ObjektTypes.Root)
			{
				tblObjectLT = GetTable(MDTable.T019_LT_Objects);
				tblSTKR = GetTable(GetTableNameFromType(ObjektTypes.Electrical_Circuit));
			}
			else
			{
				tblObjectLT = GetObjectLT(databaseID, selectedType, tblObjectLT);
				tblSTKR = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, tblObjectLT);
			}

			// The flow matches GetMesswerteTable_PT_Master_BM, with circuit rows and then each
			// equipment's rows, but uses the TT60 layout.
			DataTable tblMesswerte = CreateNewTable(MDTable.TT60_Prot_Messwerte_MetrisoG1000PLUS_BM, DeviceID.No_Device_ID);

			int countSteps = tblSTKR.Rows.Count; 
			int indexSteps = 1;
	
			foreach (DataRow rowSTKR in tblSTKR.Rows)
			{
				if (ThreadStop)
				{
					throw new Exception(Resources.CANCELED_BY_USER);
				}
				int iSTKRID = Convert.ToInt32(rowSTKR[0]);
				Stromkreis objSTKR = (Stromkreis)GetObject(iSTKRID, ObjektTypes.Electrical_Circuit);
				RCD objRCD = (RCD)GetParentObject(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, tblObjectLT);
				// Equipment children come from GetChildObjects by circuit ID. An empty array
				// leaves only the circuit's own rows.
				Objekt[] objBMs = GetChildObjects(iSTKRID, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);
				Messung[] messungen = GetMessungen(objSTKR, objRCD, null);

				AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, null, messungen, true, device);
				// Add all measurements from "betriebsmittel" 
				foreach (Objekt objBM in objBMs)
				{
					Betriebsmittel objBetriebsmittel = (Betriebsmittel)objBM;
					Messung[] meas2 = GetMessungen(null, null, objBetriebsmittel);
					// Each equipment row batch carries its circuit and RCD as context.
					AddMesswerteToProtocol(tblMesswerte, objSTKR, objRCD, objBetriebsmittel, meas2, true, device);
				}

				if (progress != null)
				{
					progress.Report(new global::CYTETIA.Core.ProgressInfo(countSteps, indexSteps++, Resources.EXPORT_DATA));
				}
			}

			return tblMesswerte;
		}
	}
}
