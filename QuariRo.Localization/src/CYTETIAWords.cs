/*
 * Holds the German display strings of the localization layer as public static string fields and
 * offers GetWords, which turns them into a name-to-text dictionary by reflection. GetWords reads
 * every public static field at call time, so the dictionary shows the field values as they are at
 * that moment, including any reassignment made beforehand. The field name, numeric prefix and all,
 * becomes the key and the field's string the value. Errors while reading one field, or while
 * enumerating the fields, are swallowed, so callers get whatever entries were collected, possibly
 * none, rather than an exception from the reflection steps.
 */
namespace QuariRo.Localization
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Instances hold no fields of their own: every word is a static field, and the field names
    /// serve as the keys that GetWords produces.
    /// </summary>
    public class CYTETIAWords
    {
        /// <summary>
        /// Builds a new dictionary on each call, so a caller may change it without touching the
        /// fields or what other callers receive. Keys are field names such as W0001_DateienExcel,
        /// values their current strings such as Excel-Dateien. Entry order follows the order
        /// reflection yields the fields in, which is not guaranteed to match declaration order, so
        /// look entries up by key rather than by position.
        /// </summary>
        public static Dictionary<string, string> GetWords()
        {
            // Created outside the try so that, whatever fails below, the method still returns this
            // instance with the entries added before the failure.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Outer guard: a failure in the reflection call itself ends the work early and leaves
            // the dictionary with the entries gathered so far, or empty.
            try
            {
                // Passed to GetValue as the target object; for static fields reflection ignores
                // the target, so this instance only fills the parameter and null would give the
                // same values.
                CYTETIAWords g = new CYTETIAWords();
                // Public | Static selects the public static fields declared on this class, the
                // readonly W0094 field included; instance fields and non-public fields are left
                // out. Adding a public static field of any type therefore adds an entry on the
                // next call.
                foreach (FieldInfo info in typeof(CYTETIAWords).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    // Inner guard: a failure on one field skips just that field, and the loop goes
                    // on with the next.
                    try
                    {
                        // The key is the exact field name, case and umlauts included, e.g.
                        // W0008_GeräteTyp, so renaming a field changes the key callers must use.
                        string key = info.Name;
                        // The as cast yields null instead of throwing when the field is not a
                        // string, so such a field would appear with a null value rather than be
                        // skipped; every field declared here is a string.
                        string value = info.GetValue(g) as string;
                        // Add throws on a duplicate key, but field names are unique within one
                        // type, so no key repeats in this loop; values may repeat, as W0072_Gerät
                        // and W0088_Gerät both hold Gerät.
                        dictionary.Add(key, value);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            // Reached both on success and after any swallowed failure; the result is never null.
            return dictionary;
        }

        /// <summary>
        /// The four-digit number after W runs from 0001 to 0235 with each number used once; the
        /// text after the underscore is part of the key as well, so both parts must stay unchanged
        /// for existing lookups to keep working.
        /// </summary>
        public static string W0001_DateienExcel = "Excel-Dateien";
        public static string W0002_DateienCSV = "CSV-Dateien";
        public static string W0003_DateienTXT = "TXT-Dateien";
        public static string W0004_DateienXML = "XML-Dateien";
        public static string W0005_DateienPDF = "PDF-Dateien";
        public static string W0006_Sprachdatei = "Sprachdatei";
        /// <summary>
        /// Device identification labels such as manufacturer, serial number and firmware version;
        /// like every field here, each is returned by GetWords under its own name.
        /// </summary>
        public static string W0007_Hersteller = "Hersteller";
        public static string W0008_GeräteTyp = "Gerätetyp";
        public static string W0009_Bestellnummer = "Bestellnummer";
        public static string W0010_Seriennummer = "Seriennummer";
        public static string W0011_Firmwareversion = "Firmwareversion";
        public static string W0012_Hardwareversion = "Hardwareversion";
        public static string W0013_Kalibrierungsdatum = "Kalibrierungsdatum";
        public static string W0014_Protokollversion = "Protokollversion";
        public static string W0015_XMLVersion = "XML Version";
        public static string W0016_InterneBestellnummer = "Interne Bestellnummer";
        public static string W0017_InternerTyp = "Interner Typ";
        public static string W0018_Rekalibrierungsdatum = "Rekalibrierungsdatum";
        public static string W0019_Justagedatum = "Justagedatum";
        public static string W0020_Version = "Version";
        public static string W0021_Tabelle = "Tabelle";
        public static string W0022_ExportAllgemein = "Allgemein";
        public static string W0023_ExportASCII = "Export ASCII";
        public static string W0024_ExportExcel = "Export Excel";
        public static string W0025_ExportXML = "Export XML";
        /// <summary>
        /// Because these fields are public and not readonly, any code can assign a new string to
        /// one, and GetWords returns that new text from its next call onward.
        /// </summary>
        public static string W0026_Reihe = "Reihe";
        public static string W0027_Protokoll = "Protokoll";
        public static string W0028_ProtokollVorlage = "Protokollvorlage";
        public static string W0029_Parameter = "Parameter";
        public static string W0030_Prüfdatum = "Prüfdatum";
        public static string W0031_Prüfer = "Prüfer";
        public static string W0032_Vollständig = "Vollständig";
        public static string W0033_Bestanden = "Bestanden";
        public static string W0034_Messgröße = "Messgröße";
        public static string W0035_Wert = "Wert";
        public static string W0036_Einheit = "Einheit";
        public static string W0037_UntererGrenzwert = "Unterer Grenzwert";
        public static string W0038_ObererGrenzwert = "Oberer  Grenzwert";
        public static string W0039_UntereToleranz = "Untere Toleranz";
        public static string W0040_ObereToleranz = "Obere  Toleranz";
        public static string W0041_Sollwert = "Sollwert";
        public static string W0042_Auswahlliste = "Auswahlliste";
        public static string W0043_Ja = "Ja";
        public static string W0044_Nein = "Nein";
        public static string W0045_Text = "Text";
        public static string W0046_Erproben = "Erproben";
        public static string W0047_Ort = "Ort";
        public static string W0048_Datum = "Datum";
        public static string W0049_Unterschrift = "Unterschrift";
        public static string W0050_Leitungsart = "Leitungsart";
        public static string W0051_Leiteranzahl = "Leiteranzahl";
        public static string W0052_Leiterquerschnitt = "Leiterquerschnitt";
        public static string W0053_Charakteristik = "Charakteristik";
        public static string W0054_Typ = "Typ";
        public static string W0055_Nennfehlerstrom = "Nennfehlerstrom";
        public static string W0056_Nennstrom = "Nennstrom";
        public static string W0057_Erdungswiderstand = "Erdungswiderstand";
        public static string W0058_Funktion = "Funktion";
        public static string W0059_Messwerte = "Messwerte";
        public static string W0060_Messart = "Messart";
        /// <summary>
        /// Object-type labels from Root through Kunde, Gebäude and Verteiler to Messung; each is an
        /// independent string, and GetWords imposes no relation or order among them.
        /// </summary>
        public static string W0061_Root = "Root";
        public static string W0062_Kunde = "Kunde";
        public static string W0063_Gebäude = "Gebäude";
        public static string W0064_Verteiler = "Verteiler";
        public static string W0065_RCD = "RCD";
        public static string W0066_Stromkreis = "Stromkreis";
        public static string W0067_Messung = "Messung";
        public static string W0068_Betriebsmittel = "Betriebsmittel";
        public static string W0069_Erder = "Erder";
        public static string W0070_Maschine = "Maschine";
        public static string W0071_Anlage = "Anlage";
        public static string W0072_Gerät = "Gerät";
        public static string W0073_Ausgangspunkt = "Database";
        public static string W0074_Liegenschaft = "Liegenschaft";
        public static string W0075_Ebene = "Ebene";
        public static string W0076_Raum = "Raum";
        public static string W0077_Programm = "ETC - Electric Testing Center";
        /// <summary>
        /// Button and status captions; a value may differ from its name, as W0083_Okay holds OK,
        /// and only the value is shown to users while the name is the lookup key.
        /// </summary>
        public static string W0078_Abbrechen = "Abbrechen";
        public static string W0079_Zurück = "Zurück";
        public static string W0080_Weiter = "Weiter";
        public static string W0081_Fertigstellen = "Fertigstellen";
        public static string W0082_Beenden = "Beenden";
        public static string W0083_Okay = "OK";
        public static string W0084_Läuft = "Läuft";
        public static string W0085_Stopp = "Stopp";
        public static string W0086_Fortschritt = "Fortschritt";
        public static string W0087_Datei = "Datei";
        public static string W0088_Gerät = "Gerät";
        public static string W0089_Sprache = "Sprache";
        public static string W0090_Überprüfungen = "Überprüfungen";
        public static string W0091_Achtung = "Achtung";
        public static string W0092_Hinweis = "Hinweis";
        public static string W0093_Wiederholen = "Wiederholen";
        /// <summary>
        /// Declared readonly, unlike its neighbours: ordinary code cannot reassign it once the type
        /// is initialized, so replacement text cannot reach it this way, yet GetFields still
        /// returns it and GetWords includes it.
        /// </summary>
        public readonly static string W0094_SAM7USB = "USB-Treiber für Profitest M, Seculife SR und Seculife IT";
        public static string W0095_RCBO = "RCBO";
        public static string W0096_Definierbar = "Definierbar";
        public static string W0097_Fläche = "Fläche";
        public static string W0098_Standort = "Standort";
        public static string W0099_Potenzialausgleich = "Potenzialausgleich";
        public static string W0100_Messpunkt = "Messpunkt";
        public static string W0101_Voraussetzung = "Voraussetzung";
        public static string W0102_oder = "oder";
        public static string W0103_höher = "höher";
        public static string W0104_Dokumentation = "Dokumentation";
        public static string W0105_NichtOK = "Nicht OK";
        public static string W0106_Alle = "Alle";
        public static string W0107_Datenbank = "Datenbank";
        public static string W0108_Kundenstammdaten = "Kundenstammdaten";
        public static string W0109_Gebäudestammdaten = "Gebäudestammdaten";
        public static string W0110_Verteilterstammdaten = "Verteilterstammdaten";
        public static string W0111_FI_Stammdaten = "FI-Stammdaten";
        public static string W0112_Stromkreisstammdaten = "Stromkreisstammdaten";
        public static string W0113_Rückgabewert = "Rückgabewert";
        public static string W0114_Offset = "Offset";
        public static string W0115_Nicht_Vorhanden = "Nicht vorhanden";
        public static string W0116_Nicht_Bekannt = "Nicht bekannt";

        /// <summary>
        /// Blank lines between groups carry no meaning for GetWords, which sees only the fields and
        /// not their layout.
        /// </summary>
        public static string W0117_Objektabhängigkeiten = "Objektabhängigkeiten";
        public static string W0118_Nr = "Nr.";
        public static string W0119_Messwert = "Messwert";
        public static string W0120_Grenzwert = "Grenzwert";
        public static string W0121_Bewertung = "Bewertung";
        public static string W0122_Start = "Start";


        /// <summary>
        /// Measurement names; spaces, hyphens and parentheses inside a value are returned verbatim,
        /// e.g. W0129 yields Ersatz-(Geräte)ableitstrom exactly as written.
        /// </summary>
        public static string W0123_Schutzleiterwiderstand = "Schutzleiterwiderstand";
        public static string W0124_DifferenziellerSchutzleiterwiderstand = "Differenzieller Schutzleiterwiderstand";
        public static string W0125_Isolationswiderstand = "Isolationswiderstand";
        public static string W0126_Berührungsstrom = "Berührungsstrom";
        public static string W0127_Differenzstrom = "Differenzstrom";
        public static string W0128_Schutzkleinspannung = "Schutzkleinspannung";
        public static string W0129_Ersatz_Geräte_ableitstrom = "Ersatz-(Geräte)ableitstrom";
        public static string W0130_ErsatzPatientenableitstrom = "Ersatz Patientenableitstrom";
        public static string W0131_NetzAmAnwendungsteil = "Netz am Anwendungsteil";
        public static string W0132_Erdableitstrom = "Erdableitstrom";
        public static string W0133_Schutzleiterstrom = "Schutzleiterstrom";
        /// <summary>
        /// Suffixes such as _SFC in a field name mirror the text appended to the value, and both
        /// stay part of the key and the returned text respectively.
        /// </summary>
        public static string W0134_Erdableitstrom_SFC = "Erdableitstrom SFC";
        public static string W0135_Schutzleiterstrom_SFC = "Schutzleiterstrom SFC";
        public static string W0136_Gehäuseableitstrom = "Gehäuseableitstrom";
        public static string W0137_Sondenstrom = "Sondenstrom";
        public static string W0138_Geräteableitstrom = "Geräteableitstrom";
        public static string W0139_Ableitstrom_T240 = "Ableitstrom T240";
        public static string W0140_Ableitstrom_9 = "Ableitstrom nach Bild 9";
        public static string W0141_Gehäuseableitstrom_SFC = "Gehäuseableitstrom SFC";
        public static string W0142_Berührungsstrom_SFC = "Berührungsstrom SFC";
        public static string W0143_Sondenstrom_SFC = "Sondenstrom SFC";
        public static string W0144_Geräteableitstrom_SFC = "Geräteableitstrom SFC";
        public static string W0145_Patientenableitstrom = "Patientenableitstrom";
        public static string W0146_Patientenableitstrom_SFC = "Patientenableitstrom SFC";
        public static string W0147_Patientenhilfsstrom = "Patientenhilfsstrom";
        public static string W0148_Patientenhilfsstrom_SFC = "Patientenhilfsstrom SFC";
        public static string W0149_Hochspannung = "Hochspannung";
        public static string W0150_Prüfspannung = "Prüfspannung";
        public static string W0151_Funktionstest = "Funktionstest";
        public static string W0152_Prüfdose = "Prüfdose";
        public static string W0153_Festanschluss = "Festanschluss";
        public static string W0154_Gesamt = "Gesamt";
        public static string W0155_Barcodeliste = "Barcodeliste";
        public static string W0156_Anwenden = "Anwenden";
        public static string W0157_Importieren = "Importieren";
        public static string W0158_Anzeigen = "Anzeigen";
        public static string W0159_Schutzleiter = "Schutzleiter";
        public static string W0160_Isolierteile = "Isolierteile";
        public static string W0161_Gehäuse = "Gehäuse";
        public static string W0162_Anschlussleitung = "Anschlussleitung";
        public static string W0163_Typenschild = "Typenschild";
        public static string W0164_Sonstiges = "Sonstiges";
        public static string W0165_Sichtprüfung = "Sichtprüfung";
        public static string W0166_Verschmutzung = "Verschmutzung";
        public static string W0167_Sicherungen = "Sicherungen";
        public static string W0168_Aufschriften = "Aufschriften";
        public static string W0169_Datenimport = "Datenimport";
        public static string W0170_Grenzwerte = "Grenzwerte";
        public static string W0171_Ansicht_schließen = "Ansicht schließen";
        public static string W0172_Besichtigungsmängel = "Besichtigungsmängel";

        /// <summary>
        /// Warning and result labels; each is read through GetWords under its full name, such as
        /// W0174_Lebensgefahr, never by its text.
        /// </summary>
        public static string W0173_Brandgefahr = "Brandgefahr";
        public static string W0174_Lebensgefahr = "Lebensgefahr";
        public static string W0175_Protokollierung = "Protokollierung";
        public static string W0176_Berührspannung = "Berührspannung";
        public static string W0177_Auslösezeit = "Auslösezeit";
        public static string W0178_Auslösestrom = "Auslösestrom";
        public static string W0179_Netznennspannung = "Netznennspannung";
        public static string W0180_Schleifenwiderstand = "Schleifenwiderstand";
        public static string W0181_Kurzschlussstrom = "Kurzschlussstrom";
        public static string W0182_Netzinnenwiderstand = "Netzinnenwiderstand";
        public static string W0183_Niederohmwiderstand = "Niederohmwiderstand";
        public static string W0184_Fussbodenwiderstand = "Fussbodenwiderstand";
        public static string W0185_Entfällt = "Entfällt";
        public static string W0186_Prüfung = "Prüfung";
        public static string W0187_AbleitstromVomAnwendungsteil = "Ableitstrom vom Anwendungsteil";
        public static string W0188_Dauerspannung = "Dauerspannung";
        public static string W0189_Mindestanforderung =  "Mindestanforderung";
        /// <summary>
        /// Arrow sequences and other punctuation inside the string are plain characters; no
        /// escaping or formatting is applied when GetWords copies the value.
        /// </summary>
        public static string W0190_AbleitstromVomAnwendungsteilDirekt = "Ableitstrom vom Anwendungsteil Direkt";
        public static string W0191_AbleitstromVomAnwendungsteilErsatz = "Ableitstrom vom Anwendungsteil Ersatz";
        public static string W0192_GeräteableitstromDifferenz = "Geräteableitstrom Differenz";
        /// <summary>
        /// Strg and Alt are the modifier-key labels printed on German keyboards.
        /// </summary>
        public static string W0193_Erdableitstrom_NC = "Erdableitstrom NC";
        public static string W0194_GeräteableitstromDirekt = "Geräteableitstrom Direkt";
        public static string W0195_Patientenableitstrom_NC_AC = "Patientenableitstrom NC (AC)";
        public static string W0196_Patientenableitstrom_NC_DC = "Patientenableitstrom NC (DC)";
        public static string W0197_Patientenableitstrom_SFC_AC = "Patientenableitstrom SFC (AC)";
        public static string W0198_Patientenableitstrom_SFC_DC = "Patientenableitstrom SFC (DC)";
        public static string W0199_Patientenhilfsstrom_NC_AC = "Patientenhilfsstrom NC (AC)";
        public static string W0200_Patientenhilfsstrom_NC_DC = "Patientenhilfsstrom NC (DC)";
        public static string W0201_Patientenhilfsstrom_SFC_AC = "Patientenhilfsstrom SFC (AC)";
        public static string W0202_Patientenhilfsstrom_SFC_DC = "Patientenhilfsstrom SFC (DC)";
        public static string W0203_Berechnungsmethode = "Berechnungsmethode";
        public static string W0204_Faktor_IDN = "Faktor IDN";
        public static string W0205_Spannungsform = "Spannungsform";
        public static string W0206_Prüfprotokoll = "Prüfprotokoll";
        public static string W0207_ESD_Kontrollelement = "ESD-Kontrollelement";
        public static string W0208_Isolationsprüfung = "Isolationsprüfung";
        public static string W0209_PolarisationsindexDAR = "Polarisationsindex - DAR";
        public static string W0210_Durchbruchspannung = "Durchbruchspannung";
        public static string W0211_KapazitätsmessungDD = "Kapazitätsmessung - DD";
        public static string W0212_Step_Voltage = "Step-Voltage";
        public static string W0213_Restspannungsprüfung = "Restspannungsprüfung";
        public static string W0214_Kapazitätsmessung = "Kapazitätsmessung";
        public static string W0215_DielektrischerEntladungstest = "Dielektrischer Entladungstest";
        public static string W0216_Polarisationsindex = "Polarisationsindex";
        public static string W0217_Absorptionsindex = "Absorptionsindex";
        public static string W0218_Schutzleiterprüfung = "Schutzleiterprüfung";
        public static string W0219_Ableitstromprüfung = "Ableitstromprüfung";
        public static string W0220_Spannungsmessung = "Spannungsmessung";
        public static string W0221_Spannungsprüfung = "Spannungsprüfung";
        public static string W0222_Wiederholungsprüfung = "Wiederholungsprüfung";
        public static string W0223_Hinzufügen = "Hinzufügen";
        public static string W0224_nOK = "n.OK";
        public static string W0225_PrimärerAbleitstromDifferenzverfahren = "Primärer Ableitstrom Differenzverfahren";
        public static string W0226_LeerlaufspannungU0DC = "Leerlaufspannung U0 (DC)";
        public static string W0227_AbleitstromVomSchweißstromkreis = "Ableitstrom vom Schweißstromkreis";
        public static string W0228_IsolationswiderstandSchweißkreisGegenPE = "Isolationswiderstand Schweißkreis --> PE";
        public static string W0229_IsolationswiderstandPrimärGegenSchweißkreis = "Isolationswiderstand primär --> Schweißkreis";
        public static string W0230_PrimärerAbleitstromDirektesVerfahren = "Primärer Ableitstrom Direktes Verfahren";
        public static string W0231_Strg = "Strg";
        public static string W0232_Alt = "Alt";
        public static string W0233_Information = "Information";
        public static string W0234_Ableitstrom = "Ableitstrom";
        /// <summary>
        /// Last field; a field added after it is picked up by GetWords with no further
        /// registration, because the method enumerates the fields instead of listing them.
        /// </summary>
        public static string W0235_Pruefobjekt = "Prüfobjekt";    
        
    }
}
