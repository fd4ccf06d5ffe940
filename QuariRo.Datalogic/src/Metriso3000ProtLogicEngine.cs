/*
 * Builds the DataSets behind the Metriso 3000 test report and the Metriso ESD exports, as a
 * specialisation of ProtLogicEngine. For ProtokollTyp.Metriso3000Widerstand_v2020,
 * GetProtokollDataSet chains several steps into one DataSet: GetMesswerteTableMetriso3000 walks
 * the ESD objects, their parent buildings and their measurements, and passes each ESD to
 * AddMesswerteToProtocol. That method routes to AddMesswerteToProtocol_Metriso3000_STKR, which
 * writes one protocol row per measurement category. The chain then adds protocol history, the
 * parameter rows from GetProtokollParameter_Metriso3000, documentation texts and two empty text
 * tables. The export overrides produce flat tables instead: one row per object with its
 * measurement values, or one row per measured value. All paths share the inherited Vorauswahl
 * preselection, which narrows the ESDs, and ThreadStop, which aborts long loops by throwing.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CYTETIA.Core;


namespace QuariRo.Datalogic
{
    /// <summary>
    /// Report and export engine for Metriso 3000 data. It fills tables whose layouts come from
    /// DataLogicEngineBase.CreateNewTable and reads objects through the inherited GetObject,
    /// GetObjectLT and GetMessungenByObjekt helpers.
    /// </summary>
    public class Metriso3000ProtLogicEngine : ProtLogicEngine
    {

        #region Properties

        /// <summary />
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Metriso3000ProtLogicEngine));

        #endregion // Properties
        #region Constructor

        /// <summary />
        public Metriso3000ProtLogicEngine()
            : base()
        {
        }

        /// <summary />
        public Metriso3000ProtLogicEngine(IDatabase iDB)
            : base(iDB)
        {
        }

        /// <summary />
        public Metriso3000ProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
            : base(iDB, delegateThreadFinished)
        {
        }

        #endregion // Constructor

        #region Methoden

        /// <summary />
        protected override DataSet GetProtokollParameter_Metriso3000(int databaseID, ObjektTypes type)
        {
            // Collects the report's header data into a DataSet with three tables in this order:
            // testers, test devices, then the key/value parameter table. It first builds an ESD
            // filter from Vorauswahl. It then reads the object structure and its measurements.
            // Finally it appends fixed parameter rows plus two derived rows: the joined ESD
            // classes and the number of distinct ESDs.
            DataSet ds = new DataSet(MDDataSet.DS001_Export);
            DataTable dtObj = null;

            // Every row of this table is one pair: a parameter key in CC0000 and its value as a
            // string in CC0001. The report looks values up by key, so row order has no meaning
            // here.
            DataTable dtParameter = DataLogicEngineBase.CreateNewTable(MDTable.TT15_Prot_Parameter, Contracts.Enums.DeviceID.XMLParameter);
            // The filter list is filled only when Vorauswahl exists, has rows and contains the ESD
            // id column. The DataColumnCollection string indexer returns null for a missing
            // column, which is what the third test relies on. IDs are kept as strings and later
            // compared against esdId.ToString().
            List<string> lstFilterEsdIDs = new List<string>();
            if ((Vorauswahl != null) && (Vorauswahl.Rows.Count > 0) && (Vorauswahl.Columns[MDColumn.T037_ESD_C000_ID_ESD] != null))
            {
                foreach (DataRow drEsd in Vorauswahl.Rows)
                {
                    lstFilterEsdIDs.Add(drEsd[MDColumn.T037_ESD_C000_ID_ESD].ToString());
                }
            }

            // Objektstruktur holen
            dtObj = GetObjectLT(databaseID, type, dtObj);

            // Declared outside the loop below and reassigned for every LT row whose parent is an
            // ESD.
            int esdId;
            // esd collection
            Messung[] messungen = GetAlleMessungen(dtObj);

            // Liste der Prüfer(IDs) und Prüfgeräten erzeugen
            List<int> lstPruefgeraete = new List<int>();
            // Both lists keep distinct values in order of first appearance. For example,
            // measurements by testers A, B, A give [A, B]. Contains is a linear scan, so the cost
            // grows with measurements times distinct values.
            List<string> lstPruefer = new List<string>();
            foreach (Messung mess in messungen)
            {
                if (!lstPruefgeraete.Contains(mess.TestdeviceIdentID))
                {
                    lstPruefgeraete.Add(mess.TestdeviceIdentID);
                }
                if (!lstPruefer.Contains(mess.Prüfer))
                {
                    lstPruefer.Add(mess.Prüfer);
                }
            }
            // Prüfer und Prüfgeräte in DataSet ablegen
            ds.Tables.Add(GetPrüferTable(lstPruefer));
            // Both tables are added before the parameter table, so consumers indexing ds.Tables by
            // position see testers first, devices second and parameters third.
            ds.Tables.Add(GetPrüfgeräteTable(lstPruefgeraete));

            DateTime[] startUndStoppDatum = Messung.GetStartUndStoppDatum(messungen);
            DataRow dr01 = dtParameter.NewRow();
            dr01[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0010_Prüfung_Beginn;
            // DateTime.ToString() with no format uses the current culture, so the text of
            // Prüfung_Beginn and Prüfung_Ende depends on the culture of the thread that builds the
            // report.
            dr01[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startUndStoppDatum[0].ToString();
            dtParameter.Rows.Add(dr01);
            DataRow dr02 = dtParameter.NewRow();
            dr02[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0011_Prüfung_Ende;
            dr02[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = startUndStoppDatum[1].ToString();
            dtParameter.Rows.Add(dr02);
            DataRow dr03 = dtParameter.NewRow();
            dr03[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0065_Prüfprotokolltext;
            dr03[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.TEST_REPORT;
            dtParameter.Rows.Add(dr03);
            DataRow dr04 = dtParameter.NewRow();
            dr04[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0012_Doku_Texte_Hidden;
            dr04[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = false.ToString();
            dtParameter.Rows.Add(dr04);
            DataRow dr05 = dtParameter.NewRow();
            dr05[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0013_Bemerkungs_Texte_Hidden;
            dr05[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = true.ToString();
            dtParameter.Rows.Add(dr05);
            DataRow dr06 = dtParameter.NewRow();
            dr06[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0066_OK;
            // The OK, not-OK, yes and no wordings are taken from the localised Resources. This
            // keeps the report in the same language as the rest of the generated data.
            dr06[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.OK;
            dtParameter.Rows.Add(dr06);
            DataRow dr07 = dtParameter.NewRow();
            dr07[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0067_Nicht_OK;
            dr07[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.N_OK;
            dtParameter.Rows.Add(dr07);
            DataRow dr08 = dtParameter.NewRow();
            dr08[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0070_Ja;
            dr08[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.YES;
            dtParameter.Rows.Add(dr08);
            DataRow dr09 = dtParameter.NewRow();
            dr09[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0071_Nein;
            dr09[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.NO;
            dtParameter.Rows.Add(dr09);
            DataRow dr10 = dtParameter.NewRow();
            dr10[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0015_DT_01_DC_01_Name;
            // Rows P0015 to P0021 bind the report's data-column slots DC_01 to DC_07 of table
            // DT_01 to TT64 Metriso 3000 column names. The value stored is a column name, not
            // data.
            dr10[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element;
            dtParameter.Rows.Add(dr10);
            DataRow dr11 = dtParameter.NewRow();
            dr11[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0016_DT_01_DC_02_Name;
            dr11[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement;
            dtParameter.Rows.Add(dr11);
            DataRow dr12 = dtParameter.NewRow();
            dr12[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0017_DT_01_DC_03_Name;
            dr12[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP;
            dtParameter.Rows.Add(dr12);
            DataRow dr13 = dtParameter.NewRow();
            dr13[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0018_DT_01_DC_04_Name;
            dr13[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert;
            dtParameter.Rows.Add(dr13);
            DataRow dr14 = dtParameter.NewRow();
            dr14[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0019_DT_01_DC_05_Name;
            dr14[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte;
            dtParameter.Rows.Add(dr14);
            DataRow dr15 = dtParameter.NewRow();
            dr15[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0020_DT_01_DC_06_Name;
            dr15[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden;
            dtParameter.Rows.Add(dr15);
            DataRow dr16 = dtParameter.NewRow();
            dr16[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0021_DT_01_DC_07_Name;
            dr16[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC007_Kommentar;
            dtParameter.Rows.Add(dr16);
            DataRow dr17 = dtParameter.NewRow();
            dr17[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0032_DT_01_DC_18_Name;
            // Rows P0032 to P0036 bind slots DC_18 to DC_22 to columns of the TT31 report-device
            // table in the same way. Changing a TT31 column name requires no change here, as long
            // as the constant keeps pointing at it.
            dr17[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC000_Nr;
            dtParameter.Rows.Add(dr17);
            DataRow dr18 = dtParameter.NewRow();
            dr18[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0033_DT_01_DC_19_Name;
            dr18[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC001_Objekt;
            dtParameter.Rows.Add(dr18);
            DataRow dr19 = dtParameter.NewRow();
            dr19[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0034_DT_01_DC_20_Name;
            dr19[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext;
            dtParameter.Rows.Add(dr19);
            DataRow dr20 = dtParameter.NewRow();
            dr20[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0035_DT_01_DC_21_Name;
            dr20[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC003_Art;
            dtParameter.Rows.Add(dr20);
            DataRow dr21 = dtParameter.NewRow();
            dr21[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0036_DT_01_DC_22_Name;
            dr21[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = MDColumn.TT31_Export_ReportDevice_CC004_Bewertung;
            dtParameter.Rows.Add(dr21);

            #region Prüfungsgründe
            // Prüfungsgründe ermitteln
            List<string> lstPruefungsgruende = new List<string>();
            List<int> messungsESDIds = new List<int>();
            // Only LT rows whose parent type equals ObjektTypes.ESD count. The comparison is
            // between the column's string form and the enum's integer as a string, so the column
            // must hold the plain integer.
            foreach (DataRow drLT in dtObj.Rows)
            {
                if (drLT[MDColumn.T019_LT_Objects_C001_ID_ObjParentType].ToString() == ((int)ObjektTypes.ESD).ToString())
                {
                    esdId = Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C000_ID_ObjParent]);
                    // The filter applies whenever Vorauswahl is not null. If Vorauswahl exists but
                    // has no rows or lacks the id column, lstFilterEsdIDs stays empty and every
                    // ESD is skipped at this point.
                    if ((Vorauswahl != null) && (!lstFilterEsdIDs.Contains(esdId.ToString())))
                    {
                        continue;
                    }
                    if (!messungsESDIds.Contains(esdId))
                    {
                        messungsESDIds.Add(esdId);
                    }
                    // The object is fetched and cast for every matching LT row, including repeats
                    // of the same ESD. The cast throws InvalidCastException if GetObject returns a
                    // non-ESD object for this id.
                    ESD esdObj = (ESD)GetObject(esdId, ObjektTypes.ESD);
                    // ESD Class to pass as 'Prüfungsgrund'
                    string pruefungsgrundCurrent = esdObj.ESDClass;
                    // Empty or whitespace classes are ignored, and each class is kept once.
                    // Classes with different casing are kept as separate entries, because
                    // List.Contains uses ordinal string equality.
                    if (!string.IsNullOrWhiteSpace(pruefungsgrundCurrent) && !lstPruefungsgruende.Contains(pruefungsgrundCurrent))
                    {
                        lstPruefungsgruende.Add(pruefungsgrundCurrent);
                    }

                }
            }

            // The Prüfungsgrund row is written only when at least one class was found. The classes
            // are joined with a comma and no space, so classes "A" and "B" become "A,B".
            if (lstPruefungsgruende.Count > 0)
            {
                DataRow drPruefungsgrund = dtParameter.NewRow();
                drPruefungsgrund[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0072_Pruefungsgrund;
                drPruefungsgrund[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = String.Join(",", lstPruefungsgruende.ToArray());
                dtParameter.Rows.Add(drPruefungsgrund);
            }

            // Anzahl der Prüfungsesd's
            if (messungsESDIds.Count > 0)
            {
                // Written only when at least one ESD passed the filter. For example, three LT rows
                // for ESD 7 and two for ESD 9 give the value "2".
                DataRow drAnzMuster = dtParameter.NewRow();
                drAnzMuster[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0073_AnzahlDerMuster;
                drAnzMuster[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = messungsESDIds.Count.ToString();
                dtParameter.Rows.Add(drAnzMuster);
            }
            #endregion

            // The parameter table is added last, after the tester and device tables.
            ds.Tables.Add(dtParameter);

            return ds;
        }

        /// <summary />
        public override DataSet GetProtokollDataSet(int databaseID, ObjektTypes type, ProtokollTyp protokollTyp, Contracts.Enums.DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Assembles the complete report DataSet. Only ProtokollTyp.Metriso3000Widerstand_v2020
            // is handled; every other type ends in NotImplementedException. The measurement rows
            // come first, then protocol history, parameters, documentation texts and two empty
            // text tables.
            DataSet ds = new DataSet(MDDataSet.DS001_Export);
            int count = 6;
            int inc = 1;
            IProgressInfo progressinfo = null;
            // progressinfo is created only when a progress sink is given. Every later access is
            // guarded by the same null check, so a null progress never dereferences progressinfo.
            if (progress != null)
            {
                progressinfo = new ProgressInfo(count, 0, QuariRo.Datalogic.Properties.Resources.EXPORT_DATA);
                progress.Report(progressinfo);
            }
            DataSet ds_Messwerte;

            if (protokollTyp == ProtokollTyp.Metriso3000Widerstand_v2020)
            {
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    progress.Report(progressinfo);
                }
                // Called without a progress argument, so the per-ESD progress reports inside that
                // method do not reach this caller. The returned DataSet holds the TT64 measurement
                // table and its "_ALL" copy, and further tables are added to it below.
                ds_Messwerte = GetMesswerteTableMetriso3000(databaseID, type, true, device);
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    // After the measurement table is built, the progress text switches from the
                    // export wording to the report-data wording. That wording then stays for the
                    // remaining steps.
                    progressinfo.Text = QuariRo.Datalogic.Properties.Resources.DETERMINE_DATA_FOR_REPORTING;
                    progress.Report(progressinfo);
                }

                // Protocol history comes straight from the database interface myIDB, not from the
                // cached GetTable helper used elsewhere in this class.
                ds_Messwerte.Tables.Add(myIDB.GetTable(MDTable.T026_ProtokollHistory, true));
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    progress.Report(progressinfo);
                }

                // The parameter DataSet is built separately and its tables are copied across. A
                // DataTable can belong to only one DataSet, and adding the original table would
                // throw ArgumentException.
                DataSet ds_Parameter = GetProtokollParameter_Metriso3000(databaseID, type);
                foreach (DataTable dt in ds_Parameter.Tables)
                {
                    ds_Messwerte.Tables.Add(dt.Copy());
                }
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    progress.Report(progressinfo);
                }

                // Documentation texts are chosen by the same id, type and device as the report.
                ds_Messwerte.Tables.Add(GetDokumentationsTexte(databaseID, type, device));
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    progress.Report(progressinfo);
                }

                // These two tables are added with their schema but no rows, so the report finds
                // every table it binds to, even though this engine supplies no inspection or
                // remark texts.
                ds_Messwerte.Tables.Add(DataLogicEngineBase.CreateNewTable(MDTable.TT45_Export_Besichtigungstexte, Contracts.Enums.DeviceID.XMLParameter));
                ds_Messwerte.Tables.Add(DataLogicEngineBase.CreateNewTable(MDTable.TT32_Export_Bemerkungstexte, Contracts.Enums.DeviceID.XMLParameter));
                if (progress != null)
                {
                    progressinfo.Value = inc++;
                    progress.Report(progressinfo);
                }
            }
            else
            {
                // Reached for every ProtokollTyp except Metriso3000Widerstand_v2020, before any
                // data is read.
                throw new NotImplementedException("Not implemented here");
            }

            // The returned DataSet is the one produced by GetMesswerteTableMetriso3000, now
            // extended with all the tables added above.
            return ds_Messwerte;
        }

        /// <summary>
        /// Die ganze ESD-Liste der LT-Tabelle holen ohne Aufteilung nach Gebäude, etc bzw. nach der ausgewählten Messung
        /// <br /> Funktion beim export nach Excel verwendet
        /// </summary>
        /// <param name="databaseID">Kundenidentifikation</param>
        /// <param name="selectedType">Gewählter Objekttyp</param>
        /// <param name="progress">Fortschriftsanzeige</param>
        /// <returns>Die Einträge der LT-Tabelle als DataTable</returns>
        protected override DataTable GetMesswerteObjekteExportMetrisoESD(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            // Builds the Excel export with one row per object below the selected node.
            // Measurements themselves are not rows; each object's measurements are merged into its
            // row. counter is the running number written to the Nr column and only advances when a
            // row is emitted.
            int counter = 1;
            DataTable result = DataLogicEngineBase.CreateNewTable(MDTable.TT63_Export_Messwerte_Objekte_MetrisoESD, Contracts.Enums.DeviceID.XMLParameter);

            // Used to parse each measurement's Datum string, which is stored as text. Parsing
            // tries the current culture first and the invariant culture second.
            System.ComponentModel.DateTimeConverter dateTimeConverter = new System.ComponentModel.DateTimeConverter();

            // Zuerst Dictionary erstellen um Zugriffe einzusparen, falls noch nicht vorhanden
            DataTable esdTble = GetTable(MDTable.T042_ESD, false);
            // Reads the whole ESD table once so that later lookups by ESD id avoid repeated object
            // loads. The three casts to string throw InvalidCastException if a TYPE, CLASS or
            // MESSPUNKTE cell holds DBNull.
            var resultQuery = from t in esdTble.AsEnumerable()
                              select
                              new
                              {
                                  ID_ESD = Convert.ToInt32(t[MDColumn.T037_ESD_C000_ID_ESD]),
                                  DICT = new Dictionary<string, string>
                                {
                                    { "TYPE", (string)t[MDColumn.T037_ESD_C003_Type] },
                                    { "CLASS",(string)t[MDColumn.T037_ESD_C004_Class] },
                                    { "MESSPUNKTE",(string)t[MDColumn.T037_ESD_C005_Messpunkte] }
                                }
                              };
            // Dictionary.Add throws ArgumentException on a repeated key, so every ESD id in the
            // T042 table must be unique for the export to start.
            Dictionary<int, Dictionary<string, string>> dicESDs = new Dictionary<int, Dictionary<string, string>>();
            foreach (var item in resultQuery)
            {
                dicESDs.Add(item.ID_ESD, item.DICT);
            }

            DataTable dtObj = null;
            // Objektstruktur holen
            dtObj = GetObjectLT(databaseID, selectedType, dtObj);

            //Übersetzungs Trick von
            //http://stackoverflow.com/questions/650493/enum-public-properties-to-locale-string-based-on-name-of-enum-in-enum-class
            // übersetzung von Messart und ESD für den Export -> Anfang
            List<PropertyInfo> resource_props = typeof(QuariRo.Datalogic.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).ToList();
            // The ObjektTypes names serve as a whitelist for the resource properties below.
            List<ObjektTypes> objektTypes = Enum.GetValues(typeof(ObjektTypes)).Cast<ObjektTypes>().ToList();

            // Keeps only static non-public resource properties whose name matches an ObjektTypes
            // member, compared case-insensitively through ToUpper. Culture and ResourceManager are
            // always dropped. For example, a resource named ESD stays because ObjektTypes.ESD
            // exists, while EXPORT_DATA is removed.
            resource_props.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager" || objektTypes.Any(ot => ot.ToString().ToUpper() == p.Name.ToUpper()) == false);

            // wir müssen die einträge löschen, die sich in der objektType befinden, sonst haben wir am ende gleiche Wort (z.B. AC hat als typeWert -> AC => Wechselstrom  und
            // wenn wir ein ESD haben, dann haben wir ein AC Typ -> z.B. [ID, ACZ_4 RSD1/P4/100,Allgemeiner Anschluss mit Starkstrom,AC]
            // wöhre kein Änderung
            // übersetzung von Messart und ESD für den Export -> Ende

            if (selectedType == ObjektTypes.Root)
            {
                // For the Root selection, an extra LT row with child id 0 and child type 0 is put
                // at position 0. GetObject(0, (ObjektTypes)0) is therefore looked up before all
                // real rows and handled like any other child.
                DataRow drUnkown = dtObj.NewRow();
                drUnkown[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                drUnkown[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                dtObj.Rows.InsertAt(drUnkown, 0);
            }

            // Each entry is a two-element string array holding the database id and the type name
            // of an object that already produced a row. An object that is the child of several LT
            // rows is therefore exported once. The lookup is a linear scan over all entries.
            ArrayList alCalculated = new ArrayList();

            // countMax includes the extra Root row, so progress reaches the total only after that
            // row has been processed too.
            int countMax = dtObj.Rows.Count;
            int count = 1;
            foreach (DataRow drLT in dtObj.Rows)
            {
                // ThreadStop is polled once per LT row and again before the measurements are read.
                // Cancelling surfaces as a plain Exception with the localised cancel text, which
                // the caller must catch.
                if (ThreadStop)
                {
                    throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                bool isCalculated = false;
                Objekt objESD = GetObject(Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                if ((objESD != null) && (objESD.Type != ObjektTypes.Measurement) && (objESD.Type != ObjektTypes.MessungNullsetzung))
                {
                    foreach (string[] i in alCalculated)
                    {
                        if ((i[0] == objESD.DatabaseID.ToString()) && (i[1] == objESD.Type.ToString()))
                        {
                            isCalculated = true;
                            break;
                        }
                    }

                    if (!isCalculated)
                    {
                        if (ThreadStop)
                        {
                            throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                        }

                        // All measurements hanging directly under this object. An object without
                        // measurements still gets a row with only its identity columns filled.
                        Messung[] ms = GetMessungenByObjekt(objESD.DatabaseID, objESD.Type);

                        DataRow row = result.NewRow();

                        string objektString = GetObjektString(objESD.DatabaseID, objESD.Type);
                        string objTypeString = objESD.Type.ToString();

                        // Nr counts emitted rows starting at 1. Skipped LT rows and repeated
                        // objects leave no gaps in the numbering.
                        row[MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr] = counter.ToString();
                        row[MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt] = TranslateWithPropertyInfos(resource_props, objektString);
                        row[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident] = objESD.Identnummer.ToString();
                        // Identnummer and Text are turned into strings with ToString(), so both
                        // must be non-null on every exported object.
                        row[MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text] = objESD.Text.ToString();
                        row[MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt] = TranslateWithPropertyInfos(resource_props, objTypeString);

                        // Die Datenbank liefert für die Werte für ESD einen interpretierbares Ergebnis, zum Beispiel "N4" statt 4
                        // da der/die Wert/e im dictionary steckt, steht hier unten nichts.
                        // In der Report Engine wird das Ergebnis bei TYPE, CLASS und MESSPUNKTE angezeigt.
                        if (objESD.Type == ObjektTypes.ESD)
                        {
                            var dictESD = dicESDs[objESD.DatabaseID];
                            row[MDColumn.T037_ESD_C003_Type] = dictESD["TYPE"];
                            row[MDColumn.T037_ESD_C004_Class] = dictESD["CLASS"];
                            row[MDColumn.T037_ESD_C005_Messpunkte] = dictESD["MESSPUNKTE"];
                        }

                        // Every measurement of the object writes to the same row. All eleven value
                        // columns receive a call per measurement, using an empty string where the
                        // measurement type does not fill that column. Each column therefore gets
                        // the same number of calls in the same order.
                        foreach (Messung m in ms)
                        {
                            // Stays DateTime.Now when both parse attempts fail, so an unreadable
                            // Datum shows the export time instead of stopping the export.
                            DateTime measurementDateTime = DateTime.Now;
                            bool t1Success = false;

                            try
                            {
                                // The first attempt uses the current culture. A string written in
                                // another culture's order fails here and falls through to the
                                // invariant-culture attempt below.
                                measurementDateTime = (DateTime)dateTimeConverter.ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, m.Datum);

                                t1Success = true;
                            }
                            catch (Exception ex)
                            {
                                // Each failed attempt is logged with the raw Datum and the
                                // exception. One unreadable date can therefore produce two error
                                // entries.
                                log.ErrorFormat("Cannot convert Datum={0}", m.Datum);
                                log.Error(ex);
                            }

                            if (!t1Success)
                            {
                                try
                                {
                                    measurementDateTime = (DateTime)dateTimeConverter.ConvertFromString(null, CultureInfo.InvariantCulture, m.Datum);
                                    t1Success = true;
                                }
                                catch (Exception ex)
                                {
                                    log.ErrorFormat("Cannot convert Datum={0}", m.Datum);
                                    log.Error(ex);
                                }
                            }

                            string strMesswert = string.Empty;
                            string strHochspannung = string.Empty;
                            string strRobustWiderstand = string.Empty;
                            string strIsolationswiderstand = string.Empty;
                            string strMessungStoerung = string.Empty;
                            string strRESDLimit = string.Empty;
                            string strUESD = string.Empty;

                            string strNetzspannung = string.Empty;
                            string strMpType = string.Empty;
                            string strMessart = string.Empty;

                            // Selects the value columns by measurement type. P300 fills T with the
                            // ISO resistance, and P301 fills H with the ISO high voltage. P305
                            // fills the RESD, UESD, limit and three parameter columns. P302 and
                            // Durchgangspruefung fill R with continuity, while Basisisolation and
                            // PE_PA fill U with RISO.
                            if ((int)m.MessartID == ((int)ParameterType.P300))
                            {
                                strMesswert = Messwert.GetMesswert(m, MessGrößenID.MessgroesseISOWiderstand);

                            }
                            else if ((int)m.MessartID == ((int)ParameterType.P301))
                            {
                                strHochspannung = Messwert.GetMesswert(m, MessGrößenID.MessgroesseISOHochspannung);
                            }
                            // Messungsstörung
                            else if ((int)m.MessartID == ((int)ParameterType.P305))
                            {
                                strMessungStoerung = Messwert.GetMesswert(m, MessGrößenID.MessgroesseRESD);
                                strRESDLimit = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseRESD);
                                strUESD = Messwert.GetMesswert(m, MessGrößenID.MessgroesseUESD);

                                // The three P305 parameters are found by their selection-list
                                // type. A missing parameter yields a single space, not an empty
                                // string, so that column still holds a visible entry for this
                                // measurement.
                                Parameter myParameter = m.ParameterList.Find(mp => mp.SelectionlistTypeID == AWLListe.P0442_MP_Messpunkt);
                                strMpType = (myParameter != null) ? myParameter.Value.ToString() : " ";

                                Parameter domaftTypWslWsp = m.ParameterList.Find(mp => mp.SelectionlistTypeID == AWLListe.P0445_DomaftTypWSL_Wsp);
                                strNetzspannung = (domaftTypWslWsp != null) ? domaftTypWslWsp.Value.ToString() : " ";

                                Parameter wslIeff = m.ParameterList.Find(mp => mp.SelectionlistTypeID == AWLListe.P0653_WslIeff);
                                strMessart = (wslIeff != null) ? wslIeff.Value.ToString() : " ";

                            }
                            else if (((int)m.MessartID == ((int)ParameterType.P302)) || ((int)m.MessartID == ((int)ParameterType.Durchgangspruefung)))
                            {
                                strRobustWiderstand = Messwert.GetMesswert(m, MessGrößenID.MessgroesseDurchgang);

                            }
                            else if (((int)m.MessartID == ((int)ParameterType.Basisisolation)) || ((int)m.MessartID == ((int)ParameterType.PE_PA)))
                            {
                                strIsolationswiderstand = Messwert.GetMesswert(m, MessGrößenID.MessgroesseRISO);

                            }
                            else
                            {
                                // Any other measurement type aborts the whole export, not only
                                // this object. The message names the unhandled MessartID.
                                throw new NotImplementedException(string.Format(Resources.MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED, m.MessartID));
                            }

                            // Note the mapping: the Basisisolation/PE_PA value goes to the U
                            // column, continuity to R, high voltage to H and P300 resistance to T.
                            // The date is written last for each measurement.
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC075_U, strIsolationswiderstand, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC091_RESD, strMessungStoerung, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC092_UESD, strUESD, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC119_RESD_LIMIT, strRESDLimit, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC120_RESD_MP, strMpType, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC121_RESD_NENNSPANNUNG, strNetzspannung, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC122_RESD_MESSART, strMessart, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC074_R, strRobustWiderstand, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC090_H, strHochspannung, true);
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT22_Export_Messwerte_OBJ_CC089_T, strMesswert, true);
                            // Date and time use the short patterns of the current culture, joined
                            // by one space.
                            AddValueIntoRowWithEmptyLines(row, MDColumn.TT02_Export_Messwerte_CC009_Datum, measurementDateTime.ToShortDateString() + " " + measurementDateTime.ToShortTimeString(), true);
                        }

                        // The counter is raised and the object recorded only after all of its
                        // measurements have been written, so a row is emitted even when the object
                        // has no measurements.
                        counter++;
                        alCalculated.Add(new string[2] { objESD.DatabaseID.ToString(), objESD.Type.ToString() });

                        result.Rows.Add(row);
                    }
                }

                // Progress is reported once per LT row, including rows that produce no output,
                // with a fresh ProgressInfo each time.
                if (progress != null)
                    progress.Report(new ProgressInfo(countMax, count++,  QuariRo.Datalogic.Properties.Resources.EXPORT_DATA));
            }

            // A copy of the result table is returned rather than the instance filled above.
            return result.Copy();
        }

        /// <summary>
        /// Builds a flat export with one row for every measured value of every measurement in
        /// scope. Each row repeats the parent object's identity, the measurement's text, type and
        /// date, and the value with its unit and limits.
        /// </summary>
        protected override DataSet GetMesswerteExport(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            DataSet dsExport = new DataSet(MDDataSet.DS001_Export);
            DataTable dtExport = DataLogicEngineBase.CreateNewTable(MDTable.TT70_Export_Messwerte_Metriso3000, Contracts.Enums.DeviceID.XMLParameter);

            // Logs every export column with its position at debug level. The ForEach lambda raises
            // the captured counter, so the indexes run 0, 1, 2 and so on.
            List<DataColumn> cols = dtExport.Columns.Cast<DataColumn>().ToList();
            int counter = 0;
            cols.ForEach(c => log.DebugFormat("{0} => {1}", counter++, c.ColumnName));



            // übersetzung von Messart und ESD für den Export -> Anfang
            List<PropertyInfo> resource_props = typeof(QuariRo.Datalogic.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).ToList();
            List<ObjektTypes> objektTypes = Enum.GetValues(typeof(ObjektTypes)).Cast<ObjektTypes>().ToList();

            resource_props.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager" || objektTypes.Any(ot => ot.ToString().ToUpper() == p.Name.ToUpper()) == false);
            // übersetzung von Messart und ESD für den Export -> Ende

            DataTable dt = null;
            // P1 to P4 are debug timestamps around the load, loop and finish phases, useful to see
            // where export time is spent.
            log.Debug("P1: " + DateTime.Now);

            // For Root, the rows are measurement records from T014. Otherwise they are LT
            // structure rows. The two tables have different columns, which is why the loop
            // branches again on selectedType.
            if (selectedType == ObjektTypes.Root)
            {
                dt = GetTable(MDTable.T014_Messung);
            }
            else
            {
                dt = GetObjectLT(databaseID, selectedType, dt);
            }
            log.Debug("P2: " + DateTime.Now);

            int countMax = dt.Rows.Count;
            int count = 1;

            Objekt parentObject = null;
            Objekt childObject = null;

            log.Debug("Durchsuche " + dt.Rows.Count + " Objekte");

            foreach (DataRow drLT in dt.Rows)
            {
                if (ThreadStop)
                    throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);

                if (selectedType != ObjektTypes.Root)
                {
                    // In LT rows, the parent and child ids and types come from the link table. The
                    // child is often not a measurement, and such rows are filtered out below.
                    parentObject = GetObject(Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C000_ID_ObjParent]), (ObjektTypes)Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C001_ID_ObjParentType]));
                    childObject = GetObject(Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(drLT[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));

                }
                else
                {
                    // In T014 rows, the measurement is the child and its parent comes from the
                    // record's own parent columns.
                    parentObject = GetObject(Convert.ToInt32(drLT[MDColumn.T014_Messung_C012_ID_ParentObj]), (ObjektTypes)Convert.ToInt32(drLT[MDColumn.T014_Messung_C013_ID_ParentObjType]));
                    childObject = GetObject(Convert.ToInt32(drLT[MDColumn.T014_Messung_C000_ID_Messung]), ObjektTypes.Measurement);
                }

                // Only LT rows whose child is a measurement give output. childObject must not be null
                // here, or this line throws.
                if (childObject.Type == ObjektTypes.Measurement)
                {
                    // Cuts the object text at the last " - ". For example, "A - B - C" becomes "A
                    // - B". Text without that separator stays unchanged.
                    string objektString = GetObjektString(parentObject.DatabaseID, parentObject.Type);
                    if (objektString.Contains(" - "))
                        objektString = objektString.Substring(0, objektString.LastIndexOf(" - "));

                    // The as-cast yields null when the parent is not an ESD. In that case MP,
                    // ESDType and ESDClass are written as empty strings.
                    ESD esd = parentObject as ESD;
                    Messung m = (Messung)childObject;

                    // One output row per measured value, so a measurement with three values gives
                    // three rows sharing the same object and measurement columns.
                    foreach (Messwert mw in m.MesswerteList)
                    {
                        DataRow row = dtExport.NewRow();
                        row["Objekt"] = objektString;
                        row["Identnummer"] = parentObject.Identnummer;
                        row["Bezeichnung"] = parentObject.Text;
                        row["Art"] = TranslateWithPropertyInfos(resource_props, parentObject.Type.ToString());
                        row["Messwerttext"] = ((Messung)childObject).Text;
                        row["Messart"] = ((Messung)childObject).Messart;
                        string mp = string.Empty;
                        if (esd != null)
                        {
                            mp = esd.Messpunkte;
                        }

                        row["MP"] = mp;
                        row["ESDType"] = (esd != null) ? esd.ESDType : string.Empty;
                        row["ESDClass"] = (esd != null) ? esd.ESDClass : string.Empty;

                        row["Datum"] = ((Messung)childObject).Datum;
                        row["Variable"] = mw.Variable;
                        // Wert holds the formatted number. Einheit joins the prefix that
                        // GetZusatzEinheit returns for the value's exponent with the measured
                        // value's unit.
                        row["Wert"] = Messwert.GetValue(mw.Value);
                        row["Einheit"] = Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Value)) + mw.Unit;
                        row["Erfolgreich"] = (mw.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO;

                        // Grenzwerte unten
                        string strMesswert = Messwert.GetValue(mw.Lowerlimit);
                        // The prefix and unit are appended only when a limit value exists. A
                        // missing lower or upper limit leaves an empty cell rather than a lone
                        // unit.
                        if (strMesswert != "")
                            strMesswert = strMesswert + " " + Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Lowerlimit)) + mw.Unit;
                        row["Unterer Grenzwert"] = strMesswert;

                        // Grenzwerte oben
                        strMesswert = Messwert.GetValue(mw.Upperlimit);
                        if (strMesswert != "")
                            strMesswert = strMesswert + " " + Messwert.GetZusatzEinheit(Messwert.GetExponent(mw.Upperlimit)) + mw.Unit;
                        row["Oberer Grenzwert"] = strMesswert;

                        dtExport.Rows.Add(row);
                    }
                }


                // Progress advances once per source row, whether or not that row produced output.
                if (progress != null)
                    progress.Report(new ProgressInfo(countMax, count++, QuariRo.Datalogic.Properties.Resources.EXPORT_DATA));
            }

            log.Debug("P3: " + DateTime.Now);
            // dsExport holds exactly this one table.
            dsExport.Tables.Add(dtExport);
            log.Debug("P4: " + DateTime.Now);
            return dsExport;
        }

        /// <summary>
        /// Fill in the values for the Mertiso3000-Widerstand report
        /// </summary>
        /// <param name="databaseID"> Database ID </param>
        /// <param name="selectedType"> the selected object type </param>
        /// <param name="mitBetriebsmitteln"> Not Used</param>
        /// <param name="device"> the selected device </param>
        /// <param name="progress"> the progress</param>
        /// <returns>Dataset containing the Protocol Messwert Metriso 3000 Table </returns>
        protected DataSet GetMesswerteTableMetriso3000(int databaseID, ObjektTypes selectedType, bool mitBetriebsmitteln, Contracts.Enums.DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Builds the report's measurement table. It chooses the set of ESDs, then collects
            // each ESD's ancestor buildings with their measurements and the ESD's own
            // measurements. It passes these to AddMesswerteToProtocol twice, once with
            // alleMesswerte true and once with false. The DataSet returned contains the filled
            // table twice, under its own name and with an "_ALL" suffix.
            DataSet ds = new DataSet();

            DataTable dtObj = null;
            DataTable dtESDObj = null;

            // A non-empty Vorauswahl replaces the normal scope and its rows are used as the ESD
            // list. Without one, Root takes every ESD in the ESD table, and any other node takes
            // the ESDs found in its LT subtree.
            if ((Vorauswahl != null) && (Vorauswahl.Rows.Count > 0))
            {
                dtObj = this.GetTable(MDTable.T019_LT_Objects);
                dtESDObj = Vorauswahl;
            }
            else
            {
                if (selectedType == ObjektTypes.Root)
                {
                    dtObj = this.GetTable(MDTable.T019_LT_Objects);
                    // returns all esd in the table
                    dtESDObj = this.GetTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.ESD));
                }
                else
                {
                    dtObj = GetObjectLT(databaseID, selectedType, dtObj);
                    dtESDObj = GetAllObjectsFromObjectLT(ObjektTypes.ESD, dtObj);
                }
            }

            // Both tables share the TT64 schema and name. AddMesswerteToProtocol only writes when
            // the table name equals TT64, so renaming either table before the loop would leave it
            // empty.
            DataTable dtProtokoll = DataLogicEngineBase.CreateNewTable(MDTable.TT64_Prot_Messwerte_Metriso3000, Contracts.Enums.DeviceID.XMLParameter);
            DataTable dtProtokollSplit = DataLogicEngineBase.CreateNewTable(MDTable.TT64_Prot_Messwerte_Metriso3000, Contracts.Enums.DeviceID.XMLParameter);

            int countMax = dtESDObj.Rows.Count;
            int count = 1;
            List<string> usedBuildings = new List<string>();

            // create a list to store the used esd digit strings
            List<string> currentEsdStrings = new List<string>();

            // Processes through all ESD's that where measured
            foreach (DataRow row in dtESDObj.Rows)
            {
                if (ThreadStop)
                    throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);

                // The ESD id is read from column 0, so every possible source (Vorauswahl, the ESD
                // table, or GetAllObjectsFromObjectLT) must have the id as its first column.
                int id = Convert.ToInt32(row[0]); // Id of ESD
                // The cast throws InvalidCastException if the id resolves to a non-ESD object. A
                // null result skips the building walk below.
                ESD esdObj = (ESD)GetObject(id, ObjektTypes.ESD);

                List<Tuple<Gebäude, List<Messung>>> gebäudeList = new List<Tuple<Gebäude, List<Messung>>>();
                if (esdObj != null)
                {
                    int idParent = esdObj.ParentDatabaseID;
                    ObjektTypes typeParent = esdObj.ParentType;

                    //find all parent buildings of ESD
                    while (typeParent != ObjektTypes.Root)
                    {
                        Objekt parent = GetObject(idParent, typeParent);
                        if (typeParent == ObjektTypes.Building)
                        {
                            Gebäude geb = (Gebäude)parent;
                            List<Messung> gebMessungenAlle = GetMessungenByObjekt(geb.DatabaseID, ObjektTypes.Building).ToList();
                            gebäudeList.Add(new Tuple<Gebäude, List<Messung>>(geb, gebMessungenAlle));
                        }
                        idParent = parent.ParentDatabaseID;
                        typeParent = parent.ParentType;
                    }
                }
                if (gebäudeList != null && gebäudeList.Count > 0)
                {
                    // The walk collects the innermost building first, so the list is reversed to
                    // run from outer to inner. For example, an ESD in building B2 inside B1 is
                    // found as [B2, B1] and becomes [B1, B2].
                    gebäudeList.Reverse();
                }
                // Only measurements attached directly to the ESD; building measurements travel in
                // gebäudeList.
                List<Messung> messungenAlle = GetMessungenByObjekt(id, ObjektTypes.ESD).ToList();

                string gebText = string.Empty;
                if (gebäudeList != null && gebäudeList.Count > 0)
                {
                    gebäudeList.ForEach(gx =>
                    {
                        gebText += (((gebText.Length > 0) ? System.Environment.NewLine : string.Empty) + gx.Item1.Identnummer + " " + gx.Item1.Text);
                    });
                }

                // currentEsdStrings is passed by ref into both calls and kept across all ESDs.
                // Once a building chain is recorded, later ESDs under the same chain, and the
                // second call for the same ESD, no longer count as the first under that chain.
                AddMesswerteToProtocol(dtProtokoll, esdObj, gebäudeList, messungenAlle, true, device, ref currentEsdStrings);
                AddMesswerteToProtocol(dtProtokollSplit, esdObj, gebäudeList, messungenAlle, false, device, ref currentEsdStrings);


                if (progress != null)
                {
                    progress.Report(new ProgressInfo(countMax, count++, QuariRo.Datalogic.Properties.Resources.EXPORT_DATA));
                }
            }
            // The table is copied once, renamed, then copied again. A DataSet cannot hold two
            // tables with the same name, and adding both under one name would throw
            // DuplicateNameException.
            ds.Tables.Add(dtProtokoll.Copy());
            dtProtokoll.TableName = dtProtokoll.TableName + "_ALL";
            ds.Tables.Add(dtProtokoll.Copy());

            return ds;
        }

        /// <summary>
        /// Add the measurements of an esd to the metriso protocol table.
        /// </summary>
        /// <param name="dtProtokoll"> protocol table instance </param>
        /// <param name="esdObj"> esd object instance </param>
        /// <param name="gebäudeList"> building list </param>
        /// <param name="messungenAlle"> measurement list </param>
        /// <param name="alleMesswerte"> add all measurements, otherwise the 'Betriebsmittel' values </param>
        /// <param name="device"> the selected device </param>
        /// <param name="usedBuildings"> used buildings in the table </param>
        /// <returns>filled protocoll table</returns>
        protected DataTable AddMesswerteToProtocol(DataTable dtProtokoll, ESD esdObj, List<Tuple<Gebäude, List<Messung>>> gebäudeList, List<Messung> messungenAlle, bool alleMesswerte, Contracts.Enums.DeviceID device, ref List<string> usedBuildings)
        {
            // Writes only into a table named TT64. For any other table name it returns a new empty
            // DataTable and leaves dtProtokoll untouched. alleMesswerte true routes to the STKR
            // builder and false to the BM builder.
            DataTable dtData = new DataTable();
            if (dtProtokoll.TableName == MDTable.TT64_Prot_Messwerte_Metriso3000)
            {
                if (alleMesswerte)
                {
                    dtData = AddMesswerteToProtocol_Metriso3000_STKR(dtProtokoll, esdObj, gebäudeList, messungenAlle, ref usedBuildings);
                }
                else
                {
                    //Messwerte anfügen für Betriebsmittel
                    dtData = AddMesswerteToProtocol_Metriso3000_BM(dtProtokoll, esdObj, messungenAlle, ref usedBuildings);
                }
            }
            // Returns whatever the chosen builder returned, or the empty table when the name check
            // failed.
            return dtData;
        }

        /// <summary>
        /// Add 'alle Messwerte' from metriso to the metriso protocol table.
        /// </summary>
        /// <param name="dtProtokoll"> protocol table instance </param>
        /// <param name="esdObj"> esd object instance </param>
        /// <param name="gebäudeList"> building list </param>
        /// <param name="messungenAlle"> measurement list </param>
        /// <param name="usedBuildings"> used buildings in the table </param>
        /// <returns>filled protocoll table</returns>
        protected DataTable AddMesswerteToProtocol_Metriso3000_STKR(DataTable dtProtokoll, ESD esdObj, List<Tuple<Gebäude, List<Messung>>> gebäudeList, List<Messung> messungenAlle, ref List<string> usedBuildings)
        {
            // Values of insulation measurement
            DataRow rowT = null;
            // Values of bonding measurement
            DataRow rowR = null;

            // rowU gathers the P302 and Durchgangspruefung continuity measurements, and rowH
            // gathers Basisisolation and PE_PA. Together with rowT (P300) and rowR (P301) they
            // give at most one row per category per ESD. P305 measurements instead get one row per
            // measuring-point pair, held in dictMessungSpeisung.
            DataRow rowU = null;
            DataRow rowH = null;

            // Combined with the Erfolgreich flag of every P300 and P301 measurement; one failure
            // turns it false for the rest of the loop.
            bool allSuccessfull = true;

            //Tuples for easier processing of Metriso3000 measurements when several measurements have same Lineinfo or same MP
            //(create a datarow when a Tuple not exists)
            Dictionary<Tuple<string, string>, DataRow> dictMessungSpeisung = new Dictionary<Tuple<string, string>, DataRow>();

            // Three parallel lists with one entry per building, in the outer-to-inner order of
            // gebäudeList. Index i refers to the same building in all three lists.
            List<string> dtUsedBuildingsTmpNames = new List<string>();
            List<string> dtUsedBuildingsTmpT = new List<string>();
            List<string> dtUsedBuildingsTmpH = new List<string>();

            // Headings for the building T and H columns, written once per building into each new
            // row.
            string unitT_text = Resources.METRISO3000_T;
            string unitH_text = Resources.METRISO3000_H;

            if (gebäudeList != null && gebäudeList.Count > 0)
            {
                foreach (Tuple<Gebäude, List<Messung>> t in gebäudeList)
                {
                    string buildingTmp = string.Empty;
                    string buildingTTmp = string.Empty;
                    string buildingHTmp = string.Empty;
                    if (t.Item1 != null)
                    {
                        // The building label is "Identnummer Text"; a null building in the list
                        // throws instead of being skipped.
                        buildingTmp = string.Format("{0} {1}", t.Item1.Identnummer, t.Item1.Text);
                    }
                    else
                    {
                        throw new NullReferenceException("building in list is null");
                    }

                    // A building without measurements keeps empty T and H texts and a label
                    // without extra line breaks.
                    if (t.Item2 != null && t.Item2.Count > 0)
                    {
                        // The building's P300 ISO resistance values are joined with line breaks
                        // into the T text, and its P301 high-voltage values into the H text.
                        t.Item2.Where(mx => (int)mx.MessartID == (int)ParameterType.P300).ToList().ForEach(mx =>
                        {
                            buildingTTmp += (((buildingTTmp.Length > 0) ? System.Environment.NewLine : string.Empty) + Messwert.GetMesswert(mx, MessGrößenID.MessgroesseISOWiderstand));
                        });
                        t.Item2.Where(mx => (int)mx.MessartID == (int)ParameterType.P301).ToList().ForEach(mx =>
                        {
                            buildingHTmp += (((buildingHTmp.Length > 0) ? System.Environment.NewLine : string.Empty) + Messwert.GetMesswert(mx, MessGrößenID.MessgroesseISOHochspannung));
                        });

                        //Alle Zeilen im übergeordneten Gebäude anpassen bzw. die Werte zusammenführen
                        if (log.IsDebugEnabled)
                        {
                            // Debug output only, with line-break characters replaced so multi-line
                            // values fit on one log line.
                            log.DebugFormat("buildingTTmp={0}", buildingTTmp.Replace("\n", "<CR>").Replace("\r", "<LF>"));
                            log.DebugFormat("buildingHTmp={0}", buildingHTmp.Replace("\n", "<CR>").Replace("\r", "<LF>"));
                        }
                        // Counting '\n' counts the line breaks between values, whether NewLine is
                        // "\r\n" or "\n". Three P300 values therefore give cntT = 2.
                        int cntT = (int)buildingTTmp.Where(c => c == '\n').Count();
                        int cntH = (int)buildingHTmp.Where(c => c == '\n').Count();

                        if (cntT == 0 && cntH == 0)
                        {
                            buildingTTmp += System.Environment.NewLine;
                            buildingHTmp += System.Environment.NewLine;
                        }
                        else
                        {
                            // The shorter text is padded with line breaks until both have the same
                            // count. For example, cntT = 2 and cntH = 0 add two breaks to H, so T
                            // and H both span three lines.
                            if (cntT < cntH)
                            {
                                for (int i = cntT; i < cntH; i++)
                                {
                                    buildingTTmp += System.Environment.NewLine;
                                }
                            }
                            else if (cntH < cntT)
                            {
                                for (int i = cntH; i < cntT; i++)
                                {
                                    buildingHTmp += System.Environment.NewLine;
                                }
                            }
                        }
                        // Das Tabellenfeld für den Iso-Widerstand muss genau so viele Returnzeichen enthalten,
                        // wie die Tabellenfelder Name und Spannung und Hochspannung zusammen..
                        for (int i = 0; i < Math.Max(cntT, cntH); i++)
                        {
                            buildingTmp += System.Environment.NewLine;
                        }
                    }

                    // The three texts of one building are stored at the same index for use when
                    // each protocol row is created.
                    dtUsedBuildingsTmpNames.Add(buildingTmp);
                    dtUsedBuildingsTmpT.Add(buildingTTmp);
                    dtUsedBuildingsTmpH.Add(buildingHTmp);
                }
            }

            // The whole building chain as one string, one "Identnummer Text" per line. It serves
            // as the key into usedBuildings.
            string gebStr = string.Empty;
            if (gebäudeList != null && gebäudeList.Count > 0)
            {
                gebäudeList.ForEach(gx =>
                {
                    gebStr += (((gebStr.Length > 0) ? System.Environment.NewLine : string.Empty) + gx.Item1.Identnummer + " " + gx.Item1.Text);
                });
            }

            // firstBuilding is true when the ESD has no building or its chain is not yet in
            // usedBuildings, and the chain is then recorded. For two ESDs under B1, the first sees
            // true and the second sees false.
            bool firstBuilding = ((gebStr == string.Empty) || (!usedBuildings.Contains(gebStr)));
            if ((gebStr != string.Empty) && (!usedBuildings.Contains(gebStr)))
            {
                usedBuildings.Add(gebStr);
            }

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("firstBuilding={0}", firstBuilding);
            }

            foreach (Messung m in messungenAlle)
            {
                string messwertString = m.Messart;

                // The label is the Messart alone, or "Messart (Text)" when Text is non-empty and
                // differs from Messart ignoring case. For example, Messart X with Text x stays
                // "X", while with Text Y it becomes "X (Y)".
                if ((string.Compare(m.Messart, m.Text, true) != 0) && (!string.IsNullOrEmpty(m.Text)))
                {
                    messwertString = string.Format("{0} ({1})", m.Messart, m.Text);
                }

                if ((int)m.MessartID == (int)ParameterType.P300) //Metriso 3000: P300
                {
                    // The row and all its headings are created on the first P300 measurement only.
                    // Later P300 measurements of this ESD just add values to the same row.
                    if (rowT == null)
                    {
                        rowT = dtProtokoll.NewRow();
                        rowT[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element] = esdObj.Identnummer + " " + esdObj.Text;
                        // For P300 and P301, the control-element column shows the MessartID's
                        // ToString text. The P302 and insulation rows use the Messart text
                        // instead.
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement, m.MessartID.ToString());
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, Resources.ESD_KONTROLLELEMENT_UEBERSCHRIFT);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart, messwertString);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, Resources.MP_UEBERSCHRIFT);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, Resources.MESSWERT_UEBERSCHRIFT);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, Resources.GRENZWERTE_UEBERSCHRIFT);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, Resources.BESTANDEN_UEBERSCHRIFT);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, Resources.KOMMENTAR_UEBERSCHRIFT);

                        // Each building's label, T text and H text go into the same building
                        // columns in outer-to-inner order. The heading calls pass false as an
                        // extra argument, unlike the value calls.
                        if (dtUsedBuildingsTmpNames != null && dtUsedBuildingsTmpNames.Count > 0)
                        {
                            for (int i = 0; i < dtUsedBuildingsTmpNames.Count; i++)
                            {
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building, dtUsedBuildingsTmpNames[i]);
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, Resources.BUILDING, false);
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T, dtUsedBuildingsTmpT[i]);
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, unitT_text, false);
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H, dtUsedBuildingsTmpH[i]);
                                AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, unitH_text, false);
                            }
                        }

                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, Resources.ESD);
                        AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, Resources.MESSART_UEBERSCHRIFT);

                        // Building_Visible gets !firstBuilding only while the cell is still
                        // DBNull. The first row created for an ESD that is the first under its
                        // chain (or has no building) gets false; every later row gets true.
                        if (rowT[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible] == DBNull.Value)
                        {
                            AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, !firstBuilding);
                        }

                        // Cleared as soon as one row has been created, so only the very first
                        // category row of this call can carry false.
                        firstBuilding = false;
                    }

                    // Insulation (first) measurement
                    string strValue = Messwert.GetMesswert(m, MessGrößenID.MessgroesseISOWiderstand);
                    // The value and limit are read for the ISO resistance quantity of this
                    // measurement.
                    string strLimit = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseISOWiderstand);

                    AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValue);
                    AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden, (m.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);

                    // An empty limit is written as a single space, so the limit column gets one
                    // entry for every value, just like the value and Bestanden columns.
                    AddValueIntoRow(rowT, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimit) ? " " : strLimit);

                    // Only the P300 and P301 branches contribute to allSuccessfull.
                    allSuccessfull &= m.Erfolgreich;

                }
                else if ((int)m.MessartID == (int)ParameterType.P301)  //Metriso 3000: P301
                {
                    // Same layout and heading logic as the P300 row, filled with the high-voltage
                    // quantity instead.
                    if (rowR == null)
                    {
                        rowR = dtProtokoll.NewRow();
                        rowR[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element] = esdObj.Identnummer + " " + esdObj.Text;
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement, m.MessartID.ToString());
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, Resources.ESD_KONTROLLELEMENT_UEBERSCHRIFT);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart, messwertString);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, Resources.MP_UEBERSCHRIFT);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, Resources.MESSWERT_UEBERSCHRIFT);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, Resources.GRENZWERTE_UEBERSCHRIFT);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, Resources.BESTANDEN_UEBERSCHRIFT);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, Resources.KOMMENTAR_UEBERSCHRIFT);

                        if (dtUsedBuildingsTmpNames != null && dtUsedBuildingsTmpNames.Count > 0)
                        {
                            for (int i = 0; i < dtUsedBuildingsTmpNames.Count; i++)
                            {
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building, dtUsedBuildingsTmpNames[i]);
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, Resources.BUILDING, false);
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T, dtUsedBuildingsTmpT[i]);
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, unitT_text, false);
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H, dtUsedBuildingsTmpH[i]);
                                AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, unitH_text, false);
                            }
                        }

                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, Resources.ESD);
                        AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, Resources.MESSART_UEBERSCHRIFT);

                        if (rowR[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible] == DBNull.Value)
                        {
                            AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, !firstBuilding);
                        }

                        firstBuilding = false;
                    }
                    // Bonding (second) measurement
                    string strValue = Messwert.GetMesswert(m, MessGrößenID.MessgroesseISOHochspannung);
                    // Value and limit of the ISO high-voltage quantity, appended to rowR for each
                    // P301 measurement.
                    string strLimit = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseISOHochspannung);

                    AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValue);
                    AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden, (m.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);
                    AddValueIntoRow(rowR, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimit) ? " " : strLimit);
                    // Like the P300 branch, the result of this measurement feeds the combined
                    // success flag.
                    allSuccessfull &= m.Erfolgreich;

                }

                else if ((int)m.MessartID == (int)ParameterType.P305) //Metriso 3000: P305
                {
                    // The parameters are looked up by the AWLListe member names as strings, so
                    // renaming those enum members changes which parameter is found.
                    string messpunkt = Parameter.GetValue(m, AWLListe.P0443_MP_Typ.ToString());
                    string netzsystem = Parameter.GetValue(m, AWLListe.P0444_Netzsystem.ToString());
                    string mpMesspunkt = Parameter.GetValue(m, AWLListe.P0442_MP_Messpunkt.ToString());

                    DataRow rowS = null;
                    // Measurements with the same measuring-point type and measuring point share
                    // one row. For example, pairs (a,1), (a,2), (a,1) give two rows, and the first
                    // holds two sets of values. Netzsystem is taken only from the first
                    // measurement of each pair.
                    Tuple<string, string> key = new Tuple<string, string>(
                        messpunkt,
                        mpMesspunkt);
                    // A new row gets the same headings and building data as the category rows,
                    // plus the MP column, and is stored under its key.
                    if (!dictMessungSpeisung.ContainsKey(key))
                    {
                        rowS = dtProtokoll.NewRow();
                        rowS[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element] = esdObj.Identnummer + " " + esdObj.Text;
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement, messpunkt + " " + netzsystem);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC003_MP, mpMesspunkt);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart, messwertString);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, Resources.ESD_KONTROLLELEMENT_UEBERSCHRIFT);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, Resources.MP_UEBERSCHRIFT);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, Resources.MESSWERT_UEBERSCHRIFT);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, Resources.GRENZWERTE_UEBERSCHRIFT);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, Resources.BESTANDEN_UEBERSCHRIFT);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, Resources.KOMMENTAR_UEBERSCHRIFT);

                        if (dtUsedBuildingsTmpNames != null && dtUsedBuildingsTmpNames.Count > 0)
                        {
                            for (int i = 0; i < dtUsedBuildingsTmpNames.Count; i++)
                            {
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building, dtUsedBuildingsTmpNames[i]);
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, Resources.BUILDING, false);
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T, dtUsedBuildingsTmpT[i]);
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, unitT_text, false);
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H, dtUsedBuildingsTmpH[i]);
                                AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, unitH_text, false);
                            }
                        }

                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, Resources.ESD);
                        AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, Resources.MESSART_UEBERSCHRIFT);

                        if (rowS[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible] == DBNull.Value)
                        {
                            AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, !firstBuilding);
                        }
                        firstBuilding = false;

                        dictMessungSpeisung.Add(key, rowS);
                    }
                    else
                    {
                        // A later measurement with the same pair continues the existing row.
                        rowS = dictMessungSpeisung[key];
                    }

                    // Bonding (third) measurement
                    string strValueRESD = Messwert.GetMesswert(m, MessGrößenID.MessgroesseRESD);
                    string strLimitRESD = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseRESD);
                    string strValueUESD = Messwert.GetMesswert(m, MessGrößenID.MessgroesseUESD);
                    string strLimitUESD = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseUESD);

                    // Each P305 measurement adds two lines to the value and limit columns, RESD
                    // first and then UESD, with a space standing in for a missing limit.
                    AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValueRESD);
                    AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimitRESD) ? " " : strLimitRESD);

                    AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValueUESD);
                    AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimitUESD) ? " " : strLimitUESD);

                    // Bestanden gets one YES or NO plus a line break, so the single verdict lines
                    // up with the two value lines above.
                    AddValueIntoRow(rowS, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden, ((m.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO) + Environment.NewLine);
                }

                else if ((int)m.MessartID == (int)ParameterType.P302 || (int)m.MessartID == (int)ParameterType.Durchgangspruefung) //Metriso 3000: P302
                {
                    // Same row setup as the other categories; the control-element column shows the
                    // Messart text of the first P302 or Durchgangspruefung measurement.
                    if (rowU == null)
                    {
                        rowU = dtProtokoll.NewRow();
                        rowU[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element] = esdObj.Identnummer + " " + esdObj.Text;
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement, m.Messart);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, Resources.ESD_KONTROLLELEMENT_UEBERSCHRIFT);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart, messwertString);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, Resources.MP_UEBERSCHRIFT);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, Resources.MESSWERT_UEBERSCHRIFT);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, Resources.GRENZWERTE_UEBERSCHRIFT);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, Resources.BESTANDEN_UEBERSCHRIFT);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, Resources.KOMMENTAR_UEBERSCHRIFT);

                        if (dtUsedBuildingsTmpNames != null && dtUsedBuildingsTmpNames.Count > 0)
                        {
                            for (int i = 0; i < dtUsedBuildingsTmpNames.Count; i++)
                            {
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building, dtUsedBuildingsTmpNames[i]);
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, Resources.BUILDING, false);
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T, dtUsedBuildingsTmpT[i]);
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, unitT_text, false);
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H, dtUsedBuildingsTmpH[i]);
                                AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, unitH_text, false);
                            }
                        }

                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, Resources.ESD);
                        AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, Resources.MESSART_UEBERSCHRIFT);

                        if (rowU[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible] == DBNull.Value)
                        {
                            AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, !firstBuilding);
                        }
                        firstBuilding = false;
                    }

                    // Value and limit of the continuity quantity; measurements in this branch do
                    // not change allSuccessfull.
                    string strValue = Messwert.GetMesswert(m, MessGrößenID.MessgroesseDurchgang);
                    string strLimit = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseDurchgang);

                    AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValue);
                    AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimit) ? " " : strLimit);
                    AddValueIntoRow(rowU, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden, (m.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);
                }

                else if ((int)m.MessartID == (int)ParameterType.Basisisolation || (int)m.MessartID == (int)ParameterType.PE_PA) //Metriso 3000: P303
                {
                    // The insulation row is set up the same way and labelled with the Messart text
                    // of its first measurement.
                    if (rowH == null)
                    {
                        rowH = dtProtokoll.NewRow();
                        rowH[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC000_Esd_Element] = esdObj.Identnummer + " " + esdObj.Text;
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC001_Esd_Kontrollelement, m.Messart);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, Resources.ESD_KONTROLLELEMENT_UEBERSCHRIFT);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC002_Messart, messwertString);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, Resources.MP_UEBERSCHRIFT);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, Resources.MESSWERT_UEBERSCHRIFT);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, Resources.GRENZWERTE_UEBERSCHRIFT);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, Resources.BESTANDEN_UEBERSCHRIFT);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, Resources.KOMMENTAR_UEBERSCHRIFT);

                        if (dtUsedBuildingsTmpNames != null && dtUsedBuildingsTmpNames.Count > 0)
                        {
                            for (int i = 0; i < dtUsedBuildingsTmpNames.Count; i++)
                            {
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC014_Building, dtUsedBuildingsTmpNames[i]);
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, Resources.BUILDING, false);
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC016_Building_T, dtUsedBuildingsTmpT[i]);
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, unitT_text, false);
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC018_Building_H, dtUsedBuildingsTmpH[i]);
                                AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, unitH_text, false);
                            }
                        }

                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, Resources.ESD);
                        AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, Resources.MESSART_UEBERSCHRIFT);

                        if (rowH[MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible] == DBNull.Value)
                        {
                            AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, !firstBuilding);
                        }
                        firstBuilding = false;
                    }

                    // Value and limit of the RISO quantity, appended to rowH for every
                    // Basisisolation or PE_PA measurement.
                    string strValue = Messwert.GetMesswert(m, MessGrößenID.MessgroesseRISO);
                    string strLimit = Messwert.GetGrenzwert(m, MessGrößenID.MessgroesseRISO);

                    AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC004_Messwert, strValue);
                    AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC005_Grenzwerte, string.IsNullOrEmpty(strLimit) ? " " : strLimit);
                    AddValueIntoRow(rowH, MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC006_Bestanden, (m.Erfolgreich) ? QuariRo.Datalogic.Properties.Resources.YES : QuariRo.Datalogic.Properties.Resources.NO);
                }

            }

            // add all measurements rows to result/protocol table
            foreach (var tpl in dictMessungSpeisung.Keys)
            {
                // Rows enter the table only here, after all measurements are read. P305 rows come
                // first, then U, H, T and R, so the table order does not follow the order in which
                // rows were created.
                dtProtokoll.Rows.Add(dictMessungSpeisung[tpl]);
            }

            if (rowU != null)
                dtProtokoll.Rows.Add(rowU);

            if (rowH != null)
                dtProtokoll.Rows.Add(rowH);

            if (rowT != null)
                dtProtokoll.Rows.Add(rowT);
            if (rowR != null)
                dtProtokoll.Rows.Add(rowR);

            return dtProtokoll;
        }

        /// <summary>
        /// Add 'Betriebsmittel' values to protocol table. Valid only for metriso3000(w)
        /// </summary>
        /// <param name="dtProtokoll"> the protocol table instance </param>
        /// <param name="esdObj"> the esd object </param>
        /// <param name="messungenAlle"> list of measurements </param>
        /// <param name="usedBuildings"> list of used buildings </param>
        /// <returns> fillend protocol table </returns>
        protected DataTable AddMesswerteToProtocol_Metriso3000_BM(DataTable dtProtokoll, ESD esdObj, List<Messung> messungenAlle, ref List<string> usedBuildings)
        {
            return dtProtokoll;

        }

        /// <summary>
        /// Collects the master-data lists for customers, buildings and ESDs into a Hashtable keyed
        /// by ObjektTypes.
        /// </summary>
        protected override Hashtable GetMetadataForStammdatenMetrisoESD()
        {
            Hashtable metaData = new Hashtable();


            // Each list is turned into a typed array with ArrayList.ToArray(Type), which throws
            // InvalidCastException if an element does not match ProtLogicEngine.STRING_TYPE. The
            // three keys are distinct, so Hashtable.Add does not meet a duplicate.
            ArrayList akt = GetKundeAL(false);
            ArrayList alg = GetGebaeudeAL(false);
            ArrayList abm = GetEsdAL();
            metaData.Add(QuariRo.Contracts.Enums.ObjektTypes.Customer, akt.ToArray(ProtLogicEngine.STRING_TYPE));
            metaData.Add(QuariRo.Contracts.Enums.ObjektTypes.Building, alg.ToArray(ProtLogicEngine.STRING_TYPE));
            metaData.Add(QuariRo.Contracts.Enums.ObjektTypes.ESD, abm.ToArray(ProtLogicEngine.STRING_TYPE));

            return metaData;
        }

        /// <summary>
        /// Get a dataset containing all the esd information out of the LT table for the given selected type.
        /// </summary>
        /// <param name="databaseID"> database ID </param>
        /// <param name="selectedType"> the selected type</param>
        /// <returns>the esd elements based on the selected type</returns>
        public override DataTable GetEsdElementsMetriso3000(int databaseID, ObjektTypes selectedType)
        {
            // Returns the ESD rows in scope: the whole ESD table for Root, otherwise the LT
            // subtree of the selected node filtered to ESD objects.
            DataTable dtObj = null;
            DataTable dt = null;
            if (selectedType == ObjektTypes.Root)
            {
                dt = this.GetTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.ESD));
            }
            else
            {
                // dt is first the LT subtree, then replaced by the ESD rows extracted from it,
                // with null passed as the third argument.
                dt = GetObjectLT(databaseID, selectedType, dtObj);
                dt = GetAllObjectsFromObjectLT(ObjektTypes.ESD, dt, null);
            }
            return dt;
        }

        #endregion // Methoden
    }
}
