/*
 * Supplies the main window's menu, toolbar and tab settings for the Secutest PSI through
 * IControlsDevice. Almost every answer is a constant. The few that vary depend on Modus
 * (device-info entry), on whether a help file path resolves to an existing file, and on whether
 * the SystemRegistry reports ProSecuBild as installed. The constructor choice matters: only the
 * two-argument one stores a registry and loads the send-structure bitmap. An instance built with
 * the one-argument constructor therefore reports every ProSecuBild item as hidden and has a null
 * ButtonStrukturSendenImage. InitErgebnisseTabControl and ShowAndHideLanguagesMenuItems are the
 * only members that change UI objects.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Utilities.Diagnostic;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;


namespace QuariRo.ETC
{
    /// <summary>
    /// Holds no device connection. Unlike the S5 variant, it never enumerates attached devices, so
    /// all of its device-data entries are fixed rather than derived from device capabilities.
    /// </summary>
    public class ControlsSecutestPSI : IControlsDevice
    {
        /// <summary>
        /// Read only by ToolSMIHilfeGeraeteInfoEnabled. Nothing is cached, so setting it after
        /// construction changes that answer on the next read.
        /// </summary>
        public bool Modus { get; set; }
        /// <summary>
        /// May be null when the one-argument constructor was used. Each of the four
        /// ProSecuBild-dependent getters checks for null first and then answers false without
        /// querying the registry.
        /// </summary>
        public SystemRegistry SystemRegistry { get; set; }

        /// <summary>
        /// Full constructor: keeps the registry for the ProSecuBild checks and loads the
        /// send-structure button bitmap.
        /// </summary>
        public ControlsSecutestPSI(bool modus, SystemRegistry systemRegistry)
        {
            this.Modus = modus;
            this.SystemRegistry = systemRegistry;
            // The bitmap comes from the main form's resource set under the button's resource key.
            // It is read once here and then served unchanged by the property below.
            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Assigned only by the two-argument constructor, so it is null after the one-argument
        /// constructor.
        /// </summary>
        public Bitmap ButtonStrukturSendenImage { get; private set; }

        /// <summary>
        /// Leaves SystemRegistry and ButtonStrukturSendenImage null, so all ProSecuBild entries
        /// report hidden and no image is available.
        /// </summary>
        public ControlsSecutestPSI(bool modus)
        {
            this.Modus = modus;
        }

        /// <summary>
        /// Stays false even when Modus is true, while the device-info help entry below does follow
        /// Modus. The S5 variant returns Modus here instead.
        /// </summary>
        public bool ToolSMIGeraetVisible
        {
            get
            {
                return false;
            }
        }

        #region IControlsDevice implementation

        /// <summary>
        /// The path is looked up again on every call. Help counts as visible only when the path is
        /// non-blank and names an existing file. A null, empty or whitespace path short-circuits
        /// before File.Exists is reached.
        /// </summary>
        public bool IsHelpVisible()
        {
            string filePath = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        /// <summary>
        /// Enabled exactly when Modus is true, whether that came from the constructor or a later
        /// assignment.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Sending data to the device is disabled and hidden in every state of this class.
        /// Receiving, further down, is enabled and visible.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSBDatenSendenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The start-test button stays disabled and hidden regardless of Modus.
        /// </summary>
        public bool ButtonDetailsPruefungStartenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ButtonDetailsPruefungStartenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Receiving is enabled and visible unconditionally, without the Modus and data-export
        /// check the S5 variant applies.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSBDatenEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ButtonStrukturEmpfangenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ButtonStrukturEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The send-structure button is off and hidden, although its image, text and tooltip are
        /// still supplied by other members.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ButtonStrukturSendenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The measured-value send button is likewise off and hidden.
        /// </summary>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ButtonStrukturMesswerteSendenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// All selection-list transfers to or from the device are hidden, while all five local
        /// selection-list entries below are enabled.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Profile selection and profile editing both stay disabled.
        /// </summary>
        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// None of the three CMS transfer entries is enabled here, whereas the CMS measured-value
        /// open and save entries further down are.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        { get { return false; }}

        public bool ToolSMICMSEmpfangenEnabled
        { get { return false; } }

        public bool ToolSMICMSMWSendenEnabled
        { get { return false; } }

        /// <summary>
        /// Applies the same non-blank-and-exists test to the same path as IsHelpVisible. As a
        /// result, the help-content entry and the separator below always agree with help
        /// visibility.
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            String filePath = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        public bool StripSeparator5Visible()
        {
            string filePath = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        /// <summary>
        /// Both Bluetooth entries stay hidden.
        /// </summary>
        public bool ExtrasBluetoothComportVisible
        {
            get
            {
                return false;
            }
        }

        public bool ExtrasBluetoothSuchenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The receive label is read from the localized RECEIVE_DATA resource on each access, so it
        /// follows the UI language.
        /// </summary>
        public String ButtonStrukturEmpfangenText
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.RECEIVE_DATA;
            }
        }

        public bool ToolSMIExtrasOptionsVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This separator and the three ProSecuBild entries below share one test. The result is
        /// true only if a registry is present and it reports ProSecuBild as installed. With a null
        /// registry, the conditional yields false without calling IsInstalled.
        /// </summary>
        public bool ExtrasSeparator5Visible
        {
            get
            {
                return SystemRegistry != null? SystemRegistry.IsInstalled(InstallationRegID.CYTETIA_ProSecuBild): false;
            }
        }

        /// <summary>
        /// Both send texts are fixed literals rather than resources, so they do not change with the
        /// UI language.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get
            {
                return "????";
            }
        }

        public String ButtonStrukturMesswerteSendenText
        {
            get
            {
                return "????";
            }
        }

        public bool ExtrasPro2SecuBildstartenVisible
        {
            get
            {
                return SystemRegistry != null ? SystemRegistry.IsInstalled(InstallationRegID.CYTETIA_ProSecuBild) : false;
            }
        }

        public bool ToolSBSeparator5Visible
        {
            get
            {
                return SystemRegistry != null ? SystemRegistry.IsInstalled(InstallationRegID.CYTETIA_ProSecuBild) : false;
            }
        }

        public bool ToolSBExtrasProSecuBildVisible
        {
            get
            {
                return SystemRegistry != null ? SystemRegistry.IsInstalled(InstallationRegID.CYTETIA_ProSecuBild) : false;
            }
        }

        public bool ToolSMIExtrasSeparator8Visible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Exposed as a method rather than a property. It returns true for this device, while the
        /// S5 variant returns false.
        /// </summary>
        public bool ToolSMIGeraetConfigEnabled()
        {
            return true;
        }

        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The read-out, measured-value send and data send entries of the device menu are all
        /// enabled or visible unconditionally, without any device capability check.
        /// </summary>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Sets up the result tabs for this device. The measurements and documentation-text pages
        /// are added if absent, and the Secutest S4 page is removed if present. Each step checks
        /// Contains first, so repeating the call leaves the control unchanged, and pages not named
        /// here are untouched. Added pages are appended after existing ones, so the order of the
        /// two Add calls fixes their relative tab order. The S5 variant does the reverse.
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            if (!tabControl_Ergebnisse.Controls.Contains( tabPage_Messungen ))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }

        /// <summary>
        /// All four tooltips are the same fixed literal, independent of the UI language.
        /// </summary>
        public string ButtonStrukturSendenToolTip
        {
            get
            {
                return "????";
            }
        }

        public string ToolSBDatenSendenToolTip
        {
            get
            {
                return "????";
            }
        }


        public string ButtonStrukturMesswerteSendenToolTip
        {
            get
            {
                return "????";
            }
        }

        public string ButtonStrukturEmpfangenToolTip
        {
            get
            {
                return "????";
            }
        }

        /// <summary>
        /// The Extras handover-report export and the STKR-list export stay disabled, while the CMS
        /// handover-report export further down is enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get
            {
                return false;
            }
        }

        #region  CS56 related changes
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// All three test-sequence entries of the device menu are hidden, as is the test-sequence
        /// entry under Extras.
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGerätPrüfsequenzenSendenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The five export entries from here on are enabled. The BM-list export after them is
        /// disabled.
        /// </summary>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get { return true; }
        }

        public bool ToolSMICMSExportMesswerteBM
        {
            get { return true; }
        }

        public bool ToolSMIExportDokumentation
        {
            get { return true; }
        }

        public bool ToolSMIExportMesswerteSTKR
        {
            get { return true; }
        }

        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get { return true; }
        }

        public bool ToolSMIExtrasExportBMListeEnabled
        {
            get { return false; }
        }

        public bool ToolSMIGeraetEnabled
        {
            get { return true; }
        }

        public bool ToolSMIExtrasImportEnabled
        {
            get { return true; }
        }

        public bool ToolSMIExtrasExportEnable
        {
            get { return true; }
        }

        /// <summary>
        /// Of the six import-from-file entries, only the devices import is visible. The S5 variant
        /// shows only the test-object import instead.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        { 
            get { return false; } 
        }

        public bool ToolSMIExtrasImportAusDateiBMVisible
        { 
            get { return false; } 
        }

        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get { return false; }
        }

        public bool ToolSMIExtrasImportAusDateiESDVisible 
        { 
            get { return false; } 
        }

        public bool ToolSMIExtrasImportAusDateiGeraeteVisible 
        {  
            get { return true; }
        }

        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible 
        { 
            get { return false; } 
        }

        public bool ToolSMICMSMWOeffnenEnabled
        {
            get { return true; }
        }

        public bool ToolSMICMSMWSpeichernEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Makes every language entry visible, hiding none for this device. Cast requires every
        /// drop-down item to be a LanguageMenuItem. Any other item type makes ToList throw
        /// InvalidCastException while enumerating, before ForEach changes any item.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi =>
                {
                    lmi.Visible = true;
                });
        }

        /// <summary>
        /// Report generation is available regardless of Modus or registry.
        /// </summary>
        public bool CanGenerateReports
        {
            get {return true; }
        }

        /// <summary>
        /// Reads a different path from the three help checks above, asking GetBAString rather than
        /// GetKBAString. This entry can therefore be available while help visibility is false, or
        /// the reverse. The blank and existence test itself is the same.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            String filePath = Files.GetBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        #endregion

    }
}
