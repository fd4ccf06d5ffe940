namespace QuariRo.Datalogic.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Datalogic.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AREA {
            get {
                return ResourceManager.GetString("AREA", resourceCulture);
            }
        }
        
        internal static string BEGINNING_OF_TEST {
            get {
                return ResourceManager.GetString("BEGINNING_OF_TEST", resourceCulture);
            }
        }
        
        internal static string BESTANDEN {
            get {
                return ResourceManager.GetString("BESTANDEN", resourceCulture);
            }
        }

        internal static string BESTANDEN_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("BESTANDEN_UEBERSCHRIFT", resourceCulture);
            }
        }

        internal static string BMU {
            get {
                return ResourceManager.GetString("BMU", resourceCulture);
            }
        }

        internal static string BUILDING {
            get {
                return ResourceManager.GetString("BUILDING", resourceCulture);
            }
        }

        internal static string BUILDING_DESIGNATION {
            get {
                return ResourceManager.GetString("BUILDING_DESIGNATION", resourceCulture);
            }
        }

        internal static string BUILDING_ID {
            get {
                return ResourceManager.GetString("BUILDING_ID", resourceCulture);
            }
        }

        internal static string CABLE_TYPE {
            get {
                return ResourceManager.GetString("CABLE_TYPE", resourceCulture);
            }
        }

        internal static string CANCELED_BY_USER {
            get {
                return ResourceManager.GetString("CANCELED_BY_USER", resourceCulture);
            }
        }

        internal static string CHARACTERISTIC {
            get {
                return ResourceManager.GetString("CHARACTERISTIC", resourceCulture);
            }
        }

        internal static string CLASSIFICATION {
            get {
                return ResourceManager.GetString("CLASSIFICATION", resourceCulture);
            }
        }

        internal static string CLASSIFICATIONS {
            get {
                return ResourceManager.GetString("CLASSIFICATIONS", resourceCulture);
            }
        }

        internal static string COMMENT {
            get {
                return ResourceManager.GetString("COMMENT", resourceCulture);
            }
        }

        internal static string COMMENTS {
            get {
                return ResourceManager.GetString("COMMENTS", resourceCulture);
            }
        }

        internal static string COMPANY {
            get {
                return ResourceManager.GetString("COMPANY", resourceCulture);
            }
        }

        internal static string CONDUCTOR_CROSS_SECTION {
            get {
                return ResourceManager.GetString("CONDUCTOR_CROSS_SECTION", resourceCulture);
            }
        }

        internal static string COSTCENTER {
            get {
                return ResourceManager.GetString("COSTCENTER", resourceCulture);
            }
        }

        internal static string CROSSSECTION {
            get {
                return ResourceManager.GetString("CROSSSECTION", resourceCulture);
            }
        }

        internal static string CUSTOMER {
            get {
                return ResourceManager.GetString("CUSTOMER", resourceCulture);
            }
        }
        
        internal static string CUSTOMER_DESIGNATION {
            get {
                return ResourceManager.GetString("CUSTOMER_DESIGNATION", resourceCulture);
            }
        }
        
        internal static string CUSTOMER_ID {
            get {
                return ResourceManager.GetString("CUSTOMER_ID", resourceCulture);
            }
        }
        
        internal static string CUSTOMER_NAME {
            get {
                return ResourceManager.GetString("CUSTOMER_NAME", resourceCulture);
            }
        }
        
        internal static string CUSTOMER_NO {
            get {
                return ResourceManager.GetString("CUSTOMER_NO", resourceCulture);
            }
        }
        
        internal static string D_U {
            get {
                return ResourceManager.GetString("D_U", resourceCulture);
            }
        }
        
        internal static string DEFINABLE {
            get {
                return ResourceManager.GetString("DEFINABLE", resourceCulture);
            }
        }

        internal static string DEPARTMENT {
            get {
                return ResourceManager.GetString("DEPARTMENT", resourceCulture);
            }
        }

        internal static string DESIGNATION {
            get {
                return ResourceManager.GetString("DESIGNATION", resourceCulture);
            }
        }

        internal static string DETERMINE_DATA_FOR_REPORTING {
            get {
                return ResourceManager.GetString("DETERMINE_DATA_FOR_REPORTING", resourceCulture);
            }
        }

        internal static string DEVICE {
            get {
                return ResourceManager.GetString("DEVICE", resourceCulture);
            }
        }

        internal static string DEVICE_MUST_BE_REPAIRED {
            get {
                return ResourceManager.GetString("DEVICE_MUST_BE_REPAIRED", resourceCulture);
            }
        }

        internal static string DISTRIBUTOR {
            get {
                return ResourceManager.GetString("DISTRIBUTOR", resourceCulture);
            }
        }

        internal static string DURATION {
            get {
                return ResourceManager.GetString("DURATION", resourceCulture);
            }
        }

        internal static string EARTH_ELECTRODE {
            get {
                return ResourceManager.GetString("EARTH_ELECTRODE", resourceCulture);
            }
        }

        internal static string ELECTRICAL_CIRCUIT {
            get {
                return ResourceManager.GetString("ELECTRICAL_CIRCUIT", resourceCulture);
            }
        }

        internal static string ELECTRICAL_EQUIPMENT {
            get {
                return ResourceManager.GetString("ELECTRICAL_EQUIPMENT", resourceCulture);
            }
        }
        
        internal static string ELECTRICAL_EQUIPMENT_TYPE {
            get {
                return ResourceManager.GetString("ELECTRICAL_EQUIPMENT_TYPE", resourceCulture);
            }
        }
        
        internal static string END_OF_TEST {
            get {
                return ResourceManager.GetString("END_OF_TEST", resourceCulture);
            }
        }
        
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        internal static string ESD {
            get {
                return ResourceManager.GetString("ESD", resourceCulture);
            }
        }
        
        internal static string ESD_KONTROLLELEMENT_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("ESD_KONTROLLELEMENT_UEBERSCHRIFT", resourceCulture);
            }
        }
        
        internal static string EXECUTED_IN_ACCORDANCE_WITH {
            get {
                return ResourceManager.GetString("EXECUTED_IN_ACCORDANCE_WITH", resourceCulture);
            }
        }
        
        internal static string EXPORT_DATA {
            get {
                return ResourceManager.GetString("EXPORT_DATA", resourceCulture);
            }
        }
        
        internal static string EXPORT_DATA_0_1 {
            get {
                return ResourceManager.GetString("EXPORT_DATA_0_1", resourceCulture);
            }
        }

        internal static string F {
            get {
                return ResourceManager.GetString("F", resourceCulture);
            }
        }

        internal static string FILE_IS_OPTIMIZED_FOR_0_FILE_CANNOT_BE_MERGED {
            get {
                return ResourceManager.GetString("FILE_IS_OPTIMIZED_FOR_0_FILE_CANNOT_BE_MERGED", resourceCulture);
            }
        }

        internal static string FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string GRENZWERTE_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("GRENZWERTE_UEBERSCHRIFT", resourceCulture);
            }
        }
        
        internal static string GRUPPE {
            get {
                return ResourceManager.GetString("GRUPPE", resourceCulture);
            }
        }
        
        internal static string H {
            get {
                return ResourceManager.GetString("H", resourceCulture);
            }
        }
        
        internal static string HERE_NOT_IMPLEMENTED {
            get {
                return ResourceManager.GetString("HERE_NOT_IMPLEMENTED", resourceCulture);
            }
        }

        internal static string HIGH_VOLTAGE {
            get {
                return ResourceManager.GetString("HIGH_VOLTAGE", resourceCulture);
            }
        }

        internal static string I {
            get {
                return ResourceManager.GetString("I", resourceCulture);
            }
        }
        
        internal static string I_P {
            get {
                return ResourceManager.GetString("I_P", resourceCulture);
            }
        }

        internal static string IDENTITY_NUMBER {
            get {
                return ResourceManager.GetString("IDENTITY_NUMBER", resourceCulture);
            }
        }

        internal static string IMPORT_DATA {
            get {
                return ResourceManager.GetString("IMPORT_DATA", resourceCulture);
            }
        }
        
        internal static string IMPORTING_CONFIGURATION {
            get {
                return ResourceManager.GetString("IMPORTING_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string IMPORTING_DATABASE {
            get {
                return ResourceManager.GetString("IMPORTING_DATABASE", resourceCulture);
            }
        }
        
        internal static string IMPORTING_SELECTION_LISTS {
            get {
                return ResourceManager.GetString("IMPORTING_SELECTION_LISTS", resourceCulture);
            }
        }

        internal static string IMPORTING_TESTDEVICE_DATA {
            get {
                return ResourceManager.GetString("IMPORTING_TESTDEVICE_DATA", resourceCulture);
            }
        }

        internal static string INSPECTION {
            get {
                return ResourceManager.GetString("INSPECTION", resourceCulture);
            }
        }
        
        internal static string INSPECTION_DATE {
            get {
                return ResourceManager.GetString("INSPECTION_DATE", resourceCulture);
            }
        }
        
        internal static string INSPECTOR {
            get {
                return ResourceManager.GetString("INSPECTOR", resourceCulture);
            }
        }
        
        internal static string INSPECTOR_DATE {
            get {
                return ResourceManager.GetString("INSPECTOR_DATE", resourceCulture);
            }
        }
        
        internal static string INSPECTOR_LOCATION {
            get {
                return ResourceManager.GetString("INSPECTOR_LOCATION", resourceCulture);
            }
        }
        
        internal static string INSPECTOR_SIGNATURE {
            get {
                return ResourceManager.GetString("INSPECTOR_SIGNATURE", resourceCulture);
            }
        }
        
        internal static string ISOLATION {
            get {
                return ResourceManager.GetString("ISOLATION", resourceCulture);
            }
        }

        internal static string KOMMENTAR_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("KOMMENTAR_UEBERSCHRIFT", resourceCulture);
            }
        }
        
        internal static string LEAKAGE_CURRENT {
            get {
                return ResourceManager.GetString("LEAKAGE_CURRENT", resourceCulture);
            }
        }

        internal static string LEAKAGE_CURRENT_LIMIT {
            get {
                return ResourceManager.GetString("LEAKAGE_CURRENT_LIMIT", resourceCulture);
            }
        }

        internal static string LEAKAGE_VOLTAGE {
            get {
                return ResourceManager.GetString("LEAKAGE_VOLTAGE", resourceCulture);
            }
        }

        internal static string LEVEL {
            get {
                return ResourceManager.GetString("LEVEL", resourceCulture);
            }
        }
        
        internal static string LEVEL_DESIGNATION {
            get {
                return ResourceManager.GetString("LEVEL_DESIGNATION", resourceCulture);
            }
        }
        
        internal static string LEVEL_ID {
            get {
                return ResourceManager.GetString("LEVEL_ID", resourceCulture);
            }
        }

        internal static string LIMIT {
            get {
                return ResourceManager.GetString("LIMIT", resourceCulture);
            }
        }

        internal static string LIMIT_VALUE {
            get {
                return ResourceManager.GetString("LIMIT_VALUE", resourceCulture);
            }
        }
        
        internal static string LOCATION {
            get {
                return ResourceManager.GetString("LOCATION", resourceCulture);
            }
        }
        
        internal static string M_VALUE_NAME {
            get {
                return ResourceManager.GetString("M_VALUE_NAME", resourceCulture);
            }
        }
        
        internal static string M_VALUE_VALUE {
            get {
                return ResourceManager.GetString("M_VALUE_VALUE", resourceCulture);
            }
        }
        
        internal static string MACHINE {
            get {
                return ResourceManager.GetString("MACHINE", resourceCulture);
            }
        }

        internal static string MAIN_MEASURED_VALUE {
            get {
                return ResourceManager.GetString("MAIN_MEASURED_VALUE", resourceCulture);
            }
        }

        internal static string MANUFACTURER {
            get {
                return ResourceManager.GetString("MANUFACTURER", resourceCulture);
            }
        }

        internal static string MASTER_DATA {
            get {
                return ResourceManager.GetString("MASTER_DATA", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT {
            get {
                return ResourceManager.GetString("MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_STEP_NAME {
            get {
                return ResourceManager.GetString("MEASUREMENT_STEP_NAME", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT_HV {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT_HV", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT_IAB {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT_IAB", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT_RINS {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT_RINS", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT_RPE {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT_RPE", resourceCulture);
            }
        }
        
        internal static string MEASUREMENT_TEXT_U {
            get {
                return ResourceManager.GetString("MEASUREMENT_TEXT_U", resourceCulture);
            }
        }

        internal static string MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED {
            get {
                return ResourceManager.GetString("MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED", resourceCulture);
            }
        }

        internal static string MEASUREMENT_VALUE_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE {
            get {
                return ResourceManager.GetString("MEASUREMENT_VALUE_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE", resourceCulture);
            }
        }
        
        internal static string MEASUREMENTS {
            get {
                return ResourceManager.GetString("MEASUREMENTS", resourceCulture);
            }
        }
        
        internal static string MEASUREMENTSTEP {
            get {
                return ResourceManager.GetString("MEASUREMENTSTEP", resourceCulture);
            }
        }
        
        internal static string MESSART_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("MESSART_UEBERSCHRIFT", resourceCulture);
            }
        }

        internal static string MESSWERT_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("MESSWERT_UEBERSCHRIFT", resourceCulture);
            }
        }

        internal static string METRISO2000_ESDCLASS {
            get {
                return ResourceManager.GetString("METRISO2000_ESDCLASS", resourceCulture);
            }
        }

        internal static string METRISO2000_ESDTYPE {
            get {
                return ResourceManager.GetString("METRISO2000_ESDTYPE", resourceCulture);
            }
        }

        internal static string METRISO2000_MEASUREMENT_POINTS {
            get {
                return ResourceManager.GetString("METRISO2000_MEASUREMENT_POINTS", resourceCulture);
            }
        }

        internal static string METRISO3000_H {
            get {
                return ResourceManager.GetString("METRISO3000_H", resourceCulture);
            }
        }

        internal static string METRISO3000_T {
            get {
                return ResourceManager.GetString("METRISO3000_T", resourceCulture);
            }
        }
        
        internal static string MP_UEBERSCHRIFT {
            get {
                return ResourceManager.GetString("MP_UEBERSCHRIFT", resourceCulture);
            }
        }
        
        internal static string MVALUE {
            get {
                return ResourceManager.GetString("MVALUE", resourceCulture);
            }
        }
        
        internal static string N_OK {
            get {
                return ResourceManager.GetString("N_OK", resourceCulture);
            }
        }
        
        internal static string NAME {
            get {
                return ResourceManager.GetString("NAME", resourceCulture);
            }
        }
        
        internal static string NEXT_REPORTING {
            get {
                return ResourceManager.GetString("NEXT_REPORTING", resourceCulture);
            }
        }
        
        internal static string NICHT_BESTANDEN {
            get {
                return ResourceManager.GetString("NICHT_BESTANDEN", resourceCulture);
            }
        }
        
        internal static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }

        internal static string NO_DATA {
            get {
                return ResourceManager.GetString("NO_DATA", resourceCulture);
            }
        }

        internal static string NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE {
            get {
                return ResourceManager.GetString("NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE", resourceCulture);
            }
        }

        internal static string NO_MEASUREMENT_RESULT_AVAILABLE {
            get {
                return ResourceManager.GetString("NO_MEASUREMENT_RESULT_AVAILABLE", resourceCulture);
            }
        }

        internal static string NO_SEQUENCES_FOUND_WHICH_CAN_BE_REPORTED {
            get {
                return ResourceManager.GetString("NO_SEQUENCES_FOUND_WHICH_CAN_BE_REPORTED", resourceCulture);
            }
        }

        internal static string NO_TABLE_IN_THE_DATA_SET {
            get {
                return ResourceManager.GetString("NO_TABLE_IN_THE_DATA_SET", resourceCulture);
            }
        }

        internal static string NOMINAL_CURRENT {
            get {
                return ResourceManager.GetString("NOMINAL_CURRENT", resourceCulture);
            }
        }

        internal static string NOMINAL_RESIDUAL_CURRENT {
            get {
                return ResourceManager.GetString("NOMINAL_RESIDUAL_CURRENT", resourceCulture);
            }
        }

        internal static string NOT_APPLICABLE {
            get {
                return ResourceManager.GetString("NOT_APPLICABLE", resourceCulture);
            }
        }

        internal static string NOT_OK {
            get {
                return ResourceManager.GetString("NOT_OK", resourceCulture);
            }
        }

        internal static string NOTICE {
            get {
                return ResourceManager.GetString("NOTICE", resourceCulture);
            }
        }

        internal static string NOTPASSED {
            get {
                return ResourceManager.GetString("NOTPASSED", resourceCulture);
            }
        }
        
        internal static string NUMBER {
            get {
                return ResourceManager.GetString("NUMBER", resourceCulture);
            }
        }
        
        internal static string NUMBER_OF_CONDUCTION {
            get {
                return ResourceManager.GetString("NUMBER_OF_CONDUCTION", resourceCulture);
            }
        }
        
        internal static string NUMBER_OF_WIRES {
            get {
                return ResourceManager.GetString("NUMBER_OF_WIRES", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string ORDER_NO {
            get {
                return ResourceManager.GetString("ORDER_NO", resourceCulture);
            }
        }
        
        internal static string PAGE {
            get {
                return ResourceManager.GetString("PAGE", resourceCulture);
            }
        }
        
        internal static string PARAM {
            get {
                return ResourceManager.GetString("PARAM", resourceCulture);
            }
        }

        internal static string PARAMETER_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE {
            get {
                return ResourceManager.GetString("PARAMETER_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE", resourceCulture);
            }
        }
        
        internal static string PASSED {
            get {
                return ResourceManager.GetString("PASSED", resourceCulture);
            }
        }
        
        internal static string POINT_OF_MEASURE {
            get {
                return ResourceManager.GetString("POINT_OF_MEASURE", resourceCulture);
            }
        }

        internal static string POTENTIAL_EQUALISATION {
            get {
                return ResourceManager.GetString("POTENTIAL_EQUALISATION", resourceCulture);
            }
        }
        
        internal static string PROPERTY {
            get {
                return ResourceManager.GetString("PROPERTY", resourceCulture);
            }
        }
        
        internal static string PROPERTY_DESIGNATION {
            get {
                return ResourceManager.GetString("PROPERTY_DESIGNATION", resourceCulture);
            }
        }
        
        internal static string PROPERTY_ID {
            get {
                return ResourceManager.GetString("PROPERTY_ID", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PROTOCOL_IMAGE_GM {
            get {
                object obj = ResourceManager.GetObject("PROTOCOL_IMAGE_GM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PROTOCOL_IMAGE_DALSAREL {
            get {
                object obj = ResourceManager.GetObject("PROTOCOL_IMAGE_DALSAREL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PRUEFOBJEKT {
            get {
                return ResourceManager.GetString("PRUEFOBJEKT", resourceCulture);
            }
        }
        
        internal static string RCD {
            get {
                return ResourceManager.GetString("RCD", resourceCulture);
            }
        }
        
        internal static string REASON_FOR_TESTING {
            get {
                return ResourceManager.GetString("REASON_FOR_TESTING", resourceCulture);
            }
        }
        
        internal static string REPORT {
            get {
                return ResourceManager.GetString("REPORT", resourceCulture);
            }
        }
        
        internal static string REPORT_NO {
            get {
                return ResourceManager.GetString("REPORT_NO", resourceCulture);
            }
        }
        
        internal static string REPORTING {
            get {
                return ResourceManager.GetString("REPORTING", resourceCulture);
            }
        }
        
        internal static string REPRESENTATIVE {
            get {
                return ResourceManager.GetString("REPRESENTATIVE", resourceCulture);
            }
        }
        
        internal static string REPRESENTATIVE_DATE {
            get {
                return ResourceManager.GetString("REPRESENTATIVE_DATE", resourceCulture);
            }
        }
        
        internal static string REPRESENTATIVE_LOCATION {
            get {
                return ResourceManager.GetString("REPRESENTATIVE_LOCATION", resourceCulture);
            }
        }
        
        internal static string REPRESENTATIVE_SIGNATURE {
            get {
                return ResourceManager.GetString("REPRESENTATIVE_SIGNATURE", resourceCulture);
            }
        }
        
        internal static string RESULT_OF_MEASUREMENT {
            get {
                return ResourceManager.GetString("RESULT_OF_MEASUREMENT", resourceCulture);
            }
        }
        
        internal static string RINS {
            get {
                return ResourceManager.GetString("RINS", resourceCulture);
            }
        }
        
        internal static string RINS_LIMIT {
            get {
                return ResourceManager.GetString("RINS_LIMIT", resourceCulture);
            }
        }
        
        internal static string ROOM {
            get {
                return ResourceManager.GetString("ROOM", resourceCulture);
            }
        }
        
        internal static string ROOM_DESIGNATION {
            get {
                return ResourceManager.GetString("ROOM_DESIGNATION", resourceCulture);
            }
        }

        internal static string ROOM_ID {
            get {
                return ResourceManager.GetString("ROOM_ID", resourceCulture);
            }
        }

        internal static string ROOT {
            get {
                return ResourceManager.GetString("ROOT", resourceCulture);
            }
        }
        
        internal static string RPE {
            get {
                return ResourceManager.GetString("RPE", resourceCulture);
            }
        }
        
        internal static string RPE_LIMIT {
            get {
                return ResourceManager.GetString("RPE_LIMIT", resourceCulture);
            }
        }
        
        internal static string s {
            get {
                return ResourceManager.GetString("s", resourceCulture);
            }
        }

        internal static string SECUTESTS5MEASUREMENT {
            get {
                return ResourceManager.GetString("SECUTESTS5MEASUREMENT", resourceCulture);
            }
        }

        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }

        internal static string SHOW {
            get {
                return ResourceManager.GetString("SHOW", resourceCulture);
            }
        }

        internal static string SIGHT_CHECK_0 {
            get {
                return ResourceManager.GetString("SIGHT_CHECK_0", resourceCulture);
            }
        }

        internal static string SIGHT_CHECK_1 {
            get {
                return ResourceManager.GetString("SIGHT_CHECK_1", resourceCulture);
            }
        }
        
        internal static string SIGHTCHECK {
            get {
                return ResourceManager.GetString("SIGHTCHECK", resourceCulture);
            }
        }
        
        internal static string SIGNATURE {
            get {
                return ResourceManager.GetString("SIGNATURE", resourceCulture);
            }
        }
        
        internal static string SUCCESS {
            get {
                return ResourceManager.GetString("SUCCESS", resourceCulture);
            }
        }
        
        internal static string SYSTEM {
            get {
                return ResourceManager.GetString("SYSTEM", resourceCulture);
            }
        }
        
        internal static string T {
            get {
                return ResourceManager.GetString("T", resourceCulture);
            }
        }
        
        internal static string T_LIMIT {
            get {
                return ResourceManager.GetString("T_LIMIT", resourceCulture);
            }
        }

        internal static string T_RAMP_UP_TIME {
            get {
                return ResourceManager.GetString("T_RAMP_UP_TIME", resourceCulture);
            }
        }
        
        internal static string TEST {
            get {
                return ResourceManager.GetString("TEST", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_COSTCENTER {
            get {
                return ResourceManager.GetString("TEST_DEVICE_COSTCENTER", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_DEPARTMENT {
            get {
                return ResourceManager.GetString("TEST_DEVICE_DEPARTMENT", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_DESIGNATION {
            get {
                return ResourceManager.GetString("TEST_DEVICE_DESIGNATION", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_ID {
            get {
                return ResourceManager.GetString("TEST_DEVICE_ID", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_MANUFACTURER {
            get {
                return ResourceManager.GetString("TEST_DEVICE_MANUFACTURER", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_NOTICE {
            get {
                return ResourceManager.GetString("TEST_DEVICE_NOTICE", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_SERIALNO {
            get {
                return ResourceManager.GetString("TEST_DEVICE_SERIALNO", resourceCulture);
            }
        }

        internal static string TEST_DEVICE_TYPE {
            get {
                return ResourceManager.GetString("TEST_DEVICE_TYPE", resourceCulture);
            }
        }

        internal static string TEST_INTERVAL {
            get {
                return ResourceManager.GetString("TEST_INTERVAL", resourceCulture);
            }
        }

        internal static string TEST_REPORT {
            get {
                return ResourceManager.GetString("TEST_REPORT", resourceCulture);
            }
        }
        
        internal static string TESTDEVICE {
            get {
                return ResourceManager.GetString("TESTDEVICE", resourceCulture);
            }
        }
        
        internal static string TESTDEVICE_ID {
            get {
                return ResourceManager.GetString("TESTDEVICE_ID", resourceCulture);
            }
        }
        
        internal static string TEXT {
            get {
                return ResourceManager.GetString("TEXT", resourceCulture);
            }
        }

        internal static string THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT {
            get {
                return ResourceManager.GetString("THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT", resourceCulture);
            }
        }

        internal static string THE_SELECTION_LIST_0_OF_THE_TEST_DEVICE_0_COULDNT_BE_FOUND {
            get {
                return ResourceManager.GetString("THE_SELECTION_LIST_0_OF_THE_TEST_DEVICE_0_COULDNT_BE_FOUND", resourceCulture);
            }
        }
        
        internal static string TOTAL {
            get {
                return ResourceManager.GetString("TOTAL", resourceCulture);
            }
        }
        
        internal static string TUPLE {
            get {
                return ResourceManager.GetString("TUPLE", resourceCulture);
            }
        }
        
        internal static string TYPE {
            get {
                return ResourceManager.GetString("TYPE", resourceCulture);
            }
        }
        
        internal static string TYPE_0_IS_WRONG_TYPE {
            get {
                return ResourceManager.GetString("TYPE_0_IS_WRONG_TYPE", resourceCulture);
            }
        }
        
        internal static string TYPE_OF_CONDUCTION {
            get {
                return ResourceManager.GetString("TYPE_OF_CONDUCTION", resourceCulture);
            }
        }
        
        internal static string U {
            get {
                return ResourceManager.GetString("U", resourceCulture);
            }
        }
        
        internal static string U_LIMIT {
            get {
                return ResourceManager.GetString("U_LIMIT", resourceCulture);
            }
        }

        internal static string U_P {
            get {
                return ResourceManager.GetString("U_P", resourceCulture);
            }
        }

        internal static string U_PN {
            get {
                return ResourceManager.GetString("U_PN", resourceCulture);
            }
        }
        
        internal static string UREF {
            get {
                return ResourceManager.GetString("UREF", resourceCulture);
            }
        }
        
        internal static string UTILIZED_MEASURING {
            get {
                return ResourceManager.GetString("UTILIZED_MEASURING", resourceCulture);
            }
        }
        
        internal static string VALUE {
            get {
                return ResourceManager.GetString("VALUE", resourceCulture);
            }
        }
        
        internal static string VALUE_X_FOR_SEQVAR_IS_INVALID {
            get {
                return ResourceManager.GetString("VALUE_X_FOR_SEQVAR_IS_INVALID", resourceCulture);
            }
        }

        internal static string VERIFICATION_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE {
            get {
                return ResourceManager.GetString("VERIFICATION_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE", resourceCulture);
            }
        }
        
        internal static string VOLTAGE {
            get {
                return ResourceManager.GetString("VOLTAGE", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap WHITE_SCREEN_LOGO {
            get {
                object obj = ResourceManager.GetObject("WHITE_SCREEN_LOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string WORST_CASE {
            get {
                return ResourceManager.GetString("WORST_CASE", resourceCulture);
            }
        }
        
        internal static string YES {
            get {
                return ResourceManager.GetString("YES", resourceCulture);
            }
        }

        internal static string YOU_REACHED_THE_MAXIMUM_OF_ITEMS {
            get {
                return ResourceManager.GetString("YOU_REACHED_THE_MAXIMUM_OF_ITEMS", resourceCulture);
            }
        }
    }
}
