/*
 * Builds the grounding-system (Erdungsanlage) rows of a protocol dataset from the measurement
 * tables, for every measurement under one starting object. The method loads object links,
 * measurements, measured values, parameters and verifications through GetTable. It groups the
 * object links by parent key and attaches each value, parameter and verification to its
 * measurement by database ID. A breadth-first walk from the given databaseID and type then
 * collects the measurements reachable in the object tree. Those of kind Gemessen, Gefordert or
 * GefordertKeineÄnderung each become one Erdungsanlage row, numbered from 1, while progress is
 * reported as six steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.BusinessObjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Extentions;
using QuariRo.Transfer.Interfaces;
using QuariRo.Transfer.StorableClasses;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Utilities.CustomExtentions.Business_Objects;
using QuariRo.XMLEngine.XMLClassesTaskAdvanced;
using CYTETIA.Core;

namespace QuariRo.Datalogic
{
	public partial class ProfitestMProtLogicEngine : ProtLogicEngine
	{
		protected override void GetMesswerteTableErdungsanlageDIN18014(ErdungsanlageDIN18014 ds, int databaseID, 
                                                                      ObjektTypes type, bool p, DeviceID device,
		                                                              IProgress<IProgressInfo> progress = null)
		{
			// Each table is fetched once and wrapped as an enumerable of rows, so the projections
			// and joins below read columns by their MDColumn key.
			var t019 = GetTable(MDTable.T019_LT_Objects, false);
			var dt019 = t019.AsEnumerable();
			var t014 = GetTable(MDTable.T014_Messung, false);
			var dt014 = t014.AsEnumerable();
			var t017 = GetTable(MDTable.T017_LT_Result, false);
			var dt017 = t017.AsEnumerable();
			var t015 = GetTable(MDTable.T015_Messwert, false);
			var dt015 = t015.AsEnumerable();
			var t018 = GetTable(MDTable.T018_LT_Param, false);
			var dt018 = t018.AsEnumerable();
			var t016 = GetTable(MDTable.T016_Parameter, false);
			var dt016 = t016.AsEnumerable();
			var t028 = GetTable(MDTable.T028_LT_Verification, false);
			var dt028 = t028.AsEnumerable();
			var t027 = GetTable(MDTable.T027_Verification, false);
			var dt027 = t027.AsEnumerable();

			var order = 0;
			// The columns are unboxed with direct (int) casts, so each of these fields must hold
			// Int32 values; any other stored type throws InvalidCastException.
			var oCol = dt019.Select(t => new DtObjectClass{ ID = (int)t[MDColumn.T019_LT_Objects_C000_ID_Object], ID_OBJECT_PARENT = (int)t[MDColumn.T019_LT_Objects_C001_ID_Object_Parent], ID_OBJECT_PARENT_TYPE = (int)t[MDColumn.T019_LT_Objects_C002_ID_Object_Type_Parent], ID_OBJECTTYPE = (int)t[MDColumn.T019_LT_Objects_C003_ID_Object_Type], ID_REF = (int)t[MDColumn.T019_LT_Objects_C004_ID_Ref], Order = order++ });
			// Adjacency index for the walk: the key is a parent's (ID, type) pair and the value
			// lists the link rows whose parent matches it.
			var dict = new Dictionary<Tuple<int, int>, List<DtObjectClass>>();
			var progressMax = oCol.LongCount();
			long progressCounter = 0;
			// Every link row is appended under its parent key, creating the list on first sight;
			// rows sharing a parent keep their row order.
			foreach (var o in oCol)
			{
				if (progress != null) progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 1/6"));
				var key = new Tuple<int, int>(o.ID_OBJECT_PARENT, o.ID_OBJECT_PARENT_TYPE);
				if (dict.ContainsKey(key))
				{
					dict[key].Add(o);
				}
				else
				{
					dict.Add(key, new List<DtObjectClass>{o});
				}
			}
			
			// Lookup from a measurement's DatabaseID to its Messung; steps 3 to 5 and the tree
			// walk all resolve measurements through it, and Add throws if two rows carry the same
			// ID.
			var dictMessung = new Dictionary<int, Messung>();

			// The three lists start empty so the later join steps can append to them; the ID and
			// flag fields go through Convert, while the text fields use direct string casts.
			var ml = dt014.Select(t => new Messung
			{
                DatabaseID = Convert.ToInt32(t[MDColumn.T014_Messung_C000_ID_Messung]),
                TestdeviceIdentID = Convert.ToInt32(t[MDColumn.T014_Messung_C011_ID_Messgerät]),
				Text = (String)t[MDColumn.T014_Messung_C002_Text],
                MessartID = (MessartID)Convert.ToInt32(t[MDColumn.T014_Messung_C003_ID_Typ]),
				Messart = (String)t[MDColumn.T014_Messung_C004_Typ],
				Datum = (String)t[MDColumn.T014_Messung_C005_Testdate],
				Prüfer = (String)t[MDColumn.T014_Messung_C006_Tester],
				Komplett = Convert.ToBoolean(t[MDColumn.T014_Messung_C009_Vollständig]),
				Erfolgreich = Convert.ToBoolean(t[MDColumn.T014_Messung_C010_Erfolgreich]),
				ParameterList = new List<Parameter>(),
				MesswerteList = new List<Messwert>(),
				VerificationList = new List<Verification>(),
			});

			progressMax = ml.LongCount();
			progressCounter = 0;
			// Step 2 fills dictMessung; it must run before steps 3 to 5, which index into it.
			ml.ForEach(n=>{
                            if (progress != null) progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 2/6"));
							dictMessung.Add(n.DatabaseID, n);
						});
			
			// Inner join of result links to measured values on the measured-value ID; a link row
			// with no matching value row is dropped, and a value row that no link row references
			// is ignored.
			var jt = dt017.Join(dt015, 
			                    t => new { ID = (int)t[MDColumn.T017_LT_Result_C001_ID_Messwert] },
			                    t2 => new { ID = (int)t2[MDColumn.T015_Messwert_C000_ID_Messwert] },
			                    (t, t2) => new { ID_Messung = Convert.ToInt32(t[MDColumn.T017_LT_Result_C000_ID_Messung]), ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T015_Messwert_C001_ID_Variable]), Variable = (string)t2[MDColumn.T015_Messwert_C002_Variable], Wert = (string)t2[MDColumn.T015_Messwert_C003_Wert], Einheit = (string)t2[MDColumn.T015_Messwert_C004_Einheit], UGW = (string)t2[MDColumn.T015_Messwert_C005_UntererGrenzwert], OGW = (string)t2[MDColumn.T015_Messwert_C006_ObererGrenzwert], Erfolgreich = Convert.ToBoolean(t2[MDColumn.T015_Messwert_C010_Erfolgreich]), });

			progressMax = jt.LongCount();
			progressCounter = 0;
			jt.ForEach(mr=>{
							if (progress!=null) progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 3/6"));
							// The quantity ID is stored as its enum name, so the R_Erde lookup
							// below matches by comparing strings; an ID_Messung missing from
							// dictMessung throws KeyNotFoundException.
							dictMessung[mr.ID_Messung].MesswerteList.Add(new Messwert{MessGrößeID = mr.ID_Variable.ToString(), MessGröße = mr.Variable, Messwert1 = mr.Wert, Einheit = mr.Einheit, UGW = mr.UGW, OGW = mr.OGW, Erfolgreich = mr.Erfolgreich});
			});

			// Parameter links are joined to parameter rows on the parameter ID, giving one entry
			// per link with the measurement it belongs to.
			var jtParam = dt018.Join(dt016,
			                t => new { ID = Convert.ToInt32(t[MDColumn.T018_LT_Param_C001_ID_Parameter]) },
			                t2 => new { ID = Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]) },
			                (t, t2) => new { ID_Messung = Convert.ToInt32(t[MDColumn.T018_LT_Param_C000_ID_Messung]), ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]), AL = (string)t2[MDColumn.T016_Parameter_C001_Auswahlliste], ALTId = Convert.ToInt32(t2[MDColumn.T016_Parameter_C002_AuswahllisteTypeID]), Variable = (string)t2[MDColumn.T016_Parameter_C003_Parameter], });

			progressMax = jtParam.LongCount();
			progressCounter = 0;
			jtParam.ForEach(pr=> { if (progress!=null) progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 4/6"));
							// Wert holds the selection-list text and Value holds the
							// selection-list type ID as a string.
							dictMessung[pr.ID_Messung].ParameterList.Add(new Parameter{MessGrößeID = pr.ID_Variable.ToString(), MessGröße = pr.Variable, Wert = pr.AL, Value= pr.ALTId.ToString()});
			});
			
			// Verification links are joined to verification rows, so each measurement can collect
			// its expected-versus-measured checks.
			var jt2 = dt028.Join(dt027,
			                     t => new { ID = Convert.ToInt32(t[MDColumn.T028_LT_Verification_C001_ID_Verification]) },
			                     t2 => new { ID = Convert.ToInt32(t2[MDColumn.T027_Verification_C000_ID_Verification]) },
			                     (t, t2) => new 
			                     {
			                     	ID_Messung = Convert.ToInt32(t[MDColumn.T028_LT_Verification_C000_ID_Messung]),
			                     	ID_Verification = t2[MDColumn.T027_Verification_C000_ID_Verification],
			                     	ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T027_Verification_C001_ID_Variable]),
			                     	Variable = (string)t2[MDColumn.T027_Verification_C002_Variable],
			                     	Wert = (string)t2[MDColumn.T027_Verification_C003_Wert],
			                     	Sollwert = (string)t2[MDColumn.T027_Verification_C004_Sollwert],
			                     	Erfolgreich = Convert.ToBoolean(t2[MDColumn.T027_Verification_C005_Erfolgreich]),
			                     });
			
			progressMax = jt2.LongCount();
			progressCounter = 0;
			jt2.ForEach(prv => { if (progress!=null) progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 5/6"));
								// Ergebnis stores the success flag as 1 for true and 0 for false.
								dictMessung[prv.ID_Messung].VerificationList.Add(new Verification
								{
									Konfiguration = prv.ID_Variable.ToString(),
									Variable = prv.Variable,
									Messwert = prv.Wert,
									Sollwert = prv.Sollwert,
									Ergebnis = Convert.ToInt32(prv.Erfolgreich),
								});
			});

			// Work queue of (ID, type) pairs seeded with the starting object; taking from the
			// front and appending at the back makes the walk breadth-first.
			var tmp = new List<Tuple<int, int>>();
			tmp.Add(new Tuple<int, int>(databaseID, (int)type));
			
			var mlGemGef = new List<Messung>();

			while (tmp.Count > 0)
			{
				var nextTmp = tmp[0];
				tmp.RemoveAt(0);

				// A node's children are the link rows whose parent pair equals the node; each
				// child is enqueued under its ID_REF and ID_OBJECTTYPE, the same shape as the dict
				// keys. For example, from (5, type A) every row with parent (5, A) is queued as
				// (its ID_REF, its type).
				if (dict.ContainsKey(nextTmp))
				{
					var h = dict[nextTmp];
					
					if (h != null && h.Count > 0)
					{
						h.ForEach(o =>
						          {
						          	tmp.Add(new Tuple<int, int>(o.ID_REF, o.ID_OBJECTTYPE));
						          });
					}
				}

				// A node of type Messung is a measurement whose ID is the key in dictMessung, so
				// it is looked up there; this throws if T014 holds no such measurement.
				if (nextTmp.Item2 == (int) ObjektTypes.Messung)
				{
					mlGemGef.Add(dictMessung[nextTmp.Item1]);
				}
			}
			
			// With no measurement reachable, the dataset gets no Erdungsanlage rows.
			if (mlGemGef != null && mlGemGef.Count > 0)
			{
			    // Row counter: it becomes the row's ID and appears in the progress text, so IDs
			    // run 1, 2, 3 in the breadth-first order of the collected measurements.
			    var i = 1;

                // Only measured and required measurements produce rows; the query is deferred and
                // is evaluated again by LongCount, by ForEach and by mmm.Count() on each report.
                var mmm = mlGemGef.Where(mxd => (int)mxd.MessartID == (int)MessartID.Gemessen || (int)mxd.MessartID == (int)MessartID.Gefordert || (int)mxd.MessartID == (int)MessartID.GefordertKeineÄnderung);
                progressMax = mmm.LongCount();
                progressCounter = 0;
                mmm.ForEach(m => {
                                     if (progress != null)
                                         progress.Report(new ProgressInfo(progressMax, progressCounter++, String.Format("Schritt 6/6: Erdungsanlage {0}/{1}", i, mmm.Count())));
                                     // Each column takes the first entry whose quantity ID is
                                     // R_Erde and falls back to a default when none exists. A
                                     // measurement with no R_Erde value therefore gets messwert
                                     // "n.a." and einheit "-", and one with no R_Erde parameter
                                     // gets doErder "n.a.".
                                     ds.Erdungsanlage.AddErdungsanlageRow(doErder: m
                                                                                   .ParameterList
                                                                                   .Where(pm => pm.MessGrößeID == MessGrößenID.R_Erde.ToString())
                                                                                   .DefaultIfEmpty(new Parameter {Wert = "n.a.", MessGröße = "R_E"})
                                                                                   .First().Wert,
                                                                          messwert:
                                                                              m.MesswerteList
                                                                               .Where(mv => mv.MessGrößeID == MessGrößenID.R_Erde.ToString())
                                                                               .DefaultIfEmpty(new Messwert
                                                                                               {
                                                                                                   Messwert1 = "n.a.",
                                                                                                   MessGröße = "R_E",
                                                                                                   Einheit = "-",
                                                                                                   Aktiv = 1,
                                                                                                   AF = "0",
                                                                                               }).First().Messwert1,
                                                                          einheit:
                                                                              m.MesswerteList
                                                                               .Where(mv => mv.MessGrößeID == MessGrößenID.R_Erde.ToString())
                                                                               .DefaultIfEmpty(new Messwert
                                                                                               {
                                                                                                   Einheit = "-",
                                                                                                   MessGröße = "R_E"
                                                                                               }).First().Einheit,
                                                                          gefordert: m.MessartID == MessartID.Gefordert || m.MessartID == MessartID.GefordertKeineÄnderung,
                                                                          erfolgreich: Convert.ToBoolean(m.Erfolgreich),
                                                                          text: m.Text,
                                                                          iD: i);
                                     // Incremented after the row is added, so the first row gets
                                     // ID 1.
                                     i++;
                                 });
            }
        }
	}
}
