using System;

namespace QuariRo.Contracts
{
    public class Enums
    {
        #region Definition ENUMs

        #region RS 232 Interface

        public enum MessungOnlineState
        {
            /// <summary>
            /// Numbering starts at 1, so default(MessungOnlineState), which is 0, is not a named
            /// state.
            /// </summary>
            NO_DEVICE_CONNECTED = 1,
            MEASURE_VALUE_VALID = 2,
            MEASURE_VALUE_NOT_VALID = 3,
            MEASURE_VALUE_NOT_AVAILIBLE = 4 
        }

        /// <summary>
        /// Enums fuer RS Port
        /// </summary>
        public enum ThreadID
        {
            SendMonitorFile,
            Parametrisieren,
            GetUSBDevicesFromXML,
            SetUSBDevicesToXML,
            SearchUSBDevice,
            SearchUSBDevices,
            SearchCOMDevice,
            GetMesswerte,
            GetDeviceIdentData,
            ReceiveData,
            SpeicherAllToMEM,
            SpeicherSendDatei,
            SpeicherEmpfangDatei,
            DatenSendeXMLDatei,
            DatenEmpfangeXMLDatei,
            ScriptDateiSenden,
            GetDisplay,
            VerifyUpdateDatei,
            VerifyUpdateFirmwareVersion,
            VerifyKompabilität,
            SetUpdateMode,
            SetNormalMode,
            UpdateFirmwareLauncher,
            UpdateFirmwareBootloader,
            UpdateFirmwareKopfteil,
            UpdateFirmwareMessteil,
            UpdateFirmwareLeistungsteil,
			UpdateFirmwarePicture,
			ConfigureDevice,
			SaveDataFromDevice,
            USBGerätSuchenNormal,
            USBGerätSuchenUpdate,
            USBGerätSuchen_PTM_Normal,
            USBGerätSuchen_PTM_Update,
            USBGerätSuchen_SLSR_Normal,
            USBGerätSuchen_SLSR_Update,
            InSambaModeSetzen_PTM_KT,
            InSambaModeSetzen_PTM_MT,
            InSambaModeSetzen_PTM_LT,
            InSambaModeSetzen_STR_KT,
            InSambaModeSetzen_STR_MT,
            InNormalModeSetzen_PTM_KT,
            InNormalModeSetzen_PTM_MT,
            InNormalModeSetzen_PTM_LT,
            InNormalModeSetzen_STR_KT,
            InNormalModeSetzen_STR_MT,
            MonitorSenden_PTM_KT,
            MonitorSenden_PTM_MT,
            MonitorSenden_PTM_LT,
            MonitorSenden_STR_KT,
            MonitorSenden_STR_MT,
            Parametrisieren_PTM_KT,
            Parametrisieren_PTM_MT,
            Parametrisieren_PTM_LT,
            Parametrisieren_STR_KT,
            Parametrisieren_STR_MT,
            UpdatedateiSenden_PTM_KT,
            UpdatedateiSenden_PTM_MT,
            UpdatedateiSenden_PTM_LT,
            UpdatedateiSenden_STR_KT,
            UpdatedateiSenden_STR_MT,
            SPISenden_PTM,
            SPISenden_STR,
            SPIEmpfangen,
            SPISenden,
            XMLParseFile,
            XMLGenerateDeviceFile,
            XMLInsertIntoDB,
            Export,
            DL_ObjekteImport,
            DL_ObjekteExport,
            DL_ObjekteInsert,
            DL_Import_Config,
            DL_Import_Auswahllisten,
            DL_Import_Prüfsequenzen,
            DL_Import_Testdevice,
            DL_Import_Database,
            DL_Import_Metadaten,
            DL_Export_Config,
            DL_Export_Auswahllisten,
            DL_Export_Testdevice,
            DL_Export_Database,
            DL_Export_Metadaten,
            DL_Export_Prüfsequenzen,
            DB_ConnectToDatabase,
            DB_GetTable,
            DB_ChangeTable,
            DB_GenerateDatabase,
            DB_InsertIntoTable,
            DB_CloseConnection,
            DB_Delete,
            StatusForm_Abort,
            StatusForm_Finished,
            PROT_Generate,
            PROT_GenerateMulti,
            PROT_LoadVorlage,
            PROT_LoadBericht,
            REG_DriverInfo,
            USBGerätSuchen_Metriso_G1000_plus_Normal,
            USBGerätSuchen_Metriso_G1000_plus_Update,
            USBGerätSuchen_Metriso_3000_Normal,
            USBGerätSuchen_Metriso_3000_Update,
			PL_GenerateExport,
			PL_GenerateProtokoll,
            DEV_ParseData,
            Import_Datei,
            Hudson,
            Read_Logfile,
            Remove_Logfile,
            NO_THREAD_ID,
            File_Write,
            FS_MD5,
            FS_MD5Local,
            File_Delete,
            FS_Volume_List,
            FS_Checkdisk
        }

        public enum DoSomething
        {
            UpdateObject,
            ChangeSLL,
            SaveLimits,
            ShowMeasurements,
            ShowPicture,
            SaveMeasurement,
            SetLayoutButtons,
            SetLayoutMenu,
            SetLayoutBK,
            ShowMessage,
            ShowReceive,
            ShowSend,
			ShowMeasurementsNotAvailible,
			ShowMeasurementsValid,
			ShowMeasurementsNotValid,
			ShowNoDeviceConnected,
			SearchText,
        }

        /// <summary>
        /// Implicit values from 0. New boards, such as the PTM_XTRA entries, have been added at the
        /// end, which keeps the earlier numbers.
        /// </summary>
        public enum PlatineID
        {
            PTM_Kopfteil,
            PTM_Messteil,
            PTM_Leistungsteil,
            PTM_SPI_Flash,
            SLSR_Kopfteil,
            SLSR_Messteil,
            SLSR_SPI_Flash,
            SLIT_Kopfteil,
            SLIT_Messteil,
            SLIT_Leistungsteil,
            SLIT_SPI_Flash,
            METRISO_G1000_Plus_Kopfteil,
            METRISO_G1000_Plus_Messteil,
            METRISO_G1000_Plus_SPI_Flash,
            METRISO_3000_Kopfteil,
            METRISO_3000_Messteil,
			METRISO_3000_SPI_Flash,
			PTM_Kopfteil_NEW_VID,
			PTM_XTRA_Launcher,
			PTM_XTRA_Bootloader,
			PTM_XTRA_Kopfteil,
			PTM_XTRA_Messteil,
			PTM_XTRA_Leistungsteil,
			PTM_XTRA_Bilder
        }
        public enum ParameterizedType
        {
            Monitor_SPI_Read,
            Monitor_SPI_Write,
            Monitor_Copy_Data
        }

        #endregion

        #region Prüfmittel

        public enum DateiID
        {
            Kopfteil,
            Messteil,
            Leistungsteil,
            Monitor,
            Config,
            SPI_Bilder,
            History,
            Kompatibilität,
            Bootloader,
            Launcher,
            Auswahllisten,
            Datenbank,
            Bluetooth,
            No_Datei_ID
        }

        public enum ModusID
        {
            NormalModus,
            UpdateModus
        }

        public enum DeviceTastePressed
        {
            /// <summary>
            /// Value 1 is left out: the save keys are 2 and 3.
            /// </summary>
            NO_TASTE_PRESSED = 0,
            TASTE_SAVE_DEVICE = 2,
            TASTE_SAVE_COMMANDER = 3
       }

        public enum Updatekategorie
        {
            Kostenlos,
            Kostenpflichtig,
            VersionsUpgrade,
            KonfigurationUpdate,
            KonfigurationUpgrade
        }

        public enum Verifys
        {
            IstKleiner,
            IstGleich,
            IstGrößer,
            IstGrößerGleich,
            IstKleinerGleich
        }

        #endregion
        
        #region Menü

        public enum UpdateMode
        {
            Normal,
            Sprache,
            Datei,
            AutoUpdate
        }

        public enum PictureID
        {
            None,
            ObjektType,
            Hintergrund,
            Wasserzeichen,
            Logo,
            Banner
        }

        public enum TextType
        {
            Error,
            Message,
            Question,
            Word,
            Table
        }

        public enum InstallationRegID
        {
            Unknown,
            CYTETIA_Minitest,
            CYTETIA_Minitest_Master,
            CYTETIA_Firmware_Updater,
            CYTETIA_Utilities,
            CYTETIA_ETC,
            CYTETIA_Prasentation,
            CYTETIA_Designer,
            CYTETIA_ProSecuBild,
            CYTETIA_Profitest_SYDANIX_Updater,
            CYTETIA_DriverControl,
            CYTETIA_Measurement_Control
        }

        #endregion

        #region Prüfprotokoll

        public enum SoftwareID
        {
            ETC,
            PC_DOC,
            PS3_vFM,
            E_Manager,
            CAD,
            Variable
        }

        public enum ProtokollTyp
        {
            No_Protokoll_Type,
            Profitest_SII_STKR,
            Profitest_SII_BM,
            Profitest_M_STKR,
            Profitest_M_BM,
            Metriso_G1000PLUS_STKR,
            Metriso_G1000PLUS_BM,
            Metriso_G1000PLUS_STKR_EXPORT,
            Metriso_G1000PLUS_BM_EXPORT,
            Übergabebericht,
            Übergabebericht_Profitest_SII_STKR,
            Übergabebericht_Profitest_SII_BM,
            Übergabebericht_Profitest_M_STKR,
            Übergabebericht_Profitest_M_BM,
            IEC_62353,
            DIN_VDE_0701_0702,
            /// <summary>
            /// The trailing comma after IEC_60974 is allowed in C# and adds no member.
            /// </summary>
            ESD,
            METRISO_3000,
            DIN_VDE0113,
            DIN_VDE0113_MW,
            SecuStore,
            DIN_VDE0113_Profitest_204,
            IEC_60974,
        }

        public enum DatabaseAlgebraID
        {
            AND,
            OR
        }

        public enum AWLListe
        {
            AWL_RCD_I_DELTA_N,
            AWL_RCD_CHARAKTERISTIK,
            AWL_RCD_I_N,
            AWL_RCD_TYP,
            AWL_RCD_WELLE,
            AWL_RCD_I_DELTA_N_FAKTOR,
            AWL_RCD_BERUEHRSPANNUNG,
            AWL_STKR_I_N,
            AWL_STKR_CHARAKTERISTIK,
            AWL_STKR_LEITERART,
            AWL_STKR_QUERSCHNITT,
            AWL_STKR_LEITERANZAHL,
            AWL_STKR_WELLE,
            AWL_STKR_STECKER,
            AWL_ERDER_MESSBEREICH,
            AWL_ERDER_ABSTAND,
            AWL_ERDER_RE_METHODE,
            AWL_RLO_OFFSET_MODE,
            AWL_RLO_POLUNG,
            AWL_RISO_UN,
            AWL_RISO_LEITER,
            AWL_RISO_METHODE,
            AWL_GENERELL_DAUER,
            AWL_GENERELL_SAVETYPE,
            AWL_GENERELL_PRUEFER,
            AWL_GENERELL_MESSUNG,
            AWL_GENERELL_MESSGROESSEN,
            AWL_LIMIT_RISO,
            AWL_LIMIT_TA,
            AWL_LIMIT_IF_G,
            AWL_LIMIT_IF_K,
            AWL_LIMIT_RLO,
            AWL_LIMIT_RE,
            AWL_LIMIT_ZLN_DU,
            AWL_ERDER_RE_BAT_METHODE,
            AWL_ERDER_BAT_MESSBEREICH,
            AWL_RE_TYP,
            AWL_LIMIT_Z_ART,
            AWL_STKR_OFFSET_MODE,
            AWL_STKR_LEITER,
            AWL_NETZ_LEITER,
            AWL_STKR_IK_GW_ART,
            AWL_NET_TYPE,
            AWL_SENSOR_I_ZANGE,
            AWL_U_TYP,
            AWL_EXTRA_TYPE,
            AWL_BM_ART,
			AWL_ERDER_IDN_METHODE,
			AWL_RCD_IF_WELLE,
			AWL_TIME_BL_OFF,
			AWL_TIME_GO_IDLE,
			AWL_GENERELL_POLARITY_VERIFICATION_VALUE,
			AWL_GENERELL_PHASE_SEQUENZ_VERIFICATION_VALUE,
			AWL_LIMIT_TA_G,
			AWL_ERDER_WELLE,
			AWL_LIMIT_RE_ISO,
			AWL_LIMIT_RISO_I,

			AWL_BARCODE_REPORT_TYPEN,
            AWL_BARCODE_FEHLER,
            AWL_BARCODE_HINWEISE,
            AWL_BARCODE_PRUEFUNG,
            AWL_BARCODE_BESICHTIGUNG,
            AWL_BARCODE_ERPROBUNG,
            AWL_BARCODE_PROTOKOLLIERUNG,
            AWL_LOCATION,
            AWL_INTERNER_FEHLER,
			AWL_LIMIT_RISO_UISO_G,
			AWL_LIMIT_RISO_UISO_K,
			AWL_LIMIT_SENSOR_I_ZANGE_G,
			AWL_LIMIT_SENSOR_I_ZANGE_K,
            AWL_STKR_ZLN_LEITER,
            AWL_STKR_DU_LEITER,
            AWL_STKR_ZLPE_LEITER,
            AWL_LIMIT_RHO_G,
            AWL_LIMIT_RHO_K,
            AWL_IAB_TEST_MODE,
            AWL_IAB_RANGE,
            AWL_LIMIT_IAB,
            AWL_IMD_RLPE_LEITER,
            AWL_IMD_RLPE_PROZENT,
            AWL_LIMIT_URES,
            AWL_LIMIT_TU,
            AWL_RCM_I_DELTA_N_FAKTOR,
            AWL_STKR_STECKER_NETZ,
            AWL_STKR_STECKER_ZLPE,
            AWL_IMD_MODE,
            AWL_GRENZWERTE_TA0,
            AWL_GRENZWERTE_TA1,
            AWL_GRENZWERTE_IFG,
            AWL_GRENZWERTE_IFK,
            AWL_SEQUENZNAMEN,
            AWL_SEQUENZ0,
            AWL_SEQUENZ1,
            AWL_SEQUENZ2,
            AWL_SEQUENZ_BESICHTIGUNGEN,
            AWL_SEQUENZ_HINWEISE,			
            AWL_CHARGING_STATION,
            AWL_FEHLERLOG,
            /// <summary>
            /// Fixed at 108. Members added above this line shift only the implicit values before
            /// it, not this one.
            /// </summary>
            AWL_RESD = 108,

            // Testequipment Parameter > 900
            AWL_GERAET_SCHUTZKLASSE = 900,
            AWL_GERAET_BERUEHRBARE_TEILE,
            AWL_GERAET_ANWENDUNGS_TEILE,
            AWL_GERAET_NETZANSCHLUSS,
            AWL_GERAET_KENNZEICHEN,

            AWL_Seculife_SR_RPE_Variation,
            AWL_Seculife_SR_RPE_Prüfstrom,
            AWL_Seculife_SR_RPE_Prüffrequenz,
            AWL_Seculife_SR_RINS_Variation,
            AWL_Seculife_SR_RINS_Prüfspannung,
            AWL_Seculife_SR_IE_Variation,
            AWL_Seculife_SR_IT_Variation,
            AWL_Seculife_SR_IP_Variation,
            AWL_Seculife_SR_IAP_Variation,
            AWL_Seculife_SR_Netzspannung,
            AWL_Seculife_SR_Netzfrequenz,
            AWL_Seculife_SR_Polarität,
            AWL_Seculife_SR_Dauer,

            // Testequipment Parameter > 900
            AWL_Netzart = 918,
            AWL_Schutzart_IP,
            AWL_Verteiler_Art,
            AWL_Hersteller,
            AWL_Energieversorger = 922,


            /// <summary>
            /// This is kept far above the 900 block, so appended parameters do not reach it.
            /// </summary>
            AWL_NO_ID = 9999
        }

        public enum ResourceIcons
        {

            ICON_OK,
            ICON_NOT_OK,
            ICON_CONNECTED,
            ICON_NOT_CONNECTED,
            ICON_DB_DB,
            ICON_DB_KD,
            ICON_DB_GB,
            ICON_DB_VT,
            ICON_DB_RCD,
            ICON_DB_STKR,
            ICON_DB_MS,
            ICON_DB_BM,
            ICON_DB_ER,
            ICON_DB_MA,
            ICON_LANG_BG,
            ICON_LANG_BY,
            ICON_LANG_CZ,
            ICON_LANG_DE,
            ICON_LANG_DK,
            ICON_LANG_ES,
            ICON_LANG_FI,
            ICON_LANG_FR,
            ICON_LANG_GB,
            ICON_LANG_HR,
            ICON_LANG_IT,
            ICON_LANG_NL,
            ICON_LANG_NO,
            ICON_LANG_PL,
            ICON_LANG_PT,
            ICON_LANG_RO,
            ICON_LANG_RU,
            ICON_LANG_SE,
            ICON_LANG_SI,
			ICON_CYTETIA_DRIVER_CONTROL,
			ICON_CYTETIA_FIRMWARE_UPDATER,
			ICON_CYTETIA_ETC
		}

        public enum SeculifeVariationen
        {
            Direct,
            Difference,
            Alternativ,
            DualLead,
            /// <summary>
            /// Values 4 to 6 are unused. Festanschluss, Schutzklasse1 and Schutzklasse2 follow as
            /// 8, 9 and 10.
            /// </summary>
            Prüfdose = 7,
            Festanschluss,
            Schutzklasse1,
            Schutzklasse2,
            /// <summary>
            /// No_Data is 999 in each Seculife enum, so the same number means "no data" in all of
            /// them.
            /// </summary>
            No_Data = 999
        }

        public enum SeculifePolung
        {
            NOT_USED,
            LN,
            NL,
            No_Data = 999
        }

        public enum SeculifeLineVoltageMode
        {
            /// <summary>
            /// This starts at LN = 0. In SeculifePolung, 0 is NOT_USED and LN is 1, so the same
            /// number means different things in the two enums.
            /// </summary>
            LN,
            NL,
            No_Data = 999
        }

        public enum SeculifeMessungen
        {
            READY,
            BUSY_RPE,
            BUSY_RINS,
            BUSY_IE,
            BUSY_IT,
            BUSY_IAP,
            BUSY_IMAP,
            BUSY_FUNCTEST,
            BUSY_LINEVOLTAGE,
            No_Data = 999
        }
        #endregion     

        #region Database

        public enum FENMETROTableID
        {
            Report_Device,
            Messungen,
            Messwerte,
            Parameter,
            Secutest_PSI,
            Minitest_Master,
            Profitest_PSI,
            Seculife_SR,
            Besichtigung,
            Erprobung,
            Protokollierung,
            Metriso3000,
            No_Table_ID
        }

        public enum CustomerType
        {
            No_Type,
            Company,
            Person
        }

        public enum ObjektTypes
        {
            Root,
            Customer,
            Building,
            Distributor,
            RCD,
            Electrical_Circuit,
            Measurement,
            Electrical_Equipment,
            Earth_Electrode,
            Machine,
            System,
            Device,
            Property,
            Level,
            Room,
            Definable,
            Area,
            Location,
            Potential_Equalisation,
            Point_Of_Measure,
            ReportDevice,
            ESD,
            Pruefobjekt,
            SeqVar,
            Classification,
            MeasurementStep,
            SightCheck,
            SeqVarStep,
            Limit,
            Param,
            Tuple,
            MValue,
            Gruppe,
            SecutestS5Measurement
        }

        public enum StatusID
        {
            Gespeichert,
            Offen,
            Erledigt,
            InBearbeitung,
            Abbruch,
            Gedruckt
        }

        #endregion

        #region DAKKS specific

        public enum TreeViewTreeModus
        {
            GANZER_BAUM,
            BAUM_AB_HIER,
            TEILBAUM
        }

        public enum EnumMessageBoxType
        {
            Question,
            Error,
            Warning,
            Info
        }
        #endregion

        #region Import & Export

        /// <summary>
        /// ExportFormat and ImportFormat declare the same names in the same order, so the same
        /// number means the same format in both.
        /// </summary>
        public enum ExportFormat
        {
            None,
            Excel,
            XML,
            CSV,
            PDF
        }

        public enum ExportType
        {
            No_Export_Type,
            Stammdaten,
            Dokumentation,
            Übergabebericht,
            Messwerte_Betriebsmittel,
            Messwerte_Stromkreis,
            Messwerte_Objekte,
            Messwerte,
            AnzahlObjekte,
            Barcodeliste
        }

        public enum ImportFormat
        {
            None,
            Excel,
            XML,
            CSV,
            PDF
        }
        public enum ImportSoftwareID
        {
            PS3,
            PC_DOC_ACCESS,
            ELEKTROMANAGER,
            PROTOKOLLMANAGER,
            No_Impot_SW_ID
        }
        public enum XMLFileID
        {
            All,
            Config,
            Database,
            Auswahllisten,
            Metadaten,
            Prüfsequenzen
        }
        #endregion

        #region Geräteparameter for PS3

        /// <summary>
        /// LanguageID and CountryID are listed in the same order, so each language and its country
        /// share a number, for example Czech and CzechRepublic are both 6. Keep the two lists in
        /// step.
        /// </summary>
        public enum LanguageID
        {
            German,
            English,
            Portuguese,
            Italien,
            French,
            Dutch,
            Czech,
            Swedish,
            Romanian,
            Spanish,
            Bulgarian,
            Danish,
            Polish,
            Norwegain,
            Finnish,
            Russian,
            Croatian,
			Slovenian
		}

        public enum CountryID
        {
            Germany,
            UnitedKingdom,
            Portugal,
            Italy,
            France,
            Netherlands,
            CzechRepublic,
            Sweden,
            Romania,
            Spain,
            Bulgaria,
            Denmark,
            Poland,
            Norway,
            Finland,
            Russia,
            Croatia,
			Slovenia
		}

		public enum NetzArt
		{
			No_Mains,
			TN_C,
            TN_S,
			TN_C_S,
			TT,
            IT
		}

		public enum RCDCharakteristik
		{
			/// <summary>
			/// The values start at 1, so default(RCDCharakteristik), which is 0, is not a named
			/// member.
			/// </summary>
			RCD = 1,
			RCD_Selektiv = 2,
			G_R_VSK = 3,
            SRCD = 4,
            PRCD_S = 5,
            PRCD_K = 6,
            RCBO = 7,
			No_Char_ID = 99
		}

		public enum RCDTypen
		{
			/// <summary>
			/// The numbers here do not follow the order of declaration: AC is 3, A is 1 and B is 2.
			/// Sorting by value gives A, B, AC, B_Plus.
			/// </summary>
			AC = 3,
			A = 1,
			B = 2,
            B_Plus = 4,
			No_Typ_ID = 99
		}

		public enum RCDWelle
		{
			/// <summary>
			/// Numbering starts at 1. No_Welle_ID is 99, so members can be added up to 98.
			/// </summary>
			Null_Grad_Vollwelle = 1,
			Hundert80_Grad_Vollwelle = 2,
            neg_Halbwelle = 3,
            pos_Halbwelle = 4,
            neg_Rechteck = 5,
            pos_Rechteck = 6,
            No_Welle_ID = 99
		}

		public enum RCDFaktorIdN
		{
			/// <summary>
			/// Numbering starts at 1, so 0 is not a named factor.
			/// </summary>
			IDN_0_5_plus_1 = 1,
			IDN_1 = 2,
			IDN_2 = 3,
            IDN_5 = 4,
            No_Faktor_ID = 99
		}

        public enum SicherungsTypen
        {
            /// <summary>
            /// Members 1 to 11 are numbered one after another. No_Typ_ID is 99, which leaves room
            /// to add more before it.
            /// </summary>
            A = 1,
            B_L = 2,
            E = 3,
            C_G = 4,
            D = 5,
            K = 6,
            H = 7,
            gL_gG_5s = 8,
            gL_gG_0_4s = 9,
            gL_gG_0_2s = 10,
            gL_gG_1s = 11,
			No_Typ_ID = 99
        }

		public enum MesswertBewertungsID
		{
			Kleiner,
			KleinerGleich,
			Größer,
			GrößerGleich,
			Gleich,
			No_Bewertungs_ID
		}

		public enum LimitBerechnungsArt
		{
			ART_2_3_Zs,
            ART_3_4_Zs,
            ART_Ia,
            ART_Ia_Delta,
			No_Art_ID = 99
		}

		#endregion

		#region Geräteparameter fuer Firmware

		/// <summary>
		/// Values are implicit from 0. Inserting a device before the end changes the number of
		/// every device after it, including No_Device_ID.
		/// </summary>
		public enum DeviceID
		{
			Profitest_M,
			Profitest_M_NEW_VID,
			Profitest_M_Update,
			Seculife_SR,
			Seculife_SR_Update,
			Seculife_IT,
            Seculife_IT_Update,
            Minitest_Pro,
			Minitest_Master,
            Minitest_3P_Master,
			MetrahHit_Xtra,
			MetrahHit_Base,
			MetrahHit_Pro,
			MetrahHit_Tech,
            MetrahHit_ISO,
            No_Device_ID,
			Updatemode,
			USB_Serial_Port,
			USB_Metrahit_XTRA,
            IrDa_USB_R2500_R2700,
            USB_Metrahit_2x,
            SYSKON_P1500,
            SYSKON_P3000,
            SYSKON_P4500,
			METRAport_40_USB,
			IrDa_USB_Converter,
			RS323_USB_Converter,
			Metriso_G1000PLUS,
			Metriso_3000,
			Metriso_G1000PLUS_Update,
			Metriso_3000_Update,
			Secutest_PSI,
			GeOHM_5,
			SecuStore,
			Profitest_PSI,
			Secustar_FM,
			Seculife_SB,
			Secutest,
			Profitest_M_All,
            Profitest_C,
            Profitest_204,
            Profitest_0100SII,
            Metramaschine,
            Seculife_ST,
            Metriso_C,
            Metriso_5000DPI,
            GeOHM_C,
            SecutestS5,
            SecutestS5_Update
    }

		public enum MessartID
		{
			/// <summary>
			/// Values are set explicitly, so the order of members here does not affect the numbers.
			/// </summary>
			T = 300,
			H = 301,
			METRISO_3000_R = 302,
			METRISO_3000_RESD = 305,
			METRISO_PI = 303,
			METRISO_DAR = 304,

			PROTO_FUNK_U = 148,
			PROTO_FUNK_RSL = 128,
			PROTO_FUNK_RSCHL = 130,
			PROTO_FUNK_IAB = 131,
			PROTO_FUNK_IB = 132,
			PROTO_FUNK_IDIFF = 133,
			PROTO_FUNK_RCD = 134,
			PROTO_FUNK_UMP = 135,
			PROTO_FUNK_SKE = 150,
			PROTO_FUNK_SOE = 151,
			PROTO_FUNK_ESK = 152,
			PROTO_FUNK_KSK = 153,
			PROTO_FUNK_PEDET = 154,
			PROTO_FUNK_PEPOT = 155,
			PROTO_FUNK_UART = 1024,
			PROTO_FUNK_EN60870 = 1025,
			PROTO_FUNK_PROTO = 1026,
			PROTO_FUNK_SAMBA = 1027,
			PTM_RISO = 129,
			PTM_IDN = 137,
			PTM_IF = 138,
			PTM_ZLPE = 139,
			PTM_ZLN = 140,
			PTM_RE = 141,
			PTM_RLO = 142,
			PTM_U = 136,
			PTM_SENSOR = 144,
			PTM_ZAEHLER = 145,
			PTM_ZST = 256,
			PTM_I_ZANGE = 258,
			/// <summary>
			/// This block continues directly after NO_MEASUREMENT_ID at 3333.
			/// </summary>
			PTM_IDN_UIDN = 3334,
			PTM_IDN_ta = 3335,
			PTM_IF_UIDN = 3336,
			PTM_IF_ID = 3337,
			PTM_ZLN_IK = 3338,
			PTM_ZLN_dU = 3339,
			PTM_REISO = 3351,
			PTM_UISO = 3352,
			/// <summary>
			/// PTM_IL has the same value, 131, as PROTO_FUNK_IAB. Casting 131 gives a value equal
			/// to both names, and Enum.ToString returns only one of them.
			/// </summary>
			PTM_IL = 131,
			PTM_IMD = 146,
			PTM_UREST = 263,
			PTM_IRAMPE = 262,
			PTM_RCM = 261,
			PTM_RCM_UIDN = 3340,
			PTM_RCM_ta = 3341,
			PTM_CHARGING_STATION = 3342,
			PTM_RE_BAT = 3343,
			PTM_RE_RHO = 3344,
			MT_RSLD = 3000,
			MT_RSLF = 3001,
			MT_RISO = 3002,
			MT_IBER = 3003,
			MT_IDIF = 3004,
			SLSR_RPE = 3100,
			SLSR_RINS = 3101,
			SLSR_IE = 3102,
			SLSR_IT = 3103,
			SLSR_IP = 3104,
			SLSR_IP_AC = 3105,
			SLSR_IP_DC = 3106,
			SLSR_IAP = 3107,
			SLSR_FUNCTEST = 3108,
			SLSR_LINEVOLTAGE = 3109,
			PSI_ST_RSL = 3150,
			PSI_ST_DRSL = 3151,
			PSI_ST_RISO = 3152,
			PSI_ST_DI = 3153,
			PSI_ST_SKSPG = 3154,
			PSI_ST_EGA = 3155,
			PSI_ST_EPA = 3156,
			PSI_ST_EA = 3157,
			PSI_ST_EA_SFC = 3158,
			PSI_ST_GHA = 3159,
			PSI_ST_GA_SFC = 3160,
			PSI_ST_PA_AC = 3161,
			PSI_ST_PA_DC = 3162,
			PSI_ST_PA_SFC_AC = 3163,
			PSI_ST_PA_SFC_DC = 3164,
			PSI_ST_PH_AC = 3165,
			PSI_ST_PH_DC = 3166,
			PSI_ST_PH_SFC_AC = 3167,
			PSI_ST_PH_SFC_DC = 3168,
			PSI_ST_HSPG = 3169,
			PSI_ST_PSPG = 3170,
			PSI_ST_FKT = 3171,
			PSI_ST_GEA = 3172,
			PSI_ST_BS = 3173,
			PSI_ST_ABI9 = 3174,
			PSI_ST_ABI240 = 3175,
			PSI_ST_NAWT = 3176,
			METRISO_U = 3200,
			METRISO_RISO = 3201,
			METRISO_BRK = 3202,
			METRISO_STEP = 3203,
			METRISO_CDD = 3204,
			METRISO_DAPI = 3205,
			METRISO_AC_HV = 3206,
			METRISO_C = 3207,
			METRISO_DD = 3208,
			PROFITEST_204_RSL = 3221,
			PROFITEST_204_RISO = 3222,
			PROFITEST_204_IAB = 3223,
			PROFITEST_204_U = 3224,
			PROFITEST_204_AC_HV = 3225,            
			/// <summary>
			/// This is the same number as MessGrößenID.NO_VARIABLE_ID.
			/// </summary>
			NO_MEASUREMENT_ID = 3333
		}
       
		public enum MessGrößenID
        {
            PTM_UIDN = 0,
            PTM_ta,
            PTM_ULN,
            PTM_f,
            PTM_RE,
            PTM_ID,
            PTM_ZLPE,
            PTM_IK,
            PTM_ZLN,
            PTM_UE,
            PTM_RLO,
            PTM_dRLO,
            PTM_RLO_P,
            PTM_RLO_N,
            PTM_RLO_OFFSET,
            PTM_RISOL1PE,
            PTM_UISOL1PE,
            PTM_RISOL2PE,
            PTM_UISOL2PE,
            PTM_RISOL3PE,
            PTM_UISOL3PE,
            PTM_RISONPE,
            PTM_UISONPE,
            PTM_ULPE,
            PTM_UNPE,
            PTM_IP,
            PTM_IZANGE,
            PTM_ZST,
            PTM_RST,
            PTM_P,
            PTM_dU,
            PTM_DREH,
            PTM_USPE,
            PTM_UL3L1,
            PTM_UL1L2,
            PTM_UL2L3,
            PTM_POLUNG,
            PTM_RE_ISO,
            PTM_UE_ISO,
            PTM_ZLN_OFFSET,
            PTM_RISO,
            PTM_UISO,
            PTM_RISO_I,
            PTM_REBAT,
            PTM_REZANGE,
            PTM_Ubat_S,
            PTM_Ubat_H,
            PTM_fM,
            PTM_RHO,
            PTM_IL,
            PTM_RLPE,
            PTM_ILPE,
            PTM_UL1PE,
            PTM_UL2PE,
            PTM_IMD_Dauer,
			PTM_U,
			PTM_UREST,
			PTM_tU,
			/// <summary>
			/// Each block starts at the same number as the MessartID block for the same family
			/// (3000, 3100, 3150, 3200, 3221). Moving a block start shifts every implicit member
			/// after it.
			/// </summary>
			MT_RSL = 3000, 
            MT_RSLFEST,
            MT_RSLDOSE,
            MT_ISL,
            MT_ISLFEST,
            MT_ISLDOSE,
            MT_RISO,
            MT_UISO,
            MT_IB,
            MT_ID,
            /// <summary>
            /// SLSR_RPE_DOSE to SLSR_ROFFSET cover 3100 to 3124. PSI_ST_RSL to PSI_ST_UAC_2 cover
            /// 3150 to 3177.
            /// </summary>
            SLSR_RPE_DOSE = 3100,
            SLSR_RPE_FEST,
            SLSR_RINS_SK1,
            SLSR_RINS_SK2,
            SLSR_RINS_FEST,
            SLSR_IE_DIR,
            SLSR_IE_DIF,
            SLSR_IE_ALT,
            SLSR_IT_DIR,
            SLSR_IT_DIF,
            SLSR_IT_ALT,
            SLSR_IT_DL,
            SLSR_IP_DIR_AC,
            SLSR_IP_DIR_DC,
            SLSR_IAP_DIR,
            SLSR_IAP_ALT,
            SLSR_R,
            SLSR_U,
            SLSR_UDC,
            SLSR_I,
            SLSR_IAC,
            SLSR_IDC,
            SLSR_P,
            SLSR_S,
            SLSR_ROFFSET,
            PSI_ST_RSL = 3150,
            PSI_ST_DRSL,
            PSI_ST_RISO,
            PSI_ST_UISO,
            PSI_ST_DI,
            PSI_ST_UAC_1,
            PSI_ST_EGA,
            PSI_ST_EPA,
            PSI_ST_EA,
            PSI_ST_EA_SFC,
            PSI_ST_GA,
            PSI_ST_GA_SFC,
            PSI_ST_PA_AC,
            PSI_ST_PA_DC,
            PSI_ST_PA_SFC_AC,
            PSI_ST_PA_SFC_DC,
            PSI_ST_PH_AC,
            PSI_ST_PH_DC,
            PSI_ST_PH_SFC_AC,
            PSI_ST_PH_SFC_DC,
            PSI_ST_UHV,
            PSI_ST_PSPG,
            PSI_ST_FKT_P,
            PSI_ST_FKT_LF,
            PSI_ST_FKT_I,
            PSI_ST_FKT_W,
            PSI_ST_FKT_t,
            PSI_ST_UAC_2,
            METRISO_RISO = 3200,
            METRISO_UISO,
            METRISO_f,
            METRISO_t,
            METRISO_PI,
            /// <summary>
            /// METRISO_MW_PI_1 starts the MW members. The note on METRISO_IISO marks it as the last
            /// value for them.
            /// </summary>
            METRISO_MW_PI_1,//MWStart
            METRISO_DAR,
            METRISO_MW_DAR_1,
            METRISO_UD,
            METRISO_KAP,
            METRISO_DD,
            METRISO_HSP_U,
            METRISO_HSP_I,
            METRISO_HSP_PHI,
            METRISO_AKKU,
            METRISO_Li_Bat,
            /// <summary>
            /// Members from METRISO_RISO at 3200 count up by one, so METRISO_IISO is 3216. The next
            /// explicit block starts at 3221, which leaves room for four more members here before a
            /// value repeats.
            /// </summary>
            METRISO_IISO,   // Vorsicht: Letzter Messwert fuer MW_xxx1!
            PROFITEST_204_RSL = 3221,
            PROFITEST_204_dU,
            PROFITEST_204_RISO,
            /// <summary>
            /// This skips 3224, so PROFITEST_204_UAB to PROFITEST_204_t_Anstiegszeit run from 3226
            /// to 3233. Adding a member above this line without an explicit value makes two names
            /// share a number.
            /// </summary>
            PROFITEST_204_IAB = 3225,
            PROFITEST_204_UAB,
            PROFITEST_204_U,
            PROFITEST_204_f,
            PROFITEST_204_t_60V,
            PROFITEST_204_HSP_UP,
            PROFITEST_204_HSP_I,
            PROFITEST_204_HSP_UPN,
            PROFITEST_204_t_Anstiegszeit,
            /// <summary>
            /// The PTM block counts up from 0 and PTM_tU ends at 57. Adding three or more members
            /// to the end of that block would reach 60 and repeat T.
            /// </summary>
            T = 60,
            H = 61,
            METRISO_ESD_R = 69,
			UESD = 70,
			RESD = 73,
            R = 62,
            PI = 65,
            DAR = 66,
            R1 = 67,
            R2 = 68,
            U1 = 71,
            U2 = 72,


			/// <summary>
			/// This is the same number as MessartID.NO_MEASUREMENT_ID.
			/// </summary>
			NO_VARIABLE_ID = 3333			
        };

		#endregion

		#region Logos and texts

		public enum LayoutViewOrder
		{
			Unten,
			Oben,
			Rechts,
			Links,
			Mitte,
			Aus
		}
		public enum Alignment
		{
			Left,
			Right,
			Center,
			Top,
			Bottum
		}

		public enum LayoutType
		{
			ETC_Silver,
			ETC_Green,
			ETC_Classic,
			Benutzerdef
		}

		#endregion

		#region Write Type

		public enum ActionID
		{
			Nothing,
			OpenFile,
			PrintFile,
			Copy,
			Selected,
			Cut,
			OpenAndSend,
			SendFile,
			ReceiveFile,
			SearchDevice,
			SendCommandFile,
			SetSequences,
			ReceiveCurrentMeasurement
		}

		#endregion

		#region DAKKS specific

		public enum ReportTypes
		{
			Fehler,
			Hinweis,
			Pruefung,
			Besichtigung,
			Erprobung,
			Protokollierung,
			InternFehler,
			/// <summary>
			/// The report types count up from 0 to 6. NoReportTypeID is 999, outside that range.
			/// </summary>
			NoReportTypeID = 999

		}

		public enum Leiter
		{
			AWL_LEITER_L1PE,
			AWL_LEITER_L2PE,
			AWL_LEITER_L3PE,
			AWL_LEITER_NPE,
			AWL_LEITER_L1N,
			AWL_LEITER_L2N,
			AWL_LEITER_L3N,
			AWL_LEITER_L1L2,
			AWL_LEITER_L2L3,
			AWL_LEITER_L1L3,
			AWL_LEITER_AUTO,
			/// <summary>
			/// The conductors count up from 0 to 10. 999 marks "no conductor".
			/// </summary>
			AWL_LEITER_NO_LEITER_ID = 999
		}

		public enum UpdateChips
		{
			/// <summary>
			/// Every chip number is set explicitly and the numbers are not in order. Each one must
			/// stay as written, and none may be used twice.
			/// </summary>
			UC_01_dev_null = 2438,
			UC_02_head_unit_MicroController = 1978,
			UC_03_head_unit_internal_flash = 2081,
			UC_04_head_unit_external_sdram = 1832,
			UC_05_RLBTLDR_BIN = 2460,
			UC_06_PTM_KT_BIN = 2550,
			UC_07_BILDER_DAT = 1738,
			UC_08_AWL_DAT = 2597,
			UC_09_CONFIG_DAT = 2379,
			UC_10_DATABASE_DAT = 2201,
			UC_11_GIG_KT_BIN = 1458,
			UC_12_head_unit_skipblocknandflash = 2345,
			UC_13_head_unit_external_ddram = 2203,
			UC_14_head_unit_ext_fs_storage = 2437,
			UC_15_FIRMWARE_BIN = 1968,
			UC_16_SPLASH_DAT = 2312,
			UC_17_measure_unit_flash =1706,

			

			/// <summary>
			/// -1 is kept apart from the positive chip numbers.
			/// </summary>
			UC_99_No_Chip_ID = -1
		}

        #endregion

        #region Messgrößen

        /// <summary>
        /// Keine is 0, so default(Bestellnummern) means no order number.
        /// </summary>
        public enum Bestellnummern
		{
			Keine,
            M520A,
            M520B,
            M520C,
            M520D,
            M5027,
            M520M,
			M520N,
			M520O,
			M520P,
			M522,
			M690A,
			M692A, 
			M693A,
			M550A,
			M550B,
            M520O_Y,
            M520P_Y
        }

        #endregion

        #endregion
    }
}
