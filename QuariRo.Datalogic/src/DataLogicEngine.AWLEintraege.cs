/*
 * Looks up, selects and adds selection-list entries, rewrites object records and their link rows,
 * and reads and upserts test-device records. Each selection-list method calls GetAuswahlliste with
 * false and scans its AWLEinträgeAL in stored order. Database writes go through myIDB, with a
 * Hashtable mapping column keys to values. T019 link rows hold copies of the parent's and child's
 * Identnummer and Text, so UpdateObjekt and MoveObjekt rewrite those copies whenever an object
 * changes or moves. ChangeChildStatus is called after link rows change, and AcceptChanges is
 * called after MoveObjekt's and InsertMessgerät's writes.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
	public partial class DataLogicEngine : DataLogicEngineBase, QuariRo.Contracts.DataLogic.IDataLogicEngine
	{
		/// <summary>
		/// Uses the entry at DefaultIndex only when that index lies in 0..Count-1; otherwise
		/// alternativString is returned. For example, DefaultIndex -1, or 3 with three entries,
		/// both give the fallback.
		/// </summary>
		public string GetDefaultItemTxt(QuariRo.Contracts.Enums.AWLListe awl, string alternativString, QuariRo.Contracts.Enums.DeviceID device)
		{
			string text = alternativString;
			IAuswahlliste auswahlliste = GetAuswahlliste(awl, device, false);
			if (auswahlliste.DefaultIndex >= 0 && auswahlliste.DefaultIndex < auswahlliste.AWLEinträgeAL.Count)
			{
				text = ((AWLEintrag)auswahlliste.AWLEinträgeAL[auswahlliste.DefaultIndex]).TXT;
			}
			return text;
		}

		/// <summary>
		/// Compares each entry's string ID with itemID.ToString(), and the first match wins. For
		/// example, 7 matches ID "7" but not "07" or " 7". When nothing matches, a new empty
		/// AWLEintrag is returned rather than null.
		/// </summary>
		public QuariRo.Dataobjects.AWLEintrag GetAWLItemByID(QuariRo.Contracts.Enums.AWLListe awlID, int itemID, QuariRo.Contracts.Enums.DeviceID device)
		{
			IAuswahlliste auswahlliste = GetAuswahlliste(awlID, device, false);
			AWLEintrag result = new AWLEintrag();
			foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
			{
				if (entry.ID == itemID.ToString())
				{
					result = entry;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Same scan as the int overload, with an exact, untrimmed string comparison. A null itemID
		/// throws at ToString.
		/// </summary>
		public QuariRo.Dataobjects.AWLEintrag GetAWLItemByID(QuariRo.Contracts.Enums.AWLListe awlID, string itemID, QuariRo.Contracts.Enums.DeviceID device)
		{
			IAuswahlliste auswahlliste = GetAuswahlliste(awlID, device, false);
			AWLEintrag result = new AWLEintrag();
			foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
			{
				if (entry.ID == itemID.ToString())
				{
					result = entry;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Matches on trimmed text. For the three listed list kinds, the entry's ID must also be a
		/// value of the matching enum whose name starts with neither MT_ nor METRISO_. The inner
		/// break leaves only the enum loop, so the scan goes on and the last qualifying entry wins.
		/// Any exception, such as Convert.ToInt32 on a non-numeric ID, is swallowed and keeps what
		/// was found so far.
		/// </summary>
		public QuariRo.Dataobjects.AWLEintrag GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe awlID, string text, QuariRo.Contracts.Enums.DeviceID device)
		{
			IAuswahlliste auswahlliste = GetAuswahlliste(awlID, device, false);
			AWLEintrag result = null;
			try
			{
				// Example: entries with IDs 5 and 6 share the text, and enum value 5 is named with
				// MT_. Only the entry with ID 6 is picked.
				if (awlID == AWLListe.MessGröße)
				{
					foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
					{
						if (entry.TXT.Trim() == text.ToString().Trim())
						{
							foreach (object value in Enum.GetValues(typeof(MessGrößenID)))
							{
								if ((int)value == Convert.ToInt32(entry.ID) && !value.ToString().StartsWith("MT_") && !value.ToString().StartsWith("METRISO_"))
								{
									result = entry;
									break;
								}
							}
						}
					}
				}
				else if (awlID == AWLListe.MessartDevice)
				{
					foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
					{
						if (entry.TXT.Trim() == text.ToString().Trim())
						{
							foreach (object value in Enum.GetValues(typeof(MessartID)))
							{
								if ((int)value == Convert.ToInt32(entry.ID) && !value.ToString().StartsWith("MT_") && !value.ToString().StartsWith("METRISO_"))
								{
									result = entry;
									break;
								}
							}
						}
					}
				}
				else if (awlID == AWLListe.Messart)
				{
					foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
					{
						if (entry.TXT.Trim() == text.ToString().Trim())
						{
							foreach (object value in Enum.GetValues(typeof(MessartID)))
							{
								if ((int)value == Convert.ToInt32(entry.ID) && !value.ToString().StartsWith("MT_") && !value.ToString().StartsWith("METRISO_"))
								{
									result = entry;
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			// Reached when no list kind applied or no entry qualified, and falls back to the first
			// trimmed-text match whatever its ID. If that also fails, null is returned.
			if (result == null)
			{
				foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
				{
					if (entry.TXT.Trim() == text.ToString().Trim())
					{
						result = entry;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the first entry whose text equals selectedText exactly, with no trimming, and
		/// stores its zero-based position in the Selected column of the T024 row for this list and
		/// device. Returns true only when both a matching entry and a row exist.
		/// </summary>
		public bool SetSelectedIndex(QuariRo.Contracts.Enums.AWLListe awl, string selectedText, QuariRo.Contracts.Enums.DeviceID device)
		{
			log.DebugFormat("Auswahlliste: {0} {1}, selectedText:{2}, device:{3}", new object[] { (int)awl, awl, selectedText, device });
			bool result = false;
			// Counts the entries passed before the match; a match at the third entry stores 2.
			int index = 0;
			IAuswahlliste auswahlliste = GetAuswahlliste(awl, device, false);
			log.DebugFormat("Gefundene Auswahlliste: {0} {1}", auswahlliste.ID, auswahlliste.TXT);
			// Logs every entry before the search, for diagnostics only.
			auswahlliste.AWLEinträgeAL.Cast<AWLEintrag>().ToList().ForEach(entry =>
			{
				log.DebugFormat("Entry: {0} {1}", entry.ID, entry.TXT);
			});
			foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
			{
				if (entry.TXT == selectedText)
				{
					Hashtable ht = new Hashtable();
					ht.Add(Statics.MDColumn.T024_Auswahlliste_C001_IdentNummer, auswahlliste.ID);
					ht.Add(Statics.MDColumn.T024_Auswahlliste_C011_DeviceId, device);
					DataTable table = myIDB.GetDataFromTable(Statics.MDTable.T024_Auswahlliste, ht, DatabaseAlgebraID.AND);
					// With no T024 row, the loop keeps scanning, so a later entry with the same
					// text queries again.
					if (table.Rows.Count > 0)
					{
						ht = new Hashtable();
						ht.Add(Statics.MDColumn.T024_Auswahlliste_C008_Selected, index);
						int id = Convert.ToInt32(table.Rows[0][Statics.MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]);
						myIDB.UpdateTable(Statics.MDTable.T024_Auswahlliste, ht, id);
						result = true;
						break;
					}
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// Works only for a list whose DatabaseID is above 0. An entry counts as existing only when
		/// both trimmed text and trimmed ID match, so the same ID with different text is still
		/// inserted. The values are stored untrimmed.
		/// </summary>
		public bool AddAuswahlistenItem(QuariRo.Contracts.Enums.AWLListe awlID, string awlItemID, string awlItemTXT, QuariRo.Contracts.Enums.DeviceID device)
		{
			bool result = false;
			IAuswahlliste auswahlliste = GetAuswahlliste(awlID, device, false);
			if (auswahlliste.DatabaseID > 0)
			{
				bool exists = false;
				foreach (AWLEintrag entry in auswahlliste.AWLEinträgeAL)
				{
					if (entry.TXT.Trim() == awlItemTXT.Trim() && entry.ID.Trim() == awlItemID.Trim())
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					Hashtable ht = new Hashtable();
					ht.Add(Statics.MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer, awlItemID);
					ht.Add(Statics.MDColumn.T025_AuswahllistenEintrag_C002_Text, awlItemTXT);
					ht.Add(Statics.MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste, auswahlliste.DatabaseID);
					myIDB.InsertIntoTable(Statics.MDTable.T025_AuswahllistenEintrag, ht);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the object's own row, then rewrites the copied ident and text in every T019 row
		/// where the object is parent or child. The result is that of the last UpdateRow, or of the
		/// table update when no link rows exist.
		/// </summary>
		public bool UpdateObjekt(int databaseID, System.Collections.Hashtable ht, QuariRo.Contracts.Enums.ObjektTypes type, System.IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
		{
			bool result = false;
			Hashtable parentFilter = new Hashtable();
			Hashtable childFilter = new Hashtable();
			result = myIDB.UpdateTable(GetTableNameFromType(type), ht, databaseID);
			// Reads the object after the update, so the link rows receive the new Identnummer and
			// Text.
			Objekt objekt = GetObject(databaseID, type);
			parentFilter.Add(Statics.MDColumn.T019_LT_Objects_C000_ID_ObjParent, databaseID);
			parentFilter.Add(Statics.MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)type);
			childFilter.Add(Statics.MDColumn.T019_LT_Objects_C004_ID_ObjChild, databaseID);
			childFilter.Add(Statics.MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)type);
			DataTable dtParent = myIDB.GetDataFromTable(Statics.MDTable.T019_LT_Objects, parentFilter, DatabaseAlgebraID.AND);
			DataTable dtChild = myIDB.GetDataFromTable(Statics.MDTable.T019_LT_Objects, childFilter, DatabaseAlgebraID.AND);
			int parentCounter = 0;
			int childCounter = 0;
			// Total is the number of parent rows plus child rows. Example: 2 parent and 3 child
			// rows report 0 through 4 of 5, then the final 1 of 1.
			int total = dtParent != null && dtParent.Rows != null ? dtParent.Rows.Count : 0;
			total += dtChild != null && dtChild.Rows != null ? dtChild.Rows.Count : 0;
			foreach (DataRow row in dtParent.Rows)
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("dtParent counter={0}, dtChild counter={1}", parentCounter, childCounter);
				}
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(total, parentCounter + childCounter, ""));
				}
				parentCounter++;
				// Builds a full copy of the old row so UpdateRow gets every column, with only the
				// parent ident and text changed.
				DataRow newRow = dtParent.NewRow();
				for (int i = 0; i < dtParent.Columns.Count; i++)
				{
					newRow[i] = row[i];
				}
				newRow[Statics.MDColumn.T019_LT_Objects_C002_ParentIdent] = objekt.Identnummer;
				newRow[Statics.MDColumn.T019_LT_Objects_C003_ParentText] = objekt.Text;
				result = myIDB.UpdateRow(Statics.MDTable.T019_LT_Objects, row, newRow);
			}
			foreach (DataRow row in dtChild.Rows)
			{
				if (log.IsDebugEnabled)
				{
					log.DebugFormat("dtParent counter={0}, dtChild counter={1}", parentCounter, childCounter);
				}
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(total, parentCounter + childCounter, ""));
				}
				childCounter++;
				// Same copy as above, changing only the child ident and text columns.
				DataRow newRow = dtChild.NewRow();
				for (int i = 0; i < dtChild.Columns.Count; i++)
				{
					newRow[i] = row[i];
				}
				newRow[Statics.MDColumn.T019_LT_Objects_C006_ChildIdent] = objekt.Identnummer;
				newRow[Statics.MDColumn.T019_LT_Objects_C007_ChildText] = objekt.Text;
				result = myIDB.UpdateRow(Statics.MDTable.T019_LT_Objects, row, newRow);
			}
			if (progress != null)
			{
				// Reports 1 of 1 as completion, whether or not any link rows existed.
				progress.Report(new CYTETIA.Core.ProgressInfo(1L, 1L, ""));
			}
			return result;
		}

		/// <summary>
		/// Points the source's parent columns at the destination. It then deletes the old link row,
		/// recomputes the old parent's child status, inserts a new link row with copied idents,
		/// texts and HasChildren, and recomputes source and destination.
		/// </summary>
		public bool MoveObjekt(int idSource, QuariRo.Contracts.Enums.ObjektTypes typeSource, int idDestination, QuariRo.Contracts.Enums.ObjektTypes typeDestination)
		{
			// Source is read before any write, so ParentDatabaseID and ParentType still name the
			// old parent for the delete and the status update.
			Objekt source = GetObject(idSource, typeSource);
			Objekt destination = GetObject(idDestination, typeDestination);
			Hashtable ht = new Hashtable();
			ht.Add(Statics.MDColumn.T001_Kunde_C025_ID_ParentObj, destination.DatabaseID);
			ht.Add(Statics.MDColumn.T001_Kunde_C026_ID_ParentObjType, (int)destination.Type);
			bool updated = myIDB.UpdateTable(GetTableNameFromType(typeSource), ht, idSource);
			ht = new Hashtable();
			ht.Add(Statics.MDColumn.T019_LT_Objects_C000_ID_ObjParent, source.ParentDatabaseID);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)source.ParentType);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C004_ID_ObjChild, source.DatabaseID);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)source.Type);
			bool deleted = myIDB.Delete(Statics.MDTable.T019_LT_Objects, ht, DatabaseAlgebraID.AND);
			// The delete is followed by AcceptChanges before the old parent's status is
			// recomputed, and the insert likewise before source and destination are recomputed.
			myIDB.AcceptChanges();
			bool oldParentStatus = ChangeChildStatus(source.ParentDatabaseID, source.ParentType);
			ht = new Hashtable();
			ht.Add(Statics.MDColumn.T019_LT_Objects_C000_ID_ObjParent, destination.DatabaseID);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)destination.Type);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C002_ParentIdent, destination.Identnummer);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C003_ParentText, destination.Text);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C004_ID_ObjChild, source.DatabaseID);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)source.Type);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C006_ChildIdent, source.Identnummer);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C007_ChildText, source.Text);
			ht.Add(Statics.MDColumn.T019_LT_Objects_C008_HasChilds, source.HasChildren);
			myIDB.InsertIntoTable(Statics.MDTable.T019_LT_Objects, ht);
			myIDB.AcceptChanges();
			bool sourceStatus = ChangeChildStatus(source.DatabaseID, source.Type);
			bool destinationStatus = ChangeChildStatus(destination.DatabaseID, destination.Type);
			// Example: if the delete reports false, the method returns false even though the
			// update and insert ran.
			if (destinationStatus && sourceStatus && oldParentStatus && deleted)
			{
				return updated;
			}
			return false;
		}

		/// <summary>
		/// Builds the source's child objects, copies the tree with the two flags, reparents the
		/// copy to the destination and inserts it, then recomputes the destination's child status.
		/// If Copy returns null, nothing is inserted and the result is still true unless an error
		/// occurred.
		/// </summary>
		public bool CopyObjekt(int idSource, QuariRo.Contracts.Enums.ObjektTypes typeSource, int idDestination, QuariRo.Contracts.Enums.ObjektTypes typeDestination, bool copyMesswerte, bool copyDeviceReports, QuariRo.Contracts.Enums.DeviceID device)
		{
			ResetError(false);
			try
			{
				Objekt source = GetObject(idSource, typeSource);
				Objekt destination = GetObject(idDestination, typeDestination);
				// Clears the shared dict field before AddChildObjects, so this copy starts without
				// what an earlier call left in it.
				dict = null;
				AddChildObjects(source, true, null);
				Objekt copy = source.Copy(copyMesswerte, copyDeviceReports);
				if (copy != null)
				{
					copy.ParentType = destination.Type;
					copy.ParentDatabaseID = destination.DatabaseID;
					InsertObjekt(copy, destination, device, null, null);
					ChangeChildStatus(destination.DatabaseID, destination.Type);
				}
			}
			catch (Exception ex)
			{
				// Any exception ends the copy and is reported through Error and ErrorMessage,
				// which set the return value.
				base.Error = true;
				base.ErrorMessage = ex.Message;
			}
			finally
			{
				// Runs on success and failure alike, so ThreadStop is false after every call.
				base.ThreadStop = false;
			}
			return !base.Error;
		}

		/// <summary>
		/// Returns a DataTable copy, so callers' edits do not touch the table held by myIDB.
		/// </summary>
		public System.Data.DataTable GetMessgeräte()
		{
			return myIDB.GetTable(Statics.MDTable.T023_Prüfgerät, true).Copy();
		}

		public QuariRo.Dataobjects.TestdeviceIdent GetMessgerät()
		{
			return GetMessgerät(MessGeräteID);
		}

		/// <summary>
		/// Scans every row and skips IDs that do not parse as int. The first row equal to
		/// testDeviceID is mapped; null is returned when none matches.
		/// </summary>
		public QuariRo.Dataobjects.TestdeviceIdent GetMessgerät(int testDeviceID)
		{
			TestdeviceIdent ident = null;
			DataTable table = myIDB.GetTable(Statics.MDTable.T023_Prüfgerät, true);
			foreach (DataRow row in table.Rows)
			{
				int id = 0;
				if (int.TryParse(row[Statics.MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString(), out id) && id == testDeviceID)
				{
					ident = new TestdeviceIdent();
					ident.ID = Convert.ToInt32(row[Statics.MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString());
					ident.Hersteller = row[Statics.MDColumn.T023_Prüfgerät_C001_Hersteller].ToString();
					ident.Gerätetyp = row[Statics.MDColumn.T023_Prüfgerät_C002_Gerätetyp].ToString();
					ident.OrderNummer = row[Statics.MDColumn.T023_Prüfgerät_C003_Bestellnummer].ToString();
					ident.Seriennummer = row[Statics.MDColumn.T023_Prüfgerät_C004_Seriennummer].ToString();
					ident.Firmware = row[Statics.MDColumn.T023_Prüfgerät_C005_Firmware].ToString();
					ident.Hardware = row[Statics.MDColumn.T023_Prüfgerät_C006_Hardware].ToString();
					ident.Kalibrierungsdatum = row[Statics.MDColumn.T023_Prüfgerät_C007_Kalibrierung].ToString();
					ident.RekalibrierungsDatum = row[Statics.MDColumn.T023_Prüfgerät_C008_ReKalibrierung].ToString();
					ident.AdjustmentDatum = row[Statics.MDColumn.T023_Prüfgerät_C009_Justage].ToString();
					ident.Protokoll = row[Statics.MDColumn.T023_Prüfgerät_C010_Protokoll].ToString();
					ident.XML = row[Statics.MDColumn.T023_Prüfgerät_C011_XML].ToString();
					ident.Bemerkung = row[Statics.MDColumn.T023_Prüfgerät_C012_Beschreibung].ToString();
					// DeviceID and Editable are parsed from their text, so an empty value makes
					// Convert throw FormatException.
					ident.DeviceID = (DeviceID)Convert.ToInt32(row[Statics.MDColumn.T023_Prüfgerät_C013_DeviceID].ToString());
					ident.Picture = row[Statics.MDColumn.T023_Prüfgerät_C014_Bild].ToString();
					ident.Editable = Convert.ToBoolean(row[Statics.MDColumn.T023_Prüfgerät_C015_Editable].ToString());
					ident.SeriellerAnschluss = row[Statics.MDColumn.T023_Prüfgerät_C016_COMPORT].ToString();
					break;
				}
			}
			return ident;
		}

		/// <summary>
		/// Upserts keyed on manufacturer, device type, serial number and firmware. For example, the
		/// same device with new firmware finds no match and gets a new row. Bemerkung and Picture
		/// are written in neither branch, Editable is always stored as false, and DeviceID comes
		/// from the parameter.
		/// </summary>
		public bool InsertMessgerät(QuariRo.Contracts.DataObjects.IIdent ident, QuariRo.Contracts.Enums.DeviceID deviceID)
		{
			Hashtable ht = new Hashtable();
			ht.Add(Statics.MDColumn.T023_Prüfgerät_C001_Hersteller, ident.Hersteller);
			ht.Add(Statics.MDColumn.T023_Prüfgerät_C002_Gerätetyp, ident.Gerätetyp);
			ht.Add(Statics.MDColumn.T023_Prüfgerät_C004_Seriennummer, ident.Seriennummer);
			ht.Add(Statics.MDColumn.T023_Prüfgerät_C005_Firmware, ident.Firmware);
			DataTable table = myIDB.GetDataFromTable(Statics.MDTable.T023_Prüfgerät, ht, DatabaseAlgebraID.AND);
			if (myIDB.Error)
			{
				base.ErrorMessage = myIDB.ErrorMessage;
				// Clears the flag after copying the message, so a later check of myIDB.Error does
				// not see this failure.
				myIDB.Error = false;
				return false;
			}
			if (table.Rows.Count > 0)
			{
				// Every matching row is updated. The four key columns keep their values and only
				// the remaining fields are overwritten.
				foreach (DataRow row in table.Rows)
				{
					DataRow newRow = table.NewRow();
					for (int i = 0; i < table.Columns.Count; i++)
					{
						newRow[i] = row[i];
					}
					newRow[Statics.MDColumn.T023_Prüfgerät_C003_Bestellnummer] = ident.OrderNummer;
					newRow[Statics.MDColumn.T023_Prüfgerät_C006_Hardware] = ident.Hardware;
					newRow[Statics.MDColumn.T023_Prüfgerät_C007_Kalibrierung] = ident.Kalibrierungsdatum;
					newRow[Statics.MDColumn.T023_Prüfgerät_C008_ReKalibrierung] = ident.RekalibrierungsDatum;
					newRow[Statics.MDColumn.T023_Prüfgerät_C009_Justage] = ident.AdjustmentDatum;
					newRow[Statics.MDColumn.T023_Prüfgerät_C010_Protokoll] = ident.Protokoll;
					newRow[Statics.MDColumn.T023_Prüfgerät_C011_XML] = ident.XML;
					newRow[Statics.MDColumn.T023_Prüfgerät_C013_DeviceID] = (int)deviceID;
					newRow[Statics.MDColumn.T023_Prüfgerät_C015_Editable] = false;
					newRow[Statics.MDColumn.T023_Prüfgerät_C016_COMPORT] = ident.SeriellerAnschluss;
					myIDB.UpdateRow(Statics.MDTable.T023_Prüfgerät, row, newRow);
				}
			}
			else
			{
				ht = new Hashtable();
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C001_Hersteller, ident.Hersteller);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C002_Gerätetyp, ident.Gerätetyp);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C003_Bestellnummer, ident.OrderNummer);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C004_Seriennummer, ident.Seriennummer);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C005_Firmware, ident.Firmware);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C006_Hardware, ident.Hardware);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C007_Kalibrierung, ident.Kalibrierungsdatum);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C008_ReKalibrierung, ident.RekalibrierungsDatum);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C009_Justage, ident.AdjustmentDatum);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C010_Protokoll, ident.Protokoll);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C011_XML, ident.XML);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C013_DeviceID, (int)deviceID);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C015_Editable, false);
				ht.Add(Statics.MDColumn.T023_Prüfgerät_C016_COMPORT, ident.SeriellerAnschluss);
				myIDB.InsertIntoTable(Statics.MDTable.T023_Prüfgerät, ht);
			}
			myIDB.AcceptChanges();
			return true;
		}
	}
}
