/*
 * Builds a DataSet that holds one export table of measured values per test object under a chosen
 * database node. GetMesswerteObjekteExport picks a table builder from the device ID and adds that
 * builder's table to a new DataSet. IDs with no matching case go to a virtual builder that throws
 * unless a subclass overrides it. The ProfitestM builder reads the object lookup rows under the
 * selection and skips null, customer, root and repeated objects. For each remaining object it
 * writes one row: a running number, object text fields, a localized object kind, and cells filled
 * from the object's measurements according to their kind. Some kinds choose their column from a
 * conductor parameter, and others add columns while the export runs, so the final column set
 * depends on the data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Datalogic.Properties;
using QuariRo.Transfer;
using QuariRo.Utilities;
using MDDataSet = QuariRo.Utilities.Statics.MDDataSet;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Dispatches on the device ID only, so the selection and progress arguments reach the
        /// chosen builder unchanged. When no exception is thrown, the returned set holds exactly
        /// one table, because every case adds exactly one.
        /// </summary>
        protected DataSet GetMesswerteObjekteExport(int databaseID, ObjektTypes selectedType, DeviceID deviceID, IProgress<IProgressInfo> progress = null)
        {
            // The DataSet name comes from the metadata constants, so callers can look the set up
            // by that constant.
            var result = new DataSet(MDDataSet.DS001_Export);

            // Only the ProfitestM and _204 builders receive deviceID, because the ProfitestM
            // builder uses it to look up device-specific selection lists. The other builders take
            // no device.
            switch (deviceID)
            {
                case QuariRo.Contracts.Enums.DeviceID.Eurotest:
                    result.Tables.Add(GetMesswerteObjekteExportProfitestM(databaseID, selectedType, deviceID, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.EurotestBasic:
                    result.Tables.Add(GetMesswerteObjekteExportProfitestM(databaseID, selectedType, deviceID, progress));
                    break;
                // Eurotest64 is the one ID that goes to the _204 builder. The other Eurotest
                // variants, XA_Schweiz and ISO700XA share the ProfitestM builder.
                case QuariRo.Contracts.Enums.DeviceID.Eurotest64:
                    result.Tables.Add(GetMesswerteObjekteExportProfitest_204(databaseID, selectedType, deviceID, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.EurotestXA:
                    result.Tables.Add(GetMesswerteObjekteExportProfitestM(databaseID, selectedType, deviceID, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.XA_Schweiz:
                    result.Tables.Add(GetMesswerteObjekteExportProfitestM(databaseID, selectedType, deviceID, progress));
                    break;
                // From here on, device families are mapped to their own builders. Several IDs
                // share one builder, for example the SECUSTAR_* IDs and Secustar_FM all use the
                // SecustarFM builder.
                case QuariRo.Contracts.Enums.DeviceID.Seculife_SR:
                    result.Tables.Add(GetMesswerteObjekteExportSeculifeSR(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUSTAR_FI:
                    result.Tables.Add(GetMesswerteObjekteExportSecustarFM(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.Secustar_FM:
                    result.Tables.Add(GetMesswerteObjekteExportSecustarFM(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.ISO700XA:
                    result.Tables.Add(GetMesswerteObjekteExportProfitestM(databaseID, selectedType, deviceID, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUSTAR_FW:
                    result.Tables.Add(GetMesswerteObjekteExportSecustarFM(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUSTAR_FE:
                    result.Tables.Add(GetMesswerteObjekteExportSecustarFM(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUTEST_PE3:
                    result.Tables.Add(GetMesswerteObjekteExportSecutestPSI(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUTEST_PE4:
                    result.Tables.Add(GetMesswerteObjekteExportSecutestPSI(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.Profitest_Memco3:
                    result.Tables.Add(GetMesswerteObjekteExportMinitest(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.SECUSTAR_SI:
                    result.Tables.Add(GetMesswerteObjekteExportSecustarFM(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.METRISO_ESD:
                    result.Tables.Add(GetMesswerteObjekteExportMetrisoESD(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.METRISO_ESD2:
                    result.Tables.Add(GetMesswerteObjekteExportMetrisoESD(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.Metriso_G1000PLUS:
                    result.Tables.Add(GetMesswerteObjekteExportMetrisoG1000PLUS(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.Metriso_5000DPI:
                    result.Tables.Add(GetMesswerteObjekteExportMetriso5000DPI(databaseID, selectedType, progress));
                    break;
                case QuariRo.Contracts.Enums.DeviceID.Secutest_PSI:
                    result.Tables.Add(GetMesswerteObjekteExportSecutestPSI(databaseID, selectedType, progress));
                    break;
                // These stacked labels all fall through to the Minitest builder, which
                // Profitest_Memco3 above also uses.
                case QuariRo.Contracts.Enums.DeviceID.Minitest_Pro:
                case QuariRo.Contracts.Enums.DeviceID.Minitest_Master:
                case QuariRo.Contracts.Enums.DeviceID.Minitest_3P_Master:
                case QuariRo.Contracts.Enums.DeviceID.Minitest_Memco3:
                    result.Tables.Add(GetMesswerteObjekteExportMinitest(databaseID, selectedType, progress));
                    break;
                // Any device ID not listed above ends up here. In this class the call throws, so a
                // new device needs either its own case or an override of the Impl method.
                default:
                    result.Tables.Add(GetMesswerteObjekteExportImpl(databaseID, selectedType, progress));
                    break;
            }

            return result;
        }

        /// <summary>
        /// Virtual fallback for unlisted devices. The exception message names the runtime type, so
        /// the failing subclass appears in the error.
        /// </summary>
        protected virtual DataTable GetMesswerteObjekteExportImpl(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            throw new NotImplementedException("Nicht implementiert für " + this.GetType().ToString());
        }

        /// <summary>
        /// Builds the export table row by row from the object lookup table. Objects are handled in
        /// lookup order, and each exported object's measurements are merged into its single row.
        /// The device parameter is used only to resolve selection lists and conductor IDs. The
        /// table schema itself is always created for Profitest_M.
        /// </summary>
        protected DataTable GetMesswerteObjekteExportProfitestM(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Running row number, starting at 1. It advances only for objects that are actually
            // exported, so skipped and duplicate objects leave no gaps. For example, with lookup
            // rows A, a customer, A again and B, A gets 1 and B gets 2.
            var Nr = 1;
            // The schema is created for Profitest_M whatever device is passed in. Columns that are
            // missing for a given measurement are added further down.
            var messwerteObjekteTable = DataLogicEngineBase.CreateNewTable(MDTable.TT22_Export_Messwerte_Objekte_ProfitestM, DeviceID.Profitest_M);

            DataTable objekteTable = null;
            // Loads the lookup rows of child objects for the selected node. The null table passed
            // in is the value that GetObjectLT receives to fill or replace.
            objekteTable = GetObjectLT(databaseID, selectedType, objekteTable);
            // For a root selection, a lookup row with child ID 0 and child type 0 is put at index
            // 0, so that pair is also looked up. It is still dropped below if it resolves to a
            // customer or root object.
            if (selectedType == ObjektTypes.Root)
            {
                DataRow taRow;
                taRow = objekteTable.NewRow();
                taRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                taRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                objekteTable.Rows.InsertAt(taRow, 0);
            }

            // Holds {DatabaseID, Type} string pairs of objects already exported. Two objects count
            // as the same only when both ID and type match, so equal IDs of different types are
            // both exported.
            var foundObjects = new System.Collections.ArrayList();
            // The total is taken after the optional root row is inserted, so that row is included
            // in the progress count.
            int iCount = objekteTable.Rows.Count;
            int i = 1;
            foreach (DataRow row in objekteTable.Rows)
            {
                #region reporting
                // Progress is reported before any skip check, so every lookup row advances it,
                // including skipped ones. With 5 lookup rows the reports run 1/5 through 5/5.
                progress?.Report(new CYTETIA.Core.ProgressInfo(iCount, i, QuariRo.Datalogic.Properties.Resources.EXPORT_DATA));
                i++;
                #endregion

                #region thread stop
                // Cancellation is checked once per lookup row and once more after the skip checks.
                // It surfaces as a plain Exception with the localized cancel text, so callers see
                // an error and not a return value.
                if (this.ThreadStop == true) throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                #endregion

                #region ggf. Kunde oder Auftrag auslassen, Feststellung eines doppelten Eintrags;
                bool found = false;
                // Resolves the lookup row's child ID and child type to a full object. The type
                // column is converted to int and cast to ObjektTypes.
                var objekt = GetObject(Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]),
                                        (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                // Lookup rows whose object cannot be found are skipped without a row and without
                // using a number.
                if (objekt == null) continue;
                // Customers and the root itself get no export row, only the objects below them do.
                if (objekt.Type == ObjektTypes.Customer || objekt.Type == ObjektTypes.Root) continue;
                // Linear scan of the already exported pairs. Its cost grows with the number of
                // exported objects, once for each lookup row.
                foreach (string[] x in foundObjects)
                {
                    if (x[0] == objekt.DatabaseID.ToString() && x[1] == objekt.Type.ToString())
                    {
                        found = true;
                        break;
                    }
                }
                if (found == true) continue;
                #endregion

                #region thread stop
                // Second cancellation point, placed just before the measurement lookup for the
                // object.
                if (this.ThreadStop == true) throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                #endregion

                // Fetches every measurement stored for this object. Their kinds decide which cells
                // of the row are filled below.
                var messungenList = GetMessungenByObjekt(objekt.DatabaseID, objekt.Type);
                // The row is created from the table now but added only at the end. Columns that
                // are added to the table while its measurements are processed are therefore
                // already part of its schema.
                DataRow objektRow = messwerteObjekteTable.NewRow();

                // The number is stored as a string, not as an integer.
                objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr] = Nr.ToString();
                // The object column gets the display string that GetObjektString builds from ID
                // and type, not the raw text field.
                objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt] = GetObjektString(objekt.DatabaseID, objekt.Type);
                objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident] = objekt.Identnummer.ToString();
                objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text] = objekt.Text.ToString();
                // The object kind column is filled from resources: the enum name in upper case is
                // used as the resource key.
                var parentObjType = objekt.Type.ToString();
                if(parentObjType != null)
                {
                    // Looks up the localized name of the kind in the DataLogic resources.
                    var langstring = QuariRo.Datalogic.Properties.Resources.ResourceManager.GetString(parentObjType.ToUpper());
                    if(langstring == null)
                        log.DebugFormat("DEBUG Sprache fehlt in QuariRo.DataLogic für den Schlüssel: {0}", parentObjType.ToUpper());
                    // The localized text replaces the enum name. When the key is missing, the
                    // debug log above records it and langstring, which is null, is what gets
                    // written.
                    parentObjType = langstring;
                }
                else
                {
                    log.Debug("parentObjType ist null");
                }
                
                // The localized kind, or null when the resource was missing, goes into the object
                // kind column.
                objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt] = parentObjType;
                #region Datarows

                // Each measurement is matched against the kinds below by comparing integer values
                // of MessartID and Messarten. The first matching branch writes its values into
                // this object's row, and unknown kinds go to the last branch.
                foreach (QuariRo.Dataobjects.Messung row1 in messungenList)
                {
                    #region Izange

                    // Leakage current clamp measurement: one value into the Izange column.
                    if ((int)row1.MessartID == (int)Messarten.Izange)
                    {
                        var izange = Messwert.GetMesswert(row1, MessGrößenID.Izange);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC071_Izange, izange, true);
                    }

                    #endregion

                    #region IDN

                    else if ((int)row1.MessartID == (int)Messarten.IDN)
                    {
                        // IDN writes both voltage and duration. The X and Z variants below each
                        // write only one of the two into the same columns.
                        var uIDN = Messwert.GetMesswert(row1, MessGrößenID.UIDN);
                        var ta = Messwert.GetMesswert(row1, MessGrößenID.TIDN2);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC005_IDN_UIDN, uIDN, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC006_IDN_ta, ta, true);
                    }
                    else if ((int)row1.MessartID == (int)Messarten.NetzinnenwiderstandDiffStromX)
                    {
                        // Variant X supplies only the duration value.
                        var ta = Messwert.GetMesswert(row1, MessGrößenID.TIDN2);
                        //Dauer t2
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC006_IDN_ta, ta, true);
                    }
                    else if ((int)row1.MessartID == (int)Messarten.NetzinnenwiderstandDiffStromZ)
                    {
                        // Variant Z supplies only the UIDN voltage, and it goes into the same
                        // column as the plain IDN case.
                        var uIDN = Messwert.GetMesswert(row1, MessGrößenID.UIDN);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC005_IDN_UIDN, uIDN, true);

                    }



                    #endregion

                    #region IF

                    else if ((int)row1.MessartID == (int)Messarten.IF)
                    {
                        // The IF voltage is read from the UIDN quantity, the same quantity IDN
                        // uses, but it is written to the IF-specific column.
                        var uIF = Messwert.GetMesswert(row1, MessGrößenID.UIDN);
                        var IF = Messwert.GetMesswert(row1, MessGrößenID.IF);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC007_IF_UIDN, uIF, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC008_IF_ID, IF, true);
                    }

                    else if ((int)row1.MessartID == (int)Messarten.IF_Ipeak)
                    {
                        // The IF current column is filled from IF if present, otherwise from the
                        // peak quantity IPeakIF2.
                        var IF = Messwert.GetMesswert(row1, MessGrößenID.IF);
                        if (string.IsNullOrEmpty(IF))
                        {
                            // IF_Ipeak hat nur den Spitzenstrom!
                            IF = Messwert.GetMesswert(row1, MessGrößenID.IPeakIF2);
                        }
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC008_IF_ID, IF, true);
                    }
                    else if ((int)row1.MessartID == (int)Messarten.IF_t)
                    {
                        var uIF = Messwert.GetMesswert(row1, MessGrößenID.UIDN);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC007_IF_UIDN, uIF, true);
                    }
                    #endregion

                    #region RE

                    else if ((int)row1.MessartID == (int)Messarten.RE)
                    {
                        // RE falls back to the REPRE quantity when REr is null, empty or
                        // whitespace, and both go into the same RE column.
                        var re = Messwert.GetMesswert(row1, MessGrößenID.REr);
                        if(string.IsNullOrWhiteSpace(re)) 
                            re = Messwert.GetMesswert(row1, MessGrößenID.REPRE);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC032_RE, re, true);
                    }
                    #endregion

                    #region REISO

                    else if ((int)row1.MessartID == (int)Messarten.ReIso)
                    {
                        // ReIso measurements fill only the ReISO column. The RISO branch below can
                        // also write to it.
                        var re = Messwert.GetMesswert(row1, MessGrößenID.ReISO);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC054_ReISO, re, true);
                    }
                    #endregion


                    #region RISO

                    else if ((int)row1.MessartID == (int)Messarten.RISO)
                    {
                        var RISO = Messwert.GetMesswert(row1, MessGrößenID.RISO);
                        var RISO_L1PE = Messwert.GetMesswert(row1, MessGrößenID.RISO_L1PE);
                        var RISO_L2PE = Messwert.GetMesswert(row1, MessGrößenID.RISO_L2PE);
                        var RISO_L3PE = Messwert.GetMesswert(row1, MessGrößenID.RISO_L3PE);
                        var RISO_NPE = Messwert.GetMesswert(row1, MessGrößenID.RISO_NPE);

                        var ReISO = Messwert.GetMesswert(row1, MessGrößenID.ReISO);
                        var ReISOL = Messwert.GetMesswert(row1, MessGrößenID.UN_ReISO);

                        // A combined RISO value decides the path. When it is present, the
                        // conductor named in the measurement's parameter selects its column. When
                        // it is empty, the per-conductor values go to fixed columns.
                        if (RISO != string.Empty)
                        {
                            // The selection list's TXT names the parameter that holds the
                            // conductor. GetLeiterID maps that text to a conductor ID for this
                            // device, and GetColumsName maps conductor, kind and quantity to a
                            // column name.
                            var auswahlliste = this.GetAuswahlliste(AWLListe.AWL_RISO_LEITER, device);
                            var leiter = GetLeiterID(Parameter.GetValue(row1, auswahlliste.TXT), AWLListe.AWL_RISO_LEITER, device);
                            var columnName = GetColumsName(leiter, row1.MessartID, MessGrößenID.RISO);
                            AddValueIntoRow(objektRow, columnName, RISO, true);
                        }
                        else
                        {
                            // Without a combined value, all four conductor-to-PE values and ReISO
                            // are written, even if some of them are empty.
                            AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC034_RISO_L1PE, RISO_L1PE, true);
                            AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC035_RISO_L2PE, RISO_L2PE, true);
                            AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC036_RISO_L3PE, RISO_L3PE, true);
                            AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC037_RISO_NPE, RISO_NPE, true);
                            if (ReISOL != string.Empty && ReISO != string.Empty)
                            {
                                AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC054_ReISO, ReISO, true);

                            }
                            else
                            {
                                AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC054_ReISO, ReISO, true);
                            }
                        }
                    }
                    else if ((int)row1.MessartID == (int)Messarten.RISO_R)
                    {
                        // RISO_R always takes its column from the conductor parameter, in the same
                        // way as the combined RISO case.
                        var RISO_R = Messwert.GetMesswert(row1, MessGrößenID.RISO_R);
                        var auswahlliste = this.GetAuswahlliste(AWLListe.AWL_RISO_LEITER, device);
                        var leiter = GetLeiterID(Parameter.GetValue(row1, auswahlliste.TXT), AWLListe.AWL_RISO_LEITER, device);
                        var columnName = GetColumsName(leiter, row1.MessartID, MessGrößenID.RISO_R);
                        AddValueIntoRow(objektRow, columnName, RISO_R, true);
                    }
                    #endregion

                    #region RLO

                    else if ((int)row1.MessartID == (int)Messarten.RLO)
                    {
                        var rlo = Messwert.GetMesswert(row1, MessGrößenID.RLO);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO, rlo, true);
                    }
                    #endregion

                    #region RPE

                    else if ((int)row1.MessartID == (int)Messarten.RPE)
                    {
                        // RPE wird hier nicht exportiert
                    }
                    #endregion

                    #region Uhold

                    else if ((int)row1.MessartID == (int)Messarten.Uhold)
                    {
                        // Hold measurement: the three phase-to-phase peak voltages go into fixed
                        // columns.
                        var ul3l1 = Messwert.GetMesswert(row1, MessGrößenID.UpeakL3L1);
                        var ul1l2 = Messwert.GetMesswert(row1, MessGrößenID.UpeakL1L2);
                        var ul2l3 = Messwert.GetMesswert(row1, MessGrößenID.UpeakL2L3);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC068_UL3L1, ul3l1, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC069_UL1L2, ul1l2, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC070_UL2L3, ul2l3, true);

                        // ULN and UNPE go into fixed columns. UN is written only when it is
                        // non-empty, and then into the column of the conductor read from the
                        // NetzinnenwiderstandLeiter selection list.
                        var uln = Messwert.GetMesswert(row1, MessGrößenID.ULN);
                        var UNPE = Messwert.GetMesswert(row1, MessGrößenID.UNPE);
                        var UN = Messwert.GetMesswert(row1, MessGrößenID.UN);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC065_ULN, uln, true);
                        if (UN != string.Empty)
                        {
                            var auswahlliste = this.GetAuswahlliste(AWLListe.NetzinnenwiderstandLeiter, device);
                            var leiter = GetLeiterID(Parameter.GetValue(row1, auswahlliste.TXT), AWLListe.NetzinnenwiderstandLeiter, device);
                            AddValueIntoRow(objektRow, GetColumsName(leiter, row1.MessartID, MessGrößenID.UN), UN, true);
                        }
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC067_UNPE, UNPE, true);
                    }
                    #endregion

                    #region Zaehler

                    else if ((int)row1.MessartID == (int)Messarten.Zaehler)
                    {
                        // The meter value uses quantity ZE and goes into the Zaehler_P column.
                        var zaehler = Messwert.GetMesswert(row1, MessGrößenID.ZE);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC073_Zaehler_P, zaehler, true);
                    }
                    #endregion

                    #region ZLN

                    else if ((int)row1.MessartID == (int)Messarten.ZLN)
                    {
                        // The plain ZLN kind writes current, voltage drop and impedance into fixed
                        // columns. The next two kinds write to conductor-suffixed columns instead.
                        var zln_IK = Messwert.GetMesswert(row1, MessGrößenID.ZLN_IK);
                        var zln_dU = Messwert.GetMesswert(row1, MessGrößenID.ZLN_dU);
                        var zln_ZLN = Messwert.GetMesswert(row1, MessGrößenID.ZLN_ZLN);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC029_ZLN_IK, zln_IK, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC031_ZLN_dU, zln_dU, true);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC030_ZLN_ZLN, zln_ZLN, true);
                    }
                    else if ((int)row1.MessartID == (int)Messarten.ZLN_dU)
                    {
                        // Voltage drop with a conductor goes into a column whose name is the base
                        // ZLN_dU name plus the conductor parameter text.
                        var zln_dU = Messwert.GetMesswert(row1, MessGrößenID.ZLN_dU);
                        var auswahlliste = this.GetAuswahlliste(AWLListe.AWL_STKR_DU_LEITER, device);
                        // Trim keeps the base column name when the parameter text is empty. For
                        // example, base "X" with parameter "L1" gives "X L1", and with an empty
                        // parameter it gives just "X".
                        var columnName = (MDColumn.TT22_Export_Messwerte_OBJ_CC031_ZLN_dU + " " + Parameter.GetValue(row1, auswahlliste.TXT)).Trim();
                        // The column is added the first time it is needed. Rows added earlier hold
                        // DBNull in it, and every later row carries it as well.
                        if (!messwerteObjekteTable.Columns.Contains(columnName))
                        {
                            messwerteObjekteTable.Columns.Add(columnName);
                        }
                        AddValueIntoRow(objektRow, columnName, zln_dU, true);
                    }
                    else if ((int)row1.MessartID == (int)Messarten.ZLN_I)
                    {
                        // Both values share one conductor parameter from the AWL_STKR_ZLN_LEITER
                        // list, so the current and impedance columns get the same suffix.
                        var zln_I = Messwert.GetMesswert(row1, MessGrößenID.ZLN_IK);
                        var zln_Z = Messwert.GetMesswert(row1, MessGrößenID.ZLN_ZLN);
                        var auswahlliste = this.GetAuswahlliste(AWLListe.AWL_STKR_ZLN_LEITER, device);
                        // These names follow the same base-plus-parameter, trimmed rule as the
                        // voltage drop column above, and each is created on first use.
                        var columnName_I = (MDColumn.TT22_Export_Messwerte_OBJ_CC029_ZLN_IK + " " + Parameter.GetValue(row1, auswahlliste.TXT)).Trim();
                        var columnName_Z = (MDColumn.TT22_Export_Messwerte_OBJ_CC030_ZLN_ZLN + " " + Parameter.GetValue(row1, auswahlliste.TXT)).Trim();
                        if (!messwerteObjekteTable.Columns.Contains(columnName_I))
                        {
                            messwerteObjekteTable.Columns.Add(columnName_I);
                        }
                        if (!messwerteObjekteTable.Columns.Contains(columnName_Z))
                        {
                            messwerteObjekteTable.Columns.Add(columnName_Z);
                        }
                        AddValueIntoRow(objektRow, columnName_I, zln_I, true);
                        AddValueIntoRow(objektRow, columnName_Z, zln_Z, true);
                    }

                    #endregion

                    #region ZSP_ZK

                    else if ((int)row1.MessartID == (int)Messarten.ZSP_ZK)
                    {
                        // The loop-impedance value for ZSP_ZK is read from the ZLN_IK quantity.
                        var zsp = Messwert.GetMesswert(row1, MessGrößenID.ZLN_IK);
                        var zsp_ZK = Messwert.GetMesswert(row1, MessGrößenID.ZSP_ZK);
                        var auswahlliste = this.GetAuswahlliste(AWLListe.Betriebsmittel_ZSP, device);
                        var auswahlliste2 = this.GetAuswahlliste(AWLListe.ZSP_Leiter, device);
                        // The conductor is first resolved through the Betriebsmittel_ZSP selection
                        // list.
                        var leiterID = GetLeiterID(Parameter.GetValue(row1, auswahlliste.TXT), AWLListe.Betriebsmittel_ZSP, device);
                        // If that list yields no conductor, the ZSP_Leiter list is tried next.
                        // Both values then use whichever conductor ID results.
                        if (leiterID == Leiter.AWL_LEITER_NO_LEITER_ID)
                        {
                            leiterID = GetLeiterID(Parameter.GetValue(row1, auswahlliste2.TXT), AWLListe.ZSP_Leiter, device);
                        }
                        // Both columns are derived from the same conductor ID, so the two values
                        // of one measurement end up side by side.
                        AddValueIntoRow(objektRow, GetColumsName(leiterID, row1.MessartID, MessGrößenID.ZLN_IK), zsp, true);
                        AddValueIntoRow(objektRow, GetColumsName(leiterID, row1.MessartID, MessGrößenID.ZSP_ZK), zsp_ZK, true);
                    }

                    #endregion

                    #region ZST

                    else if ((int)row1.MessartID == (int)Messarten.ZST)
                    {
                        // Grounding resistance ZST goes into its fixed column.
                        var zst = Messwert.GetMesswert(row1, MessGrößenID.ZST);
                        AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC072_ZST, zst, true);
                    }
                    #endregion

                    #region Remaining columns

                    else
                    {
                        // For any other kind, the Messart text itself becomes a column name. The
                        // column is added the first time it is needed, so new kinds widen the
                        // table instead of being dropped.
                        if (!messwerteObjekteTable.Columns.Contains(row1.Messart))
                        {
                            messwerteObjekteTable.Columns.Add(row1.Messart);
                        }
                        // Only the first measured value is exported, read by its VariableID. A
                        // measurement with no values still creates the column but leaves the cell
                        // unset.
                        if (row1.MesswerteList.Count > 0)
                        {
                            var messwert = Messwert.GetMesswert(row1, row1.MesswerteList[0].VariableID);
                            AddValueIntoRow(objektRow, row1.Messart, messwert, true);
                        }
                    }

                    #endregion
                }
                #endregion

                // The number advances only after an object is fully processed, which is what keeps
                // the numbering gap-free.
                Nr++;
                // The object is recorded as exported, so later lookup rows that resolve to it are
                // skipped.
                foundObjects.Add(new String[2] { objekt.DatabaseID.ToString(), objekt.Type.ToString() });
                // The row is added only after all its measurements are applied. A cancellation
                // during an object therefore never leaves a partial row behind.
                messwerteObjekteTable.Rows.Add(objektRow);
            }
            // Returns a new DataTable with the same schema and rows, including any columns added
            // during the export.
            return messwerteObjekteTable.Copy();
        }
    }
}
