/*
 * Builds the factory limit sets for six measuring instruments and keeps them in a container that
 * can be written to and read from XML. Each static builder creates a new Grenzwerte, sets its
 * DeviceID, display text and info, then appends one Grenzwert per measured quantity. Each
 * Grenzwert carries limit strings, Checked flags, comparison modes, a nominal value and
 * tolerances. GenerateListForDevice picks one builder by DeviceID, while GenerateListForDevices
 * calls all six and stores the results in DeviceLimitsAL, the only instance state. Both Minitest
 * Master variants start from the Minitest Pro builder and replace only the identity fields, so
 * that one builder supplies three of the six sets.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;

namespace QuariRo.Limits
{
    /// <summary>
    /// Serializable LimitAssistent
    /// </summary>
    [XmlRoot("LIMITASSISTANT")]
    public class LimitAssistent
    {
        /// <summary>
        /// Backing field shared by the property, the constructor and GenerateListForDevices.
        /// GenerateListForDevices swaps in a new list, so any reference taken earlier through the
        /// getter keeps pointing at the old list and stops reflecting this object.
        /// </summary>
        private ArrayList myDeviceLimitsAL;

        /// <summary>
        /// ArrayList is untyped, so XmlSerializer needs Grenzwerte declared as the item type to
        /// write and read the entries. Adding an object of any other type makes serialization
        /// throw. Each entry appears as a DEVICELIMIT element inside DEVICELIMITS.
        /// </summary>
        [XmlArrayItem(Type = typeof(Grenzwerte), ElementName = "DEVICELIMIT")]
        [XmlArray("DEVICELIMITS")]
        public ArrayList DeviceLimitsAL
        {
            // Returns the live list rather than a copy, so a caller that adds or removes entries
            // changes this object's state directly and affects the next serialization.
            get { return this.myDeviceLimitsAL; }
            // Assigning null here is not guarded, and later Add calls on the list would then fail.
            set { this.myDeviceLimitsAL = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Starting with an empty list
        /// means a new or deserialized object without DEVICELIMITS never holds a null list before
        /// its setter runs.
        /// </summary>
        public LimitAssistent()
        {
            this.myDeviceLimitsAL = new ArrayList();
        }

        /// <summary>
        /// Replaces any previously loaded or deserialized list instead of appending to it, so
        /// repeated calls never produce duplicate device entries.
        /// </summary>
        public void GenerateListForDevices()
        {
            this.myDeviceLimitsAL = new ArrayList();
            // The order of these adds is the element order in the serialized XML and the index
            // order seen by consumers of DeviceLimitsAL.
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForDevicesMinitestPro());
            // Master and 3P Master are both produced by the Pro builder. The first three entries
            // therefore hold equal quantity lists and differ only in DeviceID, Text and Info.
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForDevicesMinitestMaster());
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForDevicesMinitest3PMaster());
            // The remaining three sets come from independent builders and share no Grenzwert
            // objects with the Minitest sets or with each other.
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForSeculifeSR());
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForProfitestM());
            // After this line the list holds six entries in builder order: index 0 Pro, 1 Master,
            // 2 3P Master, 3 Seculife SR, 4 Profitest M and 5 Profitest PSI.
            this.myDeviceLimitsAL.Add(LimitAssistent.GenerateListForProfitestPSI());
        }

        /// <summary>
        /// Maps an instrument to its factory limit set. Any DeviceID not listed below falls through
        /// every branch and yields null, so callers must handle a null result. Each call builds a
        /// new set, so a caller may edit the result without touching later calls.
        /// </summary>
        public static Grenzwerte GenerateListForDevice(DeviceID device)
        {
            // Starting from null is what makes an unmatched DeviceID return null, since no branch
            // assigns the variable in that case. For example, any DeviceID other than the six
            // tested below reaches the return with null.
            Grenzwerte gwCurrentDevice = null;
            // The branches are tested in an order that differs from GenerateListForDevices. Only
            // the first matching branch runs, and each branch calls exactly one builder.
            if (device == DeviceID.Minitest_3P_Master)
            {
                gwCurrentDevice = LimitAssistent.GenerateListForDevicesMinitest3PMaster();
            }
            else if (device == DeviceID.Minitest_Pro)
            {
                gwCurrentDevice = LimitAssistent.GenerateListForDevicesMinitestPro();
            }
            else if (device == DeviceID.Minitest_Master)
            {
                // Like the 3P Master branch above, this returns a set whose quantities come from
                // the Pro builder with renamed identity fields.
                gwCurrentDevice = LimitAssistent.GenerateListForDevicesMinitestMaster();
            }
            else if (device == DeviceID.Seculife_SR)
            {
                gwCurrentDevice = LimitAssistent.GenerateListForSeculifeSR();
            }
            else if (device == DeviceID.Profitest_M)
            {
                // Profitest M has its own builder. Its quantity IDs overlap with the PSI set, but
                // its limit strings and Text values differ.
                gwCurrentDevice = LimitAssistent.GenerateListForProfitestM();
            }
            else if (device == DeviceID.Profitest_PSI)
            {
                // The PSI set is the only one that sets UseAutomatic and Param1/Param2 on some
                // entries, so callers of this branch may see those fields filled.
                gwCurrentDevice = LimitAssistent.GenerateListForProfitestPSI();
            }
            // The returned set is not stored in DeviceLimitsAL. This static method reads and
            // writes no instance state.
            return gwCurrentDevice;
        }

        /// <summary>
        /// Builds the Minitest Pro set of five quantities. Limits are decimal strings in exponent
        /// form, for example "300E-03" is 0.3 ohm and "2E+06" is 2,000,000 ohm. Each entry carries
        /// both a lower and an upper value, but only the side whose Checked flag is true is meant
        /// to be evaluated.
        /// </summary>
        public static Grenzwerte GenerateListForDevicesMinitestPro()
        {
            // A new container per call lets the Master builders rename the result without
            // affecting any other set.
            Grenzwerte gwLimitDevices = new Grenzwerte();
            // These three identity fields are the only ones the Master builders replace. Any other
            // change made in this method also appears in both Master sets.
            gwLimitDevices.DeviceID = DeviceID.Minitest_Pro;
            gwLimitDevices.Text = "Minitest Pro";
            gwLimitDevices.Info = "Grenzwerte für Minitest Pro";

            // Each entry below follows the same sequence: identity and texts, unit, lower side,
            // upper side, nominal value, tolerances, nominal-value flag, then Add to the
            // container.
            Grenzwert grenzwert0 = new Grenzwert();
            grenzwert0.ID = MessGrößenID.MT_RSLDOSE;
            grenzwert0.Text = "RSL Dose";
            grenzwert0.Beschreibung = "Schutzleiterwiderstand Prüfdose";
            // Bemerkung is set to a literal empty string in every Minitest and Seculife entry,
            // while later builders use string.Empty or leave it unassigned.
            grenzwert0.Bemerkung = "";
            grenzwert0.Unit = Statics.Einheiten.Ohm;
            // Lower and upper both hold 300E-03 (0.3 ohm). Only the upper side is checked, so the
            // effective rule is a maximum of 0.3 ohm.
            grenzwert0.Lowerlimit = "300E-03";
            grenzwert0.UntererGrenzwertChecked = false;
            // Every Minitest and Seculife entry pairs Größer with the lower side and Kleiner with
            // the upper side. Only the Checked flags and values change between entries.
            grenzwert0.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert0.Upperlimit = "300E-03";
            grenzwert0.ObererGrenzwertChecked = true;
            grenzwert0.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            // Sollwert repeats the limit value. UseSollwert is false below, so the nominal value
            // is carried as data without being selected for this entry.
            grenzwert0.Sollwert = "300E-03";
            // Tolerance strings of "0" appear only in this builder, and through it in the two
            // Master sets built from it.
            grenzwert0.LowerToleranz = "0";
            grenzwert0.UpperToleranz = "0";
            grenzwert0.UseSollwert = false;
            // Entries are appended in the order built, so RSL Dose precedes RSL Fest, RISO, ID and
            // IB in the container.
            gwLimitDevices.GrenzwerteAL.Add(grenzwert0);

            Grenzwert grenzwert1 = new Grenzwert();
            grenzwert1.ID = MessGrößenID.MT_RSLFEST;
            grenzwert1.Text = "RSL Fest";
            grenzwert1.Beschreibung = "Schutzleiterwiderstand Festanschluss";
            grenzwert1.Bemerkung = "";
            grenzwert1.Unit = Statics.Einheiten.Ohm;
            // 1E+00 is 1 ohm. As above, only the upper limit is active.
            grenzwert1.Lowerlimit = "1E+00";
            grenzwert1.UntererGrenzwertChecked = false;
            grenzwert1.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert1.Upperlimit = "1E+00";
            grenzwert1.ObererGrenzwertChecked = true;
            grenzwert1.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert1.Sollwert = "1E+00";
            grenzwert1.LowerToleranz = "0";
            grenzwert1.UpperToleranz = "0";
            grenzwert1.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert1);

            // RISO is the only entry of this set whose lower side is checked. The other four
            // entries check only the upper side.
            Grenzwert grenzwert2 = new Grenzwert();
            grenzwert2.ID = MessGrößenID.MT_RISO;
            grenzwert2.Text = "RISO";
            grenzwert2.Beschreibung = "Isolationswiderstand";
            grenzwert2.Bemerkung = "";
            grenzwert2.Unit = Statics.Einheiten.Ohm;
            // For insulation resistance the direction is reversed. The lower limit of 2E+06 (2
            // Mohm) is checked and the upper is not, so the value is a minimum.
            grenzwert2.Lowerlimit = "2E+06";
            grenzwert2.UntererGrenzwertChecked = true;
            grenzwert2.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert2.Upperlimit = "2E+06";
            grenzwert2.ObererGrenzwertChecked = false;
            grenzwert2.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert2.Sollwert = "2E+06";
            grenzwert2.LowerToleranz = "0";
            grenzwert2.UpperToleranz = "0";
            grenzwert2.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert2);

            Grenzwert grenzwert3 = new Grenzwert();
            // MT_ IDs are used by all three Minitest sets, so each of these IDs appears in three
            // device entries of DeviceLimitsAL.
            grenzwert3.ID = MessGrößenID.MT_ID;
            grenzwert3.Text = "ID";
            grenzwert3.Beschreibung = "Differenzstrom";
            grenzwert3.Bemerkung = "";
            // This entry and the next are the two Ampere quantities of the set. The first three
            // entries use Ohm.
            grenzwert3.Unit = Statics.Einheiten.Ampere;
            // 500E-03 is 0.5 A. Only the upper limit is active.
            grenzwert3.Lowerlimit = "500E-03";
            grenzwert3.UntererGrenzwertChecked = false;
            grenzwert3.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert3.Upperlimit = "500E-03";
            grenzwert3.ObererGrenzwertChecked = true;
            grenzwert3.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert3.Sollwert = "500E-03";
            grenzwert3.LowerToleranz = "0";
            grenzwert3.UpperToleranz = "0";
            grenzwert3.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert3);

            Grenzwert grenzwert4 = new Grenzwert();
            grenzwert4.ID = MessGrößenID.MT_IB;
            grenzwert4.Text = "IB";
            grenzwert4.Beschreibung = "Berührstrom";
            grenzwert4.Bemerkung = "";
            grenzwert4.Unit = Statics.Einheiten.Ampere;
            // 250E-03 is 0.25 A. Only the upper limit is active.
            grenzwert4.Lowerlimit = "250E-03";
            grenzwert4.UntererGrenzwertChecked = false;
            grenzwert4.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert4.Upperlimit = "250E-03";
            grenzwert4.ObererGrenzwertChecked = true;
            grenzwert4.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert4.Sollwert = "250E-03";
            grenzwert4.LowerToleranz = "0";
            grenzwert4.UpperToleranz = "0";
            grenzwert4.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert4);

            // After the five Adds above, the same object is returned to the Master builders, which
            // rename it instead of copying it.
            return gwLimitDevices;
        }

        public static Grenzwerte GenerateListForDevicesMinitestMaster()
        {
            // Minitest Master uses exactly the Minitest Pro quantities and limits. Only the
            // identity fields are overwritten afterwards. This call builds a fresh set each time,
            // so renaming it here never renames a Pro set held elsewhere.
            Grenzwerte gwLimitDevices = LimitAssistent.GenerateListForDevicesMinitestPro();
            // DeviceID must be reassigned, otherwise this set would report Minitest_Pro and could
            // not be told apart from the Pro entry at index 0 of DeviceLimitsAL.
            gwLimitDevices.DeviceID = DeviceID.Minitest_Master;
            gwLimitDevices.Text = "Minitest Master";
            gwLimitDevices.Info = "Grenzwerte für Minitest Master";
            return gwLimitDevices;
        }

        public static Grenzwerte GenerateListForDevicesMinitest3PMaster()
        {
            // Minitest 3P Master reuses the Minitest Pro quantities and limits in the same way. A
            // change to a Pro limit therefore also changes both Master variants.
            Grenzwerte gwLimitDevices = LimitAssistent.GenerateListForDevicesMinitestPro();
            // Text and Info are replaced together with DeviceID. Leaving any of them out would
            // show Pro wording on a 3P Master set.
            gwLimitDevices.DeviceID = DeviceID.Minitest_3P_Master;
            gwLimitDevices.Text = "Minitest 3P Master";
            gwLimitDevices.Info = "Grenzwerte für Minitest 3P Master";
            return gwLimitDevices;
        }

        /// <summary>
        /// Builds the Seculife SR set of sixteen quantities. All entries carry a tolerance string
        /// of "10". The leakage and touch current values are in the microampere range, for example
        /// "500E-06" is 0.5 mA.
        /// </summary>
        public static Grenzwerte GenerateListForSeculifeSR()
        {
            // Seculife SR builds its own container and shares no entries or values by reference
            // with the other builders.
            Grenzwerte gwLimitDevices = new Grenzwerte();
            gwLimitDevices.DeviceID = DeviceID.Seculife_SR;
            gwLimitDevices.Text = "Seculife SR";
            gwLimitDevices.Info = "Grenzwerte für Seculife SR";

            Grenzwert grenzwert0 = new Grenzwert();
            // SLSR_ IDs occur only in this builder, so each appears once in DeviceLimitsAL.
            grenzwert0.ID = MessGrößenID.SLSR_RPE_DOSE;
            grenzwert0.Text = "RPE Dose";
            grenzwert0.Beschreibung = "Schutzleiterwiderstand Prüfdose";
            grenzwert0.Bemerkung = "";
            grenzwert0.Unit = Statics.Einheiten.Ohm;
            // 100E-03 is 0.1 ohm. The upper limit is the active one.
            grenzwert0.Lowerlimit = "100E-03";
            grenzwert0.UntererGrenzwertChecked = false;
            grenzwert0.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert0.Upperlimit = "100E-03";
            grenzwert0.ObererGrenzwertChecked = true;
            grenzwert0.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert0.Sollwert = "100E-03";
            // Unlike the Minitest entries, tolerances here are non-zero. Both sides receive the
            // same "10" string in every Seculife entry.
            grenzwert0.LowerToleranz = "10";
            grenzwert0.UpperToleranz = "10";
            grenzwert0.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert0);

            Grenzwert grenzwert1 = new Grenzwert();
            grenzwert1.ID = MessGrößenID.SLSR_RPE_FEST;
            grenzwert1.Text = "RPE Fest";
            grenzwert1.Beschreibung = "Schutzleiterwiderstand Festanschluss";
            grenzwert1.Bemerkung = "";
            grenzwert1.Unit = Statics.Einheiten.Ohm;
            // 500E-03 is 0.5 ohm for the fixed connection. Only the upper limit is active.
            grenzwert1.Lowerlimit = "500E-03";
            grenzwert1.UntererGrenzwertChecked = false;
            grenzwert1.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert1.Upperlimit = "500E-03";
            grenzwert1.ObererGrenzwertChecked = true;
            grenzwert1.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert1.Sollwert = "500E-03";
            grenzwert1.LowerToleranz = "10";
            grenzwert1.UpperToleranz = "10";
            grenzwert1.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert1);

            Grenzwert grenzwert2 = new Grenzwert();
            grenzwert2.ID = MessGrößenID.SLSR_RINS_SK1;
            grenzwert2.Text = "RINS SK 1";
            grenzwert2.Beschreibung = "Isolationswiderstand SK 1";
            grenzwert2.Bemerkung = "";
            grenzwert2.Unit = Statics.Einheiten.Ohm;
            // Insulation entries use the lower limit as the active minimum, here 2E+06 (2 Mohm).
            // Their upper field is unchecked and plays no part in the rule.
            grenzwert2.Lowerlimit = "2E+06";
            grenzwert2.UntererGrenzwertChecked = true;
            grenzwert2.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert2.Upperlimit = "500E-03";
            grenzwert2.ObererGrenzwertChecked = false;
            grenzwert2.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            // Sollwert follows the checked lower limit of 2 Mohm, not the value stored in the
            // unchecked upper field.
            grenzwert2.Sollwert = "2E+06";
            grenzwert2.LowerToleranz = "10";
            grenzwert2.UpperToleranz = "10";
            grenzwert2.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert2);

            Grenzwert grenzwert3 = new Grenzwert();
            grenzwert3.ID = MessGrößenID.SLSR_RINS_SK2;
            grenzwert3.Text = "RINS SK 2";
            grenzwert3.Beschreibung = "Isolationswiderstand SK 2";
            grenzwert3.Bemerkung = "";
            grenzwert3.Unit = Statics.Einheiten.Ohm;
            // 70E+06 is 70 Mohm, the highest minimum in this set.
            grenzwert3.Lowerlimit = "70E+06";
            grenzwert3.UntererGrenzwertChecked = true;
            grenzwert3.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert3.Upperlimit = "500E-03";
            grenzwert3.ObererGrenzwertChecked = false;
            grenzwert3.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert3.Sollwert = "70E+06";
            grenzwert3.LowerToleranz = "10";
            grenzwert3.UpperToleranz = "10";
            grenzwert3.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert3);

            Grenzwert grenzwert4 = new Grenzwert();
            // RINS Fest repeats the SK 1 values exactly. Only ID, Text and Beschreibung differ
            // from the SK 1 entry above.
            grenzwert4.ID = MessGrößenID.SLSR_RINS_FEST;
            grenzwert4.Text = "RINS Fest";
            grenzwert4.Beschreibung = "Isolationswiderstand Fest";
            grenzwert4.Bemerkung = "";
            grenzwert4.Unit = Statics.Einheiten.Ohm;
            grenzwert4.Lowerlimit = "2E+06";
            grenzwert4.UntererGrenzwertChecked = true;
            grenzwert4.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert4.Upperlimit = "500E-03";
            grenzwert4.ObererGrenzwertChecked = false;
            grenzwert4.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert4.Sollwert = "2E+06";
            grenzwert4.LowerToleranz = "10";
            grenzwert4.UpperToleranz = "10";
            grenzwert4.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert4);

            Grenzwert grenzwert5 = new Grenzwert();
            // The three IE entries (direct, differential, alternative) share identical limit data
            // with a 0.5 mA upper value and the same Beschreibung. Only ID and Text distinguish
            // them.
            grenzwert5.ID = MessGrößenID.SLSR_IE_DIR;
            grenzwert5.Text = "IE Direkt";
            grenzwert5.Beschreibung = "Geräteableitstrom";
            grenzwert5.Bemerkung = "";
            grenzwert5.Unit = Statics.Einheiten.Ampere;
            // In the current entries only the upper field is checked. The lower field keeps a
            // value but is inactive.
            grenzwert5.Lowerlimit = "500E-06";
            grenzwert5.UntererGrenzwertChecked = false;
            grenzwert5.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            // 500E-06 is 0.5 mA.
            grenzwert5.Upperlimit = "500E-06";
            grenzwert5.ObererGrenzwertChecked = true;
            grenzwert5.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert5.Sollwert = "500E-06";
            grenzwert5.LowerToleranz = "10";
            grenzwert5.UpperToleranz = "10";
            grenzwert5.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert5);

            Grenzwert grenzwert6 = new Grenzwert();
            grenzwert6.ID = MessGrößenID.SLSR_IE_DIF;
            grenzwert6.Text = "IE Differenz";
            grenzwert6.Beschreibung = "Geräteableitstrom";
            grenzwert6.Bemerkung = "";
            grenzwert6.Unit = Statics.Einheiten.Ampere;
            grenzwert6.Lowerlimit = "500E-06";
            grenzwert6.UntererGrenzwertChecked = false;
            grenzwert6.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert6.Upperlimit = "500E-06";
            grenzwert6.ObererGrenzwertChecked = true;
            grenzwert6.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert6.Sollwert = "500E-06";
            grenzwert6.LowerToleranz = "10";
            grenzwert6.UpperToleranz = "10";
            grenzwert6.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert6);

            Grenzwert grenzwert7 = new Grenzwert();
            grenzwert7.ID = MessGrößenID.SLSR_IE_ALT;
            grenzwert7.Text = "IE Alternativ";
            grenzwert7.Beschreibung = "Geräteableitstrom";
            grenzwert7.Bemerkung = "";
            grenzwert7.Unit = Statics.Einheiten.Ampere;
            grenzwert7.Lowerlimit = "500E-06";
            grenzwert7.UntererGrenzwertChecked = false;
            grenzwert7.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert7.Upperlimit = "500E-06";
            grenzwert7.ObererGrenzwertChecked = true;
            grenzwert7.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert7.Sollwert = "500E-06";
            grenzwert7.LowerToleranz = "10";
            grenzwert7.UpperToleranz = "10";
            grenzwert7.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert7);

            Grenzwert grenzwert8 = new Grenzwert();
            // The four IT entries form two groups. Direct and dual-lead have a 0.1 mA upper limit,
            // while differential and alternative keep 0.5 mA.
            grenzwert8.ID = MessGrößenID.SLSR_IT_DIR;
            grenzwert8.Text = "IT Direkt";
            grenzwert8.Beschreibung = "Berührstrom";
            grenzwert8.Bemerkung = "";
            grenzwert8.Unit = Statics.Einheiten.Ampere;
            grenzwert8.Lowerlimit = "500E-06";
            grenzwert8.UntererGrenzwertChecked = false;
            grenzwert8.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            // 100E-06 is 0.1 mA. Here the active upper limit differs from the inactive lower
            // field.
            grenzwert8.Upperlimit = "100E-06";
            grenzwert8.ObererGrenzwertChecked = true;
            grenzwert8.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert8.Sollwert = "100E-06";
            grenzwert8.LowerToleranz = "10";
            grenzwert8.UpperToleranz = "10";
            grenzwert8.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert8);

            Grenzwert grenzwert9 = new Grenzwert();
            grenzwert9.ID = MessGrößenID.SLSR_IT_DIF;
            grenzwert9.Text = "IT Differenz";
            grenzwert9.Beschreibung = "Berührstrom";
            grenzwert9.Bemerkung = "";
            grenzwert9.Unit = Statics.Einheiten.Ampere;
            // IT Differenz keeps 500E-06 on both fields, five times the 100E-06 upper limit of IT
            // Direkt.
            grenzwert9.Lowerlimit = "500E-06";
            grenzwert9.UntererGrenzwertChecked = false;
            grenzwert9.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert9.Upperlimit = "500E-06";
            grenzwert9.ObererGrenzwertChecked = true;
            grenzwert9.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert9.Sollwert = "500E-06";
            grenzwert9.LowerToleranz = "10";
            grenzwert9.UpperToleranz = "10";
            grenzwert9.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert9);

            Grenzwert grenzwert10 = new Grenzwert();
            grenzwert10.ID = MessGrößenID.SLSR_IT_ALT;
            grenzwert10.Text = "IT Alternativ";
            grenzwert10.Beschreibung = "Berührstrom";
            grenzwert10.Bemerkung = "";
            grenzwert10.Unit = Statics.Einheiten.Ampere;
            grenzwert10.Lowerlimit = "500E-06";
            grenzwert10.UntererGrenzwertChecked = false;
            grenzwert10.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert10.Upperlimit = "500E-06";
            grenzwert10.ObererGrenzwertChecked = true;
            grenzwert10.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert10.Sollwert = "500E-06";
            grenzwert10.LowerToleranz = "10";
            grenzwert10.UpperToleranz = "10";
            grenzwert10.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert10);

            Grenzwert grenzwert11 = new Grenzwert();
            // Dual-lead has the same 0.1 mA upper limit as IT Direkt, and its Sollwert again
            // follows the upper limit rather than the 500E-06 lower field.
            grenzwert11.ID = MessGrößenID.SLSR_IT_DL;
            grenzwert11.Text = "IT Dual-Lead";
            grenzwert11.Beschreibung = "Berührstrom";
            grenzwert11.Bemerkung = "";
            grenzwert11.Unit = Statics.Einheiten.Ampere;
            grenzwert11.Lowerlimit = "500E-06";
            grenzwert11.UntererGrenzwertChecked = false;
            grenzwert11.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert11.Upperlimit = "100E-06";
            grenzwert11.ObererGrenzwertChecked = true;
            grenzwert11.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert11.Sollwert = "100E-06";
            grenzwert11.LowerToleranz = "10";
            grenzwert11.UpperToleranz = "10";
            grenzwert11.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert11);

            Grenzwert grenzwert12 = new Grenzwert();
            // The AC and DC patient leakage entries share the 10 microampere limit. The AC/DC
            // distinction is carried only by ID and Text.
            grenzwert12.ID = MessGrößenID.SLSR_IP_DIR_AC;
            grenzwert12.Text = "IP Direkt (AC)";
            grenzwert12.Beschreibung = "Patientenableitstrom";
            grenzwert12.Bemerkung = "";
            grenzwert12.Unit = Statics.Einheiten.Ampere;
            // The unchecked lower field keeps 500E-06 in every current entry of this set. Here
            // that is 50 times the 10E-06 upper limit, since 500E-06 divided by 10E-06 is 50.
            grenzwert12.Lowerlimit = "500E-06";
            grenzwert12.UntererGrenzwertChecked = false;
            grenzwert12.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            // 10E-06 is 10 microampere.
            grenzwert12.Upperlimit = "10E-06";
            grenzwert12.ObererGrenzwertChecked = true;
            grenzwert12.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert12.Sollwert = "10E-06";
            grenzwert12.LowerToleranz = "10";
            grenzwert12.UpperToleranz = "10";
            grenzwert12.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert12);

            Grenzwert grenzwert13 = new Grenzwert();
            grenzwert13.ID = MessGrößenID.SLSR_IP_DIR_DC;
            grenzwert13.Text = "IP Direkt (DC)";
            grenzwert13.Beschreibung = "Patientenableitstrom";
            grenzwert13.Bemerkung = "";
            grenzwert13.Unit = Statics.Einheiten.Ampere;
            grenzwert13.Lowerlimit = "500E-06";
            grenzwert13.UntererGrenzwertChecked = false;
            grenzwert13.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert13.Upperlimit = "10E-06";
            grenzwert13.ObererGrenzwertChecked = true;
            grenzwert13.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert13.Sollwert = "10E-06";
            grenzwert13.LowerToleranz = "10";
            grenzwert13.UpperToleranz = "10";
            grenzwert13.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert13);

            Grenzwert grenzwert14 = new Grenzwert();
            // Both IAP entries use a 50 microampere upper limit. That is five times the 10
            // microampere patient limit and one tenth of the 500 microampere IE limit.
            grenzwert14.ID = MessGrößenID.SLSR_IAP_DIR;
            grenzwert14.Text = "IAP Direkt";
            grenzwert14.Beschreibung = "Ableitstrom vom Anwendungsteil";
            grenzwert14.Bemerkung = "";
            grenzwert14.Unit = Statics.Einheiten.Ampere;
            grenzwert14.Lowerlimit = "500E-06";
            grenzwert14.UntererGrenzwertChecked = false;
            grenzwert14.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            // 50E-06 is 50 microampere.
            grenzwert14.Upperlimit = "50E-06";
            grenzwert14.ObererGrenzwertChecked = true;
            grenzwert14.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert14.Sollwert = "50E-06";
            grenzwert14.LowerToleranz = "10";
            grenzwert14.UpperToleranz = "10";
            grenzwert14.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert14);

            Grenzwert grenzwert15 = new Grenzwert();
            grenzwert15.ID = MessGrößenID.SLSR_IAP_ALT;
            grenzwert15.Text = "IAP Alternativ";
            grenzwert15.Beschreibung = "Ableitstrom vom Anwendungsteil";
            grenzwert15.Bemerkung = "";
            grenzwert15.Unit = Statics.Einheiten.Ampere;
            grenzwert15.Lowerlimit = "500E-06";
            grenzwert15.UntererGrenzwertChecked = false;
            grenzwert15.UntererGrenzwertVergleich = MesswertBewertungsID.Größer;
            grenzwert15.Upperlimit = "50E-06";
            grenzwert15.ObererGrenzwertChecked = true;
            grenzwert15.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert15.Sollwert = "50E-06";
            grenzwert15.LowerToleranz = "10";
            grenzwert15.UpperToleranz = "10";
            grenzwert15.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert15);

            // After the sixteen Adds, the set lists resistances first (two protective conductor,
            // three insulation), followed by three IE, four IT, two IP and two IAP currents.
            return gwLimitDevices;
        }

        /// <summary>
        /// Builds the Profitest M set of thirteen quantities. Unlike the sets above, it uses
        /// LLimit_Off and ULimit_GT as comparison modes. An empty string marks a limit side with no
        /// value at all.
        /// </summary>
        public static Grenzwerte GenerateListForProfitestM()
        {
            Grenzwerte gwLimitDevices = new Grenzwerte();
            gwLimitDevices.DeviceID = DeviceID.Profitest_M;
            gwLimitDevices.Text = "Profitest M";
            gwLimitDevices.Info = "Grenzwerte für Profitest M";

            Grenzwert grenzwert0 = new Grenzwert();
            // PTM_ IDs are also used by the Profitest PSI builder, so the same MessGrößenID value
            // appears in both sets and only DeviceID tells them apart.
            grenzwert0.ID = MessGrößenID.PTM_UIDN;
            grenzwert0.Text = "UIDN";
            grenzwert0.Beschreibung = "Berührspannung RCD";
            grenzwert0.Bemerkung = string.Empty;
            grenzwert0.Unit = Statics.Einheiten.Volt;
            // string.Empty rather than a number: this side has no value and is also unchecked.
            grenzwert0.Lowerlimit = string.Empty;
            grenzwert0.UntererGrenzwertChecked = false;
            // This builder uses the inclusive GrößerGleich and KleinerGleich where the earlier
            // builders use the strict Größer and Kleiner. The RE ISO entry is the one exception.
            grenzwert0.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 50E+00 is 50 V.
            grenzwert0.Upperlimit = "50E+00";
            grenzwert0.ObererGrenzwertChecked = true;
            grenzwert0.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert0.Sollwert = "50E+00";
            // Tolerance strings vary per entry in this set: "5" here, "10" for ta, ID and IK, and
            // "2" for the remaining nine entries.
            grenzwert0.LowerToleranz = "5";
            grenzwert0.UpperToleranz = "5";
            grenzwert0.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert0);

            Grenzwert grenzwert1 = new Grenzwert();
            grenzwert1.ID = MessGrößenID.PTM_ta;
            grenzwert1.Text = "ta";
            grenzwert1.Beschreibung = "Auslösezeit RCD";
            grenzwert1.Bemerkung = string.Empty;
            grenzwert1.Unit = Statics.Einheiten.Sekunde;
            // The checked lower limit 0E-03 is 0 s. The upper limit 300E-03 is 0.3 s, and the
            // nominal 150E-03 is 0.15 s.
            grenzwert1.Lowerlimit = "0E-03";
            // ta is one of only two entries in this set with both sides checked. The other is ID
            // below, and all eleven remaining entries are one-sided.
            grenzwert1.UntererGrenzwertChecked = true;
            grenzwert1.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert1.Upperlimit = "300E-03";
            grenzwert1.ObererGrenzwertChecked = true;
            grenzwert1.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            // The 150E-03 nominal value lies halfway between the two limits: (0 + 0.3) / 2 = 0.15
            // s.
            grenzwert1.Sollwert = "150E-03";
            grenzwert1.LowerToleranz = "10";
            grenzwert1.UpperToleranz = "10";
            grenzwert1.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert1);

            Grenzwert grenzwert2 = new Grenzwert();
            grenzwert2.ID = MessGrößenID.PTM_ID;
            grenzwert2.Text = "ID";
            grenzwert2.Beschreibung = "Auslösestrom RCD";
            grenzwert2.Bemerkung = string.Empty;
            grenzwert2.Unit = Statics.Einheiten.Ampere;
            // 15E-03 to 30E-03 is 15 mA to 30 mA, and both sides are checked.
            grenzwert2.Lowerlimit = "15E-03";
            grenzwert2.UntererGrenzwertChecked = true;
            grenzwert2.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert2.Upperlimit = "30E-03";
            grenzwert2.ObererGrenzwertChecked = true;
            grenzwert2.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            // Sollwert equals the 15 mA lower limit rather than a value inside the 15 to 30 mA
            // range.
            grenzwert2.Sollwert = "15E-03";
            grenzwert2.LowerToleranz = "10";
            grenzwert2.UpperToleranz = "10";
            grenzwert2.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert2);

            Grenzwert grenzwert3 = new Grenzwert();
            grenzwert3.ID = MessGrößenID.PTM_IK;
            grenzwert3.Text = "IK";
            grenzwert3.Beschreibung = "Kurzschlussstrom Stromkreis";
            grenzwert3.Bemerkung = string.Empty;
            grenzwert3.Unit = Statics.Einheiten.Ampere;
            // 120E+00 is a minimum of 120 A. The upper side is empty and unchecked.
            grenzwert3.Lowerlimit = "120E+00";
            grenzwert3.UntererGrenzwertChecked = true;
            grenzwert3.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // An empty string on an unchecked side is the pattern for every one-sided entry of
            // this builder. The empty side is lower for maxima and upper for minima.
            grenzwert3.Upperlimit = string.Empty;
            grenzwert3.ObererGrenzwertChecked = false;
            grenzwert3.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert3.Sollwert = "120E+00";
            grenzwert3.LowerToleranz = "10";
            grenzwert3.UpperToleranz = "10";
            grenzwert3.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert3);

            Grenzwert grenzwert4 = new Grenzwert();
            // dU is the only entry in all six sets whose unit is Prozent.
            grenzwert4.ID = MessGrößenID.PTM_dU;
            grenzwert4.Text = "dU";
            grenzwert4.Beschreibung = "Spannungsfall";
            // This entry and the following ones leave Bemerkung unassigned instead of setting it
            // to an empty string.
            grenzwert4.Unit = Statics.Einheiten.Prozent;
            grenzwert4.Lowerlimit = string.Empty;
            grenzwert4.UntererGrenzwertChecked = false;
            grenzwert4.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 4E+00 is a maximum of 4 percent, with a nominal value of 2 percent.
            grenzwert4.Upperlimit = "4E+00";
            grenzwert4.ObererGrenzwertChecked = true;
            grenzwert4.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            // The 2E+00 nominal value is half the 4 percent maximum.
            grenzwert4.Sollwert = "2E+00";
            grenzwert4.LowerToleranz = "2";
            grenzwert4.UpperToleranz = "2";
            grenzwert4.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert4);

            Grenzwert grenzwert5 = new Grenzwert();
            grenzwert5.ID = MessGrößenID.PTM_RE;
            grenzwert5.Text = "RE";
            grenzwert5.Beschreibung = "Erdungswiderstand";
            grenzwert5.Unit = Statics.Einheiten.Ohm;
            grenzwert5.Lowerlimit = string.Empty;
            grenzwert5.UntererGrenzwertChecked = false;
            grenzwert5.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 10E+00 is 10 ohm, with a nominal value of 5 ohm.
            grenzwert5.Upperlimit = "10E+00";
            grenzwert5.ObererGrenzwertChecked = true;
            grenzwert5.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert5.Sollwert = "5E+00";
            grenzwert5.LowerToleranz = "2";
            grenzwert5.UpperToleranz = "2";
            grenzwert5.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert5);

            Grenzwert grenzwert6 = new Grenzwert();
            grenzwert6.ID = MessGrößenID.PTM_RLO;
            grenzwert6.Text = "RLO";
            grenzwert6.Beschreibung = "Prüfen der Niederohmigkeit";
            grenzwert6.Unit = Statics.Einheiten.Ohm;
            grenzwert6.Lowerlimit = string.Empty;
            grenzwert6.UntererGrenzwertChecked = false;
            grenzwert6.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 1E+00 is a 1 ohm maximum with a 500E-03 nominal value, the same one-to-two ratio as
            // RE's 5 ohm nominal against its 10 ohm limit.
            grenzwert6.Upperlimit = "1E+00";
            grenzwert6.ObererGrenzwertChecked = true;
            grenzwert6.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert6.Sollwert = "500E-03";
            grenzwert6.LowerToleranz = "2";
            grenzwert6.UpperToleranz = "2";
            grenzwert6.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert6);

            Grenzwert grenzwert7 = new Grenzwert();
            grenzwert7.ID = MessGrößenID.PTM_RISO;
            grenzwert7.Text = "RISO";
            grenzwert7.Beschreibung = "Isolationswiderstand";
            grenzwert7.Unit = Statics.Einheiten.Ohm;
            // The 1 Mohm minimum here is half the 2 Mohm insulation minimum used by the Minitest
            // sets.
            grenzwert7.Lowerlimit = "1E+06";
            grenzwert7.UntererGrenzwertChecked = true;
            grenzwert7.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert7.Upperlimit = string.Empty;
            grenzwert7.ObererGrenzwertChecked = false;
            grenzwert7.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert7.Sollwert = "1E+06";
            grenzwert7.LowerToleranz = "2";
            grenzwert7.UpperToleranz = "2";
            grenzwert7.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert7);

            Grenzwert grenzwert8 = new Grenzwert();
            grenzwert8.ID = MessGrößenID.PTM_UISO;
            grenzwert8.Text = "UISO";
            grenzwert8.Beschreibung = "Überspannungsableitertest";
            grenzwert8.Unit = Statics.Einheiten.Ampere;
            grenzwert8.Lowerlimit = string.Empty;
            grenzwert8.UntererGrenzwertChecked = false;
            grenzwert8.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 1E-03 is 1 mA, because the unit here is Ampere.
            grenzwert8.Upperlimit = "1E-03";
            grenzwert8.ObererGrenzwertChecked = true;
            grenzwert8.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert8.Sollwert = "1E-03";
            grenzwert8.LowerToleranz = "2";
            grenzwert8.UpperToleranz = "2";
            grenzwert8.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert8);

            Grenzwert grenzwert9 = new Grenzwert();
            grenzwert9.ID = MessGrößenID.PTM_RE_ISO;
            grenzwert9.Text = "RE ISO";
            grenzwert9.Beschreibung = "Erdableitwiderstand";
            grenzwert9.Unit = Statics.Einheiten.Ohm;
            grenzwert9.Lowerlimit = string.Empty;
            grenzwert9.UntererGrenzwertChecked = false;
            grenzwert9.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // The same 1E+06 string is an upper bound here but a lower bound for RISO and ZST in
            // this set. The Checked flags, not the value, decide which side holds it.
            grenzwert9.Upperlimit = "1E+06";
            grenzwert9.ObererGrenzwertChecked = true;
            // This is the only Profitest M entry compared with ULimit_LT instead of ULimit_GT.
            grenzwert9.ObererGrenzwertVergleich = MesswertBewertungsID.Kleiner;
            grenzwert9.Sollwert = "1E+06";
            grenzwert9.LowerToleranz = "2";
            grenzwert9.UpperToleranz = "2";
            grenzwert9.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert9);

            Grenzwert grenzwert10 = new Grenzwert();
            grenzwert10.ID = MessGrößenID.PTM_IZANGE;
            grenzwert10.Text = "Sensor";
            grenzwert10.Beschreibung = "Strommessung mit Zange";
            grenzwert10.Unit = Statics.Einheiten.Ampere;
            grenzwert10.Lowerlimit = string.Empty;
            grenzwert10.UntererGrenzwertChecked = false;
            grenzwert10.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 1E+00 means 1 A here because the unit is Ampere, while the same string means 1 ohm
            // for RLO above.
            grenzwert10.Upperlimit = "1E+00";
            grenzwert10.ObererGrenzwertChecked = true;
            grenzwert10.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert10.Sollwert = "1E+00";
            grenzwert10.LowerToleranz = "2";
            grenzwert10.UpperToleranz = "2";
            grenzwert10.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert10);

            Grenzwert grenzwert11 = new Grenzwert();
            grenzwert11.ID = MessGrößenID.PTM_ZST;
            grenzwert11.Text = "ZST";
            grenzwert11.Beschreibung = "Standortisolationsimpedanz";
            grenzwert11.Unit = Statics.Einheiten.Ohm;
            // ZST uses the same values, flags, comparisons and tolerances as RISO above. Only ID,
            // Text and Beschreibung differ.
            grenzwert11.Lowerlimit = "1E+06";
            grenzwert11.UntererGrenzwertChecked = true;
            grenzwert11.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert11.Upperlimit = string.Empty;
            grenzwert11.ObererGrenzwertChecked = false;
            grenzwert11.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert11.Sollwert = "1E+06";
            grenzwert11.LowerToleranz = "2";
            grenzwert11.UpperToleranz = "2";
            grenzwert11.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert11);

            Grenzwert grenzwert12 = new Grenzwert();
            grenzwert12.ID = MessGrößenID.PTM_P;
            grenzwert12.Text = "Zähler";
            grenzwert12.Beschreibung = "Zähleranlaufprüfung";
            // Watt is used only in this entry across all the sets.
            grenzwert12.Unit = Statics.Einheiten.Watt;
            // 60E+00 is a minimum of 60 W.
            grenzwert12.Lowerlimit = "60E+00";
            grenzwert12.UntererGrenzwertChecked = true;
            grenzwert12.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert12.Upperlimit = string.Empty;
            grenzwert12.ObererGrenzwertChecked = false;
            grenzwert12.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert12.Sollwert = "60E+00";
            grenzwert12.LowerToleranz = "2";
            grenzwert12.UpperToleranz = "2";
            grenzwert12.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert12);

            // After thirteen Adds this set has no nominal-voltage entry. PTM_ULN appears only in
            // the Profitest PSI builder.
            return gwLimitDevices;
        }

        /// <summary>
        /// Builds the Profitest PSI set of eight quantities. Unused limit sides here hold "0E+00"
        /// instead of an empty string. Several entries set UseAutomatic and carry extra Param1 and
        /// Param2 strings.
        /// </summary>
        public static Grenzwerte GenerateListForProfitestPSI()
        {
            // Seven of the eight quantity IDs below also appear in the Profitest M set, with
            // different Text values and in several cases different Checked flags.
            Grenzwerte gwLimitDevices = new Grenzwerte();
            gwLimitDevices.DeviceID = DeviceID.Profitest_PSI;
            gwLimitDevices.Text = "Profitest PSI";
            gwLimitDevices.Info = "Grenzwerte für Profitest PSI";

            Grenzwert grenzwert0 = new Grenzwert();
            grenzwert0.ID = MessGrößenID.PTM_ta;
            // Text gets an IDN- prefix here, while Profitest M labels the same IDs plain ta and
            // ID.
            grenzwert0.Text = "IDN-ta";
            grenzwert0.Beschreibung = "Auslösezeit RCD";
            grenzwert0.Bemerkung = string.Empty;
            grenzwert0.Unit = Statics.Einheiten.Sekunde;
            grenzwert0.Lowerlimit = "0E-03";
            // Both sides are unchecked even though they hold the same 0 s and 0.3 s values that
            // Profitest M checks for ta.
            grenzwert0.UntererGrenzwertChecked = false;
            grenzwert0.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert0.Upperlimit = "300E-03";
            grenzwert0.ObererGrenzwertChecked = false;
            grenzwert0.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert0.Sollwert = "150E-03";
            grenzwert0.LowerToleranz = "10";
            grenzwert0.UpperToleranz = "10";
            grenzwert0.UseSollwert = false;
            // With UseAutomatic set, both limit sides are unchecked. Param1 and Param2 carry the
            // settings as text instead of fixed limits.
            grenzwert0.UseAutomatic = true;
            // Parameters are stored as enum member names via ToString, so renaming RCDWelle or
            // RCDFaktorIdN members changes the stored text.
            grenzwert0.Param1 = RCDWelle.EinPhase.ToString();
            // The ID entry below stores the same Param1/Param2 pair, so both RCD entries carry
            // identical parameter text.
            grenzwert0.Param2 = RCDFaktorIdN.IDN_2.ToString();
            gwLimitDevices.GrenzwerteAL.Add(grenzwert0);

            Grenzwert grenzwert1 = new Grenzwert();
            grenzwert1.ID = MessGrößenID.PTM_ID;
            grenzwert1.Text = "IDN-ID";
            grenzwert1.Beschreibung = "Auslösestrom RCD";
            grenzwert1.Bemerkung = string.Empty;
            grenzwert1.Unit = Statics.Einheiten.Ampere;
            grenzwert1.Lowerlimit = "15E-03";
            grenzwert1.UntererGrenzwertChecked = false;
            grenzwert1.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert1.Upperlimit = "30E-03";
            grenzwert1.ObererGrenzwertChecked = false;
            grenzwert1.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert1.Sollwert = "15E-03";
            grenzwert1.LowerToleranz = "10";
            grenzwert1.UpperToleranz = "10";
            grenzwert1.UseSollwert = false;
            // Only ta, ID and IK set UseAutomatic. The other five entries leave UseAutomatic,
            // Param1 and Param2 unassigned, so those keep whatever value a new Grenzwert has.
            grenzwert1.UseAutomatic = true;
            grenzwert1.Param1 = RCDWelle.EinPhase.ToString();
            grenzwert1.Param2 = RCDFaktorIdN.IDN_2.ToString();
            gwLimitDevices.GrenzwerteAL.Add(grenzwert1);

            Grenzwert grenzwert2 = new Grenzwert();
            grenzwert2.ID = MessGrößenID.PTM_IK;
            grenzwert2.Text = "IK (ZLPE/ZLN)";
            grenzwert2.Beschreibung = "Kurzschlussstrom";
            grenzwert2.Bemerkung = string.Empty;
            grenzwert2.Unit = Statics.Einheiten.Ampere;
            // The 120 A value matches Profitest M's IK minimum, but here the lower side is
            // unchecked while Profitest M checks it.
            grenzwert2.Lowerlimit = "120E+00";
            grenzwert2.UntererGrenzwertChecked = false;
            grenzwert2.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // 0E+00 fills the unused upper side. It is unchecked, so it does not act as a zero
            // limit.
            grenzwert2.Upperlimit = "0E+00";
            grenzwert2.ObererGrenzwertChecked = false;
            grenzwert2.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert2.Sollwert = "120E+00";
            grenzwert2.LowerToleranz = "10";
            grenzwert2.UpperToleranz = "10";
            grenzwert2.UseSollwert = false;
            grenzwert2.UseAutomatic = true;
            // Param1 is the enum name of the calculation type. Param2 is literal text that
            // includes the unit, so it is not a bare number.
            grenzwert2.Param1 = LimitBerechnungsArt.ZLPE_ZLN.ToString();                           // ZLPE/ZLN
            // The ULN entry below stores its nominal value as 230E+00, so the same voltage appears
            // in two string formats within this set.
            grenzwert2.Param2 = "230V";
            gwLimitDevices.GrenzwerteAL.Add(grenzwert2);

            Grenzwert grenzwert3 = new Grenzwert();
            // RE and RLO match their Profitest M values except that the unused lower side holds
            // 0E+00 instead of string.Empty. From here on Bemerkung is not assigned.
            grenzwert3.ID = MessGrößenID.PTM_RE;
            grenzwert3.Text = "RE";
            grenzwert3.Beschreibung = "Erdungswiderstand";
            grenzwert3.Unit = Statics.Einheiten.Ohm;
            // The lower side holds 0E+00 and is unchecked, so only the 10 ohm upper limit applies.
            grenzwert3.Lowerlimit = "0E+00";
            grenzwert3.UntererGrenzwertChecked = false;
            grenzwert3.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert3.Upperlimit = "10E+00";
            grenzwert3.ObererGrenzwertChecked = true;
            grenzwert3.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert3.Sollwert = "5E+00";
            grenzwert3.LowerToleranz = "2";
            grenzwert3.UpperToleranz = "2";
            grenzwert3.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert3);

            Grenzwert grenzwert4 = new Grenzwert();
            grenzwert4.ID = MessGrößenID.PTM_RLO;
            grenzwert4.Text = "RLO";
            grenzwert4.Beschreibung = "Niederohmwiderstand";
            grenzwert4.Unit = Statics.Einheiten.Ohm;
            grenzwert4.Lowerlimit = "0E+00";
            grenzwert4.UntererGrenzwertChecked = false;
            grenzwert4.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert4.Upperlimit = "1E+00";
            grenzwert4.ObererGrenzwertChecked = true;
            grenzwert4.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert4.Sollwert = "500E-03";
            grenzwert4.LowerToleranz = "2";
            grenzwert4.UpperToleranz = "2";
            grenzwert4.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert4);

            Grenzwert grenzwert5 = new Grenzwert();
            grenzwert5.ID = MessGrößenID.PTM_RISO;
            grenzwert5.Text = "RISO";
            grenzwert5.Beschreibung = "Isolationswiderstand";
            grenzwert5.Unit = Statics.Einheiten.Ohm;
            // 1E+06 is a minimum of 1 Mohm. The upper 0E+00 is unchecked.
            grenzwert5.Lowerlimit = "1E+06";
            grenzwert5.UntererGrenzwertChecked = true;
            grenzwert5.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert5.Upperlimit = "0E+00";
            grenzwert5.ObererGrenzwertChecked = false;
            grenzwert5.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert5.Sollwert = "1E+06";
            grenzwert5.LowerToleranz = "2";
            grenzwert5.UpperToleranz = "2";
            grenzwert5.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert5);

            Grenzwert grenzwert6 = new Grenzwert();
            // ZST again mirrors RISO, with the same 1 Mohm checked minimum, the same unchecked
            // 0E+00 upper side and the same "2" tolerances.
            grenzwert6.ID = MessGrößenID.PTM_ZST;
            grenzwert6.Text = "ZST";
            grenzwert6.Beschreibung = "Standortisolationsimpedanz";
            grenzwert6.Unit = Statics.Einheiten.Ohm;
            grenzwert6.Lowerlimit = "1E+06";
            grenzwert6.UntererGrenzwertChecked = true;
            grenzwert6.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            grenzwert6.Upperlimit = "0E+00";
            grenzwert6.ObererGrenzwertChecked = false;
            grenzwert6.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert6.Sollwert = "1E+06";
            grenzwert6.LowerToleranz = "2";
            grenzwert6.UpperToleranz = "2";
            grenzwert6.UseSollwert = false;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert6);

            Grenzwert grenzwert7 = new Grenzwert();
            grenzwert7.ID = MessGrößenID.PTM_ULN;
            grenzwert7.Text = "U";
            grenzwert7.Beschreibung = "Netznennspannung";
            grenzwert7.Unit = Statics.Einheiten.Volt;
            // Both limit sides are unchecked. UseSollwert is set, so this entry is the only one in
            // all sets that is judged against the 230 V nominal value with a tolerance of "10".
            grenzwert7.Lowerlimit = "230E+00";
            grenzwert7.UntererGrenzwertChecked = false;
            grenzwert7.UntererGrenzwertVergleich = MesswertBewertungsID.GrößerGleich;
            // Upperlimit 0E+00 is below the 230E+00 in Lowerlimit, and neither side is checked.
            // For this entry the Sollwert with UseSollwert set carries the rule.
            grenzwert7.Upperlimit = "0E+00";
            grenzwert7.ObererGrenzwertChecked = false;
            grenzwert7.ObererGrenzwertVergleich = MesswertBewertungsID.KleinerGleich;
            grenzwert7.Sollwert = "230E+00";
            grenzwert7.LowerToleranz = "10";
            grenzwert7.UpperToleranz = "10";
            grenzwert7.UseSollwert = true;
            gwLimitDevices.GrenzwerteAL.Add(grenzwert7);

            // This set is added last in GenerateListForDevices, so it sits at index 5 of
            // DeviceLimitsAL.
            return gwLimitDevices;
        }
    }
}
