/*
 * Turns a list of measurements into report content. Measured values, limits, verifications and
 * parameters each become rows of retValue.Messwerte. Measured values, limits and verifications are
 * also written as lines into the cells of one DataRow, and columns are added to its table when a
 * name is first seen. Measurements that are the worst of their kind are copied the same way into a
 * second row and table. InsertWorstMesswerte, InsertVerifications and InsertParameter each add
 * every name they write to messwerteVisible once, while InsertPruefung_Blitzschutzsystems writes
 * verifications of selected measurement kinds into a DataSet_Pruefung_Blitzschutzsystems instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Files;
using QuariRo.Contracts.Protocol;
using QuariRo.Contracts.Report;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Datalogic.Properties;
using QuariRo.Datalogic.Datasources;
using QuariRo.Transfer;
using QuariRo.Utilities;

using log4net;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects.Text;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    public partial class ProfitestMProtLogicEngine : ProtokollLogic.ProtLogicEngine
    {
        /// <summary>
        /// rowCounter and rowCounterSch are the number of empty lines put into a column created
        /// here, in dr and drsch respectively, so its first value lands on the same line as the
        /// other columns. Example: with rowCounter 2, a new column gets two newlines and then the
        /// value, which becomes its third line.
        /// </summary>
        private static void InsertWorstMesswerte(IList<QuariRo.Dataobjects.Messung> messungen, IList<QuariRo.Dataobjects.ProtocolDataDetailLevelRequested> protokolldaten, int rowCounter, DataRow dr, DataTable dtMesswerteView, CustomerReport_DIN_VDE_0413 retValue, int or, List<String> messwerteVisible, int rowCounterSch, DataRow drsch, DataTable dtSchlechtesteMesswerteView)
        {
            foreach (QuariRo.Dataobjects.Messung m in messungen)
            {
                // A measurement is worst when it is the worst one of its kind among messungen.
                bool worst = QuariRo.Dataobjects.Messung.GetSchlechtesteMessung(messungen.ToList(), m.MessartID) == m;
                List<string> mwInsertedList = new List<string>(); //Beinhaltet die eingfügten Spalten (inkl Worst) für diese Messung, damit diese beim AppendNewColumn ignoriert werden
                List<string> mwInsertedListSchl = new List<string>(); //Beinhaltet die schlechtesten Core-MW, die zuvor eingefügt worden sind

                // Each measured value adds one line to its own column in dr and, for a worst
                // measurement, in drsch; a value with a lower or upper limit adds a second line in
                // a separate limit column.
                m.MesswerteList.ForEach(mw =>
                {
                    //AppendNewColumn
                    if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
                    {
                        var dc = new DataColumn(mw.Variable, typeof(string));
                        dtMesswerteView.Columns.Add(dc);
                        // Concatenating a DBNull cell with a string yields just the string, so
                        // after this loop the new cell holds rowCounter newlines.
                        for (var i = 0; i < rowCounter; i++) { dr[dc] = dr[dc] + Environment.NewLine; }
                    }
                    // The worst table has its own column set, and a column is created there only
                    // for values of worst measurements.
                    if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
                    {
                        var dc = new DataColumn(mw.Variable, typeof(string));
                        dtSchlechtesteMesswerteView.Columns.Add(dc);
                        for (var i = 0; i < rowCounterSch; i++) { drsch[dc] = drsch[dc] + Environment.NewLine; }
                    }

                    //Hauptreport
                    var dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == mw.Variable).Single();
                    // Single finds exactly one column because it was found or created just above;
                    // each value ends with a newline so the next measurement starts on a new line.
                    dr[dcTmp] = dr[dcTmp] + Messwert.GetMesswert(mw.Value, mw.Unit) + Environment.NewLine;
                    // Recorded so the padding step after this loop does not add a second line to
                    // this column.
                    mwInsertedList.Add(mw.Variable);

                    //Schlechteste Messwerte
                    if (worst)
                    {
                        dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == mw.Variable).Single();
                        drsch[dcTmp] = drsch[dcTmp] + Messwert.GetMesswert(mw.Value, mw.Unit) + Environment.NewLine;
                        mwInsertedListSchl.Add(mw.Variable);
                    }

                    //Ergebnisanzeige
                    string mwStr = Messwert.GetMesswert(mw.Value, mw.Unit);
                    // passStr is reused for the limit row below, so a limit entry shows the same
                    // pass result as its value.
                    string passStr = mw.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;
                    log.DebugFormat("InsertMesswert: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", mwStr, passStr, mw.Variable, m.Messart, m.DatabaseID.ToString());

                    // One result row per value, carrying the worst flag so rows of worst
                    // measurements can be told apart in retValue.Messwerte.
                    retValue.Messwerte.AddMesswerteRow(or, mwStr, passStr, mw.Variable, true, worst, null, m.Messart);

                    //Liste mit Überschriften für die Paint-Funktion
                    if (!messwerteVisible.Contains(mw.Variable))
                    {
                        // messwerteVisible holds each heading once, in order of first appearance.
                        messwerteVisible.Add(mw.Variable);
                    }

                    //Grenzwert
                    if (!string.IsNullOrWhiteSpace(mw.Lowerlimit) || !string.IsNullOrWhiteSpace(mw.Upperlimit))
                    {
                        // The limit column is named after the value plus the LIMIT resource text
                        // and is only created when at least one limit is non-blank.
                        var variable = mw.Variable + " " + Resources.LIMIT;

                        //AppendNewColumn
                        if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == variable))
                        {
                            var dc = new DataColumn(variable, typeof(string));
                            dtMesswerteView.Columns.Add(dc);
                            for (var i = 0; i < rowCounter; i++) { dr[dc] = dr[dc] + Environment.NewLine; }
                        }
                        if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == variable))
                        {
                            var dc = new DataColumn(variable, typeof(string));
                            dtSchlechtesteMesswerteView.Columns.Add(dc);
                            for (var i = 0; i < rowCounterSch; i++) { drsch[dc] = drsch[dc] + Environment.NewLine; }
                        }

                        //Hauptreport
                        dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == variable).Single();
                        // GetGrenzwert is given the whole measured value, so it formats the limit
                        // text from that object rather than from a single limit field.
                        dr[dcTmp] = dr[dcTmp] + Messwert.GetGrenzwert(mw) + Environment.NewLine;
                        mwInsertedList.Add(variable);

                        //Schlechteste Messwerte
                        if (worst)
                        {
                            dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == variable).Single();
                            drsch[dcTmp] = drsch[dcTmp] + Messwert.GetGrenzwert(mw) + Environment.NewLine;
                            mwInsertedListSchl.Add(variable);
                        }

                        //Ergebnisanzeige
                        string grenzwertStr = Messwert.GetGrenzwert(mw);
                        retValue.Messwerte.AddMesswerteRow(or, grenzwertStr, passStr, variable, true, worst, null, m.Messart);

                        //Liste mit Überschriften für die Paint-Funktion
                        if (!messwerteVisible.Contains(variable))
                        {
                            messwerteVisible.Add(variable);
                        }
                    }
                });

                // This query is evaluated only when iterated below, after all values of this
                // measurement were written. Every column not written for this measurement then
                // gets an empty line, so all cells advance one line per measurement. Example:
                // columns A and B, this measurement writes only A, so B gets a bare newline and
                // both hold the same number of lines.
                var mwInsertedListColl = from DataColumn dc in dtMesswerteView.Columns
                                         where !mwInsertedList.Contains(dc.ColumnName)
                                         select dc;
                var mwInsertedListSchlColl = from DataColumn dc in dtSchlechtesteMesswerteView.Columns
                                         where !mwInsertedListSchl.Contains(dc.ColumnName)
                                         select dc;
                foreach (DataColumn dc in mwInsertedListColl) { dr[dc] = dr[dc] + Environment.NewLine; }
                // Only a worst measurement advances drsch, so the worst row holds one line per
                // worst measurement.
                if (worst)
                {
                    foreach (DataColumn dc in mwInsertedListSchlColl) { drsch[dc] = drsch[dc] + Environment.NewLine; }
                }

            }
        }

        /// <summary>
        /// Verification bezogen
        /// </summary>
        private static void InsertVerifications(IList<QuariRo.Dataobjects.Messung> messungen, IList<QuariRo.Dataobjects.ProtocolDataDetailLevelRequested> protokolldaten, int rowCounter, DataRow dr, DataTable dtMesswerteView, CustomerReport_DIN_VDE_0413 retValue, int or, List<String> messwerteVisible)
        {
            // Unlike InsertWorstMesswerte, values in a cell are joined with newlines between them
            // rather than after each one, and other columns are not padded per measurement.
            foreach (QuariRo.Dataobjects.Messung m in messungen)
            {
                m.VerificationList.ForEach(v =>
                {
                    //AppendNewColumn
                    if (! dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == v.Variable))
                    {
                        var dc = new DataColumn(v.Variable, typeof(string));
                        dtMesswerteView.Columns.Add(dc);
                        // A freshly added cell is DBNull, so the condition picks string.Empty on
                        // each pass and the cell stays empty; a newline is added only when the
                        // cell already holds text.
                        for (var i = 0; i < rowCounter; i++) { dr[dc] = dr[dc] + (dr[dc] == DBNull.Value || string.IsNullOrEmpty((string)dr[dc]) ? string.Empty : Environment.NewLine); }
                    }

                    string mwStr = v.Value;
                    string passStr = v.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;
                    log.DebugFormat("InsertVerification: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", mwStr, passStr, v.Variable, m.Messart, m.DatabaseID.ToString());

                    // Verifications are stored with false in the worst position.
                    retValue.Messwerte.AddMesswerteRow(or, mwStr, passStr, v.Variable, true, false, null, m.Messart);

                    //Hauptreport
                    var dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == v.Variable).Single();
                    // A separating newline is added only when the cell already has non-whitespace
                    // text, so the first value has no leading line break. Example: an empty cell
                    // plus ok gives ok; adding 5 then gives ok, a newline and 5.
                    dr[dcTmp] = dr[dcTmp] + (dr[dcTmp] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[dcTmp]) ? Environment.NewLine : string.Empty) + v.Value;

                    //Liste mit Überschriften für die Paint-Funktion
                    if (!messwerteVisible.Contains(v.Variable))
                    {
                        messwerteVisible.Add(v.Variable);
                    }
                });
            }
        }

        /// <summary>
        /// Parameter
        /// </summary>
        private static void InsertParameter(IList<QuariRo.Dataobjects.Messung> messungen, IList<QuariRo.Dataobjects.ProtocolDataDetailLevelRequested> protokolldaten, int rowCounter, DataRow dr, DataTable dtMesswerteView, CustomerReport_DIN_VDE_0413 retValue, int or, List<String> messwerteVisible)
        {
            // Parameters go only into retValue.Messwerte and messwerteVisible; dr and its table
            // are not changed here.
            foreach (QuariRo.Dataobjects.Messung m in messungen)
            {
                m.ParameterList.ForEach(p =>
                {
                    string pStr = p.Value;
                    // Parameters carry no pass result, so an empty string is logged and stored.
                    string passStr = string.Empty;
                    log.DebugFormat("InsertParameter: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", pStr, passStr, p.Selectionlist, m.Messart, m.DatabaseID.ToString());

                    // Selectionlist, not a variable name, serves as the row name and as the
                    // heading.
                    retValue.Messwerte.AddMesswerteRow(or, p.Value, passStr, p.Selectionlist, true, false, null, m.Messart);

                    //Liste mit Überschriften für die Paint-Funktion
                    if (!messwerteVisible.Contains(p.Selectionlist))
                    {
                        messwerteVisible.Add(p.Selectionlist);
                    }
                });
            }
        }

        /// <summary>
        /// Only measurements whose Messart is in messarten are used, and each of their
        /// verifications becomes one row keyed by rowCounter as text, so all rows from one call
        /// share that key.
        /// </summary>
        void InsertPruefung_Blitzschutzsystems(
            IList<Contracts.Enums.MessartID> messarten,
            IList<Messung> messungen,
            DataSet_Pruefung_Blitzschutzsystems ds,
            List<Tuple<int, int>> allIncludingListObjects,
            int rowCounter,
            DataRow dr,
            long progressMax,
            long progressCounter,
            IProgress<IProgressInfo> progress)
        {
            bool anyInserted = false;
            foreach (var m in messungen.Where(mx => messarten.Contains(mx.Messart)))
            {
                m.VerificationList.ForEach(v =>
                {
                    string mwValStr = v.Value;
                    // The pass text here is a fixed literal rather than the Resources strings the
                    // other methods use.
                    string passStr = v.Erfolgreich ? "passt" : "passt nicht";
                    log.DebugFormat("InsertVerification: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}", mwValStr, passStr, v.Variable, m.Messart, m.DatabaseID.ToString());
                    // Every verification row carries its variable name.
                    ds.Verifications.AddVerificationsRow(rowCounter.ToString(), v.Variable, mwValStr, passStr);
                    anyInserted = true;
                });
            }
        }
    }
}
