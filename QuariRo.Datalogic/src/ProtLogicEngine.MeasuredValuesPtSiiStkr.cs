using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Datalogic.Properties;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using Convert = System.Convert;
using QuariRo.Extentions;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// Teile der ProtLogicEngine für alles, was mit Protokollen zu tun hat.
    /// </summary>
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Ermittelt sämtliche Informationen, die zur Erstellung eines Prüfprotokoll
        /// frmML339TesterProtocol benötigt werden. Das Prüfprotokoll zeigt messwerte
        /// eines PT-SII und STKR.
        /// </summary>
        /// <param name="databaseID">Datenbank-ID des Objekts, an dem gemessen wurde</param>
        /// <param name="selectedType">ObjektType des Objekts</param>
        /// <returns>DataSet mit den Prüfprotokoll_Daten</returns>
        protected DataSet GetMesswerteTable_PT_SII_STKR(int databaseID, ObjektTypes selectedType, bool mitBetriebsmitteln, DeviceID device, IProgress<IProgressInfo> progress)
        {
            // Two parallel sets are built. DSResultSet is filled with the flag false and
            // DTResultSet with the flag true. Every table added to one has a matching copy in the
            // other at the same index, and the merge at the end depends on this pairing.
            DataSet DTResultSet = new DataSet("Verteiler_Alle");
            DataSet DSResultSet = new DataSet("Verteiler_Schlechtester");
            DataSet DataSet = new DataSet();

            DataTable dtLT = null;

            // liest die Eckwerte für die Objekt-Bäume des geöffneten VÜ-Objekts in eine Tabelle
            dtLT = GetObjectLT(databaseID, selectedType, dtLT);

            log.Debug("Protokoll - 1: " + DateTime.Now.ToString());
            // liefert die Objekte mit der ID 5 (Stromkreise) aus der übergebenen Tabelle (für Verteilersortierung muss in der Rangfolge0, 1, 5 übergeben werden)        
            DataTable dtHB = GetAllObjectsFromObjectLT(ObjektTypes.Electrical_Circuit, dtLT, null);
            log.Debug("Protokoll - 2: " + DateTime.Now.ToString());

            DataTable DTResultTable = DataLogicEngineBase.CreateNewTable(MDTable.TT11_Prot_Messwerte_PT_SII_STKR, DeviceID.MT5xx1);
            DSResultSet.Tables.Add(DTResultTable);
            // Table 0 in both sets is the merge target. Circuits without a distribution board are
            // written here directly, and the per-board tables are appended to it later.
            DTResultSet.Tables.Add(DTResultTable.Copy());

            log.Debug("Protokoll - 3: " + DateTime.Now.ToString());
            int iHBCount = dtHB.Rows.Count;
            int iHBLoopCount = 0;

            //Die Dictionaries halten die letzten Messwerte für MessartID und MessGrößenID vor. Damit nach einem Hochleiten einer 
            //Messung mit bspw nur SPS und iSS auch zur vorherigen FI-Prüfung die Auslösezeit hinzugefügt wird. Zuvor wurde die Messung nicht 
            //mehr übernommen, wenn es die Nebenmessung war. Somit ist die SPS im STKR (in der DB die niedrigste Hierachieebene) und im übergeordneten 
            //Verteiler (in der DB die höchste Hierachieebene) sind unterschiedlich.
            System.Collections.Generic.Dictionary<MessartID, string> dictMessungArt = new System.Collections.Generic.Dictionary<MessartID, string>();
            System.Collections.Generic.Dictionary<MessGrößenID, string> dictMessungGroesse = new System.Collections.Generic.Dictionary<MessGrößenID, string>();

            // Die Daten für die einzelnen Stromkreise in dtHB werden ausgewertet. Es sind damit zu jedem Stromkreis Messungen
            // von Verteilersicherungsautomat (VSA: Betriebsmittel), Verteilerfehlerstromschutzschalter(VFS: Baugruppe) und dem
            // Stromkreissicherungsautomat (STSA: Betriebsmittel) in der Rangfolge aufsteigend (VSA,VFS,STSD) als Ergebnis zurück geliefert.
            foreach (DataRow drHB in dtHB.Rows)
            {
                if (progress != null)
                {
                    // The loop counter is reported before it is incremented, so the reports run
                    // from 0 to count minus 1 and never report completion.
                    progress.Report(new CYTETIA.Core.ProgressInfo(iHBCount, iHBLoopCount++, ""));
                }

                // Cancellation is checked once per circuit, before any of its rows are written. A
                // circuit is therefore either complete or missing in the output.
                if (ThreadStop)
                {
                    // Throwing here discards every partly built set, and the caller receives no
                    // data.
                    throw new Exception(Resources.CANCELED_BY_USER);
                }

                // Der aktuelle Stromkreis
                String dataTableName = MDTable.TT11_Prot_Messwerte_PT_SII_STKR;
                Int32 DBID_SK = Convert.ToInt32(drHB[0]);

                Stromkreis SK = (Stromkreis)GetObject(DBID_SK, ObjektTypes.Electrical_Circuit);
                // Der Verteiler des aktuellen Stromkreises
                Verteiler VT = (Verteiler)GetParentObject(DBID_SK, ObjektTypes.Electrical_Circuit, ObjektTypes.Distributor, dtLT);
                if (VT != null)
                {
                    dataTableName += " " + VT.DatabaseID;
                    // Each distribution board gets its own table named "<base name> <board ID>".
                    // It is created the first time one of its circuits appears, so the board's
                    // heading row comes before its circuits.
                    if (!DSResultSet.Tables.Contains(dataTableName))
                    {
                        DataTable dtResultTable = DataLogicEngineBase.CreateNewTable(MDTable.TT11_Prot_Messwerte_PT_SII_STKR, DeviceID.MT5xx1);
                        dtResultTable.TableName = dataTableName;
                        DSResultSet.Tables.Add(dtResultTable);
                        DTResultSet.Tables.Add(dtResultTable.Copy());

                        Messung[] vtMessungen = GetMessungenByObjekt(VT.DatabaseID, ObjektTypes.Distributor);
                        Gebäude Geb = (Gebäude)GetParentObject(VT.DatabaseID,
                            ObjektTypes.Distributor, ObjektTypes.Building, dtLT);

                        Stromkreis SKDummy = new Stromkreis(string.Empty, (Geb != null ? Geb.Identnummer + " " + Geb.Text + " - " : string.Empty) + VT.Identnummer + " " + VT.Text);
                        SKDummy.Aderanzahl = string.Empty;
                        SKDummy.Charakteristik = string.Empty;
                        SKDummy.IN = string.Empty;
                        SKDummy.Leiterquerschnitt = string.Empty;
                        SKDummy.Leitungsart = string.Empty;

                        // The distribution board's own measurements are written once as a heading
                        // row, under a placeholder circuit named after building and board. The
                        // placeholder gets null dictionaries, so its values neither read nor
                        // update the values carried between circuits.
                        AddMesswerteToProtocol(DSResultSet.Tables[dataTableName], SKDummy, (RCD)null, null, vtMessungen, false, device, null, null);
                        AddMesswerteToProtocol(DTResultSet.Tables[dataTableName], SKDummy, (RCD)null, null, vtMessungen, true, device, null, null);
                    }
                }

                // Die Messungen des RCD-Objekts (RCD-Objekt) und des Stromkreises (VSA-Objekt) werden ermittelt
                RCD FI = (RCD)GetParentObject(DBID_SK, ObjektTypes.Electrical_Circuit, ObjektTypes.RCD, dtLT);
                Messung[] MessungenArray = GetMessungen(SK, FI, null);

                // Die Messungen der Geraete (Betriebsmittel) der Stromkreise (STSA-Objekt) werden ermittelt
                Objekt[] BMArray = GetChildObjects(DBID_SK, ObjektTypes.Electrical_Circuit, ObjektTypes.Electrical_Equipment);

                // When equipment is shown, the circuit and each piece of equipment get separate
                // entries. Otherwise the equipment measurements are first collected into the
                // circuit's array and written once after the loop.
                if (mitBetriebsmitteln)
                {
                    AddMesswerteToProtocol(DSResultSet.Tables[dataTableName], SK, FI, null, MessungenArray, false, device, dictMessungArt, dictMessungGroesse);
                    AddMesswerteToProtocol(DTResultSet.Tables[dataTableName], SK, FI, null, MessungenArray, true, device, dictMessungArt, dictMessungGroesse); ;
                }

                foreach (Objekt O in BMArray)
                {
                    Betriebsmittel BM = (Betriebsmittel)O;

                    // Diese Messungen sind die Standardmessungen, d.h. DRI, SK, PE, etc.
                    Messung[] BetriebsmittelMessungen = GetMessungen(null, null, BM);

                    // Wenn die Geräte auch angezeigt werden sollen, werden die Messwerte separat behandelt
                    if (mitBetriebsmitteln)
                    {
                        AddMesswerteToProtocol(DSResultSet.Tables[dataTableName], SK, FI, BM, BetriebsmittelMessungen, false, device, dictMessungArt, dictMessungGroesse);
                        AddMesswerteToProtocol(DTResultSet.Tables[dataTableName], SK, FI, BM, BetriebsmittelMessungen, true, device, dictMessungArt, dictMessungGroesse);
                    }
                    // Sonst werden die Messungen mit zu den normalen Messungen gemischt
                    else
                    {
                        // This appends the equipment measurements after the circuit and RCD
                        // measurements, so the circuit's own values stay first. The array grows
                        // once for each piece of equipment.
                        Messung[] mNew = new Messung[MessungenArray.Length + BetriebsmittelMessungen.Length];
                        for (int i = 0; i < MessungenArray.Length; i++)
                        {
                            mNew[i] = MessungenArray[i];
                        }
                        for (int j = 0; j < BetriebsmittelMessungen.Length; j++)
                        {
                            mNew[j + MessungenArray.Length] = BetriebsmittelMessungen[j];
                        }

                        MessungenArray = mNew;
                    }
                }

                // Wenn Betriebsmittel nicht angezeigt werden sollen, werden die Messungen hier ausgegeben
                if (!mitBetriebsmitteln)
                {
                    AddMesswerteToProtocol(DSResultSet.Tables[dataTableName], SK, FI, null, MessungenArray, false, device, dictMessungArt, dictMessungGroesse);
                    AddMesswerteToProtocol(DTResultSet.Tables[dataTableName], SK, FI, null, MessungenArray, true, device, dictMessungArt, dictMessungGroesse);
                }
            }
            log.Debug("Protokoll - 4: " + DateTime.Now.ToString());

            // Sortier den Verteiler
            if (DSResultSet.Tables.Count > 1)
            {
                int iCount = DSResultSet.Tables[0].Rows.Count;
                for (int i = 1; i < DSResultSet.Tables.Count; i++)
                {
                    // A blank separator row is added only when table 0 already has rows, so no
                    // leading blank row appears when table 0 is still empty.
                    if (DSResultSet.Tables[0].Rows.Count > 0)
                    {
                        // Eine leere Zeile zwischen den Verteilern einfügen
                        DataRow drSpacingRow = DSResultSet.Tables[0].NewRow();
                        DataRow drSpacingRowAll = DTResultSet.Tables[0].NewRow();
                        DSResultSet.Tables[0].Rows.Add(drSpacingRow);
                        DTResultSet.Tables[0].Rows.Add(drSpacingRowAll);
                    }

                    for (int j = 0; j < DSResultSet.Tables[i].Rows.Count; j++)
                    {
                        DataRow drAdd = DSResultSet.Tables[0].NewRow();
                        DataRow drAddAll = DTResultSet.Tables[0].NewRow();
                        foreach (DataColumn RowColumnName in DSResultSet.Tables[i].Columns)
                        {
                            // Columns are matched by caption and copied from both sets at the same
                            // row index j. This relies on the paired tables in DSResultSet and
                            // DTResultSet having the same columns and row counts.
                            drAdd[RowColumnName.Caption] = DSResultSet.Tables[i].Rows[j][RowColumnName.Caption];
                            drAddAll[RowColumnName.Caption] = DTResultSet.Tables[i].Rows[j][RowColumnName.Caption];
                        }
                        // Numbering continues after the rows already in table 0, so with 3 rows
                        // there the first appended row gets "4". The prefix increment runs on the
                        // worst-value row and the all-values row reuses the same number, so both
                        // tables stay numbered alike.
                        drAdd[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr] = (++iCount).ToString();
                        drAddAll[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr] = iCount.ToString();

                        DSResultSet.Tables[0].Rows.Add(drAdd);
                        DTResultSet.Tables[0].Rows.Add(drAddAll);
                    }
                }
            }

            log.Debug("Protokoll - 5: " + DateTime.Now.ToString());
            // Only the merged table 0 of each set is returned. The per-board tables exist only as
            // an intermediate step.
            DataSet.Tables.Add(DSResultSet.Tables[0].Copy());
            // The copy in DTResultSet gets the suffix "_ALL" so that both copies can sit in one
            // DataSet. A DataSet rejects two tables with the same name.
            DTResultSet.Tables[0].TableName = DSResultSet.Tables[0].TableName + "_ALL";
            DataSet.Tables.Add(DTResultSet.Tables[0].Copy());

            // Das Prüfprotokoll für alle Verteiler wurde erzeugt
            return DataSet;
        }
    }
}
