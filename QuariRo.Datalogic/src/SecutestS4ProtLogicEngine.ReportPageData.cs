/*
 * Fills typed report data sets for device test protocols: logos, company header values,
 * test-device rows, translated classification rows, report time stamps, and the customer,
 * building, property and plane parents above a report object. Entry points such as
 * GetDataForReportPage, FillTestDevice, FillReportCommon, FillCommon and FillReportClasses take a
 * SecutestS407010702 set and add rows to its tables. FillCommon and FillReportClasses route
 * sequences to FillSequenceObjectData and every other type to FillSchedulerObjectData. The methods
 * share instance state: dictTranslations for labels, dtKy and dtPruefer for parent relations,
 * dtCurrentSequencesList for execution stamps and SelectionResults for the protocols to render.
 */
#region Using

using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuariRo.WPF.ETC.Converter.Element;
using QuariRo.WPF.ETC.Converter;
using System.Windows;
using Infralution.Localization.Wpf;

#endregion Using

namespace QuariRo.Datalogic
{
    /// <summary>
    /// SECUTEST-S4 logic data generator
    /// </summary>
    public class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        #region -------------------------- LOAD LOGO DEVICE   -------------------------- 
        /// <summary>
        /// Load Logo from database table T010
        /// </summary>
        /// <returns>Logo Image as a byte[]</returns>
        public byte[] LoadLogo()
        {
            // The logo is looked up by the external company id held in the settings, not by any
            // argument, so every call returns the logo of the configured company.
            return ML.T010.LogoPicGetByID(ML.Settings.IdCompanyExternal);
        }
        /// <summary>
        /// Load customer logo from the database
        /// </summary>
        /// <param name="idCustomer">Online database identification</param>
        /// <returns></returns>
        public Byte[] LoadCustomerLogo(int idCustomer)
        {
            // The customer id goes straight to the T020 lookup; whatever that lookup returns for
            // an unknown id is passed back unchanged.
            return ML.T020.LogoPicGetByID(idCustomer);
        }
        #endregion -------------------------- LOAD LOGO DEVICE   -------------------------- 

        #region -------------------------- REPORT COMMON DATA   -------------------------- 

        /// <summary>
        /// Builds a four-column table of classification names, values, types and translation flags
        /// from T040, keeping only the rows that match the requested type filter.
        /// </summary>
        private DataTable FilterClassificationsData(int idObject, FilterObject.DataTypeFilter dataTypeToShow)
        {
            // retrieving list of names and values
            DataTable dt = ML.T040.GetData();
            // selecting only a few so that they may be shown
            switch (dataTypeToShow)
            {
                // None empties the loaded table, so the loop below adds nothing and the caller
                // gets the four columns with no rows.
                case FilterObject.DataTypeFilter.None:
                    dt.Clear();
                    break;
                // All keeps every T040 row as loaded.
                case FilterObject.DataTypeFilter.All:
                    break;
                default:
                    // Any other filter value is cast to its integer and used in a
                    // column-equals-number select expression on the type column, so only
                    // classifications of that one type remain.
                    DataRow[] typeRows = dt.Select(MDColumn.T040_CLASSIFICATION_C003_Type + " = " + ((int)dataTypeToShow).ToString());
                    // CopyToDataTable throws on an empty row array, so a schema-only clone stands
                    // in when no row matches and the copy loop then runs zero times.
                    dt = typeRows.Length > 0 ? typeRows.CopyToDataTable() : dt.Clone();
                    break;
            }
            // we fill with selected rows only
            DataTable dtOut = new DataTable();

            // The output schema is fixed here: name, value and translation flag are strings and
            // type is an Int32, whatever column types the source table uses.
            dtOut.Columns.Add(MDColumn.T040_CLASSIFICATION_C001_Name, System.Type.GetType("System.String"));
            dtOut.Columns.Add(MDColumn.T040_CLASSIFICATION_C002_Value, System.Type.GetType("System.String"));
            dtOut.Columns.Add(MDColumn.T040_CLASSIFICATION_C003_Type, System.Type.GetType("System.Int32"));
            dtOut.Columns.Add(MDColumn.T040_CLASSIFICATION_C004_ToTranslate, System.Type.GetType("System.String"));
            foreach (DataRow d in dt.Rows)
            {
                DataRow dr = dtOut.NewRow();
                dr[MDColumn.T040_CLASSIFICATION_C001_Name] = d[MDColumn.T040_CLASSIFICATION_C001_Name];
                dr[MDColumn.T040_CLASSIFICATION_C002_Value] = d[MDColumn.T040_CLASSIFICATION_C002_Value];
                // The type column is converted explicitly to match the Int32 column declared
                // above; a value that cannot be converted makes Convert.ToInt32 throw.
                dr[MDColumn.T040_CLASSIFICATION_C003_Type] = Convert.ToInt32(d[MDColumn.T040_CLASSIFICATION_C003_Type]);
                dr[MDColumn.T040_CLASSIFICATION_C004_ToTranslate] = d[MDColumn.T040_CLASSIFICATION_C004_ToTranslate];
                dtOut.Rows.Add(dr);
            }

            return dtOut;
        }

        /// <summary>
        ///     Returns object information of testing device
        /// </summary>
        /// <param name="id">id of the device</param>
        /// <returns></returns>
        public string GetObjectName(int id)
        {
            return ML.T620.GetName(id);
        }

        /// <summary>
        ///     Returns object information of testing device
        /// </summary>
        /// <param name="id">id of the device</param>
        /// <returns></returns>
        public string GetObjectComment(int id)
        {
            // The COMMENT field of the T050 record with this id is returned as it is, so an empty
            // comment comes back empty.
            var dtKy = ML.T050.GetByID(id);
            return dtKy.COMMENT;
        }

        /// <summary>
        /// Returns the list of logos from our check if filter is selected
        /// </summary>
        /// <returns>A dictionary of six strings, first with the image path, second with Die Kunden logo and next for logo Das Prufgerat</returns>
        public Dictionary<string, string> GetComapnyLogo()
        {
            // Six fixed keys map header labels to values: the logo image path, then the inspector
            // name, address, city, phone and email lines taken from the settings.
            Dictionary<string, string> customerLogo = new Dictionary<string, string>();
            customerLogo.Add("Image", Utils.GetLogoPicPath());
            customerLogo.Add("Prufer", KeyMng.Settings_DN_NAME1);
            customerLogo.Add("DienststelleAbteilung", KeyMng.Settings_DN_ADDRESS);
            customerLogo.Add("Ort", KeyMng.Settings_DN_CITY);
            // Fax is appended to the phone only when it isn't blank; for phone "123" and fax "456"
            // the value becomes "123  -  Fax: 456", and with a blank fax it is just "123".
            customerLogo.Add("Telefon", KeyMng.Settings_DN_PHONE + (!string.IsNullOrWhiteSpace(KeyMng.Settings_DN_FAX) ? "  -  Fax: " + KeyMng.Settings_DN_FAX : ""));
            // Same pattern as the phone line: the web address is appended after the email only
            // when it has text.
            customerLogo.Add("Email-Internet", KeyMng.Settings_DN_EMAIL + (!string.IsNullOrWhiteSpace(KeyMng.Settings_DN_WEB_ADDRESS) ? "  -  Web address: " + KeyMng.Settings_DN_WEB_ADDRESS : ""));

            return customerLogo;
        }


        #endregion -------------------------- REPORT COMMON DATA   -------------------------- 

        #region automatic tests page 

        /// <summary>
        /// Get all data to fill pages (2) - automatic tests
        /// </summary>
        /// <param name="idsSequences">list of sequence ids</param>
        /// <returns></returns>
        public SecutestS407010702 GetDataForReportPage(List<int> idsSequences)
        {
            // A new, empty data set is returned when the list is empty, so callers always get a
            // non-null set.
            SecutestS407010702 dataSet = new SecutestS407010702();
            // The list only decides whether anything is filled; the protocols themselves come from
            // the keys of SelectionResults.
            if (idsSequences.Count > 0)
            {
                // Setting up the language data 
                SecutestS407010702.LANGUAGERow drLanguage = dataSet.LANGUAGE.NewLANGUAGERow();
                // Each LANGUAGE column is filled with the resource string whose key equals the
                // column name; ResourceManager.GetString returns null for a missing key.
                foreach (DataColumn c in dataSet.LANGUAGE.Columns)
                {
                    drLanguage[c] = QuariRo.Datalogic.Properties.Resources.ResourceManager.GetString(c.ColumnName);
                }
                // Testpage_3 is assigned once more by key after the loop, so this column holds
                // that resource string whatever the loop wrote into it.
                drLanguage.Testpage_3 = QuariRo.Datalogic.Properties.Resources.ResourceManager.GetString("Testpage_3");
                dataSet.LANGUAGE.AddLANGUAGERow(drLanguage);

                // Select one by one step and fill the data table
                foreach (var item in SelectionResults)
                {
                    // Each selected key adds its protocol rows to the same data set, so rows from
                    // all selections accumulate in one set.
                    GetDataForProtocols(dataSet, item.Key);
                }
            }
            return dataSet;
        }

        #endregion automatic tests page

        #region report common and test device data

        /// <summary>
        /// Adds one TESTINGDEVICES row for the device and one CLASSIFICATIONS row per
        /// classification assigned to it, then returns the same data set instance it was given.
        /// </summary>
        public SecutestS407010702 FillTestDevice(SecutestS407010702 dataSet, TreeObjectKey deviceKey)
        {
            // Check if we have a device
            if (deviceKey == null)
            {
                // A null key means no device is selected; the set is returned without any rows
                // added.
                return dataSet;
            }

            int id = deviceKey.Id;
            // The object type passed to the classification lookup is always the measuring-device
            // type, so the key's own Type is ignored here.
            int type = Convert.ToInt32(ObjektTypes.T620_MEASURING_DEVICE);

            // Adding test device info
            dataSet.TESTINGDEVICES.AddTESTINGDEVICESRow(id,
                Utilities.Statics.ML.T620.GetName(id) + " / " + Utilities.Statics.ML.T620.GetTestDevicePresentationName(id),
                ML.T620.GetTestDeviceComment(id));

            //----adding value from classification to data set
            // adding current object classification
            var resultCurrent = Utilities.Statics.ML.T049.ClassificationAssignmentGetByID(id, type, false).AsEnumerable().Select(
                    x => new
                    {
                        name = Convert.ToString(x[MDColumn.T040_CLASSIFICATION_C002_Value]),
                        value = Convert.ToString(x[MDColumn.T049_OBJECT_C004_CLASSIFICATION_Value]),
                    });

            // Name comes from the classification's value column and value from the assignment's
            // value column; each is swapped for its translation when dictTranslations has that
            // exact key, so with an entry mapping "A" to "B" a name "A" is stored as "B" and an
            // unknown name stays as it is.
            foreach (var c in resultCurrent)
            {
                string name = c.name, value = c.value;
                if (dictTranslations.ContainsKey(name))
                {
                    name = dictTranslations[name];
                }
                if (dictTranslations.ContainsKey(value))
                {
                    value = dictTranslations[value];
                }
                dataSet.CLASSIFICATIONS.AddCLASSIFICATIONSRow(id, name, value);
            }

            return dataSet;
        }

        /// <summary>
        /// Runs only when at least one sequence key is passed; the keys themselves are not read,
        /// only their count, and the parent id is always treated as a sequence.
        /// </summary>
        public SecutestS407010702 FillReportCommon(SecutestS407010702 dataSet, int sequenceParentId, IList<TreeObjectKey> sequenceIds)
        {
            if (sequenceIds.Count > 0)
            {
                // The key is built with the sequence type, and the same type is passed as newType,
                // so FillCommon always takes its sequence branch from here.
                TreeObjectKey tok = new TreeObjectKey(sequenceParentId, Convert.ToInt32(ObjektTypes.T520_SEQUENCE));

                // adding main sequencer id and type to our classifications 
                FillCommon(dataSet, tok, Convert.ToInt32(ObjektTypes.T520_SEQUENCE));
            }
            return dataSet;
        }

        /// <summary>
        /// filling class tree object data by using class type
        /// </summary>
        /// <param name="dataSet">data set</param>
        /// <param name="tok">tree object key</param>
        /// <param name="newType">type looked for</param>
        public void FillCommon(SecutestS407010702 dataSet, TreeObjectKey tok, int newType)
        {
            // newType picks the branch, while the key's own Type is what reaches the filler as
            // parentType; the two can differ.
            int id = tok.Id;
            int type = tok.Type;
            switch (newType)
            {
                case (int)ObjektTypes.T520_SEQUENCE:
                    FillSequenceObjectData(dataSet, id, type);
                    break;
                default:
                    FillSchedulerObjectData(dataSet, id, type);
                    break;
            }
            return;
        }

        #endregion report common and test device data

        #region report common

        /// <summary>
        /// filling class tree object data by using class type
        /// </summary>
        /// <param name="dataSet">data set</param>
        /// <param name="tok">tree object key</param>
        /// <param name="newType">type looked for</param>
        public void FillReportClasses(SecutestS407010702 dataSet, TreeObjectKey tok, int newType)
        {
            // Same routing as FillCommon, but the REPORTDATA start and end stamps are set first;
            // REPORTDATA must already hold a row, because index 0 is written directly.
            int id = tok.Id;
            int type = tok.Type;
            switch (newType)
            {
                case (int)QuariRo.Contracts.Enums.ObjektTypes.T520_SEQUENCE:
                    // For a single sequence both stamps come from the configured settings date, so
                    // start and end are equal.
                    dataSet.REPORTDATA[0].STARTSTAMP = Utilities.Converters.ConvertUTCEpoch(ML.Settings.Date);
                    dataSet.REPORTDATA[0].ENDSTAMP = Utilities.Converters.ConvertUTCEpoch(ML.Settings.Date);
                    FillSequenceObjectData(dataSet, id, type);
                    break;
                default:
                    // The start stamp takes the execution stamp of the lowest-id sequence with a
                    // non-null stamp; if no sequence has a stamp, indexing [0] throws.
                    dataSet.REPORTDATA[0].STARTSTAMP = Utilities.Converters.ConvertUTCEpoch(dtCurrentSequencesList.Select(MDColumn.T520_SEQUENCES_C006_EXECUTED_STAMP + " is not null", MDColumn.T520_SEQUENCES_C000_ID + " ASC")[0][MDColumn.T520_SEQUENCES_C006_EXECUTED_STAMP].ToString());
                    // The end stamp sorts the stamped rows by the stamp itself and takes the last
                    // one, so it is the latest execution time rather than the highest id.
                    dataSet.REPORTDATA[0].ENDSTAMP = Utilities.Converters.ConvertUTCEpoch(dtCurrentSequencesList.Select(MDColumn.T520_SEQUENCES_C006_EXECUTED_STAMP + " is not null", MDColumn.T520_SEQUENCES_C006_EXECUTED_STAMP + " ASC").Last()[MDColumn.T520_SEQUENCES_C006_EXECUTED_STAMP].ToString());
                    FillSchedulerObjectData(dataSet, id, type);
                    break;
            }

            return;
        }
        
        /// <summary>
        /// Find common data and return it in a string
        /// </summary>
        /// <param name="sequenceKeyId">initial sequence/scheduler id</param>
        /// <param name="initialType">initial sequence/scheduler id type</param>
        /// <param name="toSearchType">types tou use to search initial sequene/scheduler id</param>
        /// <returns></returns>
        public string GetCommonDataForAllDocuments(int sequenceKeyId, int initialType, int toSearchType)
        {
            // Each branch below looks up the master-data name of a sequence record with
            // sequenceKeyId, so the result doesn't depend on initialType or toSearchType.
            string commonForAll = string.Empty;

            switch (initialType)
            {
                case (int)ObjektTypes.T520_SEQUENCE:
                    switch (toSearchType)
                    {
                        case (int)ObjektTypes.T720_OS:
                            commonForAll = dbMng.GetNameFromMasterData((int)ObjektTypes.T520_SEQUENCE, sequenceKeyId);
                            break;
                        case (int)ObjektTypes.T540_ENTRY_ZONE:
                            commonForAll = dbMng.GetNameFromMasterData((int)ObjektTypes.T520_SEQUENCE, sequenceKeyId);
                            break;
                        default:
                            commonForAll = dbMng.GetNameFromMasterData((int)ObjektTypes.T520_SEQUENCE, sequenceKeyId);
                            break;
                    }
                    break;
                default:
                    commonForAll = dbMng.GetNameFromMasterData((int)ObjektTypes.T520_SEQUENCE, sequenceKeyId);
                    break;
            }
            return commonForAll;
        }

        #endregion report common

        #region report common - device data

        /// <summary>
        /// filling sequence object data
        /// </summary>
        /// <param name="dataSet">data set</param>
        /// <param name="sequenceParentId">parent id</param>
        /// <param name="parentType">parent type</param>
        private void FillSequenceObjectData(SecutestS407010702 dataSet, int sequenceParentId, int parentType)
        {
            // A second protocol data set type is filled by T520 for this id and used only as a
            // source of device, document and device-information rows to copy into dataSet.
            QuariRo.Dataobjects.ProtocolDataSets.SecutestS407021307 dataSetTest = new QuariRo.Dataobjects.ProtocolDataSets.SecutestS407021307();
            ML.T520.FillTestDeviceForReportCommon(dataSetTest, sequenceParentId);

            // Only the first device row is used; the copy takes all its values through a cloned
            // ItemArray, then the comment is overwritten with the T620 comment for the same id.
            var nameDevice = dataSetTest.TESTINGDEVICES.FirstOrDefault<QuariRo.Dataobjects.ProtocolDataSets.SecutestS407021307.TESTINGDEVICESRow>();
            var nameDeviceRow = dataSetTest.TESTINGDEVICES.NewTESTINGDEVICESRow();
            nameDeviceRow.ItemArray = (object[])nameDevice.ItemArray.Clone();
            nameDeviceRow.COMMENT = ML.T620.GetTestDeviceComment(sequenceParentId);
            dataSet.TESTINGDEVICES.AddTESTINGDEVICESRow(nameDeviceRow);

            // selecting current object 
            dataSet.MeasurdDocumentData.AddMeasurdDocumentDataRow(
                        dataSetTest.MeasurdDocumentData.First().COMPANY_NAME,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_ADDRESS,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_CITY,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_PHONE,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_EMAIL,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_WEBSITE,
                        dataSetTest.MeasurdDocumentData.First().COMPANY_FAX,
                        dataSetTest.MeasurdDocumentData.First().CUSTOMER_NAME,
                        dataSetTest.MeasurdDocumentData.First().CUSTOMER_ADDRESS,
                        dataSetTest.MeasurdDocumentData.First().BUILDING_NAME,
                        dataSetTest.MeasurdDocumentData.First().PROPERTY_NAME,
                        dataSetTest.MeasurdDocumentData.First().PLANE_NAME,
                        dataSetTest.MeasurdDocumentData.First().SCHEDULER_NAME);

            //----adding value from classification to data set
            string currentName, currentValue;
            // The device classification uses a fixed name key that is replaced only if
            // dictTranslations holds it; the value is the device name and is never translated.
            currentName = "Prufgerätname";
            currentValue = nameDevice.NAME;
            if (dictTranslations.ContainsKey(currentName))
            {
                currentName = dictTranslations[currentName];
            }
            dataSet.CLASSIFICATIONS.AddCLASSIFICATIONSRow(sequenceParentId, currentName, currentValue);

            // One CLASSIFICATIONS row is added per device-information row: its class name,
            // translated when possible, and its display name, falling back to the plain name when
            // the display name is blank.
            foreach (SecutestS407021307.DEVICESInformationRow d in dataSetTest.DEVICESInformation.Rows)
            {
                currentName = Utilities.Statics.ML.T600.GetDeviceClassName(d.ID_CLASS);
                currentValue = !string.IsNullOrWhiteSpace(d.DISPLAY_NAME) ? d.DISPLAY_NAME : d.NAME;
                if(dictTranslations.ContainsKey(currentName))
                {
                    currentName = dictTranslations[currentName];
                }
                dataSet.CLASSIFICATIONS.AddCLASSIFICATIONSRow(sequenceParentId, currentName, currentValue);
            }

            // The id is used both as a sequence id for the name lookup and, in the filter below,
            // as the testing-device id that sequence rows must match.
            TreeObjectKey tok = new TreeObjectKey(sequenceParentId, Convert.ToInt32(ObjektTypes.T520_SEQUENCE));
            ToolNameMatrix tNM = new ToolNameMatrix(ML.T520.GetSequenceName(tok.Id));

            // get sequence for the device
            DataRow sequenceRow = Utilities.Statics.ML.T520.GetData().FilterEx().Where<DataRow>(t => Convert.ToInt32(t[MDColumn.T520_SEQUENCES_C001_ID_TestingDevice]) == tok.Id && tNM.Equals(new ToolNameMatrix(ML.T520.GetSequenceName(Convert.ToInt32(t[MDColumn.T520_SEQUENCES_C000_ID]))))).FirstOrDefault();
            // -1 marks no match; the switch below is skipped in that case, so -1 never reaches the
            // fillers.
            int sequenceId = sequenceRow != null ? sequenceRow[MDColumn.T520_SEQUENCES_C000_ID].ToInt32() : -1;
            // Customer and building share FillInfo. Property and plan each have their own filler.
            // Any other parent type, or no matching sequence, adds no extra info.
            if (sequenceRow != null)
            switch (parentType)
            {
                case (int)ObjektTypes.T095_CUSTOMER:
                    Utilities.Statics.ML.T094.FillInfo(dataSet, parentType, sequenceId);
                    break;
                case (int)ObjektTypes.T100_BUILDING:
                    Utilities.Statics.ML.T094.FillInfo(dataSet, parentType, sequenceId);
                    break;
                case (int)ObjektTypes.T110_PROPERTY:
                    Utilities.Statics.ML.T094.FillInfoProperty(dataSet, parentType, sequenceId);
                    break;
                case (int)ObjektTypes.T120_PLANNING:
                    Utilities.Statics.ML.T094.FillInfoPlane(dataSet, parentType, sequenceId);
                    break;
                default:
                    break;
            }
            // Guarantees at least one MeasurdDocumentData row by adding thirteen empty strings
            // when the table is still empty.
            if (dataSet.MeasurdDocumentData.Count == 0)
            {
                dataSet.MeasurdDocumentData.AddMeasurdDocumentDataRow("", "", "", "", "", "", "", "", "", "", "", "", "");
            }

            return;
        }

        /// <summary>
        /// selecting the parent relations of a child object
        /// </summary>
        /// <param name="source">relation table</param>
        /// <param name="childId">child id</param>
        /// <param name="childType">child type</param>
        /// <returns>matching rows, or an empty table with the same columns</returns>
        private static DataTable SelectParentRows(DataTable source, int childId, int childType)
        {
            // The filter string is assembled from the two integers, for example child 12 of type 5
            // gives "ID_Object_Child = 12 And ID_Object_Child_Type = 5", and only current rows are
            // searched.
            DataRow[] rows = source.Select("ID_Object_Child = " + childId + " And ID_Object_Child_Type = " + childType, "", DataViewRowState.CurrentRows);
            // CopyToDataTable throws on an empty array, so no match yields an empty clone with the
            // same columns and callers can test Rows.Count.
            return rows.Length > 0 ? rows.CopyToDataTable() : source.Clone();
        }

        /// <summary>
        /// filling scheduler object data
        /// </summary>
        /// <param name="dataSet">data set</param>
        /// <param name="sequenceParentId">sequence parent id</param>
        /// <param name="parentType">parent type</param>
        private void FillSchedulerObjectData(SecutestS407010702 dataSet, int sequenceParentId, int parentType)
        {
            // Walks up the relation table from the data set's Parent object: first a customer,
            // then a building, property and plane, each step using the parent found by the step
            // before.
            int currentId, currentType;
            string companyAddress = string.Empty;

            // selecting current object 
            QuariRo.Dataobjects.ProtocolDataSets.SecutestS407010702.ParentRow parentRow = dataSet.Parent.Single();
            currentId = parentRow.PARENT_ID;
            currentType = Convert.ToInt32(parentRow.PARENT_TYPE);

            //select parent object
            DataTable dtParentKy = SelectParentRows(dtKy, currentId, currentType);
            // The second relation table is searched at every step with the same id and type, so
            // the last lookup that ran decides which row sets the name at the end.
            DataTable dtParentPrufer = SelectParentRows(dtPruefer, currentId, currentType);
            if (dtParentKy.Rows.Count > 0)
            {
                currentId = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent"]);
                currentType = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent_Type"]);

                // The customer id and its master-data name are added, and every REPORTDATA row
                // gets them in its customer id and name columns.
                QuariRo.Dataobjects.ProtocolDataSets.SecutestS407010702.CustomerRow thisCustomer = dataSet.Customer.AddCustomerRow(currentId, dbMng.GetNameFromMasterData(currentType, currentId));
                foreach (DataRow dr in dataSet.REPORTDATA.Rows)
                {
                    dr[MDColumn.T020_CUSTOMERS_C000_ID] = thisCustomer.ID;
                    dr[MDColumn.T020_CUSTOMERS_C001_Name] = thisCustomer.NAME;
                }
                // collecting company data 
                foreach (string s in new List<string>() { dataSet.Customer[0].ADRESS, dataSet.Customer[0].POSTCODE, dataSet.Customer[0].COUNTRY_NAME })
                {
                    companyAddress += !string.IsNullOrWhiteSpace(s) ? (companyAddress.Length > 0 ? Environment.NewLine : "") + s.Trim() : "";
                }
                // Phone, fax, mail and internet values are read from T020 for the customer id just
                // found, together with the joined address.
                dataSet.CompanyData.AddCompanyDataRow(
                    ML.T020.GetPropertyValue(currentId, MDColumn.T020_CUSTOMERS_C008_PhoneNumber),
                    ML.T020.GetPropertyValue(currentId, MDColumn.T020_CUSTOMERS_C009_Fax),
                    ML.T020.GetPropertyValue(currentId, MDColumn.T020_CUSTOMERS_C014_Mail),
                    ML.T020.GetPropertyValue(currentId, MDColumn.T020_CUSTOMERS_C015_Internet),
                     companyAddress);

                // Both relation tables are searched again with the customer as the child, so the
                // next block looks one level higher.
                dtParentKy = SelectParentRows(dtKy, currentId, currentType);
                dtParentPrufer = SelectParentRows(dtPruefer, currentId, currentType);
            }
            // Each deeper level writes its own id and name into the same two REPORTDATA columns,
            // so after the loop those columns hold the highest ancestor that was found.
            if (dtParentKy.Rows.Count > 0)
            {
                currentId = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent"]);
                currentType = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent_Type"]);

                QuariRo.Dataobjects.ProtocolDataSets.SecutestS407010702.BuildingRow thisBuilding = dataSet.Building.AddBuildingRow(currentId, dbMng.GetNameFromMasterData(currentType, currentId));
                foreach (DataRow dr in dataSet.REPORTDATA.Rows)
                {
                    dr[MDColumn.T020_CUSTOMERS_C000_ID] = thisBuilding.ID;
                    dr[MDColumn.T020_CUSTOMERS_C001_Name] = thisBuilding.NAME;
                }

                dtParentKy = SelectParentRows(dtKy, currentId, currentType);
                dtParentPrufer = SelectParentRows(dtPruefer, currentId, currentType);
            }
            // Property level; reached only if a parent was found at every level before it.
            if (dtParentKy.Rows.Count > 0)
            {
                currentId = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent"]);
                currentType = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent_Type"]);

                QuariRo.Dataobjects.ProtocolDataSets.SecutestS407010702.PropertyRow thisProperty = dataSet.Property.AddPropertyRow(currentId, dbMng.GetNameFromMasterData(currentType, currentId));
                foreach (DataRow dr in dataSet.REPORTDATA.Rows)
                {
                    dr[MDColumn.T020_CUSTOMERS_C000_ID] = thisProperty.ID;
                    dr[MDColumn.T020_CUSTOMERS_C001_Name] = thisProperty.NAME;
                }

                dtParentKy = SelectParentRows(dtKy, currentId, currentType);
                dtParentPrufer = SelectParentRows(dtPruefer, currentId, currentType);
            }
            // Plane level; its relation lookup prepares only the final name step below.
            if (dtParentKy.Rows.Count > 0)
            {
                currentId = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent"]);
                currentType = Convert.ToInt32(dtParentKy.Rows[0]["ID_Object_Parent_Type"]);

                QuariRo.Dataobjects.ProtocolDataSets.SecutestS407010702.PlaneRow thisPlane = dataSet.Plane.AddPlaneRow(currentId, dbMng.GetNameFromMasterData(currentType, currentId));
                foreach (DataRow dr in dataSet.REPORTDATA.Rows)
                {
                    dr[MDColumn.T020_CUSTOMERS_C000_ID] = thisPlane.ID;
                    dr[MDColumn.T020_CUSTOMERS_C001_Name] = thisPlane.NAME;
                }

                dtParentKy = SelectParentRows(dtKy, currentId, currentType);
                dtParentPrufer = SelectParentRows(dtPruefer, currentId, currentType);
            }
            // Uses the parent from the last relation lookup and writes the T610 device name of
            // that object into every REPORTDATA row as the inspector name.
            if (dtParentPrufer.Rows.Count > 0)
            {
                currentId = Convert.ToInt32(dtParentPrufer.Rows[0]["ID_Object_Parent"]);
                currentType = Convert.ToInt32(dtParentPrufer.Rows[0]["ID_Object_Parent_Type"]);

                foreach (DataRow dr in dataSet.REPORTDATA.Rows)
                {
                    dr[MDColumn.T610_DEVICE_MANAGEMENT_C021_PRUEFER_NAME] = ML.T610.ItemGet(new LocationProperties() { ID = currentId, Type = currentType })[MDColumn.T610_DEVICE_MANAGEMENT_C003_DEVICE_NAME]; ;
                }
            }
        }
        #endregion report common - device data
    }
}
