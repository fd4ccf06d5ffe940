/*
 * Attaches stored verification rows to the measurements already held in dictMessung. It then
 * copies four kinds of resistance values from the measurements' user values into the RE_Messungen
 * table of the report data set. BuildReport checks its arguments, reports two progress steps and
 * obtains a log message. It returns an empty ReportResults on success, or error text when a
 * prerequisite is missing or an exception occurs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using QuariRo.Datalogic.Conversions;

using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Triggers;
using QuariRo.Contracts.Contexts;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.Reporting;
using QuariRo.Contracts.Calculation;

using QuariRo.Dataobjects;
using QuariRo.Dataobjects.CommonDataSets;
using QuariRo.Dataobjects.ProtocolDataSets;

using QuariRo.Database;
using QuariRo.Database.Adapters;

using QuariRo.Utilities.Globals;
using QuariRo.XMLEngine.Token;

using CYTETIA.Core;
using CYTETIA.Core.Messages;

namespace QuariRo.Datalogic
{
    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Row shape handed to setVerificationAction; every property except Source is copied into
        /// the Verification it creates.
        /// </summary>
        private sealed class VerificationRow
        {
            public int ID_Messung { get; set; }
            public object Source { get; set; }
            public MessGrößenID ID_Variable { get; set; }
            public string Variable { get; set; }
            public string Wert { get; set; }
            public string Sollwert { get; set; }
            public bool Erfolgreich { get; set; }
        }

        public void addVual()
        {

        }

        protected override void setVerifications(DataSet_Pruefung_Blitzschutzsystems ds, List<Tuple<int, int>> allIncludingListObjects, long progressMax, long progressCounter, Dictionary<int, Eigenschaft> dictEigenschaft, IProgress<IProgressInfo> progress)
        {
            // The measurements loaded in step 6, which this step gives their verifications.
            var dictMessung = this.dictMessung;
            // Run once per verification row: it reports progress, skips rows whose measurement is
            // not an included Messobjekt, and otherwise appends a Verification to that
            // measurement.
            Action<VerificationRow> setVerificationAction = v =>
            {
                // progressCounter is a value parameter captured by the lambda, so each call
                // advances it within this method only; the caller's value is unchanged.
                if (progress != null)
                    progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 9 - Verifikationen"));

                // Tuples compare by value, so a fresh tuple matches an existing entry with the
                // same measurement ID and type code.
                if (!allIncludingListObjects.Contains(new Tuple<int, int>(v.ID_Messung, (int)DingType.Messobjekt)))
                {
                    log.Debug("v not included");
                    return;
                }
                else
                {
                    // A row that passed the inclusion check but has no loaded measurement throws
                    // with the measurement ID, which ends this step.
                    if (dictMessung.ContainsKey(v.ID_Messung))
                    {
                        var m = dictMessung[v.ID_Messung];
                        m.VerificationList.Add(new Verification { VariableID = v.ID_Variable, Variable = v.Variable, Value = v.Wert, Sollwert = v.Sollwert, Erfolgreich = v.Erfolgreich });
                    }
                    else
                        throw new Exception(string.Format(Properties.Resources.VERIFICATION_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, v.ID_Messung));
                }
            };



            // Feeds the verification child rows through the action above.
            DataLayer.DoWithMessung(child => child.MESSUNGEN_VERIFIKATIONEN_1, setVerificationAction);

            // Captured by the closure below and shared across all measurements, so the blank
            // separator row is written at most once.
            bool anyInserted = false;
            Action<Messung> addMesswert = m => m.MesswerteList.ForEach(mw =>
            {

                // Only these four variable IDs reach the table; every other user value is ignored.
                if (mw.VariableID == MessGrößenID.C_R_XE || mw.VariableID == MessGrößenID.R_SE || mw.VariableID == MessGrößenID.R_A || mw.VariableID == MessGrößenID.R_B)
                {
                    if(!anyInserted)
                    {
                        // Example: if the first measurement has R_A and the second has R_SE, the
                        // table gets a blank row, then R_A's row, then R_SE's row.
                        ds.RE_Messungen.AddRE_MessungenRow("", "");
                    }
                    // Example: text "Mast 3" and value "0.8 Ohm" give the columns "0.8 Ω" and
                    // "Mast 3 - 0.8 Ω".
                    ds.RE_Messungen.AddRE_MessungenRow(Messwert.GetMesswert(m, mw.VariableID).Replace("Ohm", "Ω"), m.Text + " - " + Messwert.GetMesswert(m, mw.VariableID).Replace("Ohm", "Ω"));
                    anyInserted = true;
                }
            });

            // Runs the collector over each measurement's user-value child rows.
            DataLayer.DoWithMessung(child => child.MESSUNGEN_USER_WERTE_0, addMesswert);
            return;
        }

        /// <summary>
        /// Both arguments are checked before the try block, so a null throws ArgumentNullException
        /// instead of becoming an error result.
        /// </summary>
        public override ReportResults BuildReport(IProgress<IProgressInfo> progress = null, string reportFileOrDirectoryName = null, string templateType = null)
        {
            if (reportFileOrDirectoryName == null)
                throw new ArgumentNullException(nameof(reportFileOrDirectoryName));
            if (templateType == null)
                throw new ArgumentNullException(nameof(templateType));
            try
            {

                // Progress uses a scale of 32; this method reports steps 1 and 2.
                if (progress != null)
                    progress.Report(new ProgressInfo(32, 1, Properties.Resources.STEP_01));


                // Without a message creator, no message can be built, so an error result is
                // returned instead of throwing.
                if (MessageHandler.g.Creator == null)
                    return new ReportResults(null, Properties.Resources.MESSAGECREATOR_NOT_INITIATED);

                // Information-type message at hierarchy level 0; the catch path uses the global
                // hierarchy level with the error type.
                GMMessage message = MessageHandler.GetMessage(Globals.ID_REPORT_CANCELED,
                          MeldungenTyp.MELDUNGS_TYP_INFORMATION,
                          ID_EreignisTyp.EREIGNIS_PROTOKOLL, ID_Aktion.AKTION_PROTOKOLL_ERSTELLEN,
                          false,
                          0);

                if (message == null)
                    return new ReportResults(null, Properties.Resources.MESSGE_COULD_NOT_BE_CREATED);

                LogTriggerParameter logP = new LogTriggerParameter
                {
                    LogReport = message
                };

                if (progress != null)
                    progress.Report(new ProgressInfo(32, 2, Properties.Resources.STEP_02));
                // The first argument is null and no error text is given.
                return new ReportResults(null);
            }
            catch (Exception exc)
            {
                // Any exception from the try block becomes an error result rather than
                // propagating.
                GMMessage message = MessageHandler.GetMessage(Globals.ID_REPORT_CANCELED,
                                          MeldungenTyp.MELDUNGS_TYP_ERROR,
                                        ID_EreignisTyp.EREIGNIS_PROTOKOLL, ID_Aktion.AKTION_PROTOKOLL_ERSTELLEN,
                                        false,
                                        Globals.ID_HIERARCHIEEBENE_GLOBAL);
                // Even when no error message can be built, the exception text is still returned.
                if(message == null)
                    return new ReportResults(null, string.Format(Properties.Resources.EXCEPTION_OCCURED,exc));


                LogTriggerParameter logP = new LogTriggerParameter
                {
                    LogReport = message
                };

                return new ReportResults(null, string.Format(Properties.Resources.EXCEPTION_OCCURED, exc));
            }
        }
    }
}
