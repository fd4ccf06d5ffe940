/*
 * Parses, scales, formats and compares measured values that arrive as strings with an optional
 * comparison sign, a number and a trailing exponent tag, and carries one such value with its
 * limits, target value and tolerances. The private GetMeasureValue splits a string into sign,
 * number and unit prefix, folding any SI prefix found inside the number into the exponent.
 * GetValue, GetValueOhneAlles and the string overload of GetMesswert format that result, and the
 * Messung overloads of GetMesswert and GetGrenzwert pick the last matching entry of a
 * measurement's list and format it the same way. GetZusatzEinheit maps exponent tags to unit
 * prefixes, while GetExponent and GetExponentFromEinheit map strings and prefixes back to tags.
 * MesswertBewertung compares a value with a limit by a comparison kind that GetBewertungsID
 * derives either from a leading sign or from which limits are filled, and GetMesswertMitExponent
 * turns a double into a scaled number with a tag.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// Holds one measured quantity and its limits as plain strings, parsed only when a static
    /// helper formats or compares them; every string starts empty so the Equals(String.Empty)
    /// checks in the helpers work on a fresh object.
    /// </summary>
    public class Messwert 
    {
        /// <summary>
        /// SI prefix symbols searched, in this order, inside the numeric part by GetMeasureValue.
        /// Each prefix found cuts the numeric text before it and sets the exponent offset, and a
        /// later entry that still matches in the shortened text overwrites that offset, so the
        /// order of this array decides the result when several occur.
        /// </summary>
        private static string[] siPraefixe = new []{Einheiten.Nano, Einheiten.Micro, Einheiten.Milli, Einheiten.Kilo, 
            Einheiten.KiloKlein, Einheiten.Mega, Einheiten.Giga, Einheiten.Tera, 
            Einheiten.Peta, Einheiten.Exa, Einheiten.Zetta, Einheiten.Yotta, 
            Einheiten.Pico, Einheiten.Femto, Einheiten.Atto, Einheiten.Zepto, Einheiten.Yocto};
        /// <summary>
        /// Result of GetMeasureValue: the three pieces a measured-value string is split into.
        /// </summary>
        struct MeasureValue
        {
            /// <summary>
            /// Comparison sign taken from the front of the input: empty, '&gt;', '&lt;', '=',
            /// '&gt;=' or '&lt;='.
            /// </summary>
            public string Sign;
            /// <summary>
            /// Number rewritten in the current culture, the placeholder "---", or empty when
            /// parsing failed or the input had four characters or fewer.
            /// </summary>
            public string Value;
            /// <summary>
            /// Unit prefix returned by GetZusatzEinheit for the final exponent tag, empty when no
            /// prefix matched; it stays null for dash placeholders and for inputs of four
            /// characters or fewer, because those return before it is set.
            /// </summary>
            public string UnitExponentString;
        }

        /// <summary>
        /// Identifier matched by the MessGrößenID overloads of GetMesswert and GetGrenzwert.
        /// </summary>
        public MessGrößenID VariableID { get; set; }
        /// <summary>
        /// Name matched with case-sensitive ordinal == by the string overload of GetMesswert.
        /// </summary>
        public string Variable { get; set; }
        /// <summary>
        /// Raw measured-value string in the form GetMeasureValue parses: optional sign, number,
        /// then a four-character exponent tag at the end.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Base unit that GetMesswert writes directly after the prefix when formatting Value, the
        /// limits or Sollwert.
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// When non-empty, GetGrenzwert shows this limit instead of any Sollwert text, and
        /// GetBewertungsID only checks whether it is empty.
        /// </summary>
        public string Lowerlimit { get; set; }
        /// <summary>
        /// Shown by GetGrenzwert after " ... " when something precedes it, otherwise on its own.
        /// </summary>
        public string Upperlimit { get; set; }
        /// <summary>
        /// Percent tolerance below Sollwert; GetGrenzwert compares it with UpperToleranz after Trim
        /// to choose between the "+/-" form and two separate figures.
        /// </summary>
        public string LowerToleranz { get; set; }
        /// <summary>
        /// Percent tolerance above Sollwert; it is the figure written in the "+/-" form when both
        /// tolerances are equal.
        /// </summary>
        public string UpperToleranz { get; set; }
        /// <summary>
        /// Target value; its formatted text survives in GetGrenzwert only while Lowerlimit is
        /// empty.
        /// </summary>
        public string Sollwert { get; set; }
        /// <summary>
        /// Pass or fail flag; false until a caller sets it, since no helper in this class changes
        /// it.
        /// </summary>
        public bool Erfolgreich { get; set; }

        /// <summary>
        /// Every string is set to empty rather than null, because GetGrenzwert and GetBewertungsID
        /// call Equals and Trim on these fields and would throw on null.
        /// </summary>
        public Messwert()
        {
            Erfolgreich = false;
            Lowerlimit = string.Empty;
            Sollwert = string.Empty;
            LowerToleranz= string.Empty;
            UpperToleranz =string.Empty;
            Unit = string.Empty;
            Upperlimit= string.Empty;
            Value= string.Empty;
            Variable= string.Empty;

            VariableID = MessGrößenID.NO_VARIABLE_ID;
        }

        /// <summary>
        /// Reads the comparison kind from the first two characters of a value string: "&gt;=" gives
        /// GrößerGleich, '&gt;' followed by anything else Größer, "&lt;=" KleinerGleich, '&lt;'
        /// followed by anything else Kleiner. "---", strings shorter than two characters and any
        /// other first character give No_Bewertungs_ID, and a null string throws. For example
        /// "&lt;5" gives Kleiner, while "&lt;" alone gives No_Bewertungs_ID.
        /// </summary>
        public static MesswertBewertungsID GetBewertungsID(String messwert)
        {
            MesswertBewertungsID id = MesswertBewertungsID.No_Bewertungs_ID;

            // The length check guards the messwert[1] reads below.
            if (!messwert.Equals("---") && messwert.Length >= 2)
            {
                // The two ifs exclude each other because they test the same first character.
                if (messwert[0].Equals('>'))
                {
                    if (messwert[1].Equals('='))
                    {
                        id = MesswertBewertungsID.GrößerGleich;
                    }
                    else
                    {
                        id = MesswertBewertungsID.Größer;
                    }
                }
                if (messwert[0].Equals('<'))
                {
                    if (messwert[1].Equals('='))
                    {
                        id = MesswertBewertungsID.KleinerGleich;
                    }
                    else
                    {
                        id = MesswertBewertungsID.Kleiner;
                    }
                }
            }

            return id;
        }


        /// <summary>
        /// Derives the comparison kind from which fields of the first Messwert are filled, not from
        /// any value, so later entries in the list are ignored. Tonfrequenzkreis and HG_Spannung
        /// measurements, and an empty list, give No_Bewertungs_ID.
        /// </summary>
        public static MesswertBewertungsID GetBewertungsID(Messung messung)
        {
            MesswertBewertungsID id = MesswertBewertungsID.No_Bewertungs_ID;

            if (messung.MessartID != MessartID.Tonfrequenzkreis  && messung.MessartID !=  MessartID.HG_Spannung && messung.MesswerteList.Count > 0)
            {
                Messwert mWert = messung.MesswerteList[0];

                // Only Lowerlimit filled gives Kleiner.
                if (mWert.Lowerlimit != String.Empty && mWert.Upperlimit.Equals(String.Empty) && mWert.Sollwert.Equals(String.Empty))
                {
                    id = MesswertBewertungsID.Kleiner;
                }
                else
                {
                    // Only Upperlimit filled, both limits filled without Sollwert, or only
                    // Sollwert filled all give Größer; any other combination, such as a Sollwert
                    // together with a limit or no field filled at all, keeps No_Bewertungs_ID.
                    if (mWert.Lowerlimit.Equals(String.Empty) && mWert.Upperlimit != String.Empty && mWert.Sollwert.Equals(String.Empty))
                    {
                        id = MesswertBewertungsID.Größer;
                    }
                    else
                    {
                        if (mWert.Lowerlimit != String.Empty && mWert.Upperlimit != String.Empty && mWert.Sollwert.Equals(String.Empty))
                        {
                            id = MesswertBewertungsID.Größer;
                        }
                        else
                        {
                            // Zu einem Sollwert-Wert, der innerhalb der Toleranz liegen muß
                            if (mWert.Lowerlimit.Equals(String.Empty) && mWert.Upperlimit.Equals(String.Empty) && mWert.Sollwert != String.Empty)
                            {
                                id = MesswertBewertungsID.Größer;
                            }
                        }
                    }
                }
            }

            return id;
        }

        /// <summary>
        /// Gibt die zugehörige Einheit entsprechend der Messgröße zurück
        /// </summary>
        public static string GetEinheit(MessGrößenID messgröße)
        {
            // IDs not named in any case fall to default and, like the explicit empty group below,
            // return the empty string.
            string einheit = string.Empty;

            // Each group of case labels falls through to the single Einheiten constant assigned at
            // its end.
            switch (messgröße)
            {
                case MessGrößenID.Widerstand:
                case MessGrößenID.SLSR_IT_ALT:
                case MessGrößenID.RISO_N:
                case MessGrößenID.RISO_L1:
                case MessGrößenID.RISO_L2:
                case MessGrößenID.RISO_L3:
                case MessGrößenID.RISO_F1:
                case MessGrößenID.RISO_F2:
                case MessGrößenID.RW_Riso_F1:
                case MessGrößenID.RW_Riso_F2:
                case MessGrößenID.Rt100:
                case MessGrößenID.RP:
                case MessGrößenID.RSCH1:
                case MessGrößenID.RSCH2:
                case MessGrößenID.RSCHD:
                case MessGrößenID.RSCHF:
                case MessGrößenID.RISOAC_PE:
                case MessGrößenID.RISO60_PE:
                case MessGrößenID.RISOAC_N:
                case MessGrößenID.RISOAC_F1:
                case MessGrößenID.RISOAC_F2:
                case MessGrößenID.RW_RISO60_N:
                case MessGrößenID.RSCH2_Gn:
                case MessGrößenID.RSCH2_GN_AC:
                case MessGrößenID.RSCH2_Gf:
                case MessGrößenID.RSCH2_GF_AC:
                case MessGrößenID.RISOE30G:    
                case MessGrößenID.RISOE30V:                
                case MessGrößenID.RH_RPE: 
                case MessGrößenID.RPE:         
                    einheit = Einheiten.Ohm;
                    break;
                case MessGrößenID.Strom_A1:
                case MessGrößenID.Strom_A2:
                case MessGrößenID.Strom_A3:
                case MessGrößenID.Strom_An:
                case MessGrößenID.Strom_B1:
                case MessGrößenID.Strom_B2:
                case MessGrößenID.Strom_B3:
                case MessGrößenID.Strom_B4:
                case MessGrößenID.I_N:
                case MessGrößenID.I_L1:
                case MessGrößenID.I_L2:
                case MessGrößenID.I_L3:
                case MessGrößenID.I_F1:
                case MessGrößenID.I_F2:
                case MessGrößenID.IA_EK:
                case MessGrößenID.IN:
                case MessGrößenID.PSI_ST_DI:
                case MessGrößenID.ILA_DIAG:
                case MessGrößenID.IA_LN_DIAG:
                case MessGrößenID.I_PE:
                //3008 1.2mA/5mA
                //3009 200mA/500mA
                case MessGrößenID.A1:
                case MessGrößenID.A2:
                case MessGrößenID.A1_ABR:
                case MessGrößenID.I_N_Mittelwert:
                case MessGrößenID.I_PE_Mittelwert:
                case MessGrößenID.A2_ABR:
                case MessGrößenID.IAN:
                    einheit = Einheiten.Ampere;
                    break;
                case MessGrößenID.Akkuspannung:
                case MessGrößenID.Red1:
                case MessGrößenID.Green1:
                case MessGrößenID.kapazitaetProzent:
                case MessGrößenID.U_N:
                case MessGrößenID.U_L1:
                case MessGrößenID.U_L2:
                case MessGrößenID.U_L3:
                case MessGrößenID.U_F1:
                case MessGrößenID.U_F2:
                case MessGrößenID.UA_EK:
                case MessGrößenID.UN:
                case MessGrößenID.Uff:
                case MessGrößenID.UAB:
                case MessGrößenID.U_LN_DIAG:
                case MessGrößenID.U_PE:
                case MessGrößenID.Uerr:
                case MessGrößenID.AkkuLadungSpannung:
                case MessGrößenID.TonfrequenzkreisRuheSpannung:
                case MessGrößenID.PAE23:
                case MessGrößenID.PAE25:
                case MessGrößenID.PAE27:
                case MessGrößenID.PAE31:
                case MessGrößenID.UA_Ripple_EK100:
                case MessGrößenID.UA_Ripple_EK700:
                case MessGrößenID.UAN:
                    einheit = Einheiten.Volt;
                    break;
                case MessGrößenID.Frequenz:
                case MessGrößenID.Tonfrequenzkreis:
                case MessGrößenID.f_Frequenz:
                    einheit = Einheiten.Hertz;
                    break;
                case MessGrößenID.akkuStrom:
                case MessGrößenID.Leistung:
                    einheit = Einheiten.Watt;
                    break;
                case MessGrößenID.Zeit:
                case MessGrößenID.t_Zeit:
                case MessGrößenID.t_AB_Zeit:
                    einheit = Einheiten.Sekunde;
                    break;
                case MessGrößenID.Temperatur:
                    einheit = Einheiten.Prozent;
                    break;
                case MessGrößenID.Scheinleistung:
                    einheit = Einheiten.VoltAmpere;
                    break;
                case MessGrößenID.Kapazitaet:
                    einheit = Einheiten.Farrad;
                    break;
                case MessGrößenID.I_A:
                case MessGrößenID.Test1:
                case MessGrößenID.Test2:
                case MessGrößenID.ProzentStrom:
                case MessGrößenID.ImpedanceZ:
                case MessGrößenID.W3Count:
                    einheit = string.Empty;
                    break;
                case MessGrößenID.Status_Megohm_Batterie:
                    einheit = Einheiten.Ohmm;
                    break;
                default:
                    break;
            }           

            return einheit;
        }

        /// <summary>
        /// Builds a prefixed unit from the exponent tag found in messwert, prefix first and base
        /// unit after it. Either string empty gives the empty string, and null throws. When no tag
        /// is found, or the tag has no prefix, GetZusatzEinheit returns empty or null, and
        /// concatenating either with basisEinheit leaves just the base unit.
        /// </summary>
        public static string GetEinheit(string messwert, String basisEinheit)
        {
            String einheit = String.Empty;

            if (messwert.Length > 0 && basisEinheit.Length > 0)
            {
                String exponent = GetExponent(messwert);
                String zusatzEinheit = GetZusatzEinheit(exponent);
                einheit = zusatzEinheit + basisEinheit;
            }
            return einheit;
        }

        /// <summary>
        /// Maps an exponent tag to its SI prefix: null and E00 give the empty string, each of the
        /// E03 to E24 tags in steps of three, minus or plus, gives its prefix, with KiloKlein used
        /// for E03_Plus, and any other tag gives null. Callers must handle that null, as
        /// GetMeasureValue does with ??.
        /// </summary>
        public static string GetZusatzEinheit(String exponent)
        {
            String zusatzEinheit;

            if (exponent == null)
            {
                zusatzEinheit = String.Empty;
            }
            else if (exponent.Equals(Exponenten.E00))
            {
                zusatzEinheit = String.Empty;
            }
            else if (exponent.Equals(Exponenten.E03_Minus))
            {
                zusatzEinheit = Einheiten.Milli;
            }
            else if (exponent.Equals(Exponenten.E06_Minus))
            {
                zusatzEinheit = Einheiten.Micro;
            }
            else if (exponent.Equals(Exponenten.E09_Minus))
            {
                zusatzEinheit = Einheiten.Nano;
            }
            else if (exponent.Equals(Exponenten.E03_Plus))
            {
                zusatzEinheit = Einheiten.KiloKlein;
            }
            else if (exponent.Equals(Exponenten.E06_Plus))
            {
                zusatzEinheit = Einheiten.Mega;
            }
            else if (exponent.Equals(Exponenten.E09_Plus))
            {
                zusatzEinheit = Einheiten.Giga;
            }
            else if (exponent.Equals(Exponenten.E12_Plus))
            {
                zusatzEinheit = Einheiten.Tera;
            }
            else if (exponent.Equals(Exponenten.E15_Plus))
            {
                zusatzEinheit = Einheiten.Peta;
            }
            else if (exponent.Equals(Exponenten.E18_Plus))
            {
                zusatzEinheit = Einheiten.Exa;
            }
            else if (exponent.Equals(Exponenten.E21_Plus))
            {
                zusatzEinheit = Einheiten.Zetta;
            }
            else if (exponent.Equals(Exponenten.E24_Plus))
            {
                zusatzEinheit = Einheiten.Yotta;
            }
            else if (exponent.Equals(Exponenten.E12_Minus))
            {
                zusatzEinheit = Einheiten.Pico;
            }
            else if (exponent.Equals(Exponenten.E15_Minus))
            {
                zusatzEinheit = Einheiten.Femto;
            }
            else if (exponent.Equals(Exponenten.E18_Minus))
            {
                zusatzEinheit = Einheiten.Atto;
            }
            else if (exponent.Equals(Exponenten.E21_Minus))
            {
                zusatzEinheit = Einheiten.Zepto;
            }
            else if (exponent.Equals(Exponenten.E24_Minus))
            {
                zusatzEinheit = Einheiten.Yocto;
            }
            else
            {
                zusatzEinheit = null;
            }

            return zusatzEinheit;
        }       

        /// <summary>
        /// Returns the first Exponenten tag, in the order tested here, that occurs anywhere in
        /// messwert as a substring, or null when none occurs. When a string contains text matching
        /// several tags, the earlier test wins, so the order of these branches is part of the
        /// result. It also detects the E01, E02, E04, E05, E07 and E08 tags, which GetZusatzEinheit
        /// maps to null. A null messwert throws.
        /// </summary>
        public static string GetExponent(String messwert)
        {
            String exponent = null;

            if (messwert.Contains(Exponenten.E00))
            {
                exponent = Exponenten.E00;
            }
            else if (messwert.Contains(Exponenten.E01_Minus))
            {
                exponent = Exponenten.E01_Minus;
            }
            else if (messwert.Contains(Exponenten.E01_Plus))
            {
                exponent = Exponenten.E01_Plus;
            }
            else if (messwert.Contains(Exponenten.E02_Minus))
            {
                exponent = Exponenten.E02_Minus;
            }
            else if (messwert.Contains(Exponenten.E02_Plus))
            {
                exponent = Exponenten.E02_Plus;
            }
            else if (messwert.Contains(Exponenten.E03_Minus))
            {
                exponent = Exponenten.E03_Minus;
            }
            else if (messwert.Contains(Exponenten.E03_Plus))
            {
                exponent = Exponenten.E03_Plus;
            }
            else if (messwert.Contains(Exponenten.E04_Minus))
            {
                exponent = Exponenten.E04_Minus;
            }
            else if (messwert.Contains(Exponenten.E04_Plus))
            {
                exponent = Exponenten.E04_Plus;
            }
            else if (messwert.Contains(Exponenten.E05_Minus))
            {
                exponent = Exponenten.E05_Minus;
            }
            else if (messwert.Contains(Exponenten.E05_Plus))
            {
                exponent = Exponenten.E05_Plus;
            }
            else if (messwert.Contains(Exponenten.E06_Minus))
            {
                exponent = Exponenten.E06_Minus;
            }
            else if (messwert.Contains(Exponenten.E06_Plus))
            {
                exponent = Exponenten.E06_Plus;
            }
            else if (messwert.Contains(Exponenten.E07_Minus))
            {
                exponent = Exponenten.E07_Minus;
            }
            else if (messwert.Contains(Exponenten.E07_Plus))
            {
                exponent = Exponenten.E07_Plus;
            }
            else if (messwert.Contains(Exponenten.E08_Minus))
            {
                exponent = Exponenten.E08_Minus;
            }
            else if (messwert.Contains(Exponenten.E08_Plus))
            {
                exponent = Exponenten.E08_Plus;
            }
            else if (messwert.Contains(Exponenten.E09_Minus))
            {
                exponent = Exponenten.E09_Minus;
            }
            else if (messwert.Contains(Exponenten.E09_Plus))
            {
                exponent = Exponenten.E09_Plus;
            }
            else if (messwert.Contains(Exponenten.E12_Plus))
            {
                exponent = Exponenten.E12_Plus;
            }
            else if (messwert.Contains(Exponenten.E15_Plus))
            {
                exponent = Exponenten.E15_Plus;
            }
            else if (messwert.Contains(Exponenten.E18_Plus))
            {
                exponent = Exponenten.E18_Plus;
            }
            else if (messwert.Contains(Exponenten.E21_Plus))
            {
                exponent = Exponenten.E21_Plus;
            }
            else if (messwert.Contains(Exponenten.E24_Plus))
            {
                exponent = Exponenten.E24_Plus;
            }
            else if (messwert.Contains(Exponenten.E12_Minus))
            {
                exponent = Exponenten.E12_Minus;
            }
            else if (messwert.Contains(Exponenten.E15_Minus))
            {
                exponent = Exponenten.E15_Minus;
            }
            else if (messwert.Contains(Exponenten.E18_Minus))
            {
                exponent = Exponenten.E18_Minus;
            }
            else if (messwert.Contains(Exponenten.E21_Minus))
            {
                exponent = Exponenten.E21_Minus;
            }
            else if (messwert.Contains(Exponenten.E24_Minus))
            {
                exponent = Exponenten.E24_Minus;
            }

            return exponent;
        }

        /// <summary>
        /// Maps the first character of a unit string to an exponent tag. Only that one character is
        /// compared, so only prefix constants that are a single character long can match. Kilo and
        /// KiloKlein both give E03_Plus, any other first character gives E00, empty input gives the
        /// empty string, and null throws. GetMeasureValue passes text that starts at a found
        /// prefix, so that prefix's first character decides the tag.
        /// </summary>
        public static string GetExponentFromEinheit(String einheit)
        {
            string exponentenString = string.Empty;
            
            if (einheit.Length > 0)
            {
                if (einheit[0].ToString() == Einheiten.Nano)
                {
                    exponentenString = Exponenten.E09_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Micro)
                {
                    exponentenString = Exponenten.E06_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Milli)
                {
                    exponentenString = Exponenten.E03_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Kilo)
                {
                    exponentenString = Exponenten.E03_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.KiloKlein)
                {
                    exponentenString = Exponenten.E03_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Mega)
                {
                    exponentenString = Exponenten.E06_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Giga)
                {
                    exponentenString = Exponenten.E09_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Tera)
                {
                    exponentenString = Exponenten.E12_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Peta)
                {
                    exponentenString = Exponenten.E15_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Exa)
                {
                    exponentenString = Exponenten.E18_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Zetta)
                {
                    exponentenString = Exponenten.E21_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Yotta)
                {
                    exponentenString = Exponenten.E24_Plus;
                }
                else if (einheit[0].ToString() == Einheiten.Pico)
                {
                    exponentenString = Exponenten.E12_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Femto)
                {
                    exponentenString = Exponenten.E15_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Atto)
                {
                    exponentenString = Exponenten.E18_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Zepto)
                {
                    exponentenString = Exponenten.E21_Minus;
                }
                else if (einheit[0].ToString() == Einheiten.Yocto)
                {
                    exponentenString = Exponenten.E24_Minus;
                }
                else
                {
                    exponentenString = Exponenten.E00;
                }
            }
            return exponentenString;
        }

        /// <summary>
        /// Zerlegt einen Messwert-String in Vorzeichen, Zahlenwert und Einheitenpräfix.
        /// </summary>
        /// <param name="measureValue"> der Messwert incl. Exponent angegeben als string</param>
        /// <returns>Vorzeichen, Wert und Einheitenpräfix als Struktur</returns>
        private static MeasureValue GetMeasureValue(String measureValue)
        {
            // The struct starts with Value and Sign empty; UnitExponentString stays null unless
            // the parsing below reaches the point where it is set.
            MeasureValue measureValueStruct = new MeasureValue();
            measureValueStruct.Value = string.Empty;
            measureValueStruct.Sign = string.Empty;

            // A "---" or "--.--" anywhere in the string returns Value "---" with an empty Sign and
            // a null prefix, without attempting to parse.
            if (measureValue.StartsWith("---") 
                || measureValue.StartsWith("--.--")
                || measureValue.Contains("---")
                || measureValue.Contains("--.--")
                || measureValue.EndsWith("---")
                || measureValue.EndsWith("--.--")
                )
            {
                measureValueStruct.Value = "---";
                return measureValueStruct;
            }

            try
            {
                // im 1,235E-3 ist die Mindestlänge == 5
                int endPositionLength = measureValue.Length;
                // Inputs of four characters or fewer are not parsed: Value and Sign stay empty and
                // the prefix stays null.
                if (endPositionLength > 4)
                {
                    // endPositionLength is reduced with every character stripped from the front,
                    // so it always equals the length of Value and the last four characters of
                    // Value can be split off as the exponent tag.
                    if ((measureValue[0] == '>'
                        || measureValue[0] == '<'))
                    {
                        measureValueStruct.Sign = measureValue.Substring(0, 1);
                        measureValueStruct.Value = measureValue.Substring(1);
                        endPositionLength--;
                    }
                    else
                    {
                        measureValueStruct.Value = measureValue;
                    }

                    // A '=' at the front of what remains joins Sign, so ">=" and "<=" are kept as
                    // one sign, and a bare leading '=' becomes the sign "=".
                    if (measureValueStruct.Value[0] == '=')
                    {
                        measureValueStruct.Sign += measureValueStruct.Value.Substring(0,1);
                        measureValueStruct.Value = measureValueStruct.Value.Substring(1);
                        endPositionLength--;
                    }
                    else if (measureValueStruct.Value.Contains("=")
                             && measureValueStruct.Value.IndexOf("=") < measureValueStruct.Value.Length)
                    {
                        // Otherwise everything up to and including an inner '=' is dropped without
                        // touching Sign: "U=1,5E+00" has its '=' at index 1, endPositionLength
                        // goes from 9 to 7 and Value becomes "1,5E+00".
                        endPositionLength -= (measureValueStruct.Value.IndexOf("=") + 1);
                        measureValueStruct.Value = measureValueStruct.Value.Substring(measureValueStruct.Value.IndexOf("=") + 1);
                    }

                    // The numeric text is everything except the last four characters. Trace of
                    // ">=1,5E+03": Sign becomes ">=", Value "1,5E+03", endPositionLength 7, so
                    // stringVal is "1,5" and the tag below is "E+03".
                    var stringVal = measureValueStruct.Value.Substring(0, endPositionLength - 4);
                    var prexifOffsetExp = string.Empty;

                    // For each prefix found, GetExponentFromEinheit turns it into an exponent
                    // offset and the numeric text is cut just before it.
                    foreach (string prefix in siPraefixe)
                    {
                        if (stringVal.Contains(prefix))
                        {
                            prexifOffsetExp = Messwert.GetExponentFromEinheit(stringVal.Substring(stringVal.IndexOf(prefix)));
                            stringVal = stringVal.Substring(0, stringVal.IndexOf(prefix));
                        }
                    }

                    // The last four characters of Value are taken as the exponent tag.
                    var msExponentTag = measureValueStruct.Value.Substring(endPositionLength - 4);
                    // With a prefix offset, the tag and the offset are added as integers; without
                    // one, the tag is used unchanged.
                    if(prexifOffsetExp != string.Empty)
                    {
                        try
                        {
                            // Removing 'E' leaves text such as "-06" or "+03", which int.Parse
                            // reads as -6 or 3; a tag of -6 with an offset of 3 gives -3. If
                            // either part fails to parse, the FormatException is swallowed and the
                            // original tag is kept.
                            int iOldExp = int.Parse(msExponentTag.Replace("E", string.Empty).Replace("E", string.Empty));
                            int iNewExp = int.Parse(prexifOffsetExp.Replace("E", string.Empty).Replace("E", string.Empty));

                            int iOffsetedExp = iOldExp + iNewExp;
                            // A sum of zero or more gets an explicit '+', a negative one brings
                            // its own '-' from the format, and "{0:00}" pads to two digits, so -3
                            // becomes "E-03" and 0 becomes "E+00".
                            msExponentTag = "E" + (iOffsetedExp >= 0 ? "+" : string.Empty) + String.Format("{0:00}", iOffsetedExp);
                        }
                        catch (FormatException)
                        {
                        }
                    }

                    // Tags without a prefix make GetZusatzEinheit return null, which is stored as
                    // empty here.
                    var msMeasureUnit = Messwert.GetZusatzEinheit(msExponentTag) ?? string.Empty;
                    measureValueStruct.UnitExponentString = msMeasureUnit;

                    double iVal = 0;
                    // A decimal comma is turned into '.', and the number is parsed with the
                    // invariant culture. It is then written back in the current culture. If
                    // parsing fails, Value becomes empty while Sign and the unit prefix are kept.
                    bool sucess = double.TryParse(stringVal.Replace(",", "."), NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out iVal);
                    measureValueStruct.Value = sucess ? iVal.ToString(CultureInfo.CurrentCulture) : string.Empty;
                }
            }
            catch
            {
                // Any other exception clears all three parts; for example "U=1,5" strips to "1,5"
                // with endPositionLength 3, so Substring gets length -1 and throws.
                measureValueStruct.Sign = string.Empty;
                measureValueStruct.Value = string.Empty;
                measureValueStruct.UnitExponentString = string.Empty;
            }

            return measureValueStruct;
        }


        /// <summary>
        /// Sign and number without prefix or unit, such as "&gt;=1.5" in a culture with '.' as
        /// decimal separator; when the number failed to parse, only the sign remains.
        /// </summary>
        public static string GetValue(String messwert)
        {
            MeasureValue mValue = GetMeasureValue(messwert);
            return mValue.Sign + mValue.Value;
        }

        /// <summary>
        /// Only the number: "---" for dash placeholders and empty when parsing failed.
        /// </summary>
        public static String GetValueOhneAlles(String messwert)
        {
            MeasureValue mValue = GetMeasureValue(messwert);
            return mValue.Value;
        }

        /// <summary>
        /// Formats the Value of the Messwert whose Variable equals messgröße; when several entries
        /// match, the last one wins, and when none matches the result is empty.
        /// </summary>
        public static String GetMesswert(Messung messung, String messgröße)
        {
             var messwert = "";

            foreach (Messwert mw in (from mw in messung.MesswerteList where messgröße == mw.Variable select mw))
            {
                messwert = GetMesswert(mw.Value, mw.Unit);
            }
            return messwert;
        }        

        /// <summary>
        /// Same as the overload by name, but matching on VariableID.
        /// </summary>
        public static String GetMesswert(Messung messung, MessGrößenID messgröße)
        {
            string messwert;

            messwert = string.Empty;
            foreach (Messwert  mw in (from mw in messung.MesswerteList where messgröße == mw.VariableID select mw))
            {
                messwert = GetMesswert(mw.Value, mw.Unit);
            }
            return messwert;
        }

        /// <summary>
        /// Formats a value string for display with sign, number and prefix plus unit, separated by
        /// single spaces, with the prefix written directly before einheit.
        /// </summary>
        public static String GetMesswert(string messwert, String einheit)
        {
            MeasureValue mValue = GetMeasureValue(messwert);
            
            // A string that is no dash placeholder, contains no digit and yielded neither number
            // nor prefix, such as a word, is returned unchanged and without a unit.
            if(string.IsNullOrWhiteSpace(mValue.UnitExponentString) && 
                string.IsNullOrWhiteSpace(mValue.Value) && 
                !messwert.StartsWith("---")
                && !messwert.StartsWith("--.--")
                && !messwert.Contains("---")
                && !messwert.Contains("--.--")
                && !messwert.EndsWith("---")
                && !messwert.EndsWith("--.--")
                && !new Regex(".*\\d.*").Match(messwert).Success
                )
            {
                return messwert;
            }                   
            
            // Example: Sign "<", Value "1.5", an empty prefix and einheit "V" give "< 1.5 V";
            // without a sign the result starts with a space. A string that has digits but did not
            // parse keeps only the sign, the spaces, the prefix and the unit.
            if (!messwert.StartsWith("---")
                && !messwert.StartsWith("--.--")
                && !messwert.Contains("---")
                && !messwert.Contains("--.--")
                && !messwert.EndsWith("---")
                && !messwert.EndsWith("--.--")
                )
            {
                return String.Format("{0} {1} {2}{3}", mValue.Sign, mValue.Value, mValue.UnitExponentString, einheit);
            }
            else
            {
                // Dash placeholders get no unit: "---" formats as " --- ", since Sign is empty and
                // the null prefix prints as nothing.
                return String.Format("{0} {1} {2}", mValue.Sign, mValue.Value, mValue.UnitExponentString);
            }
        }

        /// <summary>
        /// Formats the limits of the last Messwert with this VariableID, or returns empty when none
        /// matches.
        /// </summary>
        public static String GetGrenzwert(Messung messung, MessGrößenID messgröße)
        {
            String grenzwert;
            grenzwert = String.Empty;

            foreach (Messwert mw in (from mw in messung.MesswerteList where messgröße == mw.VariableID select mw))
            {
                grenzwert = GetGrenzwert(mw);
            }
            return grenzwert;
        }


        /// <summary>
        /// Builds the limit text in three steps: the Sollwert with its percent tolerances, then a
        /// non-empty Lowerlimit that replaces that text, then a non-empty Upperlimit appended to
        /// whatever precedes it. All strings are formatted with the entry's Unit through
        /// GetMesswert.
        /// </summary>
        public static String GetGrenzwert(Messwert messwert)
        {
             var grenzwert = String.Empty;
            if (!messwert.Sollwert.Equals(String.Empty))
            {
                grenzwert = GetMesswert(messwert.Sollwert, messwert.Unit);

                if (!messwert.UpperToleranz.Equals(String.Empty) && !messwert.LowerToleranz.Equals(String.Empty))
                {
                    // Tolerances equal after Trim give one figure, such as "S (+/- 5%)" for
                    // Sollwert text S with 5 and 5; unequal ones give "S (- 2% /+ 5%)".
                    if (messwert.UpperToleranz.Trim() == messwert.LowerToleranz.Trim())
                    {
                        grenzwert = grenzwert + " (+/- " + messwert.UpperToleranz + "%)";
                    }
                    else
                    {
                         var msg = grenzwert;
                        grenzwert = msg + " (- " + messwert.LowerToleranz + "% /+ " + messwert.UpperToleranz + "%)";
                    }
                }
                else
                {
                    // With only one tolerance filled, only that side is shown, such as "S (+ 5%)".
                    if (!messwert.UpperToleranz.Equals(String.Empty))
                    {
                        grenzwert = grenzwert + " (+ " + messwert.UpperToleranz + "%)";
                    }
                    else
                    {
                        if (!messwert.LowerToleranz.Equals(String.Empty))
                        {
                            grenzwert = grenzwert + " (- " + messwert.LowerToleranz + "%)";
                        }
                    }
                }
            }

            // A filled Lowerlimit discards any Sollwert text built above.
            if (!messwert.Lowerlimit.Equals(String.Empty))
            {
                grenzwert = GetMesswert(messwert.Lowerlimit, messwert.Unit);
            }
            if (!messwert.Upperlimit.Equals(String.Empty))
            {
                // The separator is added only when text precedes it, so Upperlimit alone gives
                // just its own text, while both limits give "L ... U".
                if (!grenzwert.Equals(string.Empty))
                {
                    grenzwert += " ... ";
                }
                grenzwert += GetMesswert(messwert.Upperlimit, messwert.Unit);
            }

            return grenzwert;
        }

        /// <summary>
        /// Compares a value string with a limit string by bewertung and returns true only when the
        /// relation holds; a parse error, an empty string, No_Bewertungs_ID or any kind not handled
        /// below gives false. A limit of exactly "---" always returns true before any parsing.
        /// </summary>
        public static bool MesswertBewertung(String messwert, String grenzwert, MesswertBewertungsID bewertung)
        {
            bool result = false;
            String mw = messwert.Replace(".", ",");
            String gw = grenzwert.Replace(".", ",");
            String mwBewert = "";
            String gwBewert = "";

            if (grenzwert.Equals("---"))
            {
                return true;
            }

            try
            {
                double dmw;
                double dGrenzwert;

                // A leading '>' or '<' and a following '=' are stripped from both strings; the
                // stripped signs are collected but do not change the comparison. An empty string
                // makes the [0] read throw, which ends in false.
                if (mw[0] == '>' || mw[0] == '<')
                {
                    mwBewert = mw[0].ToString();
                    mw = mw.Substring(1);
                }

                if (mw[0] == '=')
                {
                    mwBewert = (mwBewert + mw[0]);
                    mw = mw.Substring(1);
                }

                if (gw[0] == '>' || gw[0] == '<')
                {
                    gwBewert = gw[0].ToString();
                    gw = gw.Substring(1);
                }

                if (gw[0] == '=')
                {
                    gwBewert = (gwBewert + gw[0]);
                    gw = gw.Substring(1);
                }

                // Example: "<=0.5" against "1" with Kleiner becomes "0,5" and "1", and in a
                // comma-decimal culture 0.5 < 1 gives true.
                dmw = Convert.ToDouble(mw);
                dGrenzwert = Convert.ToDouble(gw);

                if (MesswertBewertungsID.Gleich == bewertung)
                {
                    // Gleich uses exact double equality, so "1,0" and "1" match, but values that
                    // differ only by rounding do not.
                    if (dmw == dGrenzwert)
                    {
                        result = true;
                    }
                }
                else
                {
                    if (MesswertBewertungsID.Größer == bewertung)
                    {
                        if (dmw > dGrenzwert)
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        if (MesswertBewertungsID.GrößerGleich == bewertung)
                        {
                            if (dmw >= dGrenzwert)
                            {
                                result = true;
                            }
                        }
                        else
                        {
                            if (bewertung == MesswertBewertungsID.Kleiner)
                            {
                                if (dmw < dGrenzwert)
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                if (MesswertBewertungsID.KleinerGleich == bewertung)
                                {
                                    if (dmw <= dGrenzwert)
                                    {
                                        result = true;
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Scales a double into a number string plus an exponent tag in steps of three, judged by
        /// how many integer digits the value prints with for values of 1 or more, or by how many
        /// zeros it prints with below 1. The number part is written with ToString in the current
        /// culture.
        /// </summary>
        public static String GetMesswertMitExponent(double wert)
        {
            String meßwert = wert.ToString().Replace(".", ",");
            int exp;

            if (wert >= 1)
            {
                // The count of integer digits is the position of the decimal comma, or the full
                // length when there is none. For example 12345.6 has five integer digits, so it is
                // divided by 10^3 and tagged E03_Plus. With 28 or more digits no branch matches,
                // and the comma form is returned without a tag.
                var komma = meßwert.IndexOf(",");
                if (komma < 0) komma = meßwert.Length;
                if (komma > 0 && komma < 4)
                {
                    meßwert = wert.ToString() + Exponenten.E00;                    
                }
                else if (komma > 3 && komma < 7)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 3));
                    meßwert = rundeMesswert.ToString() + Exponenten.E03_Plus;
                   
                }
                else if (komma > 6 && komma < 10)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 6));
                    meßwert = rundeMesswert.ToString() + Exponenten.E06_Plus;
                    
                }
                else if (komma > 9 && komma < 13)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 9));
                    meßwert = rundeMesswert.ToString() + Exponenten.E09_Plus;
                }
                else if (komma > 12 && komma < 16)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 12));
                    meßwert = rundeMesswert.ToString() + Exponenten.E12_Plus;
                }
                else if (komma > 15 && komma < 19)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 15));
                    meßwert = rundeMesswert.ToString() + Exponenten.E15_Plus;
                }
                else if (komma > 18 && komma < 22)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 18));
                    meßwert = rundeMesswert.ToString() + Exponenten.E18_Plus;
                }
                else if (komma > 21 && komma < 25)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 21));
                    meßwert = rundeMesswert.ToString() + Exponenten.E21_Plus;
                }
                else if (komma > 24 && komma < 28)
                {
                    double rundeMesswert = wert / (Math.Pow(10, 24));
                    meßwert = rundeMesswert.ToString() + Exponenten.E24_Plus;
                }
                
            }
            else
            {             
                // Values below 1, including zero and negative values, print here with up to 39
                // decimals, then every '0' in the text is counted, not only the leading ones, and
                // one is subtracted.
                meßwert = wert.ToString("#0.#######################################").Replace(".", ",");               
                // Example: 0.005 prints as "0,005" with three zeros, so exp is 2 and the value is
                // multiplied by 10^3 and tagged E03_Minus; 0.5 has one zero, so exp is 0 and E00
                // is used; 0.105 has two zeros and gives about 105 with E03_Minus. -5 prints as
                // "-5" with no zero, so exp -1 matches no branch and "-5" comes back without a
                // tag.
                exp = meßwert.Count((char c) => c == '0') - 1;
                if (exp == 0)
                {
                    meßwert = meßwert = wert.ToString() + Exponenten.E00;
                }
                else if (exp > 0 && exp < 4)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 3)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E03_Minus;
                }
                else if (exp > 3 && exp < 7)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 6)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E06_Minus;
                }
                else if (exp > 6 && exp < 10)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 9)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E09_Minus;
                }
                else if (exp > 9 && exp < 13)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 12)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E12_Minus;
                }
                else if (exp > 12 && exp < 16)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 15)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E15_Minus;
                }
                else if (exp > 15 && exp < 19)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 18)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E18_Minus;
                }
                else if (exp > 18 && exp < 22)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 21)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E21_Minus;
                }
                else if (exp > 21 && exp < 25)
                {
                    double rundeMesswert = (wert * (Math.Pow(10, 24)));
                    meßwert = rundeMesswert.ToString() + Exponenten.E24_Minus;
                }
            }
            return meßwert;

        }

        /// <summary>
        /// Shallow copy by MemberwiseClone; every field is a string, an enum or a bool, so setting
        /// a property on the copy leaves the original unchanged. The result is typed as object, so
        /// callers must cast it.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();

        }
    }
}
