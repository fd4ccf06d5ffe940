/*
 * Reads the object tree and writes edits from domain objects back to storage. The tree readers
 * climb from an object towards the Root through GetObject and GetParentObject: one finds the
 * enclosing distributor, one builds a path label, and one tests whether a given object lies above
 * another. ChangePositionInTree reorders two children of the same parent by swapping their link
 * rows in the T019 object table, reporting failure through the base Error flag. Modify picks a
 * per-type handler from the object's Type. Each handler copies the object's fields into a
 * column-to-value Hashtable and hands it to UpdateObjekt, and any exception becomes a logged
 * false.
 */
using System;
using System.Collections;
using QuariRo.Dataobjects;
using QuariRo.Contracts.DataLogic;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using System.Collections.Concurrent;
using QuariRo.Database;
using QuariRo.Contracts.Progress;
using log4net;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Protected Member
        /// <summary>
        /// Liefert das Verteiler-Objekt zu einem Objekt anhand der Datenbank ID.
        /// </summary>
        /// <param name="databaseID">DatenbankID.</param>
        /// <param name="type">Objekttyp.</param>
        /// <returns>Verteiler-Objekt.</returns>
        public Verteiler GetVerteiler(Int32 databaseID, ObjektTypes type)
        {
            // Stays null when no Distributor sits above the object before the walk reaches Root or
            // runs out of parents.
            Verteiler obj = null;
            Objekt myObj = GetObject(databaseID, type);
            // A distributor is its own answer, so it is returned without climbing the tree.
            if (type == ObjektTypes.Distributor)
            {
                obj = (Verteiler)myObj;
            }
            else
            {
                // The do-while moves to the parent before its first test, so the starting object
                // is never compared. That is harmless here because this branch only runs when its
                // type is not Distributor.
                do
                {
                    myObj = GetParentObject(myObj.DatabaseID, myObj.Type);
                } while (myObj != null && myObj.Type != ObjektTypes.Distributor && myObj.Type != ObjektTypes.Root);
                // The loop can also end on Root or on null, so the type is checked again before
                // the cast.
                if (myObj != null && myObj.Type == ObjektTypes.Distributor)
                {
                    obj = (Verteiler)myObj;
                }
            }
            // Example: circuit, then distributor, then building. The first step up lands on the
            // distributor, the loop stops and that distributor is returned.
            return obj;
        }


        /// <summary>
        /// Builds a path label by prepending each object's Text while climbing towards Root, so the
        /// topmost non-root ancestor comes first.
        /// </summary>
        protected string GetObjektString(int databaseID, ObjektTypes type)
        {
            string ret = string.Empty;
            Objekt myObj = GetObject(databaseID, type);
            // Root is never added to the label. A null start object or a Root start object leaves
            // ret empty.
            while (myObj != null && myObj.Type != ObjektTypes.Root)
            {
                ret = " - " + myObj.Text + ret;
                myObj = GetParentObject(myObj.DatabaseID, myObj.Type);
            }
            // Drops the leading separator. Example: Room 1 under Building A gives " - Building A -
            // Room 1" after the loop, and this returns "Building A - Room 1". The length guard
            // keeps an empty result from throwing in Substring.
            if (ret.Length >= 3)
                ret = ret.Substring(3);

            return ret;
        }
        /// <summary>
        /// Returns true when the object named by parentID and parentType is the child's direct
        /// parent, the child itself, or any ancestor below Root.
        /// </summary>
        protected bool HasObjektSpecialParent(int childID, ObjektTypes childType, int parentID, ObjektTypes parentType)
        {
            bool ret = false;
            Objekt myObj = GetObject(childID, childType);
            // The direct-parent test compares the child's stored parent reference, so it can match
            // a Root parent even though the loop below cannot.
            if (myObj.ParentDatabaseID == parentID && myObj.ParentType == parentType)
            {
                //Eltern gefunden.
                ret = true;
            }
            else
            {
                // A Root object ends the walk without being compared. The first pass compares the
                // child itself, so identical child and parent arguments give true.
                while (myObj != null && !ret && myObj.Type != ObjektTypes.Root)
                {
                    if (myObj.DatabaseID == parentID && myObj.Type == parentType)
                    {
                        ret = true;
                    }
                    // Climbs through GetObject with the stored parent ID and type rather than
                    // through GetParentObject. The walk ends when the lookup yields null.
                    myObj = GetObject(myObj.ParentDatabaseID, myObj.ParentType);
                }
            }

            return ret;
        }


        #endregion

        #region Publics Methods
        /// <summary>
        /// Swaps the T019 link rows of two children that share the selected parent. Row order in
        /// that table decides their order under the parent. The return value is the base Error
        /// flag, so true means the swap could not be attempted.
        /// </summary>
        public bool ChangePositionInTree(int selDatabaseIDChild, ObjektTypes selObjTypeChild, int selDatabaseIDParent, ObjektTypes selObjTypeParent, int newDatabaseIDChild, ObjektTypes newObjTypeChild)
        {
            // On success the method returns whatever Error state this call leaves, because Error
            // is only set explicitly on the failure path below.
            ResetError(false);
            //Prüfungen durchführen.
            //Object-Table
            Hashtable ht = new Hashtable();
            // Key for the selected child's link row: child ID and type plus the parent ID and
            // type. Enum types are stored as their integer values.
            ht.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, selDatabaseIDChild);
            ht.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)selObjTypeChild);
            ht.Add(MDColumn.T019_LT_Objects_C000_ID_ObjParent, selDatabaseIDParent);
            ht.Add(MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)selObjTypeParent);
            int rowIndexSelObj = myIDB.GetRowIndex(MDTable.T019_LT_Objects, ht);
            ht = new Hashtable();
            // Key for the target child's link row. It reuses the selected parent because both
            // children must hang under the same parent for their rows to be swapped.
            ht.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, newDatabaseIDChild);
            ht.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)newObjTypeChild);
            ht.Add(MDColumn.T019_LT_Objects_C000_ID_ObjParent, selDatabaseIDParent);
            ht.Add(MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)selObjTypeParent);
            int rowIndexNewObj = myIDB.GetRowIndex(MDTable.T019_LT_Objects, ht);
            // GetRowIndex results below zero are treated as not found, and a swap needs both rows.
            if (rowIndexNewObj >= 0 && rowIndexSelObj >= 0)
            {
                // The boolean from SwapRows is not turned into an error, so a false swap still
                // returns with Error untouched by this method.
                if (myIDB.SwapRows(MDTable.T019_LT_Objects, rowIndexNewObj, rowIndexSelObj))
                {
                    //Es sollte nichts geben, was wir hier tun müssten...
                }
            }
            else
            {
                // Either lookup failing marks the call as failed and stores a resource message for
                // the caller to read from ErrorMessage.
                base.Error = true;
                base.ErrorMessage = Datalogic.Properties.Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE;
            }
            // Callers read true as failure here, the opposite of Modify's return convention.
            return base.Error;
        }
        
        /// <summary>
        /// Writes the edited fields of objToChange to the record named by mySelectedDatabaseID and
        /// mySelectedType. Those two values are passed unchanged to the type's handler, and the
        /// progress reporter is handed on as well. Returns the handler's result, or false after any
        /// exception.
        /// </summary>
        public bool Modify(Objekt objToChange, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            bool retValue = false;
            try
            {
                // Dispatch uses only objToChange.Type. A null objToChange throws here, and that
                // exception ends up logged with false returned.
                if (objToChange.Type == ObjektTypes.Electrical_Circuit)
                {
                    retValue = ModifyStromkreis(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Machine)
                {
                    retValue = ModifyMaschine(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.RCD)
                {
                    // RCD objects are rejected on purpose. The exception is caught below, so the
                    // caller just receives false and a log entry.
                    throw new Exception("Object RCD should be handled in ETC Main");
                }
                else if (objToChange.Type == ObjektTypes.Electrical_Equipment)
                {
                    retValue = ModifyBetriebsmittel(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Device)
                {
                    retValue = ModifyGerät(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.ReportDevice)
                {
                    retValue = ModifyReportDevice(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Room)
                {
                    retValue = ModifyRaum(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Building)
                {
                    retValue = ModifyGebäude(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Distributor)
                {
                    retValue = ModifyVerteiler(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Property)
                {
                    retValue = ModifyLiegenschaft(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Customer)
                {
                    retValue = ModifyKunde(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Measurement)
                {
                    retValue = ModifyMessung(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.ESD)
                {
                    retValue = ModifyESD(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Pruefobjekt)
                {
                    retValue = ModifyPruefobjekt(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.SeqVar)
                {
                    retValue = ModifySeqVar(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Classification)
                {
                    retValue = ModifyClassification(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Gruppe)
                {
                    retValue = ModifyGruppe(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Limit)
                {
                    retValue = ModifyLimit(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.MeasurementStep)
                {
                    retValue = ModifyMeasurementStep(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.SecutestS5Param)
                {
                    retValue = ModifySecutestS5Param(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.SeqVarStep)
                {
                    retValue = ModifySeqVarMess(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.SightCheck)
                {
                    retValue = ModifySightCheck(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Tuple)
                {
                    retValue = ModifyTuple(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.MValue)
                {
                    retValue = ModifyMValue(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.SecutestS5Measurement)
                {
                    retValue = ModifySecutestS5Measurement(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Level)
                {
                    retValue = ModifyEbene(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.Earth_Electrode)
                {
                    retValue = ModifyEarthElectrode(objToChange, mySelectedDatabaseID, mySelectedType, progress);
                }
                else if (objToChange.Type == ObjektTypes.System
                    || objToChange.Type == ObjektTypes.Definable
                    || objToChange.Type == ObjektTypes.Area
                    || objToChange.Type == ObjektTypes.Location
                    || objToChange.Type == ObjektTypes.Potential_Equalisation
                    || objToChange.Type == ObjektTypes.Point_Of_Measure)
                {
                    // Their panels edit only the identnumber and text, which the main window
                    // writes (ETCMainForm.Explorer.UpdateObjekt).
                    retValue = true;
                }
                else
                {
                    // Any type without a branch lands here, and like every exception in the try it
                    // becomes a logged false rather than a thrown error.
                    throw new NotImplementedException("Methode für Objekt " + objToChange.Type.ToString() + " nicht ausprogrammiert!");
                }
            }
            catch (Exception ex)
            {
                // Every exception from a handler is swallowed here, including a failed cast inside
                // a handler when Type and the runtime class disagree. Callers only see false, so
                // the log is the sole record of the cause.
                log.Error(ex);
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Writes only the identnummer and text of an Erder. Like every handler in this file, it
        /// updates the row named by mySelectedDatabaseID and mySelectedType, not obj's own
        /// DatabaseID.
        /// </summary>
        private bool ModifyEarthElectrode(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            Erder myObj = (Erder)obj;
            htM.Add(MDColumn.T013_Erder_C001_IdentNummer, myObj.Identnummer);
            htM.Add(MDColumn.T013_Erder_C002_Text, myObj.Text);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes the five cable and protection fields of a Maschine to the T011 columns.
        /// Identnummer and text are not part of this update.
        /// </summary>
        private bool ModifyMaschine(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            //IN
            htM.Add(MDColumn.T011_Maschine_C003_IN, ((Maschine)obj).IN);
            //CH
            htM.Add(MDColumn.T011_Maschine_C004_Charakter, ((Maschine)obj).Charakteristik);
            //Leitungsart
            htM.Add(MDColumn.T011_Maschine_C005_Leitungsart, ((Maschine)obj).Leitungsart);
            //Leitungsquerschnitt
            htM.Add(MDColumn.T011_Maschine_C006_Querschnitt, ((Maschine)obj).Leiterquerschnitt);
            //Aderzahl
            htM.Add(MDColumn.T011_Maschine_C007_Aderanzahl, ((Maschine)obj).Aderanzahl);
            // UpdateObjekt receives only the columns placed in htM, so a field left out of the
            // table is not written by this call.
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }
        /// <summary>
        /// Same five fields as ModifyMaschine, taken from a Stromkreis and keyed by the T008
        /// columns instead.
        /// </summary>
        private bool ModifyStromkreis(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            //IN
            htM.Add(MDColumn.T008_Stromkreis_C003_IN, ((Stromkreis)obj).IN);
            //CH
            htM.Add(MDColumn.T008_Stromkreis_C004_Charakter, ((Stromkreis)obj).Charakteristik);
            //Leitungsart
            htM.Add(MDColumn.T008_Stromkreis_C005_Leitungsart, ((Stromkreis)obj).Leitungsart);
            //Leitungsquerschnitt
            htM.Add(MDColumn.T008_Stromkreis_C006_Querschnitt, ((Stromkreis)obj).Leiterquerschnitt);
            //Aderzahl
            htM.Add(MDColumn.T008_Stromkreis_C007_Aderanzahl, ((Stromkreis)obj).Aderanzahl);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }
        /// <summary>
        /// Writes type, class and measuring points of an ESD object. A cast failure on any line is
        /// caught by Modify.
        /// </summary>
        private bool ModifyESD(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            htM.Add(MDColumn.T037_ESD_C003_Type, ((ESD)obj).ESDType);
            htM.Add(MDColumn.T037_ESD_C004_Class, ((ESD)obj).ESDClass);
            htM.Add(MDColumn.T037_ESD_C005_Messpunkte, ((ESD)obj).Messpunkte);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes the descriptive fields of a Pruefobjekt: type, manufacturer, serial number,
        /// remark, cost center and department. Each MDColumn key may appear only once, because
        /// Hashtable.Add throws on a duplicate key.
        /// </summary>
        private bool ModifyPruefobjekt(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            Pruefobjekt myObj = (Pruefobjekt)obj;
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C003_Typ, myObj.Typ);
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C004_Hersteller, myObj.Hersteller);
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C005_SerialNo, myObj.SerialNo);
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung, myObj.Bemerkung);
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C015_CostCenter, myObj.CostCenter);
            htM.Add(MDColumn.T038_PRUEFOBJEKT_C016_Department, myObj.Department);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes a SeqVar's name, numeric and string value, unit, Si, precision, variable type and
        /// the six Def fields to the T039 columns.
        /// </summary>
        private bool ModifySeqVar(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            SeqVar myObj = (SeqVar)obj;
            htM.Add(MDColumn.T039_SEQVAR_C001_Name, myObj.Name);
            htM.Add(MDColumn.T039_SEQVAR_C002_Value, myObj.Value);
            htM.Add(MDColumn.T039_SEQVAR_C003_Value_str, myObj.Value_str);
            htM.Add(MDColumn.T039_SEQVAR_C004_Unit, myObj.Unit);
            htM.Add(MDColumn.T039_SEQVAR_C005_Si, myObj.Si);
            htM.Add(MDColumn.T039_SEQVAR_C006_Precision, myObj.Precision);
            htM.Add(MDColumn.T039_SEQVAR_C007_Seq_Var_Type, myObj.SeqVarType);
            htM.Add(MDColumn.T039_SEQVAR_C008_Def_01, myObj.Def01);
            htM.Add(MDColumn.T039_SEQVAR_C009_Def_02, myObj.Def02);
            htM.Add(MDColumn.T039_SEQVAR_C010_Def_03, myObj.Def03);
            htM.Add(MDColumn.T039_SEQVAR_C011_Def_04, myObj.Def04);
            htM.Add(MDColumn.T039_SEQVAR_C012_Def_05, myObj.Def05);
            htM.Add(MDColumn.T039_SEQVAR_C013_Def_06, myObj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes the identnummer and text of a Classification together with its name, value,
        /// classification type and ToTranslate flag.
        /// </summary>
        private bool ModifyClassification(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            Classification myObj = (Classification)obj;
            htM.Add(MDColumn.T001_Kunde_C001_IdentNummer, myObj.Identnummer);
            htM.Add(MDColumn.T001_Kunde_C002_Text, myObj.Text);
            htM.Add(MDColumn.T040_CLASSIFICATION_C001_Name, myObj.Name);
            htM.Add(MDColumn.T040_CLASSIFICATION_C002_Value, myObj.Value);
            htM.Add(MDColumn.T040_CLASSIFICATION_C003_Type, myObj.ClassificationType);
            htM.Add(MDColumn.T040_CLASSIFICATION_C004_ToTranslate, myObj.ToTranslate);

            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }
        /// <summary>
        /// A Gruppe carries only identnummer and text, so those are the only two entries in the
        /// update.
        /// </summary>
        private bool ModifyGruppe(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            Gruppe myObj = (Gruppe)obj;
            htM.Add(MDColumn.T001_Kunde_C001_IdentNummer, myObj.Identnummer);
            htM.Add(MDColumn.T001_Kunde_C002_Text, myObj.Text);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes a Limit's condition, limit value, range, limit type, Si, precision and the six
        /// Def fields to the T043 columns.
        /// </summary>
        private bool ModifyLimit(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            Limit myObj = (Limit)obj;
            htM.Add(MDColumn.T043_LIMIT_C001_Condition, myObj.Condition);
            htM.Add(MDColumn.T043_LIMIT_C002_LimitValue, myObj.LimitValue);
            htM.Add(MDColumn.T043_LIMIT_C003_Range, myObj.Range);
            htM.Add(MDColumn.T043_LIMIT_C004_Type, myObj.LimitType);
            htM.Add(MDColumn.T043_LIMIT_C005_Si, myObj.Si);
            htM.Add(MDColumn.T043_LIMIT_C006_Precision, myObj.Precision);
            htM.Add(MDColumn.T043_LIMIT_C007_Def_01, myObj.Def01);
            htM.Add(MDColumn.T043_LIMIT_C008_Def_02, myObj.Def02);
            htM.Add(MDColumn.T043_LIMIT_C009_Def_03, myObj.Def03);
            htM.Add(MDColumn.T043_LIMIT_C010_Def_04, myObj.Def04);
            htM.Add(MDColumn.T043_LIMIT_C011_Def_05, myObj.Def05);
            htM.Add(MDColumn.T043_LIMIT_C012_Def_06, myObj.Def06);
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        /// <summary>
        /// Writes every field of a MeasurementStep to the T041 columns: success flag, accessories,
        /// function, number, duration, step and measurement type, the six Def fields, and Text and
        /// Bemerkung into the text and comment columns.
        /// </summary>
        private bool ModifyMeasurementStep(Objekt obj, Int32 mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
        {
            Hashtable htM = new Hashtable();
            MeasurementStep myObj = (MeasurementStep)obj;
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich, myObj.Erfolgreich);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer, myObj.Zubehoer);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C003_Funktion, myObj.Funktion);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C004_Nr, myObj.Nr);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C005_Dauer, myObj.Dauer);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C006_StepType, myObj.StepType);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C007_MeasurementType, myObj.MeasurementType);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C008_Txt, myObj.Text);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C009_Comment, myObj.Bemerkung);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C010_Def_01, myObj.Def01);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C011_Def_02, myObj.Def02);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C012_Def_03, myObj.Def03);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C013_Def_04, myObj.Def04);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C014_Def_05, myObj.Def05);
            htM.Add(MDColumn.T041_MEASUREMENT_STEP_C015_Def_06, myObj.Def06);
            // The result of UpdateObjekt goes back through Modify unchanged, so a false here
            // reaches the caller without a logged exception.
            return UpdateObjekt(mySelectedDatabaseID, htM, mySelectedType, progress);
        }

        #endregion

    }
}
