/*
 * Builds the export DataSet of report parameters for the PT_SII_STKR device from one database
 * object. It loads the object's measurements and report devices, collects the distinct testers and
 * test device IDs into two tables, and then fills a key/value parameter table. The parameter table
 * holds the worst bad earth resistance, the start and end times, fixed texts and flags, and a
 * mapping from display column parameters to data column names. The export ends up with three
 * tables in this order: testers, test devices, parameters.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Utilities.Statics;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {

        /// <summary>
        /// Returns a new DataSet on each call. The device argument only selects the label texts
        /// below, while the parameter table is always created for DeviceID._15_PT_SII_STKR.
        /// </summary>
        protected DataSet GetProtokollParameter_PT_SII_STKR(int databaseID, ObjektTypes type, DeviceID device)
        {
            DataSet export = new DataSet(MDDataSet.DS001_Export);

            DataTable objektTable = null;
            // Each row in this table is a pair of a parameter key (CC0000) and its value as text
            // (CC0001). Rows are appended in a fixed order that the code below keeps.
            DataTable Paramatertable = CreateNewTable(MDTable.TT15_Prot_Parameter, DeviceID._15_PT_SII_STKR);

            // The null passed in is replaced by the returned table, and both lookups below read
            // measurements and report devices from it.
            objektTable = GetObjectLT(databaseID, type, objektTable);

            Messung[] messungen = GetAlleMessungen(objektTable);
            ReportDevice[] reports = GetAlleReportDevice(objektTable);
            List<int> listOfTestdeviceIdentIDs = new List<int>();
            List<string> listOfPrüfer = new List<string>();
            //Liste der angeschlossenen Prüfgeräte anhand TestdeviceIdentID bei Prüfung!     
            // localisieren von Enums und IDs aus Table AWL-Liste
            string txt_ID141 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 141, device)).TXT;  // Widerstand R
            // The labels are fetched in pairs, a function label with its measured quantity label:
            // (141, 4), (3343, 43) and (3344, 48). Each pair selects one measurement group further
            // down. If the item is not an ID_TXT, the cast throws InvalidCastException.
            string txt_ID4 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 4, device)).TXT; //R	Widerstand Messung
            string txt_ID3343 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3343, device)).TXT;  // !PM 4-Leiter DC
            string txt_ID43 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 43, device)).TXT;
            string txt_ID3344 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSUNG, 3344, device)).TXT;  // !PM ZSI
            string txt_ID48 = ((ID_TXT)GetAWLItemByID(AWLListe.AWL_GENERELL_MESSGROESSEN, 48, device)).TXT; //Z_IK	Schleifenimpedanz
            // List.Contains keeps the first-seen order and drops repeats. A null tester name is
            // therefore added only once.
            foreach (Messung messung in messungen)
            {
                if (!listOfTestdeviceIdentIDs.Contains(messung.TestdeviceIdentID))
                {
                    listOfTestdeviceIdentIDs.Add(messung.TestdeviceIdentID);
                }
                if (!listOfPrüfer.Contains(messung.Prüfer))
                {
                    listOfPrüfer.Add(messung.Prüfer);
                }
            }
            // Testers who appear only on report devices are appended after those taken from
            // measurements, so the tester list is the union of both sources.
            foreach (ReportDevice report in reports)
            {
                if (!listOfPrüfer.Contains(report.Prüfer))
                {
                    listOfPrüfer.Add(report.Prüfer);
                }
            }

            // The order of these two Add calls fixes the order of the tables in the export, ahead
            // of the parameter table added at the end.
            export.Tables.Add(GetPrüferTable(listOfPrüfer));
            export.Tables.Add(GetPrüfgeräteTable(listOfTestdeviceIdentIDs));

            DateTime[] messungAnfangEndeDatum;
            // Index 0 holds the start and index 1 the end. P0010 and P0011 below read these two
            // indices.
            messungAnfangEndeDatum = Messung.GetStartUndStoppDatum(messungen);

            // Each call looks only at measurements rated _3_Bad within the group named by the
            // label pair.
            Messung schlechtesteMessungR = Messung.GetSchlechtesteMessung(messungen, txt_ID141, txt_ID4, MesswertBewertungsID._3_Bad);
            Messung schlechtesteMessungZsi = Messung.GetSchlechtesteMessung(messungen, txt_ID3343, txt_ID43, MesswertBewertungsID._3_Bad);
            Messung schlechtesteMessungZik = Messung.GetSchlechtesteMessung(messungen, txt_ID3344, txt_ID48, MesswertBewertungsID._3_Bad);
            // The worst R result is merged with the worst ZSI and ZIK results, so the earth
            // resistance row may come from a ZSI or ZIK measurement.
            schlechtesteMessungR = Messung.GetSchlechtesteMessung(schlechtesteMessungR, schlechtesteMessungZsi);
            schlechtesteMessungR = Messung.GetSchlechtesteMessung(schlechtesteMessungR, schlechtesteMessungZik);
            // When no measurement in any group is rated bad, no earth resistance row is written
            // at all, so the report must cope with P0001 being absent.
            if (schlechtesteMessungR != null)
            {
                DataRow newParameterRowBackground = Paramatertable.NewRow();
                newParameterRowBackground[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0001_Erdungswiderstand;
                // The value is read with the R function label even when the chosen measurement
                // came from the ZSI or ZIK group, so what GetMesswert returns for such a
                // measurement decides what is printed.
                newParameterRowBackground[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Messwert.GetMesswert(schlechtesteMessungR, txt_ID4);

                // When present, P0001 is the first row of the table, and all other rows follow it.
                Paramatertable.Rows.Add(newParameterRowBackground);
            }


            // These nine fixed rows are always written, in the order P0010, P0011, P0065, P0012,
            // P0013, P0066, P0067, P0070, P0071.
            DataRow newParameterRow = Paramatertable.NewRow();
            newParameterRow[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0010_Prüfung_Beginn;
            // DateTime.ToString() with no arguments formats with the current culture, so the text
            // stored here depends on the machine's regional settings.
            newParameterRow[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = messungAnfangEndeDatum[0].ToString();
            Paramatertable.Rows.Add(newParameterRow);
            DataRow newParameterRow2 = Paramatertable.NewRow();
            newParameterRow2[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0011_Prüfung_Ende;
            newParameterRow2[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = messungAnfangEndeDatum[1].ToString();
            Paramatertable.Rows.Add(newParameterRow2);
            DataRow newParameterRow3 = Paramatertable.NewRow();
            newParameterRow3[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0065_Prüfprotokolltext;
            newParameterRow3[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.TEST_REPORT;
            Paramatertable.Rows.Add(newParameterRow3);

            DataRow newParameterRow4 = Paramatertable.NewRow();
            newParameterRow4[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0012_Doku_Texte_Hidden;
            // bool.ToString() writes "False" here and "True" for P0013, so any reader of these
            // values must parse those exact strings.
            newParameterRow4[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = false.ToString();
            Paramatertable.Rows.Add(newParameterRow4);

            DataRow newParameterRow5 = Paramatertable.NewRow();
            newParameterRow5[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0013_Bemerkungs_Texte_Hidden;
            newParameterRow5[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = true.ToString();
            Paramatertable.Rows.Add(newParameterRow5);

            DataRow newParameterRow6 = Paramatertable.NewRow();
            newParameterRow6[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0066_OK;
            newParameterRow6[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.OK;
            Paramatertable.Rows.Add(newParameterRow6);

            DataRow newParameterRow7 = Paramatertable.NewRow();
            newParameterRow7[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0067_Nicht_OK;
            newParameterRow7[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.N_OK;
            Paramatertable.Rows.Add(newParameterRow7);

            DataRow newParameterRow8 = Paramatertable.NewRow();
            newParameterRow8[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0070_Ja;
            newParameterRow8[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.YES;
            Paramatertable.Rows.Add(newParameterRow8);

            DataRow newParameterRow9 = Paramatertable.NewRow();
            newParameterRow9[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = MDParameter.P0071_Nein;
            newParameterRow9[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = Resources.NO;
            Paramatertable.Rows.Add(newParameterRow9);

            // Each row pairs a display column parameter with the name of a data column. The first
            // 17 rows (P0015–P0031) point at TT11 measurement columns, and the last 5
            // (P0032–P0036) point at TT31 report device columns. For example, row 0 stores
            // P0015_DT_01_DC_01_Name with the value
            // MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr.
            string[,] columnParameters = new string[,]
            {
                { MDParameter.P0015_DT_01_DC_01_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr },
                { MDParameter.P0016_DT_01_DC_02_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text },
                { MDParameter.P0017_DT_01_DC_03_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart },
                { MDParameter.P0018_DT_01_DC_04_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl },
                { MDParameter.P0019_DT_01_DC_05_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt },
                { MDParameter.P0020_DT_01_DC_06_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter },
                { MDParameter.P0021_DT_01_DC_07_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN },
                { MDParameter.P0022_DT_01_DC_08_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK },
                { MDParameter.P0023_DT_01_DC_09_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK },
                { MDParameter.P0024_DT_01_DC_10_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO },
                { MDParameter.P0025_DT_01_DC_11_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN },
                { MDParameter.P0026_DT_01_DC_12_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN },
                { MDParameter.P0027_DT_01_DC_13_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID },
                { MDParameter.P0028_DT_01_DC_14_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta },
                { MDParameter.P0029_DT_01_DC_15_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB },
                { MDParameter.P0030_DT_01_DC_16_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO },
                { MDParameter.P0031_DT_01_DC_17_Name, MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden },
                { MDParameter.P0032_DT_01_DC_18_Name, MDColumn.TT31_Export_ReportDevice_CC000_Nr },
                { MDParameter.P0033_DT_01_DC_19_Name, MDColumn.TT31_Export_ReportDevice_CC001_Objekt },
                { MDParameter.P0034_DT_01_DC_20_Name, MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext },
                { MDParameter.P0035_DT_01_DC_21_Name, MDColumn.TT31_Export_ReportDevice_CC003_Art },
                { MDParameter.P0036_DT_01_DC_22_Name, MDColumn.TT31_Export_ReportDevice_CC004_Bewertung }
            };

            // GetLength(0) is the row count of the 2D array, here 22. A pair added to the array
            // gets its own parameter row with no other change.
            for (int i = 0; i < columnParameters.GetLength(0); i++)
            {
                DataRow newParameterRowst = Paramatertable.NewRow();

                // Column 0 of the array becomes the parameter key, and column 1, the column name,
                // is stored as the value.
                newParameterRowst[MDColumn.TT15_Prot_Parameter_CC0000_Paramter] = columnParameters[i, 0];
                newParameterRowst[MDColumn.TT15_Prot_Parameter_CC0001_Wert] = columnParameters[i, 1];
                Paramatertable.Rows.Add(newParameterRowst);
            }
            // The parameter table is added last, after the tester and test device tables.
            export.Tables.Add(Paramatertable);
            return export;
        }



    }
}
