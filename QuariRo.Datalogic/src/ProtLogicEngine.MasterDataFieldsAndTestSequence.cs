/*
 * Builds per-device maps from object type to the master-data column names that describe that type,
 * and turns an object's stored measurements and device reports into a new test sequence. The
 * virtual Get…AL methods at the end supply the column lists. The GetMetadataForStammdaten*
 * builders combine those lists, and GetMetadataForStammdaten(DeviceID) picks a builder for each
 * device, with the overridable GetMetadataForStammdatenImpl as the fallback. GeneratePrüfsequenz
 * checks a row limit, collects measurements and reports, inserts the sequence through the base
 * class and reports failure through the Error and ErrorMessage properties instead of exceptions.
 * Overriding a column list in a subclass changes every builder that calls it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using System.Data.Common;
using log4net;

namespace QuariRo.Datalogic {
	public partial class ProtLogicEngine : DataLogicEngine {

		#region Get Metadata

        #region Get Metadata for Devices

        /// <summary>
        /// Returns six entries: customer, building, distributor, RCD, circuit and equipment. Each
        /// value is a typed array made by ArrayList.ToArray(STRING_TYPE), which throws
        /// InvalidCastException if a column value cannot be stored in that element type.
        /// </summary>
        protected Hashtable GetMetadataForStammdatenSeculifeIT() {
			Hashtable htResult = new Hashtable();

			ArrayList alKunden = GetKundeAL();
			ArrayList alGebaeude = GetGebaeudeAL();
			ArrayList alVerteiler = GetVerteilerAL();
			ArrayList alRCD = GetRcdAL();
			ArrayList alStromkreis = GetStromkreisAL();
            ArrayList alBetriebsmittel = GetBetriebsmittelAL();

			// Hashtable.Add throws on a duplicate key, so each object type may appear only once
			// per builder.
			htResult.Add(ObjektTypes.Customer, alKunden.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Building, alGebaeude.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Distributor, alVerteiler.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.RCD, alRCD.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Electrical_Circuit, alStromkreis.ToArray(STRING_TYPE));
            htResult.Add(ObjektTypes.Electrical_Equipment, alBetriebsmittel.ToArray(STRING_TYPE));

			return htResult;
		}

        /// <summary>
        /// Unless a subclass overrides it, this throws. The dispatcher routes METRISO_ESD_2125 and
        /// METRISO_ESD_2155 here, so those devices fail with NotImplementedException on the base
        /// class.
        /// </summary>
        protected virtual Hashtable GetMetadataForStammdatenMetrisoESD() {
            throw new NotImplementedException("Not implemented here");
		}
		
        /// <summary>
        /// Returns the same six entries as the Seculife IT builder plus Machine and Level, for
        /// eight in all. Level is filled from GetEbeneAL, which returns only the room ident and
        /// text columns.
        /// </summary>
        protected Hashtable GetMetadataForStammdatenProfitestM() {
			Hashtable htResult = new Hashtable();

			ArrayList alKunden = GetKundeAL();
			ArrayList alGebaeude = GetGebaeudeAL();
			ArrayList alVerteiler = GetVerteilerAL();
			ArrayList alRCD = GetRcdAL();
			ArrayList alStromkreis = GetStromkreisAL();
			ArrayList alBetriebsmittel = GetBetriebsmittelAL();
            ArrayList alMaschine = GetMaschineAL();
            ArrayList alRaum = GetEbeneAL();

			htResult.Add(ObjektTypes.Customer, alKunden.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Building, alGebaeude.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Distributor, alVerteiler.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.RCD, alRCD.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Electrical_Circuit, alStromkreis.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Electrical_Equipment, alBetriebsmittel.ToArray(STRING_TYPE));
            htResult.Add(ObjektTypes.Machine, alMaschine.ToArray(STRING_TYPE));
            htResult.Add(ObjektTypes.Level, alRaum.ToArray(STRING_TYPE));

			return htResult;
		}

	    /// <summary>
	    /// Returns the same eight keys and lists as GetMetadataForStammdatenProfitestM, but as
	    /// string lists instead of arrays. Cast&lt;string&gt; is evaluated lazily, so a non-string
	    /// column value throws InvalidCastException when ToList runs.
	    /// </summary>
	    protected Dictionary<ObjektTypes, List<string>> GetMetadataForStammdatenProfitestM2() {
	        var result = new Dictionary<ObjektTypes, List<string>>();

            result.Add(ObjektTypes.Customer, GetKundeAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Building, GetGebaeudeAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Distributor, GetVerteilerAL().Cast<string>().ToList());
            result.Add(ObjektTypes.RCD, GetRcdAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Electrical_Circuit, GetStromkreisAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Electrical_Equipment, GetBetriebsmittelAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Machine, GetMaschineAL().Cast<string>().ToList());
            result.Add(ObjektTypes.Level, GetEbeneAL().Cast<string>().ToList());

	        return result;
	    }

	    /// <summary>
	    /// Returns only four entries: customer, building, distributor and machine. Despite its
	    /// name, the dispatcher uses it for PROFITEST_TOPPSET_Modular, while PROFITEST_204_Modular
	    /// gets the eight-entry ProfitestM builder.
	    /// </summary>
	    protected Hashtable GetMetadataForStammdatenProfitest204() {
			Hashtable htResult = new Hashtable();

			ArrayList alKunden = GetKundeAL();
			ArrayList alGebaeude = GetGebaeudeAL();
			ArrayList alVerteiler = GetVerteilerAL();
			ArrayList alMaschine = GetMaschineAL();

			htResult.Add(ObjektTypes.Customer, alKunden.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Building, alGebaeude.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Distributor, alVerteiler.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Machine, alMaschine.ToArray(STRING_TYPE));

			return htResult;
        }
		
        /// <summary>
        /// Returns five entries, stopping at circuit, with no equipment, machine or level columns.
        /// </summary>
        protected Hashtable GetMetadataForStammdatenMetrisoG1000PLUS() {
			Hashtable htResult = new Hashtable();

			ArrayList alKunden = GetKundeAL();
			ArrayList alGebaeude = GetGebaeudeAL();
			ArrayList alVerteiler = GetVerteilerAL();
			ArrayList alRCD = GetRcdAL();
			ArrayList alStromkreis = GetStromkreisAL();

			htResult.Add(ObjektTypes.Customer, alKunden.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Building, alGebaeude.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Distributor, alVerteiler.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.RCD, alRCD.ToArray(STRING_TYPE));
			htResult.Add(ObjektTypes.Electrical_Circuit, alStromkreis.ToArray(STRING_TYPE));

			return htResult;
		}


        #endregion

		#region New Devices

        /// <summary>
        /// Maps each device ID to one builder, and several IDs share a builder. No_Device_ID gets
        /// the full ProfitestM set. Any ID without a case goes to GetMetadataForStammdatenImpl,
        /// which in this class returns an empty table. Every branch replaces the initial empty
        /// Hashtable.
        /// </summary>
        protected Hashtable GetMetadataForStammdaten(DeviceID deviceID) {
			var htResult = new Hashtable();

			switch (deviceID) {
				case DeviceID.PROFITEST_204_Modular:
					htResult = GetMetadataForStammdatenProfitestM();
					break;
                case DeviceID.No_Device_ID:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                case DeviceID.PROFITEST_TOPPSET_Modular:
					htResult = GetMetadataForStammdatenProfitest204();
					break;
                case DeviceID.PROFITEST_220:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                case DeviceID.PROFITEST_204_Compact:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                case DeviceID.Seculife_SR:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.PROFITEST_PLUS2:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.PROFITEST_241:
					htResult = GetMetadataForStammdatenSeculifeSR();
					break;
                case DeviceID.Seculife_IT:
                    htResult = GetMetadataForStammdatenSeculifeIT();
                    break;
                case DeviceID.SECULIFE_ST_COMPACT:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.SECULIFE_ST_MODULAR:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.PROFITEST_FU_AUTO:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                // METRISO_ESD_2135 uses the Seculife SR builder, unlike the other two METRISO_ESD
                // IDs below.
                case DeviceID.METRISO_ESD_2135:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.PROFITEST_XTRA:
                    htResult = GetMetadataForStammdatenSeculifeSR();
                    break;
                case DeviceID.PROFITEST_QUINT:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                // Both of these IDs reach the virtual method that throws unless a subclass
                // overrides it.
                case DeviceID.METRISO_ESD_2125:
					htResult = GetMetadataForStammdatenMetrisoESD();
					break;
                case DeviceID.METRISO_ESD_2155:
					htResult = GetMetadataForStammdatenMetrisoESD();
					break;
                case DeviceID.Metriso_G1000PLUS:
					htResult = GetMetadataForStammdatenMetrisoG1000PLUS();
					break;
                case DeviceID.PROFITEST_STARTLINE:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                case DeviceID.PROFITEST_242:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
                case DeviceID.PROFITEST_243:
                    htResult = GetMetadataForStammdatenProfitestM();
                    break;
				default:
					htResult = GetMetadataForStammdatenImpl();
					break;
			}

			return htResult;
		}

		/// <summary>
		/// This is the fallback for unmatched device IDs. An empty table means no object type has
		/// columns; subclasses override this to support further devices.
		/// </summary>
		protected virtual Hashtable GetMetadataForStammdatenImpl() {
            return new Hashtable();
        }

		/// <summary>
		/// Returns a single ReportDevice entry holding the documentation columns as a string array.
		/// </summary>
		protected Hashtable GetMetadataForDokumentation() {
			Hashtable htResult = new Hashtable();
			ArrayList alRb = GetDokuAL();

			htResult.Add(ObjektTypes.ReportDevice, alRb.ToArray(typeof(string)));

			return htResult;
		}
		#endregion

		#endregion

		#region Prüfsequenz

		/// <summary>
		/// Returns the new sequence ID from InsertPrüfsequenz, or 0 when the limit is reached or
		/// the object has neither measurements nor reports. devID is stored on the sequence, while
		/// device is passed only to the insert.
		/// </summary>
		public int GeneratePrüfsequenz(int databaseID, ObjektTypes selectedType, DeviceID devID, int maxSequenzen, DeviceID device) {
			int prüfsequenzID = 0;
			// Clears any error left over from a previous call, so callers can read Error after
			// this method returns.
			this.Error = false;

			// Counts every existing row in the test-sequence table. The check is strict: with
			// maxSequenzen 10 and 10 rows, 10 < 10 is false and the limit error is set. Zero or a
			// negative limit always fails.
			int numberOf = myIDB.GetTable(MDTable.T036_Prüfsequenzen, true).Rows.Count;

			if (numberOf < (maxSequenzen)) {
				Objekt obj = GetObject(databaseID, selectedType);
				Messung[] getMessungen = GetMessungenByObjekt(databaseID, selectedType);
				ReportDevice[] reportDevices = GetDeviceReportsByObjekt(databaseID, selectedType);

				bool okay = true;

				// With no measurements and no device reports, nothing is inserted and the method
				// returns 0 with Error set.
				if (getMessungen.Length == 0 && reportDevices.Length == 0) {
					okay = false;
					base.Error = true;
					base.ErrorMessage = Properties.Resources.NO_MEASUREMENT_RESULT_AVAILABLE;
				}

				if (okay) {
					Prüfsequenz ps = new Prüfsequenz();
					// Names the sequence from a time string, and takes its text from the object
					// the measurements belong to.
					ps.Identnummer = FileOperations.GetTimeStringChrono();
					ps.Text = obj.Text;
					ps.DeviceID = devID;

					foreach (Messung m in getMessungen) {
						ps.AddPrüfschritt(m);

                        // ps.DeviceID is devID and does not change inside the loop. When devID is
                        // No_Device_ID, one log line is written per measurement, but the step is
                        // still added and the sequence is still inserted.
                        if (ps.DeviceID == DeviceID.No_Device_ID) {
                            log.Error($"Keine DeviceID für folgende Messung: {m.Identnummer} - {m.Text} - {m.Messart} - {m.MessartID} - {m.Identnummer}");
                        }
                    }

                    // Report steps are added after all measurement steps, so measurements come
                    // first in the sequence order.
                    foreach (ReportDevice rd in reportDevices) {
                        var type = rd.ReportTypeID;
                        // Reports of type ACCESSORIES, CLEANLINESS and INTERNET are skipped; every
                        // other report type becomes a step.
                        if (type != ReportTypes.ACCESSORIES && type != ReportTypes.CLEANLINESS && type != ReportTypes.INTERNET) {
                            ps.AddPrüfschritt(rd);
                        }
					}

					// The ID returned by the base insert becomes this method's result.
					prüfsequenzID = base.InsertPrüfsequenz(ps, device);
				}
			}
			else {
				// The limit error leaves prüfsequenzID at 0, and no object or measurements are
				// read.
				base.Error = true;
				base.ErrorMessage = Properties.Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS;
			}

			return prüfsequenzID;
		}

		#endregion

		#region Del Methods

		/// <summary>
		/// Each column-list method builds a new ArrayList on every call, so a caller may change the
		/// list it gets. Every list starts with the table's ident number column followed by its
		/// text column.
		/// </summary>
		internal virtual ArrayList GetStromkreisAL() {
			return new ArrayList() {
                MDColumn.T008_Stromkreis_C001_IdentNummer, 
				MDColumn.T008_Stromkreis_C002_Text,
				MDColumn.T008_Stromkreis_C003_IN,
				MDColumn.T008_Stromkreis_C004_Charakter,
				MDColumn.T008_Stromkreis_C005_Leitungsart,
				MDColumn.T008_Stromkreis_C006_Querschnitt,
                MDColumn.T008_Stromkreis_C007_Aderanzahl
			};
		}

		internal virtual ArrayList GetRcdAL() {
			return new ArrayList() { 
                MDColumn.T007_RCD_C001_IdentNummer, 
				MDColumn.T007_RCD_C002_Text, 
				MDColumn.T007_RCD_C003_IN,
				MDColumn.T007_RCD_C004_IDN,
				MDColumn.T007_RCD_C005_Typ,
				MDColumn.T007_RCD_C006_Charakter
			};
		}

		/// <summary>
		/// The metadata builders call this without arguments and get only the ident and text
		/// columns. With detailliert set to true, twelve contact columns (C006 to C017) are
		/// appended, for 14 in all.
		/// </summary>
		internal virtual ArrayList GetKundeAL(bool detailliert = false) {
			var array = new ArrayList();
			array.Add(MDColumn.T001_Kunde_C001_IdentNummer);
			array.Add(MDColumn.T001_Kunde_C002_Text);

			if (detailliert) {
				array.Add(MDColumn.T001_Kunde_C006_Vorname);
				array.Add(MDColumn.T001_Kunde_C007_Nachname);
				array.Add(MDColumn.T001_Kunde_C008_Anschrift);
				array.Add(MDColumn.T001_Kunde_C009_PLZ);
				array.Add(MDColumn.T001_Kunde_C010_Ort);
				array.Add(MDColumn.T001_Kunde_C011_Land);
				array.Add(MDColumn.T001_Kunde_C012_Telefon);
				array.Add(MDColumn.T001_Kunde_C013_Mobile);
				array.Add(MDColumn.T001_Kunde_C014_Fax);
				array.Add(MDColumn.T001_Kunde_C015_EMail);
				array.Add(MDColumn.T001_Kunde_C016_Hompage);
				array.Add(MDColumn.T001_Kunde_C017_Bemerkung);
			}

			return array;
		}

		/// <summary>
		/// The default gives two columns. With detailliert set to true, address, grid and meter
		/// columns C003 to C013 plus C016 are appended, for 14; C014 and C015 are not included.
		/// </summary>
		internal virtual ArrayList GetGebaeudeAL(bool detailliert = false) {
            var arr = new ArrayList();

			arr.Add(MDColumn.T003_Gebäude_C001_IdentNummer);
			arr.Add(MDColumn.T003_Gebäude_C002_Text);

			if (detailliert) {
				arr.Add(MDColumn.T003_Gebäude_C003_Adresse);
				arr.Add(MDColumn.T003_Gebäude_C004_PLZ);
				arr.Add(MDColumn.T003_Gebäude_C005_Ort);
				arr.Add(MDColumn.T003_Gebäude_C006_Land);

				arr.Add(MDColumn.T003_Gebäude_C007_Netz);
				arr.Add(MDColumn.T003_Gebäude_C008_Netzspg);
				arr.Add(MDColumn.T003_Gebäude_C009_NetzsFrequenz);
				arr.Add(MDColumn.T003_Gebäude_C010_Zählernr);
				arr.Add(MDColumn.T003_Gebäude_C011_Zählerstand);
				arr.Add(MDColumn.T003_Gebäude_C012_Anlage);
				arr.Add(MDColumn.T003_Gebäude_C013_EVU);
				arr.Add(MDColumn.T003_Gebäude_C016_Bemerkung);
			}

			return arr;
		}

		/// <summary>
		/// Distributors get only their ident and text columns.
		/// </summary>
		internal virtual ArrayList GetVerteilerAL() {
			return new ArrayList() { MDColumn.T006_Verteiler_C001_IdentNummer, MDColumn.T006_Verteiler_C002_Text };
		}

		/// <summary>
		/// Five ESD columns: ident, text, type, class and measuring points.
		/// </summary>
		internal virtual ArrayList GetEsdAL() {
			return new ArrayList() { 
                MDColumn.T037_ESD_C001_IdentNummer, 
				MDColumn.T037_ESD_C002_Text,
				MDColumn.T037_ESD_C003_Type,
				MDColumn.T037_ESD_C004_Class,
				MDColumn.T037_ESD_C005_Messpunkte
			};
		}

		internal virtual ArrayList GetLiegenschaftAL() {
			return new ArrayList() { 
                MDColumn.T002_Liegenschaft_C001_IdentNummer, 
				MDColumn.T002_Liegenschaft_C002_Text,
				MDColumn.T002_Liegenschaft_C003_Adresse,
				MDColumn.T002_Liegenschaft_C004_PLZ,
				MDColumn.T002_Liegenschaft_C005_Ort,
				MDColumn.T002_Liegenschaft_C006_Land,
				MDColumn.T002_Liegenschaft_C007_Flaeche,
				MDColumn.T002_Liegenschaft_C008_Bemerkung
			};
		}

		/// <summary>
		/// Skips column C003 and goes from text straight to type.
		/// </summary>
		internal virtual ArrayList GetBetriebsmittelAL() {
			return new ArrayList() { 
                MDColumn.T009_Betriebsmittel_C001_IdentNummer, 
				MDColumn.T009_Betriebsmittel_C002_Text,
				MDColumn.T009_Betriebsmittel_C004_Typ,
				MDColumn.T009_Betriebsmittel_C005_Leitungsart,
				MDColumn.T009_Betriebsmittel_C006_Querschnitt,
				MDColumn.T009_Betriebsmittel_C007_Aderanzahl,
                MDColumn.T009_Betriebsmittel_C008_Standort
			};
		}

		/// <summary>
		/// Seven machine columns, in the same layout as the circuit list after the ident and text
		/// columns.
		/// </summary>
		internal virtual ArrayList GetMaschineAL() {
			return new ArrayList() { 
                MDColumn.T011_Maschine_C001_IdentNummer, 
				MDColumn.T011_Maschine_C002_Text, 
				MDColumn.T011_Maschine_C003_IN,
				MDColumn.T011_Maschine_C004_Charakter,
                MDColumn.T011_Maschine_C005_Leitungsart,
                MDColumn.T011_Maschine_C006_Querschnitt,
                MDColumn.T011_Maschine_C007_Aderanzahl
			};
		}

		internal virtual ArrayList GetTestdeviceAL() {
			return new ArrayList() { 
                MDColumn.T038_PRUEFOBJEKT_C001_IdentNummer, 
				MDColumn.T038_PRUEFOBJEKT_C002_Text,
				MDColumn.T038_PRUEFOBJEKT_C003_Typ,
				MDColumn.T038_PRUEFOBJEKT_C004_Hersteller,
				MDColumn.T038_PRUEFOBJEKT_C005_SerialNo,
				MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung
			};
		}

		internal virtual ArrayList GetErderAL() {
			return new ArrayList() { MDColumn.T013_Erder_C001_IdentNummer, MDColumn.T013_Erder_C002_Text };
		}

		/// <summary>
		/// Backs the Level entry with the first two room columns only. GetRaumAL below returns the
		/// full room column set.
		/// </summary>
		protected virtual ArrayList GetEbeneAL() {
			return new ArrayList() { MDColumn.T005_Raum_C001_IdentNummer, MDColumn.T005_Raum_C002_Text }; ;
		}

		internal virtual ArrayList GetGeraetAL() {
			return new ArrayList() { 
                MDColumn.T012_Gerät_C001_IdentNummer, 
				MDColumn.T012_Gerät_C002_Text, 
				MDColumn.T012_Gerät_C003_Hersteller,
				MDColumn.T012_Gerät_C004_TypModell,
				MDColumn.T012_Gerät_C005_Seriennummer,
				MDColumn.T012_Gerät_C006_Baujahr,
				MDColumn.T012_Gerät_C007_Schutzklasse,
				MDColumn.T012_Gerät_C008_UN,
				MDColumn.T012_Gerät_C009_IN,
				MDColumn.T012_Gerät_C010_WN,
				MDColumn.T012_Gerät_C011_Leistungsfaktor,
				MDColumn.T012_Gerät_C012_TypeBerührbareTeile,
				MDColumn.T012_Gerät_C013_TypeAnwendungsTeile,
				MDColumn.T012_Gerät_C014_FTZ_Nummer,
				MDColumn.T012_Gerät_C015_Netzanschluss,
				MDColumn.T012_Gerät_C016_Zubehör,
				MDColumn.T012_Gerät_C017_Kennzeichen,
				MDColumn.T012_Gerät_C018_Kostenstelle,
				MDColumn.T012_Gerät_C019_Bemerkung
			};
		}

		/// <summary>
		/// Returns all fourteen room columns, from dimensions and areas through floor-covering
		/// details to the remark.
		/// </summary>
		internal virtual ArrayList GetRaumAL() { 
			return new ArrayList() {
                MDColumn.T005_Raum_C001_IdentNummer, 
				MDColumn.T005_Raum_C002_Text, 
				MDColumn.T005_Raum_C003_Länge,
				MDColumn.T005_Raum_C004_Breite,
				MDColumn.T005_Raum_C005_Höhe,
				MDColumn.T005_Raum_C006_Bodenfläche_Brutto,
				MDColumn.T005_Raum_C007_Bodenfläche_Netto,
				MDColumn.T005_Raum_C008_Rauminhalt_Brutto,
				MDColumn.T005_Raum_C009_Rauminhalt_Netto,
				MDColumn.T005_Raum_C010_Bodenbelag_Art,
				MDColumn.T005_Raum_C011_Bodenbelag_Hersteller,
				MDColumn.T005_Raum_C012_Bodenbelag_Kennung,
				MDColumn.T005_Raum_C013_Bodenbelag_Farbe,
				MDColumn.T005_Raum_C014_Bemerkung
            };
		}

		/// <summary>
		/// Documentation columns skip C004 and go from the report type straight to the test date.
		/// </summary>
		internal virtual ArrayList GetDokuAL() {
			return new ArrayList() { 
                MDColumn.T034_ReportDevice_C001_IdentNummer, 
				MDColumn.T034_ReportDevice_C002_Text, 
				MDColumn.T034_ReportDevice_C003_Type,
				MDColumn.T034_ReportDevice_C005_Testdate,
				MDColumn.T034_ReportDevice_C006_Tester,
				MDColumn.T034_ReportDevice_C007_Testing,
				MDColumn.T034_ReportDevice_C008_Erfolgreich,
				MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich
			};
		}

		#endregion
	}
}
