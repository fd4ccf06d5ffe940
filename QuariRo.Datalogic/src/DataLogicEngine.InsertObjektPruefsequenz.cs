/*
 * Writes a tree of test objects and test sequences into the database through myIDB. InsertObjekt
 * fills in missing ident numbers and, for some devices, default display texts, then hands the
 * object to a type-specific insert method. It records a parent/child link row and recurses into
 * the children with the new database ID. InsertPrüfsequenz replaces any stored sequence with the
 * same key, then stores each step through InsertObjektPrüfschrittMessung or
 * InsertObjektPrüfschrittReport and links it to the sequence. GetTestdeviceListItem looks up an
 * entry of myImportTestDeviceList by ID.
 */
using log4net;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Public/Private/Protected Metods

        /// <summary>
        /// Inserts childObjekt below parentObjekt and then, recursively, its whole subtree.
        /// parentObjekt must already carry its DatabaseID, because that ID is passed to the type
        /// handler and stored as the parent key of the link row. On return childObjekt.DatabaseID
        /// holds the new ID, or 0 if the handler inserted nothing.
        /// </summary>
        public void InsertObjekt(Objekt childObjekt, Objekt parentObjekt, DeviceID device, IProgress<IProgressInfo> progress = null, IXMLDevice iXMLDevice = null)
        {
            // Checked at the start of every call, including each recursive child call. A cancel
            // therefore stops the walk before the next object and reaches the caller as an
            // exception.
            if (ThreadStop)
                throw new Exception(Properties.Resources.CANCELED_BY_USER);

            Hashtable hashtable;
            int databaseID = 0;

            // Only an exactly empty string triggers generation; a null or whitespace ident is left
            // as it is. Types listed in objectsWithoutIdentnumber keep their empty ident.
            // Otherwise a number is generated for the type, and Objekt.InkrementObjektID is called
            // right after it is used.
            if (childObjekt.Identnummer == string.Empty)
            {
                if (objectsWithoutIdentnumber.All(owi => owi != childObjekt.Type))
                {
                    childObjekt.Identnummer = Objekt.GetIdentnummer(childObjekt.Type);
                    Objekt.InkrementObjektID();
                }
            }

            // For these three devices a non-root object that has an ident but a blank text gets a
            // text built from its localized type name followed by Objekt.GetIdentnummer(). Unlike
            // the call above, this overload takes no type. The ID increment follows again, so each
            // generated text uses its own number.
            switch (device)
            {
                case DeviceID.MPDFeinstHandAPI:
                case DeviceID.ProfitestHandPRO:
                case DeviceID.Multitest:
                    if (childObjekt.Type != ObjektTypes.Root)
                        if (!string.IsNullOrWhiteSpace(childObjekt.Identnummer))
                            if (string.IsNullOrWhiteSpace(childObjekt.Text))
                            {
                                childObjekt.Text = GetObjektTypeLocalized(childObjekt) + Objekt.GetIdentnummer();
                                Objekt.InkrementObjektID();
                            }
                    break;
            }

            // Selects the insert method by object type. Each handler receives the parent's
            // database ID and type. RCD, circuit, equipment and machine also receive iXMLDevice,
            // while measurement and report device receive the device. Measurement is split by
            // device: from SecutestHandPRO it goes to InsertObjektSecutestS5Measurement, from any
            // other device to InsertObjektMessung. The SecutestS5Measurement type reaches the same
            // S5 method for every device. Any type not listed throws, with the type name in the
            // message.
            if (childObjekt.Type.Equals(ObjektTypes.Customer))
                databaseID = InsertObjektKunde(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Building))
                databaseID = InsertObjektGebäude(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Distributor))
                databaseID = InsertObjektVerteiler(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.RCD))
                databaseID = InsertObjektRCD(childObjekt, parentObjekt.DatabaseID, iXMLDevice, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Electrical_Circuit))
                databaseID = InsertObjektStromkreis(childObjekt, parentObjekt.DatabaseID, iXMLDevice, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Measurement) && device != DeviceID.SecutestHandPRO)
                databaseID = InsertObjektMessung(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type, device);
            else if (childObjekt.Type.Equals(ObjektTypes.Measurement) && device == DeviceID.SecutestHandPRO)
                databaseID = InsertObjektSecutestS5Measurement(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Electrical_Equipment))
                databaseID = InsertObjektBetriebsmittel(childObjekt, parentObjekt.DatabaseID, iXMLDevice, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Earth_Electrode))
                databaseID = InsertObjektErder(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Machine))
                databaseID = InsertObjektMaschine(childObjekt, parentObjekt.DatabaseID, iXMLDevice, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.System))
                databaseID = InsertObjektAnlage(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Device))
                databaseID = InsertObjektGerät(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Property))
                databaseID = InsertObjektLiegenschaft(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Level))
                databaseID = InsertObjektEbene(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Room))
                databaseID = InsertObjektRaum(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Definable))
                databaseID = InsertObjektDefinable(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Area))
                databaseID = InsertObjektFläche(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Location))
                databaseID = InsertObjektStandort(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Potential_Equalisation))
                databaseID = InsertObjektPotenzialausgleich(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Point_Of_Measure))
                databaseID = InsertObjektMesspunkt(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.ReportDevice))
                databaseID = InsertObjektReportDevice(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type, device);
            else if (childObjekt.Type.Equals(ObjektTypes.ESD))
                databaseID = InsertObjektESD(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Pruefobjekt))
                databaseID = InsertObjektPruefobjekt(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.SeqVar))
                databaseID = InsertObjektSeqVar(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Classification))
                databaseID = InsertObjektClassification(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.MeasurementStep))
                databaseID = InsertObjektMeasurementStep(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.SightCheck))
                databaseID = InsertObjektSightCheck(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.SeqVarStep))
                databaseID = InsertObjektSeqVarMess(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Limit))
                databaseID = InsertObjektLimit(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.SecutestS5Param))
                databaseID = InsertObjektSecutestS5Param(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Tuple))
                databaseID = InsertObjektTuple(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.MValue))
                databaseID = InsertObjektMValue(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.Gruppe))
                databaseID = InsertObjektGruppe(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else if (childObjekt.Type.Equals(ObjektTypes.SecutestS5Measurement))
                databaseID = InsertObjektSecutestS5Measurement(childObjekt, parentObjekt.DatabaseID, parentObjekt.Type);
            else
                throw new Exception("InsertObjekt Methode für " + childObjekt.Type + " fehlt.");

            // A handler result of 0 means the insert failed. In that case no link row is written
            // and the children are never visited, so the whole subtree under a failed object is
            // skipped.
            if (databaseID != 0)
            {
                hashtable = new Hashtable();
                // The T019 link row repeats ident and text for both parent and child next to their
                // IDs and type numbers, so the tree can be rebuilt from this table alone.
                hashtable.Add(MDColumn.T019_LT_Objects_C000_ID_ObjParent, parentObjekt.DatabaseID);
                hashtable.Add(MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)parentObjekt.Type);
                hashtable.Add(MDColumn.T019_LT_Objects_C002_ParentIdent, parentObjekt.Identnummer);
                hashtable.Add(MDColumn.T019_LT_Objects_C003_ParentText, parentObjekt.Text);
                hashtable.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, databaseID);
                hashtable.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)childObjekt.Type);
                hashtable.Add(MDColumn.T019_LT_Objects_C006_ChildIdent, childObjekt.Identnummer);
                hashtable.Add(MDColumn.T019_LT_Objects_C007_ChildText, childObjekt.Text);
                hashtable.Add(MDColumn.T019_LT_Objects_C008_HasChilds, childObjekt.HasChildren);
                // The return value is ignored; a failed link insert does not stop the recursion
                // into the children.
                myIDB.InsertIntoTable(MDTable.T019_LT_Objects, hashtable);

                // objekt hat childs
                if (childObjekt.HasChildren)
                {
                    Objekt parent;
                    foreach (Objekt child in childObjekt.ObjektAL)
                    {
                        // A fresh lightweight parent is built for every child from the current
                        // object's ident, text and type plus the database ID just assigned. The
                        // recursive call reads exactly these four values from its parent.
                        parent = new Objekt(childObjekt.Identnummer, childObjekt.Text, childObjekt.Type, databaseID);
                        InsertObjekt(child, parent, device, progress, iXMLDevice);
                    }
                }
            }
            else
            {
                // The database layer's error state is copied onto the engine, so callers can see
                // why this object was not stored.
                this.ErrorMessage = myIDB.ErrorMessage;
                this.Error = myIDB.Error;
            }
            // Assigned in both branches, so a failed insert leaves 0 here rather than any earlier
            // value.
            childObjekt.DatabaseID = databaseID;
        }

        /// <summary>
        /// Stores a test sequence and its steps and returns the new sequence ID, or 0 if the
        /// sequence row could not be inserted.
        /// </summary>
        protected int InsertPrüfsequenz(Prüfsequenz prüfsequenz, DeviceID device)
        {
            int id = 0;
            Hashtable htPrüfsequenzen;
            htPrüfsequenzen = new Hashtable();
            // Only ident, text and device ID form the lookup key for an existing sequence; VID,
            // PID, order number and minimum firmware are added after the query. For example, a
            // sequence that matches in those three values but carries a newer MinimumFirmware
            // still counts as the same sequence and replaces the stored one.
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C001_Identnummer, prüfsequenz.Identnummer);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C002_Text, prüfsequenz.Text);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C003_ID_Testdevice, (int)prüfsequenz.DeviceID);
            DataTable dt = myIDB.GetDataFromTable(MDTable.T036_Prüfsequenzen, htPrüfsequenzen, DatabaseAlgebraID.AND);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C004_VID, prüfsequenz.VID);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C005_PID, prüfsequenz.PID);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C006_Bestellnummer, prüfsequenz.OrderNumber);
            htPrüfsequenzen.Add(MDColumn.T036_Prüfsequenzen_C007_MinimumFirmware, prüfsequenz.MinimumFirmware);
            // Only the first matching row is deleted before the new row is inserted; any further
            // matches stay in the table.
            if (dt.Rows.Count > 0)
            {
                int idSequence = Convert.ToInt32(dt.Rows[0][MDColumn.T036_Prüfsequenzen_C000_ID_Sequence].ToString());
                DeletePrüfsequenz(idSequence);
            }

            id = myIDB.InsertIntoTable(MDTable.T036_Prüfsequenzen, htPrüfsequenzen);
            // Steps are written only when the sequence row got an ID and the sequence actually has
            // steps.
            if (id > 0 && prüfsequenz.Prüfschritte.Count > 0)
            {
                int idPrüfschritt, idPrüfschrittTyp;
                Hashtable hashtable;
                foreach (Objekt prüfschritt in prüfsequenz.Prüfschritte)
                {
                    idPrüfschritt = 0;
                    idPrüfschrittTyp = 0;
                    // The step type code written to T037 is 6 for a measurement step and 20 for a
                    // report step. Any other object type still produces a link row, with both the
                    // step ID and the type code left at 0.
                    if (prüfschritt.Type == ObjektTypes.Measurement)
                    {
                        idPrüfschritt = InsertObjektPrüfschrittMessung(prüfschritt, device);
                        idPrüfschrittTyp = 6;
                    }
                    else if (prüfschritt.Type == ObjektTypes.ReportDevice)
                    {
                        idPrüfschritt = InsertObjektPrüfschrittReport(prüfschritt, device);
                        idPrüfschrittTyp = 20;
                    }
                    hashtable = new Hashtable();
                    // Each T037 row links a step record, stored in its own per-type table, to the
                    // sequence ID.
                    hashtable.Add(MDColumn.T037_LT_Prüfschritte_C000_ID_Sequence, id);
                    hashtable.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, idPrüfschritt);
                    hashtable.Add(MDColumn.T037_LT_Prüfschritte_C002_ID_PrüfschrittTyp, idPrüfschrittTyp);
                    myIDB.InsertIntoTable(MDTable.T037_LT_Prüfschritte, hashtable);
                }
            }
            else
            {
                // The two checks are independent, so a failed insert of a sequence without steps
                // logs both messages.
                if (id == 0)
                    log.Error("Prüfsequenz einfügen nicht erfolgreich!!! (PrüfsequenzID: 0)");
                if (prüfsequenz.Prüfschritte.Count == 0)
                    log.Error("Prüfsequenz einfügen nur zum Teil erfolgreich!!! Es sind keine Prüfschritte vorhanden");
            }

            return id;
        }

        /// <summary>
        /// Stores one measurement step in T038, then its measured values in T040 and its parameters
        /// in T039. Each of those rows is keyed by the new step ID. The object must be a Messung,
        /// or the cast throws. Returns the step ID from the insert.
        /// </summary>
        protected int InsertObjektPrüfschrittMessung(Objekt objekt, DeviceID device)
        {
            Hashtable hashtable = new Hashtable();
            int idPrüfschritt = 0;
            Messung messung = (Messung)objekt;

            hashtable.Add(MDColumn.T014_Messung_C001_IdentNummer, messung.Identnummer);
            hashtable.Add(MDColumn.T014_Messung_C002_Text, messung.Text);
            // The stored type ID comes either from the object or from a lookup of its Messart text
            // for the given device. The text itself is stored in both cases.
            if (messung.MessartID == MessartID.NO_MEASUREMENT_ID)//Eintrag kommt nicht von Out File
            {
                MessartID messartID = GetMessartID(messung.Messart, device);
                hashtable.Add(MDColumn.T014_Messung_C003_ID_Typ, (int)messartID);

            }
            else//Eintrag kommt von out file
                hashtable.Add(MDColumn.T014_Messung_C003_ID_Typ, (int)messung.MessartID);
            hashtable.Add(MDColumn.T014_Messung_C004_Typ, messung.Messart);
            // The step row uses the T014 measurement column names even though it goes into T038.
            idPrüfschritt = myIDB.InsertIntoTable(MDTable.T038_PrüfschrittMessung, hashtable);
            Hashtable h;
            foreach (Messwert messwert in messung.MesswerteList)
            {
                h = new Hashtable();
                h.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, idPrüfschritt);
                // The variable ID follows the same rule as the measurement type: a lookup by
                // variable name and device when it is missing, otherwise the ID already on the
                // value. Limits, tolerances, set value and pass flag are copied unchanged.
                if (messwert.VariableID == MessGrößenID.NO_VARIABLE_ID)//Eintrag kommt nicht von Out File
                    h.Add(MDColumn.T015_Messwert_C001_ID_Variable, (int)GetMessgrößenID(messwert.Variable, device));
                else//Eintrag kommt von out file
                    h.Add(MDColumn.T015_Messwert_C001_ID_Variable, (int)messwert.VariableID);
                h.Add(MDColumn.T015_Messwert_C002_Variable, messwert.Variable);
                h.Add(MDColumn.T015_Messwert_C003_Wert, messwert.Value);
                h.Add(MDColumn.T015_Messwert_C004_Einheit, messwert.Unit);
                h.Add(MDColumn.T015_Messwert_C005_UntererGrenzwert, messwert.Lowerlimit);
                h.Add(MDColumn.T015_Messwert_C006_ObererGrenzwert, messwert.Upperlimit);
                h.Add(MDColumn.T015_Messwert_C007_UntereToleranz, messwert.LowerToleranz);
                h.Add(MDColumn.T015_Messwert_C008_ObereToleranz, messwert.UpperToleranz);
                h.Add(MDColumn.T015_Messwert_C009_Sollwert, messwert.Sollwert);
                h.Add(MDColumn.T015_Messwert_C010_Erfolgreich, messwert.Erfolgreich);
                myIDB.InsertIntoTable(MDTable.T040_PrüfschrittResult, h);
            }

            Hashtable htParam;
            foreach (Parameter parameter in messung.ParameterList)
            {
                htParam = new Hashtable();
                // A parameter without a selection list type ID is logged as an error and resolved
                // from its selection list text. The result is written back onto the parameter
                // object, so the caller's data changes as well as the stored row.
                if (parameter.SelectionlistTypeID == AWLListe.AWL_NO_ID)
                {
                    log.Error("Keine AWL_ID für " + parameter.Selectionlist + ", value: " + parameter.Value);
                    parameter.SelectionlistTypeID = GetAWLType(parameter.Selectionlist);
                    log.Info("Ermittung der AuswahllistenID anhand des Textes: " + parameter.SelectionlistTypeID);
                }
                {

                   // The parameter row is inserted whether or not the lookup above found an ID;
                   // the resolved value is stored as it stands.
                   htParam.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, idPrüfschritt);
                   htParam.Add(MDColumn.T016_Parameter_C001_Auswahlliste, parameter.Selectionlist);
                   htParam.Add(MDColumn.T016_Parameter_C002_AuswahllisteTypeID, parameter.SelectionlistTypeID);
                   htParam.Add(MDColumn.T016_Parameter_C003_Parameter, parameter.Value);
                   myIDB.InsertIntoTable(MDTable.T039_PrüfschrittParameter, htParam);
                }
            }

            return idPrüfschritt;
        }

        /// <summary>
        /// Stores one report step in T041 and returns its new ID. The object must be a
        /// ReportDevice, or the cast throws.
        /// </summary>
        protected int InsertObjektPrüfschrittReport(Objekt objekt, DeviceID device)
        {
            Hashtable hashtable = new Hashtable();
            int idPrüfschritt = 0;
            ReportDevice reportdevice = (ReportDevice)objekt;

            hashtable.Add(MDColumn.T034_ReportDevice_C001_IdentNummer, reportdevice.Identnummer);
            hashtable.Add(MDColumn.T034_ReportDevice_C002_Text, reportdevice.Text);
            hashtable.Add(MDColumn.T034_ReportDevice_C003_Type, reportdevice.ReportType);
            // When the sentinel is set, the type ID is looked up from the report type text in the
            // barcode report type selection list for the device. The result is written back onto
            // reportdevice before it is stored.
            if ((int)reportdevice.ReportTypeID == 999)//Eintrag kommt NICHT von outfile
            {
                ReportTypes reporttypesID = ReportTypes.NoReportTypeID;
                reporttypesID = GetReportTypesID(reportdevice.ReportType, AWLListe.AWL_BARCODE_REPORT_TYPEN, device);
                reportdevice.ReportTypeID = reporttypesID;
            }
            hashtable.Add(MDColumn.T034_ReportDevice_C004_TypeID, reportdevice.ReportTypeID);

            idPrüfschritt = myIDB.InsertIntoTable(MDTable.T041_PrüfschrittReport, hashtable);
            return idPrüfschritt;
        }

        /// <summary>
        /// Linear search of the import test device list for the first entry whose ID matches.
        /// Returns null when the list is null or no entry matches, so callers must check for null.
        /// </summary>
        protected TestdeviceIdent GetTestdeviceListItem(int idTestDevice)
        {
            TestdeviceIdent testDevice = null;
            if (myImportTestDeviceList != null)
            {
                foreach (TestdeviceIdent td in myImportTestDeviceList)
                {
                    if (td.ID == idTestDevice)
                    {
                        testDevice = td;
                        break;
                    }
                }
            }
            return testDevice;
        }

        #endregion
    }
}
