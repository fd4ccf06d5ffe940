/*
 * Builds a lookup of the program's German confirmation questions from the class's own public
 * static string fields. GetQuestions uses reflection to enumerate those fields, so each field
 * declared below becomes one entry without any registration step. The key is the field name and
 * the value is the field's current text. Because the fields are mutable statics, the table
 * reflects whatever they hold at call time. LocalizeQuestion adds no members beyond the XML
 * attribute properties it inherits from LocalizeMessage.
 */
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuariRo.Localization
{
    public class CYTETIAQuestion
    {
        /// <summary>
        /// Returns a fresh dictionary on each call, so callers may change it without touching the
        /// fields. Errors are swallowed at two levels: a failing field is skipped and the loop goes
        /// on, and a failure in the reflection lookup itself yields an empty dictionary. The result
        /// is therefore never null, but it may hold fewer entries than the class declares.
        /// </summary>
        public static Dictionary<string, string> GetQuestions()
        {
            Dictionary<string, string> myQuestions = new Dictionary<string, string>();
            try
            {
                CYTETIAQuestion myQuestion = new CYTETIAQuestion();
                // Only public static fields are matched, which is every question field below.
                // Reflection does not guarantee field order, and a Dictionary's enumeration order
                // is not defined, so callers should look entries up by key rather than by
                // position.
                FieldInfo[] fields = typeof(CYTETIAQuestion).GetFields(BindingFlags.Public | BindingFlags.Static);
                foreach (FieldInfo myField in fields)
                {
                    try
                    {
                        string key = myField.Name;
                        // For a static field, the argument to GetValue is ignored and the shared
                        // value is read. The "as string" cast turns any non-string value into null
                        // instead of throwing, so such a field would still be added, with a null
                        // value.
                        string value = myField.GetValue(myQuestion) as string;
                        // Add throws on a repeated key, but field names are unique within one
                        // type. For example, the first field produces the key "Q0001_Speichern"
                        // paired with its question text.
                        myQuestions.Add(key, value);
                    }
                    catch { }
                }
            }
            catch { }
            
            // Whatever was added before any outer failure is returned as is.
            return myQuestions;
        }

        /// <summary>
        /// Each name starts with a four-digit number followed by a short label, and that full name
        /// is the key GetQuestions reports. Renaming a field changes its key, and any caller
        /// looking it up by the old name will no longer find it.
        /// </summary>
        public static string Q0001_Speichern = "Sollen die Änderungen gespeichert werden?";
        public static string Q0002_Abbrechen = "Abbrechen?";
        public static string Q0003_ÜbertragungAbbrechen = "Soll die aktuelle Übertragung abgebrochen werden?";
        public static string Q0004_ProgrammBeenden = "Soll das Programm beendet werden?";
        public static string Q0005_Beenden = "Beenden?";
        public static string Q0006_Speichern = "Speichern?";
        public static string Q0007_VorherSpeichern = "Sollen die Daten vorher gespeichert werden?";
        public static string Q0008_Löschen = "Löschen?";
        public static string Q0009_SelektierteObjektLöschen = "Soll das selektierte Objekt gelöscht werden?";
        public static string Q0010_ProfilWechsel = "Profilwechsel?";
        public static string Q0011_SollProfilWechsel = "Soll das Profil gewechselt werden?";
        public static string Q0012_Sprachwechsel = "Sprachwechsel?";
        public static string Q0013_SollSpracheWechsel = "Soll die Sprache gewechselt werden?";
        public static string Q0014_Empfangen = "Empfangen?";
        public static string Q0015_SollKonfigurationEmpfangen = "Soll die Gerätekonfiguration empfangen werden?";
        public static string Q0016_SollAWLEmpfangen = "Sollen die Auswahllisten empfangen werden?";
        public static string Q0017_SollDatabaseEmpfangen = "Sollen die Daten vom Gerät empfangen werden?";
        public static string Q0018_Senden = "Senden?";
        public static string Q0019_SollKonfigurationSenden = "Soll die Gerätekonfiguration gesendet werden?";
        public static string Q0020_SollAWLSenden = "Sollen die Auswahllisten gesendet werden?";
        public static string Q0021_SollDatabaseSenden = "Sollen die Daten zum Gerät gesendet werden?";
        public static string Q0022_SollProtokollVorlageLöschen = "Soll die Protokollvorlage dauerhaft gelöscht werden?";
        public static string Q0023_SollÜberprüfenAbbrechen = "Soll das Überprüfen abgebrochen werden?";
        public static string Q0024_SollSelektierterEintragLöschen = "Soll der selektierte Eintrag gelöscht werden?";
        public static string Q0025_ObjektAnlegen = "Objekt anlegen?";
        public static string Q0026_SollObjektTrotzdemAngelegtWerden = "Soll das Objekt trotzdem anlegt werden?";
        public static string Q0027_SollFWUPDAssiAbgebrochen = "Soll der Firmware Update Assistent abgebrochen werden?";
        public static string Q0028_FirmwareUpdate = "Firmware Update?";
        public static string Q0029_SollEinFirmwareUpdate = "Soll das Update durchgeführt werden?";
        public static string Q0030_Weiter = "Weiter?";
        public static string Q0031_Öffnen = "Öffnen?";
        public static string Q0032_SollDieHilfeDateiÖffnen = "Soll die Hilfedatei geöffnet werden?";
        public static string Q0033_SollenDieTreiberJetztInstalliert = "Sollen die Treiber jetzt installiert werden?";
        public static string Q0034_Ersetzen = "Ersetzen?";
        public static string Q0035_SollAWLErsetzen = "Sollen die vorhandenen Auswahllisten ersetzt werden?";
        public static string Q0036_SollAWLAuslieferzustand = "Sollen die Auswahllisten in den Auslieferzustand gesetzt werden?";
        public static string Q0037_WollenSieDasAusgewählteGerätLöschen = "Wollen Sie das ausgewählte Gerät wirklich löschen?";
        public static string Q0038_Importieren = "Importieren?";
        public static string Q0039_SollenDieDatenImportiertWerden = "Sollen die Daten importiert werden?";
        public static string Q0040_SollDieAusgewählteMSGelöschtWerden = "Soll die ausgewählte Messung gelöscht werden?";
        public static string Q0041_SollenAlleMessungenGelöschtWerden = "Sollen alle Messungen gelöscht werden?";
        public static string Q0042_Optimieren = "Optimieren?";
        public static string Q0043_SollDieSoftwareFürDasAusgewählteGeräteOptimiertWerden = "Soll die Software für das ausgewählte Geräte optimiert werden?";
        public static string Q0044_SollDieAktuelleAktionAbgebrochenWerden = "Soll die aktuelle Aktion abgebrochen werden?";
        public static string Q0045_SollSEQAuslieferzustand = "Sollen die Prüfsequenzen in den Auslieferzustand gesetzt werden?";
        public static string Q0046_SollSEQErsetzen = "Sollen die vorhandenen Prüfsequenzen ersetzt werden?";
        public static string Q0047_AutomatischErstellen = "Automatisch erstellen?";
        public static string Q0048_SolldiePrüfsequenzJetztErstelltWerden = "Soll die Prüfsequenz jetzt erstellt werden?";
        public static string Q0049_WollenSieDatenBearbeiten = "Wollen Sie die Daten bearbeiten?";
        public static string Q0050_Bearbeiten = "Bearbeiten?";
        public static string Q0051_SollenAlleDateienGelöschtWerden = "Sollen alle Dateien gelöscht werden?";
        public static string Q0052_SollDateiErsetztWerden = "Soll die Datei ersetzt werden?";
        public static string Q0053_SollDieAusgewähltenMSGelöschtWerden = "Sollen die ausgewählten Messungen gelöscht werden?";
        public static string Q0054_SollenDieGWInAuslieferzustand = "Sollen die Grenzwerte in den Auslieferzustand gesetzt werden?";
        public static string Q0055_Auslieferzustand = "Auslieferzustand?";
        public static string Q0056_SollenDieSelektiertenDatenGelöschtWerden = "Sollen die selektierten Daten gelöscht werden?";
        public static string Q0057_NeuBewerten = "Neu bewerten?";
        public static string Q0058_SollenAlleMessungenNeuBewertetWerden = "Sollen alle Messungen neu bewertet werden?";
        public static string Q0059_SollFWUPGRADEAssiAbgebrochen = "Soll der Gerät Upgrade Assistent abgebrochen werden?";
        public static string Q0060_BwXTRAUpgradeWirklichdurchfuehren = "Wollen Sie das Upgrade wirklich ausführen?";
        public static string Q0061_LayoutZurücksetzen = "Layout zurücksetzen?";
        public static string Q0062_SollDasLayoutWirklichZurueckgesetztWerden = "Soll das Layout wirklich zurückgesetzt werden?";
        public static string Q0063_WollenSieWirklichDiesesGeraetUpgraden = "Wollen Sie wirklich dieses Gerät upgraden?";
        public static string Q0064_SollenProfileErsetztWerden = "Sollen die vorhandenen Profile ersetzt werden?";
        public static string Q0065_WollenSietrotzdemfortfahren = "Wollen Sie trotzdem fortfahren?";
        public static string Q0066_Restart = "Restart?";
    }

    /// <summary>
    /// Inherits the id, text, info and group XML attribute properties from LocalizeMessage and
    /// declares nothing of its own.
    /// </summary>
    public class LocalizeQuestion : LocalizeMessage
    {
    }
}
