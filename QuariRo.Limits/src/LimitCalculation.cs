/*
 * Computes lower and upper limit values for one selected measurement ID from a loosely typed
 * parameter list, and exposes them both as doubles and as strings with a magnitude suffix. A
 * caller sets Messgröße and Parameter, or passes them to the constructor, and then calls GetLimit.
 * GetLimit dispatches to one private routine per supported ID. Each routine checks the parameter
 * count and types, then either writes the limit fields or sets Error and ErrorMessage from the
 * resource strings. The IK routine derives an iA value from the fuse type, using the static table
 * for the gL/gG types, and may refine it with the Betriebsmessunsicherheit correction before
 * formatting.
 */
using System;
using System.Collections.Generic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
using QuariRo.Utilities.Statics;

namespace QuariRo.Limits
{
    public class LimitCalculation
    {
        /// <summary>
        /// IAOF acts as a cap: table entries holding this value, and any iA at or above it, end up
        /// as a lower limit of exactly this value.
        /// </summary>
        public static double MES_CALC_IAOF = 49999;           // --> Ergebnis wird für >49,999 A gesetzt
        public static double MES_CALC_ZLN_MIN = 0.15;         // 0.15 Ohm
        public static double MES_CALC_Z_0A_FEHLER_PROZENT = 5;
        public static double MES_CALC_Z_0A_FEHLER_DIGIT = 3;
        public static double MES_CALC_Z_120A_FEHLER_PROZENT = 10;
        public static double MES_CALC_Z_120A_FEHLER_DIGIT = 3;
        public static double MES_CALC_Z_240A_FEHLER_PROZENT = 10;
        public static double MES_CALC_Z_240A_FEHLER_DIGIT = 3;
        public static double MES_CALC_Z_AUFLOESUNG = 0.01;     // kleinster Einzelschritt
        /// <summary>
        /// Static initializers run once in textual order, so the FDA values are fixed at type
        /// initialization from the DIGIT and AUFLOESUNG fields above, for example 3 * 0.01 = 0.03.
        /// Changing a DIGIT field later does not update them, and moving these lines above
        /// AUFLOESUNG would make them 0.
        /// </summary>
        public static double MES_CALC_Z_0A_FDA = MES_CALC_Z_0A_FEHLER_DIGIT * MES_CALC_Z_AUFLOESUNG;
        public static double MES_CALC_Z_120A_FDA = MES_CALC_Z_120A_FEHLER_DIGIT * MES_CALC_Z_AUFLOESUNG;
        public static double MES_CALC_Z_240A_FDA = MES_CALC_Z_240A_FEHLER_DIGIT * MES_CALC_Z_AUFLOESUNG;
        /// <summary>
        /// Numerator in GetLimit_PTM_IK_Betriebsmessunsicherheit: it turns iA into z_ges, and it
        /// turns each corrected value back into a number compared against 120 and 240.
        /// </summary>
        public static double MES_CALC_Z_UNENN = 120;

        /// <summary>
        /// Error and ErrorMessage are reset at the start of each GetLimit call and set by the
        /// routine that fails. The limit fields are not reset there, so after a failure they still
        /// hold the results of the previous call.
        /// </summary>
        private bool myError;
        private string myErrorMessage;
        private MessGrößenID myMessgröße;
        private List<object> myParameter;
        private string myLowerLimitAsString;
        private string myUpperLimitAsString;
        private double myLowerLimitAsDouble;
        private double myUpperLimitAsDouble;

        public bool Error
        {
            get { return myError; }
            set { myError = value; }
        }

        public string ErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }

        public MessGrößenID Messgröße
        {
            get { return myMessgröße; }
            set { myMessgröße = value; }
        }

        public List<object> Parameter
        {
            get { return myParameter; }
            set { myParameter = value; }
        }

        public string LowerLimitAsString
        {
            get { return myLowerLimitAsString; }
        }

        public string UpperLimitAsString
        {
            get { return myUpperLimitAsString; }
        }

        public double LowerLimitAsDouble
        {
            get { return myLowerLimitAsDouble; }
        }

        public double UpperLimitAsDouble
        {
            get { return myUpperLimitAsDouble; }
        }

        /// <summary>
        /// GetLimit_PTM_IK_ia_Factor walks these rows from index 1 by i_nenn, so row 0 is never
        /// read. The rows must stay in ascending i_nenn order, and the final IAOF row ends the
        /// scan. Instance field initializers read MES_CALC_IAOF when each object is constructed.
        /// </summary>
        private MES_CALC_STRK_IA_GL_STUETZWERT[] ia_gl_stuetzwert = // Stützstellen für Tabellen
        {
            new MES_CALC_STRK_IA_GL_STUETZWERT(0, 0, 0, 0, 0),
            new MES_CALC_STRK_IA_GL_STUETZWERT(    2,     9.2, 13   , 16   , 19   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(    4,    19  , 26   , 32   , 38   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(    6,    27  , 38   , 47   , 56   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   10,    47  , 65   , 82   , 97   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   16,    65  , 90   ,107   ,130   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   20,    85  , 120  ,145   ,170   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   25,   110  , 145  ,180   ,220   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   32,   150  , 220  ,265   ,310   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   35,   173  , 230  ,295   ,330   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   40,   190  , 260  ,310   ,380   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   50,   250  , 380  ,460   ,540   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   63,   320  , 440  ,550   ,650   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(   80,   425  , MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(  100,   580  , MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(  125,   715  , MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(  160,   950  , MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT(  250,   MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT( 1250,   MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   ),
            new MES_CALC_STRK_IA_GL_STUETZWERT( MES_CALC_IAOF,  MES_CALC_IAOF,  MES_CALC_IAOF,   MES_CALC_IAOF,   MES_CALC_IAOF   )
        }; 

        public LimitCalculation()
            : base()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs first, so the values given here override its defaults. The list
        /// reference is stored as passed, so later changes made by the caller affect the next
        /// GetLimit call.
        /// </summary>
        public LimitCalculation(MessGrößenID messgröße, List<object> parameter)
        {
            Initialize();
            this.myMessgröße = messgröße;
            this.myParameter = parameter;
        }

        #region construction

        /// <summary>
        /// Puts the object into its neutral state: no ID, an empty parameter list, zero limits and
        /// empty strings. With NO_VARIABLE_ID set, GetLimit reports NO_DATA until an ID is
        /// assigned.
        /// </summary>
        private void Initialize()
        {
            myError = false;
            myErrorMessage = string.Empty;
            myMessgröße = MessGrößenID.NO_VARIABLE_ID;
            myParameter = new List<object>();
            myLowerLimitAsDouble = 0;
            myUpperLimitAsDouble = 0;
            myLowerLimitAsString = string.Empty;
            myUpperLimitAsString = string.Empty;
        }

        #endregion construction

        /// <summary>
        /// Diese Methode errechnet die Grenzwerte für die eingestellten Parameter.
        /// Namen, Einheit und Mantissenwert der berechneten Grenzwerte können über
        /// Eigenschaften ausgelesen werden.
        /// </summary>
        /// <returns>true, false</returns>
        public bool GetLimit()
        {
            // Only the error state is cleared here. Each routine reports failure by setting
            // myError, and the return value below is derived from it.
            myError = false;
            myErrorMessage = string.Empty;

            switch (myMessgröße)
            {
                case MessGrößenID.PTM_IK:
                    GetLimit_PTM_IK();
                    break;
                case MessGrößenID.PTM_ta:
                    GetLimit_PTM_ta();
                    break;
                case MessGrößenID.PTM_ID:
                    GetLimit_PTM_ID();
                    break;
                case MessGrößenID.NO_VARIABLE_ID:
                    myError = true;
                    myErrorMessage = QuariRo.Limits.Properties.Resources.NO_DATA;
                    break;
                // For any other ID nothing is computed. The limits from the previous call remain,
                // and the method returns true.
                default: // nicht vorhanden   
                    break;
            }

            return !myError;
        }

        private void GetLimit_PTM_ID()
        {
            // Expects exactly four entries in this order: a double, an RCDCharakteristik, an
            // RCDTypen and an RCDWelle. Any other count reports WRONG_NUMBER_OF_PARAMETERS.
            if (myParameter.Count == 4)
            {
                double rated_supply_voltage = 0;
                RCDCharakteristik characteristics = RCDCharakteristik.No_Char_ID;
                RCDTypen type = RCDTypen.No_Typ_ID;
                RCDWelle waveform = RCDWelle.No_Welle_ID;

                // GetType() == typeof requires the exact runtime type. A boxed int in slot 0 is
                // therefore ignored and leaves 0, which fails the check below with
                // WRONG_PARAMETER. A null entry makes GetType throw a NullReferenceException.
                if (myParameter[0].GetType() == typeof(double))
                    rated_supply_voltage = (double)myParameter[0];
                if (myParameter[1].GetType() == typeof(RCDCharakteristik))
                    characteristics = (RCDCharakteristik)myParameter[1];
                if (myParameter[2].GetType() == typeof(RCDTypen))
                    type = (RCDTypen)myParameter[2];
                if (myParameter[3].GetType() == typeof(RCDWelle))
                    waveform = (RCDWelle)myParameter[3];

                // Zero and the No_*_ID values stand for an entry that was missing or of the wrong
                // type, so any one of them rejects the whole set.
                if (rated_supply_voltage != 0 && characteristics != RCDCharakteristik.No_Char_ID &&
                    type != RCDTypen.No_Typ_ID && waveform != RCDWelle.No_Welle_ID)
                {
                    // Default factors of 0.5 and 1. These are kept whenever none of the branches
                    // below match.
                    double lowerLimitMultiplicationFactor = 0.5;
                    double upperLimitMultiplicationFactor = 1;

                    // SRCD und Kurzzeitverzögerung erhalten eine erweiterte Auswertung:
                    if ((characteristics == RCDCharakteristik.SRCD) || (characteristics == RCDCharakteristik.G_R_VSK))
                    // prüfen ab 0.25*IDN bis 0.5*IDN
                    {
                        lowerLimitMultiplicationFactor = 0.25;
                        upperLimitMultiplicationFactor = 0.5;
                    }
                    else
                        // sonst 0,5 bis 1
                    {
                        // For these two types with a GBC or GBD waveform, the upper factor widens
                        // to 2. For other waveforms the defaults stay, unless the AC check below
                        // applies.
                        if ((type == RCDTypen.Uebergang1) || (type == RCDTypen.Uebergang3)) // bei Type B oder Type ACDP  [52,17]
                        {
                            if ((waveform == RCDWelle.GBC) || (waveform == RCDWelle.GBD))
                            // pulsierender oder glatter Gleichanteil
                            {
                                lowerLimitMultiplicationFactor = 0.5;
                                upperLimitMultiplicationFactor = 2.0;
                            }
                        }

                        //  bei Colerado Springs Receptacle, RCCB Typ AC, RCBO Typ AC  [3,41,57]
                        if ((waveform == RCDWelle.ACWithoutDC) || (waveform == RCDWelle.AC))
                        {
                            // This AC check runs after the type check, so for AC waveforms it
                            // decides the factors whatever the type is. The threshold of 500
                            // compares the raw parameter, before the division by 1000.
                            if (rated_supply_voltage < 500)
                            // höhere Toleranz ( 102 VDE 0100 545.0.1 )
                            {
                                lowerLimitMultiplicationFactor = 0.35;
                                upperLimitMultiplicationFactor = 1.4;
                            }
                            else
                            // normale Auswertung ( 102 VDE 0100 545.0.1 )
                            {
                                lowerLimitMultiplicationFactor = 0.5;
                                upperLimitMultiplicationFactor = 1;
                            }
                        }
                    }

                    // The parameter is divided by 1000 before scaling. For example, 30 becomes
                    // 0.03: the default factors give 0.015 and 0.03, and an AC waveform with a
                    // value below 500 gives 0.0105 and 0.042.
                    myLowerLimitAsDouble = lowerLimitMultiplicationFactor * (rated_supply_voltage / 1000);
                    myUpperLimitAsDouble = upperLimitMultiplicationFactor * (rated_supply_voltage / 1000);
                    // ConvertToString(0.015) yields "15" with the E03_Minus suffix, and the '>' or
                    // '<' sign is prepended to that.
                    myLowerLimitAsString = ">" + ConvertToString(myLowerLimitAsDouble);
                    myUpperLimitAsString = "<" + ConvertToString(myUpperLimitAsDouble);
                }
                else
                {
                    myError = true;
                    myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_PARAMETER;
                }
            }
            else
            {
                myError = true;
                myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_NUMBER_OF_PARAMETERS;
            }
        }

        private void GetLimit_PTM_ta()
        {
            // Expects exactly two entries: an RCDCharakteristik followed by an RCDFaktorIdN. They
            // are checked by exact runtime type, as in GetLimit_PTM_ID.
            if (myParameter.Count == 2)
            {
                RCDCharakteristik characteristics = RCDCharakteristik.No_Char_ID;
                RCDFaktorIdN idn = RCDFaktorIdN.No_Faktor_ID;

                if (myParameter[0].GetType() == typeof(RCDCharakteristik))
                    characteristics = (RCDCharakteristik)myParameter[0];
                if (myParameter[1].GetType() == typeof(RCDFaktorIdN))
                    idn = (RCDFaktorIdN)myParameter[1];

                if (characteristics != RCDCharakteristik.No_Char_ID && idn != RCDFaktorIdN.No_Faktor_ID)
                {
                    // Zeit ist bis zum Begin der Prüfspannung gemessen
                    if (characteristics == RCDCharakteristik.RCD_Selektiv) // RCDs, Typ S
                    {
                        // Only RCD_Selektiv gets a nonzero lower limit. IDN_1 and IDN_0_5_plus_1
                        // share the same pair of values.
                        if ((idn == RCDFaktorIdN.IDN_1) || (idn == RCDFaktorIdN.IDN_0_5_plus_1))
                        {
                            myLowerLimitAsDouble = 0.13;
                            myUpperLimitAsDouble = 0.5;
                        }
                        else if (idn == RCDFaktorIdN.IDN_5)
                        {
                            myLowerLimitAsDouble = 0.06;
                            myUpperLimitAsDouble = 0.2;
                        }
                        else if (idn == RCDFaktorIdN.Zehnfach)
                        {
                            myLowerLimitAsDouble = 0.05;
                            myUpperLimitAsDouble = 0.15;
                        }
                    }
                    else if ((idn == RCDFaktorIdN.IDN_1) || (idn == RCDFaktorIdN.IDN_0_5_plus_1))
                    // RCDs allgemein
                    {
                        // For every other characteristic the lower limit is 0, so in practice only
                        // the upper value constrains the result.
                        myLowerLimitAsDouble = 0;
                        myUpperLimitAsDouble = 0.3;
                    }
                    else if (idn == RCDFaktorIdN.IDN_5)
                    {
                        myLowerLimitAsDouble = 0;
                        myUpperLimitAsDouble = 0.15;
                    }
                    else if (idn == RCDFaktorIdN.Zehnfach)
                    {
                        myLowerLimitAsDouble = 0;
                        myUpperLimitAsDouble = 0.04;
                    }

                    // An idn outside the three handled values matches no branch, so the doubles
                    // from the previous call (0 after construction) are formatted again here. For
                    // example, 0.3 becomes "300" with E03_Minus, and 0 becomes "0" with E00.
                    myLowerLimitAsString = ">" + ConvertToString(myLowerLimitAsDouble);
                    myUpperLimitAsString = "<" + ConvertToString(myUpperLimitAsDouble);
                }
                else
                {
                    myError = true;
                    myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_PARAMETER;
                }
            }
            else
            {
                myError = true;
                myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_NUMBER_OF_PARAMETERS;
            }
        }

        private void GetLimit_PTM_IK()
        {
            // Expects four entries in this order: LimitBerechnungsArt, SicherungsTypen, a double
            // nennstrom, and a double maximaleLeitungsImpedanz.
            if (myParameter.Count == 4)
            {
                LimitBerechnungsArt berechnungsArt = LimitBerechnungsArt.No_Art_ID;
                SicherungsTypen sicherungsTyp = SicherungsTypen.No_Typ_ID;
                double nennstrom = 0;
                double maximaleLeitungsImpedanz = 0;

                if (myParameter[0].GetType() == typeof(LimitBerechnungsArt))
                    berechnungsArt = (LimitBerechnungsArt)myParameter[0];
                if (myParameter[1].GetType() == typeof(SicherungsTypen))
                    sicherungsTyp = (SicherungsTypen)myParameter[1];
                if (myParameter[2].GetType() == typeof(double))
                    nennstrom = (double)myParameter[2];
                if (myParameter[3].GetType() == typeof(double))
                    maximaleLeitungsImpedanz = (double)myParameter[3];

                if (nennstrom != 0 && maximaleLeitungsImpedanz != 0 &&
                    berechnungsArt != LimitBerechnungsArt.No_Art_ID && sicherungsTyp != SicherungsTypen.No_Typ_ID)
                {
                    // For example, B_L with a nennstrom of 16 gives an iA of 80, while gL/gG types
                    // go through the table factor.
                    double iA = GetLimit_PTM_IK_ia(nennstrom, sicherungsTyp);

                    // iA must lie below maximaleLeitungsImpedanz / 0.15. For example, a value of
                    // 15 allows iA only below 100; otherwise NO_LIMIT_VALUE_COULDNT_BE_CALCULATED
                    // is reported and no limit is written.
                    if (iA < maximaleLeitungsImpedanz / MES_CALC_ZLN_MIN)
                    {
                        // Minimum-Grenzwert begrenzen --> IAOF
                        if (iA >= MES_CALC_IAOF)
                            myLowerLimitAsDouble = MES_CALC_IAOF;
                        else
                        {
                            // With iA = 80: ART_2_3_Zs gives 120, ART_3_4_Zs gives about 106.67,
                            // Betriebsmessunsicherheit gives 86 after rounding up, and any other
                            // type keeps 80.
                            switch (berechnungsArt)
                            {
                                case LimitBerechnungsArt.ART_2_3_Zs:
                                    // OIML-Klasse 2,5 + Fehler Vor-Ort-Prüfgerät mind. Fehler Vor-Ort-Prüfgerät
                                    myLowerLimitAsDouble = iA * 3 / 2;
                                    break;
                                case LimitBerechnungsArt.ART_3_4_Zs:
                                    myLowerLimitAsDouble = iA * 4 / 3;
                                    break;
                                case LimitBerechnungsArt.Betriebsmessunsicherheit:
                                    // 1.10 Gerät, 1.10 Betrieb, NF für AC und APC
                                    myLowerLimitAsDouble = GetLimit_PTM_IK_Betriebsmessunsicherheit(iA, true);
                                    break;
                                default:
                                    myLowerLimitAsDouble = iA;
                                    break;
                            }
                        }

                        myLowerLimitAsString = ">" + ConvertToString(myLowerLimitAsDouble);
                        // Only a lower bound exists for this ID, so the upper value and upper
                        // string are cleared, not left over from an earlier call.
                        myUpperLimitAsDouble = 0;
                        myUpperLimitAsString = string.Empty;
                    }
                    else
                    {
                        myError = true;
                        myErrorMessage = QuariRo.Limits.Properties.Resources.NO_LIMIT_VALUE_COULDNT_BE_CALCULATED;
                    }
                }
                else
                {
                    myError = true;
                    myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_PARAMETER;
                }
            }
            else
            {
                myError = true;
                myErrorMessage = QuariRo.Limits.Properties.Resources.WRONG_NUMBER_OF_PARAMETERS;
            }
        }

        private double GetLimit_PTM_IK_ia(double nennstrom, SicherungsTypen sicherungsTyp)
        {
            double returnValue = 0;

            // Values above 1250 are clamped, so every multiplier below works with at most 1250.
            // This clamp also keeps the table scan from going past the 1250 row.
            if (nennstrom > 1250) // maximale stuetzstelle errechnen
                nennstrom = 1250;

            switch (sicherungsTyp)
            {
                // Fixed multipliers per fuse type, for example C_G with a nennstrom of 10 gives
                // 60.
                case SicherungsTypen.ZweipoligQLeitungsschutzschalter:
                    returnValue = nennstrom * 3;
                    break;
                case SicherungsTypen.B_L:
                    returnValue = nennstrom * 5;
                    break;
                case SicherungsTypen.C_G:
                    returnValue = nennstrom * 6;
                    break;
                case SicherungsTypen.D:
                    returnValue = nennstrom * 10;
                    break;
                case SicherungsTypen.K:
                    returnValue = nennstrom * 20;
                    break;
                case SicherungsTypen.ZweipoligZLeitungsschuzschalter:
                    returnValue = nennstrom * 14;
                    break;
                case SicherungsTypen.Niederspannungssicherung:
                    returnValue = nennstrom * 2.5;
                    break;
                case SicherungsTypen.gL_gG_5s:
                case SicherungsTypen.gL_gG_0_4s:
                case SicherungsTypen.gL_gG_0_2s:
                case SicherungsTypen.gL_gG_1s:
                    // The four gL/gG types take their multiplier from the table instead of a
                    // constant.
                    returnValue = nennstrom * GetLimit_PTM_IK_ia_Factor(nennstrom, sicherungsTyp);
                    break;
                default:
                    // Unknown types return nennstrom unchanged, which is the same as a factor of
                    // 1.
                    returnValue = nennstrom;
                    break;
            }

            return returnValue;
        }

        private double GetLimit_PTM_IK_ia_Factor(double nennstrom, SicherungsTypen sicherungsTyp)
        {
            // -1 is returned when the chosen row's value is not positive, or when the type is not
            // one of the four gL/gG types. GetLimit_PTM_IK_ia multiplies this value in unchanged.
            double returnValue = -1;
            int position = 1;

            // Stops at the first row whose i_nenn is at least nennstrom, with no interpolation.
            // For example, 13 skips the rows for 2, 4, 6 and 10 and uses the 16 row; any value up
            // to 2 uses the 2 row.
            while (nennstrom > ia_gl_stuetzwert[position].i_nenn)
            {
                // This early return fires only when the scan moves past the 1250 row. Because the
                // caller clamps nennstrom to 1250, the scan stops at that row instead.
                if (ia_gl_stuetzwert[position].i_nenn > 1250)
                    return MES_CALC_IAOF;

                position++;
            }

            // sicherungstyp prüfen
            switch (sicherungsTyp)
            {
                // The factor is the ratio of the row's value to its i_nenn. For a row with i_nenn
                // 16 and a value of 65 it is 4.0625, so a nennstrom of 13 yields an iA of 52.8125.
                case SicherungsTypen.gL_gG_5s: // 5s
                    if (ia_gl_stuetzwert[position].i_5s > 0) // Wert ist vorhanden
                        returnValue = ia_gl_stuetzwert[position].i_5s / ia_gl_stuetzwert[position].i_nenn;
                    break;
                case SicherungsTypen.gL_gG_1s: // 1s
                    if (ia_gl_stuetzwert[position].i_1s > 0) // Wert ist vorhanden
                        returnValue = ia_gl_stuetzwert[position].i_1s / ia_gl_stuetzwert[position].i_nenn;
                    break;
                case SicherungsTypen.gL_gG_0_4s: // gL 0.4s
                    if (ia_gl_stuetzwert[position].i_0_4s > 0) // Wert ist vorhanden
                        returnValue = ia_gl_stuetzwert[position].i_0_4s / ia_gl_stuetzwert[position].i_nenn;
                    break;
                case SicherungsTypen.gL_gG_0_2s: // gR 0.2s
                    if (ia_gl_stuetzwert[position].i_0_2s > 0) // Wert ist vorhanden 
                        returnValue = ia_gl_stuetzwert[position].i_0_2s / ia_gl_stuetzwert[position].i_nenn;
                    break;
                default:
                    returnValue = -1;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Betriebsmess-Unsicherheit Schleifenwiderstand
        /// </summary>
        /// <param name="ia">das auszuwertende ia</param>
        /// <param name="runden">Flag, ob ia gerundet wird oder nicht</param>
        private double GetLimit_PTM_IK_Betriebsmessunsicherheit(double ia, bool runden)
        {
            double returnValue = 0;
            // Worked example with ia = 80: z_ges = 1.5, and r0 = (1.5 - 0.03) * 100/105 = 1.4.
            // Then 120 / 1.4 ≈ 85.71, which is below 120, so that value is kept.
            double z_ges = MES_CALC_Z_UNENN / ia;
            // Each r removes the fixed digit error first and then divides out the percentage error
            // as a factor of 100/(100 + p). All operands are double, so no integer division takes
            // place.
            double r0 = (z_ges - MES_CALC_Z_0A_FDA) * (100 / (100 + MES_CALC_Z_0A_FEHLER_PROZENT));
            double r120 = (z_ges - MES_CALC_Z_120A_FDA) * (100 / (100 + MES_CALC_Z_120A_FEHLER_PROZENT));
            double r240 = (z_ges - MES_CALC_Z_240A_FDA) * (100 / (100 + MES_CALC_Z_240A_FEHLER_PROZENT));

            // Both assignments sit inside the condition, so the || short-circuits: a current below
            // 120 keeps the r0 result, one below 240 the r120 result, and only above that r240 is used.
            if ((returnValue = MES_CALC_Z_UNENN / r0) < 120 || (returnValue = MES_CALC_Z_UNENN / r120) < 240)
            {
            }
            else
                returnValue = MES_CALC_Z_UNENN / r240;

            // Rounding up keeps the lower limit from dropping below the corrected value: 85.71
            // becomes 86.
            if (runden)
                returnValue = Math.Ceiling(returnValue);

            return returnValue;
        }

        private string ConvertToString(double wert)
        {
            // The default is the plain value with the E00 suffix. It is kept for values between 1
            // and 1000, for values of 1 or less down to the 1e-9 range, and for 0, negative values
            // and NaN. For NaN this holds because every comparison with NaN is false.
            // double.ToString() uses the current culture's decimal separator.
            string returnValue = wert.ToString() + Exponenten.E00;

            //umwandeln
            if (wert >= 1)// größer 1
            {
                // The largest factor that still leaves the value at least 1 wins. For example,
                // 1500 becomes "1.5" with E03_Plus, and 2.5e6 becomes "2.5" with E06_Plus.
                double d03 = wert / 1000;
                double d06 = wert / 1000000;
                double d09 = wert / 1000000000;

                if (d09 >= 1)
                {
                    returnValue = d09.ToString() + Exponenten.E09_Plus;
                }
                else if (d06 >= 1)
                {
                    returnValue = d06.ToString() + Exponenten.E06_Plus;
                }
                else if (d03 >= 1)
                {
                    returnValue = d03.ToString() + Exponenten.E03_Plus;
                }
            }
            else if (wert < 1)// kleiner 1
            {
                // The smallest multiplier that brings the value to at least 1 wins. For example,
                // 0.03 becomes "30" with E03_Minus, and 0.0005 becomes "500" with E06_Minus.
                double d03 = wert * 1000;
                double d06 = wert * 1000000;
                double d09 = wert * 1000000000;

                if (d03 >= 1)
                {
                    returnValue = d03.ToString() + Exponenten.E03_Minus;
                }
                else if (d06 >= 1)
                {
                    returnValue = d06.ToString() + Exponenten.E06_Minus;
                }
                else if (d09 >= 1)
                {
                    returnValue = d09.ToString() + Exponenten.E09_Minus;
                }
            }
            // Only the exponent suffix changes with magnitude. The mantissa is not rounded, so
            // long fractions such as 106.666… pass through as ToString produces them.
            return returnValue;
        }
    }
}
