using System;

namespace A {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo culture;
        
        internal Resources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager(StringTable.Get(238), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return culture;
            }
            set {
                culture = value;
            }
        }
        
        internal static string A_MEMORY_ELEMENT_DOES_NOT_RESPOND {
            get {
                return ResourceManager.GetString(StringTable.Get(249), culture);
            }
        }
        
        internal static string AN_UPDATE_WAS_NOT_POSSIBLE {
            get {
                return ResourceManager.GetString(StringTable.Get(316), culture);
            }
        }
        
        internal static string ANALYSE_DATA {
            get {
                return ResourceManager.GetString(StringTable.Get(369), culture);
            }
        }
        
        internal static string BODY_HOUSING {
            get {
                return ResourceManager.GetString(StringTable.Get(394), culture);
            }
        }
        
        internal static string BREAKDOWN_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(419), culture);
            }
        }
        
        internal static string CAPACITANCE_MEASUREMENT_DD {
            get {
                return ResourceManager.GetString(StringTable.Get(454), culture);
            }
        }
        
        internal static string CHECKING {
            get {
                return ResourceManager.GetString(StringTable.Get(507), culture);
            }
        }
        
        internal static string CHECKING_DATA {
            get {
                return ResourceManager.GetString(StringTable.Get(524), culture);
            }
        }
        
        internal static string CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(551), culture);
            }
        }
        
        internal static string CONFIGURING_DEVICE {
            get {
                return ResourceManager.GetString(StringTable.Get(628), culture);
            }
        }
        
        internal static string CONNECTING_CABLE {
            get {
                return ResourceManager.GetString(StringTable.Get(665), culture);
            }
        }
        
        internal static string CONTACT_CURRENT {
            get {
                return ResourceManager.GetString(StringTable.Get(698), culture);
            }
        }
        
        internal static string CONTACT_CURRENT_SFC {
            get {
                return ResourceManager.GetString(StringTable.Get(729), culture);
            }
        }
        
        internal static string CONTACT_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(768), culture);
            }
        }
        
        internal static string CONTAMINATION {
            get {
                return ResourceManager.GetString(StringTable.Get(799), culture);
            }
        }
        
        internal static string DEFECTIVE_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(826), culture);
            }
        }
        
        internal static string DELETING_PROGRAM_MEMORY {
            get {
                return ResourceManager.GetString(StringTable.Get(855), culture);
            }
        }
        
        internal static string DEVICE_DIDNT_RESTART {
            get {
                return ResourceManager.GetString(StringTable.Get(902), culture);
            }
        }
        
        internal static string DEVICE_IN_UPDATE_MODE_FOUND {
            get {
                return ResourceManager.GetString(StringTable.Get(943), culture);
            }
        }
        
        internal static string DEVICE_IS_SET_INTO_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(998), culture);
            }
        }
        
        internal static string DEVICE_IS_SET_INTO_UPDATE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(1059), culture);
            }
        }
        
        internal static string DEVICE_LEAKAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(1120), culture);
            }
        }
        
        internal static string DEVICE_LEAKAGE_CURRENT_ALTERNATIVE {
            get {
                return ResourceManager.GetString(StringTable.Get(1149), culture);
            }
        }
        
        internal static string DEVICE_LEAKAGE_CURRENT_DIFFERENCE {
            get {
                return ResourceManager.GetString(StringTable.Get(1218), culture);
            }
        }
        
        internal static string DEVICE_LEAKAGE_CURRENT_DIRECT {
            get {
                return ResourceManager.GetString(StringTable.Get(1285), culture);
            }
        }
        
        internal static string DEVICE_LEAKAGE_SFC {
            get {
                return ResourceManager.GetString(StringTable.Get(1344), culture);
            }
        }
        
        internal static string DIFFERENTIAL_CURRENT {
            get {
                return ResourceManager.GetString(StringTable.Get(1381), culture);
            }
        }
        
        internal static string DIFFERENTIAL_PROTECTIVE_CONDUCTOR_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(1422), culture);
            }
        }
        
        internal static string EARTH_LEAKAGE_CURRENT_NC {
            get {
                return ResourceManager.GetString(StringTable.Get(1511), culture);
            }
        }
        
        internal static string EARTH_LEAKAGE_CURRENT_SFC {
            get {
                return ResourceManager.GetString(StringTable.Get(1560), culture);
            }
        }
        
        internal static string EARTH_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(1611), culture);
            }
        }
        
        internal static string ERROR_CONFIGURING_THE_TEST_DEVICE {
            get {
                return ResourceManager.GetString(StringTable.Get(1644), culture);
            }
        }
        
        internal static string FAILURE_WHILE_SETTING_THE_LOCK_BITS {
            get {
                return ResourceManager.GetString(StringTable.Get(1711), culture);
            }
        }
        
        internal static string FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString(StringTable.Get(1782), culture);
            }
        }
        
        internal static string FINISHED_SAVING_DATA {
            get {
                return ResourceManager.GetString(StringTable.Get(1811), culture);
            }
        }
        
        internal static string FINISHED_VERIFYING_COMPATIBILITY {
            get {
                return ResourceManager.GetString(StringTable.Get(1852), culture);
            }
        }
        
        internal static string FINISHED_VERIFYING_THE_UPDATE_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(1917), culture);
            }
        }
        
        internal static string FIRE_DANGER {
            get {
                return ResourceManager.GetString(StringTable.Get(1986), culture);
            }
        }
        
        internal static string FIRMWARE_UPDATE_SUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(2009), culture);
            }
        }
        
        internal static string FLOOR_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(2062), culture);
            }
        }
        
        internal static string FUNCTION_TEST {
            get {
                return ResourceManager.GetString(StringTable.Get(2095), culture);
            }
        }
        
        internal static string FUSES {
            get {
                return ResourceManager.GetString(StringTable.Get(2122), culture);
            }
        }
        
        internal static string HIGH_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(2133), culture);
            }
        }
        
        internal static string INSPECTION {
            get {
                return ResourceManager.GetString(StringTable.Get(2158), culture);
            }
        }
        
        internal static string INSULATING_PARTS {
            get {
                return ResourceManager.GetString(StringTable.Get(2179), culture);
            }
        }
        
        internal static string INSULATION_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(2212), culture);
            }
        }
        
        internal static string INSULATION_TEST {
            get {
                return ResourceManager.GetString(StringTable.Get(2255), culture);
            }
        }
        
        internal static string LABEL {
            get {
                return ResourceManager.GetString(StringTable.Get(2286), culture);
            }
        }
        
        internal static string LEAKAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(2297), culture);
            }
        }
        
        internal static string LEAKAGE_IN_FIGURE_9 {
            get {
                return ResourceManager.GetString(StringTable.Get(2312), culture);
            }
        }
        
        internal static string LEAKAGE_OF_APPLIED_PART_ALTERNATIVE {
            get {
                return ResourceManager.GetString(StringTable.Get(2351), culture);
            }
        }
        
        internal static string LEAKAGE_OF_APPLIED_PART_DIRECT {
            get {
                return ResourceManager.GetString(StringTable.Get(2422), culture);
            }
        }
        
        internal static string LEAKAGE_T240 {
            get {
                return ResourceManager.GetString(StringTable.Get(2483), culture);
            }
        }
        
        internal static string LIFE_DANGER {
            get {
                return ResourceManager.GetString(StringTable.Get(2508), culture);
            }
        }
        
        internal static string LINE_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(2531), culture);
            }
        }
        
        internal static string LOCK_THE_LOCKBITS {
            get {
                return ResourceManager.GetString(StringTable.Get(2562), culture);
            }
        }
        
        internal static string LOOP_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(2597), culture);
            }
        }
        
        internal static string LOW_OHMIC_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(2628), culture);
            }
        }
        
        internal static string LOW_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(2669), culture);
            }
        }
        
        internal static string MAIN_VOLTAGE_AT_APLLIED_PARTS {
            get {
                return ResourceManager.GetString(StringTable.Get(2692), culture);
            }
        }
        
        internal static string MARKING {
            get {
                return ResourceManager.GetString(StringTable.Get(2751), culture);
            }
        }
        
        internal static string MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(2766), culture);
            }
        }
        
        internal static string MEASURE_BOARD_WILL_BE_SET_INTO_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(2857), culture);
            }
        }
        
        internal static string MEASURE_BOARD_WILL_BE_SET_INTO_UPDATE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(2942), culture);
            }
        }
        
        internal static string MISCELLANEOUS {
            get {
                return ResourceManager.GetString(StringTable.Get(3027), culture);
            }
        }
        
        internal static string MONITOR_FILE_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString(StringTable.Get(3054), culture);
            }
        }
        
        internal static string NO_DATA {
            get {
                return ResourceManager.GetString(StringTable.Get(3109), culture);
            }
        }
        
        internal static string NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE {
            get {
                return ResourceManager.GetString(StringTable.Get(3124), culture);
            }
        }
        
        internal static string NO_DEVICE_FOUND_FOR_THE_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(3215), culture);
            }
        }
        
        internal static string NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(3286), culture);
            }
        }
        
        internal static string NO_TEST_INSTRUMENT_CONNECTED {
            get {
                return ResourceManager.GetString(StringTable.Get(3357), culture);
            }
        }
        
        internal static string PARAMETRIZED_DEVICE {
            get {
                return ResourceManager.GetString(StringTable.Get(3414), culture);
            }
        }
        
        internal static string PATIENT_AUXILIARY_CURRENT_NC_AC {
            get {
                return ResourceManager.GetString(StringTable.Get(3453), culture);
            }
        }
        
        internal static string PATIENT_AUXILIARY_CURRENT_NC_DC {
            get {
                return ResourceManager.GetString(StringTable.Get(3516), culture);
            }
        }
        
        internal static string PATIENT_AUXILIARY_CURRENT_SFC_AC {
            get {
                return ResourceManager.GetString(StringTable.Get(3579), culture);
            }
        }
        
        internal static string PATIENT_AUXILIARY_CURRENT_SFC_DC {
            get {
                return ResourceManager.GetString(StringTable.Get(3644), culture);
            }
        }
        
        internal static string PATIENT_LEAKAGE_CURRENT_NC_AC {
            get {
                return ResourceManager.GetString(StringTable.Get(3709), culture);
            }
        }
        
        internal static string PATIENT_LEAKAGE_CURRENT_NC_DC {
            get {
                return ResourceManager.GetString(StringTable.Get(3768), culture);
            }
        }
        
        internal static string PATIENT_LEAKAGE_CURRENT_SFC_AC {
            get {
                return ResourceManager.GetString(StringTable.Get(3827), culture);
            }
        }
        
        internal static string PATIENT_LEAKAGE_CURRENT_SFC_DC {
            get {
                return ResourceManager.GetString(StringTable.Get(3888), culture);
            }
        }
        
        internal static string PE_TEST {
            get {
                return ResourceManager.GetString(StringTable.Get(3949), culture);
            }
        }
        
        internal static string POLARIZATION_INDEX_DAR {
            get {
                return ResourceManager.GetString(StringTable.Get(3964), culture);
            }
        }
        
        internal static string PROBE_CURRENT {
            get {
                return ResourceManager.GetString(StringTable.Get(4009), culture);
            }
        }
        
        internal static string PROBE_CURRENT_SFC {
            get {
                return ResourceManager.GetString(StringTable.Get(4036), culture);
            }
        }
        
        internal static string PROTECTIVE_CONDUCTOR {
            get {
                return ResourceManager.GetString(StringTable.Get(4071), culture);
            }
        }
        
        internal static string PROTECTIVE_EARTH_RESISTANCE {
            get {
                return ResourceManager.GetString(StringTable.Get(4112), culture);
            }
        }
        
        internal static string QUERY_CALIBRATION_DATE {
            get {
                return ResourceManager.GetString(StringTable.Get(4167), culture);
            }
        }
        
        internal static string QUERY_DATE_OF_ADJUSTMENT {
            get {
                return ResourceManager.GetString(StringTable.Get(4212), culture);
            }
        }
        
        internal static string QUERY_DEVICE_TYPE {
            get {
                return ResourceManager.GetString(StringTable.Get(4261), culture);
            }
        }
        
        internal static string QUERY_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(4296), culture);
            }
        }
        
        internal static string QUERY_HARDWARE_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(4341), culture);
            }
        }
        
        internal static string QUERY_INTERNAL_ORDER_NUMBER {
            get {
                return ResourceManager.GetString(StringTable.Get(4386), culture);
            }
        }
        
        internal static string QUERY_INTERNAL_TYPE {
            get {
                return ResourceManager.GetString(StringTable.Get(4441), culture);
            }
        }
        
        internal static string QUERY_MANUFACTURER {
            get {
                return ResourceManager.GetString(StringTable.Get(4480), culture);
            }
        }
        
        internal static string QUERY_ORDER_NUMBER {
            get {
                return ResourceManager.GetString(StringTable.Get(4517), culture);
            }
        }
        
        internal static string QUERY_PROTOCOL_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(4554), culture);
            }
        }
        
        internal static string QUERY_RECALIBRATION_DATE {
            get {
                return ResourceManager.GetString(StringTable.Get(4599), culture);
            }
        }
        
        internal static string QUERY_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString(StringTable.Get(4648), culture);
            }
        }
        
        internal static string QUERY_XML_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(4687), culture);
            }
        }
        
        internal static string RATED_SUPPLY_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(4722), culture);
            }
        }
        
        internal static string READING_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(4763), culture);
            }
        }
        
        internal static string REFRESH_DATA {
            get {
                return ResourceManager.GetString(StringTable.Get(4788), culture);
            }
        }
        
        internal static string REPORT {
            get {
                return ResourceManager.GetString(StringTable.Get(4813), culture);
            }
        }
        
        internal static string REPORTING {
            get {
                return ResourceManager.GetString(StringTable.Get(4826), culture);
            }
        }
        
        internal static string RESIDUAL_VOLTAGE_TEST {
            get {
                return ResourceManager.GetString(StringTable.Get(4845), culture);
            }
        }
        
        internal static string RESTARTING_DEVICE {
            get {
                return ResourceManager.GetString(StringTable.Get(4888), culture);
            }
        }
        
        internal static string SEARCHING_FOR_DEVICE_IN_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(4923), culture);
            }
        }
        
        internal static string SEARCHING_FOR_DEVICE_IN_UPDATE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(4994), culture);
            }
        }
        
        internal static string STEP_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(5065), culture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString(StringTable.Get(5090), culture);
            }
        }
        
        internal static string SUCESSFULLY_VERIFIED_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(5105), culture);
            }
        }
        
        internal static string SURVEY_DEFICIENCIES {
            get {
                return ResourceManager.GetString(StringTable.Get(5180), culture);
            }
        }
        
        internal static string TEST_VOLTAGE {
            get {
                return ResourceManager.GetString(StringTable.Get(5219), culture);
            }
        }
        
        internal static string THE_BATTERY_VOLTAGE_IS_INSUFFICIENT {
            get {
                return ResourceManager.GetString(StringTable.Get(5244), culture);
            }
        }
        
        internal static string THE_DATA_OF_IDENTIFIER_HAS_BEEN_TRANSMITTED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString(StringTable.Get(5315), culture);
            }
        }
        
        internal static string THE_DEVICE_COULDNT_BE_SET_INTO_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(5428), culture);
            }
        }
        
        internal static string THE_DEVICE_COULDNT_BE_SET_INTO_UPDATE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(5513), culture);
            }
        }
        
        internal static string THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE {
            get {
                return ResourceManager.GetString(StringTable.Get(5598), culture);
            }
        }
        
        internal static string THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED {
            get {
                return ResourceManager.GetString(StringTable.Get(5703), culture);
            }
        }
        
        internal static string THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE {
            get {
                return ResourceManager.GetString(StringTable.Get(5784), culture);
            }
        }
        
        internal static string THIS_FIRMWARE_WOULDNT_BE_SUPPORTED_ANYMORE {
            get {
                return ResourceManager.GetString(StringTable.Get(5873), culture);
            }
        }
        
        internal static string TRANSMITTING_DATA_TO_THE_PC {
            get {
                return ResourceManager.GetString(StringTable.Get(5958), culture);
            }
        }
        
        internal static string TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT {
            get {
                return ResourceManager.GetString(StringTable.Get(6013), culture);
            }
        }
        
        internal static string TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD {
            get {
                return ResourceManager.GetString(StringTable.Get(6094), culture);
            }
        }
        
        internal static string TRANSMITTING_MONITOR_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(6181), culture);
            }
        }
        
        internal static string TRANSMITTING_PICTURES {
            get {
                return ResourceManager.GetString(StringTable.Get(6232), culture);
            }
        }
        
        internal static string TRANSMITTING_UPDATE_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(6275), culture);
            }
        }
        
        internal static string TRIP_CURRENT {
            get {
                return ResourceManager.GetString(StringTable.Get(6324), culture);
            }
        }
        
        internal static string TRIP_TIME {
            get {
                return ResourceManager.GetString(StringTable.Get(6349), culture);
            }
        }
        
        internal static string UNLOCK_THE_LOCKBITS {
            get {
                return ResourceManager.GetString(StringTable.Get(6368), culture);
            }
        }
        
        internal static string UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString(StringTable.Get(6407), culture);
            }
        }
        
        internal static string UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString(StringTable.Get(6498), culture);
            }
        }
        
        internal static string UPDATE_FILE_FOR_THE_PICTURES_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString(StringTable.Get(6595), culture);
            }
        }
        
        internal static string UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(6682), culture);
            }
        }
        
        internal static string UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(6755), culture);
            }
        }
        
        internal static string UPDATE_FOR_THE_PICTURES_SUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(6834), culture);
            }
        }
        
        internal static string UPDATEFILE_CANNOT_NOT_BE_EXTRACTED {
            get {
                return ResourceManager.GetString(StringTable.Get(6903), culture);
            }
        }
        
        internal static string VERIFY_UNSUCCESSFUL {
            get {
                return ResourceManager.GetString(StringTable.Get(6972), culture);
            }
        }
        
        internal static string VERIFYING_COMPATIBILITY {
            get {
                return ResourceManager.GetString(StringTable.Get(7011), culture);
            }
        }
        
        internal static string VERIFYING_FIRMWARE_VERSION {
            get {
                return ResourceManager.GetString(StringTable.Get(7058), culture);
            }
        }
        
        internal static string VERIFYING_UPDATE_FILE {
            get {
                return ResourceManager.GetString(StringTable.Get(7111), culture);
            }
        }
        
        internal static string VOLTAGE_MEASUREMENT {
            get {
                return ResourceManager.GetString(StringTable.Get(7154), culture);
            }
        }
        
        internal static string VOLTAGE_TEST {
            get {
                return ResourceManager.GetString(StringTable.Get(7193), culture);
            }
        }
        
        internal static string WRONG_ANSWER_CODE_FOR_THE_COMMAND {
            get {
                return ResourceManager.GetString(StringTable.Get(7218), culture);
            }
        }
        
        internal static string WRONG_SWITCH_SETTING {
            get {
                return ResourceManager.GetString(StringTable.Get(7285), culture);
            }
        }
    }

    internal sealed class ConstantTable {      
        internal static readonly byte[] Data;      
        internal readonly int Reserved;

        static ConstantTable() {
            if ((Data == null)) {
                string name = "R00uRGV2aWNlLkZsYXNoZXIuWHRyYSU=";
                byte[] bytes = System.Convert.FromBase64String(name);
                name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                Data = ResourceDecoder.Decode(97L, stream);
            }
        }

        internal static int ReadInt32(int offset) {
            return System.BitConverter.ToInt32(Data, offset);
        }

        internal static long ReadInt64(int offset) {
            return System.BitConverter.ToInt64(Data, offset);
        }

        internal static float ReadSingle(int offset) {
            return System.BitConverter.ToSingle(Data, offset);
        }

        internal static double ReadDouble(int offset) {
            return System.BitConverter.ToDouble(Data, offset);
        }

        internal static void CopyBlock(System.Array target, int offset) {
            int length = 0;
            if (((Data[offset] & 128) 
                        == 0)) {
                length = Data[offset];
                offset = (offset + 1);
            }
            else {
                if (((Data[offset] & 64) 
                            == 0)) {
                    length = ((Data[offset] & -129) 
                                << 8);
                    length = (length 
                                | Data[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((Data[offset] & -193) 
                                << 24);
                    length = (length 
                                | (Data[(offset + 1)] 
                                << 16));
                    length = (length 
                                | (Data[(offset + 2)] 
                                << 8));
                    length = (length 
                                | Data[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((length < 1)) {
                return;
            }
            System.Buffer.BlockCopy(((System.Array)(Data)), offset, target, 0, length);
        }
    }
    
    internal sealed class StringTable {
        
        internal static readonly byte[] Data;
        
        static StringTable() {
            if ((Data == null)) {
                string name = "R00uRGV2aWNlLkZsYXNoZXIuWHRyYSQ=";
                byte[] bytes = System.Convert.FromBase64String(name);
                name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                Data = ResourceDecoder.Decode(97L, stream);
            }
        }
        
        internal static string Get(int offset) {
            int length = 0;
            if (((Data[offset] & 128) 
                        == 0)) {
                length = Data[offset];
                offset = (offset + 1);
            }
            else {
                if (((Data[offset] & 64) 
                            == 0)) {
                    length = ((Data[offset] & -129) 
                                << 8);
                    length = (length 
                                | Data[(offset + 1)]);
                    offset = (offset + 2);
                }
                else {
                    length = ((Data[offset] & -193) 
                                << 24);
                    length = (length 
                                | (Data[(offset + 1)] 
                                << 16));
                    length = (length 
                                | (Data[(offset + 2)] 
                                << 8));
                    length = (length 
                                | Data[(offset + 3)]);
                    offset = (offset + 4);
                }
            }
            if ((length < 1)) {
                return string.Empty;
            }
            string value = System.Text.Encoding.Unicode.GetString(Data, offset, length);
            return string.Intern(value);
        }
    }

    internal sealed class ResourceDecoder {
        
        private static readonly object SyncRoot;
        
        private static readonly int DecryptedCapacity;
        
        private static readonly int DecompressedCapacity;
        
        private static readonly System.IO.MemoryStream DecryptedBuffer;
        
        private static readonly System.IO.MemoryStream DecompressedBuffer;
        
        static ResourceDecoder() {
            DecryptedCapacity = int.MaxValue;
            DecompressedCapacity = int.MinValue;
            DecryptedBuffer = LTF.S(0);
            DecompressedBuffer = LTF.S(0);
            SyncRoot = GTF.S();
        }

        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly) {
            try {
                string fullName = NTF.S(assembly);
                int index = PTF.S(fullName, "PublicKeyToken=");
                if ((index < 0)) {
                    index = PTF.S(fullName, "publickeytoken=");
                }
                if ((index < 0)) {
                    return CLF.S;
                }
                index = (index + 15);
                if (((VTF.S(fullName, index) == 'n') 
                            || (VTF.S(fullName, index) == 'N'))) {
                    return CLF.S;
                }
                string token = DTF.S(fullName, index, 16);
                long value = ATF.S(token, System.Globalization.NumberStyles.HexNumber);
                byte[] key = ITF.S(value);
                ZTF.S(key);
                return key;
            }
            catch
            {
            }
            return null;
        }
        
        internal static byte[] Decode(System.IO.Stream stream) {
            byte[] result;
            object lockObject;
            SGF.S(lockObject = SyncRoot);
            try {
                result = ResourceDecoder.DecodeCore(97L, stream);
            }
            finally {
                KTF.S(lockObject);
            }
            return result;
        }
        
        internal static byte[] Decode(long seed, System.IO.Stream stream) {
            try {
                return ResourceDecoder.Decode(stream);
            }
            catch (System.Security.HostProtectionException) {
                return ResourceDecoder.DecodeCore(97L, stream);
            }
        }
        
        internal static byte[] DecodeCore(long seed, System.IO.Stream input) {
            System.IO.Stream source = input;
            System.IO.MemoryStream output = DLF.S;
            int index;
            for (index = 1; (index < 4); index = (index + 1)) {
                EGF.S(input);
            }
            ushort flags = ((ushort)(EGF.S(input)));
            flags = ((ushort)(~flags));
            if (((flags 
                        & 2) 
                        != 0)) {
                System.Security.Cryptography.DESCryptoServiceProvider des = LGF.S();
                byte[] iv = ZGF.S(8);
                FGF.S(input, iv, 0, 8);
                GGF.S(des, iv);
                byte[] key = ZGF.S(8);
                FGF.S(input, key, 0, 8);
                bool keyIsEmpty = true;
                byte[] keyBytes = key;
                int position = 0;
                while ((position < ((int)(NGF.S(keyBytes))))) {
                    if ((keyBytes[position] != 0)) {
                        keyIsEmpty = false;
                        break;
                    }
                    position = (position + 1);
                }
                if (keyIsEmpty) {
                    key = ResourceDecoder.GetPublicKeyToken(TGF.S());
                }
                HGF.S(des, key);
                if ((ResourceDecoder.DecryptedBuffer == null)) {
                    if ((ResourceDecoder.DecryptedCapacity == int.MaxValue)) {
                        BGF.S(ResourceDecoder.DecryptedBuffer, ((int)(RGF.S(input))));
                    }
                    else {
                        BGF.S(ResourceDecoder.DecryptedBuffer, ResourceDecoder.DecryptedCapacity);
                    }
                }
                UGF.S(ResourceDecoder.DecryptedBuffer, 0);
                System.Security.Cryptography.ICryptoTransform transform = MGF.S(des);
                int blockSize = XGF.S(transform);
                byte[] outputBlock = ZGF.S(OGF.S(transform));
                byte[] inputBlock = ZGF.S(XGF.S(transform));
                int offset = ((int)(JGF.S(input)));
                while (((offset + blockSize) 
                            < RGF.S(input))) {
                    FGF.S(input, inputBlock, 0, blockSize);
                    int written = WGF.S(transform, inputBlock, 0, blockSize, outputBlock, 0);
                    CGF.S(ResourceDecoder.DecryptedBuffer, outputBlock, 0, written);
                    offset = (offset + blockSize);
                }
                FGF.S(input, inputBlock, 0, ((int)((RGF.S(input) 
                                    - offset))));
                byte[] finalBlock = QGF.S(transform, inputBlock, 0, ((int)((RGF.S(input) - offset))));
                CGF.S(ResourceDecoder.DecryptedBuffer, finalBlock, 0, ((int)(NGF.S(finalBlock))));
                source = ResourceDecoder.DecryptedBuffer;
                UGF.S(source, 0);
                output = ResourceDecoder.DecryptedBuffer;
            }
            if (((flags & 8) != 0)) {
                if ((ResourceDecoder.DecompressedBuffer == null)) {
                    if ((ResourceDecoder.DecompressedCapacity == int.MinValue)) {
                        BGF.S(ResourceDecoder.DecompressedBuffer, (((int)(RGF.S(source))) * 2));
                    }
                    else {
                        BGF.S(ResourceDecoder.DecompressedBuffer, ResourceDecoder.DecompressedCapacity);
                    }
                }
                UGF.S(ResourceDecoder.DecompressedBuffer, 0);
                System.IO.Compression.DeflateStream inflater = YGF.S(source, System.IO.Compression.CompressionMode.Decompress);
                int bufferSize = 1000;
                byte[] buffer = ZGF.S(bufferSize);
                int read;
                do {
                    read = FGF.S(inflater, buffer, 0, bufferSize);
                    if ((read > 0)) {
                        CGF.S(ResourceDecoder.DecompressedBuffer, buffer, 0, read);
                    }
                } while ((read >= bufferSize));
                output = ResourceDecoder.DecompressedBuffer;
            }
            if ((output != null)) {
                return DGF.S(output);
            }
            byte[] raw = ZGF.S(((int)((RGF.S(input) 
                            - JGF.S(input)))));
            FGF.S(input, raw, 0, ((int)(NGF.S(raw))));
            return raw;
        }
    }
}
