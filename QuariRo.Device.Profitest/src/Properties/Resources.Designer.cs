namespace QuariRo.Device.Profitest.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
 
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Device.Profitest.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static string A_MEMORY_ELEMENT_DOES_NOT_RESPOND
        {
            get
            {
                return ResourceManager.GetString("A_MEMORY_ELEMENT_DOES_NOT_RESPOND", resourceCulture);
            }
        }

        internal static string AN_UPDATE_WAS_NOT_POSSIBLE
        {
            get
            {
                return ResourceManager.GetString("AN_UPDATE_WAS_NOT_POSSIBLE", resourceCulture);
            }
        }

        internal static string ANALYSE_DATA
        {
            get
            {
                return ResourceManager.GetString("ANALYSE_DATA", resourceCulture);
            }
        }

        internal static string BODY_HOUSING
        {
            get
            {
                return ResourceManager.GetString("BODY_HOUSING", resourceCulture);
            }
        }

        internal static string BREAKDOWN_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("BREAKDOWN_VOLTAGE", resourceCulture);
            }
        }

        internal static string CANCELED_BY_USER
        {
            get
            {
                return ResourceManager.GetString("CANCELED_BY_USER", resourceCulture);
            }
        }

        internal static string CAPACITANCE_MEASUREMENT_DD
        {
            get
            {
                return ResourceManager.GetString("CAPACITANCE_MEASUREMENT_DD", resourceCulture);
            }
        }

        internal static string CHECKING
        {
            get
            {
                return ResourceManager.GetString("CHECKING", resourceCulture);
            }
        }

        internal static string CHECKING_DATA
        {
            get
            {
                return ResourceManager.GetString("CHECKING_DATA", resourceCulture);
            }
        }

        internal static string CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string CONFIGURING_DEVICE
        {
            get
            {
                return ResourceManager.GetString("CONFIGURING_DEVICE", resourceCulture);
            }
        }

        internal static string CONNECTING_CABLE
        {
            get
            {
                return ResourceManager.GetString("CONNECTING_CABLE", resourceCulture);
            }
        }

        internal static string CONTACT_CURRENT
        {
            get
            {
                return ResourceManager.GetString("CONTACT_CURRENT", resourceCulture);
            }
        }

        internal static string CONTACT_CURRENT_SFC
        {
            get
            {
                return ResourceManager.GetString("CONTACT_CURRENT_SFC", resourceCulture);
            }
        }

        internal static string CONTACT_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("CONTACT_VOLTAGE", resourceCulture);
            }
        }

        internal static string CONTAMINATION
        {
            get
            {
                return ResourceManager.GetString("CONTAMINATION", resourceCulture);
            }
        }

        internal static string DEFECTIVE_FILE
        {
            get
            {
                return ResourceManager.GetString("DEFECTIVE_FILE", resourceCulture);
            }
        }

        internal static string DELETING_PROGRAM_MEMORY
        {
            get
            {
                return ResourceManager.GetString("DELETING_PROGRAM_MEMORY", resourceCulture);
            }
        }

        internal static string DEVICE_DIDNT_RESTART
        {
            get
            {
                return ResourceManager.GetString("DEVICE_DIDNT_RESTART", resourceCulture);
            }
        }

        internal static string DEVICE_IN_UPDATE_MODE_FOUND
        {
            get
            {
                return ResourceManager.GetString("DEVICE_IN_UPDATE_MODE_FOUND", resourceCulture);
            }
        }

        internal static string DEVICE_IS_SET_INTO_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("DEVICE_IS_SET_INTO_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string DEVICE_IS_SET_INTO_UPDATE_MODE
        {
            get
            {
                return ResourceManager.GetString("DEVICE_IS_SET_INTO_UPDATE_MODE", resourceCulture);
            }
        }

        internal static string DEVICE_LEAKAGE
        {
            get
            {
                return ResourceManager.GetString("DEVICE_LEAKAGE", resourceCulture);
            }
        }

        internal static string DEVICE_LEAKAGE_CURRENT_ALTERNATIVE
        {
            get
            {
                return ResourceManager.GetString("DEVICE_LEAKAGE_CURRENT_ALTERNATIVE", resourceCulture);
            }
        }

        internal static string DEVICE_LEAKAGE_CURRENT_DIFFERENCE
        {
            get
            {
                return ResourceManager.GetString("DEVICE_LEAKAGE_CURRENT_DIFFERENCE", resourceCulture);
            }
        }

        internal static string DEVICE_LEAKAGE_CURRENT_DIRECT
        {
            get
            {
                return ResourceManager.GetString("DEVICE_LEAKAGE_CURRENT_DIRECT", resourceCulture);
            }
        }

        internal static string DEVICE_LEAKAGE_SFC
        {
            get
            {
                return ResourceManager.GetString("DEVICE_LEAKAGE_SFC", resourceCulture);
            }
        }

        internal static string DIFFERENTIAL_CURRENT
        {
            get
            {
                return ResourceManager.GetString("DIFFERENTIAL_CURRENT", resourceCulture);
            }
        }

        internal static string DIFFERENTIAL_PROTECTIVE_CONDUCTOR_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("DIFFERENTIAL_PROTECTIVE_CONDUCTOR_RESISTANCE", resourceCulture);
            }
        }

        internal static string EARTH_LEAKAGE_CURRENT_NC
        {
            get
            {
                return ResourceManager.GetString("EARTH_LEAKAGE_CURRENT_NC", resourceCulture);
            }
        }

        internal static string EARTH_LEAKAGE_CURRENT_SFC
        {
            get
            {
                return ResourceManager.GetString("EARTH_LEAKAGE_CURRENT_SFC", resourceCulture);
            }
        }

        internal static string EARTH_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("EARTH_RESISTANCE", resourceCulture);
            }
        }

        internal static string ERROR_CONFIGURING_THE_TEST_DEVICE
        {
            get
            {
                return ResourceManager.GetString("ERROR_CONFIGURING_THE_TEST_DEVICE", resourceCulture);
            }
        }

        internal static string FAILURE_WHILE_SETTING_THE_LOCK_BITS
        {
            get
            {
                return ResourceManager.GetString("FAILURE_WHILE_SETTING_THE_LOCK_BITS", resourceCulture);
            }
        }

        internal static string FILE_NOT_FOUND
        {
            get
            {
                return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
            }
        }

        internal static string FINISHED_SAVING_DATA
        {
            get
            {
                return ResourceManager.GetString("FINISHED_SAVING_DATA", resourceCulture);
            }
        }

        internal static string FINISHED_VERIFYING_COMPATIBILITY
        {
            get
            {
                return ResourceManager.GetString("FINISHED_VERIFYING_COMPATIBILITY", resourceCulture);
            }
        }

        internal static string FINISHED_VERIFYING_THE_UPDATE_FILE
        {
            get
            {
                return ResourceManager.GetString("FINISHED_VERIFYING_THE_UPDATE_FILE", resourceCulture);
            }
        }

        internal static string FIRE_DANGER
        {
            get
            {
                return ResourceManager.GetString("FIRE_DANGER", resourceCulture);
            }
        }

        internal static string FIRMWARE_UPDATE_SUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("FIRMWARE_UPDATE_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string FLOOR_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("FLOOR_RESISTANCE", resourceCulture);
            }
        }

        internal static string FUNCTION_TEST
        {
            get
            {
                return ResourceManager.GetString("FUNCTION_TEST", resourceCulture);
            }
        }

        internal static string FUSES
        {
            get
            {
                return ResourceManager.GetString("FUSES", resourceCulture);
            }
        }

        internal static string HIGH_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("HIGH_VOLTAGE", resourceCulture);
            }
        }

        internal static string INSPECTION
        {
            get
            {
                return ResourceManager.GetString("INSPECTION", resourceCulture);
            }
        }

        internal static string INSULATING_PARTS
        {
            get
            {
                return ResourceManager.GetString("INSULATING_PARTS", resourceCulture);
            }
        }

        internal static string INSULATION_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("INSULATION_RESISTANCE", resourceCulture);
            }
        }

        internal static string INSULATION_TEST
        {
            get
            {
                return ResourceManager.GetString("INSULATION_TEST", resourceCulture);
            }
        }

        internal static string LABEL
        {
            get
            {
                return ResourceManager.GetString("LABEL", resourceCulture);
            }
        }

        internal static string LEAKAGE
        {
            get
            {
                return ResourceManager.GetString("LEAKAGE", resourceCulture);
            }
        }

        internal static string LEAKAGE_IN_FIGURE_9
        {
            get
            {
                return ResourceManager.GetString("LEAKAGE_IN_FIGURE_9", resourceCulture);
            }
        }

        internal static string LEAKAGE_OF_APPLIED_PART_ALTERNATIVE
        {
            get
            {
                return ResourceManager.GetString("LEAKAGE_OF_APPLIED_PART_ALTERNATIVE", resourceCulture);
            }
        }

        internal static string LEAKAGE_OF_APPLIED_PART_DIRECT
        {
            get
            {
                return ResourceManager.GetString("LEAKAGE_OF_APPLIED_PART_DIRECT", resourceCulture);
            }
        }

        internal static string LEAKAGE_T240
        {
            get
            {
                return ResourceManager.GetString("LEAKAGE_T240", resourceCulture);
            }
        }

        internal static string LIFE_DANGER
        {
            get
            {
                return ResourceManager.GetString("LIFE_DANGER", resourceCulture);
            }
        }

        internal static string LINE_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("LINE_RESISTANCE", resourceCulture);
            }
        }

        internal static string LOCK_THE_LOCKBITS
        {
            get
            {
                return ResourceManager.GetString("LOCK_THE_LOCKBITS", resourceCulture);
            }
        }

        internal static string LOOP_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("LOOP_RESISTANCE", resourceCulture);
            }
        }

        internal static string LOW_OHMIC_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("LOW_OHMIC_RESISTANCE", resourceCulture);
            }
        }

        internal static string LOW_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("LOW_VOLTAGE", resourceCulture);
            }
        }

        internal static string MAIN_VOLTAGE_AT_APLLIED_PARTS
        {
            get
            {
                return ResourceManager.GetString("MAIN_VOLTAGE_AT_APLLIED_PARTS", resourceCulture);
            }
        }

        internal static string MARKING
        {
            get
            {
                return ResourceManager.GetString("MARKING", resourceCulture);
            }
        }

        internal static string MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string MEASURE_BOARD_WILL_BE_SET_INTO_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("MEASURE_BOARD_WILL_BE_SET_INTO_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string MEASURE_BOARD_WILL_BE_SET_INTO_UPDATE_MODE
        {
            get
            {
                return ResourceManager.GetString("MEASURE_BOARD_WILL_BE_SET_INTO_UPDATE_MODE", resourceCulture);
            }
        }

        internal static string MISCELLANEOUS
        {
            get
            {
                return ResourceManager.GetString("MISCELLANEOUS", resourceCulture);
            }
        }

        internal static string MONITOR_FILE_DOES_NOT_EXIST
        {
            get
            {
                return ResourceManager.GetString("MONITOR_FILE_DOES_NOT_EXIST", resourceCulture);
            }
        }

        internal static string NO_DATA
        {
            get
            {
                return ResourceManager.GetString("NO_DATA", resourceCulture);
            }
        }

        internal static string NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE
        {
            get
            {
                return ResourceManager.GetString("NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE", resourceCulture);
            }
        }

        internal static string NO_DEVICE_FOUND_FOR_THE_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("NO_DEVICE_FOUND_FOR_THE_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE
        {
            get
            {
                return ResourceManager.GetString("NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE", resourceCulture);
            }
        }

        internal static string NO_TEST_INSTRUMENT_CONNECTED
        {
            get
            {
                return ResourceManager.GetString("NO_TEST_INSTRUMENT_CONNECTED", resourceCulture);
            }
        }

        internal static string PARAMETRIZED_DEVICE
        {
            get
            {
                return ResourceManager.GetString("PARAMETRIZED_DEVICE", resourceCulture);
            }
        }

        internal static string PATIENT_AUXILIARY_CURRENT_NC_AC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_AUXILIARY_CURRENT_NC_AC", resourceCulture);
            }
        }

        internal static string PATIENT_AUXILIARY_CURRENT_NC_DC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_AUXILIARY_CURRENT_NC_DC", resourceCulture);
            }
        }

        internal static string PATIENT_AUXILIARY_CURRENT_SFC_AC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_AUXILIARY_CURRENT_SFC_AC", resourceCulture);
            }
        }

        internal static string PATIENT_AUXILIARY_CURRENT_SFC_DC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_AUXILIARY_CURRENT_SFC_DC", resourceCulture);
            }
        }

        internal static string PATIENT_LEAKAGE_CURRENT_NC_AC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_LEAKAGE_CURRENT_NC_AC", resourceCulture);
            }
        }

        internal static string PATIENT_LEAKAGE_CURRENT_NC_DC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_LEAKAGE_CURRENT_NC_DC", resourceCulture);
            }
        }

        internal static string PATIENT_LEAKAGE_CURRENT_SFC_AC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_LEAKAGE_CURRENT_SFC_AC", resourceCulture);
            }
        }

        internal static string PATIENT_LEAKAGE_CURRENT_SFC_DC
        {
            get
            {
                return ResourceManager.GetString("PATIENT_LEAKAGE_CURRENT_SFC_DC", resourceCulture);
            }
        }

        internal static string PE_TEST
        {
            get
            {
                return ResourceManager.GetString("PE_TEST", resourceCulture);
            }
        }

        internal static string POLARIZATION_INDEX_DAR
        {
            get
            {
                return ResourceManager.GetString("POLARIZATION_INDEX_DAR", resourceCulture);
            }
        }

        internal static string PROBE_CURRENT
        {
            get
            {
                return ResourceManager.GetString("PROBE_CURRENT", resourceCulture);
            }
        }

        internal static string PROBE_CURRENT_SFC
        {
            get
            {
                return ResourceManager.GetString("PROBE_CURRENT_SFC", resourceCulture);
            }
        }

        internal static string PROTECTIVE_CONDUCTOR
        {
            get
            {
                return ResourceManager.GetString("PROTECTIVE_CONDUCTOR", resourceCulture);
            }
        }

        internal static string PROTECTIVE_EARTH_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("PROTECTIVE_EARTH_RESISTANCE", resourceCulture);
            }
        }

        internal static string QUERY_CALIBRATION_DATE
        {
            get
            {
                return ResourceManager.GetString("QUERY_CALIBRATION_DATE", resourceCulture);
            }
        }

        internal static string QUERY_DATE_OF_ADJUSTMENT
        {
            get
            {
                return ResourceManager.GetString("QUERY_DATE_OF_ADJUSTMENT", resourceCulture);
            }
        }

        internal static string QUERY_DEVICE_TYPE
        {
            get
            {
                return ResourceManager.GetString("QUERY_DEVICE_TYPE", resourceCulture);
            }
        }

        internal static string QUERY_FIRMWARE_VERSION
        {
            get
            {
                return ResourceManager.GetString("QUERY_FIRMWARE_VERSION", resourceCulture);
            }
        }

        internal static string QUERY_HARDWARE_VERSION
        {
            get
            {
                return ResourceManager.GetString("QUERY_HARDWARE_VERSION", resourceCulture);
            }
        }

        internal static string QUERY_INTERNAL_ORDER_NUMBER
        {
            get
            {
                return ResourceManager.GetString("QUERY_INTERNAL_ORDER_NUMBER", resourceCulture);
            }
        }

        internal static string QUERY_INTERNAL_TYPE
        {
            get
            {
                return ResourceManager.GetString("QUERY_INTERNAL_TYPE", resourceCulture);
            }
        }

        internal static string QUERY_MANUFACTURER
        {
            get
            {
                return ResourceManager.GetString("QUERY_MANUFACTURER", resourceCulture);
            }
        }

        internal static string QUERY_ORDER_NUMBER
        {
            get
            {
                return ResourceManager.GetString("QUERY_ORDER_NUMBER", resourceCulture);
            }
        }

        internal static string QUERY_PROTOCOL_VERSION
        {
            get
            {
                return ResourceManager.GetString("QUERY_PROTOCOL_VERSION", resourceCulture);
            }
        }

        internal static string QUERY_RECALIBRATION_DATE
        {
            get
            {
                return ResourceManager.GetString("QUERY_RECALIBRATION_DATE", resourceCulture);
            }
        }

        internal static string QUERY_SERIAL_NUMBER
        {
            get
            {
                return ResourceManager.GetString("QUERY_SERIAL_NUMBER", resourceCulture);
            }
        }

        internal static string QUERY_XML_VERSION
        {
            get
            {
                return ResourceManager.GetString("QUERY_XML_VERSION", resourceCulture);
            }
        }

        internal static string RATED_SUPPLY_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("RATED_SUPPLY_VOLTAGE", resourceCulture);
            }
        }

        internal static string READING_FILE
        {
            get
            {
                return ResourceManager.GetString("READING_FILE", resourceCulture);
            }
        }

        internal static string RECEIVING_IDENT_DATA
        {
            get
            {
                return ResourceManager.GetString("RECEIVING_IDENT_DATA", resourceCulture);
            }
        }

        internal static string REFRESH_DATA
        {
            get
            {
                return ResourceManager.GetString("REFRESH_DATA", resourceCulture);
            }
        }

        internal static string REPORT
        {
            get
            {
                return ResourceManager.GetString("REPORT", resourceCulture);
            }
        }

        internal static string REPORTING
        {
            get
            {
                return ResourceManager.GetString("REPORTING", resourceCulture);
            }
        }

        internal static string RESIDUAL_VOLTAGE_TEST
        {
            get
            {
                return ResourceManager.GetString("RESIDUAL_VOLTAGE_TEST", resourceCulture);
            }
        }

        internal static string RESTARTING_DEVICE
        {
            get
            {
                return ResourceManager.GetString("RESTARTING_DEVICE", resourceCulture);
            }
        }

        internal static string SEARCHING_FOR_DEVICE_IN_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("SEARCHING_FOR_DEVICE_IN_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string SEARCHING_FOR_DEVICE_IN_UPDATE_MODE
        {
            get
            {
                return ResourceManager.GetString("SEARCHING_FOR_DEVICE_IN_UPDATE_MODE", resourceCulture);
            }
        }

        internal static string SELECTIONLISTS_INDICES_WILL_BE_SET
        {
            get
            {
                return ResourceManager.GetString("SELECTIONLISTS_INDICES_WILL_BE_SET", resourceCulture);
            }
        }

        internal static string STEP_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("STEP_VOLTAGE", resourceCulture);
            }
        }

        internal static string SUCESSFULLY_VERIFIED_FIRMWARE_VERSION
        {
            get
            {
                return ResourceManager.GetString("SUCESSFULLY_VERIFIED_FIRMWARE_VERSION", resourceCulture);
            }
        }

        internal static string SURVEY_DEFICIENCIES
        {
            get
            {
                return ResourceManager.GetString("SURVEY_DEFICIENCIES", resourceCulture);
            }
        }

        internal static string TEST_VOLTAGE
        {
            get
            {
                return ResourceManager.GetString("TEST_VOLTAGE", resourceCulture);
            }
        }

        internal static string THE_BATTERY_VOLTAGE_IS_INSUFFICIENT
        {
            get
            {
                return ResourceManager.GetString("THE_BATTERY_VOLTAGE_IS_INSUFFICIENT", resourceCulture);
            }
        }

        internal static string THE_DATA_OF_IDENTIFIER_HAS_BEEN_TRANSMITTED_SUCCESSFULLY
        {
            get
            {
                return ResourceManager.GetString("THE_DATA_OF_IDENTIFIER_HAS_BEEN_TRANSMITTED_SUCCESSFULLY", resourceCulture);
            }
        }

        internal static string THE_DEVICE_COULDNT_BE_SET_INTO_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("THE_DEVICE_COULDNT_BE_SET_INTO_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string THE_DEVICE_COULDNT_BE_SET_INTO_UPDATE_MODE
        {
            get
            {
                return ResourceManager.GetString("THE_DEVICE_COULDNT_BE_SET_INTO_UPDATE_MODE", resourceCulture);
            }
        }

        internal static string THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE
        {
            get
            {
                return ResourceManager.GetString("THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE", resourceCulture);
            }
        }

        internal static string THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED
        {
            get
            {
                return ResourceManager.GetString("THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED", resourceCulture);
            }
        }

        internal static string THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE
        {
            get
            {
                return ResourceManager.GetString("THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE", resourceCulture);
            }
        }

        internal static string THIS_FIRMWARE_WOULDNT_BE_SUPPORTED_ANYMORE
        {
            get
            {
                return ResourceManager.GetString("THIS_FIRMWARE_WOULDNT_BE_SUPPORTED_ANYMORE", resourceCulture);
            }
        }

        internal static string TRANSMITTING_DATA_TO_THE_PC
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_DATA_TO_THE_PC", resourceCulture);
            }
        }

        internal static string TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT", resourceCulture);
            }
        }

        internal static string TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD", resourceCulture);
            }
        }

        internal static string TRANSMITTING_MONITOR_FILE
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_MONITOR_FILE", resourceCulture);
            }
        }

        internal static string TRANSMITTING_PICTURES
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_PICTURES", resourceCulture);
            }
        }

        internal static string TRANSMITTING_UPDATE_FILE
        {
            get
            {
                return ResourceManager.GetString("TRANSMITTING_UPDATE_FILE", resourceCulture);
            }
        }

        internal static string TRIP_CURRENT
        {
            get
            {
                return ResourceManager.GetString("TRIP_CURRENT", resourceCulture);
            }
        }

        internal static string TRIP_TIME
        {
            get
            {
                return ResourceManager.GetString("TRIP_TIME", resourceCulture);
            }
        }

        internal static string UNKNOWN
        {
            get
            {
                return ResourceManager.GetString("UNKNOWN", resourceCulture);
            }
        }

        internal static string UNLOCK_THE_LOCKBITS
        {
            get
            {
                return ResourceManager.GetString("UNLOCK_THE_LOCKBITS", resourceCulture);
            }
        }

        internal static string UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST", resourceCulture);
            }
        }

        internal static string UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST", resourceCulture);
            }
        }

        internal static string UPDATE_FILE_FOR_THE_PICTURES_DOES_NOT_EXIST
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FILE_FOR_THE_PICTURES_DOES_NOT_EXIST", resourceCulture);
            }
        }

        internal static string UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string UPDATE_FOR_THE_PICTURES_SUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("UPDATE_FOR_THE_PICTURES_SUCCESSFUL", resourceCulture);
            }
        }

        internal static string UPDATEFILE_CANNOT_NOT_BE_EXTRACTED
        {
            get
            {
                return ResourceManager.GetString("UPDATEFILE_CANNOT_NOT_BE_EXTRACTED", resourceCulture);
            }
        }

        internal static string VERIFY_UNSUCCESSFUL
        {
            get
            {
                return ResourceManager.GetString("VERIFY_UNSUCCESSFUL", resourceCulture);
            }
        }

        internal static string VERIFYING_COMPATIBILITY
        {
            get
            {
                return ResourceManager.GetString("VERIFYING_COMPATIBILITY", resourceCulture);
            }
        }

        internal static string VERIFYING_FIRMWARE_VERSION
        {
            get
            {
                return ResourceManager.GetString("VERIFYING_FIRMWARE_VERSION", resourceCulture);
            }
        }

        internal static string VERIFYING_UPDATE_FILE
        {
            get
            {
                return ResourceManager.GetString("VERIFYING_UPDATE_FILE", resourceCulture);
            }
        }

        internal static string VOLTAGE_MEASUREMENT
        {
            get
            {
                return ResourceManager.GetString("VOLTAGE_MEASUREMENT", resourceCulture);
            }
        }

        internal static string VOLTAGE_TEST
        {
            get
            {
                return ResourceManager.GetString("VOLTAGE_TEST", resourceCulture);
            }
        }

        internal static string WRONG_ANSWER_CODE_FOR_THE_COMMAND
        {
            get
            {
                return ResourceManager.GetString("WRONG_ANSWER_CODE_FOR_THE_COMMAND", resourceCulture);
            }
        }

        internal static string WRONG_SWITCH_SETTING
        {
            get
            {
                return ResourceManager.GetString("WRONG_SWITCH_SETTING", resourceCulture);
            }
        }
    }
}
