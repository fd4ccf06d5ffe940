/*
 * Builds per-object export tables of measured values for two test-device families. Each export
 * method loads a link table for the selected object, walks its rows, turns each row into an
 * object, and skips null results, locations, TypePN objects and objects already exported. For
 * every remaining object it writes one row with a running number, identity columns and the values
 * of that object's measurements, chosen by measurement type. ThreadStop is checked before each
 * link row and again before measurements are loaded, progress is reported once per link row, and a
 * copy of the filled table is returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Datalogic.Properties;
using CYTETIA.Core;

namespace QuariRo.Datalogic
{
    public partial class ProtLogicEngine : DataLogicEngine
    {
        /// <summary>
        /// Builds the Profitest 204 export table, one row per distinct object, with columns from
        /// the TT65 schema. Measurement types not matched by the branches below are skipped
        /// silently, so an object with only such measurements still gets a row holding just its
        /// identity columns.
        /// </summary>
        protected System.Data.DataTable GetMesswerteObjekteExportProfitest_204(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Raised only when a row is actually added, so the export numbers stay gapless. For
            // example, if link rows 2 and 3 point to the same object, the next new object still
            // gets number 3.
            int objektExportCount = 1;
            // The table schema comes from CreateNewTable with the TT65 table id and the XPOT
            // device id; every column written below must exist in it.
            System.Data.DataTable dataTable = CreateNewTable(MDTable.TT65_Export_Messwerte_Objekte_Profitest_204, DeviceID.XPOT);
            System.Data.DataTable objectLTTable = null;
            objectLTTable = GetObjectLT(databaseID, selectedType, objectLTTable);

            // insert first line with IDObjChild = 0 and IDObjChildType = 0 ...
            DataRow ltRow;
            // For a customer, a row with child ID 0 and type 0 goes in front of the linked
            // children, so GetObject is asked for (0, 0) first. Whatever that resolves to is
            // exported before the children. Other selected types use the link rows as returned.
            if (selectedType == ObjektTypes.Customer)
            {
                ltRow = objectLTTable.NewRow();
                ltRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                ltRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                objectLTTable.Rows.InsertAt(ltRow, 0);
            }

            // Holds one string pair {DatabaseID, Type name} per exported object. It is scanned
            // linearly for every link row, so the duplicate check costs O(n) per row.
            ArrayList exportObjekte = new ArrayList();

            // The count includes the row inserted above for customers, so progress reaches 100%
            // exactly on the last link row.
            int totalCount = objectLTTable.Rows.Count;
            int currentCount = 1;

            foreach (DataRow dr in objectLTTable.Rows)
            {
                // Cancellation throws a plain Exception carrying the localized message, so the
                // caller gets no partial table.
                if (this.ThreadStop)
                    throw new Exception(Resources.CANCELED_BY_USER);

                bool isAdded = false;
                // Both link columns must hold values Convert.ToInt32 accepts. The type number is
                // cast straight to ObjektTypes, with no range check.
                QuariRo.Dataobjects.Objekt o = GetObject(Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                // Null results, locations and TypePN objects get no row. The loop still falls
                // through to the progress report, so they count toward progress.
                if (o != null && o.Type != ObjektTypes.Location && o.Type != ObjektTypes.TypePN)
                {
                    foreach (string[] addedArray in exportObjekte)
                    {
                        // Identity is the pair of database ID and enum name, compared as strings.
                        // The same ID under a different type counts as a different object.
                        if (addedArray[0] == o.DatabaseID.ToString() && addedArray[1] == o.Type.ToString())
                        {
                            isAdded = true;
                            break;
                        }
                    }

                    if (!isAdded)
                    {
                        // Checked again here because GetMessungenByObjekt is the costly step for
                        // each object.
                        if (this.ThreadStop)
                            throw new Exception(Resources.CANCELED_BY_USER);

                        QuariRo.Dataobjects.Messung[] messungen = GetMessungenByObjekt(o.DatabaseID, o.Type);

                        DataRow objektRow = dataTable.NewRow();
                        objektRow[MDColumn.TT65_Export_Messwerte_OBJ_CC029_PROFITEST_204_NUMBER] = objektExportCount.ToString();
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt] = GetObjektString(o.DatabaseID, o.Type);
                        objektRow[MDColumn.TT65_Export_Messwerte_OBJ_CC000_PROFITEST_204_IDENTNUMBER] = o.Identnummer.ToString();
                        objektRow[MDColumn.TT65_Export_Messwerte_OBJ_CC001_PROFITEST_204_DESCRIPTION] = o.Text.ToString();
                        objektRow[MDColumn.TT65_Export_Messwerte_OBJ_CC002_PROFITEST_204_TYPE] = o.Type.ToString();

                        // Each measurement type fills only its own group of columns. If an object
                        // has several measurements of one type, AddValueIntoRow is called once per
                        // measurement for the same columns.
                        foreach (QuariRo.Dataobjects.Messung messung in messungen)
                        {
                            // RSL measurement: the RPE value, its limit from GetGrenzwert, the DU
                            // value and the duration go to columns CC005 to CC008.
                            if (messung.MessartID == MessartID.PROFITEST_204_RSL) //RPE Messung
                            {
                                string value = Messwert.GetMesswert(messung, MessGrößenID.Emob_RPE);
                                string limit = Messwert.GetGrenzwert(messung, MessGrößenID.Emob_RPE);
                                string dU = Messwert.GetMesswert(messung, MessGrößenID.Emob_RPE_DU);
                                string duration = Messwert.GetMesswert(messung, MessGrößenID.Emob_RPE_Duration);

                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC005_PROFITEST_204_RPE, value, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC006_PROFITEST_204_RPE_LIMIT, limit, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC007_PROFITEST_204_RPE_D_U, dU, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC008_PROFITEST_204_RPE_t, duration, true);
                            }
                            else if (messung.MessartID == MessartID.PROFITEST_204_RISO) //Isolationsmessung
                            {
                                // RISO measurement: the RINS value and its limit, plus the voltage
                                // from Emob_Isolation_U, go to CC009 to CC011.
                                string value = Messwert.GetMesswert(messung, MessGrößenID.Emob_Isolation_RINS);
                                string limit = Messwert.GetGrenzwert(messung, MessGrößenID.Emob_Isolation_RINS);
                                string udc = Messwert.GetMesswert(messung, MessGrößenID.Emob_Isolation_U);

                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC009_PROFITEST_204_ISOLATION_RINS, value, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC010_PROFITEST_204_ISOLATION_RINS_LIMIT, limit, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC011_PROFITEST_204_ISOLATION_U, udc, true);
                            }
                            else if (messung.MessartID == MessartID.PROFITEST_204_IAB) //AB Messung
                            {
                                // IAB measurement: the current and its limit, plus the voltage
                                // from Emob_AB_U, go to CC012 to CC014.
                                string value = Messwert.GetMesswert(messung, MessGrößenID.Emob_AB_I);
                                string limit = Messwert.GetGrenzwert(messung, MessGrößenID.Emob_AB_I);
                                string udc = Messwert.GetMesswert(messung, MessGrößenID.Emob_AB_U);

                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC012_PROFITEST_204_IAB, value, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC013_PROFITEST_204_IAB_LIMIT, limit, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC014_PROFITEST_204_UAB, udc, true);
                            }
                            else if (messung.MessartID == MessartID.PROFITEST_204_U) //UDC Messung
                            {
                                // The U column is read from the Emob_Isolation_U quantity. The
                                // limit is the Grenzwert of the duration quantity and goes to the
                                // U_t_LIMIT column.
                                string value = Messwert.GetMesswert(messung, MessGrößenID.Emob_Isolation_U);
                                string duration = Messwert.GetMesswert(messung, MessGrößenID.Emob_EVSE_Udc_Duration);
                                string limit = Messwert.GetGrenzwert(messung, MessGrößenID.Emob_EVSE_Udc_Duration);
                                string udcN = Messwert.GetMesswert(messung, MessGrößenID.Emob_EVSE_Udc_UdcN);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC015_PROFITEST_204_U, value, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC016_PROFITEST_204_U_t, duration, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC017_PROFITEST_204_U_t_LIMIT, limit, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC018_PROFITEST_204_U_f, udcN, true);

                            }
                            else if (messung.MessartID == MessartID.PROFITEST_204_AC_HV)//AC Messung
                            {
                                // AC_HV measurement: the time written to the AC_HV_t column is
                                // read from the Emob_AB_T quantity. The ramp-up time goes to its
                                // own column, CC022.
                                string hspUp = Messwert.GetMesswert(messung, MessGrößenID.Emob_AC_HSP_MinUp);
                                string hspUpN = Messwert.GetMesswert(messung, MessGrößenID.Emob_AC_HSP_UpN);
                                string inrush = Messwert.GetMesswert(messung, MessGrößenID.Emob_AC_HSP_I);
                                string t = Messwert.GetMesswert(messung, MessGrößenID.Emob_AB_T);
                                string rampUpTime = Messwert.GetMesswert(messung, MessGrößenID.Emob_AC_HSP_Ramp_Up_Time);

                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC019_PROFITEST_204_AC_HV_HSP_UP, hspUp, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC020_PROFITEST_204_AC_HV_HSP_UPN, hspUpN, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC021_PROFITEST_204_AC_HV_IP, inrush, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC022_PROFITEST_204_AC_HV_t_RAMP_UP_TIME, rampUpTime, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT65_Export_Messwerte_OBJ_CC023_PROFITEST_204_AC_HV_t, t, true);
                            }
                        }

                        // The counter, the dedupe record and the row are all updated only after
                        // every measurement has been handled, so an exception inside the
                        // measurement loop leaves no half-filled row in the table.
                        objektExportCount++;
                        exportObjekte.Add(new string[] { o.DatabaseID.ToString(), o.Type.ToString() });
                        dataTable.Rows.Add(objektRow);
                    }
                }
                // Reported for every link row, skipped or not; currentCount runs from 1 to
                // totalCount.
                if (progress != null)
                    progress.Report(new ProgressInfo(totalCount, currentCount++, Resources.EXPORT_DATA));
            }

            // The caller receives a copy rather than the working table.
            return dataTable.Copy();
        }

        /// <summary>
        /// Throws in this class. Being virtual, it can be overridden by a derived engine.
        /// </summary>
        protected virtual System.Data.DataTable GetMesswerteObjekteExportMetriso5000DPI(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            throw new NotImplementedException("not implemented here");
        }


        /// <summary>
        /// Same walk, cancellation checks, dedupe and numbering as the Profitest method, but it
        /// uses the TT58 table for the MeisterMess device and TT22 column names. Unlike that
        /// method, a measurement type with no matching branch throws NotImplementedException with a
        /// formatted message, which aborts the whole export.
        /// </summary>
        private System.Data.DataTable GetMesswerteObjekteExportMetrisoG1000PLUS(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            int objektExportCount = 1;
            System.Data.DataTable dataTable = CreateNewTable(MDTable.TT58_Export_Messwerte_Objekte_MetrisoG1000PLUS, DeviceID.MeisterMess);
            System.Data.DataTable objectLTTable = null;
            objectLTTable = GetObjectLT(databaseID, selectedType, objectLTTable);

            // insert first line with IDObjChild = 0 and IDObjChildType = 0 ...
            DataRow ltRow;
            // As above, a customer export first asks GetObject for child ID 0 of type 0.
            if (selectedType == ObjektTypes.Customer)
            {
                ltRow = objectLTTable.NewRow();
                ltRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                ltRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                objectLTTable.Rows.InsertAt(ltRow, 0);
            }

            ArrayList exportObjekte = new ArrayList();

            int totalCount = objectLTTable.Rows.Count;
            int currentCount = 1;

            foreach (DataRow dr in objectLTTable.Rows)
            {
                if (this.ThreadStop)
                    throw new Exception(Resources.CANCELED_BY_USER);

                bool isAdded = false;
                Objekt o = GetObject(Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                if (o != null && o.Type != ObjektTypes.Location && o.Type != ObjektTypes.TypePN)
                {
                    foreach (string[] addedArray in exportObjekte)
                    {
                        if (addedArray[0] == o.DatabaseID.ToString() && addedArray[1] == o.Type.ToString())
                        {
                            isAdded = true;
                            break;
                        }
                    }

                    if (!isAdded)
                    {
                        if (this.ThreadStop)
                            throw new Exception(Resources.CANCELED_BY_USER);

                        Messung[] messungen = GetMessungenByObjekt(o.DatabaseID, o.Type);

                        DataRow objektRow = dataTable.NewRow();
                        // The five identity columns CC000 to CC004 are filled before any
                        // measurement values.
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr] = objektExportCount.ToString();
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC001_Objekt] = GetObjektString(o.DatabaseID, o.Type);
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident] = o.Identnummer.ToString();
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text] = o.Text.ToString();
                        objektRow[MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt] = o.Type.ToString();

                        foreach (Messung messung in messungen)
                        {
                            // MessartID is compared as an int against each known type. Any type
                            // not listed in this chain reaches the final else and throws, so an
                            // export containing one fails instead of skipping it.
                            if ((int)messung.MessartID == (int)MessartID.AC_Weg)
                            {
                                // AC_Weg: Uload goes to the URAMP column and RISO_I to the RISO_I
                                // column.
                                string uRamp = Messwert.GetMesswert(messung, MessGrößenID.Uload);
                                string rIso = Messwert.GetMesswert(messung, MessGrößenID.RISO_I);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC076_URAMP, uRamp, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC081_RISO_I, rIso, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.DC_Weg)
                            {
                                // DC_Weg: the RISO and UISO quantities go to CC077 and CC088.
                                string rIso = Messwert.GetMesswert(messung, MessGrößenID.RISO);
                                string uIso = Messwert.GetMesswert(messung, MessGrößenID.UISO);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC088_UISO, uIso, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC077_RISO, rIso, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.LO_Weg)
                            {
                                // LO_Weg: the resistance together with its P, N and offset values
                                // fill CC033 and CC078 to CC080.
                                string rlo = Messwert.GetMesswert(messung, MessGrößenID.RLO);
                                string rloP = Messwert.GetMesswert(messung, MessGrößenID.RLO_P);
                                string rloN = Messwert.GetMesswert(messung, MessGrößenID.RLO_N);
                                string rloOffset = Messwert.GetMesswert(messung, MessGrößenID.RLO_Offset);

                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO, rlo, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC078_RLO_P, rloP, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC079_RLO_N, rloN, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC080_RLO_OFFSET, rloOffset, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.HVOLT || (int)messung.MessartID == (int)MessartID.U_SEL)
                            {
                                // HVOLT and U_SEL both write the U quantity into the same CC075
                                // column.
                                string u = Messwert.GetMesswert(messung, MessGrößenID.U);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC075_U, u, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.I_N_Measurement)
                            {
                                // The IA quantity of an I_N_Measurement is written into the column
                                // named CC074_R.
                                string i = Messwert.GetMesswert(messung, MessGrößenID.IA);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC074_R, i, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.RCD_T_P)
                            {
                                // RCD_T_P supplies PI, and the DAR column gets the literal "---".
                                // The RCD_T_DAR branch does the reverse, so exactly one of the two
                                // columns carries a measured value for each such measurement.
                                string pi = Messwert.GetMesswert(messung, MessGrößenID.PI);
                                string r1 = Messwert.GetMesswert(messung, MessGrößenID.RCD_R1);
                                string r2 = Messwert.GetMesswert(messung, MessGrößenID.RCD_R2);
                                string u1 = Messwert.GetMesswert(messung, MessGrößenID.RCD_U1);
                                string u2 = Messwert.GetMesswert(messung, MessGrößenID.RCD_U1);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI, pi, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR, "---", true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1, r1, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2, r2, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1, u1, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2, u2, true);
                            }
                            else if ((int)messung.MessartID == (int)MessartID.RCD_T_DAR)
                            {
                                // RCD_T_DAR: DAR is measured and PI is set to "---". R1, R2, U1
                                // and U2 fill the same columns as in the PI branch.
                                string dar = Messwert.GetMesswert(messung, MessGrößenID.RCD_DAR);
                                string r1 = Messwert.GetMesswert(messung, MessGrößenID.RCD_R1);
                                string r2 = Messwert.GetMesswert(messung, MessGrößenID.RCD_R2);
                                string u1 = Messwert.GetMesswert(messung, MessGrößenID.RCD_U1);
                                string u2 = Messwert.GetMesswert(messung, MessGrößenID.RCD_U1);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC082_PI, "---", true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC083_DAR, dar, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC084_R1, r1, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC085_R2, r2, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1, u1, true);
                                this.AddValueIntoRow(objektRow, MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2, u2, true);
                            }
                            else
                                throw new NotImplementedException(string.Format(Resources.MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED, messung.MessartID));
                        }

                        // As in the Profitest method, numbering, dedupe and row insertion happen
                        // only after all measurements have been handled without an exception.
                        objektExportCount++;
                        exportObjekte.Add(new string[] { o.DatabaseID.ToString(), o.Type.ToString() });
                        dataTable.Rows.Add(objektRow);
                    }
                }
                // One report per link row, including skipped and duplicate rows.
                if (progress != null)
                    progress.Report(new ProgressInfo(totalCount, currentCount++, Resources.EXPORT_DATA));
            }

            return dataTable.Copy();
        }

        /// <summary>
        /// Returns the value of the first property in pis whose name equals key, ignoring case. A
        /// key of "export_data" would match a property named EXPORT_DATA and return that property's
        /// value. A null or empty key, or no match, returns key unchanged. GetValue is called with
        /// a null target, so a matching property must be static, and its value must be a string or
        /// null for the cast to succeed.
        /// </summary>
        protected string TranslateWithPropertyInfos(List<PropertyInfo> pis, string key)
        {
            string result = key;
            if (key != null && !String.IsNullOrEmpty(key))
            {
                // List.Find stops at the first match, so if two properties differ only in case,
                // the earlier one in the list wins.
                PropertyInfo pi = pis.Find(p => String.Compare(p.Name, key, true) == 0);
                if (pi != null)
                {
                    result = (string)pi.GetValue(null, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Throws in this class. Being virtual, it can be overridden by a derived engine.
        /// </summary>
        protected virtual System.Data.DataTable GetMesswerteObjekteExportMetrisoESD(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            throw new NotImplementedException("Not implemented here");
        }
    }
}
