/*
 * Models one measurement with its parameters, measured values and verifications, and offers static
 * helpers over arrays or lists of measurements. These helpers filter by measurement-type ID, find
 * the earliest and latest parseable Datum, and pick the worst measurement for a quantity. The
 * worst-measurement overloads share one pattern: the first qualifying value seeds the candidate,
 * and a later value replaces it only when Messwert.MesswertBewertung accepts it against the
 * current one. The string-array overload reuses the single-string overload on renamed copies made
 * with Copy, then maps the result back to the caller's array by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using log4net;

using Microsoft.Practices.Prism.ViewModel;

using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects.Properties;
using QuariRo.Utilities;

namespace QuariRo.Dataobjects
{
    [Serializable]
    public class Messung : Objekt
    {
        public static int AnzahlObjekte = 0;
        public static bool SendeMessungen = false;

        private static readonly ILog log = LogManager.GetLogger(typeof(Messung));

        #region public Properties

        public MessartID MessartID { get; set; }

        public string Messart { get; set; }

        public string Datum { get; set; }

        public string Prüfer { get; set; }

        public bool Komplett { get; set; }

        public bool Erfolgreich { get; set; }

        public int TestdeviceIdentID { get; set; }

        public List<Parameter> ParameterList { get; set; }

        public List<Messwert> MesswerteList { get; set; }

        public List<Verification> VerificationList { get; set; }

        #endregion

        #region public Functions


        public Messung()
        {
            Initialize();
        }

        public Messung(String identnummer, String text)
		{
            Initialize();
            myIdentnummer   = identnummer;
			myText			= text;
		}

        public Messung(String identnummer, String text, int databaseID)
        {
            Initialize();
            myIdentnummer   = identnummer;
            myText          = text;
            myDatabaseID    = databaseID;
        }

        /// <summary>
        /// Gives every constructor the same starting state of empty strings, false flags and empty
        /// lists, so the Add methods and static helpers can read the lists without null checks. The
        /// constructors that take arguments set their identity fields only after this has run.
        /// </summary>
        private void Initialize()
        {
            this.Datum = string.Empty;
            this.Erfolgreich = false;
            this.Komplett = false;
            this.Messart = string.Empty;
            this.Prüfer = string.Empty;
			this.MesswerteList          = new List<Messwert>();
			this.ParameterList          = new List<Parameter>();
			this.VerificationList       = new List<Verification>();
			this.myType                 = ObjektTypes.Measurement;
			this.MessartID              = MessartID.NO_MEASUREMENT_ID;
			this.TestdeviceIdentID      = 0;
        }

        /// <summary>
        /// Returns false instead of throwing when the list Add fails, for example after
        /// ParameterList was set to null through its public setter. The two Add overloads below
        /// behave the same way.
        /// </summary>
        public bool Add(Parameter parameter)
        {
            try
            {
                ParameterList.Add(parameter);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Add(Messwert messwert)
        {
            try
            {
                this.MesswerteList.Add(messwert);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool Add(Verification verification)
        {
            try
            {
                VerificationList.Add(verification);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Declared with new, so it hides Objekt.ToString and runs only when called through a
        /// Messung-typed reference. Each output line is a resource label padded by StringFormater,
        /// then a colon and the value, and passed maps Erfolgreich to the YES or NO resource.
        /// </summary>
        public new String ToString()
        {
            String output   = "";
            String passed   = "";

            // These are assignments to static StringFormater members, so the left alignment,
            // 25-character width and space padding stay in effect for any later TextAlign caller.
            StringFormater.Alignment            = Alignment.Left;
            StringFormater.AnzahlGesamtZeichen  = 25;
            StringFormater.Füllzeichen          = " ";

            passed = Erfolgreich ? Resources.YES : Resources.NO;
            output += StringFormater.TextAlign(Resources.MEASUREMENT_TYPE) + ": " + this.Messart + Environment.NewLine;
            output += StringFormater.TextAlign(Resources.TEXT) + ": " + this.Text + Environment.NewLine;
            output += StringFormater.TextAlign(Resources.TEST_DATE) + ": " + this.Datum + Environment.NewLine;
            output += StringFormater.TextAlign(Resources.INSPECTOR) + ": " + this.Prüfer + Environment.NewLine;
            output += StringFormater.TextAlign(Resources.PASSED) + ": " + passed + Environment.NewLine;



            return output;
        }

        /// <summary>
        /// Returns a two-element array with the earliest Datum at index 0 and the latest at index
        /// 1, counting only dates that DateTime.TryParse accepts under the current culture. Dates
        /// that do not parse are skipped. If messungen is null or no date parses, both entries keep
        /// DateTime.Now.
        /// </summary>
        public static DateTime[] GetStartUndStoppDatum(Messung[] messungen)
        {
            DateTime[]  returnValue    = new DateTime[2];
            DateTime    frühestesDatum = new DateTime();
            DateTime    spätestesDatum = new DateTime();

            returnValue[0] = DateTime.Now;
            returnValue[1] = DateTime.Now;

            if (messungen != null)
            {
                foreach (Messung messung in messungen)
                {
                    String datumString = messung.Datum;

                    try
                    {
                        DateTime datum = new DateTime();
                        
                        if (DateTime.TryParse(datumString, out datum))
                        {
                            // A default DateTime has zero ticks, so zero marks that nothing has
                            // been found yet, and the first parsed date becomes both bounds.
                            if (frühestesDatum.Ticks == 0)
                            {
                                frühestesDatum = datum;
                                spätestesDatum = datum;
                            }
                            else
                            {
                                long datumTicks      = datum.Ticks;
                                long frühestesTicks  = frühestesDatum.Ticks;
                                long spätestesTicks  = spätestesDatum.Ticks;

                                // If latest minus current is zero or below, the date is not
                                // earlier than the latest and becomes the new latest; the mirrored
                                // test below moves the earliest. Example with tick values 50, 30,
                                // 70: 50 seeds both bounds. For 30, 50-30=20 keeps the latest and
                                // 50-30=20 moves the earliest to 30. For 70, 50-70=-20 moves the
                                // latest to 70 and 30-70=-40 keeps the earliest.
                                long frühestesTicksAbzug = spätestesTicks - datumTicks;

                                if (frühestesTicksAbzug <= 0)
                                {
                                    spätestesDatum = datum;
                                }

                                long spätestesTicksAbzug = frühestesTicks - datumTicks;

                                if (spätestesTicksAbzug >= 0)
                                {
                                    frühestesDatum = datum;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.Message.ToString();
                    }
                }

                try
                {
                    if (frühestesDatum.Ticks != 0)
                    {
                        returnValue[0] = frühestesDatum;
                    }

                    if (spätestesDatum.Ticks != 0)
                    {
                        returnValue[1] = spätestesDatum;
                    }
                    
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Keeps the input order and returns null, not an empty array, when no measurement has the
        /// given MessartID.
        /// </summary>
        public static Messung[] GetMessungen(Messung[] messungen, MessartID messartID)
        {
            Messung[] returnValue   = null;
            ArrayList messungAL     = new ArrayList();

            foreach (Messung messung in messungen)
            {
                if (messung.MessartID == messartID)
                {
                    messungAL.Add(messung);
                }
            }

            if (messungAL.Count > 0)
            {
                returnValue = new Messung[messungAL.Count];

                for (int i = 0; i < messungAL.Count; i++)
                {
                    returnValue[i] = (Messung)messungAL[i];
                }
            }

            return returnValue;
        }

        /// <summary>
        /// RE_BAT is changed in place to carry the PANEL_BATTERY_INSULATION type, so it always
        /// passes the type filter of the called overload. RE is included only if its own MessartID
        /// already has that value. Either argument may be null, and with both null the result is
        /// null.
        /// </summary>
        public static Messung GetSchlechtesteMessung(Messung RE, Messung RE_BAT)
        {
            List<Messung> messungAL = new List<Messung>();

            if (RE != null)
            {
                messungAL.Add(RE);
            }

            if (RE_BAT != null)
            {
                RE_BAT.MessartID = MessartID.PANEL_BATTERY_INSULATION;
                messungAL.Add(RE_BAT);
            }
            
            return GetSchlechtesteMessung(messungAL.ToArray(), MessartID.PANEL_BATTERY_INSULATION, MessGrößenID.INSULATION_RESIDUAL_CURRENT, MesswertBewertungsID.LOWER);
        }

        /// <summary>
        /// Only measurements whose Messart equals messart and that hold a Messwert whose Variable
        /// equals messgröße take part; if there are none, the result is null. The first such
        /// measurement seeds the candidate with its last matching value. Each later measurement is
        /// judged by its first matching value only, and becomes the candidate if MesswertBewertung
        /// accepts that value against the current one. For measurements A, B, C in that order, B is
        /// compared with A's value and C with whichever value is held at that point.
        /// </summary>
        public static Messung GetSchlechtesteMessung(Messung[] messungen, String messart, String messgröße, MesswertBewertungsID messwertBewertungsID)
        {
            Messung returnValue     = null;
            String  messwertAlt     = "";

            foreach (Messung messung in messungen.Where(ms => ms.Messart.Equals(messart)))
            {
                if (returnValue != null)
                {
                    foreach (Messwert messwert in messung.MesswerteList.Where(mw => mw.Variable.Equals(messgröße)))
                    {
                        if (!Messwert.MesswertBewertung(messwert.Value, messwertAlt, messwertBewertungsID))
                        {
                            break;
                        }
                        messwertAlt     = messwert.Value;
                        returnValue     = messung;
                        break;
                    }
                }
                else
                {
                    foreach (Messwert messwert in messung.MesswerteList.Where(mw => mw.Variable.Equals(messgröße)))
                    {
                        returnValue     = messung;
                        messwertAlt     = messwert.Value;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Selects in the same way as the string overload above, but matches on MessartID and
        /// Messwert.VariableID instead of the Messart and Variable strings.
        /// </summary>
        public static Messung GetSchlechtesteMessung(Messung[] messungen ,MessartID messartID, MessGrößenID messgrößenID, MesswertBewertungsID messwertBewertungsID)
        {
            Messung returnValue     = null;
            String  messwertAlt     = "";
            ArrayList messungAL     = new ArrayList();

            foreach (Messung messung in messungen.Where(ms => ms.MessartID == messartID))
            {
                if (returnValue != null)
                {
                    foreach (Messwert messwert in messung.MesswerteList.Where(mw => mw.VariableID == messgrößenID))
                    {
                        if (!Messwert.MesswertBewertung(messwert.Value, messwertAlt, messwertBewertungsID))
                        {
                            break;
                        }
                        messwertAlt = messwert.Value;
                        returnValue = messung;
                        break;
                    }
                }
                else
                {
                    foreach (Messwert messwert in messung.MesswerteList.Where(mw => mw.VariableID == messgrößenID))
                    {
                        returnValue = messung;
                        messwertAlt = messwert.Value;
                    }
                }                
            }

            return returnValue;
        }

        /// <summary>
        /// A measurement is handled once for each entry in messartIDs that equals its MessartID, so
        /// a repeated ID processes it again. A value qualifies when its VariableID appears in
        /// messgrößenIDs.
        /// </summary>
        public static Messung GetSchlechtesteMessung(Messung[] messungen, MessartID[] messartIDs, MessGrößenID[] messgrößenIDs, MesswertBewertungsID messwertBewertungsID)
        {
            Messung returnValue     = null;
            String  messwertAlt     = "";
            ArrayList messungAL     = new ArrayList();

            foreach (Messung messung in messungen)
            {
                foreach (MessartID treffer in messartIDs.Where(messartID => messung.MessartID == messartID))
                {
                    if (returnValue != null)
                    {
                        // The Where filter runs lazily and its lambda captures messwertAlt. Each
                        // value is therefore judged against the latest accepted one, including
                        // values accepted earlier in this same loop. Unlike the single-ID
                        // overloads, every qualifying value in the measurement is considered, not
                        // only the first.
                        foreach (Messwert messwert in messung.MesswerteList.Where(mw => messgrößenIDs.Any(messgrößenID => mw.VariableID == messgrößenID)).Where(mw => Messwert.MesswertBewertung(mw.Value, messwertAlt, messwertBewertungsID)))
                        {
                            messwertAlt = messwert.Value;
                            returnValue = messung;
                        }
                        continue;
                    }

                    // Seeding takes the first qualifying value of the first measurement that has
                    // one, then stops scanning that measurement.
                    foreach (Messwert messwert in messung.MesswerteList)
                    {
                        if (messgrößenIDs.Any(messgrößenID => messwert.VariableID == messgrößenID))
                        {
                            returnValue = messung;
                            messwertAlt = messwert.Value;                            
                        }

                        if (returnValue != null)
                        {
                            break;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Each measurement is copied, and the copy's Text is set to its array index so the
        /// single-string overload's result can be mapped back to the caller's object. On copies
        /// that match messarten and hold a value named in messgrößen, the Messart and those values'
        /// Variable are rewritten to shared placeholder names. One string comparison then covers
        /// every listed name. The returned measurement is the caller's original, not a copy.
        /// </summary>
        public static Messung GetSchlechtesteMessung(Messung[] messungen, String[] messarten, String[] messgrößen, MesswertBewertungsID messwertBewertungsID)
        {
            Messung returnValue     = null;

            Messung[] messungenNeu = new Messung[messungen.Length];
            for (int i = 0; i < messungenNeu.Length; i++)
            {
                messungenNeu[i] = messungen[i].Copy();
                messungenNeu[i].Text = i.ToString();
            }

            String messartNeu = "xMAx";
            String messgrößeNeu = "xMGx";
            foreach (Messung messung in messungenNeu.Where(ms => messarten.Contains(ms.Messart)))
            {
                foreach (Messwert messwert in messung.MesswerteList.Where(mw => messgrößen.Contains(mw.Variable)))
                {
                    messung.Messart = messartNeu;
                    messwert.Variable = messgrößeNeu;
                }
            }

            {
                Messung schlechte = GetSchlechtesteMessung(messungenNeu, messartNeu, messgrößeNeu, messwertBewertungsID);

                if (schlechte != null)
                {
                    try
                    {
                        int index = Convert.ToInt32(schlechte.Text);
                        returnValue = messungen[index];
                    }
                    catch (FormatException fex)
                    {
                        log.Error(fex);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Scans every measurement with the given MessartID without breaking, so the last one
        /// decides the result. If Messwert.GetBewertungsID gives No_Bewertungs_ID, that measurement
        /// itself is the result. Otherwise, if it has values, the ID overload runs over the whole
        /// list with the VariableID of its first value and that rating. A match that has a rating
        /// but no values leaves the previous result in place, and no match gives null.
        /// </summary>
        public static Messung GetSchlechtesteMessung(List<Messung> messungen, MessartID messartID)
        {
            Messung returnValue = null;
            foreach (Messung messung in messungen)
            {
                if (messung.MessartID == messartID)
                {
                    MesswertBewertungsID messwertBewertungsID = Messwert.GetBewertungsID(messung);
                    if (messwertBewertungsID != MesswertBewertungsID.No_Bewertungs_ID)
                    {
                        if (messung.MesswerteList.Count > 0)
                        {
                            returnValue = GetSchlechtesteMessung(messungen.ToArray(), messartID, messung.MesswerteList[0].VariableID, messwertBewertungsID);
                        }
                    }
                    else
                    {
                        returnValue = messung;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The constructor call runs Initialize, which creates fresh empty lists. These are then
        /// filled with Clone results of each Messwert, Parameter, Verification and child Objekt, so
        /// the copy's lists are separate from this instance's lists. myType is assigned last so
        /// that this instance's value replaces the Measurement default.
        /// </summary>
        public Messung Copy()
        {
            Messung returnValue = new Messung(this.myIdentnummer,
                                              this.myText,
                                              this.myDatabaseID)
            {
                myBemerkung     = this.myBemerkung,
                Datum           = this.Datum,
                Erfolgreich     = this.Erfolgreich,
                myHasChildren   = this.myHasChildren,
                Komplett        = this.Komplett,
                Messart         = this.Messart,
                myDef01         = this.myDef01,
                myDef02         = this.myDef02,
                myDef03         = this.myDef03,
                myDef04         = this.myDef04,
                myDef05         = this.myDef05,
                myDef06         = this.myDef06,
                MessartID       = this.MessartID,
                myPicture       = this.myPicture,                
                TestdeviceIdentID = this.TestdeviceIdentID
            };

            foreach (Messwert messwert in this.MesswerteList)
            {
                returnValue.MesswerteList.Add((Messwert)messwert.Clone());
            }

            foreach (Parameter parameter in this.ParameterList)
            {
                returnValue.ParameterList.Add((Parameter)parameter.Clone());
            }

            foreach (Verification verification in this.VerificationList)
            {
                returnValue.VerificationList.Add((Verification)verification.Clone());
            }

            List<Objekt> objektAL = new List<Objekt>();
            foreach (Objekt objekt in this.myObjektAL)
            {
                objektAL.Add((Objekt)objekt.Clone());
            }
            returnValue.myObjektAL          = objektAL;
            returnValue.myParentDatabaseID  = this.myParentDatabaseID;
            returnValue.myParentType        = this.myParentType;
            returnValue.Prüfer              = this.Prüfer;
            returnValue.myType              = this.myType;

            return returnValue;
        }

        /// <summary>
        /// Erfolgreich becomes the logical AND of all values' Erfolgreich flags; an empty
        /// MesswerteList leaves it true.
        /// </summary>
        public void SetBewertung()
        {
            this.Erfolgreich = true;
            foreach (Messwert messwert in MesswerteList)
            {
                this.Erfolgreich = this.Erfolgreich && messwert.Erfolgreich;
            }
        }

        #endregion
    }

}
