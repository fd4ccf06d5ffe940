/*
 * Turns one already-split row of a Profitest PSI export into the program's data objects. Parse
 * makes a fresh AllgemeinProfitestPSI, then chooses the 26- or 27-column layout by the given
 * column count. The chosen layout method fills the general fields and the
 * Gebäude/Verteiler/RCD/Stromkreis identifiers, then builds the Messung list from the measurement
 * cells; only the 27-column layout also builds ReportDevices. Every Get_*_Messung builder copies
 * Allgemein.Date into its Messung, so both layouts set the date before they build measurements.
 * GetValue turns a value with unit and prefix into a number text with an exponent suffix, and
 * RemoveCheckSum drops the text from the last '$' on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuariRo.XMLEngine;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
using QuariRo.Utilities.Statics;

namespace QuariRo.Device.Profitest
{
    public class DatenProfitestPSI
    {

        #region Properties

        /// <summary>
        /// Set by the constructor that takes a delegate; null otherwise, because
        /// InitializeComponents clears it.
        /// </summary>
        private DelegateThreadFinished DelegateThreadFinished { get; set; }

        /// <summary>
        /// Holds the column count passed to the latest Parse call, even when that count was not a
        /// supported layout; 0 before any Parse.
        /// </summary>
        public int SpaltenAnzahl { get; set; }

        /// <summary>
        /// Null until Parse is first called, since InitializeComponents does not create it; every
        /// Parse call replaces it with a new instance.
        /// </summary>
        public AllgemeinProfitestPSI Allgemein { get; set; }

        /// <summary>
        /// Replaced as a whole, not appended to, by each successful Parse.
        /// </summary>
        public List<Messung> Messungen { get; set; }

        /// <summary>
        /// Only the 27-column layout replaces this list, so after a 26-column parse it still holds
        /// what an earlier parse on this instance left (empty on a fresh instance).
        /// </summary>
        public List<ReportDevice> ReportDevices { get; set; }

        /// <summary>
        /// Created empty; no parse step in this class writes to it.
        /// </summary>
        public Kunde Kunde { get; set; }

        /// <summary>
        /// The four hierarchy objects are not recreated per Parse call: fields a layout writes are
        /// overwritten, the rest keep earlier values. The 26-column layout never writes Verteiler.
        /// </summary>
        public Gebäude Gebäude { get; set; }

        public Verteiler Verteiler { get; set; }

        public RCD RCD { get; set; }

        public Stromkreis Stromkreis { get; set; }

        #endregion

        public DatenProfitestPSI()
        {
            InitializeComponents();
        }

        /// <summary>
        /// InitializeComponents sets the delegate to null, so the assignment has to come after that
        /// call or the passed delegate would be wiped.
        /// </summary>
        public DatenProfitestPSI(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            DelegateThreadFinished = delegateThreadFinished;
        }

        #region Methods

        /// <summary>
        /// Resets the lists and hierarchy objects to new empty instances; Allgemein is left as it
        /// is and is only created by Parse.
        /// </summary>
        private void InitializeComponents()
        {
            DelegateThreadFinished = null;
            Messungen = new List<Messung>();
            ReportDevices = new List<ReportDevice>();
            Kunde = new Kunde();
            Gebäude = new Gebäude();
            RCD = new RCD();
            Stromkreis = new Stromkreis();
            Verteiler = new Verteiler();
            SpaltenAnzahl = 0;
        }

        /// <summary>
        /// Expects an already split row. Only the column counts ProfitestPSI.SpaltenMessungen26 and
        /// SpaltenMessungen27 are parsed and give true; any other count gives false and leaves
        /// Allgemein holding only the Protokollnummer and the lists unchanged. The array must hold at least as many cells as
        /// the chosen layout reads (26 or 27), or indexing throws.
        /// </summary>
        public bool Parse(string[] messungen, int spalten, string protokollnummer)
        {
            bool result = false;

            // A new instance per row keeps general data of an earlier row from leaking into this
            // one, and the Protokollnummer is in place before either layout runs.
            Allgemein = new AllgemeinProfitestPSI();
            Allgemein.Protokollnummer = protokollnummer;
            // Recorded before the layout check, so an unsupported count is still stored.
            SpaltenAnzahl = spalten;
            if (spalten == ProfitestPSI.SpaltenMessungen26)
            {
                Parse26Spalten(messungen);
                result = true;
            }
            else if (spalten == ProfitestPSI.SpaltenMessungen27)
            {
                Parse27Spalten(messungen);
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the FI type and value from cells 0 and 1, the date and time from cells 22 and 23,
        /// and the identifier parts from cells 24 and 25. GetMessungen26Spalten then reads the
        /// measurement cells 2 to 20.
        /// </summary>
        private void Parse26Spalten(string[] messungen)
        {
            Allgemein.FIArt = messungen[0].Trim();
            // Keeps only the text after the last '=', e.g. "a=b=AC" becomes "AC"; text without '='
            // is kept as trimmed.
            if(Allgemein.FIArt.Contains("="))
            {
                Allgemein.FIArt = Allgemein.FIArt.Substring(Allgemein.FIArt.LastIndexOf("=") + 1);
            }
            Allgemein.FIWert = messungen[1].Trim();
            Allgemein.DatumProfitest = messungen[22].Trim();
            Allgemein.UhrzeitProfitest = messungen[23].Trim();
            // Date and time joined by one space; every measurement builder reads this value, so it
            // must be set before the measurement list is built.
            Allgemein.Date = messungen[22].Trim() + " " + messungen[23].Trim();
            // Cells 24 and 25 are joined with '-', and the checksum cut applies to the joined
            // text, e.g. "12" and "3$7" give "12-3$7" and then "12-3". RCD gets the same
            // identifier, while Gebäude takes cell 24 alone without any checksum cut.
            Stromkreis.Identnummer = RemoveCheckSum(messungen[24].Trim() + "-" + messungen[25].Trim());
            Stromkreis.Text = Stromkreis.Identnummer;
            RCD.Identnummer = Stromkreis.Identnummer;
            RCD.Text = Stromkreis.Identnummer;
            Gebäude.Identnummer = messungen[24].Trim();
            Gebäude.Text = Gebäude.Identnummer;

            Messungen = GetMessungen26Spalten(messungen);
        }

        /// <summary>
        /// Same start as the 26-column layout, but the date and time sit in cells 20 and 21 and
        /// cells 22 to 25 hold a four-level hierarchy. Cell 26 carries the checksum and cell 19 the
        /// report-device number.
        /// </summary>
        private void Parse27Spalten(string[] messungen)
        {
            Allgemein.FIArt = messungen[0].Trim();
            if (Allgemein.FIArt.Contains("="))
            {
                Allgemein.FIArt = Allgemein.FIArt.Substring(Allgemein.FIArt.LastIndexOf("=") + 1);
            }
            Allgemein.FIWert = messungen[1].Trim();
            Allgemein.DatumProfitest = messungen[20].Trim();
            Allgemein.UhrzeitProfitest = messungen[21].Trim();
            Allgemein.Date = messungen[20].Trim() + " " + messungen[21].Trim();

            // Each level prefixes its parent's identifier, e.g. cells "G1","V2","R3","S4" give
            // Verteiler "G1-V2", RCD "G1-V2-R3" and Stromkreis "G1-V2-R3-S4".
            Gebäude.Identnummer = messungen[22].Trim();
            Gebäude.Text = Gebäude.Identnummer;

            Verteiler.Identnummer = Gebäude.Identnummer + "-" + messungen[23].Trim();
            Verteiler.Text = Verteiler.Identnummer;

            RCD.Identnummer = Verteiler.Identnummer + "-" + messungen[24].Trim();
            RCD.Text = RCD.Identnummer;

            Stromkreis.Identnummer = RCD.Identnummer + "-" + messungen[25].Trim();
            Stromkreis.Text = Stromkreis.Identnummer;

            // In this layout the '$' cut is applied only to cell 26, not to the hierarchy
            // identifiers.
            Allgemein.AnzahlSTKRProVerteiler = RemoveCheckSum(messungen[26].Trim());

            Messungen = GetMessungen27Spalten(messungen);
            // Cell 19 is read as a flag number that selects which report devices are created.
            ReportDevices = GetReportDevices(messungen[19].Trim());
        }

        /// <summary>
        /// Each measurement is added only when its key cell is non-empty after trimming, and the
        /// list keeps the cell order. Companion cells such as limit, frequency, IK and UISO are
        /// read either way and may be empty; GetValue turns an empty string into an empty string.
        /// </summary>
        private List<Messung> GetMessungen26Spalten(string[] messungen)
        {
            List<Messung> list = new List<Messung>();

            string uidn = messungen[2].ToString().Trim();
            // Cell 19 is the UIDN limit shared by both contact-voltage measurements, the IDN one
            // from cell 2 and the IF one from cell 5.
            string gwUIDN = messungen[19].ToString().Trim();
            if (uidn != string.Empty)
            {
                list.Add(Get_IDN_UIDN_Messung(uidn, gwUIDN));
            }

            string ta = messungen[3].ToString().Trim();
            if (ta != string.Empty)
            {
                list.Add(Get_IDN_ta_Messung(ta));
            }

            // Cells 3 and 4 each produce a trip-time measurement with the same MessartID, so the
            // list can hold two IDN-ta entries.
            ta = messungen[4].ToString().Trim();
            if (ta != string.Empty)
            {
                list.Add(Get_IDN_ta_Messung(ta));
            }

            uidn = messungen[5].ToString().Trim();
            if (uidn != string.Empty)
            {
                list.Add(Get_IF_UIDN_Messung(uidn, gwUIDN));
            }

            string id = messungen[6].ToString().Trim();
            if (id != string.Empty)
            {
                list.Add(Get_IF_ID_Messung(id));
            }

            string u = messungen[7].ToString().Trim();
            // The frequency from cell 8 is used again for the second voltage measurement built
            // from cell 13.
            string f = messungen[8].ToString().Trim();
            if (u != string.Empty)
            {
                list.Add(Get_U_Messung(u, f));
            }

            string ik = messungen[9].ToString().Trim();
            string zLPE = messungen[10].ToString().Trim();
            // Keyed on the impedance in cell 10, not on the IK in cell 9, so a ZLPE measurement
            // can carry an empty IK value.
            if (zLPE != string.Empty)
            {
                list.Add(Get_ZLPE_Messung(ik, zLPE));
            }

            // The ZLN measurement has its own IK cell, 11, unlike the 27-column layout, where one
            // IK cell feeds both.
            ik = messungen[11].ToString().Trim();
            string zLN = messungen[12].ToString().Trim();
            if (zLN != string.Empty)
            {
                list.Add(Get_ZLN_IK_Messung(ik, zLN));
            }

            string uIso = messungen[13].ToString().Trim();
            if (uIso != string.Empty)
            {
                // Cell 13 goes through the same builder as cell 7, so it appears as a second "U"
                // measurement with variable ULN and the frequency from cell 8.
                list.Add(Get_U_Messung(uIso, f));
            }

            string rIso = messungen[14].ToString().Trim();
            string uiso = messungen[15].ToString().Trim();
            if (rIso != string.Empty)
            {
                list.Add(Get_RISO_Messung(rIso, uiso, "L1-PE"));
            }

            string rLO = messungen[16].ToString().Trim();
            if (rLO != string.Empty)
            {
                list.Add(Get_RLO_Messung(rLO));
            }

            string re = messungen[17].ToString().Trim();
            // Cell 20 is the earth voltage; Get_RE_Messung adds it only when it is non-empty.
            string ue = messungen[20].ToString().Trim();
            if (re != string.Empty)
            {
                list.Add(Get_RE_Messung(re, ue));
            }

            string zST = messungen[18].ToString().Trim();
            if (zST != string.Empty)
            {
                list.Add(Get_ZST_Messung(zST));
            }

            return list;
        }

        /// <summary>
        /// Every cell is trimmed and then has all '-' characters removed, so a cell of only dashes,
        /// e.g. "--", counts as empty and skips its measurement. The limit for both UIDN
        /// measurements comes from cell 16.
        /// </summary>
        private List<Messung> GetMessungen27Spalten(string[] messungen)
        {
            List<Messung> list = new List<Messung>();

            string uidn = messungen[2].ToString().Trim().Replace("-", "");
            string gwUIDN = messungen[16].ToString().Trim().Replace("-", "");
            if (uidn != string.Empty)
            {
                list.Add(Get_IDN_UIDN_Messung(uidn, gwUIDN));
            }

            string ta = messungen[3].ToString().Trim().Replace("-", "");
            if (ta != string.Empty)
            {
                list.Add(Get_IDN_ta_Messung(ta));
            }

            uidn = messungen[4].ToString().Trim().Replace("-", "");
            if (uidn != string.Empty)
            {
                list.Add(Get_IF_UIDN_Messung(uidn, gwUIDN));
            }

            string id = messungen[5].ToString().Trim().Replace("-", "");
            if (id != string.Empty)
            {
                list.Add(Get_IF_ID_Messung(id));
            }

            string u = messungen[6].ToString().Trim().Replace("-", "");
            string f = messungen[7].ToString().Trim().Replace("-", "");
            if (u != string.Empty)
            {
                list.Add(Get_U_Messung(u, f));
            }

            // One IK cell, 8, feeds both the ZLPE and the ZLN measurement.
            string ik = messungen[8].ToString().Trim().Replace("-", "");
            string zLPE = messungen[9].ToString().Trim().Replace("-", "");
            if (zLPE != string.Empty)
            {
                list.Add(Get_ZLPE_Messung(ik, zLPE));
            }

            string zLN = messungen[10].ToString().Trim().Replace("-", "");
            if (zLN != string.Empty)
            {
                list.Add(Get_ZLN_IK_Messung(ik, zLN));
            }

            string rIso = messungen[11].ToString().Trim().Replace("-", "");
            string uiso = messungen[12].ToString().Trim().Replace("-", "");
            if (rIso != string.Empty)
            {
                list.Add(Get_RISO_Messung(rIso, uiso, "L1-PE"));
            }

            string rLO = messungen[13].ToString().Trim().Replace("-", "");
            if (rLO != string.Empty)
            {
                list.Add(Get_RLO_Messung(rLO));
            }

            string re = messungen[14].ToString().Trim().Replace("-", "");
            if (re != string.Empty)
            {
                // This layout has no earth-voltage cell, so the empty string makes Get_RE_Messung
                // add only the RE value.
                list.Add(Get_RE_Messung(re, string.Empty));
            }

            string zST = messungen[15].ToString().Trim().Replace("-", "");
            if (zST != string.Empty)
            {
                list.Add(Get_ZST_Messung(zST));
            }

            // Cells 17 and 18 give a second insulation measurement, told apart from the first only
            // by its "N-PE" conductor parameter.
            string rISO2 = messungen[17].ToString().Trim().Replace("-", "");
            string uiso2 = messungen[18].ToString().Trim().Replace("-", "");
            if (rISO2 != string.Empty)
            {
                list.Add(Get_RISO_Messung(rISO2, uiso2, "N-PE"));
            }

            return list;
        }

        /// <summary>
        /// The number works as a set of flags: 1 selects BM, 2 selects BG and 4 selects LG, and
        /// each listed string is a value from 1 to 7 that has that flag. E.g. "5" gives BM5 and
        /// LG5, and "7" gives all three. The comparison is on exact strings, so "0", "8", "03" or
        /// any non-numeric text gives an empty list.
        /// </summary>
        private List<ReportDevice> GetReportDevices(string nummer)
        {
            List<ReportDevice> list = new List<ReportDevice>();
            if(nummer == "1" || nummer == "3" || nummer == "5" || nummer == "7")
            {
                // The device name is the prefix followed by the whole number, e.g. "BM3". Each
                // created device is marked to be tested and failed.
                ReportDevice sm = new ReportDevice("BM" + nummer, Properties.Resources.SURVEY_DEFICIENCIES);
                sm.ZuTesten = true;
                sm.Erfolgreich = false;
                sm.NichtErfolgreich = true;
                sm.ReportTypeID = ReportTypes.SURVEY;
                sm.ReportType = Properties.Resources.SURVEY_DEFICIENCIES;
                list.Add(sm);
            }
            if (nummer == "2" || nummer == "3" || nummer == "6" || nummer == "7")
            {
                ReportDevice bg = new ReportDevice("BG" + nummer, Properties.Resources.FIRE_DANGER);
                bg.ZuTesten = true;
                bg.Erfolgreich = false;
                bg.NichtErfolgreich = true;
                bg.ReportTypeID = ReportTypes.SURVEY;
                bg.ReportType = Properties.Resources.SURVEY_DEFICIENCIES;
                list.Add(bg);
            }
            if (nummer == "4" || nummer == "5" || nummer == "6" || nummer == "7")
            {
                ReportDevice lg = new ReportDevice("LG" + nummer, Properties.Resources.LIFE_DANGER);
                lg.ZuTesten = true;
                lg.Erfolgreich = false;
                lg.NichtErfolgreich = true;
                lg.ReportTypeID = ReportTypes.SURVEY;
                lg.ReportType = Properties.Resources.SURVEY_DEFICIENCIES;
                list.Add(lg);
            }
            return list;
        }

        /// <summary>
        /// Like every builder below, it returns a Messung with an empty Identnummer and the row's
        /// date, marked successful, and each Messwert copies that success flag.
        /// </summary>
        private Messung Get_IDN_UIDN_Messung(string uidn, string gwUIDN)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.CONTACT_VOLTAGE;
            m.Messart = "IDN-UIDN";
            m.MessartID = MessartID.PTM_IDN_UIDN;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Volt;
            messwert1.Value = GetValue(uidn);
            messwert1.Variable = "UIDN";
            messwert1.VariableID = MessGrößenID.UIDN;
            // The limit is '<' followed by the normalized limit text, e.g. a limit cell "50V"
            // gives '<' plus "50" plus Exponenten.E00.
            messwert1.Upperlimit = "<" + GetValue(gwUIDN);
            m.MesswerteList.Add(messwert1);

            return m; 
        }

        private Messung Get_IDN_ta_Messung(string ta)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.TRIP_TIME;
            m.Messart = "IDN-ta";
            m.MessartID = MessartID.PTM_IDN_ta;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Sekunde;
            messwert1.Value = GetValue(ta);
            messwert1.Variable = "ta";
            messwert1.VariableID = MessGrößenID.TA;
            m.MesswerteList.Add(messwert1);

            return m;
        }

        /// <summary>
        /// Same shape as the IDN contact-voltage builder; only the Messart text and ID differ.
        /// </summary>
        private Messung Get_IF_UIDN_Messung(string uidn, string gwUIDN)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.CONTACT_VOLTAGE;
            m.Messart = "IF-UIDN";
            m.MessartID = MessartID.PTM_IF_UIDN;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Volt;
            messwert1.Value = GetValue(uidn);
            messwert1.Variable = "UIDN";
            messwert1.VariableID = MessGrößenID.UIDN;
            messwert1.Upperlimit = "<" + GetValue(gwUIDN);
            m.MesswerteList.Add(messwert1);

            return m; 
        }

        private Messung Get_IF_ID_Messung(string id)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.TRIP_CURRENT;
            m.Messart = "IF-ID";
            m.MessartID = MessartID.PTM_IF_ID;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ampere;
            messwert1.Value = GetValue(id);
            messwert1.Variable = "ID";
            messwert1.VariableID = MessGrößenID.ID;
            m.MesswerteList.Add(messwert1);

            return m;
        }

        /// <summary>
        /// Always adds two values, voltage and frequency, even when the frequency cell was empty,
        /// in which case its Value is empty.
        /// </summary>
        private Messung Get_U_Messung(string u, string f)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.RATED_SUPPLY_VOLTAGE;
            m.Messart = "U";
            m.MessartID = MessartID.PTM_U;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Volt;
            messwert1.Value = GetValue(u);
            messwert1.Variable = "ULN";
            messwert1.VariableID = MessGrößenID.ULN;
            m.MesswerteList.Add(messwert1);

            Messwert messwert2 = new Messwert();
            messwert2.Erfolgreich = m.Erfolgreich;
            messwert2.Unit = Einheiten.Hertz;
            messwert2.Value = GetValue(f);
            messwert2.Variable = "f";
            messwert2.VariableID = MessGrößenID.Frequenz;
            m.MesswerteList.Add(messwert2);

            return m;
        }

        /// <summary>
        /// Adds the short-circuit current first and the impedance second; an empty IK cell still
        /// yields an IK entry with an empty Value.
        /// </summary>
        private Messung Get_ZLPE_Messung(string ik, string zlpe)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.LOOP_RESISTANCE;
            m.Messart = "ZLPE";
            m.MessartID = MessartID.PTM_ZLPE;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ampere;
            messwert1.Value = GetValue(ik);
            messwert1.Variable = "IK";
            messwert1.VariableID = MessGrößenID.IK2;
            m.MesswerteList.Add(messwert1);

            Messwert messwert2 = new Messwert();
            messwert2.Erfolgreich = m.Erfolgreich;
            messwert2.Unit = Einheiten.Ohm;
            messwert2.Value = GetValue(zlpe);
            messwert2.Variable = "ZLPE";
            messwert2.VariableID = MessGrößenID.ZLPE;
            m.MesswerteList.Add(messwert2);

            return m;
        }

        /// <summary>
        /// Same structure as the ZLPE builder, with ZLN as the impedance variable.
        /// </summary>
        private Messung Get_ZLN_IK_Messung(string ik, string zln)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.LINE_RESISTANCE;
            m.Messart = "ZLN-IK";
            m.MessartID = MessartID.PTM_ZLN_IK;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ampere;
            messwert1.Value = GetValue(ik);
            messwert1.Variable = "IK";
            messwert1.VariableID = MessGrößenID.IK2;
            m.MesswerteList.Add(messwert1);

            Messwert messwert2 = new Messwert();
            messwert2.Erfolgreich = m.Erfolgreich;
            messwert2.Unit = Einheiten.Ohm;
            messwert2.Value = GetValue(zln);
            messwert2.Variable = "ZLN";
            messwert2.VariableID = MessGrößenID.ZLN;
            m.MesswerteList.Add(messwert2);

            return m;
        }

        /// <summary>
        /// The conductor text passed in, "L1-PE" or "N-PE", is attached as a parameter so two
        /// insulation measurements of one row can be told apart.
        /// </summary>
        private Messung Get_RISO_Messung(string riso, string uiso, string leiter)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.INSULATION_RESISTANCE;
            m.Messart = "RISO";
            m.MessartID = MessartID.RISO;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ohm;
            messwert1.Value = GetValue(riso);
            messwert1.Variable = "RISO";
            messwert1.VariableID = MessGrößenID.RISO;
            m.MesswerteList.Add(messwert1);

            Messwert messwert2 = new Messwert();
            messwert2.Erfolgreich = m.Erfolgreich;
            messwert2.Unit = Einheiten.Volt;
            messwert2.Value = GetValue(uiso);
            messwert2.Variable = "UISO";
            messwert2.VariableID = MessGrößenID.UISO;
            m.MesswerteList.Add(messwert2);

            Parameter param = new Parameter("RISO - Leiter", leiter, AWLListe.AWL_RISO_LEITER);
            m.ParameterList.Add(param);

            return m;
        }

        private Messung Get_RLO_Messung(string rlo)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.LOW_OHMIC_RESISTANCE;
            m.Messart = "RLO";
            m.MessartID = MessartID.PTM_RLO;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ohm;
            messwert1.Value = GetValue(rlo);
            messwert1.Variable = "RLO";
            messwert1.VariableID = MessGrößenID.RLO;
            m.MesswerteList.Add(messwert1);

            return m;
        }

        /// <summary>
        /// The earth resistance is always added; the voltage value only when the voltage text is
        /// non-empty.
        /// </summary>
        private Messung Get_RE_Messung(string re, string ue)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.EARTH_RESISTANCE;
            m.Messart = "RE";
            m.MessartID = MessartID.PTM_RE;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ohm;
            messwert1.Value = GetValue(re);
            messwert1.Variable = "RE";
            messwert1.VariableID = MessGrößenID.RE;
            m.MesswerteList.Add(messwert1);

            if (ue != string.Empty)
            {
                Messwert messwert2 = new Messwert();
                messwert2.Erfolgreich = m.Erfolgreich;
                messwert2.Unit = Einheiten.Volt;
                messwert2.Value = GetValue(ue);
                messwert2.Variable = "UE";
                messwert2.VariableID = MessGrößenID.UE;
                m.MesswerteList.Add(messwert2);
            }

            return m;
        }

        /// <summary>
        /// Single-value builder: the floor resistance in ohms.
        /// </summary>
        private Messung Get_ZST_Messung(string zst)
        {
            Messung m = new Messung();
            m.Identnummer = string.Empty;
            m.Text = Properties.Resources.FLOOR_RESISTANCE;
            m.Messart = "ZST";
            m.MessartID = MessartID.PTM_ZST;
            m.Datum = Allgemein.Date;
            m.Erfolgreich = true;

            Messwert messwert1 = new Messwert();
            messwert1.Erfolgreich = m.Erfolgreich;
            messwert1.Unit = Einheiten.Ohm;
            messwert1.Value = GetValue(zst);
            messwert1.Variable = "ZST";
            messwert1.VariableID = MessGrößenID.ZST;
            m.MesswerteList.Add(messwert1);

            return m;
        }

        /// <summary>
        /// Cuts from the last '$' to the end and trims, e.g. "12-3$A7" gives "12-3"; text without
        /// '$' is only trimmed. A null argument throws on Contains.
        /// </summary>
        public static string RemoveCheckSum(string data)
        {
            string newString = data;
            if (data.Contains("$"))
            {
                newString = newString.Substring(0, newString.LastIndexOf("$"));
            }
            return newString.Trim();
        }

        /// <summary>
        /// Normalizes in three passes on the last character: strip one unit letter, strip a second
        /// letter of a two-letter unit, then swap a prefix letter for its exponent suffix or append
        /// E00. E.g. "1.2KΩ" loses "Ω", and "K" becomes Exponenten.E03_Plus after "1.2"; "30mA"
        /// gives "30" plus Exponenten.E03_Minus.
        /// </summary>
        public static string GetValue(string wert)
        {
            string newWert = wert;

            // A leading dot gets a zero in front, e.g. ".5" becomes "0.5"; the empty check keeps
            // indexing from throwing.
            if (newWert.Length > 0 && newWert[0] == '.')
            {
                newWert = "0" + newWert;
            }

            // Every 'n' is removed wherever it occurs, before any unit or prefix is looked at.
            newWert = newWert.Replace("n", "");

            if (newWert.Length > 0)
            {
                // Only one trailing character is removed here; "K" is not a unit letter, so it
                // survives for the prefix pass, e.g. "0.25s" becomes "0.25" and "12µs" becomes
                // "12µ".
                string buchstabe = newWert.Substring(newWert.Length - 1);
                switch (buchstabe)
                {
                    case "Ω":
                    case "V":
                    case "A":
                    case "W":
                    case "%":
                    case "h":
                    case "s":
                    case "z":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        break;
                    default:
                        break;
                }

                // Handles two-letter units. "50Hz" first loses "z", then "H", and ends as "50"
                // with E00. A value that consisted only of unit letters is empty here and stays
                // empty, e.g. "V" or "Hz" give "".
                buchstabe = newWert.Length > 0 ? newWert.Substring(newWert.Length - 1) : string.Empty;
                switch (buchstabe)
                {
                    case "W":
                    case "V":
                    case "H":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        break;
                    default:
                        break;
                }

                // Exactly one exponent suffix is appended to a value left after the units are
                // removed: the prefix letter is swapped for its exponent, and anything else gets
                // E00, so every non-empty result carries a suffix.
                buchstabe = newWert.Length > 0 ? newWert.Substring(newWert.Length - 1) : string.Empty;
                switch (buchstabe)
                {
                    case "n":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E09_Minus;
                        break;
                    case "µ":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E06_Minus;
                        break;
                    case "m":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E03_Minus;
                        break;
                    case "K":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E03_Plus;
                        break;
                    case "M":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E06_Plus;
                        break;
                    case "G":
                        newWert = newWert.Substring(0, newWert.Length - 1);
                        newWert += Exponenten.E09_Plus;
                        break;
                    default:
                        newWert += newWert.Length > 0 ? Exponenten.E00 : string.Empty;
                        break;
                }
            }

            // Returns an empty string for empty input or for input made only of unit letters;
            // otherwise the number text ends in one exponent suffix.
            return newWert;
        }

        #endregion
    }
}
