/*
 * Turns one child object of the current report node into display rows. A measurement child has its
 * first measured value checked against those of sibling measurements of the same type to decide
 * whether it is the worst one. It then appends its values, verifications and parameters to the
 * shared rows `dr` and `drsch`, and adds date, inspector, notice and result rows to
 * `retValue.Messwerte`. A report-device child becomes a single row. Both kinds update counters and
 * visibility lists that the rest of the partial class reads.
 */
using GMMessart = QuariRo.Contracts.Enums.MessartID;

using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Extentions;

namespace QuariRo.Datalogic
{
    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Handles one entry `o` of the children list. A measurement child must be present in
        /// `dictMessung` and a report device in `dictReportDevice`, otherwise only `rowCounter`
        /// advances. Rows are always attached to `this.or`, so `or`, `dr`, `drsch` and
        /// `childrenKey` must be set for the current node before the call.
        /// </summary>
        private void GetMeasurements(DtObjectClass o)
        {
            if (o.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) && this.dictMessung.ContainsKey(o.ID_OBJECT_CHILD))
            {
                Messung m = this.dictMessung[o.ID_OBJECT_CHILD];
                    

                // Inspector names build a newline-separated text. The check is a substring test on
                // that text, not a list lookup.
                if (!string.IsNullOrEmpty(m.Prüfer))
                {
                    if (!(this.testerFromMeasurements.Contains(m.Prüfer)))
                    {
                        this.testerFromMeasurements += (this.testerFromMeasurements.Length > 0 ? Environment.NewLine + m.Prüfer : m.Prüfer);
                    }
                }
                if (!this.messwertartenVisible.Contains(m.Messart))
                {
                    this.messwertartenVisible.Add(m.Messart);
                }

                // Marks the measurement whose values also go into the worst-values table
                // (`drsch`). Later steps and the By-ref Add* helpers can still change it.
                bool worst = false;

                // Get Min Value of objects with error
                var xQuery0 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == false &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID
                                    && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Get Min Value of objects without error

                var xQuery1 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    EnumerableExtensions.Count(xQuery0) == 0 &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == true && this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Get Max Value of objects with error

                var xQuery2 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == false &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID
                                    && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Get Max Value of objects without error

                var xQuery3 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    EnumerableExtensions.Count(xQuery2) == 0 &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == true && this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Get Range Value of objects with error

                var xQuery4 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == false &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID
                                    && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Get Range Value of objects without error

                var xQuery5 = from t in this.dictObjects[childrenKey]
                              where t.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_MEASUREMENT) &&
                                    this.dictMessung.ContainsKey(t.ID_OBJECT_CHILD) &&
                                    EnumerableExtensions.Count(xQuery4) == 0 &&
                                    this.dictMessung[t.ID_OBJECT_CHILD].Erfolgreich == true && this.dictMessung[t.ID_OBJECT_CHILD].MessartID == m.MessartID && this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList.Count > 0 && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Lowerlimit) && !string.IsNullOrWhiteSpace(this.dictMessung[t.ID_OBJECT_CHILD].MesswerteList[0].Upperlimit)
                              select this.dictMessung[t.ID_OBJECT_CHILD];

                // Starting values of the worst values for the min, max and range groups. The min
                // group starts at `double.MaxValue` and the other two at `double.MinValue`, so any
                // real value can replace them. `GetWorstMessungValueStrings` fills them by
                // reference. The six queries are deferred, so they are evaluated only when counted
                // or enumerated.
                string worstMeasurementValueString0 = null;
                double worstMeasurementValue0 = double.MaxValue;
                string worstMeasurementValueString1 = null;
                double worstMeasurementValue1 = double.MinValue;
                string worstMeasurementValueString2 = null;
                double worstMeasurementValue2 = double.MinValue;
                GetWorstMessungValueStrings(m, xQuery0, xQuery1, xQuery2, xQuery3, xQuery4, xQuery5, ref worstMeasurementValueString0, ref worstMeasurementValue0, ref worstMeasurementValueString1, ref worstMeasurementValue1, ref worstMeasurementValueString2, ref worstMeasurementValue2);

                // Only these measurement types take part in the range (both limits) comparison
                // below. Min and max groups apply to every type.
                List<MessartID> gmMesswertartenMinMax = new List<MessartID> {
                    MessartID.MNP_MEASURE_TYPE_RATIO,
                    MessartID.MNP_MEASURE_TYPE_POWER,
                    MessartID.MNP_MEASURE_TYPE_RESISTANCE_LIMIT_RESIDUAL_CURRENT,
                    MessartID.MNP_MEASURE_TYPE_LEAKAGE_CURRENT,
                    MessartID.MNP_MEASURE_TYPE_TEMPERATURE
                };

                bool useGMMesswertartenMinMax = gmMesswertartenMinMax.Any((GMMessart l) => { return l == m.MessartID; });

                // A first value with neither limit set has nothing to compare against, so it
                // always counts as worst. It is not recorded in `worstMeasurementFound`.
                if (m.MesswerteList.Count != 0 && string.IsNullOrWhiteSpace(m.MesswerteList[0].Upperlimit) && string.IsNullOrWhiteSpace(m.MesswerteList[0].Lowerlimit))
                    worst = true;
                else
                {
                    // Indexing, counting the deferred queries or the string lookups can throw. Any
                    // failure falls back to marking the measurement worst and logging the error.
                    try
                    {

                        // Worst if there are no values at all, or if the first value's string
                        // equals the worst string of the group it falls in. Each failed query
                        // pairs with its passed query on the same string, because a passed query
                        // yields nothing when its failed counterpart has entries. For example,
                        // with one failing and two passing lower-limit-only siblings, `xQuery1` is
                        // empty and only the failing value can match. The final condition lets
                        // only the first match per `Messart` win.
                        worst = ((m.MesswerteList.Count == 0
                               || (EnumerableExtensions.Count(xQuery0) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString0)
                               || (EnumerableExtensions.Count(xQuery1) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString0)
                               || (EnumerableExtensions.Count(xQuery2) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString1)
                               || (EnumerableExtensions.Count(xQuery3) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString1)
                               || (useGMMesswertartenMinMax && EnumerableExtensions.Count(xQuery4) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString2)
                               || (useGMMesswertartenMinMax && EnumerableExtensions.Count(xQuery5) > 0 && m.MesswerteList[0].Value == worstMeasurementValueString2))
                                && !(this.worstMeasurementFound.Any(wmf => { return wmf.Equals(m.Messart); })));

                        // Recording the `Messart` blocks any later sibling with an equal value
                        // string from also being flagged worst.
                        if (worst)
                        {
                            this.worstMeasurementFound.Add(m.Messart);
                        }
                    }
                    catch (System.Exception ex2)
                    {
                        worst = true;
                        log.Error(ex2);
                    }
                }

                // The helpers receive these lists of columns already filled for the current row.
                // Both start with the name and pass columns, which are written here rather than by
                // the helpers.
                List<string> mwInsertedList = new List<string> { "Name", "Bestanden" };
                List<string> mwInsertedListSchl = new List<string> { "Name", "Bestanden" };

                log.DebugFormat("or: objId={0}, name={1}, order={2}", this.or.objId, this.or.name, this.or.order);
                log.Debug("======================= m.MesswerteList START ========");
                // `worst` is passed by reference, so adding values can still change it before the
                // pass text and newlines are written.
                m.MesswerteList.ForEach(messwert => this.AddMesswert(m, messwert, ref worst, mwInsertedList, mwInsertedListSchl));

                // `Single` throws unless the view has exactly one column named "Bestanden". Each
                // measurement appends its own pass or fail line, so the cell holds one line per
                // measurement.
                DataColumn dcBestanden = this.dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => (dc.ColumnName == "Bestanden")).Single();
                DataRow mw = dr;
                mw[dcBestanden] = mw[dcBestanden] + (m.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN) + Environment.NewLine;
                if (worst)
                {
                    DataColumn dcsch = this.dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => (dc.ColumnName == "Bestanden")).Single();
                    DataRow mwsch = drsch;
                    mwsch[dcsch] = mwsch[dcsch] + (m.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN) + Environment.NewLine;
                }

                // Ends the current measurement's line in every value column except the identifying
                // and flag columns. The values of the next measurement, and the verifications and
                // parameters added below, then start on a new line of the same cell.
                foreach (var dce in this.dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => (dc.ColumnName != "Name" && dc.ColumnName != "Id" && dc.ColumnName != "Pass" && dc.ColumnName != "IsWorst" && dc.ColumnName != "Messart" && dc.ColumnName != "Result")))
                    dr[dce] = dr[dce] + Environment.NewLine;
                // The worst-values row only receives this line break when the measurement is
                // worst, keeping its lines aligned with the pass text appended above.
                if (worst)
                    foreach (var dce in this.dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => (dc.ColumnName != "Name" && dc.ColumnName != "Id" && dc.ColumnName != "Pass" && dc.ColumnName != "IsWorst" && dc.ColumnName != "Messart" && dc.ColumnName != "Result")))
                        drsch[dce] = drsch[dce] + Environment.NewLine;

                log.Debug("======================= m.VerificationList START ========");
                // Verifications and parameters use the same inserted-column lists and may still
                // change `worst` before the summary rows below use it.
                m.VerificationList.ForEach(verification => this.AddVerification(m, verification, ref worst, mwInsertedList, mwInsertedListSchl));
                log.Debug("======================= m.ParameterList ========");
                m.ParameterList.ForEach(parameter => this.AddParameter(m, parameter, ref worst, mwInsertedList, mwInsertedListSchl));
                log.Debug("======================= NÄCHSTE INTERATION ========");

                // Each summary row is added with the final `worst` flag and the `Messart`, so the
                // rows can be grouped by measurement type. `messwerteVisible` collects each label
                // once so it can be shown as a column.
                this.retValue.Messwerte.AddMesswerteRow(this.or, m.Datum, "", Resources.INSPECTION_DATE, true, worst, null, m.Messart);
                if (!this.messwerteVisible.Contains(Resources.INSPECTION_DATE))
                    this.messwerteVisible.Add(Resources.INSPECTION_DATE);
                this.retValue.Messwerte.AddMesswerteRow(this.or, m.Prüfer, "", Resources.INSPECTOR, true, worst, null, m.Messart);
                if (!this.messwerteVisible.Contains(Resources.INSPECTOR))
                    this.messwerteVisible.Add(Resources.INSPECTOR);
                // A notice row is only added when the text carries something beyond the
                // measurement type name.
                if (!string.IsNullOrWhiteSpace(m.Text) && m.Text != m.Messart)
                {
                    this.retValue.Messwerte.AddMesswerteRow(this.or, m.Text, "", Resources.NOTICE, true, worst, null, m.Messart);
                    if (!this.messwerteVisible.Contains(Resources.NOTICE))
                        this.messwerteVisible.Add(Resources.NOTICE);
                }

                // Localized pass or fail text for the result row.
                string erg11 = m.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;

                this.retValue.Messwerte.AddMesswerteRow(this.or, "", erg11, Resources.RESULT_OF_MEASUREMENT, true, worst, null, m.Messart);
                if (!this.messwerteVisible.Contains(Resources.RESULT_OF_MEASUREMENT))
                    this.messwerteVisible.Add(Resources.RESULT_OF_MEASUREMENT);

                // Each test device that took a measurement is listed once. Both the device
                // dictionary and the target list may be null, in which case nothing is collected.
                if (this.dictPruefgeraete != null && this.dictPruefgeraete.ContainsKey(m.TestdeviceIdentID))
                {
                    if (this.verwendeteMessgeraeteList != null && !(this.verwendeteMessgeraeteList.Contains(this.dictPruefgeraete[m.TestdeviceIdentID])))
                    {
                        this.verwendeteMessgeraeteList.Add(this.dictPruefgeraete[m.TestdeviceIdentID]);
                    }
                }

                // Counts how many measurements went into the worst-values table.
                if (worst)
                {
                    rowCounterSch++;
                }

                // Marks the last row added, the result row, with a line break in its "EmptyLine"
                // column, so each measurement's block ends there.
                this.retValue.Messwerte.Rows[this.retValue.Messwerte.Rows.Count - 1]["EmptyLine"] = Environment.NewLine;
            }
            // Report devices are never marked worst. Their result is pass, fail, or empty when
            // neither `Erfolgreich` nor `NichtErfolgreich` is set. They use the fixed type
            // "ReportDevice" and their own `ReportType` as the label.
            if (o.ID_OBJECT_CHILD_TYPE == ((int)StructPackID.MNP_STRUCTPACKID_REPORTDEVICE) && this.dictReportDevice.ContainsKey(o.ID_OBJECT_CHILD))
            {
                ReportDevice g = this.dictReportDevice[o.ID_OBJECT_CHILD];
                this.retValue.Messwerte.AddMesswerteRow(this.or, g.Text, g.Erfolgreich ? Resources.BESTANDEN : g.NichtErfolgreich ? Resources.NICHT_BESTANDEN : "", g.ReportType, true, false, null, "ReportDevice");
            }
            // Advances on every call, including children that matched neither branch.
            ++rowCounter;
        }
    }
}
