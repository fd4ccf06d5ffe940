/*
 * Stores one limit definition for a measured variable and decides whether a measured value passes
 * it. The fields are saved as XML attributes, and every limit and tolerance is kept as text.
 * IsValueOK picks one mode in a fixed order. Setpoint mode checks a band of plus or minus a
 * percentage around the setpoint. Automatic mode uses bounds that LimitCalculation works out from
 * the caller's parameters. The fixed mode checks a lower and an upper limit, each with its own
 * comparison. Each bound is tested by Messwert.MesswertBewertung, and the results are combined
 * with AND, so one failed bound fails the value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using Infralution.Localization;
using log4net;

namespace QuariRo.Limits
{
	public class Grenzwert

	{
		/// <summary>
		/// The limits, tolerances and setpoint are strings. They are turned into numbers only
		/// inside IsValueOK, with double.TryParse in the current culture, or inside
		/// Messwert.MesswertBewertung.
		/// </summary>
		private MessGrößenID myID;
		private String myText;
		private string myUnit;
		private string myLowerlimit;
		private string myUpperlimit;
		private string myLowerToleranz;
		private string myUpperToleranz;
		private string mySollwert;
		private string myBeschreibung;
		private string myBemerkung;
		private bool myUntererGrenzwertChecked;
		private bool myObererGrenzwertChecked;
		private MesswertBewertungsID myUntererGrenzwertVergleich;
		private MesswertBewertungsID myObererGrenzwertVergleich;
		private bool myUseSollwert;
		private bool myUseAutomatic;
		private String myParam1;
		private String myParam2;
		
		// MessGrößenID
		[XmlAttribute(AttributeName = "id")]
		public MessGrößenID ID
		{
			get { return myID; }
			set { myID = value; }
		}
		
		/// <summary>
		/// These XmlAttribute names are the stored file format. If one is renamed, existing files
		/// no longer fill that property, and it keeps the value set by the constructor.
		/// </summary>
		[XmlAttribute(AttributeName = "txt")]
		public String Text
		{
			get { return myText; }
			set { myText = value; }
		}

		[XmlAttribute(AttributeName = "unit")]
		public String Unit
		{
			get { return myUnit; }
			set { myUnit = value; }
		}

		[XmlAttribute(AttributeName = "lowerlimit")]
		public String Lowerlimit
		{
			get { return myLowerlimit; }
			set { myLowerlimit = value; }
		}

		[XmlAttribute(AttributeName = "upperlimit")]
		public String Upperlimit
		{
			get { return myUpperlimit; }
			set { myUpperlimit = value; }
		}

		[XmlAttribute(AttributeName = "lowertolerance")]
		public String LowerToleranz
		{
			get { return myLowerToleranz; }
			set { myLowerToleranz = value; }
		}

		[XmlAttribute(AttributeName = "uppertolerance")]
		public String UpperToleranz
		{
			get { return myUpperToleranz; }
			set { myUpperToleranz = value; }
		}

		[XmlAttribute(AttributeName = "setpoint")]
		public String Sollwert
		{
			get { return mySollwert; }
			set { mySollwert = value; }
		}

		[XmlAttribute(AttributeName = "info")]
		public String Beschreibung
		{
			get { return myBeschreibung; }
			set { myBeschreibung = value; }
		}

		[XmlAttribute(AttributeName = "hint")]
		public String Bemerkung
		{
			get { return myBemerkung; }
			set { myBemerkung = value; }
		}

		[XmlAttribute(AttributeName = "lowerlimitchecked")]
		public bool UntererGrenzwertChecked
		{
			get { return myUntererGrenzwertChecked; }
			set { myUntererGrenzwertChecked = value; }
		}

		[XmlAttribute(AttributeName = "upperlimitchecked")]
		public bool ObererGrenzwertChecked
		{
			get { return myObererGrenzwertChecked; }
			set { myObererGrenzwertChecked = value; }
		}

		[XmlAttribute(AttributeName = "lowerlimitcompare")]
		public MesswertBewertungsID UntererGrenzwertVergleich
		{
			get { return myUntererGrenzwertVergleich; }
			set { myUntererGrenzwertVergleich = value; }
		}

		[XmlAttribute(AttributeName = "upperlimitcompare")]
		public MesswertBewertungsID ObererGrenzwertVergleich
		{
			get { return myObererGrenzwertVergleich; }
			set { myObererGrenzwertVergleich = value; }
		}

		[XmlAttribute(AttributeName = "usetolerance")]
		public bool UseSollwert
		{
			get { return myUseSollwert; }
			set { myUseSollwert = value; }
		}

		[XmlAttribute(AttributeName = "useautomatic")]
		public bool UseAutomatic
		{
			get { return myUseAutomatic; }
			set { myUseAutomatic = value; }
		}

		[XmlAttribute(AttributeName = "param1")]
		public String Param1
		{
			get { return myParam1; }
			set { myParam1 = value; }
		}

		[XmlAttribute(AttributeName = "param2")]
		public String Param2
		{
			get { return myParam2; }
			set { myParam2 = value; }
		}


		/// <summary>
		/// All checks start switched off. Under the final rule in IsValueOK, a new instance
		/// therefore rejects every value until a mode or a limit is enabled. The comparison
		/// defaults make both fixed bounds inclusive once they are enabled.
		/// </summary>
		public Grenzwert()
		{
			myID = MessGrößenID.NO_VARIABLE_ID;
			myText = "No Variable";
			myUnit = string.Empty;
			myLowerlimit = string.Empty;
			myUpperlimit = string.Empty;
			myLowerToleranz = string.Empty;
			myUpperToleranz = string.Empty;
			mySollwert = string.Empty;
			myBemerkung = string.Empty;
			myBeschreibung = string.Empty;
			myBemerkung = string.Empty;
			myUntererGrenzwertChecked = false;
			myObererGrenzwertChecked = false;
			myUseAutomatic = false;
			myUseSollwert = false;
			myParam1 = string.Empty;
			myParam2 = string.Empty;
			myUntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
			myObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
		}

		/// <summary>
		/// The modes are exclusive. Setpoint mode wins over automatic mode, and automatic mode wins
		/// over the fixed limits. The parameter list is read only in automatic mode. bOK starts as
		/// true, and each bound that is tested can only clear it.
		/// </summary>
		public bool IsValueOK(string value, List<object> parameter)
		{
			bool bOK = true;
			if (myUseSollwert)
			{
				double db = 0.0;
				double dt = 0.0;
				// If either tolerance or the setpoint does not parse, no bound is tested. The
				// result then stays true, because setpoint mode is on and the final rule does not
				// apply.
				if(double.TryParse(myLowerToleranz, out db) && double.TryParse(myUpperToleranz, out dt))
				{
					string lowerlimit = string.Empty;
					string upperlimit = string.Empty;
					double setpoint = 0.0;
					if(double.TryParse(mySollwert, out setpoint))
					{
						// The tolerances are percent of the setpoint. For setpoint 230, lower
						// tolerance 10 and upper tolerance 5, the step is 230/100 = 2.3. That
						// gives a lower bound of 230 − 23 = 207 and an upper bound of 230 + 11.5 =
						// 241.5.
						double lower = setpoint - ((setpoint/100)*db);
						lowerlimit = lower.ToString();
						upperlimit = (setpoint + ((setpoint / 100) * dt)).ToString();
						// Both setpoint bounds are inclusive. The stored comparison settings for
						// the fixed limits are not used here.
						bOK &= Messwert.MesswertBewertung(value, lowerlimit, MesswertBewertungsID.GrößerGleich);
						bOK &= Messwert.MesswertBewertung(value, upperlimit, MesswertBewertungsID.KleinerGleich);
					}
				}

			}
			else if (myUseAutomatic)
			{
				// With a null parameter list, or when LimitCalculation reports an error, nothing
				// is compared and the value passes.
				if (parameter != null)
				{
					LimitCalculation limit = new LimitCalculation(myID, parameter);
					limit.GetLimit();
					if (!limit.Error)
					{
						// An empty bound string leaves that side open, so only the other side is
						// checked.
						if (limit.LowerLimitAsString != string.Empty)
						{
							bOK &= Messwert.MesswertBewertung(value, limit.LowerLimitAsString, MesswertBewertungsID.GrößerGleich);
						}

						if (limit.UpperLimitAsString != string.Empty)
						{
							bOK &= Messwert.MesswertBewertung(value, limit.UpperLimitAsString, MesswertBewertungsID.KleinerGleich);
						}
					}
				}
			}
			else
			{
				// The two sides are independent. A side that is not checked is ignored even if its
				// limit text is filled in.
				if (myUntererGrenzwertChecked)
				{
					bOK &= Messwert.MesswertBewertung(value, myLowerlimit, myUntererGrenzwertVergleich);
				}

				if (myObererGrenzwertChecked)
				{
					bOK &= Messwert.MesswertBewertung(value, myUpperlimit, myObererGrenzwertVergleich);
				}
			}

			// A value is never OK when neither setpoint mode, automatic mode nor any fixed limit is
			// enabled.
			if (!myUseSollwert && !myUseAutomatic && !myUntererGrenzwertChecked && !myObererGrenzwertChecked)
			{
				bOK = false;
			}

			return bOK;

		}
	}

}
