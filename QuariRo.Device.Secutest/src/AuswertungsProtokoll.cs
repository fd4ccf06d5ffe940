/*
 * Turns a 40-character hex record into named boolean flags and a few integer codes, each held in a
 * private field behind a get/set property. The string constructor stores the raw record and calls
 * Parse. Parse cuts the record into twenty two-digit hex pairs and converts each one with
 * Convert.ToUInt32 in base 16. It then either splits the byte into eight independent flags through
 * ConvertToBool, or compares the whole value against fixed codes that select at most one flag of a
 * group. Any field Parse does not reach keeps its initializer. Decoding happens only in the
 * constructor, and a conversion failure is logged through the class's log4net logger instead of
 * being rethrown.
 */
using System;

namespace QuariRo.Device
{
    namespace Secutest
    {
        /// <summary>
        /// Once built, an instance is a plain holder. Nothing links one property to another after
        /// Parse returns, so a setter changes only its own field and leaves the raw string, the
        /// integer codes and any related flags as they were.
        /// </summary>
        public class AuswertungsProtokoll
        {
 		  /// <summary>
 		  /// One logger is shared by every instance and named after this type. Parse writes to it
 		  /// only when a hex pair cannot be converted, and the message includes the whole raw
 		  /// record.
 		  /// </summary>
 		  private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AuswertungsProtokoll));
		  /// <summary>
		  /// Byte at offset 0 (characters 0-1), bit 0. Properties BB0..BB7 map bits 0..7 of that
		  /// byte.
		  /// </summary>
		  public bool BB0_Erdableitstrom_N_unterbrochen
            {
                // Each BB property reads and writes its own field with no check. After parsing,
                // the value comes from bit 0 of the first pair. Example: "01" makes this true and
                // BB1..BB7 false.
                get { return myBB0_Erdableitstrom_N_unterbrochen; } 
                set { myBB0_Erdableitstrom_N_unterbrochen = value; }
            }
            /// <summary>
            /// Bit 1 of the first pair, weight 2. Example: "03" (binary 0000 0011) sets BB0 and BB1
            /// and clears the other six.
            /// </summary>
            public bool BB1_Gehäuseableitstrom_N_unterbrochen
            {
                get { return myBB1_Gehäuseableitstrom_N_unterbrochen; } 
                set {myBB1_Gehäuseableitstrom_N_unterbrochen=value;}
            }
            /// <summary>
            /// Bit 2, weight 4. Example: "06" is 4 + 2, so it sets BB1 and BB2 and leaves BB0
            /// false.
            /// </summary>
            public bool BB2_Gehäuseableitstrom_SL_unterbrochen
            {
                get { return myBB2_Gehäuseableitstrom_SL_unterbrochen; } set { myBB2_Gehäuseableitstrom_SL_unterbrochen = value; }
            }
            /// <summary>
            /// Bit 3, weight 8. Any first pair whose value has the 8 bit set, such as "08", "0F" or
            /// "F8", makes this true.
            /// </summary>
            public bool BB3_Patientenableitstrom_DC
            {
                get { return myBB3_Patientenableitstrom_DC; } set { myBB3_Patientenableitstrom_DC = value; }
            }
            public bool BB4_Patientenableitstrom_N_unterbrochen
            {
                get { return myBB4_Patientenableitstrom_N_unterbrochen; } set {myBB4_Patientenableitstrom_N_unterbrochen=value;}
            }
            public bool BB5_Patientenableitstrom_AC_SL_unterbrochen
            {
                get { return myBB5_Patientenableitstrom_AC_SL_unterbrochen; } set { myBB5_Patientenableitstrom_AC_SL_unterbrochen=value;}
            }
            /// <summary>
            /// Bit 6, weight 64. A first pair of "40" sets only this flag among BB0..BB7.
            /// </summary>
            public bool BB6_Funktionstest_durchgeführt
            {
                get { return myBB6_Funktionstest_durchgeführt; } set {myBB6_Funktionstest_durchgeführt = value;}
            }
            /// <summary>
            /// Bit 7, weight 128, is the first weight ConvertToBool tests. Every first pair from
            /// "80" to "FF" sets it.
            /// </summary>
            public bool BB7_Patientenableitstrom_DC_SL_unterbrochen
            {
                get { return myBB7_Patientenableitstrom_DC_SL_unterbrochen; } set { myBB7_Patientenableitstrom_DC_SL_unterbrochen = value; }
            }

            /// <summary>
            /// Byte at offset 2, bits 0..7.
            /// </summary>
            public bool CC0_Schutzklasse_1_2
            {
                // Filled from vals[0] of the pair at offset 2. Because the field starts true,
                // reading true here does not show on its own whether the bit was set or the record
                // was never decoded.
                get { return myCC0_Schutzklasse_1_2; } set {myCC0_Schutzklasse_1_2 = value; }
            }
            public bool CC1_Schutzklasse_3
            {
                // Bit 1 of the offset-2 pair. Example: "02" sets only this flag in the CC group.
                get { return myCC1_Schutzklasse_3; } set { myCC1_Schutzklasse_3 = value; }
            }
            public bool CC2_CF_Isoliertes_AWT_am_Herzen_vorhanden
            {
                // Bit 2, weight 4. Example: "05" is 4 + 1, so it sets CC0 and this flag.
                get { return myCC2_CF_Isoliertes_AWT_am_Herzen_vorhanden; } set { myCC2_CF_Isoliertes_AWT_am_Herzen_vorhanden = value; }
            }
            public bool CC3_Patientenhilfsstrom_DC
            {
                get { return myCC3_Patientenhilfsstrom_DC; } set { myCC3_Patientenhilfsstrom_DC = value; }
            }
            public bool CC4_Patientenhilfsstrom_AC_SL_unterbrochen
            {
                get { return myCC4_Patientenhilfsstrom_AC_SL_unterbrochen; } set {myCC4_Patientenhilfsstrom_AC_SL_unterbrochen=value;}
            }
            public bool CC5_Patientenhilfsstrom_DC_SL_unterbrochen
            {
                get {return myCC5_Patientenhilfsstrom_DC_SL_unterbrochen; } set { myCC5_Patientenhilfsstrom_DC_SL_unterbrochen = value; }
            }
            public bool CC6_Patientenableitstrom_Netz_am_Anwendungsteil
            {
                get { return myCC6_Patientenableitstrom_Netz_am_Anwendungsteil; } set { myCC6_Patientenableitstrom_Netz_am_Anwendungsteil = value; }
            }
            public bool CC7_intern
            {
                // Bit 7 of the offset-2 pair. It is stored like the other bits, but nothing in
                // this class reads it further.
                get { return myCC7_intern; } set { myCC7_intern=value; }
            }

            /// <summary>
            /// Byte at offset 4, bits 0..7.
            /// </summary>
            public bool DD0_keine_Sichtprüfung_durchgeführt
            {
                // Bit 0 of the pair at offset 4, weight 1. Example: "09" is 8 + 1, so it sets this
                // flag together with DD3.
                get { return myDD0_keine_Sichtprüfung_durchgeführt; } set {myDD0_keine_Sichtprüfung_durchgeführt = value; }
            }
            public bool DD1_intern
            {
                get {return myDD1_intern; } set { myDD1_intern = value; }
            }
            public bool DD2_intern
            {
                get { return myDD2_intern; } set { myDD2_intern=value; }
            }
            public bool DD3_Hochspannungsprüfung_nicht_bestanden
            {
                get { return myDD3_Hochspannungsprüfung_nicht_bestanden; } set { myDD3_Hochspannungsprüfung_nicht_bestanden = value; }
            }
            public bool DD4_intern
            {
                get { return myDD4_intern; } set { myDD4_intern = value; }
            }
            public bool DD5_intern
            {
                get { return myDD5_intern; } set { myDD5_intern=value;}
            }
            public bool DD6_intern 
            {
                get { return myDD6_intern; } set {myDD6_intern = value; }
            }
            public bool DD7_BF_Isolierte_Anwendungsteile_vorhanden
            {
                // Bit 7 of the offset-4 pair. Any value from "80" upward sets it, so "80" gives
                // DD7 true and DD0..DD6 false.
                get {return myDD7_BF_Isolierte_Anwendungsteile_vorhanden; } set { myDD7_BF_Isolierte_Anwendungsteile_vorhanden = value; }
            }

            /// <summary>
            /// Byte at offset 6, bits 0..7. EE7 is the overall-fail flag.
            /// </summary>
            public bool EE0_Schutzleiterwiderstand
            {
                // Bit 0 of the pair at offset 6. Example: "81" is 128 + 1, so it sets EE0 and EE7
                // and clears EE1..EE6.
                get { return myEE0_Schutzleiterwiderstand; } set { myEE0_Schutzleiterwiderstand=value;}
            }
            public bool EE1_ISolationswiderstand
            {
                get { return myEE1_ISolationswiderstand; } set { myEE1_ISolationswiderstand = value; }
            }
            public bool EE2_Erdableitstrom
            {
                get {return myEE2_Erdableitstrom; } set { myEE2_Erdableitstrom = value; }
            }
            public bool EE3_Gehäuse_Ableitstrom
            {
                get { return myEE3_Gehäuse_Ableitstrom; } set { myEE3_Gehäuse_Ableitstrom = value;}
            }
            public bool EE4_Schutzkleinspannung
            {
                get { return myEE4_Schutzkleinspannung; } set {myEE4_Schutzkleinspannung=value;}
            }
            public bool EE5_Differenzstrom_im_Funktionstest
            {
                get { return myEE5_Differenzstrom_im_Funktionstest; } set {myEE5_Differenzstrom_im_Funktionstest = value;}
            }
            public bool EE6_Patientenhilfsstrom
            {
                get { return myEE6_Patientenhilfsstrom; } set { myEE6_Patientenhilfsstrom = value; }
            }
            public bool EE7_Gesamte_Prüfung_nicht_bestanden
            {
                // EE7 is decoded like any other bit and is not derived from EE0..EE6. Writing it
                // through the setter does not change them, and writing them does not change it.
                get { return myEE7_Gesamte_Prüfung_nicht_bestanden; } set { myEE7_Gesamte_Prüfung_nicht_bestanden = value;}
            }

            /// <summary>
            /// Byte at offset 8, bits 0..7.
            /// </summary>
            public bool FF0_Schutzleiter
            {
                // Bit 0 of the pair at offset 8. Every group is decoded inside the same try block,
                // so a bad pair at offset 6 or earlier leaves all FF flags at their initial true.
                get { return myFF0_Schutzleiter; } set { myFF0_Schutzleiter=value; }
            }
            public bool FF1_Isolierteile
            {
                get {return myFF1_Isolierteile; } set { myFF1_Isolierteile = value;}
            }
            public bool FF2_Gehäuse 
            {
                get {return myFF2_Gehäuse; } set {myFF2_Gehäuse = value;}
            }
            public bool FF3_Anschlußleitung
            {
                get {return myFF3_Anschlußleitung; } set {myFF3_Anschlußleitung = value;}
            }
            public bool FF4_Typschild
            {
                get { return myFF4_Typschild; } set { myFF4_Typschild = value; }
            }
            public bool FF5_unsachgemäßen_Gebrauch
            {
                get { return myFF5_unsachgemäßen_Gebrauch; } set { myFF5_unsachgemäßen_Gebrauch=value;}
            }
            public bool FF6_frei
            {
                get { return myFF6_frei; } set {myFF6_frei = value;}
            }
            public bool FF7_Funktionstest_nicht_bestanden
            {
                // Bit 7 of the offset-8 pair. Example: "C0" is 128 + 64, so it sets FF6 and this
                // flag.
                get {return myFF7_Funktionstest_nicht_bestanden; } set { myFF7_Funktionstest_nicht_bestanden = value;}
            }

            /// <summary>
            /// Byte at offset 10, bits 0..7.
            /// </summary>
            public bool GG0_intern
            {
                // The pair at offset 10 is split into GG0..GG7 exactly like BB, but no bit of it
                // has a descriptive name.
                get { return myGG0_intern; } set { myGG0_intern=value;}
            }
            public bool GG1_intern
            {
                get { return myGG1_intern; } set { myGG1_intern = value; }
            }
            public bool GG2_intern
            {
                get { return myGG2_intern; } set { myGG2_intern = value; }
            }
            public bool GG3_intern
            {
                get { return myGG3_intern; } set { myGG3_intern = value; }
            }
            public bool GG4_intern
            {
                get { return myGG4_intern; } set { myGG4_intern=value; }
            }
            public bool GG5_intern
            {
                get {return myGG5_intern; } set { myGG5_intern = value;}
            }
            public bool GG6_intern
            {
                get { return myGG6_intern; } set { myGG6_intern = value; }
            }
            public bool GG7_intern
            {
                get { return myGG7_intern; } set { myGG7_intern = value; }
            }

            /// <summary>
            /// Byte at offset 12. Only bits 0..3 are single flags here, and HH04..HH16 come from
            /// the high-nibble code.
            /// </summary>
            public bool HH00_autosave_eingeschaltet
            {
                // Bit 0 of the pair at offset 12. Only the low nibble of that pair maps directly
                // to HH00..HH03; the high nibble is read as a code by the if chain in Parse.
                get { return myHH00_autosave_eingeschaltet; } set { myHH00_autosave_eingeschaltet=value;}
            }
            public bool HH01_auto_Statistik_eingeschaltet
            {
                get { return myHH01_auto_Statistik_eingeschaltet; } set { myHH01_auto_Statistik_eingeschaltet = value; }
            }
            public bool HH02_frei
            {
                get {return myHH02_frei; } set { myHH02_frei = value; }
            }
            public bool HH03_frei
            {
                get { return myHH03_frei; } set { myHH03_frei=value; }
            }
            /// <summary>
            /// True only when the high nibble of the offset-12 pair is 1, as in "10" or "1F". The
            /// field starts false, and Parse sets it for no other nibble.
            /// </summary>
            public bool HH04_Schalterstellung_Teil_1
            {
                get { return myHH04_Schalterstellung_Teil_1; } set {myHH04_Schalterstellung_Teil_1 = value; }
            }
            public bool HH05_Schalterstellung_Teil_200
            {
                get { return myHH05_Schalterstellung_Teil_200; } set { myHH05_Schalterstellung_Teil_200 = value; }
            }
            public bool HH06_Schalterstellung_Teil_240
            {
                get { return myHH06_Schalterstellung_Teil_240; } set { myHH06_Schalterstellung_Teil_240=value;}
            }
            public bool HH07_Schalterstellung_Teil_260
            {
                get { return myHH07_Schalterstellung_Teil_260; } set { myHH07_Schalterstellung_Teil_260 = value; }
            }
            public bool HH08_Schalterstellung_0702
            {
                get { return myHH08_Schalterstellung_0702; } set { myHH08_Schalterstellung_0702=value;}
            }
            public bool HH09_Schalterstellung_0751
            {
                get { return myHH09_Schalterstellung_0751; } set { myHH09_Schalterstellung_0751 = value; }
            }
            public bool HH10_Schalterstellung_601
            {
                get { return myHH10_Schalterstellung_601; } set { myHH10_Schalterstellung_601 = value; }
            }
            public bool HH11_Schalterstellung_Menue
            {
                get { return myHH11_Schalterstellung_Menue; } set { myHH11_Schalterstellung_Menue = value; }
            }
            /// <summary>
            /// Set for high nibble 9, that is "90" to "9F". Like HH04..HH16 it stays false when the
            /// record is not decoded, unlike HH00..HH03, which then read true.
            /// </summary>
            public bool HH12_IEC1010
            {
                get { return myHH12_IEC1010; } set { myHH12_IEC1010 = value; }
            }
            public bool HH13_VDE_0700
            {
                get { return myHH13_VDE_0700; } set { myHH13_VDE_0700 = value; }
            }
            public bool HH14_805
            {
                get { return myHH14_805; } set { myHH14_805 = value; }
            }
            public bool HH15_BS_britisch_standard
            {
                get { return myHH15_BS_britisch_standard; } set { myHH15_BS_britisch_standard = value; }
            }
            /// <summary>
            /// This is the last nibble code handled. Since nibbles 0, 0xE and 0xF select nothing,
            /// seeing every HH04..HH16 false does not tell a caller which of those nibbles was
            /// present, or whether the pair was parsed at all.
            /// </summary>
            public bool HH16_Kundenspeziefisch
            {
                get { return myHH16_Kundenspeziefisch; } set { myHH16_Kundenspeziefisch = value; }
            }


            /// <summary>
            /// Byte at offset 14, bits 0..7.
            /// </summary>
            public bool II0_Teil_1_Klasse_A
            {
                // Bit 0 of the pair at offset 14, decoded by ConvertToBool like BB. Its field has
                // no initializer, so on an undecoded instance every II flag reads false rather
                // than true.
                get { return myII0_Teil_1_Klasse_A; } set { myII0_Teil_1_Klasse_A=value;}
            }
            public bool II1_Teil_200_Klasse_B
            {
                get {return myII1_Teil_200_Klasse_B; } set { myII1_Teil_200_Klasse_B = value; }
            }
            public bool II2_Teil_240_Klasse_C
            {
                get { return myII2_Teil_240_Klasse_C; } set { myII2_Teil_240_Klasse_C=value;}
            }
            public bool II3_Teil_260_Klasse_D
            {
                get { return myII3_Teil_260_Klasse_D; } set { myII3_Teil_260_Klasse_D = value; }
            }
            /// <summary>
            /// Bit 4, weight 16. Example: "30" is 32 + 16, so it sets II4 and II5.
            /// </summary>
            public bool II4_DIN_VDE_0702_Klasse_E
            {
                get { return myII4_DIN_VDE_0702_Klasse_E; } set {myII4_DIN_VDE_0702_Klasse_E=value; }
            }
            public bool II5_DIN_VDE_0751_Klasse_F
            {
                get { return myII5_DIN_VDE_0751_Klasse_F; } set { myII5_DIN_VDE_0751_Klasse_F = value;}
            }
            public bool II6_IEC_601_Klasse_G
            {
                get { return myII6_IEC_601_Klasse_G; } set { myII6_IEC_601_Klasse_G = value; }
            }
            public bool II7_MENUE_Klasse_H
            {
                get { return myII7_MENUE_Klasse_H; } set { myII7_MENUE_Klasse_H = value; }
            }



            /// <summary>
            /// Byte at offset 16, bits 0..7.
            /// </summary>
            public bool KK0_PA_unterbrochen
            {
                // Bit 0 of the pair at offset 16. The KK fields start true, like the other
                // bit-split groups apart from II.
                get { return myKK0_PA_unterbrochen; } set { myKK0_PA_unterbrochen = value; }
            }
            public bool KK1_BE_unterbrochen
            {
                get { return myKK1_BE_unterbrochen; } set { myKK1_BE_unterbrochen = value; }
            }
            public bool KK2_GE_auf_Masse
            {
                get { return myKK2_GE_auf_Masse; } set { myKK2_GE_auf_Masse = value; }
            }
            public bool KK3_PE_auf_Masse
            {
                // Bit 3, weight 8. Example: "0C" is 8 + 4, so it sets KK2 and this flag.
                get { return myKK3_PE_auf_Masse; } set { myKK3_PE_auf_Masse = value; }
            }
            public bool KK4_intern
            {
                get { return myKK4_intern; } set { myKK4_intern = value; }
            }
            public bool KK5_intern
            {
                get { return myKK5_intern; } set { myKK5_intern = value; }
            }
            public bool KK6_intern
            {
                get { return myKK6_intern; } set { myKK6_intern = value; }
            }
            public bool KK7_intern
            {
                get { return myKK7_intern; } set { myKK7_intern = value; }
            }

            /// <summary>
            /// Byte at offset 18, read as a code from 0..21 and not as bits. At most one LL flag is
            /// true.
            /// </summary>
            public bool LL00_751
            {
                // Matches code 0 of the offset-18 pair. The field starts false, so false here can
                // also mean the record was never decoded or conversion stopped before this group.
                get { return myLL00_751; } set { myLL00_751 = value; }
            }
            public bool LL01_751_ortsfest
            {
                get { return myLL01_751_ortsfest; } set { myLL01_751_ortsfest = value; }
            }
            public bool LL02_751_ortsveränderlich
            {
                get { return myLL02_751_ortsveränderlich; } set { myLL02_751_ortsveränderlich = value; }
            }
            public bool LL03_751_ortsveränderlich_Röntgengerät
            {
                get { return myLL03_751_ortsveränderlich_Röntgengerät; } set { myLL03_751_ortsveränderlich_Röntgengerät = value; }
            }
            public bool LL04_751_mehrere_Trafos_Motoren
            {
                get { return myLL04_751_mehrere_Trafos_Motoren; } set { myLL04_751_mehrere_Trafos_Motoren = value; }
            }
            public bool LL05_751_Handgerät
            {
                get { return myLL05_751_Handgerät; } set { myLL05_751_Handgerät = value; }
            }
            public bool LL06_751_intrakardial
            {
                get { return myLL06_751_intrakardial; } set { myLL06_751_intrakardial = value; }
            }
            public bool LL07_751_kleiner200VA
            {
                get { return myLL07_751_kleiner200VA; } set { myLL07_751_kleiner200VA = value; }
            }
            public bool LL08_751_größer200VA
            {
                get { return myLL08_751_größer200VA; } set { myLL08_751_größer200VA = value; }
            }
            public bool LL09_751_alle_Teile_mit_SL_verbunden_nach_1982
            {
                // Set for code 9. The pair is hex, so "0A" is 10 and selects LL10, and "10" is 16
                // and selects LL16.
                get { return myLL09_751_alle_Teile_mit_SL_verbunden_nach_1982; } set { myLL09_751_alle_Teile_mit_SL_verbunden_nach_1982 = value; }
            }
            public bool LL10_751_Schutzklasse_II_Teile_vorhanden_nach_1982
            {
                get { return myLL10_751_Schutzklasse_II_Teile_vorhanden_nach_1982; } set { myLL10_751_Schutzklasse_II_Teile_vorhanden_nach_1982 = value; }
            }
            public bool LL11_751_fest_angeschlossen_nach_1982
            {
                get { return myLL11_751_fest_angeschlossen_nach_1982; } set { myLL11_751_fest_angeschlossen_nach_1982 = value; }
            }
            public bool LL12_751_fahrbare_Röntgen_nach_1982
            {
                get { return myLL12_751_fahrbare_Röntgen_nach_1982; } set { myLL12_751_fahrbare_Röntgen_nach_1982 = value; }
            }
            public bool LL13_751_fahrbare_Röntgen_ohne_SL_nach_1982
            {
                get { return myLL13_751_fahrbare_Röntgen_ohne_SL_nach_1982; } set { myLL13_751_fahrbare_Röntgen_ohne_SL_nach_1982 = value; }
            }
            public bool LL14_751_Defi_nach_1982_auch_601_Teil_2_4
            {
                get { return myLL14_751_Defi_nach_1982_auch_601_Teil_2_4; } set { myLL14_751_Defi_nach_1982_auch_601_Teil_2_4 = value; }
            }
            public bool LL15_601_allgemein
            {
                get { return myLL15_601_allgemein; } set { myLL15_601_allgemein = value; }
            }
            public bool LL16_601_keine_Teile_mit_SL_verbunden
            {
                get { return myLL16_601_keine_Teile_mit_SL_verbunden; } set { myLL16_601_keine_Teile_mit_SL_verbunden = value; }
            }
            public bool LL17_601_fahrbare_Röntgen_mit_mineralischer_Iisolierung
            {
                get { return myLL17_601_fahrbare_Röntgen_mit_mineralischer_Iisolierung; } set { myLL17_601_fahrbare_Röntgen_mit_mineralischer_Iisolierung = value; }
            }
            public bool LL18_601_SL_nur_mit_Werkzeug_lösbar
            {
                get { return myLL18_601_SL_nur_mit_Werkzeug_lösbar; } set { myLL18_601_SL_nur_mit_Werkzeug_lösbar = value; }
            }
            public bool LL19_601_Systeme
            {
                get { return myLL19_601_Systeme; } set { myLL19_601_Systeme = value; }
            }
            public bool LL20_601_Ultraschall
            {
                get { return myLL20_601_Ultraschall; } set { myLL20_601_Ultraschall = value; }
            }
            /// <summary>
            /// This is the highest code mapped. Its setter writes only this field and clears no
            /// other LL flag, so the rule that at most one LL flag is true holds only for values
            /// written by Parse.
            /// </summary>
            public bool LL21_601_Dual_Lead_Test
            {
                get { return myLL21_601_Dual_Lead_Test; } set { myLL21_601_Dual_Lead_Test = value; }
            }

            /// <summary>
            /// Raw value of the byte at offset 20.
            /// </summary>
            public int MM
            {
                // Stays 0 unless Parse reached the offset-20 pair. The setter does not refresh
                // MM0..MM7, so after a write the integer and the bit flags can disagree.
                get { return myMM; } set { myMM = value; }
            }
            public bool MM0_intern
            {
                // vals[0] of MM, the least significant bit. Example: "05" gives MM = 5 with MM0
                // and MM2 true.
                get { return myMM0_intern; } set { myMM0_intern = value; }
            }
            public bool MM1_intern
            {
                get { return myMM1_intern; } set { myMM1_intern = value; }
            }
            public bool MM2_intern
            {
                get { return myMM2_intern; } set { myMM2_intern = value; }
            }
            public bool MM3_intern
            {
                get { return myMM3_intern; } set { myMM3_intern = value; }
            }
            public bool MM4_intern
            {
                get { return myMM4_intern; } set { myMM4_intern = value; }
            }
            public bool MM5_intern
            {
                get { return myMM5_intern; } set { myMM5_intern = value; }
            }
            public bool MM6_intern
            {
                get { return myMM6_intern; } set { myMM6_intern = value; }
            }
            public bool MM7_intern
            {
                get { return myMM7_intern; } set { myMM7_intern = value; }
            }

            /// <summary>
            /// Raw value of the byte at offset 22.
            /// </summary>
            public int NN
            {
                // Follows the same rules as MM for the offset-22 pair: it is 0 by default, written
                // once by Parse, and not kept in step with NN0..NN7 by the setter.
                get { return myNN; } set { myNN = value; }
            }
            public bool NN0_intern
            {
                // Example: "FF" makes NN 255 and sets all eight NN flags. An undecoded instance
                // shows those same eight flags while NN stays 0.
                get { return myNN0_intern; } set { myNN0_intern=value;}
            }
            public bool NN1_intern
            {
                get { return myNN1_intern; } set { myNN1_intern = value; }
            }
            public bool NN2_intern
            {
                get { return myNN2_intern; } set { myNN2_intern = value;}
            }
            public bool NN3_intern
            {
                get { return myNN3_intern; } set { myNN3_intern = value; }
            }
            public bool NN4_intern
            {
                get { return myNN4_intern; } set { myNN4_intern = value; }
            }
            public bool NN5_intern
            {
                get { return myNN5_intern; } set { myNN5_intern = value; }
            }
            public bool NN6_intern
            {
                get { return myNN6_intern; } set { myNN6_intern = value; }
            }
            public bool NN7_intern
            {
                get { return myNN7_intern; } set { myNN7_intern = value; }
            }

            /// <summary>
            /// Byte at offset 24, bits 0..7.
            /// </summary>
            public bool OO0_UHV_schlecht
            {
                // Bit 0 of the pair at offset 24. Example: "07" sets OO0, OO1 and OO2 and clears
                // OO3..OO7.
                get { return myOO0_UHV_schlecht; } set { myOO0_UHV_schlecht = value; }
            }
            public bool OO1_DI_Auslösung_während_der_Prüfung
            {
                get { return myOO1_DI_Auslösung_während_der_Prüfung; } set { myOO1_DI_Auslösung_während_der_Prüfung = value; }
            }
            public bool OO2_Iv_Außerhalb_des_zulässigen_Bereichs
            {
                get { return myOO2_Iv_Außerhalb_des_zulässigen_Bereichs; } set { myOO2_Iv_Außerhalb_des_zulässigen_Bereichs = value; }
            }
            public bool OO3_intern
            {
                get { return myOO3_intern; } set { myOO3_intern = value; }
            }
            public bool OO4_intern
            {
                get { return myOO4_intern; } set { myOO4_intern = value; }
            }
            public bool OO5_intern
            {
                get { return myOO5_intern; } set { myOO5_intern = value; }
            }
            public bool OO6_intern
            {
                get { return myOO6_intern; } set { myOO6_intern = value; }
            }
            public bool OO7_intern
            {
                get { return myOO7_intern; } set { myOO7_intern = value; }
            }


            /// <summary>
            /// Raw code from offset 26. PP0..PP3 mirror codes 0..3.
            /// </summary>
            public int PP
            {
                // Holds the whole code, which can be any value from 0 to 255. Example: "04" gives
                // PP = 4 with PP0..PP3 all false.
                get { return myPP; } set { myPP = value; }
            }
            public bool PP0_AWT_Kein_B
            {
                get { return myPP0_AWT_Kein_B; } set { myPP0_AWT_Kein_B = value; }
            }
            public bool PP1_AWT_B
            {
                get { return myPP1_AWT_B; } set { myPP1_AWT_B = value; }
            }
            public bool PP2_AWT_BF
            {
                get { return myPP2_AWT_BF; } set { myPP2_AWT_BF = value; }
            }
            public bool PP3_AWT_CF
            {
                get { return myPP3_AWT_CF; } set { myPP3_AWT_CF = value; }
            }
            public bool PP4_intern
            {
                // Parse never assigns PP4..PP7, so they stay false unless a caller sets them.
                get { return myPP4_intern; } set { myPP4_intern = value; }
            }
            public bool PP5_intern
            {
                get { return myPP5_intern; } set { myPP5_intern = value; }
            }
            public bool PP6_intern
            {
                get { return myPP6_intern; } set { myPP6_intern = value; }
            }
            public bool PP7_intern
            {
                get { return myPP7_intern; } set { myPP7_intern = value; }
            }

            /// <summary>
            /// Code at offset 28, with values 5..10 mapped to QQ0..QQ5.
            /// </summary>
            public bool QQ0_Schutzklasse_1
            {
                // True only for code 5 at offset 28, written "05". A record with "00" there leaves
                // every QQ flag false.
                get { return myQQ0_Schutzklasse_1; } set { myQQ0_Schutzklasse_1 = value; }
            }
            public bool QQ1_Schutzklasse_2
            {
                get { return myQQ1_Schutzklasse_2; } set { myQQ1_Schutzklasse_2 = value; }
            }
            public bool QQ2_Schutzklasse_3
            {
                get { return myQQ2_Schutzklasse_3; } set { myQQ2_Schutzklasse_3 = value; }
            }
            public bool QQ3_Schutzklasse_1u2
            {
                get { return myQQ3_Schutzklasse_1u2; } set { myQQ3_Schutzklasse_1u2 = value; }
            }
            public bool QQ4_Schutzklasse_1u3
            {
                get { return myQQ4_Schutzklasse_1u3; } set { myQQ4_Schutzklasse_1u3 = value; }
            }
            public bool QQ5_Schutzklasse_2u3
            {
                // Code 10 appears as "0A" in the record. The text "10" is 16 and matches no QQ
                // flag.
                get { return myQQ5_Schutzklasse_2u3; } set { myQQ5_Schutzklasse_2u3 = value; }
            }

            /// <summary>
            /// Code at offset 30, with values 0..3 mapped to RR0..RR3.
            /// </summary>
            public bool RR0_Anwendungsteil_Aus
            {
                // Selected by code 0 at offset 30. An all-zero pair therefore still reports a
                // selection, while a conversion failure leaves RR0 false.
                get { return myRR0_Anwendungsteil_Aus; } set { myRR0_Anwendungsteil_Aus = value; }
            }
            public bool RR1_Anwendungsteil_B
            {
                get { return myRR1_Anwendungsteil_B; } set { myRR1_Anwendungsteil_B = value; }
            }
            public bool RR2_Anwendungsteil_BF
            {
                get { return myRR2_Anwendungsteil_BF; } set { myRR2_Anwendungsteil_BF = value; }
            }
            public bool RR3_Anwendungsteil_CF
            {
                get { return myRR3_Anwendungsteil_CF; } set { myRR3_Anwendungsteil_CF = value; }
            }
            /// <summary>
            /// Byte at offset 32 taken as a number, 0..255.
            /// </summary>
            public int SS_Anzahl_der_Gruppen
            {
                // Reads 0 on an undecoded instance, which cannot be told apart from a record
                // holding "00" at offset 32.
                get { return mySS_Anzahl_der_Gruppen; } set { mySS_Anzahl_der_Gruppen = value; }
            }
            /// <summary>
            /// Byte at offset 34, bits 0..7.
            /// </summary>
            public bool TT0_intern
            {
                // Bit 0 of the pair at offset 34, weight 1. TT0..TT7 start true and are all
                // overwritten together once that pair converts.
                get { return myTT0_intern; } set { myTT0_intern = value; }
            }
            public bool TT1_intern
            {
                get { return myTT1_intern; } set { myTT1_intern = value; }
            }
            public bool TT2_intern
            {
                get { return myTT2_intern; } set { myTT2_intern = value; }
            }
            public bool TT3_intern
            {
                get { return myTT3_intern; } set { myTT3_intern = value; }
            }
            public bool TT4_intern
            {
                get { return myTT4_intern; } set { myTT4_intern = value; }
            }
            public bool TT5_intern
            {
                get { return myTT5_intern; } set { myTT5_intern = value; }
            }
            public bool TT6_intern
            {
                get { return myTT6_intern; } set { myTT6_intern = value; }
            }
            public bool TT7_intern
            {
                get { return myTT7_intern; } set { myTT7_intern = value; }
            }
            /// <summary>
            /// True only when the characters at offset 34 are exactly "32".
            /// </summary>
            public bool TT_Schweißnorm
            {
                // Starts false and is tested after every earlier conversion in the try block. If
                // any pair before offset 34 fails, the flag stays false even when the characters
                // there are "32".
                get { return myTT_Schweißnorm; } set { myTT_Schweißnorm = value; }
            }
            /// <summary>
            /// Byte at offset 36, bits 0..7.
            /// </summary>
            public bool UU0_intern
            {
                // UU0..UU7 keep their initial true if any pair from offset 0 through 36 fails to
                // convert.
                get { return myUU0_intern; } set { myUU0_intern = value; }
            }
            public bool UU1_intern
            {
                get { return myUU1_intern; } set { myUU1_intern = value; }
            }
            public bool UU2_intern
            {
                get { return myUU2_intern; } set { myUU2_intern = value; }
            }
            public bool UU3_intern
            {
                get { return myUU3_intern; } set { myUU3_intern = value; }
            }
            public bool UU4_intern
            {
                get { return myUU4_intern; } set { myUU4_intern = value; }
            }
            public bool UU5_intern
            {
                get { return myUU5_intern; } set { myUU5_intern = value; }
            }
            public bool UU6_intern
            {
                get { return myUU6_intern; } set { myUU6_intern = value; }
            }
            public bool UU7_intern
            {
                get { return myUU7_intern; } set { myUU7_intern = value; }
            }

            /// <summary>
            /// Byte at offset 38, bits 0..7.
            /// </summary>
            public bool VV0_intern
            {
                // This is bit 0 of the last pair, offset 38, which is converted last. Any
                // conversion failure anywhere in the record therefore leaves all VV flags true.
                get { return myVV0_intern; } set { myVV0_intern = value; }
            }
            public bool VV1_intern_AC_Prüfstrom
            {
                // Bit 1, weight 2. Example: "02" sets only this flag among VV0..VV7.
                get { return myVV1_intern_AC_Prüfstrom; } set { myVV1_intern_AC_Prüfstrom = value; }
            }
            public bool VV2_intern
            {
                get { return myVV2_intern; } set { myVV2_intern = value; }
            }
            public bool VV3_intern
            {
                get { return myVV3_intern; } set { myVV3_intern = value; }
            }
            public bool VV4_intern
            {
                get { return myVV4_intern; } set { myVV4_intern = value; }
            }
            public bool VV5_intern
            {
                get { return myVV5_intern; } set { myVV5_intern = value; }
            }
            public bool VV6_intern
            {
                get { return myVV6_intern; } set { myVV6_intern = value; }
            }
            public bool VV7_intern
            {
                get { return myVV7_intern; } set { myVV7_intern = value; }
            }
            /// <summary>
            /// The raw record as passed to the constructor. Setting it later does not re-parse, so
            /// the decoded properties keep describing the original string.
            /// </summary>
            public string AuswerteProtokoll
            {
                // Null after the parameterless constructor, because that path never assigns the
                // backing field.
                get { return myAuswerteProtokoll;} set { myAuswerteProtokoll = value; }
            }





            /// <summary>
            /// Every bit-mapped flag starts as true, but the enumerated and nibble-coded flags
            /// start false. An instance built with the parameterless constructor, from a string
            /// that is not 40 characters long, or from a record that fails to parse therefore
            /// reports all bit flags as set.
            /// </summary>
            private bool myBB0_Erdableitstrom_N_unterbrochen = true;
            private bool myBB1_Gehäuseableitstrom_N_unterbrochen = true;
            private bool myBB2_Gehäuseableitstrom_SL_unterbrochen = true;
            private bool myBB3_Patientenableitstrom_DC = true;
            private bool myBB4_Patientenableitstrom_N_unterbrochen = true;
            private bool myBB5_Patientenableitstrom_AC_SL_unterbrochen = true;
            private bool myBB6_Funktionstest_durchgeführt = true;
            private bool myBB7_Patientenableitstrom_DC_SL_unterbrochen = true;
            private bool myCC0_Schutzklasse_1_2 = true;
            private bool myCC1_Schutzklasse_3 = true;
            private bool myCC2_CF_Isoliertes_AWT_am_Herzen_vorhanden = true;
            private bool myCC3_Patientenhilfsstrom_DC = true;
            private bool myCC4_Patientenhilfsstrom_AC_SL_unterbrochen = true;
            private bool myCC5_Patientenhilfsstrom_DC_SL_unterbrochen = true;
            private bool myCC6_Patientenableitstrom_Netz_am_Anwendungsteil = true;
            private bool myCC7_intern = true;
            private bool myDD0_keine_Sichtprüfung_durchgeführt = true;
            private bool myDD1_intern = true;
            private bool myDD2_intern = true;
            private bool myDD3_Hochspannungsprüfung_nicht_bestanden = true;
            private bool myDD4_intern = true;
            private bool myDD5_intern = true;
            private bool myDD6_intern = true;
            private bool myDD7_BF_Isolierte_Anwendungsteile_vorhanden = true;
            private bool myEE0_Schutzleiterwiderstand = true;
            private bool myEE1_ISolationswiderstand = true;
            private bool myEE2_Erdableitstrom = true;
            private bool myEE3_Gehäuse_Ableitstrom = true;
            private bool myEE4_Schutzkleinspannung = true;
            private bool myEE5_Differenzstrom_im_Funktionstest = true;
            private bool myEE6_Patientenhilfsstrom = true;
            private bool myEE7_Gesamte_Prüfung_nicht_bestanden = true;
            private bool myFF0_Schutzleiter = true;
            private bool myFF1_Isolierteile = true;
            private bool myFF2_Gehäuse = true;
            private bool myFF3_Anschlußleitung = true;
            private bool myFF4_Typschild = true;
            private bool myFF5_unsachgemäßen_Gebrauch = true;
            private bool myFF6_frei = true;
            private bool myFF7_Funktionstest_nicht_bestanden = true;
            private bool myGG0_intern = true;
            private bool myGG1_intern = true;
            private bool myGG2_intern = true;
            private bool myGG3_intern = true;
            private bool myGG4_intern = true;
            private bool myGG5_intern = true;
            private bool myGG6_intern = true;
            private bool myGG7_intern = true;
            /// <summary>
            /// HH00..HH03 start true like the other bit groups, while the switch-position fields
            /// that share their byte start false.
            /// </summary>
            private bool myHH00_autosave_eingeschaltet = true;
            private bool myHH01_auto_Statistik_eingeschaltet = true;
            private bool myHH02_frei = true;
            private bool myHH03_frei = true;
            /// <summary>
            /// These switch-position flags default to false and are set only by the high-nibble
            /// code in Parse.
            /// </summary>
            private bool myHH04_Schalterstellung_Teil_1;
            private bool myHH05_Schalterstellung_Teil_200;
            private bool myHH06_Schalterstellung_Teil_240;
            private bool myHH07_Schalterstellung_Teil_260;
            private bool myHH08_Schalterstellung_0702;
            private bool myHH09_Schalterstellung_0751;
            private bool myHH10_Schalterstellung_601;
            private bool myHH11_Schalterstellung_Menue;
            private bool myHH12_IEC1010;
            private bool myHH13_VDE_0700;
            private bool myHH14_805;
            private bool myHH15_BS_britisch_standard;
            private bool myHH16_Kundenspeziefisch;

            /// <summary>
            /// Unlike the other groups split by ConvertToBool, the II fields have no initializer,
            /// so they start false.
            /// </summary>
            private bool myII0_Teil_1_Klasse_A;
            private bool myII1_Teil_200_Klasse_B;
            private bool myII2_Teil_240_Klasse_C;
            private bool myII3_Teil_260_Klasse_D;
            private bool myII4_DIN_VDE_0702_Klasse_E;
            private bool myII5_DIN_VDE_0751_Klasse_F;
            private bool myII6_IEC_601_Klasse_G;
            private bool myII7_MENUE_Klasse_H;
            private bool myKK0_PA_unterbrochen = true;
            private bool myKK1_BE_unterbrochen = true;
            private bool myKK2_GE_auf_Masse = true;
            private bool myKK3_PE_auf_Masse = true;
            private bool myKK4_intern = true;
            private bool myKK5_intern = true;
            private bool myKK6_intern = true;
            private bool myKK7_intern = true;

            /// <summary>
            /// No initializer, so every LL field starts false. Parse sets at most one of them to
            /// true.
            /// </summary>
            private bool myLL00_751;
            private bool myLL01_751_ortsfest;
            private bool myLL02_751_ortsveränderlich;
            private bool myLL03_751_ortsveränderlich_Röntgengerät;
            private bool myLL04_751_mehrere_Trafos_Motoren;
            private bool myLL05_751_Handgerät;
            private bool myLL06_751_intrakardial;
            private bool myLL07_751_kleiner200VA;
            private bool myLL08_751_größer200VA;
            private bool myLL09_751_alle_Teile_mit_SL_verbunden_nach_1982;
            private bool myLL10_751_Schutzklasse_II_Teile_vorhanden_nach_1982;
            private bool myLL11_751_fest_angeschlossen_nach_1982;
            private bool myLL12_751_fahrbare_Röntgen_nach_1982;
            private bool myLL13_751_fahrbare_Röntgen_ohne_SL_nach_1982;
            private bool myLL14_751_Defi_nach_1982_auch_601_Teil_2_4;
            private bool myLL15_601_allgemein;
            private bool myLL16_601_keine_Teile_mit_SL_verbunden;
            private bool myLL17_601_fahrbare_Röntgen_mit_mineralischer_Iisolierung;
            private bool myLL18_601_SL_nur_mit_Werkzeug_lösbar;
            private bool myLL19_601_Systeme;
            private bool myLL20_601_Ultraschall;
            private bool myLL21_601_Dual_Lead_Test;

            /// <summary>
            /// MM, NN, PP and the group count default to 0 when nothing is parsed.
            /// </summary>
            private int myMM;
            /// <summary>
            /// The MM bit fields start true while myMM starts 0, so on an undecoded instance the
            /// integer and its bits disagree.
            /// </summary>
            private bool myMM0_intern = true;
            private bool myMM1_intern = true;
            private bool myMM2_intern = true;
            private bool myMM3_intern = true;
            private bool myMM4_intern = true;
            private bool myMM5_intern = true;
            private bool myMM6_intern = true;
            private bool myMM7_intern = true;

            private int myNN;
            private bool myNN0_intern = true;
            private bool myNN1_intern = true;
            private bool myNN2_intern = true;
            private bool myNN3_intern = true;
            private bool myNN4_intern = true;
            private bool myNN5_intern = true;
            private bool myNN6_intern = true;
            private bool myNN7_intern = true;
            private bool myOO0_UHV_schlecht = true;
            private bool myOO1_DI_Auslösung_während_der_Prüfung = true;
            private bool myOO2_Iv_Außerhalb_des_zulässigen_Bereichs = true;
            private bool myOO3_intern = true;
            private bool myOO4_intern = true;
            private bool myOO5_intern = true;
            private bool myOO6_intern = true;
            private bool myOO7_intern = true;
            
            /// <summary>
            /// myPP starts at 0 while myPP0_AWT_Kein_B starts false, so an undecoded instance
            /// reports code 0 without the matching flag.
            /// </summary>
            private int myPP;
            private bool myPP0_AWT_Kein_B;
            private bool myPP1_AWT_B;
            private bool myPP2_AWT_BF;
            private bool myPP3_AWT_CF;
            private bool myPP4_intern;
            private bool myPP5_intern;
            private bool myPP6_intern;
            private bool myPP7_intern;

            private bool myQQ0_Schutzklasse_1;
            private bool myQQ1_Schutzklasse_2;
            private bool myQQ2_Schutzklasse_3;
            private bool myQQ3_Schutzklasse_1u2;
            private bool myQQ4_Schutzklasse_1u3;
            private bool myQQ5_Schutzklasse_2u3;
            
            /// <summary>
            /// The RR fields start false, and Parse sets at most one of them, for codes 0..3 only.
            /// </summary>
            private bool myRR0_Anwendungsteil_Aus;
            private bool myRR1_Anwendungsteil_B;
            private bool myRR2_Anwendungsteil_BF;
            private bool myRR3_Anwendungsteil_CF;
            private int mySS_Anzahl_der_Gruppen;
            private bool myTT0_intern = true;
            private bool myTT1_intern = true;
            private bool myTT2_intern = true;
            private bool myTT3_intern = true;
            private bool myTT4_intern = true;
            private bool myTT5_intern = true;
            private bool myTT6_intern = true;
            private bool myTT7_intern = true;
            private bool myTT_Schweißnorm;
            private bool myUU0_intern = true;
            private bool myUU1_intern = true;
            private bool myUU2_intern = true;
            private bool myUU3_intern = true;
            private bool myUU4_intern = true;
            private bool myUU5_intern = true;
            private bool myUU6_intern = true;
            private bool myUU7_intern = true;
            private bool myVV0_intern = true;
            private bool myVV1_intern_AC_Prüfstrom = true;
            private bool myVV2_intern = true;
            private bool myVV3_intern = true;
            private bool myVV4_intern = true;
            private bool myVV5_intern = true;
            private bool myVV6_intern = true;
            private bool myVV7_intern = true;
            /// <summary>
            /// Written only by the string constructor and the AuswerteProtokoll setter. Parse reads
            /// its argument, not this field.
            /// </summary>
            private string myAuswerteProtokoll;


            /// <summary>
            /// Leaves every field at its initializer, so all bit flags read true and all enumerated
            /// selections read false.
            /// </summary>
            public AuswertungsProtokoll()
            {
                // Initialize has an empty body, so this call changes nothing. The defaults come
                // from the field initializers, which C# runs before any constructor body.
                Initialize();
            }
            /// <summary>
            /// Stores the raw record before parsing, so AuswerteProtokoll holds the input even when
            /// parsing is skipped or fails.
            /// </summary>
            public AuswertungsProtokoll(string auswerteProtokoll)
            {
                // Runs before the raw string is stored and before Parse, so anything it wrote
                // would be overwritten by decoded values, not the other way round.
                Initialize();
                myAuswerteProtokoll = auswerteProtokoll;

                // Parse is private and called only here, so decoding happens once per instance. A
                // string of the wrong length returns without any log entry, unlike a conversion
                // failure.
                Parse(auswerteProtokoll);
            }
            /// <summary>
            /// Empty body, so calling it has no effect on any field.
            /// </summary>
            private void Initialize()
            {
            }
            /// <summary>
            /// Reads the record as twenty two-character hex fields at offsets 0, 2, ... 38, in a
            /// fixed order. The local variable letters do not match the property prefixes:
            /// substring holds BB, a holds CC, and so on up to s, which holds VV. Any string whose
            /// length is not exactly 40 is ignored entirely, and every field keeps its initial
            /// value.
            /// </summary>
            private void Parse(string auswerteProtokoll)
            {
                // A null argument throws NullReferenceException here, before the try block, so it
                // reaches the caller of the constructor.
                if (auswerteProtokoll.Length == 40)
                {
                    // Every slice is taken before any conversion. With Length equal to 40, each
                    // Substring(start, 2) up to start 38 stays in range, so slicing cannot throw.
                    string substring = auswerteProtokoll.Substring(0, 2);
                    string a = auswerteProtokoll.Substring(2, 2);
                    string b = auswerteProtokoll.Substring(4, 2);
                    string c = auswerteProtokoll.Substring(6, 2);
                    string d = auswerteProtokoll.Substring(8, 2);
                    string e = auswerteProtokoll.Substring(10, 2);
                    string f = auswerteProtokoll.Substring(12, 2);
                    string g = auswerteProtokoll.Substring(14, 2);
                    string h = auswerteProtokoll.Substring(16, 2);
                    string i = auswerteProtokoll.Substring(18, 2);
                    string j = auswerteProtokoll.Substring(20, 2);
                    string k = auswerteProtokoll.Substring(22, 2);
                    string l = auswerteProtokoll.Substring(24, 2);
                    string m = auswerteProtokoll.Substring(26, 2);
                    string n = auswerteProtokoll.Substring(28, 2);
                    string o = auswerteProtokoll.Substring(30, 2);
                    string p = auswerteProtokoll.Substring(32, 2);
                    string q = auswerteProtokoll.Substring(34, 2);
                    string r = auswerteProtokoll.Substring(36, 2);
                    string s = auswerteProtokoll.Substring(38, 2);
                    // Reused for each group's converted value. After Parse, only the decoded
                    // fields and the MM, NN, PP and SS integers keep anything.
                    uint iValue = 0;
                    // Convert.ToUInt32(x, 16) throws FormatException on a non-hex character. The
                    // fields are assigned group by group, so a failure in one group leaves the
                    // earlier groups decoded. That group and all later ones keep their initial
                    // values.
                    try
                    {
                        // This is the first conversion. A non-hex pair here stops Parse before any
                        // field changes, so the instance matches one from the parameterless
                        // constructor apart from the stored raw string.
                        iValue = Convert.ToUInt32(substring, 16);
                        // Every ConvertToBool call returns a new array, so reassigning vals for
                        // each group does not share entries with earlier results.
                        bool[] vals = ConvertToBool(iValue);
                        myBB0_Erdableitstrom_N_unterbrochen = vals[0];
                        myBB1_Gehäuseableitstrom_N_unterbrochen = vals[1];
                        myBB2_Gehäuseableitstrom_SL_unterbrochen = vals[2];
                        myBB3_Patientenableitstrom_DC = vals[3];
                        myBB4_Patientenableitstrom_N_unterbrochen = vals[4];
                        myBB5_Patientenableitstrom_AC_SL_unterbrochen = vals[5];
                        myBB6_Funktionstest_durchgeführt = vals[6];
                        myBB7_Patientenableitstrom_DC_SL_unterbrochen = vals[7];

                        // In each group, Convert runs before any assignment, so a group's fields
                        // change only after its own pair has converted in full.
                        iValue = Convert.ToUInt32(a, 16);
                        vals = ConvertToBool(iValue);
                        myCC0_Schutzklasse_1_2 = vals[0];
                        myCC1_Schutzklasse_3 = vals[1];
                        myCC2_CF_Isoliertes_AWT_am_Herzen_vorhanden = vals[2];
                        myCC3_Patientenhilfsstrom_DC = vals[3];
                        myCC4_Patientenhilfsstrom_AC_SL_unterbrochen = vals[4];
                        myCC5_Patientenhilfsstrom_DC_SL_unterbrochen = vals[5];
                        myCC6_Patientenableitstrom_Netz_am_Anwendungsteil = vals[6];
                        myCC7_intern = vals[7];

                        iValue = Convert.ToUInt32(b, 16);
                        vals = ConvertToBool(iValue);
                        myDD0_keine_Sichtprüfung_durchgeführt = vals[0];
                        myDD1_intern = vals[1];
                        myDD2_intern = vals[2];
                        myDD3_Hochspannungsprüfung_nicht_bestanden = vals[3];
                        myDD4_intern = vals[4];
                        myDD5_intern = vals[5];
                        myDD6_intern = vals[6];
                        myDD7_BF_Isolierte_Anwendungsteile_vorhanden = vals[7];

                        iValue = Convert.ToUInt32(c, 16);
                        vals = ConvertToBool(iValue);
                        myEE0_Schutzleiterwiderstand = vals[0];
                        myEE1_ISolationswiderstand = vals[1];
                        myEE2_Erdableitstrom = vals[2];
                        myEE3_Gehäuse_Ableitstrom = vals[3];
                        myEE4_Schutzkleinspannung = vals[4];
                        myEE5_Differenzstrom_im_Funktionstest = vals[5];
                        myEE6_Patientenhilfsstrom = vals[6];
                        myEE7_Gesamte_Prüfung_nicht_bestanden = vals[7];

                        iValue = Convert.ToUInt32(d, 16);
                        vals = ConvertToBool(iValue);
                        myFF0_Schutzleiter = vals[0];
                        myFF1_Isolierteile = vals[1];
                        myFF2_Gehäuse = vals[2];
                        myFF3_Anschlußleitung = vals[3];
                        myFF4_Typschild = vals[4];
                        myFF5_unsachgemäßen_Gebrauch = vals[5];
                        myFF6_frei = vals[6];
                        myFF7_Funktionstest_nicht_bestanden = vals[7];

                        // The GG pair is converted and split like the others, even though this
                        // class gives none of its bits a descriptive name.
                        iValue = Convert.ToUInt32(e, 16);
                        vals = ConvertToBool(iValue);
                        myGG0_intern = vals[0];
                        myGG1_intern = vals[1];
                        myGG2_intern = vals[2];
                        myGG3_intern = vals[3];
                        myGG4_intern = vals[4];
                        myGG5_intern = vals[5];
                        myGG6_intern = vals[6];
                        myGG7_intern = vals[7];


                        // The offset-12 pair feeds two kinds of field. Its low four bits go
                        // straight to HH00..HH03, and vals[4] to vals[7] are tested below as one
                        // code.
                        iValue = Convert.ToUInt32(f, 16);
                        vals = ConvertToBool(iValue);
                        myHH00_autosave_eingeschaltet = vals[0];
                        myHH01_auto_Statistik_eingeschaltet = vals[1];
                        myHH02_frei = vals[2];
                        myHH03_frei = vals[3];
                        // Bits 4-7 of this byte form one 4-bit code (the high nibble), not
                        // independent flags. Nibble 1 is Teil_1, 2 is Teil_200, 3 is Teil_240, 4
                        // is Teil_260, 5 is 0702, 6 is 0751, 7 is 601, 8 is Menue, 9 is IEC1010,
                        // 0xA is VDE_0700, 0xB is 805, 0xC is BS and 0xD is Kundenspeziefisch.
                        // Example: byte "53" has high nibble 5, so it sets HH08 and bits 0 and 1
                        // (autosave, Statistik). Nibbles 0, 0xE and 0xF set no switch flag, and at
                        // most one flag is ever set.
                        if ((!vals[7]) && (!vals[6]) && (!vals[5]) && (vals[4])) myHH04_Schalterstellung_Teil_1 = true;
                        // These switch flags start false and are only ever set to true. Parse runs
                        // once per instance, so no earlier value has to be cleared.
                        if ((!vals[7]) && (!vals[6]) && (vals[5]) && (!vals[4])) myHH05_Schalterstellung_Teil_200 = true;
                        // Nibble 3 is binary 0011, so vals[5] and vals[4] are true and vals[7] and
                        // vals[6] are false.
                        if ((!vals[7]) && (!vals[6]) && (vals[5]) && (vals[4])) myHH06_Schalterstellung_Teil_240 = true;
                        if ((!vals[7]) && (vals[6]) && (!vals[5]) && (!vals[4])) myHH07_Schalterstellung_Teil_260 = true;
                        if ((!vals[7]) && (vals[6]) && (!vals[5]) && (vals[4])) myHH08_Schalterstellung_0702 = true;
                        if ((!vals[7]) && (vals[6]) && (vals[5]) && (!vals[4])) myHH09_Schalterstellung_0751 = true;
                        if ((!vals[7]) && (vals[6]) && (vals[5]) && (vals[4])) myHH10_Schalterstellung_601 = true;
                        if ((vals[7]) && (!vals[6]) && (!vals[5]) && (!vals[4])) myHH11_Schalterstellung_Menue = true;
                        if ((vals[7]) && (!vals[6]) && (!vals[5]) && (vals[4])) myHH12_IEC1010 = true;
                        if ((vals[7]) && (!vals[6]) && (vals[5]) && (!vals[4])) myHH13_VDE_0700 = true;
                        if ((vals[7]) && (!vals[6]) && (vals[5]) && (vals[4])) myHH14_805 = true;
                        if ((vals[7]) && (vals[6]) && (!vals[5]) && (!vals[4])) myHH15_BS_britisch_standard = true;
                        // Each of the thirteen tests checks all four high bits, so no two can
                        // match the same byte and their order does not matter.
                        if ((vals[7]) && (vals[6]) && (!vals[5]) && (vals[4])) myHH16_Kundenspeziefisch = true;


                        // The II bits are independent flags taken straight from ConvertToBool,
                        // unlike the nibble code just above.
                        iValue = Convert.ToUInt32(g, 16);
                        vals = ConvertToBool(iValue);
                        myII0_Teil_1_Klasse_A = vals[0];
                        myII1_Teil_200_Klasse_B = vals[1];
                        myII2_Teil_240_Klasse_C = vals[2];
                        myII3_Teil_260_Klasse_D = vals[3];
                        myII4_DIN_VDE_0702_Klasse_E = vals[4];
                        myII5_DIN_VDE_0751_Klasse_F = vals[5];
                        myII6_IEC_601_Klasse_G = vals[6];
                        myII7_MENUE_Klasse_H = vals[7];

                        // Example: "03" at offset 16 sets KK0 and KK1 and clears KK2 to KK7.
                        iValue = Convert.ToUInt32(h, 16);
                        vals = ConvertToBool(iValue);
                        myKK0_PA_unterbrochen = vals[0];
                        myKK1_BE_unterbrochen = vals[1];
                        myKK2_GE_auf_Masse = vals[2];
                        myKK3_PE_auf_Masse = vals[3];
                        myKK4_intern = vals[4];
                        myKK5_intern = vals[5];
                        myKK6_intern = vals[6];
                        myKK7_intern = vals[7];

                        // This byte is an enumerated code, not a bit set. Exactly one LL flag
                        // becomes true for codes 0..21. Example: "15" is 0x15 = 21, which sets
                        // LL21_601_Dual_Lead_Test. Codes 22..255 leave all LL flags false.
                        iValue = Convert.ToUInt32(i, 16);
                        // A code of 0 sets LL00_751. A record with "00" at offset 18 is therefore
                        // still reported as a selection.
                        if (iValue == 0) myLL00_751 = true;
                        // Each test compares the whole value, so at most one can match, and the
                        // chain behaves like a switch.
                        if (iValue == 1) myLL01_751_ortsfest = true;
                        if (iValue == 2) myLL02_751_ortsveränderlich = true;
                        if (iValue == 3) myLL03_751_ortsveränderlich_Röntgengerät = true;
                        if (iValue == 4) myLL04_751_mehrere_Trafos_Motoren = true;
                        if (iValue == 5) myLL05_751_Handgerät = true;
                        if (iValue == 6) myLL06_751_intrakardial = true;
                        if (iValue == 7) myLL07_751_kleiner200VA = true;
                        if (iValue == 8) myLL08_751_größer200VA = true;
                        if (iValue == 9) myLL09_751_alle_Teile_mit_SL_verbunden_nach_1982 = true;
                        if (iValue == 10) myLL10_751_Schutzklasse_II_Teile_vorhanden_nach_1982 = true;
                        if (iValue == 11) myLL11_751_fest_angeschlossen_nach_1982 = true;
                        if (iValue == 12) myLL12_751_fahrbare_Röntgen_nach_1982 = true;
                        if (iValue == 13) myLL13_751_fahrbare_Röntgen_ohne_SL_nach_1982 = true;
                        if (iValue == 14) myLL14_751_Defi_nach_1982_auch_601_Teil_2_4 = true;
                        if (iValue == 15) myLL15_601_allgemein = true;
                        if (iValue == 16) myLL16_601_keine_Teile_mit_SL_verbunden = true;
                        if (iValue == 17) myLL17_601_fahrbare_Röntgen_mit_mineralischer_Iisolierung = true;
                        if (iValue == 18) myLL18_601_SL_nur_mit_Werkzeug_lösbar = true;
                        if (iValue == 19) myLL19_601_Systeme = true;
                        if (iValue == 20) myLL20_601_Ultraschall = true;
                        // iValue is overwritten by the next group, so the LL code itself is not
                        // kept; only the flag it selected remains.
                        if (iValue == 21) myLL21_601_Dual_Lead_Test = true;


                        // The raw byte is kept in MM as well as split into bits, so callers can
                        // read either form. The value is 0..255, so the cast to int does not lose
                        // anything.
                        myMM = (int)Convert.ToUInt32(j, 16);
                        // The cast back to uint loses nothing, because myMM came from a two-digit
                        // hex value.
                        vals = ConvertToBool((uint)myMM);
                        myMM0_intern = vals[0];
                        myMM1_intern = vals[1];
                        myMM2_intern = vals[2];
                        myMM3_intern = vals[3];
                        myMM4_intern = vals[4];
                        myMM5_intern = vals[5];
                        myMM6_intern = vals[6];
                        myMM7_intern = vals[7];

                        // Same as MM: NN holds the raw byte from offset 22 alongside its bit
                        // flags.
                        myNN = (int)Convert.ToUInt32(k, 16);
                        // Converted back to uint in the same way as MM, and equally lossless for a
                        // value from 0 to 255.
                        vals = ConvertToBool((uint)myNN);
                        myNN0_intern = vals[0];
                        myNN1_intern = vals[1];
                        myNN2_intern = vals[2];
                        myNN3_intern = vals[3];
                        myNN4_intern = vals[4];
                        myNN5_intern = vals[5];
                        myNN6_intern = vals[6];
                        myNN7_intern = vals[7];

                        iValue = Convert.ToUInt32(l, 16);
                        vals = ConvertToBool(iValue);
                        myOO0_UHV_schlecht = vals[0];
                        myOO1_DI_Auslösung_während_der_Prüfung = vals[1];
                        myOO2_Iv_Außerhalb_des_zulässigen_Bereichs = vals[2];
                        myOO3_intern = vals[3];
                        myOO4_intern = vals[4];
                        myOO5_intern = vals[5];
                        myOO6_intern = vals[6];
                        myOO7_intern = vals[7];

                        // The raw code is kept in PP. Only codes 0..3 map to an applied-part flag,
                        // and any other value leaves all four PP flags false while PP still holds
                        // the number.
                        myPP = (int)Convert.ToUInt32(m, 16);
                        // The code is compared through myPP rather than iValue, because it was
                        // stored there directly and iValue still holds the offset-22 value.
                        if (myPP == 0) myPP0_AWT_Kein_B = true;
                        if (myPP == 1) myPP1_AWT_B = true;
                        if (myPP == 2) myPP2_AWT_BF = true;
                        if (myPP == 3) myPP3_AWT_CF = true;

                        // Protection class codes start at 5, not 0. Code 5 is class 1, 6 is class
                        // 2, 7 is class 3, 8 is 1u2, 9 is 1u3 and 10 is 2u3. Codes 0..4 and 11 or
                        // above set none of them.
                        iValue = Convert.ToUInt32(n, 16);
                        // Example: "08" is 8 and sets QQ3_Schutzklasse_1u2, and "0A" is 10 and
                        // sets QQ5_Schutzklasse_2u3.
                        if (iValue == 5) myQQ0_Schutzklasse_1 = true;
                        if (iValue == 6) myQQ1_Schutzklasse_2 = true;
                        if (iValue == 7) myQQ2_Schutzklasse_3 = true;
                        if (iValue == 8) myQQ3_Schutzklasse_1u2 = true;
                        if (iValue == 9) myQQ4_Schutzklasse_1u3 = true;
                        if (iValue == 10) myQQ5_Schutzklasse_2u3 = true;

                        // Codes 0..3 select exactly one RR flag, and 0 means the applied part is
                        // off. Other values leave all RR flags false.
                        iValue = Convert.ToUInt32(o, 16);
                        // Example: "02" sets only RR2_Anwendungsteil_BF, and "04" sets no RR flag.
                        if (iValue == 0) myRR0_Anwendungsteil_Aus = true;
                        if (iValue == 1) myRR1_Anwendungsteil_B = true;
                        if (iValue == 2) myRR2_Anwendungsteil_BF = true;
                        if (iValue == 3) myRR3_Anwendungsteil_CF = true;

                        // The group count is the plain byte value, 0..255. Example: "0C" gives 12.
                        iValue = Convert.ToUInt32(p, 16);
                        // The cast to int loses nothing, because iValue is at most 255 here.
                        mySS_Anzahl_der_Gruppen = (int)iValue;

                        // The pair at offset 34 is converted before the text comparison below, so
                        // a non-hex pair there jumps to the catch and skips the comparison as
                        // well.
                        iValue = Convert.ToUInt32(q, 16);
                        vals = ConvertToBool(iValue);
                        myTT0_intern = vals[0];
                        myTT1_intern = vals[1];
                        myTT2_intern = vals[2];
                        myTT3_intern = vals[3];
                        myTT4_intern = vals[4];
                        myTT5_intern = vals[5];
                        myTT6_intern = vals[6];
                        myTT7_intern = vals[7];
                        // This compares the raw two characters, not the parsed number. Only the
                        // exact text "32" (0x32 = 50, bits 1, 4 and 5) sets the flag. The TT bit
                        // flags above are still filled from the same byte.
                        if (q == "32") myTT_Schweißnorm = true;

                        iValue = Convert.ToUInt32(r, 16);
                        vals = ConvertToBool(iValue);
                        myUU0_intern = vals[0];
                        myUU1_intern = vals[1];
                        myUU2_intern = vals[2];
                        myUU3_intern = vals[3];
                        myUU4_intern = vals[4];
                        myUU5_intern = vals[5];
                        myUU6_intern = vals[6];
                        myUU7_intern = vals[7];

                        // This is the last conversion. If it succeeds, every group has been
                        // written and the catch is not entered.
                        iValue = Convert.ToUInt32(s, 16);
                        vals = ConvertToBool(iValue);
                        myVV0_intern = vals[0];
                        myVV1_intern_AC_Prüfstrom = vals[1];
                        myVV2_intern = vals[2];
                        myVV3_intern = vals[3];
                        myVV4_intern = vals[4];
                        myVV5_intern = vals[5];
                        myVV6_intern = vals[6];
                        myVV7_intern = vals[7];



                    }

                    catch (Exception ex)
                    {
                        // The log line holds the exception message and the raw record. The
                        // exception object is passed to log4net as the second argument, so its
                        // details go to the log too.
                        string text = ex.Message.ToString();
                        // The exception is not rethrown. The constructor returns normally with a
                        // partly decoded instance, and nothing on the object shows that decoding
                        // stopped early.
                        log.Error("AuswerteProtokoll konnte nicht gelesen werden: " + auswerteProtokoll + " (" + text + ")", ex);
                    }
                }
            }


            /// <summary>
            /// Splits the low byte of a value into eight flags, where ret[k] is bit k (ret[0] is
            /// the least significant bit). The loop tests the weights from 128 down to 1 and
            /// subtracts each weight it finds, so the index is mirrored as 7 - i. Example: 0x32 =
            /// 50 is not &gt;= 128 or 64. It is &gt;= 32, which sets ret[5] and leaves 18. Then 16
            /// sets ret[4] and leaves 2, and 2 sets ret[1] and leaves 0. The result is bits 1, 4
            /// and 5. Callers pass only two-hex-digit values (0..255), so every bit above 7 is
            /// already zero.
            /// </summary>
            public static bool[] ConvertToBool(uint value)
            {
                // The weights are in descending order, so index i holds 2 to the power (7 - i).
                byte[] vals = new byte[] { (byte)128, (byte)64, (byte)32, (byte)16, (byte)8, (byte)4, (byte)2, (byte)1 };
                // A new array on each call, with every entry false; only the bits found in the
                // value are set to true.
                bool[] ret = new bool[8];

                for (int i = 0; i < 8; i++)
                {
                    // Testing with >= and then subtracting works only because the weights are
                    // visited from largest to smallest. In ascending order, a value like 3 would
                    // match 1 and stop at the wrong bits.
                    if (value >= vals[i])
                    {
                        // Reversing the index here keeps vals[0] of every group meaning the lowest
                        // bit. All the field assignments in Parse depend on that order.
                        ret[ret.Length - (i + 1)] = true;
                        // Subtracting removes the bit just recorded, so the smaller weights see
                        // only what remains. Example: 200 leaves 72 after 128, 8 after 64, and 0
                        // after 8, which gives bits 7, 6 and 3.
                        value -= vals[i];
                    }
                }
                // The array always has eight entries, which is why every caller in Parse reads
                // vals[0] to vals[7] without a length check.
                return ret;
            }
        }
    }
}
