/*
 * Builds the report data for Profitest 204 measurements in two passes over the machines of a
 * selection. The first pass visits each machine, loads its measurements and folds them into one
 * wide row per machine. In that row, every measurement of the same kind adds one newline-separated
 * line to each of that kind's columns. The second pass reads those wide rows back, splits each
 * cell at the newlines and writes narrow rows into a protocol table with six fixed value columns:
 * a bold header row, then one row per line, for each machine and each kind that has data. Copies
 * of both tables are returned in one DataSet, and the wide table appears twice under two names.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using System;
using System.Data;
using System.Windows;
using Infralution.Localization.Wpf;



namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
       
	/// <summary>
	/// Returns a DataSet with three tables in this order: the per-machine wide table under its own
	/// name, the same content under that name plus "_Dummy", and the protocol view table.
	/// databaseID and selectedType only choose the starting selection of objects. progress may be
	/// null, in which case nothing is reported. A cancel through ThreadStop throws out of the
	/// method, so the caller gets either the full result or an exception.
	/// </summary>
	protected System.Data.DataSet GetMesswerteTable_Profitest_204(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
	{
            // Holds only copies made at the very end, so the working tables below stay outside it
            // while they are filled.
            DataSet dsResult = new DataSet();

            // Wide working table with one row per machine. It is created from the TT66 definition,
            // but its fields are addressed through TT65 column names, so that schema must carry
            // those names. The second pass casts the value columns to string, so they must be
            // string-typed.
            DataTable dtResultPer01 = CreateNewTable(MDTable.TT66_Prot_Messwerte_Profitest_204, DeviceID.Profitest_204);
            // Narrow protocol table. Besides two MDColumn names it is addressed by the literal
            // names "MEASUREMENT_TEXT", "Spalte1" to "Spalte6", "Fett" and "Messung". If any of
            // these is missing from the table definition, the DataRow indexer throws an
            // ArgumentException the first time a row is written.
            DataTable dtResultDUMMMY = CreateNewTable(MDTable.TT67_Prot_Messwerte_Profitest_204_PROTOCOL_VIEW, DeviceID.Profitest_204);

            #region Objekte der Loaktion bestimmen
            // Starts as null and is passed into GetObjectLT, whose return value replaces it. This
            // yields the selection for databaseID and selectedType that the machine filter below
            // works on.
            DataTable dtSelectedObjektLTAlpha = null;
            dtSelectedObjektLTAlpha = GetObjectLT(databaseID, selectedType, dtSelectedObjektLTAlpha);
            #endregion


            //gib mir alle Messungen der Location
            #region Auswertung
            //Ab Hier anfangen nach den Messungen suchen

            log.Debug("Protokoll - 1: " + DateTime.Now.ToString());

            // Narrows the selection to machine objects. Every row read in the loop is indexed with
            // T011_Maschine columns, so this table must carry them.
            DataTable dtObjektLT = GetAllObjectsFromObjectLT(ObjektTypes.Machine, dtSelectedObjektLTAlpha);

            // Total count passed to each progress report. progress_item_index is post-incremented,
            // so with n machines the reports carry indexes 0 to n-1, each one sent before that
            // machine is processed.
            int iDataTableRowCount = dtObjektLT.Rows.Count;
            long progress_item_index = 0;
            // Running 1-based number written into the NUMBER column of each wide row. It advances
            // once per machine whether or not that machine has measurements, so the third machine
            // is numbered "3" even if the first two had no data.
            int counter = 1;

            // For each machine: report progress, check for a cancel, load its measurements by the
            // ID parsed from the machine row, and fold them into one new wide row. The ID goes
            // through ToString and int.Parse, so a null or non-numeric ID cell throws a
            // FormatException and ends the whole method.
            foreach (DataRow drObjektLT in dtObjektLT.Rows)
            {
                // Update progress info
                if (progress != null)
                {
                    // The message comes from the localized resource DETERMINE_DATA_FOR_REPORTING,
                    // and the counts come from iDataTableRowCount and the running index.
                    progress.Report(new CYTETIA.Core.ProgressInfo(iDataTableRowCount, progress_item_index++, Datalogic.Properties.Resources.DETERMINE_DATA_FOR_REPORTING));
                }

                // Check for abort by user. 
                if (base.ThreadStop)
                {
                    // Throws a plain Exception with the localized cancel text, which abandons both
                    // working tables. The flag is checked once at the start of each machine, so a
                    // cancel takes effect at the next machine boundary, not in the middle of one
                    // machine's measurements.
                    throw new Exception(Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                #region AzVorgangID ermitteln
                //versuche hier alle Messungen im Objekt zu holen
                Messung[] MessList = GetMessungenByObjekt(int.Parse(drObjektLT[MDColumn.T011_Maschine_C000_ID_Maschine].ToString()), ObjektTypes.Machine);
                #endregion

                // NewRow gives a row with the wide table's schema, but the row is only added after
                // every measurement of this machine has been folded in. Until a column is first
                // written it holds DBNull.
                DataRow objDataRow_Co01 = dtResultPer01.NewRow();

                // Number and machine text are written once per wide row. The second pass carries
                // them into the first narrow line only.
                objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER] = counter.ToString();
                objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT] = drObjektLT[MDColumn.T011_Maschine_C002_Text].ToString();
                // One flag per measurement kind, reset for every machine. A flag stays true until
                // the first measurement of its kind is written, so that first value is written
                // without a leading separator and every later one is prefixed with
                // Environment.NewLine.
                bool first_RPE = true;
                bool first_RINS = true;
                bool first_IAB = true;
                bool first_U = true;
                bool first_HV = true;



                // Measurements are visited in the order the array returns them, and that order
                // becomes the line order in every column. Measurements of any kind not matched by
                // the five blocks below leave no trace in the row.
                foreach (Messung ms in MessList)
                {
                    // Kinds are compared by their numeric value through int casts, so MessartID
                    // and the Profitest204MessartID enum only have to agree on numbers. The five
                    // kind blocks are separate if statements, each testing the kind on its own.
                    if ((int)ms.MessartID == (int)Dataobjects.Profitest204MessartID.Determin_ID)
                    {
                        // List.Find returns the first value with the given variable ID, or null.
                        // The writes below read .Value and .Unit directly, so each Determin-ID
                        // measurement is expected to carry variables 3221, 3222 and 3229.
                        Messwert DeterminIDWert_3221 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V001_Determin_ID_PROFITEST_204_RPE_3221);
                        Messwert DeterminIDWert_3222 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V002_NewDeterminIDReached_PROFITEST_204_RPE_3222);
                        Messwert DeterminIDWert_3229 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V005_RPEMessdauer_tH_RPE_3229);
                        #region Determin-ID
                        // Appends the measurement's own text only when it differs from its kind
                        // name; otherwise an empty line is appended. The separator is still added
                        // in both cases, so this column always has as many lines as the value
                        // columns, which lets the second pass pair lines by index. The first
                        // append works on DBNull because object plus string goes through
                        // string.Concat, where DBNull contributes an empty string.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC031_PROFITEST_204_MEASUREMENT_TEXT_RPE] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC031_PROFITEST_204_MEASUREMENT_TEXT_RPE]
                            + (first_RPE ? string.Empty : Environment.NewLine) + (ms.Text != ms.Messart ? ms.Text : string.Empty);
                        #endregion
                        #region RPE
                        // RPE value formatted by Messwert.GetMesswert from the value and unit of
                        // variable 3221.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE]
                            + (first_RPE ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(DeterminIDWert_3221.Value, DeterminIDWert_3221.Unit);
                        #endregion
                        #region RPE_LIMIT
                        // Limit for the same variable 3221, taken from the whole Messwert object
                        // by GetGrenzwert rather than from value and unit.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT] =
                          objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT]
                            + (first_RPE ? string.Empty : Environment.NewLine)
                            + Messwert.GetGrenzwert(DeterminIDWert_3221);

                        #endregion
                        #region RPE_D_U
                        // D_U column is filled from variable 3222.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U]
                            + (first_RPE ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(DeterminIDWert_3222.Value, DeterminIDWert_3222.Unit);
                        #endregion
                        #region RPE_t
                        // t column is filled from variable 3229, which the U and HV blocks also
                        // read for their time columns.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t]
                            + (first_RPE ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(DeterminIDWert_3229.Value, DeterminIDWert_3229.Unit);
                        #endregion
                        #region RPE_SUCCESS
                        // One localized YES or NO per measurement, taken from its Erfolgreich
                        // flag, so pass or fail lines up with the values above it.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS]
                            + (first_RPE ? string.Empty : Environment.NewLine) + (ms.Erfolgreich ? Datalogic.Properties.Resources.YES : Datalogic.Properties.Resources.NO);
                        #endregion
                        // Cleared only after all six RPE columns are written, so each column gets
                        // exactly one line per measurement. For example, two Determin-ID
                        // measurements give every RPE column the form value one, NewLine, value
                        // two.
                        first_RPE = false;
                    }

                    // Same scheme for insulation measurements: five columns, one line each per
                    // measurement, separated by newlines after the first.
                    if ((int)ms.MessartID == (int)Dataobjects.Profitest204MessartID.RINS_ID)
                    {
                        // Reads resistance from variable 3223 and test voltage from variable 3227.
                        // Both are dereferenced below without a null check.
                        Messwert RINSWert_3223 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V003_Riso_RINS_3223);
                        Messwert RINSWert_3227 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V009_Uiso_Test_UISO_3227);
                        #region RINS-ID
                        // Text line is handled as for RPE: the measurement text, or an empty line
                        // when it equals the kind name.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC032_PROFITEST_204_MEASUREMENT_TEXT_RINS] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC032_PROFITEST_204_MEASUREMENT_TEXT_RINS]
                            + (first_RINS ? string.Empty : Environment.NewLine) + (ms.Text != ms.Messart ? ms.Text : string.Empty);

                        #endregion
                        #region RINS
                        // Insulation resistance from variable 3223.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS]
                            + (first_RINS ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(RINSWert_3223.Value, RINSWert_3223.Unit);
                        #endregion
                        #region RINS_LIMIT
                        // Limit taken from the same resistance value 3223.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT] =
                          objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT]
                            + (first_RINS ? string.Empty : Environment.NewLine)
                            + Messwert.GetGrenzwert(RINSWert_3223);
                        #endregion
                        #region RINS_U
                        // Voltage column filled from 3227, the same variable the U block writes
                        // into its U column.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U]
                            + (first_RINS ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(RINSWert_3227.Value, RINSWert_3227.Unit);
                        #endregion
                        #region RINS_SUCCESS
                        // Pass or fail per insulation measurement, as a localized YES or NO.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS]
                            + (first_RINS ? string.Empty : Environment.NewLine) + (ms.Erfolgreich ? Datalogic.Properties.Resources.YES : Datalogic.Properties.Resources.NO);
                        #endregion
                        // Set after all RINS columns are written, so later RINS measurements start
                        // each column on a new line.
                        first_RINS = false;
                    }

                    // Leakage current measurements fill five columns in the same appended-line
                    // pattern.
                    if ((int)ms.MessartID == (int)Dataobjects.Profitest204MessartID.IAB_ID)
                    {
                        // Reads current from variable 3225 and the second value from variable
                        // 3226.
                        Messwert IABWert_3225 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V007_IAB_Test_IAB_3225);
                        Messwert IABWert_3226 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V008_ISIM_uSch_ISIM_uSch_3226);
                        #region IAB-ID
                        // Measurement text line, or an empty line when the text equals the kind
                        // name, so lines stay aligned.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC033_PROFITEST_204_MEASUREMENT_TEXT_IAB] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC033_PROFITEST_204_MEASUREMENT_TEXT_IAB]
                            + (first_IAB ? string.Empty : Environment.NewLine) + (ms.Text != ms.Messart ? ms.Text : string.Empty);
                        #endregion
                        #region IAB
                        // Leakage current value from 3225.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB]
                            + (first_IAB ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(IABWert_3225.Value, IABWert_3225.Unit);
                        #endregion
                        #region IAB_LIMIT
                        // Limit of the current value 3225.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT] =
                          objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT]
                            + (first_IAB ? string.Empty : Environment.NewLine)
                            + Messwert.GetGrenzwert(IABWert_3225);
                        #endregion
                        #region UAB
                        // UAB column is filled from variable 3226, not from the current variable.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB]
                            + (first_IAB ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(IABWert_3226.Value, IABWert_3226.Unit);
                        #endregion
                        #region IAB_SUCCESS
                        // Pass or fail for this leakage measurement.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS]
                            + (first_IAB ? string.Empty : Environment.NewLine) + (ms.Erfolgreich ? Datalogic.Properties.Resources.YES : Datalogic.Properties.Resources.NO);
                        #endregion
                        // Later IAB measurements of this machine are prefixed with a newline from
                        // here on.
                        first_IAB = false;
                    }

                    // Voltage measurements fill six columns. They reuse variables that the RINS
                    // and Determin-ID blocks also read.
                    if ((int)ms.MessartID == (int)Dataobjects.Profitest204MessartID.U_ID)
                    {
                        // Variables 3227, 3228 and 3229 are read for value, f and t. All three
                        // must be present because .Value is read directly.
                        Messwert UWert_3227 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V009_Uiso_Test_UISO_3227);
                        Messwert UWert_3228 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V010_USch_Test_USch_3228);
                        Messwert UWert_3229 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V005_RPEMessdauer_tH_RPE_3229);
                        #region U-ID
                        // Text line for the voltage kind, kept in step with the value columns.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC034_PROFITEST_204_MEASUREMENT_TEXT_U] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC034_PROFITEST_204_MEASUREMENT_TEXT_U]
                            + (first_U ? string.Empty : Environment.NewLine) + (ms.Text != ms.Messart ? ms.Text : string.Empty);
                        #endregion
                        #region U
                        // U value from variable 3227.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U]
                            + (first_U ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(UWert_3227.Value, UWert_3227.Unit);
                        #endregion
                        #region U_t
                        // U_t from variable 3229.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t] =
                          objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t]
                            + (first_U ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(UWert_3229.Value, UWert_3229.Unit);
                        #endregion
                        #region U_t_LIMIT
                        // The limit shown in the U_t_LIMIT column is the limit of the time
                        // variable 3229.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT]
                            + (first_U ? string.Empty : Environment.NewLine)
                            + Messwert.GetGrenzwert(UWert_3229);
                        #endregion
                        #region U_f
                        // U_f from variable 3228.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f]
                            + (first_U ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(UWert_3228.Value, UWert_3228.Unit);
                        #endregion
                        #region U_SUCCESS
                        // Pass or fail per voltage measurement.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS]
                            + (first_U ? string.Empty : Environment.NewLine) + (ms.Erfolgreich ? Datalogic.Properties.Resources.YES : Datalogic.Properties.Resources.NO);
                        #endregion
                        // Marks that the first U measurement has been written, so later ones go on
                        // new lines.
                        first_U = false;
                    }

                    // High-voltage measurements fill seven columns, the most of any kind, from
                    // five variables.
                    if ((int)ms.MessartID == (int)Dataobjects.Profitest204MessartID.HV_ID)
                    {
                        // Variables 3230, 3231, 3229, 3233 and 3232 are read. Each must be
                        // present, as all are dereferenced below.
                        Messwert HVWert_3230 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V011_ACHVTest_ACHVsp_3230);
                        Messwert HVWert_3231 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V012_ACHVTest_ACHVTestStrom_3231);
                        Messwert HVWert_3229 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V005_RPEMessdauer_tH_RPE_3229);
                        Messwert HVWert_3233 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V014_AnstiegUph_AnstiegUph_3233);
                        Messwert HVWert_3232 = ms.MesswerteList.Find(mw => (int)mw.VariableID == (int)Dataobjects.Profitest204VariableID.V013_ACHVTest_ACHVsp_3232);
                        #region HV-ID
                        // Text line for the high-voltage kind, empty when the text equals the kind
                        // name.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC035_PROFITEST_204_MEASUREMENT_TEXT_HV] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC035_PROFITEST_204_MEASUREMENT_TEXT_HV]
                            + (first_HV ? string.Empty : Environment.NewLine) + (ms.Text != ms.Messart ? ms.Text : string.Empty);
                        #endregion
                        #region AC_HV_HSP_UP
                        // UP from variable 3230.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP]
                            + (first_HV ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(HVWert_3230.Value, HVWert_3230.Unit);
                        #endregion
                        #region AC_HV_HSP_UPN
                        // UPN from variable 3232.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN] =
                           objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN]
                            + (first_HV ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(HVWert_3232.Value, HVWert_3232.Unit);
                        #endregion
                        #region AC_HV_IP
                        // IP from variable 3231.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP] =
                            objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP]
                            + (first_HV ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(HVWert_3231.Value, HVWert_3231.Unit);
                        #endregion
                        #region AC_HV_t_RUT
                        // Ramp-up time from variable 3233.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME]
                            + (first_HV ? string.Empty : Environment.NewLine) + Messwert.GetMesswert(HVWert_3233.Value, HVWert_3233.Unit);
                        #endregion
                        #region AC_HV_t
                        // t from variable 3229.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t] =
                          objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t]
                            + (first_HV ? string.Empty : Environment.NewLine)
                            + Messwert.GetMesswert(HVWert_3229.Value, HVWert_3229.Unit);
                        #endregion
                        #region AC_HV_SUCCESS
                        // Pass or fail per high-voltage measurement.
                        objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS] =
                             objDataRow_Co01[MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS]
                            + (first_HV ? string.Empty : Environment.NewLine) + (ms.Erfolgreich ? Datalogic.Properties.Resources.YES : Datalogic.Properties.Resources.NO);
                        #endregion
                        // Later HV measurements are separated by a newline from this point on.
                        first_HV = false;
                    }
                }


                // The row is added even when no measurement matched any kind. Such a row has only
                // number and text, and its value columns stay DBNull, so the second pass writes
                // nothing for it.
                dtResultPer01.Rows.Add(objDataRow_Co01);

                #region Protokoll Ausgabe für Dummy Table aufbereiten
                // Advanced after the add so the next machine gets the next number.
                counter++;
                #endregion
            }



            #region PER01 Dummy Table

            // Second pass over the wide rows in the order they were added, which is the machine
            // order of the selection.
            foreach (DataRow dr in dtResultPer01.Rows)
            {
                // The five iterations fix the output order of kinds within each machine: RPE,
                // insulation, leakage current, voltage, high voltage. Every block's condition is
                // evaluated in every iteration, but a block writes only when i equals its own
                // index.
                for (int i = 0; i < 5; i++)
                {
                    // Reset for each kind, so every kind with data gets its own header row. The
                    // header is therefore repeated for every machine that has data of that kind,
                    // and it is not written once per table.
                    bool first_Measurement = true;
                    #region RPE
                    // The leading RPE column must be non-DBNull before any other column is looked
                    // at. After that, any non-blank RPE column admits the block. Each DBNull test
                    // comes before its cast because casting DBNull to string throws an
                    // InvalidCastException.
                    if (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE] != DBNull.Value && ((!string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS]))))
                    {
                        // Only the first iteration writes RPE output.
                        if (i == 0)
                        {
                            if (first_Measurement)
                            {
                                //Add Column header to output messages for Co. Details
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                // Header row: localized column titles in the fixed slots, "Bold"
                                // in Fett to mark it as a header, and the kind label in Messung.
                                // Spalte5 is left blank because RPE has only four values besides
                                // success.
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = Datalogic.Properties.Resources.NUMBER;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = Datalogic.Properties.Resources.TEXT;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = Datalogic.Properties.Resources.MEASUREMENT_TEXT;
                                objDataRow_Co01_STH["Spalte1"] = Datalogic.Properties.Resources.RPE;
                                objDataRow_Co01_STH["Spalte2"] = Datalogic.Properties.Resources.RPE_LIMIT;
                                objDataRow_Co01_STH["Spalte3"] = Datalogic.Properties.Resources.D_U;
                                objDataRow_Co01_STH["Spalte4"] = Datalogic.Properties.Resources.T;
                                objDataRow_Co01_STH["Spalte5"] = "";
                                objDataRow_Co01_STH["Spalte6"] = Datalogic.Properties.Resources.SUCCESS;
                                objDataRow_Co01_STH["Fett"] = "Bold";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.RPE;

                                // The header is written at most once per kind and machine, since
                                // the flag is reset only at the next kind.
                                first_Measurement = false;

                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                            // Number and machine text are wrapped as one-element arrays, so they
                            // appear only on the first narrow line and the later lines get empty
                            // strings.
                            string[] NUMBER_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER].ToString() };
                            string[] TEXT_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT].ToString() };
                            // Removing "\r" and splitting on '\n' undoes the Environment.NewLine
                            // joins from the first pass, whether NewLine is "\r\n" or "\n". An
                            // empty cell yields one empty element, not zero elements.
                            string[] MEASUREMENT_TEXT_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC031_PROFITEST_204_MEASUREMENT_TEXT_RPE].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte1_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte2_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte3_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte4_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t].ToString().Replace("\r", "").Split('\n');
                            // Fixed single blank, because RPE has no fifth value.
                            string[] Spalte5_STH = new string[] { "" };
                            string[] Spalte6_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC024_PROFITEST_204_RPE_SUCCESS].ToString().Replace("\r", "").Split('\n');

                            // Runs until the longest array is used up, and shorter arrays
                            // contribute empty strings. For example, two RPE measurements give v =
                            // 0 and 1: row 0 carries number, text and the first values, and row 1
                            // carries only the second values. The measurement text array is not
                            // part of the bound, but it has the same line count by construction.
                            for (int v = 0; (v < NUMBER_STH.Length || v < TEXT_STH.Length || v < Spalte1_STH.Length || v < Spalte2_STH.Length || v < Spalte3_STH.Length || v < Spalte4_STH.Length || v < Spalte5_STH.Length || v < Spalte6_STH.Length); v++)
                            {

                                // One data row per line index, with "Default" in Fett to tell it
                                // apart from the bold header.
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = v < NUMBER_STH.Length ? NUMBER_STH[v] : string.Empty;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = v < TEXT_STH.Length ? TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = v < MEASUREMENT_TEXT_STH.Length ? MEASUREMENT_TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte1"] = v < Spalte1_STH.Length ? Spalte1_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte2"] = v < Spalte2_STH.Length ? Spalte2_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte3"] = v < Spalte3_STH.Length ? Spalte3_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte4"] = v < Spalte4_STH.Length ? Spalte4_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte5"] = v < Spalte5_STH.Length ? Spalte5_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte6"] = v < Spalte6_STH.Length ? Spalte6_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Fett"] = "Default";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.RPE;
                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                        }
                    }

                    #endregion
                    #region RINS
                    // The insulation block is admitted when its resistance column is non-DBNull
                    // and any of its four columns is non-blank.
                    if (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS] != DBNull.Value && ((!string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS]))))
                    {
                        // Insulation output is written only in the second iteration.
                        if (i == 1)
                        {
                            if (first_Measurement)
                            {
                                //Add Column header to output messages for Co. Details
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                // Insulation header: three value titles and success. Spalte4 and
                                // Spalte5 stay blank, and Messung carries the ISOLATION label.
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = Datalogic.Properties.Resources.NUMBER;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = Datalogic.Properties.Resources.TEXT;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = Datalogic.Properties.Resources.MEASUREMENT_TEXT;
                                objDataRow_Co01_STH["Spalte1"] = Datalogic.Properties.Resources.RINS;
                                objDataRow_Co01_STH["Spalte2"] = Datalogic.Properties.Resources.RINS_LIMIT;
                                objDataRow_Co01_STH["Spalte3"] = Datalogic.Properties.Resources.U;
                                objDataRow_Co01_STH["Spalte4"] = "";
                                objDataRow_Co01_STH["Spalte5"] = "";
                                objDataRow_Co01_STH["Spalte6"] = Datalogic.Properties.Resources.SUCCESS;
                                objDataRow_Co01_STH["Fett"] = "Bold";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.ISOLATION;

                                first_Measurement = false;

                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                            // Number and text go on the first line only, as in the RPE block.
                            string[] NUMBER_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER].ToString() };
                            string[] TEXT_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT].ToString() };
                            // Splits each insulation cell back into one entry per measurement.
                            string[] MEASUREMENT_TEXT_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC032_PROFITEST_204_MEASUREMENT_TEXT_RINS].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte1_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte2_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte3_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U].ToString().Replace("\r", "").Split('\n');
                            // Blank fillers for the two slots that insulation does not use.
                            string[] Spalte4_STH = new string[] { "" };
                            string[] Spalte5_STH = new string[] { "" };
                            string[] Spalte6_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC025_PROFITEST_204_RINS_SUCCESS].ToString().Replace("\r", "").Split('\n');

                            // One narrow row per line, bounded by the longest array.
                            for (int v = 0; (v < NUMBER_STH.Length || v < TEXT_STH.Length || v < Spalte1_STH.Length || v < Spalte2_STH.Length || v < Spalte3_STH.Length || v < Spalte4_STH.Length || v < Spalte5_STH.Length || v < Spalte6_STH.Length); v++)
                            {

                                // Data rows are marked "Default" in Fett and labelled ISOLATION,
                                // matching their header.
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = v < NUMBER_STH.Length ? NUMBER_STH[v] : string.Empty;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = v < TEXT_STH.Length ? TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = v < MEASUREMENT_TEXT_STH.Length ? MEASUREMENT_TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte1"] = v < Spalte1_STH.Length ? Spalte1_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte2"] = v < Spalte2_STH.Length ? Spalte2_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte3"] = v < Spalte3_STH.Length ? Spalte3_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte4"] = v < Spalte4_STH.Length ? Spalte4_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte5"] = v < Spalte5_STH.Length ? Spalte5_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte6"] = v < Spalte6_STH.Length ? Spalte6_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Fett"] = "Default";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.ISOLATION;
                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                        }
                    }
                    #endregion
                    #region IAB
                    // The leakage block requires a non-DBNull current column, then any non-blank
                    // column among current, limit, UAB and success.
                    if (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB] != DBNull.Value && ((!string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS]))))
                    {
                        // Leakage output is written only in the third iteration.
                        if (i == 2)
                        {
                            if (first_Measurement)
                            {
                                //Add Column header to output messages for Co. Details
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                // Leakage header: current, limit and voltage titles, blanks in
                                // Spalte4 and Spalte5, and LEAKAGE_CURRENT as the kind label.
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = Datalogic.Properties.Resources.NUMBER;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = Datalogic.Properties.Resources.TEXT;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = Datalogic.Properties.Resources.MEASUREMENT_TEXT;
                                objDataRow_Co01_STH["Spalte1"] = Datalogic.Properties.Resources.LEAKAGE_CURRENT;
                                objDataRow_Co01_STH["Spalte2"] = Datalogic.Properties.Resources.LEAKAGE_CURRENT_LIMIT;
                                objDataRow_Co01_STH["Spalte3"] = Datalogic.Properties.Resources.LEAKAGE_VOLTAGE;
                                objDataRow_Co01_STH["Spalte4"] = "";
                                objDataRow_Co01_STH["Spalte5"] = "";
                                objDataRow_Co01_STH["Spalte6"] = Datalogic.Properties.Resources.SUCCESS;
                                objDataRow_Co01_STH["Fett"] = "Bold";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.LEAKAGE_CURRENT;


                                first_Measurement = false;

                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                            // Same first-line-only handling of number and text.
                            string[] NUMBER_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER].ToString() };
                            string[] TEXT_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT].ToString() };
                            // Cells are split at the first-pass separators into one entry per
                            // leakage measurement.
                            string[] MEASUREMENT_TEXT_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC033_PROFITEST_204_MEASUREMENT_TEXT_IAB].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte1_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte2_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte3_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB].ToString().Replace("\r", "").Split('\n');
                            // Blank fillers for the slots this kind does not use.
                            string[] Spalte4_STH = new string[] { "" };
                            string[] Spalte5_STH = new string[] { "" };
                            string[] Spalte6_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC026_PROFITEST_204_IAB_SUCCESS].ToString().Replace("\r", "").Split('\n');

                            // Emits rows up to the longest split array.
                            for (int v = 0; (v < NUMBER_STH.Length || v < TEXT_STH.Length || v < Spalte1_STH.Length || v < Spalte2_STH.Length || v < Spalte3_STH.Length || v < Spalte4_STH.Length || v < Spalte5_STH.Length || v < Spalte6_STH.Length); v++)
                            {

                                // Fett is not assigned on these data rows, so it keeps whatever
                                // default the table gives that column. Messung matches the
                                // header's label.
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = v < NUMBER_STH.Length ? NUMBER_STH[v] : string.Empty;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = v < TEXT_STH.Length ? TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = v < MEASUREMENT_TEXT_STH.Length ? MEASUREMENT_TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte1"] = v < Spalte1_STH.Length ? Spalte1_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte2"] = v < Spalte2_STH.Length ? Spalte2_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte3"] = v < Spalte3_STH.Length ? Spalte3_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte4"] = v < Spalte4_STH.Length ? Spalte4_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte5"] = v < Spalte5_STH.Length ? Spalte5_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte6"] = v < Spalte6_STH.Length ? Spalte6_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.LEAKAGE_CURRENT;
                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                        }
                    }
                    #endregion
                    #region U
                    // The voltage block requires a non-DBNull U column, then any non-blank column
                    // among its five.
                    if (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U] != DBNull.Value && ((!string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS]))))
                    {
                        // Voltage output is written only in the fourth iteration.
                        if (i == 3)
                        {
                            if (first_Measurement)
                            {
                                //Add Column header to output messages for Co. Details
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                // Voltage header: U, t, t limit and f titles, a blank Spalte5, and
                                // VOLTAGE as the kind label.
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = Datalogic.Properties.Resources.NUMBER;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = Datalogic.Properties.Resources.TEXT;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = Datalogic.Properties.Resources.MEASUREMENT_TEXT;
                                objDataRow_Co01_STH["Spalte1"] = Datalogic.Properties.Resources.U;
                                objDataRow_Co01_STH["Spalte2"] = Datalogic.Properties.Resources.T;
                                objDataRow_Co01_STH["Spalte3"] = Datalogic.Properties.Resources.T_LIMIT;
                                objDataRow_Co01_STH["Spalte4"] = Datalogic.Properties.Resources.F;
                                objDataRow_Co01_STH["Spalte5"] = "";
                                objDataRow_Co01_STH["Spalte6"] = Datalogic.Properties.Resources.SUCCESS;
                                objDataRow_Co01_STH["Fett"] = "Bold";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.VOLTAGE;

                                first_Measurement = false;

                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                            // Number and text appear only on the first voltage line.
                            string[] NUMBER_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER].ToString() };
                            string[] TEXT_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT].ToString() };
                            // Each of the five voltage cells is split back into one entry per
                            // measurement.
                            string[] MEASUREMENT_TEXT_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC034_PROFITEST_204_MEASUREMENT_TEXT_U].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte1_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte2_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte3_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte4_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f].ToString().Replace("\r", "").Split('\n');
                            // Blank filler for the only unused slot of this kind.
                            string[] Spalte5_STH = new string[] { "" };
                            string[] Spalte6_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC027_PROFITEST_204_U_SUCCESS].ToString().Replace("\r", "").Split('\n');

                            // Emits rows up to the longest split array.
                            for (int v = 0; (v < NUMBER_STH.Length || v < TEXT_STH.Length || v < Spalte1_STH.Length || v < Spalte2_STH.Length || v < Spalte3_STH.Length || v < Spalte4_STH.Length || v < Spalte5_STH.Length || v < Spalte6_STH.Length); v++)
                            {

                                // As in the leakage block, Fett is left unassigned on data rows,
                                // and Messung is VOLTAGE.
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = v < NUMBER_STH.Length ? NUMBER_STH[v] : string.Empty;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = v < TEXT_STH.Length ? TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = v < MEASUREMENT_TEXT_STH.Length ? MEASUREMENT_TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte1"] = v < Spalte1_STH.Length ? Spalte1_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte2"] = v < Spalte2_STH.Length ? Spalte2_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte3"] = v < Spalte3_STH.Length ? Spalte3_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte4"] = v < Spalte4_STH.Length ? Spalte4_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte5"] = v < Spalte5_STH.Length ? Spalte5_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte6"] = v < Spalte6_STH.Length ? Spalte6_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.VOLTAGE;
                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                        }
                    }
                    #endregion
                    #region HV
                    // The high-voltage block requires a non-DBNull UP column, then any non-blank
                    // column among its six.
                    if (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP] != DBNull.Value && ((!string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t])) ||
                        (dr[MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS] != DBNull.Value && !string.IsNullOrWhiteSpace((string)dr[MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS]))))
                    {
                        // High-voltage output is written only in the fifth and last iteration.
                        if (i == 4)
                        {
                            if (first_Measurement)
                            {
                                //Add Column header to output messages for Co. Details
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                // This is the only header that fills all six value slots: UP, UPN,
                                // IP, ramp-up time, t and success. Messung is HIGH_VOLTAGE.
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = Datalogic.Properties.Resources.NUMBER;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = Datalogic.Properties.Resources.TEXT;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = Datalogic.Properties.Resources.MEASUREMENT_TEXT;
                                objDataRow_Co01_STH["Spalte1"] = Datalogic.Properties.Resources.U_P;
                                objDataRow_Co01_STH["Spalte2"] = Datalogic.Properties.Resources.U_PN;
                                objDataRow_Co01_STH["Spalte3"] = Datalogic.Properties.Resources.I_P;
                                objDataRow_Co01_STH["Spalte4"] = Datalogic.Properties.Resources.T_RAMP_UP_TIME;
                                objDataRow_Co01_STH["Spalte5"] = Datalogic.Properties.Resources.T;
                                objDataRow_Co01_STH["Spalte6"] = Datalogic.Properties.Resources.SUCCESS;
                                objDataRow_Co01_STH["Fett"] = "Bold";
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.HIGH_VOLTAGE;

                                first_Measurement = false;

                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                            // Number and text are carried on the first line only.
                            string[] NUMBER_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER].ToString() };
                            string[] TEXT_STH = new string[] { dr[MDColumn.TT65_Export_Messwerte_OBJ_CC030_PROFITEST_204_TEXT].ToString() };
                            // All seven high-voltage cells, including the text, are split back
                            // into per-measurement lines.
                            string[] MEASUREMENT_TEXT_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC035_PROFITEST_204_MEASUREMENT_TEXT_HV].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte1_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte2_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte3_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte4_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte5_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t].ToString().Replace("\r", "").Split('\n');
                            string[] Spalte6_STH = dr[MDColumn.TT65_Export_Messwerte_OBJ_CC028_PROFITEST_204_AC_HV_SUCCESS].ToString().Replace("\r", "").Split('\n');

                            // Emits rows up to the longest split array.
                            for (int v = 0; (v < NUMBER_STH.Length || v < TEXT_STH.Length || v < Spalte1_STH.Length || v < Spalte2_STH.Length || v < Spalte3_STH.Length || v < Spalte4_STH.Length || v < Spalte5_STH.Length || v < Spalte6_STH.Length); v++)
                            {

                                // Fett is not assigned on these rows; Messung is HIGH_VOLTAGE.
                                DataRow objDataRow_Co01_STH = dtResultDUMMMY.NewRow();
                                objDataRow_Co01_STH[MDColumn.TT32_Export_Bemerkungstexte_CC000_Nr] = v < NUMBER_STH.Length ? NUMBER_STH[v] : string.Empty;
                                objDataRow_Co01_STH[MDColumn.T011_Maschine_C002_Text] = v < TEXT_STH.Length ? TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["MEASUREMENT_TEXT"] = v < MEASUREMENT_TEXT_STH.Length ? MEASUREMENT_TEXT_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte1"] = v < Spalte1_STH.Length ? Spalte1_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte2"] = v < Spalte2_STH.Length ? Spalte2_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte3"] = v < Spalte3_STH.Length ? Spalte3_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte4"] = v < Spalte4_STH.Length ? Spalte4_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte5"] = v < Spalte5_STH.Length ? Spalte5_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Spalte6"] = v < Spalte6_STH.Length ? Spalte6_STH[v] : string.Empty;
                                objDataRow_Co01_STH["Messung"] = Datalogic.Properties.Resources.HIGH_VOLTAGE;
                                dtResultDUMMMY.Rows.Add(objDataRow_Co01_STH);
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion
            // Copy makes a new table that belongs to no DataSet, so the wide table can be added
            // again below. This first copy keeps the original table name.
            dsResult.Tables.Add(dtResultPer01.Copy());
            // A DataSet rejects a second table with the same name, so the working table is renamed
            // before it is copied a second time. Only the copies are returned, so the rename
            // matters only for the second copy.
            dtResultPer01.TableName = dtResultPer01.TableName + "_Dummy";
            // The second copy is taken after the rename and carries the "_Dummy" suffix.
            dsResult.Tables.Add(dtResultPer01.Copy());
            // The protocol view table goes in last, as the third table.
            dsResult.Tables.Add(dtResultDUMMMY.Copy());

            #endregion


            // Callers get the three tables in the order they were added. Neither working table is
            // itself part of the result.
            return dsResult;
        }
    }
}
