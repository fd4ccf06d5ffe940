/*
 * Builds Metriso 2000 protocol and export data from the object link table and from the
 * measurement, value, parameter, ESD and device tables. GetUniversalProtokollDataSet first indexes
 * the parent/child links by parent key. It then limits measurements to the requested object's
 * subtree, resolves the customers, and lets IterDict fill the shared protocolObjectListElements
 * list with one headline per reportable object. That list is pruned to entries that carry
 * measurements and turned into object, value and visibility rows, plus two text tables of all
 * values and of the worst values. GetMesswerteObjekteExportMetrisoESD instead writes one export
 * row per non-measurement object, with values chosen by measurement type.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.XMLEngineInterfaces;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GSysUtils = System.Environment;
using log4net;
using System.Globalization;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;
using System.Reflection;
using QuariRo.Contracts.Enums.ExtensionMethods;
using QuariRo.Database;
using QuariRo.Extentions;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
	/// <summary>
	/// Protocol engine for Metriso 2000 data that overrides the base hooks for ESD master data, the
	/// universal protocol data set and the per-object value export. Per-call state lives in the
	/// protocolObjectListElements field, so one instance cannot build two protocols at the same
	/// time.
	/// </summary>
	public class Metriso2000ProtLogicEngine : ProtLogicEngine
	{
		#region [Declarations]
		/// <summary>
		/// Class-wide log4net logger; the steps below write debug traces and errors through it.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(Metriso2000ProtLogicEngine));
		/// <summary>
		/// One row of the object link table: a parent and a child object, each given by database
		/// ID, type ID, ident and text. The pair (ID, type) identifies an object everywhere in this
		/// class, and ORDER is the row's position in the order the link table was read.
		/// </summary>
		private class DtObjectClass
		{
			public int ID_OBJECT_PARENT { get; set; }
			public int ID_OBJECT_PARENT_TYPE { get; set; }
			public string OBJECT_PARENT_IDENT { get; set; }
			public string OBJECT_PARENT_TEXT { get; set; }
			public int ID_OBJECT_CHILD { get; set; }
			public int ID_OBJECT_CHILD_TYPE { get; set; }
			public string OBJECT_CHILD_IDENT { get; set; }
			public string OBJECT_CHILD_TEXT { get; set; }
			public int ORDER { get; set; }
		}

		/// <summary>
		/// Pairs a protocol headline, which is the ' - '-joined ident/text path of an object, with
		/// the link row whose child is that object. The class has no Equals override, so the
		/// pruning step's Contains and Remove calls match entries by reference.
		/// </summary>
		private class ProtocolObjectListElement
		{
			public ProtocolObjectListElement(string headline, DtObjectClass dtObjectClass)
			{
				Headline = headline;
				DtObjectClass = dtObjectClass;
			}

			public string Headline { get; set; }
			public DtObjectClass DtObjectClass { get; set; }
		}

		/// <summary>
		/// Work list of headlines for the protocol being built. GetUniversalProtokollDataSet clears
		/// it and adds the requested object's own entry, IterDict appends the rest, and the pruning
		/// step removes entries without measurements; the survivors become Objekt rows in list
		/// order.
		/// </summary>
		private List<ProtocolObjectListElement> protocolObjectListElements = new List<ProtocolObjectListElement>();
		#endregion

		/// <summary>
		/// Passes the database and the thread-finished callback to the base engine; the constructor
		/// adds only a debug log entry.
		/// </summary>
		public Metriso2000ProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
			: base(iDB, delegateThreadFinished)
		{
			if (log.IsDebugEnabled)
			{
				log.Debug(null);
			}
		}

		/// <summary>
		/// Collects the customer, building and ESD lists from the base helpers and returns them
		/// keyed by ObjektTypes, each converted to an array of STRING_TYPE elements. The three keys
		/// differ, so the Hashtable.Add calls cannot collide.
		/// </summary>
		protected override Hashtable GetMetadataForStammdatenMetrisoESD()
		{
			Hashtable hash = new Hashtable();
			ArrayList alKunde = GetKundeAL();
			ArrayList alGebaeude = GetGebaeudeAL();
			ArrayList alESD = GetEsdAL();

			hash.Add(ObjektTypes.Kunde, alKunde.ToArray(STRING_TYPE));
			hash.Add(ObjektTypes.Gebaeude, alGebaeude.ToArray(STRING_TYPE));
			hash.Add(ObjektTypes.ESD, alESD.ToArray(STRING_TYPE));

			return hash;
		}

		#region [Metriso]
		/// <summary>
		/// Assembles the universal protocol data set. When databaseID and type are both nonzero,
		/// the content is limited to that object and its descendants; otherwise every link row is
		/// included and a Root entry may be added. Customer selection depends on type alone. Any
		/// exception reaching the outer catch is logged and rethrown.
		/// </summary>
		public override ProfitestUniversal GetUniversalProtokollDataSet(int databaseID = 0, int type = 0, IProgress<IProgressInfo> progress = null)
		{
			try
			{
				// Cleared first because the list is an instance field and still holds the entries
				// of the previous call.
				this.protocolObjectListElements.Clear();
				ProfitestUniversal retValue = new ProfitestUniversal();
				#region [variable declarations from dataset]
				// Every source table is read once up front; the LINQ views over them are
				// enumerated further down.
				DataTable dtObjects = this.GetTable(MDTable.T019_LT_Objects);
				EnumerableRowCollection<DataRow> xQueryObjects = dtObjects.AsEnumerable();

				DataTable dtESD = this.GetTable(MDTable.T042_ESD);
				EnumerableRowCollection<DataRow> xQueryESD = dtESD.AsEnumerable();

				DataTable dtMessung = this.GetTable(MDTable.T014_Messung);
				EnumerableRowCollection<DataRow> xQueryMessung = dtMessung.AsEnumerable();

				DataTable dtLtResults = this.GetTable(MDTable.T017_LT_Result);
				EnumerableRowCollection<DataRow> xQueryTableResults = dtLtResults.AsEnumerable();

				DataTable dtMesswert = this.GetTable(MDTable.T015_Messwert);
				EnumerableRowCollection<DataRow> xQueryMesswert = dtMesswert.AsEnumerable();

				DataTable dtLtParam = this.GetTable(MDTable.T018_LT_Param);
				EnumerableRowCollection<DataRow> xQueryTableParam = dtLtParam.AsEnumerable();

				DataTable dtParameter = this.GetTable(MDTable.T016_Parameter);
				EnumerableRowCollection<DataRow> xQueryParameter = dtParameter.AsEnumerable();

				DataTable dtPruefgeraet = GetTable(MDTable.T023_Prüfgerät);
				EnumerableRowCollection<DataRow> xQueryParameterPruefgeraet = dtPruefgeraet.AsEnumerable();

				#endregion [variable declarations from dataset]
				// Two free-form tables are added to the result at the end. One holds a row per
				// headline with all values, the other only the values marked worst. Their columns
				// are created on demand from the variable names met.
				DataTable dtMesswerteView = new DataTable();
				dtMesswerteView.TableName = "AlleMesswerte";
				DataTable dtSchlechtesteMesswerteView = new DataTable();
				dtSchlechtesteMesswerteView.TableName = "SchlechtesteMesswerte";
				List<Kunde> customer = new List<Kunde>();

				// Inspector names from the measurements, separated by line breaks, which are
				// written into the Stammdaten row later.
				string testerFromMeasurements = string.Empty;
				List<string> verwendeteMessgeraeteList = new List<string>();

				int order = 0;
				// Both bounds start at the opposite extreme so the first parsed date replaces
				// both. If no date parses, they keep these values and are printed as such in the
				// Pruefung row.
				DateTime dateTimeMessungMax = DateTime.MinValue;
				DateTime dateTimeMessungMin = DateTime.MaxValue;
				//*** alle Objekt-Zuordnungen (parent/child) in eine Liste übertragen
				IEnumerable<DtObjectClass> getAllEnumerable = from t in xQueryObjects.AsEnumerable()
																			select new DtObjectClass()
																			{
																				// ORDER is incremented inside the deferred query, so
																				// it numbers rows as they are enumerated. The query
																				// is enumerated once, by the loop that fills
																				// dictObjects, which gives 0, 1, 2 and so on in
																				// table order. The string casts need non-null ident
																				// and text columns.
																				ID_OBJECT_PARENT = Convert.ToInt32(t["ID_Object_Parent"]),
																				ID_OBJECT_PARENT_TYPE = Convert.ToInt32(t["ID_Object_Parent_Type"]),
																				OBJECT_PARENT_IDENT = (string)t["Object_Parent_Ident"],
																				OBJECT_PARENT_TEXT = (string)t["Object_Parent_Text"],
																				ID_OBJECT_CHILD = Convert.ToInt32(t["ID_Object_Child"]),
																				ID_OBJECT_CHILD_TYPE = Convert.ToInt32(t["ID_Object_Child_Type"]),
																				OBJECT_CHILD_IDENT = (string)t["Object_Child_Ident"],
																				OBJECT_CHILD_TEXT = (string)t["Object_Child_Text"],
																				ORDER = order++
																			};
				// Dictionary mit Objekten - Key ist DatabaseID + ObjekttypID des Parent
				Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects = new Dictionary<Tuple<int, int>, List<DtObjectClass>>();
				// all keeps every link row in table order for the child lookups below. dictObjects
				// maps a parent key to its child links in the same order, so a single lookup lists
				// an object's direct children.
				List<DtObjectClass> all = new List<DtObjectClass>();

				// Keys (child ID, child type) of every object that belongs in the protocol.
				// Measurements, values and parameters whose measurement key is missing here are
				// skipped.
				List<Tuple<int, int>> allIncludingListObjects = new List<Tuple<int, int>>();

				foreach (var l in getAllEnumerable)
				{
					// Example: links S1→G1 and S1→G2 both land in one list under S1's (ID, type)
					// key, G1 first.
					var tempKey = new Tuple<int, int>(l.ID_OBJECT_PARENT, l.ID_OBJECT_PARENT_TYPE);
					if (dictObjects.ContainsKey(tempKey))
					{
						dictObjects[tempKey].Add(l);
					}
					else
					{
						dictObjects.Add(tempKey, new List<DtObjectClass> { l });
					}

					all.Add(l);
				}
				// With both values set, the requested object and all its descendants are collected
				// by a breadth-first walk over dictObjects. The walk needs a link row whose child
				// is the requested object.
				if (databaseID != 0 && type != 0)
				{
					DtObjectClass t = all.Find(lo => lo.ID_OBJECT_CHILD == databaseID && lo.ID_OBJECT_CHILD_TYPE == type);
					// Liste holen
					List<DtObjectClass> itemsToDo = new List<DtObjectClass>();
					itemsToDo.Add(t);

					while (itemsToDo.Count > 0)
					{
						// The queue takes its first element each round, so objects are listed
						// level by level: each visited child key is recorded, then its own
						// children are queued. Example: requested G1 with child E1, and E1 with
						// measurement M1, yields the keys G1, E1, M1.
						var other = itemsToDo[0];
						log.DebugFormat("*** {0} {1} {2} {3} - {4} {5} {6} {7}", other.ID_OBJECT_PARENT, other.ID_OBJECT_PARENT_TYPE, other.OBJECT_PARENT_IDENT, other.OBJECT_PARENT_TEXT, other.ID_OBJECT_CHILD, other.ID_OBJECT_CHILD_TYPE, other.OBJECT_CHILD_IDENT, other.OBJECT_CHILD_TEXT);
						var tempKey = new Tuple<int, int>(other.ID_OBJECT_CHILD, other.ID_OBJECT_CHILD_TYPE);
						allIncludingListObjects.Add(tempKey);
						// den ersten entfernen
						itemsToDo.RemoveAt(0);
						if (dictObjects.ContainsKey(tempKey))
						{
							foreach (var child in dictObjects[tempKey])
							{
								itemsToDo.Add(child);
							}
						}
					}										
				}
				else
				{
					// Without a selection, the key (0,0) is added as a marker that IterDict checks
					// before inserting the Root entry, followed by the child key of every link
					// row.
					allIncludingListObjects.Add(new Tuple<int, int>(0, 0));
					all.ForEach(x => allIncludingListObjects.Add(new Tuple<int, int>(x.ID_OBJECT_CHILD, x.ID_OBJECT_CHILD_TYPE)));
				}

				// ESD rows by database ID, used by InsertObjectParameters; a repeated ID would
				// make Add throw.
				var dictEsds = new Dictionary<int, ESD>();
				IEnumerable<ESD> getEsdEnumerable = from t in xQueryESD.AsEnumerable()
												select new ESD()
												{
													DatabaseID = Convert.ToInt32(t[MDColumn.T037_ESD_C000_ID_ESD]),
													Identnummer = (string)t[MDColumn.T037_ESD_C001_IdentNummer],
													Text = (string)t[MDColumn.T037_ESD_C002_Text],
													ESDType = (string)t[MDColumn.T037_ESD_C003_Type],
													ESDClass = (string)t[MDColumn.T037_ESD_C004_Class],
													Messpunkte = (string)t[MDColumn.T037_ESD_C005_Messpunkte],
													Bemerkung = (string)t[MDColumn.T037_ESD_C006_Bemerkung]
												};
				getEsdEnumerable.ForEach(esd => dictEsds.Add(esd.DatabaseID, esd));

				// Measurements by database ID, limited to those in allIncludingListObjects. Each
				// one starts with empty parameter, value and verification lists, which the joins
				// below fill.
				var dictMessung = new Dictionary<int, Messung>();

				IEnumerable<Messung> getMessungEnumerable = from t in xQueryMessung.AsEnumerable()
											select new Messung()
											{
												DatabaseID = Convert.ToInt32(t[MDColumn.T014_Messung_C000_ID_Messung]),
												TestdeviceIdentID = Convert.ToInt32(t[MDColumn.T014_Messung_C011_ID_Messgerät]),
												Text = (string)t[MDColumn.T014_Messung_C002_Text],
												MessartID = (MessartID)Convert.ToInt32(t[MDColumn.T014_Messung_C003_ID_Typ]),
												Messart = (string)t[MDColumn.T014_Messung_C004_Typ],
												Datum = (string)t[MDColumn.T014_Messung_C005_Testdate],
												Prüfer = (string)t[MDColumn.T014_Messung_C006_Tester],
												Komplett = Convert.ToBoolean(t[MDColumn.T014_Messung_C009_Vollständig]),
												Erfolgreich = Convert.ToBoolean(t[MDColumn.T014_Messung_C010_Erfolgreich]),
												ParameterList = new List<QuariRo.Dataobjects.Parameter>(),
												MesswerteList = new List<Messwert>(),
												VerificationList = new List<Verification>()
											};
				getMessungEnumerable.ForEach(m =>
				{
					// Measurements outside the selected subtree stay out of dictMessung and are
					// only logged.
					if (allIncludingListObjects.Contains(new Tuple<int, int>(m.DatabaseID, (int)ObjektTypes.Messung)))
					{
						dictMessung.Add(m.DatabaseID, m);
						// extract date min/max of all measurements
						try
						{
							// DateTime.Parse uses the current culture. A date that does not parse
							// is logged and leaves the min/max range unchanged; the other dates
							// widen it.
							DateTime d = DateTime.Parse(m.Datum);
							if (dateTimeMessungMax.CompareTo(d) < 0)
							{
								dateTimeMessungMax = d;
							}
							if (dateTimeMessungMin.CompareTo(d) > 0)
							{
								dateTimeMessungMin = d;
							}
						}
						catch (FormatException fe)
						{
							log.Error(fe);
						}
					}
					else
					{
						log.Debug("messung not included");
					}
				});

				// Joins the result link table with the value table on the value ID, giving one
				// record per value together with the ID of its measurement.
				var xJoin = from t in xQueryTableResults
							join t2 in xQueryMesswert on
								new { ID_Messwert = (int)t[MDColumn.T017_LT_Result_C001_ID_Messwert] } equals new { ID_Messwert = (int)t2[MDColumn.T015_Messwert_C000_ID_Messwert] }
							select new
							{
								ID_Messung = Convert.ToInt32(t[MDColumn.T017_LT_Result_C000_ID_Messung]),
								ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T015_Messwert_C001_ID_Variable]),
								Variable = (string)t2[MDColumn.T015_Messwert_C002_Variable],
								Wert = (string)t2[MDColumn.T015_Messwert_C003_Wert],
								Einheit = (string)t2[MDColumn.T015_Messwert_C004_Einheit],
								UntererGrenzwert = (string)t2[MDColumn.T015_Messwert_C005_UntererGrenzwert],
								ObererGrenzwert = (string)t2[MDColumn.T015_Messwert_C006_ObererGrenzwert],
								Erfolgreich = Convert.ToBoolean(t2[MDColumn.T015_Messwert_C010_Erfolgreich])
							};
				xJoin.ForEach(mw =>
				{
					if (allIncludingListObjects.Contains(new Tuple<int, int>(mw.ID_Messung, (int)ObjektTypes.Messung)))
					{
						if (dictMessung.ContainsKey(mw.ID_Messung))
						{
							var m = dictMessung[mw.ID_Messung];
							var mwNew = new Messwert()
							{
								VariableID = mw.ID_Variable,
								Variable = mw.Variable,
								Value = mw.Wert,
								Unit = mw.Einheit,
								Lowerlimit = mw.UntererGrenzwert,
								Upperlimit = mw.ObererGrenzwert,
								Erfolgreich = mw.Erfolgreich
							};
							// Values are appended in join order. The first one, MesswerteList[0],
							// is the value whose number and limits the worst-value selection
							// compares.
							m.MesswerteList.Add(mwNew);
						}
						else
						{
							// A value of an included measurement that has no row in dictMessung
							// ends the whole build, since the outer catch rethrows.
							throw new Exception(string.Format(Properties.Resources.MEASUREMENT_VALUE_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, mw.ID_Messung));
						}
					}
					else
					{
						log.Debug("mw not included");
					}
				});

				// Same pattern for parameters: the parameter link table is joined with the
				// parameter table and each parameter is appended to its measurement's
				// ParameterList. An unassignable included measurement throws here as well.
				var xJoin2 = from t in xQueryTableParam
							 join t2 in xQueryParameter on
								 new { ID = Convert.ToInt32(t[MDColumn.T018_LT_Param_C001_ID_Parameter]) } equals new { ID = Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]) }
							 select new { ID_Messung = Convert.ToInt32(t[MDColumn.T018_LT_Param_C000_ID_Messung]), ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]), Auswahlliste = (string)t2[MDColumn.T016_Parameter_C001_Auswahlliste], AuswahllisteTypeID = Convert.ToInt32(t2[MDColumn.T016_Parameter_C002_AuswahllisteTypeID]), Parameter = (string)t2[MDColumn.T016_Parameter_C003_Parameter] };
				xJoin2.ForEach(p =>
				{
					if (allIncludingListObjects.Contains(new Tuple<int, int>(p.ID_Messung, (int)ObjektTypes.Messung)))
					{
						if (dictMessung.ContainsKey(p.ID_Messung))
						{
							var m = dictMessung[p.ID_Messung];
							var pNew = new QuariRo.Dataobjects.Parameter
							{
								Selectionlist = p.Auswahlliste,
								SelectionlistTypeID = (AWLListe)p.AuswahllisteTypeID,
								Value = p.Parameter
							};
							m.ParameterList.Add(pNew);
						}
						else
						{
							throw new Exception(string.Format(Properties.Resources.PARAMETER_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, p.ID_Messung));
						}
					}
					else
					{
						log.Debug("p not included");
					}
				});

				Dictionary<int, string> dictPruefgeraete = new Dictionary<int, string>();

				var xQueryMeasPruefgeraet1 = from t in xQueryParameterPruefgeraet.AsEnumerable()
										select new
										{
											ID_Prüfgerät = Convert.ToInt32(t[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät]),
											Hersteller = t[MDColumn.T023_Prüfgerät_C001_Hersteller] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C001_Hersteller] : null,
											Gerätetyp = t[MDColumn.T023_Prüfgerät_C002_Gerätetyp] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C002_Gerätetyp] : null,
											Bestellnummer = t[MDColumn.T023_Prüfgerät_C003_Bestellnummer] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C003_Bestellnummer] : null,
											Seriennummer = t[MDColumn.T023_Prüfgerät_C004_Seriennummer] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C004_Seriennummer] : null,
											Firmware = t[MDColumn.T023_Prüfgerät_C005_Firmware] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C005_Firmware] : null,
											Hardware = t[MDColumn.T023_Prüfgerät_C006_Hardware] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C006_Hardware] : null,
											Kalibrierung = t[MDColumn.T023_Prüfgerät_C007_Kalibrierung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C007_Kalibrierung] : null,
											Rekalibrierung = t[MDColumn.T023_Prüfgerät_C008_ReKalibrierung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C008_ReKalibrierung] : null,
											Justage = t[MDColumn.T023_Prüfgerät_C009_Justage] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C009_Justage] : null,
											Protokolldatei = t[MDColumn.T023_Prüfgerät_C010_Protokoll] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C010_Protokoll] : null,
											XMLConfigdatei = t[MDColumn.T023_Prüfgerät_C011_XML] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C011_XML] : null,
											Beschreibung = t[MDColumn.T023_Prüfgerät_C012_Beschreibung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C012_Beschreibung] : null,
											DeviceID = t[MDColumn.T023_Prüfgerät_C013_DeviceID] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C013_DeviceID] : null,
											Bild = t[MDColumn.T023_Prüfgerät_C014_Bild] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C014_Bild] : null,
											Editable = t[MDColumn.T023_Prüfgerät_C015_Editable] != DBNull.Value ? (bool)t[MDColumn.T023_Prüfgerät_C015_Editable] : false,
											ComPort = t[MDColumn.T023_Prüfgerät_C016_COMPORT] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C016_COMPORT] : null
										};
				// Maps each device ID to one text of type, order number, serial number, firmware
				// and hardware joined by ';'. string.Join writes null parts as empty, so a device
				// without a serial number shows two adjacent separators.
				xQueryMeasPruefgeraet1.ForEach(p => dictPruefgeraete.Add(p.ID_Prüfgerät, string.Join(";", p.Gerätetyp, p.Bestellnummer, p.Seriennummer, p.Firmware, p.Hardware)));

				// Customer resolution for the Kunden rows. For a customer, IterKunden searches the
				// parent of every link that names it as child; this also gathers sibling
				// customers, which the RemoveAll after the loop discards.
				if (type == (int)ObjektTypes.Kunde)
				{
					// unten wird dann die ID des Kunden genommen, also darf nur ein Element gefunden werden
					IEnumerable<DtObjectClass> retEnumerator = all
							.Where(l => l.ID_OBJECT_CHILD == databaseID && l.ID_OBJECT_CHILD_TYPE == type);

					if (retEnumerator != null)
					{
						foreach (DtObjectClass param in retEnumerator)
						{
							IterKunden(dictObjects, customer, new Tuple<int, int>(param.ID_OBJECT_PARENT, param.ID_OBJECT_PARENT_TYPE));
						}
					}

					customer.RemoveAll(k => k.DatabaseID != databaseID);
				}
				else if (type == (int)ObjektTypes.Standort)
				{
					// For a location, every customer anywhere below it is listed.
					IterKunden(dictObjects, customer, new Tuple<int, int>(databaseID, type));
				}
				else
				{
					// Other types climb the link rows upward from the requested object while
					// exactly one link names the current object as child, and remember the parent
					// whenever it is a customer. The loop test is evaluated at the start of a
					// round, so on reaching a customer one more step is taken to its parent before
					// the loop ends.
					try
					{
						int x = databaseID;
						int y = type;
						int xKunde = -1;
						bool connectionToStandortNotPossible;
						do
						{
							connectionToStandortNotPossible = y == (int)ObjektTypes.Kunde;
							IEnumerable<DtObjectClass> retEnumerables = all
									.Where(l => l.ID_OBJECT_CHILD == x && l.ID_OBJECT_CHILD_TYPE == y);

							// Zero or several parent links end the climb at the current object.
							if (retEnumerables != null && retEnumerables.Count() == 1)
							{
								var item = retEnumerables.First();
								if (item.ID_OBJECT_PARENT_TYPE == (int)ObjektTypes.Kunde)
								{
									xKunde = retEnumerables.First().ID_OBJECT_PARENT;
								}
								x = item.ID_OBJECT_PARENT;
								y = item.ID_OBJECT_PARENT_TYPE;
							}
							else
							{
								break;
							}
						}
						while (!connectionToStandortNotPossible);

						// IterKunden starts at the key where the climb stopped. Example: ESD →
						// building → customer C → location L: the climb ends at L with xKunde = C,
						// collects every customer under L, then keeps only C. If no customer was
						// passed, xKunde stays -1 and every customer found is kept.
						IterKunden(dictObjects, customer, new Tuple<int, int>(x, y));

						if (xKunde != -1)
						{
							customer.RemoveAll(k => k.DatabaseID != xKunde);
						}
					}
					catch (Exception ff)
					{
						// Failures in this branch are logged but not rethrown, so the protocol is
						// still built, possibly with fewer customers.
						log.ErrorFormat("Für databaseId={0} und type={1} {2}", databaseID, type, (ObjektTypes)type);
						log.Error(ff);
					}
				}
				DtObjectClass obj = null;
				// For a selected object, its own headline is built by walking up the links and
				// putting each ancestor's 'ident text' in front. Example: L1 Site → B1 Hall → E1
				// Desk with E1 requested gives 'L1 Site - B1 Hall - E1 Desk' once L1's link has
				// parent 0. The walk ends after using a link whose parent ID or parent type is 0,
				// or when no link is found.
				if (databaseID != 0 && type != 0)
				{
					int c0 = databaseID;
					int c1 = type;
					obj = all.Find(lo => lo.ID_OBJECT_CHILD == c0 && lo.ID_OBJECT_CHILD_TYPE == c1);

					string sss = string.Empty;
					DtObjectClass loop = null;
					do
					{
						loop = all.Find(lo => lo.ID_OBJECT_CHILD == c0 && lo.ID_OBJECT_CHILD_TYPE == c1);

						if (loop != null)
						{
							c0 = loop.ID_OBJECT_PARENT;
							c1 = loop.ID_OBJECT_PARENT_TYPE;
							sss = loop.OBJECT_CHILD_IDENT + " " + loop.OBJECT_CHILD_TEXT + ((sss.Length > 0) ? " - " + sss : string.Empty);
						}

					}
					while (loop != null && (loop.ID_OBJECT_PARENT != 0 && loop.ID_OBJECT_PARENT_TYPE != 0));

					// The requested object's entry goes in first. IterDict then adds only its
					// descendants, whose headlines start at the level below this object.
					this.protocolObjectListElements.Add(new ProtocolObjectListElement(sss, obj));

				}
				// IterDict starts at the requested key with an empty path and a null previous
				// link, which is the condition it tests before placing the Root entry.
				IterDict(dictObjects, allIncludingListObjects, string.Empty, new Tuple<int, int>(databaseID, type), null);

				// Fixed hierarchy rows: one for the customer type with a bracketed label built
				// around Statics.AppDivider, then five name/translation pairs from
				// ProtLogicKonstanten with -1 IDs.
				retValue.ObjektHierarchie.AddObjektHierarchieRow((int)ObjektTypes.Kunde, 0, "[UTCP.1" + QuariRo.Utilities.Statics.AppDivider + "Hierarchy]");

				retValue.ObjektHierarchie.AddObjektHierarchieRow(-1, -1, ProtLogicKonstanten.ProtokollZuordnung.Text.Name, ProtLogicKonstanten.ProtokollZuordnung.Text.TranslationValue);
				retValue.ObjektHierarchie.AddObjektHierarchieRow(-1, -1, ProtLogicKonstanten.ProtokollZuordnung.Domain.Name, ProtLogicKonstanten.ProtokollZuordnung.Domain.TranslationValue);
				retValue.ObjektHierarchie.AddObjektHierarchieRow(-1, -1, ProtLogicKonstanten.ProtokollZuordnung.Apartment.Name, ProtLogicKonstanten.ProtokollZuordnung.Apartment.TranslationValue);
				retValue.ObjektHierarchie.AddObjektHierarchieRow(-1, -1, ProtLogicKonstanten.ProtokollZuordnung.ESD.Name, ProtLogicKonstanten.ProtokollZuordnung.ESD.TranslationValue);
				retValue.ObjektHierarchie.AddObjektHierarchieRow(-1, -1, ProtLogicKonstanten.ProtokollZuordnung.Measurement.Name, ProtLogicKonstanten.ProtokollZuordnung.Measurement.TranslationValue);

				// Four signature rows with empty text; only the first is passed true.
				retValue.Unterschriften.AddUnterschriftenRow("", true);
				retValue.Unterschriften.AddUnterschriftenRow("", false);
				retValue.Unterschriften.AddUnterschriftenRow("", false);
				retValue.Unterschriften.AddUnterschriftenRow("", false);

				// remove those protocolObjectListElements which has no children with measurements
				// alle ELemente holen, die jetzt in der protocolObjectListElements-Liste vorhanden sind
				var listHasMeasurements = new List<ProtocolObjectListElement>();
				// An entry is kept when one of its direct children is a measurement present in
				// dictMessung. In that case the entry is marked, together with every ancestor
				// entry reachable through the parent keys. The upward walk begins with the entry
				// whose child key equals the measurement's parent, which is this entry itself.
				foreach (var pole in protocolObjectListElements)
				{
					// den Schlüssel vom pole holen
					var childrenKey = new Tuple<int, int>(pole.DtObjectClass.ID_OBJECT_CHILD, pole.DtObjectClass.ID_OBJECT_CHILD_TYPE);
					// gibt´s im dict-Objekt
					if (dictObjects.ContainsKey(childrenKey))
					{
						// wenn ein Child-Typ in dem Dict die ID einer Messung ist dann
						dictObjects[childrenKey].ForEach(o =>
						{
							if (o.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung)
							{
								if (dictMessung.ContainsKey(o.ID_OBJECT_CHILD))
								{
									listHasMeasurements.Add(pole);
									int x0 = o.ID_OBJECT_PARENT;
									int x1 = o.ID_OBJECT_PARENT_TYPE;
									var tmp = this.protocolObjectListElements.Find(p => p.DtObjectClass.ID_OBJECT_CHILD == x0 && p.DtObjectClass.ID_OBJECT_CHILD_TYPE == x1);
									// gibt´s das Overhead-Objekt auch in der protocolObjectListElements-Liste
									while (tmp != null)
									{
										listHasMeasurements.Add(tmp);
										x0 = tmp.DtObjectClass.ID_OBJECT_PARENT;
										x1 = tmp.DtObjectClass.ID_OBJECT_PARENT_TYPE;
										// The Root entry's parent key (0,0) equals its own child
										// key, so without this stop the lookup would return Root
										// forever.
										if (tmp.Headline != "Root")
										{
											tmp = this.protocolObjectListElements.Find(p => p.DtObjectClass.ID_OBJECT_CHILD == x0 && p.DtObjectClass.ID_OBJECT_CHILD_TYPE == x1);
										}
										else
										{
											tmp = null;
										}
									}
								}
							}
						});
					}
				}
				// Unmarked entries are collected first and removed afterwards, so the list is not
				// changed while it is indexed. Root stays even without measurements.
				List<ProtocolObjectListElement> temp = new List<ProtocolObjectListElement>();
				for (int i = 0; i < this.protocolObjectListElements.Count; i++)
				{
					if (!listHasMeasurements.Contains(this.protocolObjectListElements[i]) && (this.protocolObjectListElements[i].Headline != "Root"))
					{
						// alle Elemente die in der protocolObjectListElements-Liste sind, aber nicht in der listHasMeasurements, die Messungen enthalten, holen
						temp.Add(this.protocolObjectListElements[i]);
					}
				}

				// nun alle Elemente in der protocolObjectListElements-Liste löschen, die sich nicht in listHasMeasurements befinden
				temp.ForEach(d => this.protocolObjectListElements.Remove(d));

				// Distinct parameter, value and measurement-type names in first-seen order; they
				// become the visibility rows after the loop.
				List<string> parameterVisible = new List<string>();
				List<string> messwerteVisible = new List<string>();
				List<string> messwertartenVisible = new List<string>();
				// count numbers the Objekt rows 0, 1, 2 and so on in list order.
				int count = 0;

				#region [objekt parameters for metriso]
				foreach (ProtocolObjectListElement pole in protocolObjectListElements)
				{
					var worstMeasurementFound = new List<string>();
					// worstMeasurementFound is kept per entry and records which Messart values
					// already have a worst measurement under this headline.
					var or = retValue.Objekt.AddObjektRow(pole.Headline, count++);

					InsertObjectParameters(retValue, dictEsds, parameterVisible, pole, or);
					log.Debug(pole.Headline);
					var childrenKey = new Tuple<int, int>(pole.DtObjectClass.ID_OBJECT_CHILD, pole.DtObjectClass.ID_OBJECT_CHILD_TYPE);
					// Entries without children still get their Objekt and parameter rows, but no
					// row in the two view tables.
					if (dictObjects.ContainsKey(childrenKey))
					{
						// create tables
						if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
						{
							// Name and Bestanden are created for the first entry with children;
							// later variable columns follow in the order the variables are met.
							dtMesswerteView.Columns.Add(new DataColumn("Name", typeof(string)));
						}
						if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
						{
							dtMesswerteView.Columns.Add(new DataColumn("Bestanden", typeof(string)));
						}

						if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
						{
							dtSchlechtesteMesswerteView.Columns.Add(new DataColumn("Name", typeof(string)));
						}
						if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
						{
							dtSchlechtesteMesswerteView.Columns.Add(new DataColumn("Bestanden", typeof(string)));
						}


						// Each entry gets one row in each view. Every cell is multi-line text in
						// which line i belongs to the i-th child processed.
						var dr = dtMesswerteView.NewRow();

						var dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Name").Single();

						dr[dcTmp] = pole.Headline;

						var drsch = dtSchlechtesteMesswerteView.NewRow();

						var dcschl = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Name").Single();

						drsch[dcschl] = pole.Headline;

						// rowCounter advances once per child link, rowCounterSch once per worst
						// measurement. A newly created column is padded with that many line breaks
						// so its first value lines up with its measurement.
						int rowCounter = 0;
						int rowCounterSch = 0;
						dictObjects[childrenKey].ForEach(o => 
						{
							if (o.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung)
							{
								if (dictMessung.ContainsKey(o.ID_OBJECT_CHILD))
								{
									var m = dictMessung[o.ID_OBJECT_CHILD];
									// Contains tests the joined text, so a name already appearing
									// in it, even inside a longer name, is not appended again.
									if (!string.IsNullOrEmpty(m.Prüfer) && !testerFromMeasurements.Contains(m.Prüfer))
									{
										testerFromMeasurements += (testerFromMeasurements.Length > 0) ? Environment.NewLine + m.Prüfer : m.Prüfer;
									}
									if (!messwertartenVisible.Contains(m.Messart))
									{
										messwertartenVisible.Add(m.Messart);
									}

									// Columns written by this measurement; every other column gets
									// a blank line afterwards. Name and Bestanden are listed from
									// the start so that padding step leaves them out.
									var mwInsertedList = new List<string> { "Name", "Bestanden" };
									var mwInsertedListSchl = new List<string> { "Name", "Bestanden" };

									IEnumerable<QuariRo.Dataobjects.Messung> xQuery0;
									IEnumerable<QuariRo.Dataobjects.Messung> xQuery0b;
									IEnumerable<QuariRo.Dataobjects.Messung> xQuery1;
									IEnumerable<QuariRo.Dataobjects.Messung> xQuery1b;
									IEnumerable<QuariRo.Dataobjects.Messung> xQuery2;
									IEnumerable<QuariRo.Dataobjects.Messung> xQuery2b;
									bool worst = false;

									// Six sibling queries, all limited to measurements of this
									// entry with the same MessartID and at least one value,
									// grouped by the limits of the first value: 0 lower only, 1
									// upper only, 2 both. The plain query takes failed
									// measurements; the b query takes passed ones only when the
									// failed query is empty, so failed ones always decide the
									// extreme.
									xQuery0 = dictObjects[childrenKey]
														.Where(t => t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																!dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);
									// The queries are deferred: every Count() runs them again, and
									// each b predicate re-counts its failed query for every
									// candidate.
									xQuery0b = dictObjects[childrenKey]
														.Where(t => xQuery0.Count() == 0 &&
																t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);

									xQuery1 = dictObjects[childrenKey]
														.Where(t => t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																!dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);
									xQuery1b = dictObjects[childrenKey]
														.Where(t => xQuery1.Count() == 0 &&
																t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);

									xQuery2 = dictObjects[childrenKey]
														.Where(t => t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																!dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);
									xQuery2b = dictObjects[childrenKey]
														.Where(t => xQuery2.Count() == 0 &&
																t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung &&
																dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
																dictMessung[t.ID_OBJECT_CHILD].Erfolgreich &&
																dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID &&
																dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) &&
																!string.IsNullOrWhiteSpace(dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit))
														.Select(t => dictMessung[t.ID_OBJECT_CHILD]);

									// Neutral starting values. GetWorstMessungValueStrings lowers
									// dMin and raises dMax and dBothMax, and leaves a string null
									// when its groups are empty or nothing parses.
									string sMin = null;
									double dMin = double.MaxValue;
									string sMax = null;
									double dMax = double.MinValue;
									string sBothMax = null;
									double dBothMax = double.MinValue;

									GetWorstMessungValueStrings(m,
																			xQuery0, xQuery0b,
																			xQuery1, xQuery1b,
																			xQuery2, xQuery2b,
																			ref sMin, ref dMin,
																			ref sMax, ref dMax,
																			ref sBothMax, ref dBothMax);
									// The both-limits groups decide the worst value only for these
									// measurement types.
									List<MessartID> lstMessartIDMaxMinAndBoth = new List<MessartID>{ MessartID.Schleif_Widerstand_Maximalwert_Minimalwert,
										MessartID.Schleif_Widerstand_Maximalwert,
										MessartID.Schleif_Widerstand,
										MessartID.Schleif_Widerstand_Minimalwert,
										MessartID.Schleifenwiderstand };


									bool measureMemberOfMessartMinMax = lstMessartIDMaxMinAndBoth.Any(l => l == m.MessartID);

									// A first value without any limit makes the measurement worst
									// unconditionally. It is not recorded in
									// worstMeasurementFound, so several such measurements of one
									// type can all be worst.
									if (m.MesswerteList.Count != 0 &&
									    string.IsNullOrWhiteSpace(m.MesswerteList[0].Upperlimit) &&
									    string.IsNullOrWhiteSpace(m.MesswerteList[0].Lowerlimit))
									{
										worst = true;
									}
									else
									{
										try
										{
											// Otherwise a measurement is worst when it has no
											// values, or when its first value string equals the
											// extreme of a non-empty group, provided no earlier
											// measurement of the same Messart under this entry is
											// already worst. Example: failed lower-limit values
											// "0,5", "0,2", "0,2" give sMin "0,2". The second
											// measurement is marked; the third matches too, but
											// its Messart is already recorded. Matching is by
											// string, so "0.2" would not match "0,2".
											worst = 
												(m.MesswerteList.Count == 0
												|| xQuery0.Count() > 0 && m.MesswerteList[0].Value == sMin
												|| xQuery0b.Count() > 0 && m.MesswerteList[0].Value == sMin
												|| xQuery1.Count() > 0 && m.MesswerteList[0].Value == sMax
												|| xQuery1b.Count() > 0 && m.MesswerteList[0].Value == sMax
												|| measureMemberOfMessartMinMax && xQuery2.Count() > 0 && m.MesswerteList[0].Value == sBothMax
												|| measureMemberOfMessartMinMax && xQuery2b.Count() > 0 && m.MesswerteList[0].Value == sBothMax
												)
												&& !worstMeasurementFound.Any(wmf => wmf.Equals(m.Messart));
											if (worst)
											{
												worstMeasurementFound.Add(m.Messart);
											}
										}
										catch (Exception exc)
										{
											// If evaluating the condition throws, the measurement
											// counts as worst.
											worst = true;
											log.Error(exc);
										}
									}

									log.DebugFormat("or: objId={0}, name={1}, order={2}", or.objId, or.name, or.order);
									log.Debug("======================= m.MesswerteList START ========");
									// Each value adds its text to the all-values row, and to the
									// worst row when worst, and adds a Messwerte row that carries
									// the worst flag.
									m.MesswerteList.ForEach(mw =>
									{
										if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
										{
											// add column if not exists
											var dcNew = new DataColumn(mw.Variable, typeof(string));
											dtMesswerteView.Columns.Add(dcNew);
											for (var i = 0; i < rowCounter; ++i)
											{
												dr[dcNew] += Environment.NewLine;
											}
										}
										if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
										{
											var dcNew = new DataColumn(mw.Variable, typeof(string));
											dtSchlechtesteMesswerteView.Columns.Add(dcNew);
											for (var i = 0; i < rowCounterSch; ++i)
											{
												drsch[dcNew] += Environment.NewLine;
											}
										}

										dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == mw.Variable).Single();
										// Values are written with a trailing line break, so each
										// measurement takes one line per column.
										dr[dcTmp] += QuariRo.Dataobjects.Messwert.GetMesswert(mw.Value, mw.Unit) + Environment.NewLine;
										mwInsertedList.Add(mw.Variable);

										if (worst)
										{
											dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == mw.Variable).Single();
											drsch[dcTmp] += QuariRo.Dataobjects.Messwert.GetMesswert(mw.Value, mw.Unit) + Environment.NewLine;
											mwInsertedListSchl.Add(mw.Variable);
										}

										string value = QuariRo.Dataobjects.Messwert.GetMesswert(mw.Value, mw.Unit);
										string passed = mw.Erfolgreich ? Properties.Resources.BESTANDEN : Properties.Resources.NICHT_BESTANDEN;
										log.DebugFormat("InsertMesswert: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", value, passed, mw.Variable, m.Messart, m.DatabaseID.ToString());
										retValue.Messwerte.AddMesswerteRow(or, value, passed, mw.Variable, true, worst, null, m.Messart);
										if (!messwerteVisible.Contains(mw.Variable))
										{
											messwerteVisible.Add(mw.Variable);
										}
										// Limit
										if (!string.IsNullOrWhiteSpace(mw.Lowerlimit) || !string.IsNullOrWhiteSpace(mw.Upperlimit))
										{
											// A value with any limit also gets a column named
											// after the variable plus the LIMIT text, and a
											// Messwerte row holding GetGrenzwert's text with empty
											// pass text.
											string spaltenname = mw.Variable + " " + Properties.Resources.LIMIT;
											if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == spaltenname))
											{
												var dcNew = new DataColumn(spaltenname, typeof(string));
												dtMesswerteView.Columns.Add(dcNew);
												for (var i = 0; i < rowCounter; ++i)
												{
													dr[dcNew] += Environment.NewLine;
												}
											}
											if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == spaltenname))
											{
												var dcNew = new DataColumn(spaltenname, typeof(string));
												dtSchlechtesteMesswerteView.Columns.Add(dcNew);
												for (var i = 0; i < rowCounterSch; ++i)
												{
													drsch[dcNew] += Environment.NewLine;
												}
											}

											dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == spaltenname).Single();
											dr[dcTmp] += QuariRo.Dataobjects.Messwert.GetGrenzwert(mw) + Environment.NewLine;
											mwInsertedList.Add(spaltenname);

											if (worst)
											{
												dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == spaltenname).Single();
												drsch[dcTmp] += QuariRo.Dataobjects.Messwert.GetGrenzwert(mw) + Environment.NewLine;
												mwInsertedListSchl.Add(spaltenname);
											}

											string limit = QuariRo.Dataobjects.Messwert.GetGrenzwert(mw);
											retValue.Messwerte.AddMesswerteRow(or, limit, "", spaltenname, true, worst, null, m.Messart);
											if (!messwerteVisible.Contains(spaltenname))
											{
												messwerteVisible.Add(spaltenname);
											}
										}
									});

									var dcBestanden = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Bestanden").Single();
									// Bestanden receives the measurement's overall pass text, one
									// line per measurement.
									dr[dcBestanden] += (m.Erfolgreich ? Properties.Resources.BESTANDEN : Properties.Resources.NICHT_BESTANDEN) + Environment.NewLine;
									if (worst)
									{
										var dcBestandenSchl = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Bestanden").Single();
										drsch[dcBestandenSchl] += (m.Erfolgreich ? Properties.Resources.BESTANDEN : Properties.Resources.NICHT_BESTANDEN) + Environment.NewLine;
									}

									// Columns not written by this measurement get an empty line,
									// so the lines of all columns stay aligned.
									dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => !mwInsertedList.Contains(dc.ColumnName)).ForEach(dc => dr[dc] += Environment.NewLine);
									if (worst)
									{
										dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => !mwInsertedListSchl.Contains(dc.ColumnName)).ForEach(dc => drsch[dc] += Environment.NewLine);
									}
									log.Debug("======================= m.VerificationList START ========");
									// Verification values use the opposite convention: a line
									// break goes before a value only when the cell already has
									// text, and padding a new column adds nothing while the cell
									// is empty.
									m.VerificationList.ForEach(v =>
									{
										if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == v.Variable))
										{
											// add column if not exists
											var dcNew = new DataColumn(v.Variable, typeof(string));
											dtMesswerteView.Columns.Add(dcNew);
											for (var i = 0; i < rowCounter; ++i)
											{
												dr[dcNew] += dr[dcNew] == DBNull.Value || string.IsNullOrEmpty((string)dr[dcNew]) ? string.Empty : Environment.NewLine;
											}
										}

										string value = v.Value;
										string passed = v.Erfolgreich ? Properties.Resources.BESTANDEN : Properties.Resources.NICHT_BESTANDEN;
										log.DebugFormat("InsertVerification: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", value, passed, v.Variable, m.Messart, m.DatabaseID.ToString());
										retValue.Messwerte.AddMesswerteRow(or, value, passed, v.Variable, true, worst, null, m.Messart);
										dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == v.Variable).Single();
										dr[dcTmp] += (dr[dcTmp] == DBNull.Value || string.IsNullOrWhiteSpace((string)dr[dcTmp]) ? string.Empty : Environment.NewLine) + v.Value;

										if (!messwerteVisible.Contains(v.Variable))
										{
											messwerteVisible.Add(v.Variable);
										}
									});
									log.Debug("======================= m.ParameterList ========");
									// Parameters appear only as Messwerte rows, named by their
									// selection list and with empty pass text; they are not
									// written into the view tables.
									m.ParameterList.ForEach(p =>
									{
										string value = p.Value;
										log.DebugFormat("InsertParameter: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", value, "", p.Selectionlist, m.Messart, m.DatabaseID.ToString());
										retValue.Messwerte.AddMesswerteRow(or, p.Value, "", p.Selectionlist, true, worst, null, m.Messart);

										if (!messwerteVisible.Contains(p.Selectionlist))
										{
											messwerteVisible.Add(p.Selectionlist);
										}
									});

									log.Debug("======================= NÄCHSTE INTERATION ========");

									// Date, inspector, a note when the text differs from the
									// measurement type, and the overall result follow as further
									// Messwerte rows; each name is added to messwerteVisible once.
									retValue.Messwerte.AddMesswerteRow(or, m.Datum, "", Properties.Resources.INSPECTION_DATE, true, worst, null, m.Messart);
									if (!messwerteVisible.Contains(Properties.Resources.INSPECTION_DATE))
									{
										messwerteVisible.Add(Properties.Resources.INSPECTION_DATE);
									}
									retValue.Messwerte.AddMesswerteRow(or, m.Prüfer, "", Properties.Resources.INSPECTOR, true, worst, null, m.Messart);
									if (!messwerteVisible.Contains(Properties.Resources.INSPECTOR))
									{
										messwerteVisible.Add(Properties.Resources.INSPECTOR);
									}
									if (!string.IsNullOrWhiteSpace(m.Text) && m.Text != m.Messart)
									{
										retValue.Messwerte.AddMesswerteRow(or, m.Text, "", Properties.Resources.NOTICE, true, worst, null, m.Messart);
										if (!messwerteVisible.Contains(Properties.Resources.NOTICE))
										{
											messwerteVisible.Add(Properties.Resources.NOTICE);
										}
									}

									string pass = m.Erfolgreich ? Properties.Resources.BESTANDEN : Properties.Resources.NICHT_BESTANDEN;
									retValue.Messwerte.AddMesswerteRow(or, "", pass, Properties.Resources.RESULT_OF_MEASUREMENT, true, worst, null, m.Messart);
									if (!messwerteVisible.Contains(Properties.Resources.RESULT_OF_MEASUREMENT))
									{
										messwerteVisible.Add(Properties.Resources.RESULT_OF_MEASUREMENT);
									}

									// Each distinct device text used by a measurement is collected
									// for the Pruefung row; devices missing from dictPruefgeraete
									// are skipped.
									if (dictPruefgeraete != null &&
											dictPruefgeraete.ContainsKey(m.TestdeviceIdentID) &&
											verwendeteMessgeraeteList != null &&
											!verwendeteMessgeraeteList.Contains(dictPruefgeraete[m.TestdeviceIdentID]))
									{
										verwendeteMessgeraeteList.Add(dictPruefgeraete[m.TestdeviceIdentID]);
									}                                    

									if (worst)
									{
										rowCounterSch++;
									}

									// The last Messwerte row added, the result row above, gets a
									// line break in EmptyLine, which closes this measurement's
									// block.
									retValue.Messwerte.Rows[retValue.Messwerte.Rows.Count - 1]["EmptyLine"] = Environment.NewLine;
								}
							}
							// Counted for every child link, measurement or not, before the next
							// child is processed.
							rowCounter++;
						});
						// The worst row is added even when no measurement was worst; in that case
						// it holds only the headline.
						dtMesswerteView.Rows.Add(dr);
						dtSchlechtesteMesswerteView.Rows.Add(drsch);
					}
				}
				#endregion

				// Visibility rows are written in first-seen order.
				parameterVisible.ForEach(p => {
					retValue.ParameterVisible.AddParameterVisibleRow(p);
				});
				messwerteVisible.ForEach(mw => {
					retValue.MesswerteVisible.AddMesswerteVisibleRow(mw);
				});
				messwertartenVisible.ForEach(mwa => {
					retValue.MesswertartenVisible.AddMesswertartenVisibleRow(mwa);
				});
				// Organisation data is optional; without it no Stammdaten or Unterschrift row is
				// added.
				ProtocolTestingOrganisation infos = GetProtocolTestingOrganisation();
				if (infos != null)
				{
					Byte[] logo = GetCompanyLogo(infos);
					var companyAddress = string.Empty;
					List<string> lst = new List<string> { infos.Company, infos.Address, infos.Location };
					lst.ForEach(s =>
					{
						// Example: Company 'A', a blank Address and Location 'B' give 'A' and 'B'
						// on two lines. Blank parts are skipped and the others trimmed.
						companyAddress += !string.IsNullOrWhiteSpace(s) ? (((companyAddress.Length > 0) ? Environment.NewLine : "") + s.Trim()) : "";
					});

					// The timestamp from GetTimeStringChrono is used with its '_' and '-'
					// characters removed.
					string currentDate = QuariRo.Utilities.FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
					retValue.Stammdaten.AddStammdatenRow("", "", "", currentDate, companyAddress, testerFromMeasurements, logo, infos.Company ?? string.Empty, infos.Address ?? string.Empty, infos.Location ?? string.Empty);

					Byte[] inspSign = GetInspectorSignature(infos);
					// The signature row carries the inspector, today's short date twice, an empty
					// byte array and the signature image from GetInspectorSignature.
					retValue.Unterschrift.AddUnterschriftRow("", infos.Inspector, "", DateTime.Now.ToShortDateString(), new byte[0], infos.Location, DateTime.Now.ToShortDateString(), inspSign, false);
				}

				// Device texts are joined with ', '; with no devices the field stays empty.
				string verwendeteMessgeraete = string.Empty;
				if (verwendeteMessgeraeteList.Count == 1)
				{
					verwendeteMessgeraete = verwendeteMessgeraeteList[0];
				}
				else if (verwendeteMessgeraeteList.Count > 1)
				{
					verwendeteMessgeraete = string.Join(", ", verwendeteMessgeraeteList);
				}

				// add pruefung info
				retValue.Pruefung.AddPruefungRow(dateTimeMessungMin.ToShortDateString(), "", "", verwendeteMessgeraete, dateTimeMessungMax.ToShortDateString());

				// One Kunden row for each customer kept by the resolution above.
				foreach (Kunde c in customer)
				{
					retValue.Kunden.AddKundenRow(c.Identnummer, c.Text);
				}

				// The two view tables are attached to the data set under their names,
				// AlleMesswerte and SchlechtesteMesswerte.
				retValue.Tables.Add(dtMesswerteView);
				retValue.Tables.Add(dtSchlechtesteMesswerteView);
				return retValue;
			}
			catch (Exception exc)
			{
				log.Error(exc);
				// Rethrown after logging, so the caller sees the failure.
				throw;
			}
		}

		/// <summary>
		/// Depth-first walk from keyTuple through dictObjects that adds a Kunde for every
		/// customer-type child at any depth, in link order. It recurses into every child, customers
		/// included, so customers below customers are found as well. The link rows must not form a
		/// cycle, since nothing stops a key from being visited again.
		/// </summary>
		void IterKunden(Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects, List<Kunde> kundenList, Tuple<int, int> keyTuple)
		{
			// gibt´s in dictObjects eine Liste für den Tuple
			if (dictObjects.ContainsKey(keyTuple))
			{
				// gebe diese Liste
				List<DtObjectClass> documentList = dictObjects[keyTuple];
				foreach (DtObjectClass doc in documentList)
				{
					if (doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Kunde)
					{
						kundenList.Add(new Kunde
						{
							DatabaseID = doc.ID_OBJECT_CHILD,
							Identnummer = doc.OBJECT_CHILD_IDENT,
							Text = doc.OBJECT_CHILD_TEXT
						});
					}

					IterKunden(dictObjects, kundenList, new Tuple<int, int>(doc.ID_OBJECT_CHILD, doc.ID_OBJECT_CHILD_TYPE));
				}
			}
		}

		/// <summary>
		/// Depth-first walk that appends headline entries to protocolObjectListElements.
		/// currentString is the ' - '-joined ident/text path below the start key, and oldDoc is the
		/// link that led to keyTuple, null on the first call.
		/// </summary>
		void IterDict(	Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects,
						List<Tuple<int, int>> allIncludingObjectList,
						string currentString,
						Tuple<int, int> keyTuple,
						DtObjectClass oldDoc)
		{
			log.DebugFormat("*** {0} {1} {2}", keyTuple.Item1, keyTuple.Item2, (ObjektTypes)keyTuple.Item2);

			if (dictObjects.ContainsKey(keyTuple))
			{
				// gebe diese Liste
				List<DtObjectClass> documentList = dictObjects[keyTuple];
				if (documentList != null && documentList.Count > 0)
				{
					foreach (DtObjectClass doc in documentList)
					{
						// The first measurement or device child decides for the whole list: the
						// object reached through oldDoc may get an entry with the current path,
						// and the method then returns, so later siblings in this list are not
						// visited.
						if (doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messgeraet || doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung)
						{
							// A headline already in the list, for example from the ESD branch
							// below, prevents a second entry.
							bool alreadyContained = this.protocolObjectListElements.Any(pole => pole.Headline == currentString);
							// auf oberster Ebene die Root-Node davor setzen
							if (oldDoc == null && allIncludingObjectList.Contains(new Tuple<int, int>(0, 0)))
							{
								// At the top level, the (0,0) marker makes a synthetic Root entry
								// with every ID 0, inserted at the front.
								DtObjectClass rootDoc = new DtObjectClass
								{
									OBJECT_PARENT_TEXT = "Root",
									OBJECT_PARENT_IDENT = "Root",
									ID_OBJECT_PARENT = 0,
									ID_OBJECT_PARENT_TYPE = 0,
									OBJECT_CHILD_IDENT = "Root",
									OBJECT_CHILD_TEXT = "Root",
									ID_OBJECT_CHILD = 0,
									ID_OBJECT_CHILD_TYPE = 0
								};
								protocolObjectListElements.Insert(0, new ProtocolObjectListElement("Root", rootDoc));
							}
							// falls noch nicht enthalten dann das Objekt hinzufügen
							else if (!alreadyContained && oldDoc != null && allIncludingObjectList.Contains(new Tuple<int, int>(oldDoc.ID_OBJECT_CHILD, oldDoc.ID_OBJECT_CHILD_TYPE)))
							{
								// Only an object in allIncludingObjectList whose path is not yet a
								// headline gets an entry here.
								protocolObjectListElements.Add(new ProtocolObjectListElement(currentString, oldDoc));
							}
							return;
						}

						// den Namen sammeln als hierarchischer String
						string cs;
						// Example: path 'B1 Hall' and child 'E1 Desk' give 'B1 Hall - E1 Desk'. At
						// the top the path is empty, so no separator is written.
						cs = currentString + ((currentString.Length > 0) ? " - " : string.Empty) + doc.OBJECT_CHILD_IDENT + " " + doc.OBJECT_CHILD_TEXT;

						// ESD-type children get an entry at once, with or without measurements;
						// the pruning step later removes those without. Because their headline
						// then exists, a measurement below them adds no second entry.
						if (doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD_Gruppe ||
							doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESDGeraet ||
							doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD_SERIE ||
							doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD_SERIE_VOR_ORT ||
							doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD_SERIE_VOR_ORT_SUMMARY ||
							doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD)
						{
							protocolObjectListElements.Add(new ProtocolObjectListElement(cs, doc));
						}

						// Recurses with the extended path and this link as oldDoc.
						IterDict(dictObjects, allIncludingObjectList, cs, new Tuple<int, int>(doc.ID_OBJECT_CHILD, doc.ID_OBJECT_CHILD_TYPE), doc);
					}
				}
			}
		}

		/// <summary>
		/// For an ESD entry, adds the ESD type, class, measurement points and remark as parameter
		/// rows, skipping blank ones, and records each parameter name in parameterVisible once.
		/// Other object types get nothing. The ESD must be in dictEsds, or the indexer throws.
		/// </summary>
		private void InsertObjectParameters(ProfitestUniversal retValue, Dictionary<int,ESD> dictEsds, List<string> parameterVisible, ProtocolObjectListElement pole, ProfitestUniversal.ObjektRow or)
		{
			if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.ESD)
			{
				var esd = dictEsds[pole.DtObjectClass.ID_OBJECT_CHILD];
				if (!string.IsNullOrWhiteSpace(esd.ESDType))
				{
					string parEsdType = QuariRo.Datalogic.Properties.Resources.METRISO2000_ESDTYPE;
					retValue.ObjektParams.AddObjektParamsRow(or, parEsdType, esd.ESDType);
					if (!parameterVisible.Contains(parEsdType))
					{
						parameterVisible.Add(parEsdType);
					}
				}
				if (!string.IsNullOrWhiteSpace(esd.ESDClass))
				{
					string parEsdClass = QuariRo.Datalogic.Properties.Resources.METRISO2000_ESDCLASS;
					retValue.ObjektParams.AddObjektParamsRow(or, parEsdClass, esd.ESDClass);
					if (!parameterVisible.Contains(parEsdClass))
					{
						parameterVisible.Add(parEsdClass);
					}
				}
				if (!string.IsNullOrWhiteSpace(esd.Messpunkte))
				{
					string parEsdMessPunkte = QuariRo.Datalogic.Properties.Resources.METRISO2000_MEASUREMENT_POINTS;
					retValue.ObjektParams.AddObjektParamsRow(or, parEsdMessPunkte, esd.Messpunkte);
					if (!parameterVisible.Contains(parEsdMessPunkte))
					{
						parameterVisible.Add(parEsdMessPunkte);
					}
				}
				if (!string.IsNullOrWhiteSpace(esd.Bemerkung))
				{
					string parBemerkung = QuariRo.Datalogic.Properties.Resources.NOTICE;
					retValue.ObjektParams.AddObjektParamsRow(or, parBemerkung, esd.Bemerkung);
					if (!parameterVisible.Contains(parBemerkung))
					{
						parameterVisible.Add(parBemerkung);
					}
				}
			}
		}

		/// <summary>
		/// Finds the extreme numeric first value per group: the smallest in 0/0b goes into
		/// sMin/dMin, the largest in 1/1b into sMax/dMax, and the largest in 2/2b into
		/// sBothMax/dBothMax. Strings are kept as written so the caller can compare them with its
		/// own value. Numbers are read with ',' turned into '.' and '&lt;' and '&gt;' removed, in
		/// the invariant culture, so '&gt;1,5' counts as 1.5. Values that do not parse are logged
		/// and skipped.
		/// </summary>
		private static void GetWorstMessungValueStrings(QuariRo.Dataobjects.Messung m,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery0,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery0b,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery1,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery1b,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery2,
														  IEnumerable<QuariRo.Dataobjects.Messung> xQuery2b,
														  ref string sMin,
														  ref double dMin,
														  ref string sMax,
														  ref double dMax,
														  ref string sBothMax,
														  ref double dBothMax)
		{
			if (xQuery0.Count() > 0)
			{
				try
				{
					log.Debug("xQuery0:");
					// The measurement's own first value is parsed first; if that throws, the whole
					// group is skipped and the results keep their current values.
					double doppelt = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery0.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery0)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								// The comparison is strict, so among equal values the first one
								// found keeps the place.
								if (d < dMin)
								{
									dMin = d;
									sMin = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}
			// At most one of 0 and 0b has members, because 0b requires 0 to be empty, so both can
			// share sMin.
			if (xQuery0b.Count() > 0)
			{
				try
				{
					log.Debug("xQuery0b:");
					double einfach = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery0b.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery0b)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								if (d < dMin)
								{
									dMin = d;
									sMin = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}

			// Upper-limit groups search for the largest value in the same way.
			if (xQuery1.Count() > 0)
			{
				try
				{
					log.Debug("xQuery1:");
					double doppelt = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery1.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery1)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								if (d > dMax)
								{
									dMax = d;
									sMax = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}
			if (xQuery1b.Count() > 0)
			{
				try
				{
					log.Debug("xQuery1b:");
					double einfach = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery1b.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery1b)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								if (d > dMax)
								{
									dMax = d;
									sMax = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}

			// Both-limit groups also search for the largest value.
			if (xQuery2.Count() > 0)
			{
				try
				{
					log.Debug("xQuery2:");
					double doppelt = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery2.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery2)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								if (d > dBothMax)
								{
									dBothMax = d;
									sBothMax = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}

			if (xQuery2b.Count() > 0)
			{
				try
				{
					log.Debug("xQuery2b:");
					double einfach = double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture); // kann ein Fehler fliegen: wenn es noch keine Messwerte in der Schleife gibt
					xQuery2b.ForEach(x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));

					foreach (var x in xQuery2b)
					{
						string value = (x.MesswerteList == null || x.MesswerteList.Count == 0) ? null : x.MesswerteList[0].Value;
						if (value != null)
						{
							try
							{
								double d = double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
								if (d > dBothMax)
								{
									dBothMax = d;
									sBothMax = value;
								}
							}
							catch (Exception exc)
							{
								log.Error(exc);
							}
						}
					}
				}
				catch (Exception exc)
				{
					log.Error(exc);
				}
			}
		}

		/// <summary>
		/// Builds the Metriso 2000 export table: one row per object listed by GetObjectLT for the
		/// selection, excluding measurements and devices. Each row carries the translated object
		/// path and type, ident, text, ESD data and the selected values of all its measurements.
		/// ThreadStop cancels the run, progress is reported per link row, and a copy of the table
		/// is returned.
		/// </summary>
		protected override DataTable GetMesswerteObjekteExportMetrisoESD(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
		{
			int counter = 1;
			DataTable dt = CreateNewTable(MDTable.TT71_Export_Messwerte_Objekte_Metriso_2000, DeviceID.Metriso2000);

			System.ComponentModel.DateTimeConverter dateTimeConverter = new System.ComponentModel.DateTimeConverter();
			System.ComponentModel.DateTimeConverter dateTimeConverter2 = new System.ComponentModel.DateTimeConverter();

			var dtESD = this.GetTable(MDTable.T042_ESD);
			EnumerableRowCollection<DataRow> xQueryESD = dtESD.AsEnumerable();
			// ESD type, class and measurement points by ESD ID, used to fill the ESD rows of the
			// export.
			var xESDDict = from t in xQueryESD.AsEnumerable()
						   select new
						   {
							   ID_ESD = Convert.ToInt32(t[MDColumn.T037_ESD_C000_ID_ESD]),
							   DICT = new Dictionary<string, string>() { { "TYPE", (string)t[MDColumn.T037_ESD_C003_Type] },
																			{ "CLASS", (string)t[MDColumn.T037_ESD_C004_Class] },
																			{ "MESSPUNKTE", (string)t[MDColumn.T037_ESD_C005_Messpunkte] } }
						   };
			Dictionary<int, Dictionary<string, string>> dictESDs = new Dictionary<int, Dictionary<string, string>>();
			foreach (var e in xESDDict)
			{
				dictESDs.Add(e.ID_ESD, e.DICT);
			}

			// Liest alle Objekte aus T019 ein und erzeugt einen Refatorisierungsexport
			var objectLT = GetObjectLT(databaseID, selectedType, null);

			// Non-public static properties of the resource class whose names equal an ObjektTypes
			// name, ignoring case. TranslateWithPropertyInfos uses them to translate object
			// strings; Culture and ResourceManager are excluded by name.
			List<PropertyInfo> objectTranslations = typeof(QuariRo.Datalogic.Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static).ToList<PropertyInfo>();
			List<ObjektTypes> objektTypes = Enum.GetValues(typeof(ObjektTypes)).Cast<ObjektTypes>().ToList<ObjektTypes>();
			objectTranslations.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager" || !objektTypes.Any(ot => ot.ToString().ToUpper() == p.Name.ToUpper()));

			// For a location selection, a synthetic row with child ID 0 and type Standort is
			// inserted at the front, so GetObject is asked for that object first.
			if (selectedType == ObjektTypes.Standort)
			{
				// add Root-Element
				var objNew = objectLT.NewRow();
				objNew[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
				objNew[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = (int)ObjektTypes.Standort;
				objectLT.Rows.InsertAt(objNew, 0);
			}

			// arrList holds the ID and type name of each exported object; an object met again
			// through another link row is skipped.
			List<string[]> arrList = new List<string[]>();

			int objectLTRowsCount = objectLT.Rows.Count;
			int progressCounter = 1;
			foreach (DataRow objectLTRow in objectLT.Rows)
			{
				// Cancellation is checked per link row and again before the measurements are read;
				// it throws with the user-cancel message.
				if (ThreadStop)
				{
					throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
				}

				bool alreadyExists = false;
				QuariRo.Dataobjects.Objekt o = GetObject(Convert.ToInt32(objectLTRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(objectLTRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
				if (o != null)
				{
					// Measurements and devices feed their objects' rows and get no export row of
					// their own.
					if ((o.Type != ObjektTypes.Messung) && (o.Type != ObjektTypes.Messgeraet))
					{
						foreach (var item in arrList)
						{
							if (item[0] == o.DatabaseID.ToString() && item[1] == o.Type.ToString())
							{
								alreadyExists = true;
								break;
							}
						}
						if (!alreadyExists)
						{
							if (ThreadStop)
							{
								throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
							}
							var messList = GetMessungenByObjekt(o.DatabaseID, o.Type);
							DataRow dr = dt.NewRow();
							string objektString = GetObjektString(o.DatabaseID, o.Type);
							string objektTypeString = o.Type.ToString();
							// Nr counts exported objects starting at 1.
							dr[MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr] = counter.ToString();
							dr[MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt] = TranslateWithPropertyInfos(objectTranslations, objektString);
							dr[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident] = o.Identnummer.ToString();
							dr[MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text] = o.Text.ToString();
							dr[MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt] = TranslateWithPropertyInfos(objectTranslations, objektTypeString);
							if (o.Type == ObjektTypes.ESD)
							{
								// An ESD without an entry in dictESDs makes the indexer throw.
								var dictTypeClass = dictESDs[o.DatabaseID];
								dr[MDColumn.T037_ESD_C003_Type] = dictTypeClass["TYPE"];
								dr[MDColumn.T037_ESD_C004_Class] = dictTypeClass["CLASS"];
								dr[MDColumn.T037_ESD_C005_Messpunkte] = dictTypeClass["MESSPUNKTE"];
							}
							foreach (QuariRo.Dataobjects.Messung m in messList)
							{
								// Dates are read with the current culture first and the invariant
								// culture second; if both fail, the value stays DateTime.Now.
								DateTime dt2 = DateTime.Now;
								bool parsed2 = false;
								try
								{
									dt2 = (DateTime)dateTimeConverter2.ConvertFromString(null, CultureInfo.CurrentCulture, m.Datum);
									parsed2 = true;
								}
								catch (Exception exc)
								{
									log.ErrorFormat("Cannot convert Datum={0}", m.Datum);
									log.Error(exc);
								}
								if (!parsed2)
								{
									try
									{
										dt2 = (DateTime)dateTimeConverter.ConvertFromString(null, CultureInfo.InvariantCulture, m.Datum);
										parsed2 = true;
									}
									catch (Exception exc)
									{
										log.ErrorFormat("Cannot convert Datum={0}", m.Datum);
										log.Error(exc);
									}
								}

								// Each measurement type fills only its own fields; the others stay
								// empty.
								string t = string.Empty;
								string h = string.Empty;
								string u = string.Empty;
								string fu = string.Empty;
								string rESD = string.Empty;
								string rESDLimit = string.Empty;
								string uESD = string.Empty;

								// The text counts as a note only when it differs from the
								// measurement type, ignoring case.
								string notiz = String.Compare(m.Messart, m.Text, true) != 0 ? m.Text : string.Empty;

								// MessartID
								if ((int)m.MessartID == (int)MessartID.Potentialausgleich__verbindet)
								{
									#region Datenzuordnung "Potentialausgleich" ["verbindet" 300]
									t = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Erdungswiderstand);
									#endregion
								}
								else if ((int)m.MessartID == (int)MessartID.Potentialausgleich__miniert)
								{
									#region Datenzuordnung "Potentialausgleich" ["miniert" 301]
									h = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Durchgangswiderstand);
									#endregion
								}
								else if ((int)m.MessartID == (int)MessartID.Einspeisung)
								{
									#region Datenzuordnung "Einspeisung" [3200]
									u = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Einspeisung);
									fu = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Einspeisung__MessenMessGroesseNennfrequenzFuehrung);
									#endregion
								}
								else if ((int)m.MessartID == (int)MessartID.Schleifenwiderstand ||
										(int)m.MessartID == (int)MessartID.Kurzschlussstrom)
								{
									#region Datenzuordnung "Schleife" [148|136]
									u = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Schleife_Anregung);
									#endregion
								}
								else if ((int)m.MessartID == (int)MessartID.Potentialsteuerung)
								{
									#region Messung "Potentialsteuerung" [305]
									rESD = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Potentialsteuerung);
									rESDLimit = QuariRo.Dataobjects.Messwert.GetGrenzwert(m, MessGrößenID.Potentialsteuerung);
									uESD = QuariRo.Dataobjects.Messwert.GetMesswert(m, MessGrößenID.Spannungsfall);
									#endregion
								}
								else
								{
									// Any other measurement type ends the export with
									// NotImplementedException, which this method does not catch.
									throw new NotImplementedException(string.Format(QuariRo.Datalogic.Properties.Resources.MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED, m.MessartID));
								}

								// Every column is passed a value for each measurement, empty when
								// the type does not fill it, so all columns receive the same
								// number of entries, each with the new-line delimiter.
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC123_NOTICE, notiz, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC075_U, u, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC109_F, fu, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD, rESD, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD, uESD, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC119_RESD_LIMIT, rESDLimit, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC090_H, h, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT22_Export_Messwerte_OBJ_CC089_T, t, addNewLineDelimiter: true);
								AddValueIntoRowWithEmptyLines(dr, MDColumn.TT02_Export_Messwerte_CC009_Datum, dt2.ToShortDateString() + " " + dt2.ToShortTimeString(), addNewLineDelimiter: true);
							}
							counter++;
							arrList.Add(new string[] { o.DatabaseID.ToString(), o.Type.ToString() });
							dt.Rows.Add(dr);
						}
					}
				}
				// Progress counts every link row, skipped or exported, against the total number of
				// rows.
				if (progress != null)
				{
					progress.Report(new ProgressInfo(objectLTRowsCount, progressCounter++, QuariRo.Datalogic.Properties.Resources.EXPORT_DATA));
				}
			}
			// Returns a copy of the built table.
			return dt.Copy();
		}
		#endregion
	}
}
