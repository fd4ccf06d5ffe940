/*
 * Converts one Secutest PSI record, already split into string columns, into a header, a device, a
 * customer, a list of measurements and a list of inspection and standard items. Parse chooses the
 * column layout from the record's length and fills the header first. It must come first because
 * GetNorm, GetSchutzklasse, GetAnwendungsteile, GetReportDevices and every Get_*_Messung builder
 * read its Auswertungsprotokoll flags and copy its Date. Each builder maps one group of columns to
 * a Messung whose pass state comes from failure flags or a constant, never from comparing value
 * and limit. The static helpers strip a trailing "$" part and rewrite limits and readings as a
 * number followed by an exponent marker.
 */
namespace QuariRo.Device.Secutest
{
	using System;
	using System.Collections.Generic;
	using QuariRo.Contracts;
    using QuariRo.Utilities;
	using QuariRo.Dataobjects;
	using QuariRo.Contracts.Enums;
	using QuariRo.Utilities.Statics;
	using QuariRo.Device.Secutest.Properties;

	/// <summary>
	/// Holds the result of the most recent Parse call. Each accepted parse replaces the header,
	/// device, customer and lists with new objects instead of editing the old ones. The five data
	/// properties are plain get/set wrappers over the fields below, so a caller can also replace
	/// any part after parsing.
	/// </summary>
	public class DatenSecutestPSI
	{
		#region Felder

		private DelegateThreadFinished DelegateThreadFinished = null;

		/// <summary>
		/// Shared state for the whole parse. GetNorm, GetSchutzklasse, GetAnwendungsteile,
		/// GetReportDevices and every measurement builder read its flags and its Date. Some read it
		/// through this field and some through the Allgemein property, which both return the same
		/// object.
		/// </summary>
		private AllgemeinSecutestPSI myAllgemein;
		/// <summary>
		/// Null after construction. The full layout replaces it with the built list and the older
		/// layout with an empty list. A record too short for either layout leaves it as it was.
		/// </summary>
		private List<Messung> myMessungen;
		/// <summary>
		/// Not set by the constructors, so it stays null until a Parse call accepts one of the two
		/// layouts.
		/// </summary>
		private List<ReportDevice> myReportDevices;
		/// <summary>
		/// The older layout fills only Identnummer and Text of a new Gerät. The full layout fills
		/// every field it knows, including the derived protection class and applied part.
		/// </summary>
		private Gerät myGerät;
		/// <summary>
		/// Both layouts store a Kunde object. The older one stores an empty instance rather than
		/// null.
		/// </summary>
		private Kunde myKunde;
		#endregion Felder

		#region Eigenschaften

		public AllgemeinSecutestPSI Allgemein
		{
			get { return this.myAllgemein; }
			set { this.myAllgemein = value; }
		}

		public List<Messung> Messungen
		{
			get { return this.myMessungen; }
			set { this.myMessungen = value; }
		}

		public List<ReportDevice> ReportDevices
		{
			get { return this.myReportDevices; }
			set { this.myReportDevices = value; }
		}

		public Gerät Gerät
		{
			get { return this.myGerät; }
			set { this.myGerät = value; }
		}

		public Kunde Kunde
		{
			get { return this.myKunde; }
			set { this.myKunde = value; }
		}
		#endregion Eigenschaften

		#region Konstruktor

		/// <summary>
		/// Leaves every data field null. An instance carries data only after Parse accepts a layout
		/// or a caller sets the properties.
		/// </summary>
		public DatenSecutestPSI()
		{
			this.InitializeComponents();
		}

		public DatenSecutestPSI(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished)
		{
			// InitializeComponents runs first because it sets DelegateThreadFinished to null.
			// Calling it after the assignment would discard the delegate passed in.
			this.InitializeComponents();
			this.DelegateThreadFinished = delegateThreadFinished;
		}
		#endregion Konstruktor

		#region Methoden

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DatenSecutestPSI));

		/// <summary>
		/// Resets only the delegate and the measurement list. The other fields keep their default
		/// of null, so both constructors start from the same empty data state.
		/// </summary>
		private void InitializeComponents()
		{
			this.DelegateThreadFinished = null;
			this.myMessungen = null;
		}

		/// <summary>
		/// Picks the field layout by the number of columns. A full record (at least
		/// SpaltenMessungen) fills every object. An older, shorter record (at least
		/// SpaltenMessungenAlt) fills only the header, the device id and empty lists. A record
		/// shorter than both leaves every field as it was before the call.
		/// </summary>
		public bool Parse(string[] messungen, string[] funktionstest)
		{
			//Messungen
			if (messungen.Length >= SecutestPSI.SpaltenMessungen)
			{
				// Allgemein is created and filled first because GetNorm, GetSchutzklasse,
				// GetAnwendungsteile and the measurement builders all read this.myAllgemein. Date
				// must also be set before the measurements and report items are built, because
				// each of them copies it.
				this.myAllgemein = new AllgemeinSecutestPSI();
				// Columns 0 to 5 hold the header in this layout. The highest column this branch
				// reads is 74, so SpaltenMessungen has to be at least 75, or the index throws
				// IndexOutOfRangeException. Every column is trimmed, so no entry may be null.
				this.myAllgemein.NameDesSecutest					= messungen[00].Trim();
				this.myAllgemein.AuswertungsprotokollString			= messungen[01].Trim();
				this.myAllgemein.IdentnummerDesPrüflings			= messungen[02].Trim();
				this.myAllgemein.TypDerMessung						= messungen[03].Trim();
				this.myAllgemein.DatumSecutest  					= messungen[04].Trim();
				// DatumSecutest and UhrzeitSecutest come from columns 4 and 5. Date below is built
				// from columns 54 and 55 instead, and every measurement and report item copies
				// Date, not these two, so the two pairs need not agree.
				this.myAllgemein.UhrzeitSecutest					= messungen[05].Trim();
				// The record number comes from column 74, which can carry a trailing "$" part.
				this.myAllgemein.Protokollnummer					= DatenSecutestPSI.RemoveCheckSum(messungen[74].Trim());
				// Columns 54 and 55 are joined with one space, so "A" and "B" give "A B". When
				// both are empty the result is a single space rather than an empty string, and
				// that is what the measurements then copy.
				this.myAllgemein.Date								= string.Format("{0} {1}", messungen[54].Trim(), messungen[55].Trim());
				// GetNorm reads only flags, so it can run here, before the device and customer are
				// filled. GetReportDevices later turns a non-empty result into the report item
				// N01.
				this.myAllgemein.Norm								= this.GetNorm();
			
				// Columns 56 to 59 fill the device. Columns 60 to 63 are taken for the customer
				// further down, and columns 64 to 73 for the remark.
				this.myGerät									= new Gerät();
				this.myGerät.Text								= messungen[56].Trim();
				this.myGerät.Hersteller							= messungen[57].Trim();
				this.myGerät.ModellTyp							= messungen[58].Trim();
				this.myGerät.Identnummer						= messungen[59].Trim();
				// Both values come from flags, not from columns. An empty string means that no
				// flag of the group was set, or, for AnwendungsTeil, that HH09 is off.
				this.myGerät.Schutzklasse						= this.GetSchutzklasse();
				this.myGerät.AnwendungsTeil						= this.GetAnwendungsteile();
				// The remark joins columns 64 to 73 with single spaces. Trimming the result
				// removes only the outer blanks left by empty columns; gaps between columns stay.
				this.myGerät.Bemerkung							= string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}", messungen[64].Trim(), messungen[65].Trim(), messungen[66].Trim(), messungen[67].Trim(), messungen[68].Trim(), messungen[69].Trim(), messungen[70].Trim(), messungen[71].Trim(), messungen[72].Trim(), messungen[73].Trim());
				// Example: column 64 holds "X", column 66 holds "Y" and all the others are empty.
				// The joined text is "X  Y" followed by seven blanks. After the trim it is "X  Y",
				// still with the double space in the middle.
				this.myGerät.Bemerkung							= this.myGerät.Bemerkung.Trim();

				this.myKunde									= new Kunde();
				this.myKunde.Text								= messungen[60].Trim();
				this.myKunde.Anschrift							= messungen[61].Trim();
				this.myKunde.Postleitzahl						= messungen[62].Trim();
				this.myKunde.Ort								= messungen[63].Trim();

				// The welding-standard layout is used only when both flags are set. It reads the
				// same columns as the normal layout but adds the measurements in a different
				// order, and that order is the order of the resulting list.
				if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
				{
					this.myMessungen							= this.GetMessungenSchweißnorm(messungen, funktionstest);
				}
				else
				{
					// Used whenever either welding flag is off, including the case where only one
					// of the two is set.
					this.myMessungen							= this.GetMessungen(messungen, funktionstest);
				}
				// Must run after Norm and Date have been set, because the report items copy both.
				this.myReportDevices							= this.GetReportDevices();
				// Only the full layout reports true. The measurements and report items are already
				// stored in the fields at this point.
				return true;
			}
			else if (messungen.Length >= SecutestPSI.SpaltenMessungenAlt && messungen.Length < SecutestPSI.SpaltenMessungen)
			{
				// The older layout reads at most column 28, so SpaltenMessungenAlt has to be at
				// least 29. The upper bound in the condition is already implied by the first
				// branch having failed.
				this.myAllgemein = new AllgemeinSecutestPSI();
				this.myAllgemein.NameDesSecutest					= messungen[00].Trim();
				this.myAllgemein.AuswertungsprotokollString			= messungen[01].Trim();
				// This layout carries no test-object id or measurement type. Both are set to empty
				// strings rather than left at any earlier value, because the header object is new
				// anyway.
				this.myAllgemein.IdentnummerDesPrüflings			= string.Empty;
				this.myAllgemein.TypDerMessung						= string.Empty;
				this.myAllgemein.DatumSecutest  					= messungen[08].Trim();
				this.myAllgemein.UhrzeitSecutest					= messungen[09].Trim();
				// In the older layout the record number comes from column 28 and the date from
				// columns 8 and 9. The device id is also used as its text.
				this.myAllgemein.Protokollnummer					= DatenSecutestPSI.RemoveCheckSum(messungen[28].Trim());
				this.myAllgemein.Date								= string.Format("{0} {1}", messungen[08].Trim(), messungen[09].Trim());
				// Norm stays empty and no builder runs for this layout. The flags in
				// Auswertungsprotokoll therefore leave no trace in the device, the measurements or
				// the report items.
				this.myAllgemein.Norm								= string.Empty;

				this.myGerät									= new Gerät();
				this.myGerät.Identnummer						= messungen[13].Trim();
				this.myGerät.Text								= messungen[13].Trim();

				this.myKunde									= new Kunde();

				// Empty lists rather than null, so callers can enumerate both results for this
				// layout without a null check.
				this.myMessungen								= new List<Messung>();
				this.myReportDevices							= new List<ReportDevice>();
			}

			// Reached by the older layout and by a record too short for either layout. False
			// therefore does not mean the fields are unchanged: only the too-short case leaves
			// them as they were.
			return false;
		}

		/// <summary>
		/// The first matching flag wins, so the order of the checks decides the result if several
		/// flags are set. If none is set, the result is an empty string.
		/// </summary>
		private string GetSchutzklasse()
		{
			string str = string.Empty;
			// Example: QQ1 and QQ3 both set give "II", because QQ1 is checked before QQ3. A
			// combined class such as "I+II" is reached only when none of the three single-class
			// flags is set.
			if (this.myAllgemein.Auswertungsprotokoll.QQ0_Schutzklasse_1)
			{
				str = "I";
			}
			else if (this.myAllgemein.Auswertungsprotokoll.QQ1_Schutzklasse_2)
			{
				str = "II";
			}
			else if (this.myAllgemein.Auswertungsprotokoll.QQ2_Schutzklasse_3)
			{
				str = "III";
			}
			else if (this.myAllgemein.Auswertungsprotokoll.QQ3_Schutzklasse_1u2)
			{
				str = "I+II";
			}
			else if (this.myAllgemein.Auswertungsprotokoll.QQ4_Schutzklasse_1u3)
			{
				str = "I+III";
			}
			else if (this.myAllgemein.Auswertungsprotokoll.QQ5_Schutzklasse_2u3)
			{
				str = "II+III";
			}

			return str;
		}

		/// <summary>
		/// Applied-part types are reported only when HH09 is set; otherwise the result is always
		/// empty.
		/// </summary>
		private string GetAnwendungsteile()
		{
			string str = string.Empty;

			if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
			{
				// The four RR flags are checked in this order, so RR0 together with RR2 gives
				// "Kein B". With HH09 set but no RR flag set, the result is still empty.
				if(this.myAllgemein.Auswertungsprotokoll.RR0_Anwendungsteil_Aus)
				{
					str = "Kein B";
				}
				else if(this.myAllgemein.Auswertungsprotokoll.RR1_Anwendungsteil_B)
				{
					str = "B";
				}
				else if (this.myAllgemein.Auswertungsprotokoll.RR2_Anwendungsteil_BF)
				{
					str = "BF";
				}
				else if (this.myAllgemein.Auswertungsprotokoll.RR3_Anwendungsteil_CF)
				{
					str = "CF";
				}
			}

			return str;
		}

		/// <summary>
		/// The matching standards are appended one after another with no separator. The HH00 to
		/// HH03 names are used only as a fallback: each is added only while nothing has been
		/// appended yet, so at most one of them appears, and only when no standard matched.
		/// </summary>
		private string GetNorm()
		{
			string str = string.Empty;

			// Each standard flag is tested on its own. Matching names therefore appear in the
			// order of these checks, not in the order of the flags in the record.
			if(this.myAllgemein.Auswertungsprotokoll.HH04_Schalterstellung_Teil_1)
			{
				// Example: HH08 and HH09 both set give "VDE 0701-0702IEC 62353" as one run-on
				// string. It goes unchanged into Allgemein.Norm and from there into the text of
				// report item N01.
				str += "VDE 0701 Teil 1";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH05_Schalterstellung_Teil_200)
			{
				str += "VDE 0701 Teil 200";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH06_Schalterstellung_Teil_240)
			{
				str += "VDE 0701 Teil 240";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH07_Schalterstellung_Teil_260)
			{
				str += "VDE 0701 Teil 260";
			}

			if (this.myAllgemein.Auswertungsprotokoll.HH08_Schalterstellung_0702)
			{
				str += "VDE 0701-0702";
			}

			if (this.myAllgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
			{
				str += "IEC 62353";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH10_Schalterstellung_601)
			{
				str += "EN 60601";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH11_Schalterstellung_Menue)
			{
				str += "Schalterstellung Menue";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH12_IEC1010)
			{
				str += "IEC 61010";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH13_VDE_0700)
			{
				str += "IEC 60335";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH14_805)
			{
				str += "IEC 60950";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH15_BS_britisch_standard)
			{
				str += "Britisch Standard";
			}

			// In the full layout this is the same flag pair Parse uses to pick the welding layout.
			// "IEC 60974-4" therefore appears exactly when the welding builder order is used.
			if (this.myAllgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.myAllgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				str += "IEC 60974-4";
			}

			// Example: no standard flag is set, and HH00 and HH01 are both set. This check adds
			// "HH00_autosave_eingeschaltet", and the HH01 check then fails because str is no
			// longer empty.
			if(this.myAllgemein.Auswertungsprotokoll.HH00_autosave_eingeschaltet && str == string.Empty)
			{
				str += "HH00_autosave_eingeschaltet";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH01_auto_Statistik_eingeschaltet && str == string.Empty)
			{
				str += "HH01_auto_Statistik_eingeschaltet";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH02_frei && str == string.Empty)
			{
				str += "HH02_frei";
			}

			if(this.myAllgemein.Auswertungsprotokoll.HH03_frei  && str == string.Empty)
			{
				str += "HH03_frei";
			}


			return str;
		}

		/// <summary>
		/// Each measurement is added only when both its value and its limit are non-empty. A
		/// half-filled pair is skipped without notice.
		/// </summary>
		private List<Messung> GetMessungenSchweißnorm(string[] messungen, string[] funktionstest)
		{
			#region Schweißnorm

			// The order of the additions is the report order for this layout. It takes columns 6,
			// 10, 42, 44, 14, 24, 50, 28, 16, 8, 20, 22, 26, 30, 32, 36, 34, 38, 40, 46, 48 and
			// 52, then the separate function-test record.
			List<Messung> messlist							= new List<Messung>();

			string schutzleiterwiderstandMesswert			= messungen[06].Trim();
			string schutzleiterwiderstandGrenzwert			= messungen[07].Trim();

			if (schutzleiterwiderstandMesswert != string.Empty && schutzleiterwiderstandGrenzwert != string.Empty)
			{
				messlist.Add(this.Get_RSL_Messung(schutzleiterwiderstandMesswert, schutzleiterwiderstandGrenzwert));
			}

			// Only the resistance pair decides whether the insulation measurement is added. The
			// voltage pair from columns 12 and 13 is passed on even when empty, and it is then
			// stored as empty strings.
			string isolationsMesswert						= messungen[10].Trim();
			string isolationsGrenzwert						= messungen[11].Trim();
			string isolationsMesswertU						= messungen[12].Trim();
			string isolationsGrenzwertU						= messungen[13].Trim();

			if (isolationsMesswert != string.Empty && isolationsGrenzwert != string.Empty)
			{
				messlist.Add(this.Get_RISO_Messung(isolationsMesswert, isolationsGrenzwert, isolationsMesswertU, isolationsGrenzwertU));
			}

			// Columns 42 and 43 come third in this layout. Under the welding flags
			// Get_PH_SFC_AC_Messung labels them R S-PE and gives them the unit Ohm.
			string PH_SFC_AC_MesswertPH_AC					= messungen[42].Trim();
			string PH_SFC_AC_GrenzwertPH_AC					= messungen[43].Trim();

			if(PH_SFC_AC_MesswertPH_AC != string.Empty && PH_SFC_AC_GrenzwertPH_AC != string.Empty)
			{
				messlist.Add(this.Get_PH_SFC_AC_Messung(PH_SFC_AC_MesswertPH_AC, PH_SFC_AC_GrenzwertPH_AC));
			}

			// Columns 44 and 45 follow. Under the same flags Get_PH_NC_DC_Messung labels them R
			// LN-S, also with the unit Ohm.
			string PH_NC_DC_MesswertPH_DC					= messungen[44].Trim();
			string PH_NC_DC_GrenzwertPH_DC					= messungen[45].Trim();

			if(PH_NC_DC_MesswertPH_DC != string.Empty && PH_NC_DC_GrenzwertPH_DC != string.Empty)
			{
				messlist.Add(this.Get_PH_NC_DC_Messung(PH_NC_DC_MesswertPH_DC, PH_NC_DC_GrenzwertPH_DC));
			}

			// Get_DI_Messung renames this pair ∆I. If HH09 is set as well, the measurement instead
			// keeps Messart DI with the HH09 label, while its value is still named ∆I.
			string differenzstrom_Messwert					= messungen[14].Trim();
			string differenzstrom_Grenzwert					= messungen[15].Trim();

			if(differenzstrom_Messwert != string.Empty && differenzstrom_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_DI_Messung(differenzstrom_Messwert, differenzstrom_Grenzwert));
			}

			// Under the welding flags Get_EA_NC_Messung reports this pair as IPE, with the
			// primary-leakage label.
			string EA_NC_Messwert							= messungen[24].Trim();
			string EA_NC_Grenzwert							= messungen[25].Trim();

			if (EA_NC_Messwert != string.Empty && EA_NC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EA_NC_Messung(EA_NC_Messwert, EA_NC_Grenzwert));
			}

			string PS_PG_MesswertU_DC						= messungen[50].Trim();
			string PS_PG_GrenzwertU_DC						= messungen[51].Trim();

			if(PS_PG_MesswertU_DC != string.Empty && PS_PG_GrenzwertU_DC != string.Empty)
			{
				messlist.Add(this.Get_PSPG_Messung(PS_PG_MesswertU_DC, PS_PG_GrenzwertU_DC));
			}

			// Under the welding flags Get_GA_Messung reports columns 28 and 29 as IB, leakage from
			// the welding circuit.
			string GA_Messwert								= messungen[28].Trim();
			string GA_Grenzwert								= messungen[29].Trim();

			if(GA_Messwert != string.Empty && GA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_GA_Messung(GA_Messwert, GA_Grenzwert));
			}

			// This method is called only when both welding flags are set, so the else-if below
			// reduces to a check on the second pair. Example: columns 16 and 17 are empty and 18
			// and 19 are set. The measurement is still added, and Get_SKSPG_Messung then reports
			// only the second pair, as U-DC.
			string sk_Messwert_SPG01						= messungen[16].Trim();
			string sk_Grenzwert_SKSPG01						= messungen[17].Trim();
			string sk_Messwert_SPG02						= messungen[18].Trim();
			string sk_Grenzwert_SPG02						= messungen[19].Trim();

			if (sk_Messwert_SPG01 != string.Empty && sk_Grenzwert_SKSPG01 != string.Empty && sk_Messwert_SPG02 != string.Empty && sk_Grenzwert_SPG02 != string.Empty)
			{
				messlist.Add(this.Get_SKSPG_Messung(sk_Messwert_SPG01, sk_Grenzwert_SKSPG01, sk_Messwert_SPG02, sk_Grenzwert_SPG02));
			}
			else if (this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm && this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && sk_Messwert_SPG02 != string.Empty && sk_Grenzwert_SPG02 != string.Empty)
			{
				messlist.Add(this.Get_SKSPG_Messung(sk_Messwert_SPG01, sk_Grenzwert_SKSPG01, sk_Messwert_SPG02, sk_Grenzwert_SPG02));
			}

			// Columns 8 and 9 are read late in this layout, after the low-voltage group, although
			// they come early in the normal order.
			string DRSL_Messwert							= messungen[8].Trim();
			string DRSL_Grenzwert							= messungen[9].Trim();

			if(DRSL_Messwert != string.Empty && DRSL_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_DRSL_Messung(DRSL_Messwert, DRSL_Grenzwert));
			}

			string EGA_Messwert								= messungen[20].Trim();
			string EGA_Grenzwert							= messungen[21].Trim();

			if(EGA_Messwert != string.Empty && EGA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EGA_Messung(EGA_Messwert, EGA_Grenzwert));
			}

			string EPA_Messwert								= messungen[22].Trim();
			string EPA_Grenzwert							= messungen[23].Trim();

			if (EPA_Messwert != string.Empty && EPA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EPA_Messung(EPA_Messwert, EPA_Grenzwert));
			}

			string EA_SFC_Messwert							= messungen[26].Trim();
			string EA_SFC_Grenzwert							= messungen[27].Trim();

			if (EA_SFC_Messwert != string.Empty && EA_SFC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EA_SFC_Messung(EA_SFC_Messwert, EA_SFC_Grenzwert));
			}

			string GA_SFC_Messwert							= messungen[30].Trim();
			string GA_SFC_Grenzwert							= messungen[31].Trim();

			if(GA_SFC_Messwert != string.Empty && GA_SFC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_GA_SFC_Messung(GA_SFC_Messwert, GA_SFC_Grenzwert));
			}

			string PA_NC_AC_MesswertPA_AC 					= messungen[32].Trim();
			string PA_NC_AC_GrenzwertPA_AC 					= messungen[33].Trim();	

			if(PA_NC_AC_MesswertPA_AC != string.Empty && PA_NC_AC_GrenzwertPA_AC != string.Empty)
			{
				messlist.Add(this.Get_PA_NC_AC_Messung(PA_NC_AC_MesswertPA_AC, PA_NC_AC_GrenzwertPA_AC));
			}

			string PA_NC_DC_MesswertPA_DC 					= messungen[36].Trim();
			string PA_NC_DC_GrenzwertPA_DC 					= messungen[37].Trim();

			if(PA_NC_DC_MesswertPA_DC != string.Empty && PA_NC_DC_GrenzwertPA_DC != string.Empty)
			{
				messlist.Add(this.Get_PA_NC_DC_Messung(PA_NC_DC_MesswertPA_DC,PA_NC_DC_GrenzwertPA_DC));
			}


			string PA_SFC_AC_MesswertPA_AC 					= messungen[34].Trim();
			string PA_SFC_AC_GrenzwertPA_AC 				= messungen[35].Trim();

			if(PA_SFC_AC_MesswertPA_AC != string.Empty && PA_SFC_AC_GrenzwertPA_AC != string.Empty)
			{
				messlist.Add(this.Get_PA_SFC_AC_Messung(PA_SFC_AC_MesswertPA_AC, PA_SFC_AC_GrenzwertPA_AC));
			}

			string PA_SFC_DC_MesswertPA_DC 					= messungen[38].Trim();
			string PA_SFC_DC_GrenzwertPA_DC 				= messungen[39].Trim();

			if(PA_SFC_DC_MesswertPA_DC != string.Empty && PA_SFC_DC_GrenzwertPA_DC != string.Empty)
			{
				messlist.Add(this.Get_PA_SFC_DC_Messung(PA_SFC_DC_MesswertPA_DC, PA_SFC_DC_GrenzwertPA_DC));
			}

			string PH_NC_AC_MesswertPH_AC 					= messungen[40].Trim();
			string PH_NC_AC_GrenzwertPH_										= messungen[41].Trim();

			if(PH_NC_AC_MesswertPH_AC != string.Empty && PH_NC_AC_GrenzwertPH_ != string.Empty)
			{
				messlist.Add(this.Get_PH_NC_AC_Messung(PH_NC_AC_MesswertPH_AC, PH_NC_AC_GrenzwertPH_));
			}

			string PH_SFC_DC_MesswertPH_DC 					= messungen[46].Trim();
			string PH_SFC_DC_GrenzwertPH_DC 				= messungen[47].Trim();

			if(PH_SFC_DC_MesswertPH_DC != string.Empty && PH_SFC_DC_GrenzwertPH_DC != string.Empty)
			{
				messlist.Add(this.Get_PH_SFC_DC_Messung(PH_SFC_DC_MesswertPH_DC, PH_SFC_DC_GrenzwertPH_DC));
			}

			string HS_PG_MesswertU_AC						= messungen[48].Trim();
			string HS_PG_GrenzwertU_AC						= messungen[49].Trim();

			if(HS_PG_MesswertU_AC != string.Empty && HS_PG_GrenzwertU_AC != string.Empty)
			{
				messlist.Add(this.Get_HSPG_Messung(HS_PG_MesswertU_AC, HS_PG_GrenzwertU_AC));
			}

			string Funktionstest_Messwert					= messungen[52].Trim();
			string Funktionstest_Grenzwert					= messungen[53].Trim();

			if (Funktionstest_Messwert != string.Empty && Funktionstest_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_FKT_Messung(Funktionstest_Messwert, Funktionstest_Grenzwert));
			}

			// The extra function-test record is optional. It is used only when it has at least
			// SpaltenFunktionstest columns, and its fifth column can carry a trailing "$" part.
			if(funktionstest != null && funktionstest.Length >= SecutestPSI.SpaltenFunktionstest)
			{
				string Funktionstest_Messwert_P					= funktionstest[0].Trim();
				string Funktionstest_Messwert_LF				= funktionstest[1].Trim();
				string Funktionstest_Messwert_I					= funktionstest[2].Trim();
				string Funktionstest_Messwert_W					= funktionstest[3].Trim();
				string Funktionstest_Messwert_t					= DatenSecutestPSI.RemoveCheckSum(funktionstest[4].Trim());

				// All five entries must be non-empty after trimming, and the fifth must still be
				// non-empty after its "$" part is removed. A single empty entry drops the whole
				// record.
				if (Funktionstest_Messwert_P != string.Empty && Funktionstest_Messwert_LF != string.Empty && Funktionstest_Messwert_I != string.Empty && Funktionstest_Messwert_W != string.Empty && Funktionstest_Messwert_t != string.Empty)
				{
					// This comes in addition to the FKT entry from columns 52 and 53, so the list
					// can hold two FKT measurements. Both pass or fail together on FF7.
					messlist.Add(this.Get_FKT_Messung(Funktionstest_Messwert_P, Funktionstest_Messwert_LF, Funktionstest_Messwert_I, Funktionstest_Messwert_W, Funktionstest_Messwert_t));
				}
			}

			return messlist;
			#endregion Schweißnorm
		}

		/// <summary>
		/// Same column mapping as the welding layout, but in the normal order. The welding-specific
		/// branches in the measurement builders still check the flags themselves.
		/// </summary>
		private List<Messung> GetMessungen(string[] messungen, string[] funktionstest)
		{
			#region Normal

			// The order follows the columns from 6 to 52 with two swaps. Columns 36 and 37 come
			// before 34 and 35, and columns 44 and 45 come before 42 and 43. The function-test
			// record comes last.
			List<Messung> messlist = new List<Messung>();

			string schutzleiterwiderstandMesswert = messungen[06].Trim();
			string schutzleiterwiderstandGrenzwert = messungen[07].Trim();

			if (schutzleiterwiderstandMesswert != string.Empty && schutzleiterwiderstandGrenzwert != string.Empty)
			{
				messlist.Add(this.Get_RSL_Messung(schutzleiterwiderstandMesswert, schutzleiterwiderstandGrenzwert));
			}
			

			string DRSL_Messwert = messungen[08].Trim();
			string DRSL_Grenzwert = messungen[09].Trim();

			if(DRSL_Messwert != string.Empty && DRSL_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_DRSL_Messung(DRSL_Messwert, DRSL_Grenzwert));
			}


			string isolationsMesswert = messungen[10].Trim();
			string isolationsGrenzwert = messungen[11].Trim();
			string isolationsMesswertU = messungen[12].Trim();
			string isolationsGrenzwertU = messungen[13].Trim();

			if (isolationsMesswert != string.Empty && isolationsGrenzwert != string.Empty)
			{
				messlist.Add(this.Get_RISO_Messung(isolationsMesswert, isolationsGrenzwert, isolationsMesswertU, isolationsGrenzwertU));
			}
		

			string differenzstrom_Messwert = messungen[14].Trim();
			string differenzstrom_Grenzwert = messungen[15].Trim();

			if(differenzstrom_Messwert != string.Empty && differenzstrom_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_DI_Messung(differenzstrom_Messwert, differenzstrom_Grenzwert));
			}


			string sk_Messwert_SKSPG01 = messungen[16].Trim();
			string sk_Grenzwert_SKSPG01 = messungen[17].Trim();
			string sk_Messwert_SKSPG02 = messungen[18].Trim();
			string sk_Grenzwert_SKSPG02 = messungen[19].Trim();

			// In this layout the low-voltage measurement needs all four columns 16 to 19. A partly
			// filled set is skipped without notice.
			if (sk_Messwert_SKSPG01 != string.Empty && sk_Grenzwert_SKSPG01 != string.Empty && sk_Messwert_SKSPG02 != string.Empty && sk_Grenzwert_SKSPG02 != string.Empty)
			{
				messlist.Add(this.Get_SKSPG_Messung(sk_Messwert_SKSPG01, sk_Grenzwert_SKSPG01, sk_Messwert_SKSPG02, sk_Grenzwert_SKSPG02));
			}
			else if (this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm && this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && sk_Messwert_SKSPG02 != string.Empty && sk_Grenzwert_SKSPG02 != string.Empty)
			{
				messlist.Add(this.Get_SKSPG_Messung(sk_Messwert_SKSPG01, sk_Grenzwert_SKSPG01, sk_Messwert_SKSPG02, sk_Grenzwert_SKSPG02));
			}


			string EGA_Messwert = messungen[20].Trim();
			string EGA_Grenzwert = messungen[21].Trim();

			if(EGA_Messwert != string.Empty && EGA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EGA_Messung(EGA_Messwert, EGA_Grenzwert));
			}


			string EPA_Messwert = messungen[22].Trim();
			string EPA_Grenzwert = messungen[23].Trim();

			if (EPA_Messwert != string.Empty && EPA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EPA_Messung(EPA_Messwert, EPA_Grenzwert));
			}


			string EA_NC_Messwert = messungen[24].Trim();
			string EA_NC_Grenzwert = messungen[25].Trim();

			if (EA_NC_Messwert != string.Empty && EA_NC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EA_NC_Messung(EA_NC_Messwert, EA_NC_Grenzwert));
			}


			string EA_SFC_Messwert = messungen[26].Trim();
			string EA_SFC_Grenzwert = messungen[27].Trim();

			if (EA_SFC_Messwert != string.Empty && EA_SFC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_EA_SFC_Messung(EA_SFC_Messwert, EA_SFC_Grenzwert));
			}


			string GA_Messwert = messungen[28].Trim();
			string GA_Grenzwert = messungen[29].Trim();

			if(GA_Messwert != string.Empty && GA_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_GA_Messung(GA_Messwert, GA_Grenzwert));
			}


			string GA_SFC_Messwert = messungen[30].Trim();
			string GA_SFC_Grenzwert = messungen[31].Trim();

			if(GA_SFC_Messwert != string.Empty && GA_SFC_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_GA_SFC_Messung(GA_SFC_Messwert, GA_SFC_Grenzwert));
			}


			string PA_NC_AC_MesswertPA_AC = messungen[32].Trim();
			string PA_NC_AC_GrenzwertPA_AC = messungen[33].Trim();

			if(PA_NC_AC_MesswertPA_AC != string.Empty && PA_NC_AC_GrenzwertPA_AC != string.Empty)
			{
				messlist.Add(this.Get_PA_NC_AC_Messung(PA_NC_AC_MesswertPA_AC, PA_NC_AC_GrenzwertPA_AC));
			}


			string PA_NC_DC_MesswertPA_DC = messungen[36].Trim();
			string PA_NC_DC_GrenzwertPA_DC = messungen[37].Trim();

			if(PA_NC_DC_MesswertPA_DC != string.Empty && PA_NC_DC_GrenzwertPA_DC != string.Empty)
			{
				messlist.Add(this.Get_PA_NC_DC_Messung(PA_NC_DC_MesswertPA_DC, PA_NC_DC_GrenzwertPA_DC));
			}

			string PA_SFC_AC_MesswertPA_AC = messungen[34].Trim();
			string PA_SFC_AC_GrenzwertPA_AC = messungen[35].Trim();

			if(PA_SFC_AC_MesswertPA_AC != string.Empty && PA_SFC_AC_GrenzwertPA_AC != string.Empty)
			{
				messlist.Add(this.Get_PA_SFC_AC_Messung(PA_SFC_AC_MesswertPA_AC, PA_SFC_AC_GrenzwertPA_AC));
			}


			string PA_SFC_DC_MesswertPA_DC = messungen[38].Trim();
			string PA_SFC_DC_GrenzwertPA_DC	= messungen[39].Trim();

			if(PA_SFC_DC_MesswertPA_DC != string.Empty && PA_SFC_DC_GrenzwertPA_DC != string.Empty)
			{
				messlist.Add(this.Get_PA_SFC_DC_Messung(PA_SFC_DC_MesswertPA_DC, PA_SFC_DC_GrenzwertPA_DC));
			}


			string PH_NC_AC_MesswertPH_AC = messungen[40].Trim();
			string PH_NC_AC_GrenzwertPH_AC = messungen[41].Trim();

			if(PH_NC_AC_MesswertPH_AC != string.Empty && PH_NC_AC_GrenzwertPH_AC != string.Empty)
			{
				messlist.Add(this.Get_PH_NC_AC_Messung(PH_NC_AC_MesswertPH_AC, PH_NC_AC_GrenzwertPH_AC));
			}


			string PH_NC_DC_MesswertPH_DC = messungen[44].Trim();
			string PH_NC_DC_GrenzwertPH_DC = messungen[45].Trim();

			if(PH_NC_DC_MesswertPH_DC != string.Empty && PH_NC_DC_GrenzwertPH_DC != string.Empty)
			{
				messlist.Add(this.Get_PH_NC_DC_Messung(PH_NC_DC_MesswertPH_DC, PH_NC_DC_GrenzwertPH_DC));
			}


			string PH_SFC_AC_MesswertPH_AC = messungen[42].Trim();
			string PH_SFC_AC_GrenzwertPH_AC = messungen[43].Trim();

			if(PH_SFC_AC_MesswertPH_AC != string.Empty && PH_SFC_AC_GrenzwertPH_AC != string.Empty)
			{
				messlist.Add(this.Get_PH_SFC_AC_Messung(PH_SFC_AC_MesswertPH_AC, PH_SFC_AC_GrenzwertPH_AC));
			}


			string PH_SFC_DC_MesswertPH_DC = messungen[46].Trim();
			string PH_SFC_DC_GrenzwertPH_DC = messungen[47].Trim();

			if(PH_SFC_DC_MesswertPH_DC != string.Empty && PH_SFC_DC_GrenzwertPH_DC != string.Empty)
			{
				messlist.Add(this.Get_PH_SFC_DC_Messung(PH_SFC_DC_MesswertPH_DC, PH_SFC_DC_GrenzwertPH_DC));
			}


			string HS_PG_MesswertU_AC = messungen[48].Trim();
			string HS_PG_GrenzwertU_AC = messungen[49].Trim();

			if(HS_PG_MesswertU_AC != string.Empty && HS_PG_GrenzwertU_AC != string.Empty)
			{
				messlist.Add(this.Get_HSPG_Messung(HS_PG_MesswertU_AC, HS_PG_GrenzwertU_AC));
			}


			string PS_PG_MesswertU_DC = messungen[50].Trim();
			string PS_PG_GrenzwertU_DC = messungen[51].Trim();

			if(PS_PG_MesswertU_DC != string.Empty && PS_PG_GrenzwertU_DC != string.Empty)
			{
				messlist.Add(this.Get_PSPG_Messung(PS_PG_MesswertU_DC, PS_PG_GrenzwertU_DC));
			}


			string Funktionstest_Messwert = messungen[52].Trim();
			string Funktionstest_Grenzwert = messungen[53].Trim();

			if (Funktionstest_Messwert != string.Empty && Funktionstest_Grenzwert != string.Empty)
			{
				messlist.Add(this.Get_FKT_Messung(Funktionstest_Messwert, Funktionstest_Grenzwert));
			}

			// Same optional function-test record as in the welding layout.
			if(funktionstest != null && funktionstest.Length >= SecutestPSI.SpaltenFunktionstest)
			{
				string Funktionstest_Messwert_P = funktionstest[0].Trim();
				string Funktionstest_Messwert_LF = funktionstest[1].Trim();
				string Funktionstest_Messwert_I = funktionstest[2].Trim();
				string Funktionstest_Messwert_W = funktionstest[3].Trim();
				string Funktionstest_Messwert_t	= DatenSecutestPSI.RemoveCheckSum(funktionstest[4].Trim());

				if (Funktionstest_Messwert_P != string.Empty && Funktionstest_Messwert_LF != string.Empty && Funktionstest_Messwert_I != string.Empty && Funktionstest_Messwert_W != string.Empty && Funktionstest_Messwert_t != string.Empty)
				{
					messlist.Add(this.Get_FKT_Messung(Funktionstest_Messwert_P, Funktionstest_Messwert_LF, Funktionstest_Messwert_I, Funktionstest_Messwert_W, Funktionstest_Messwert_t));
				}
			}

			return messlist;
			#endregion Normal
		}

		/// <summary>
		/// The six visual-inspection items are added unless DD0 is set. Each item fails when its
		/// flag is set, so Erfolgreich and NichtErfolgreich are always opposites. The standard is
		/// added as one further item only when Norm is not empty.
		/// </summary>
		private List<ReportDevice> GetReportDevices()
		{
			// Items come in the fixed order FF00 to FF05, then N01. Each is created new for every
			// call, so no item is shared with an earlier parse.
			List<ReportDevice> reportdevicelist = new List<ReportDevice>();

			if (!this.Allgemein.Auswertungsprotokoll.DD0_keine_Sichtprüfung_durchgeführt)
			{
				// Each item pairs the slot name FF0n with the flag FFn of the same index. All six
				// carry ReportTypes.Besichtigung, the INSPECTION text and Allgemein.Date, so an
				// empty Date also shows on every item.
				ReportDevice geraetpruefung1 = new ReportDevice("FF00", Resources.PROTECTIVE_CONDUCTOR);
				geraetpruefung1.ZuTesten = true;
				geraetpruefung1.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF0_Schutzleiter;
				geraetpruefung1.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF0_Schutzleiter;
				geraetpruefung1.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung1.ReportType = Resources.INSPECTION;
				geraetpruefung1.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung1);

				ReportDevice geraetpruefung2 = new ReportDevice("FF01", Resources.INSULATING_PARTS);
				// Under HH09 the same slot and flag are shown with a different label. The same
				// applies to items FF02 and FF04.
				if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
				{
					geraetpruefung2.Text = Resources.CONTAMINATION;
				}

				geraetpruefung2.ZuTesten = true;
				geraetpruefung2.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF1_Isolierteile;
				geraetpruefung2.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF1_Isolierteile;
				geraetpruefung2.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung2.ReportType = Resources.INSPECTION;
				geraetpruefung2.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung2);

				ReportDevice geraetpruefung3 = new ReportDevice("FF02", Resources.BODY_HOUSING);
				if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
				{
					geraetpruefung3.Text = Resources.FUSES;
				}

				geraetpruefung3.ZuTesten = true;
				geraetpruefung3.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF2_Gehäuse;
				geraetpruefung3.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF2_Gehäuse;
				geraetpruefung3.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung3.ReportType = Resources.INSPECTION;
				geraetpruefung3.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung3);

				ReportDevice geraetpruefung4 = new ReportDevice("FF03", Resources.CONNECTING_CABLE);
				geraetpruefung4.ZuTesten = true;
				geraetpruefung4.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF3_Anschlußleitung;
				geraetpruefung4.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF3_Anschlußleitung;
				geraetpruefung4.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung4.ReportType = Resources.INSPECTION;
				geraetpruefung4.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung4);

				ReportDevice geraetpruefung5 = new ReportDevice("FF04", Resources.LABEL);
				if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
				{
					geraetpruefung5.Text = Resources.MARKING;
				}

				geraetpruefung5.ZuTesten = true;
				geraetpruefung5.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF4_Typschild;
				geraetpruefung5.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF4_Typschild;
				geraetpruefung5.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung5.ReportType = Resources.INSPECTION;
				geraetpruefung5.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung5);

				ReportDevice geraetpruefung6 = new ReportDevice("FF05", Resources.MISCELLANEOUS);
				geraetpruefung6.ZuTesten = true;
				geraetpruefung6.Erfolgreich = !this.Allgemein.Auswertungsprotokoll.FF5_unsachgemäßen_Gebrauch;
				geraetpruefung6.NichtErfolgreich = this.Allgemein.Auswertungsprotokoll.FF5_unsachgemäßen_Gebrauch;
				geraetpruefung6.ReportTypeID = Contracts.Enums.ReportTypes.Besichtigung;
				geraetpruefung6.ReportType = Resources.INSPECTION;
				geraetpruefung6.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(geraetpruefung6);
			}

			// The standard item is informational only: it is not marked for testing and is always
			// marked as passed.
			if (this.Allgemein.Norm != string.Empty)
			{
				// The whole Norm string becomes the item's text. Several matching standards
				// therefore show as one run-on text, for example "EN 60601IEC 61010" when HH10 and
				// HH12 are both set.
				ReportDevice norm = new ReportDevice("N01", this.Allgemein.Norm);
				norm.ZuTesten = false;
				norm.Erfolgreich = true;
				norm.NichtErfolgreich = false;
				norm.ReportTypeID = Contracts.Enums.ReportTypes.Check;
				norm.ReportType = Resources.CHECKING;
				norm.Datum = this.myAllgemein.Date;
				reportdevicelist.Add(norm);
			}

			return reportdevicelist;
		}

		/// <summary>
		/// Every builder in this class derives pass/fail from a failure flag in
		/// Auswertungsprotokoll: a set flag means failed.
		/// </summary>
		private Messung Get_RSL_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE0_Schutzleiterwiderstand;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"RSL";
			messung.MessartID						= MessartID.PSI_ST_RSL;
			messung.Text							= Resources.PROTECTIVE_EARTH_RESISTANCE;

			// The value copies the measurement's pass state and stores the limit text as it came
			// in, in Upperlimit. GetMesswert can later move a limit that starts with ">" into
			// Lowerlimit, or one without a sign into Sollwert.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ohm,
				Value								= messwert,
				Variable							= @"RSL",
				VariableID							= MessGrößenID.PSI_ST_RSL,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		private Messung Get_DRSL_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// DRSL reads the same flag EE0 as RSL, so when both are present they always pass or
			// fail together.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE0_Schutzleiterwiderstand;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"DRSL";
			messung.MessartID						= MessartID.PSI_ST_DRSL;
			messung.Text							= Resources.DIFFERENTIAL_PROTECTIVE_CONDUCTOR_RESISTANCE;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ohm,
				Value								= messwert,
				Variable							= @"DRSL",
				VariableID							= MessGrößenID.PSI_ST_DRSL,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		private Messung Get_RISO_Messung(string messwertR, string grenzwertR, string messwertU, string grenzwertU)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// Both values read EE1 through messung.Erfolgreich, so the resistance and the test
			// voltage always carry the same pass state.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE1_ISolationswiderstand;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"RISO";
			messung.MessartID						= MessartID.RISO;
			messung.Text							= Resources.INSULATION_RESISTANCE;

			Messwert messwertRISO					= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ohm,
				Value								= messwertR,
				Variable							= @"RISO",
				VariableID							= MessGrößenID.RISO,
				Upperlimit							= grenzwertR
			};
			messung.MesswerteList.Add(messwertRISO);

			// The test-voltage limit is also stored in Upperlimit. With columns 12 and 13 empty,
			// this value is still added, with empty text.
			Messwert messwertUISO					= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Volt,
				Value								= messwertU,
				Variable							= @"UISO",
				VariableID							= MessGrößenID.UISO,
				Upperlimit							= grenzwertU
			};
			messung.MesswerteList.Add(messwertUISO);

			return messung;
		}

		private Messung Get_DI_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE5_Differenzstrom_im_Funktionstest;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"DI";
			messung.MessartID						= MessartID.PSI_ST_DI;
			messung.Text							= Resources.DIFFERENTIAL_CURRENT;

			// HH09 takes precedence over the welding flags when choosing the label.
			if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
			{
				messung.Text = Resources.DEVICE_LEAKAGE_CURRENT_DIFFERENCE;
			}
			else if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart = "∆I";
				messung.Text = Resources.PRIMARY_LEAKAGE_DIFFERENCE_METHOD;
			}

			// The value is named DI here and renamed below under the welding flags, even when HH09
			// chose the label above. Messart and Variable can therefore differ, for example DI and
			// ∆I.
			Messwert messwert2						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"DI"
			};

			// Under the welding flags the symbol changes, but the VariableID stays DI.
			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messwert2.Variable = "∆I";
			}

			messwert2.VariableID					= MessGrößenID.PSI_ST_DI;
			messwert2.Upperlimit					= grenzwert;
			messung.MesswerteList.Add(messwert2);
			
			return messung;
		}

		private Messung Get_SKSPG_Messung(string messwertSKSPG01, string grenzwertSKSPG01, string messwertSKSPG02, string grenzwertSKSPG02)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// Both branches copy this single pass state into their values, so every value of this
			// measurement passes or fails on EE4.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE4_Schutzkleinspannung;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"SKSPG";
			messung.MessartID						= MessartID.PSI_ST_SKSPG;
			messung.Text							= Resources.LOW_VOLTAGE;

			// Under the welding flags only the second value pair is reported, as an open-circuit
			// DC voltage, and the first pair is ignored. Otherwise both pairs are reported.
			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart = "U-DC";
				messung.Text = Resources.OPEN_CIRCUIT_VOLTAGE_U0_DC;

				// This value shares the VariableID PSI_ST_UAC_2 with the second value of the other
				// branch, although its name is U-DC.
				Messwert messwertSKSPG02_2					= new Messwert
				{
					Erfolgreich								= messung.Erfolgreich,
					Unit									= Einheiten.Volt,
					Value									= messwertSKSPG02,
					Variable								= @"U-DC",
					VariableID								= MessGrößenID.PSI_ST_UAC_2,
					Upperlimit								= grenzwertSKSPG02
				};
				messung.MesswerteList.Add(messwertSKSPG02_2);
			}
			else
			{
				// The two values carry the same name UAC. Only their VariableIDs, UAC_1 and UAC_2,
				// tell them apart.
				Messwert messwertSKSPG01_2				= new Messwert
				{
					Erfolgreich							= messung.Erfolgreich,
					Unit								= Einheiten.Volt,
					Value								= messwertSKSPG01,
					Variable							= @"UAC",
					VariableID							= MessGrößenID.PSI_ST_UAC_1,
					Upperlimit							= grenzwertSKSPG01
				};
				messung.MesswerteList.Add(messwertSKSPG01_2);

				Messwert messwertSKSPG02_2				= new Messwert
				{
					Erfolgreich							= messung.Erfolgreich,
					Unit								= Einheiten.Volt,
					Value								= messwertSKSPG02,
					Variable							= @"UAC",
					VariableID							= MessGrößenID.PSI_ST_UAC_2,
					Upperlimit							= grenzwertSKSPG02
				};
				messung.MesswerteList.Add(messwertSKSPG02_2);
			}
			return messung;
		}

		private Messung Get_EGA_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// EGA and EA NC both read EE2, so they always share a pass state.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE2_Erdableitstrom;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"EGA";
			messung.MessartID						= MessartID.PSI_ST_EGA;
			messung.Text							= Resources.DEVICE_LEAKAGE_CURRENT_ALTERNATIVE;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"EGA",
				VariableID							= MessGrößenID.PSI_ST_EGA,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);
			
			return messung;
		}

		/// <summary>
		/// With HH09 set, this column is reported as EPA. Its text is chosen by NN: 14 and 15 each
		/// select a label, and any other value leaves Text as new Messung() set it. Without HH09,
		/// the same column is reported as NAWT, and the pass flag comes from CC6 instead of EE3.
		/// </summary>
		private Messung Get_EPA_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();

			if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
			{
				messung.Datum						= this.Allgemein.Date;
				messung.Erfolgreich					= !this.Allgemein.Auswertungsprotokoll.EE3_Gehäuse_Ableitstrom;
				messung.Identnummer					= string.Empty;
				messung.Messart						= @"EPA";
				messung.MessartID					= MessartID.PSI_ST_EPA;

				if (this.Allgemein.Auswertungsprotokoll.NN == 14)
				{
					messung.Text = Resources.LEAKAGE_OF_APPLIED_PART_DIRECT;
				}
				else if (this.Allgemein.Auswertungsprotokoll.NN == 15)
				{
					messung.Text	= Resources.LEAKAGE_OF_APPLIED_PART_ALTERNATIVE;
				}
			}
			else
			{
				messung.Datum						= this.Allgemein.Date;
				messung.Erfolgreich					= !this.Allgemein.Auswertungsprotokoll.CC6_Patientenableitstrom_Netz_am_Anwendungsteil;
				messung.Identnummer					= string.Empty;

				messung.Messart						= @"NAWT";
				messung.MessartID					= MessartID.PSI_ST_NAWT;
				messung.Text						= Resources.MAIN_VOLTAGE_AT_APLLIED_PARTS;
			}

			// In both branches the value keeps the name EPA and the VariableID PSI_ST_EPA. Under
			// NAWT the Messart and the value name therefore differ.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"EPA",
				VariableID							= MessGrößenID.PSI_ST_EPA,
				Upperlimit							= grenzwert
			};

			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		private Messung Get_EA_NC_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE2_Erdableitstrom;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"EA NC";
			messung.MessartID						= MessartID.PSI_ST_EA;
			messung.Text							= Resources.EARTH_LEAKAGE_CURRENT_NC;

			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart = "IPE";
				messung.Text = Resources.PRIMARY_LEAKAGE_DIRECT_METHOD;
			}

			Messwert messwert2						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"EA NC",
				VariableID							= MessGrößenID.PSI_ST_EA
			};

			// The welding check runs a second time here so that Variable matches Messart. Both
			// become IPE together, while the VariableID stays PSI_ST_EA.
			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messwert2.Variable = "IPE";
			}

			messwert2.Upperlimit					= grenzwert;
			messung.MesswerteList.Add(messwert2);

			return messung;
		}

		private Messung Get_EA_SFC_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// Only BB0 is consulted here, independent of EE2, which the NC earth-leakage
			// measurement uses.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.BB0_Erdableitstrom_N_unterbrochen;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"EA SFC";
			messung.MessartID						= MessartID.PSI_ST_EA_SFC;
			messung.Text							= Resources.EARTH_LEAKAGE_CURRENT_SFC;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"EA SFC",
				VariableID							= MessGrößenID.PSI_ST_EA_SFC,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);
			
			return messung;
		}

		private Messung Get_GA_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// EE3 also decides EPA when HH09 is set, so in that case GA and EPA share a pass
			// state.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.EE3_Gehäuse_Ableitstrom;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"BS";
			messung.MessartID						= MessartID.GA;
			messung.Text							= Resources.CONTACT_CURRENT;

			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart = "IB";
				messung.Text = Resources.LEAKAGE_FROM_THE_WELDING_CIRCUIT;
			}

			Messwert messwert2						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"GA"
			};

			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messwert2.Variable = "IB";
			}

			// Under the welding flags only the name changes to IB; the VariableID stays PSI_ST_GA.
			messwert2.VariableID					= MessGrößenID.PSI_ST_GA;
			messwert2.Upperlimit					= grenzwert;
			messung.MesswerteList.Add(messwert2);

			return messung;
		}

		private Messung Get_GA_SFC_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// This measurement passes only when neither interruption flag is set.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.BB2_Gehäuseableitstrom_SL_unterbrochen && !this.Allgemein.Auswertungsprotokoll.BB1_Gehäuseableitstrom_N_unterbrochen;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"BS SFC";
			messung.MessartID						= MessartID.PSI_ST_GA_SFC;
			messung.Text							= Resources.CONTACT_CURRENT_SFC;

			// Under HH09 only Messart and Text change. The value below still carries the name GA
			// SFC and its VariableID.
			if (this.Allgemein.Auswertungsprotokoll.HH09_Schalterstellung_0751)
			{
				messung.Messart = "GA DIR";
				messung.Text	= Resources.DEVICE_LEAKAGE_CURRENT_DIRECT;
			}

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"GA SFC",
				VariableID							= MessGrößenID.PSI_ST_GA_SFC,
				Upperlimit							= grenzwert
			};

			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		private Messung Get_PA_NC_AC_Messung(string messwertPA_AC, string grenzwertPA_AC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PA NC (AC)";
			messung.MessartID						= MessartID.PSI_ST_PA_AC;
			messung.Text							= Resources.PATIENT_LEAKAGE_CURRENT_NC_AC;

			// The pass state is set on the value first and copied to the measurement at the end.
			// The builders above work the other way round.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.EE4_Schutzkleinspannung,
				Unit								= Einheiten.Ampere,
				Value								= messwertPA_AC,
				Variable							= @"PA NC (AC)",
				VariableID							= MessGrößenID.PSI_ST_PA_AC,
				Upperlimit							= grenzwertPA_AC
			};
			messung.MesswerteList.Add(messwerte);

			// The overall result is copied from the single value, so the two always agree.
			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;
			return messung;
		}

		private Messung Get_PA_NC_DC_Messung(string messwertPA_DC, string grenzwertPA_DC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PA NC (DC)";
			messung.MessartID						= MessartID.PSI_ST_PA_DC;
			messung.Text							= Resources.PATIENT_LEAKAGE_CURRENT_NC_DC;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.BB3_Patientenableitstrom_DC,
				Unit								= Einheiten.Ampere,
				Value								= messwertPA_DC,
				Variable							= @"PA NC (DC)",
				VariableID							= MessGrößenID.PSI_ST_PA_DC,
				Upperlimit							= grenzwertPA_DC
			};
			messung.MesswerteList.Add(messwerte);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;
			return messung;
		}

		private Messung Get_PA_SFC_AC_Messung(string messwertPA_AC, string grenzwertPA_AC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PA SFC (AC)";
			messung.MessartID						= MessartID.PSI_ST_PA_SFC_AC;
			messung.Text							= Resources.PATIENT_LEAKAGE_CURRENT_SFC_AC;

			// This value passes only when neither interruption flag is set.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.BB5_Patientenableitstrom_AC_SL_unterbrochen && !this.Allgemein.Auswertungsprotokoll.BB4_Patientenableitstrom_N_unterbrochen,
				Unit								= Einheiten.Ampere,
				Value								= messwertPA_AC,
				Variable							= @"PA SFC (AC)",
				VariableID							= MessGrößenID.PSI_ST_PA_SFC_AC,
				Upperlimit							= grenzwertPA_AC
			};

			// This reads the local value before it is added, which gives the same result as
			// reading MesswerteList[0] in the other builders.
			messung.Erfolgreich = messwerte.Erfolgreich;
			messung.MesswerteList.Add(messwerte);
			return messung;
		}

		private Messung Get_PA_SFC_DC_Messung(string messwertPA_DC, string grenzwertPA_DC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PA SFC (DC)";
			messung.MessartID						= MessartID.PSI_ST_PA_SFC_DC;
			messung.Text							= Resources.PATIENT_LEAKAGE_CURRENT_SFC_DC;

			// Only BB7 is consulted here, while the AC variant also checks an N-interruption flag.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.BB7_Patientenableitstrom_DC_SL_unterbrochen,
				Unit								= Einheiten.Ampere,
				Value								= messwertPA_DC,
				Variable							= @"PA SFC (DC)",
				VariableID							= MessGrößenID.PSI_ST_PA_SFC_DC,
				Upperlimit							= grenzwertPA_DC
			};
			messung.MesswerteList.Add(messwerte);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;

			return messung;
		}

		private Messung Get_PH_NC_AC_Messung(string messwertPH_AC, string grenzwertPH_AC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PH NC (AC)";
			messung.MessartID						= MessartID.PSI_ST_PH_AC;
			messung.Text							= Resources.PATIENT_AUXILIARY_CURRENT_NC_AC;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.EE6_Patientenhilfsstrom,
				Unit								= Einheiten.Ampere,
				Value								= messwertPH_AC,
				Variable							= @"PH NC (AC)",
				VariableID							= MessGrößenID.PSI_ST_PH_AC,
				Upperlimit							= grenzwertPH_AC
			};
			messung.MesswerteList.Add(messwerte);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;
			return messung;
		}

		private Messung Get_PH_NC_DC_Messung(string messwertPH_DC, string grenzwertPH_DC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PH NC (DC)";
			messung.MessartID						= MessartID.PSI_ST_PH_DC;
			messung.Text							= Resources.PATIENT_AUXILIARY_CURRENT_NC_DC;

			// Under the welding flags this column holds an insulation resistance. For that reason
			// both the label and the unit change to Ohm, while the VariableID stays PH_NC_DC.
			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart = "R LN-S";
				messung.Text	= Resources.INSULATION_RESISTANCE_PRIMARY_WELDING_CIRCUIT;
			}

			// CC3 decides the pass state in both labelings. The resistance shown under the welding
			// flags therefore still passes or fails on CC3.
			Messwert messwert						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.CC3_Patientenhilfsstrom_DC,
				Unit								= Einheiten.Ampere,
				Value								= messwertPH_DC,
				Variable							= @"PH NC (DC)"
			};

			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messwert.Variable					= @"R LN-S";
				messwert.Unit						= Einheiten.Ohm;
			}

			messwert.VariableID						= MessGrößenID.PSI_ST_PH_DC;
			messwert.Upperlimit						= grenzwertPH_DC;
			messung.MesswerteList.Add(messwert);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;
			return messung;
		}

		private Messung Get_PH_SFC_AC_Messung(string messwertPH_AC, string grenzwertPH_AC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PH SFC (AC)";
			messung.MessartID						= MessartID.PSI_ST_PH_SFC_AC;
			messung.Text							= Resources.PATIENT_AUXILIARY_CURRENT_SFC_AC;

			// Under the welding flags this column also holds a resistance, so the unit becomes Ohm
			// here as well.
			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messung.Messart	= "R S-PE";
				messung.Text	= Resources.INSULATION_RESISTANCE_WELDING_CODE_PE;
			}

			// CC4 decides the pass state whether the value is shown as a current or, under the
			// welding flags, as the resistance R S-PE.
			Messwert messwert						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.CC4_Patientenhilfsstrom_AC_SL_unterbrochen,
				Unit								= Einheiten.Ampere,
				Value								= messwertPH_AC,
				Variable							= @"PH SFC (AC)"
			};

			if (this.Allgemein.Auswertungsprotokoll.HH16_Kundenspeziefisch && this.Allgemein.Auswertungsprotokoll.TT_Schweißnorm)
			{
				messwert.Variable					= @"R S-PE";
				messwert.Unit						= Einheiten.Ohm;
			}

			messwert.VariableID						= MessGrößenID.PSI_ST_PH_SFC_AC;
			messwert.Upperlimit						= grenzwertPH_AC;
			messung.MesswerteList.Add(messwert);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;
			return messung;
		}

		private Messung Get_PH_SFC_DC_Messung(string messwertPH_DC, string grenzwertPH_DC)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"PH SFC (DC)";
			messung.MessartID						= MessartID.PSI_ST_PH_SFC_DC;
			messung.Text							= Resources.PATIENT_AUXILIARY_CURRENT_SFC_DC;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= !this.Allgemein.Auswertungsprotokoll.CC5_Patientenhilfsstrom_DC_SL_unterbrochen,
				Unit								= Einheiten.Ampere,
				Value								= messwertPH_DC,
				Variable							= @"PH SFC (DC)",
				VariableID							= MessGrößenID.PSI_ST_PH_SFC_DC,
				Upperlimit							= grenzwertPH_DC
			};
			messung.MesswerteList.Add(messwerte);

			messung.Erfolgreich = messung.MesswerteList[0].Erfolgreich;

			return messung;
		}

		private Messung Get_HSPG_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// Identnummer is not assigned here or in Get_PSPG_Messung. Both keep whatever new
			// Messung() leaves in it, while the other builders set it to an empty string.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.DD3_Hochspannungsprüfung_nicht_bestanden;
			messung.Messart							= @"HSPG";
			messung.MessartID						= MessartID.PSI_ST_HSPG;
			messung.Text							= Resources.HIGH_VOLTAGE;

			// The high-voltage value uses VariableID PSI_ST_UHV rather than an ID named after
			// HSPG.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Volt,
				Value								= messwert,
				Variable							= @"HSPG",
				VariableID							= MessGrößenID.PSI_ST_UHV,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		private Messung Get_PSPG_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// This measurement is always reported as passed; no flag is consulted.
			messung.Erfolgreich						= true;
			messung.Messart							= @"PSPG";
			messung.MessartID						= MessartID.PSI_ST_PSPG;
			messung.Text							= Resources.TEST_VOLTAGE;

			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Volt,
				Value								= messwert,
				Variable							= @"PSPG",
				VariableID							= MessGrößenID.PSI_ST_PSPG,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		/// <summary>
		/// Builds the single-value function test from columns 52 and 53 of the main record, with
		/// the limit as an upper limit.
		/// </summary>
		private Messung Get_FKT_Messung(string messwert, string grenzwert)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			// Both function-test overloads read FF7, so every FKT measurement built from one
			// record has the same pass state.
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.FF7_Funktionstest_nicht_bestanden;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"FKT";
			messung.MessartID						= MessartID.PSI_ST_FKT;
			messung.Text							= Resources.FUNCTION_TEST;

			// The measured value is named Imax with unit Ampere. The five-value overload uses the
			// same name and VariableID for its current.
			Messwert messwerte						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= messwert,
				Variable							= @"Imax",
				VariableID							= MessGrößenID.FKT,
				Upperlimit							= grenzwert
			};
			messung.MesswerteList.Add(messwerte);

			return messung;
		}

		/// <summary>
		/// Builds the function test from the separate function-test record. Every value is stored
		/// with its symbol written into Value, for example "P = …", so these values are display
		/// text rather than bare numbers. None of them gets a limit.
		/// </summary>
		private Messung Get_FKT_Messung(string messwert_P, string messwert_LF, string messwert_I, string messwert_W, string messwert_t)
		{
			Messung messung							= new Messung();
			messung.Datum							= this.Allgemein.Date;
			messung.Erfolgreich						= !this.Allgemein.Auswertungsprotokoll.FF7_Funktionstest_nicht_bestanden;
			messung.Identnummer						= string.Empty;
			messung.Messart							= @"FKT";
			messung.MessartID						= MessartID.PSI_ST_FKT;
			messung.Text							= Resources.FUNCTION_TEST;

			// Values are added in the order I, P, LF, W, t, not in parameter order. Example:
			// messwert_I "2.5" gives the Value "I = 2.5" followed by the text of Einheiten.Ampere,
			// and Unit holds Einheiten.Ampere as well.
			Messwert messwert1						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Ampere,
				Value								= string.Format(@"I = {0}{1}", messwert_I, Einheiten.Ampere),
				Variable							= @"Imax",
				VariableID							= MessGrößenID.FKT
			};
			messung.MesswerteList.Add(messwert1);

			Messwert messwert2						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Watt,
				Value								= string.Format(@"P = {0}{1}", messwert_P, Einheiten.Watt),
				Variable							= @"P",
				VariableID							= MessGrößenID.PSI_ST_FKT_P
			};
			messung.MesswerteList.Add(messwert2);

			// LF has no unit, and its label is "LF= ", with no space before the equals sign. W
			// below is written the same way.
			Messwert messwert3						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.NoEinheit,
				Value								= string.Format(@"LF= {0}", messwert_LF),
				Variable							= @"LF",
				VariableID							= MessGrößenID.PSI_ST_FKT_LF
			};
			messung.MesswerteList.Add(messwert3);

			// Energy uses Einheiten.WattStunden both as Unit and as the text appended to Value.
			Messwert messwert4						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.WattStunden,
				Value								= string.Format(@"W= {0}{1}", messwert_W, Einheiten.WattStunden),
				Variable							= @"W",
				VariableID							= MessGrößenID.PSI_ST_FKT_W
			};
			messung.MesswerteList.Add(messwert4);

			// Only the pass state and the unit go in here. Value and Variable are set after the
			// conversion below.
			Messwert messwert5						= new Messwert
			{
				Erfolgreich							= messung.Erfolgreich,
				Unit								= Einheiten.Sekunde
			};

			// Converts a duration given as hours:minutes:seconds into a total number of seconds.
			// Example: "01:02:03" gives 3600 + 120 + 3 = 3723. If any part is not a number, the
			// FormatException is caught and the original text is kept as the value.
			string[] splitter						= messwert_t.Split(':');
			string value = messwert_t;
			try
			{
				// int.Parse accepts blanks around each part, so " 01: 02:03" still gives 3723.
				value							= ((int.Parse(splitter[0]) * 3600) + (int.Parse(splitter[1]) * 60) + int.Parse(splitter[2])).ToString();
			}
			catch (System.FormatException)
			{ }

			// Unlike I, P and W, no unit text is appended, so a converted value reads "t = 3723".
			messwert5.Value						= @"t = " + value;
			messwert5.Variable					= @"t";
			messwert5.VariableID				= MessGrößenID.PSI_ST_FKT_t;
			messung.MesswerteList.Add(messwert5);

			return messung;
		}

		/// <summary>
		/// Drops everything from the last "$" onward and then trims the result. Example: "A123 $XY"
		/// gives "A123". Input without "$" is only trimmed.
		/// </summary>
		public static string RemoveCheckSum(string data)
		{
			string datatoreturn = data;

			if (data.Contains("$"))
			{
				// LastIndexOf keeps any earlier "$", so "A$B$C" gives "A$B". A "$" in the first
				// position leaves an empty string.
				datatoreturn = datatoreturn.Substring(0, datatoreturn.LastIndexOf("$"));
			}

			return datatoreturn.Trim();
		}

		/// <summary>
		/// Fragt bei einem Messwert ab ob z.B. UPPERLIMIT einen GRENZWERT ('kein andere Soll-,Ober-,Unter-,Ist-Wert') hat.
		/// </summary>
		/// <param name="mw">Messwert</param>
		/// <returns>geänderter MESSWERT</returns>
		public static Messwert GetMesswert(Messwert mw)
		{
			// All changes are made on the object returned by Clone, so mw itself is never written
			// to here.
			Messwert mesw				= (Messwert) mw.Clone();

			// Value and limit are read from the clone before any field changes. The branches below
			// therefore work on the original Upperlimit even though they overwrite it.
			string value				= mesw.Value;
			string Limit				= mesw.Upperlimit;

			// The first character of the limit decides which field it fills. "<" makes it an upper
			// limit and ">" makes it a lower limit. Anything else is treated as a target value
			// (Sollwert). In each case the other limit and tolerance fields are cleared, so only
			// one of them is left set. An empty limit leaves all limit fields as they came in.
			if (Limit.Length > 0)
			{
				if (Limit[0] == '<')
				{
					// Every "<" is removed before the conversion and then one "<" is put back in
					// front. Example: "<0.3Ω" becomes "<" plus the converted form of "0.3Ω".
					mesw.Upperlimit			= "<" + DatenSecutestPSI.GetValue(Limit.Replace("<", ""));
					mesw.Lowerlimit			= string.Empty;
					mesw.Sollwert			= string.Empty;
					mesw.UpperToleranz		= string.Empty;
					mesw.LowerToleranz		= string.Empty;
				}
				else if (Limit[0] == '>')
				{
					// Example: ">1MΩ" gives ">" plus "1" and Exponenten.E06_Plus in Lowerlimit,
					// and Upperlimit is cleared.
					mesw.Lowerlimit			= ">" + DatenSecutestPSI.GetValue(Limit.Replace(">", ""));
					mesw.Upperlimit			= string.Empty;
					mesw.Sollwert			= string.Empty;
					mesw.UpperToleranz		= string.Empty;
					mesw.LowerToleranz		= string.Empty;
				}
				else
				{
					// Example: "230V" without a sign becomes Sollwert "230" plus Exponenten.E00,
					// and both limits are cleared.
					mesw.Sollwert			= DatenSecutestPSI.GetValue(Limit);
					mesw.UpperToleranz		= string.Empty;
					mesw.LowerToleranz		= string.Empty;
					mesw.Lowerlimit			= string.Empty;
					mesw.Upperlimit			= string.Empty;
				}
			}

			// The measured value is converted whether or not a limit was present.
			mesw.Value				= DatenSecutestPSI.GetValue(value);

			return mesw;
		}

		/// <summary>
		/// Turns a reading such as "12.5mΩ" into a number followed by an exponent marker, in three
		/// steps that must run in this order: strip the unit letter, strip a second unit letter,
		/// then replace the prefix. Example: "12.5mΩ" loses "Ω" to give "12.5m", the second step
		/// leaves it as is, and the third replaces "m" with Exponenten.E03_Minus. "4.7MΩ" ends as
		/// "4.7" plus Exponenten.E06_Plus. A value with no prefix, such as "230V", becomes "230"
		/// plus Exponenten.E00, so every non-empty result ends with an exponent marker. An empty
		/// input is returned unchanged.
		/// </summary>
		private static string GetValue(string wert)
		{
			string neuerWert		= wert;

			if (neuerWert.Length > 0)
			{
				// The first step strips one trailing unit character. It also covers the last
				// letter of two-letter units, for example the "h" of "Wh".
				string einheit		= neuerWert.Substring((neuerWert.Length - 1));

				switch (einheit)
				{
				case "Ω":
				case "V":
				case "A":
				case "W":
				case "%":
				case "h":
				case "s":
				// The "z" case covers the end of "Hz". Its "H" is removed by the second step.
				case "z":
					neuerWert = neuerWert.Substring(0, neuerWert.Length - 1);
					break;
				}

				// The second step strips the leading letter of a two-letter unit. "Wh" arrives
				// here as "W" because the first step already removed the "h", and the "V" of "VA"
				// is handled the same way.
				einheit = neuerWert.Substring((neuerWert.Length - 1));

				switch (einheit)
				{
				case "W":
				case "V":
				// Example: "50Hz" arrives here as "50H" after the first step and loses the "H".
				// The prefix step then sees "0" and appends Exponenten.E00 to "50".
				case "H":
					neuerWert = neuerWert.Substring(0, neuerWert.Length - 1);
					break;
				}

				// Only these exact characters count as prefixes, and the match is case-sensitive:
				// "K" is a prefix but "k" is not. Any other final character is taken as a bare
				// number, and Exponenten.E00 is appended to it.
				einheit = neuerWert.Substring((neuerWert.Length - 1));

				switch (einheit)
				{
					// Each prefix case drops the prefix letter before appending its marker, so
					// "5n" becomes "5" plus Exponenten.E09_Minus.
					case "n":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E09_Minus;
						break;
					case "µ":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E06_Minus;
						break;
					case "m":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E03_Minus;
						break;
					case "K":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E03_Plus;
						break;
					case "M":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E06_Plus;
						break;
					case "G":
						neuerWert = neuerWert.Substring(0, (neuerWert.Length - 1));
						neuerWert += Exponenten.E09_Plus;
						break;
					// A trailing digit, or any character not listed above, ends up here. "0.3"
					// becomes "0.3" plus Exponenten.E00.
					default:
						neuerWert += Exponenten.E00;
						break;
				}
			}

			return neuerWert;
		}
		#endregion Methoden
	}
}
