/*
 * Supplies the main window's menu, toolbar and tab settings for the Secutest S5 through
 * IControlsDevice, deriving several answers from the device found at construction. With modus
 * true, the constructor stores the first device from the device enumeration in Device. Send
 * entries then follow its IDN.HasStructureImport and receive entries its IDN.HasDataExport. When
 * Modus is true but no device was found, receive entries stay enabled while send entries need a
 * device. The other members are constants or help-file existence checks. InitErgebnisseTabControl
 * swaps the generic result tabs for the S4 page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Device;
using QuariRo.Device.Secutest;
using CYTETIA.Device;
using System.Drawing;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;

namespace QuariRo.ETC
{
    /// <summary>
    /// Has no registry, unlike the PSI variant, and reports every ProSecuBild entry as hidden.
    /// </summary>
    public class ControlsSecutestS5 : IControlsDevice 
    {
        /// <summary>
        /// Combined with Device in the send and receive getters, which return false whenever Modus
        /// is false, whatever Device holds. The device-menu read-out and send entries further down
        /// do not read it.
        /// </summary>
        public bool Modus { get; set; }
        /// <summary>
        /// Null when modus was false or no device was found. It is publicly settable and every
        /// getter reads it afresh, so assigning a device later changes their answers without
        /// rebuilding the object.
        /// </summary>
        public IDevice Device { get; set; }

        /// <summary>
        /// Loads the send-structure image in every case, then looks for devices only when modus is
        /// true.
        /// </summary>
        public ControlsSecutestS5(bool modus)
        {
            Modus = modus;

            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");

            // Device lookup happens once, here. With modus false no enumeration is done and Device
            // stays null.
            if (modus)
            {
                IList<IDevice> devices = CYTETIA.Device.Devices.GetFENMETRODevices();
                // An empty list leaves Device null. With several devices only the first in list
                // order is used; for example, a list of two gives Device = devices[0] and the
                // second is ignored.
                if (devices.Count > 0)
                {
                    Device = devices[0];
                }
            }
        }

        public Bitmap ButtonStrukturSendenImage { get; private set; }

        #region IControlsDevice implementation

        /// <summary>
        /// The device menu follows Modus here, unlike the PSI variant where it is always hidden.
        /// </summary>
        public bool ToolSMIGeraetVisible
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Re-reads the path on every call and requires a non-blank path naming an existing file. A
        /// blank path returns false before File.Exists runs.
        /// </summary>
        public bool IsHelpVisible()
        {
            string filePath = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        /// <summary>
        /// Enabled exactly when Modus is true.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Parses as (Modus &amp;&amp; Device != null) ? HasStructureImport : false, because
        /// &amp;&amp; binds tighter than ?:. For example, Modus true with Device null gives false,
        /// and Modus true with a device lacking structure import also gives false. A present Device
        /// is expected to carry an IDN here.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            get
            {
                return Modus && Device != null? Device.IDN.HasStructureImport : false;
            }
        }

        /// <summary>
        /// Visibility uses the same test, so the toolbar send entry is shown only when it would
        /// also be enabled.
        /// </summary>
        public bool ToolSBDatenSendenVisible
        {
            get
            {
                return Modus && Device != null? Device.IDN.HasStructureImport: false;
            }
        }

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

        /// <summary>
        /// Backup stays enabled regardless of Modus or Device.
        /// </summary>
        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Allowed when Modus is true and either no device was found or the found device reports
        /// data export. Examples: Modus true with Device null gives true; Modus true with a device
        /// without data export gives false; Modus false gives false.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get
            {
                return Modus && (Device == null   || Device.IDN.HasDataExport);
            }
        }

        /// <summary>
        /// Always visible, so in the false cases above the toolbar entry is shown but disabled.
        /// </summary>
        public bool ToolSBDatenEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Same test as the toolbar receive entry. Visibility below uses it too, so this button
        /// disappears rather than greying out when receiving is not allowed.
        /// </summary>
        public bool ButtonStrukturEmpfangenEnabled
        {
            get
            {
                return Modus && (Device == null || Device.IDN.HasDataExport);
            }
        }


        public bool ButtonStrukturEmpfangenVisible
        {
            get
            {
                return Modus && (Device == null || Device.IDN.HasDataExport);
            }
        }

        /// <summary>
        /// Same structure-import gate as the toolbar send entry, for both enabled and visible.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            get
            {
                return Modus && Device != null? Device.IDN.HasStructureImport : false;
            }
        }

        public bool ButtonStrukturSendenVisible
        {
            get
            {
                return Modus && Device != null ? Device.IDN.HasStructureImport : false;
            }
        }

        /// <summary>
        /// The measured-value send button is off and hidden, though its text and tooltip are still
        /// resource based.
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
        /// Selection lists can be neither transferred with the device nor edited locally here, in
        /// contrast to the PSI variant, which enables all local list entries.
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
                return false;
            }
        }

        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get
            {
                return false;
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
        /// CMS send and receive follow Modus alone, with no Device check, while CMS measured-value
        /// send stays off.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        { 
            get 
            {
                return Modus;
            } 
        }

        public bool ToolSMICMSEmpfangenEnabled
        { 
            get 
            {
                return Modus;
            } 
        }

        public bool ToolSMICMSMWSendenEnabled
        { 
            get 
            {
                return false;
            } 
        }

        /// <summary>
        /// Same path and same non-blank-and-exists test as IsHelpVisible, so this entry and the
        /// separator below always agree with help visibility.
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
        /// All three button texts and all four tooltips come from localized resources, so they
        /// follow the UI language.
        /// </summary>
        public String ButtonStrukturEmpfangenText
        {
            get
            {
                return Properties.Resources.toolSMI_Geraet_Daten_Auslesen_Text;
            }
        }

        /// <summary>
        /// The options entry is visible here, while the PSI variant hides it.
        /// </summary>
        public bool ToolSMIExtrasOptionsVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// There is no ProSecuBild check in this class: this separator and the three ProSecuBild
        /// entries below are all fixed to false.
        /// </summary>
        public bool ExtrasSeparator5Visible
        {
            get
            {
                return false;
            }
        }

        public String ButtonStrukturSendenText
        {
            get
            {
                return Properties.Resources.toolSMI_Geraet_Daten_Senden_Text;
            }
        }

        public String ButtonStrukturMesswerteSendenText
        {
            get
            {
                return Properties.Resources.toolSMI_Geraet_Daten_MW_Senden_Text;
            }
        }

        public bool ExtrasPro2SecuBildstartenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSBSeparator5Visible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSBExtrasProSecuBildVisible
        {
            get
            {
                return false;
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
        /// The device configuration entry is disabled for this device, unlike the PSI variant.
        /// </summary>
        public bool ToolSMIGeraetConfigEnabled()
        {
            return false;
        }

        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Guards Device and IDN against null before reading HasDataExport, and ignores Modus. With
        /// modus false the constructor leaves Device null, so this is false unless Device is
        /// assigned later.
        /// </summary>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get
            {
                return Device != null && Device.IDN != null && Device.IDN.HasDataExport;
            }
        }

        /// <summary>
        /// Measured-value send in the device menu is hidden and disabled.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors the read-out entry using HasStructureImport: true only when a device with an IDN
        /// supporting structure import is present.
        /// </summary>
        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get
            {
                return Device != null && Device.IDN != null && Device.IDN.HasStructureImport;
            }
        }
        
        /// <summary>
        /// Replaces the measurement and documentation-text pages with the Secutest S4 page. The two
        /// pages are removed if present, and the S4 page is appended if absent. Each step checks
        /// Contains first, so repeating the call changes nothing, and pages not named here stay in
        /// place. Remove only detaches a page without disposing it, so the caller keeps the TabPage
        /// objects and the PSI variant can add them back.
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            if (tabControl_Ergebnisse.Controls.Contains( tabPage_Messungen ))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Messungen);
            }
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Dokumentationstexte);
            }
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Secutest_S4);
            }
        }

        /// <summary>
        /// The button and toolbar send entries share one tooltip resource.
        /// </summary>
        public string ButtonStrukturSendenToolTip
        {
            get
            {
                return Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
            }
        }

        public string ToolSBDatenSendenToolTip
        {
            get
            {
                return Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
            }
        }


        public string ButtonStrukturMesswerteSendenToolTip
        {
            get
            {
                return Properties.Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText;
            }
        }

        public string ButtonStrukturEmpfangenToolTip
        {
            get
            {
                return Properties.Resources.toolSMI_Gerät_Daten_Auslesen_ToolTipText;
            }
        }

        /// <summary>
        /// The Extras handover-report and STKR-list exports are off, and the CMS handover-report
        /// export further down is off as well here.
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
        /// All three test-sequence entries of the device menu are hidden.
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
        /// The device-report, BM measured-value and documentation exports are enabled. The STKR
        /// measured-value, CMS handover-report and BM-list exports below are disabled.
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
            get { return false; }
        }

        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get { return false;}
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
        /// Of the six import-from-file entries, only the test-object import is visible, including
        /// the circuit and BM entries declared further down.
        /// </summary>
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
            get { return false; }
        }

        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Makes every language entry visible. Every drop-down item must be a LanguageMenuItem, or
        /// Cast throws InvalidCastException during ToList before any item is changed.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi =>
                {
                    lmi.Visible = true;
                });
        }

        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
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

        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Report generation is available regardless of Modus or Device.
        /// </summary>
        public bool CanGenerateReports
        {
            get { return true; }
        }

        /// <summary>
        /// Uses GetBAString rather than the GetKBAString path of the help checks above, so this
        /// entry can differ from help visibility. The blank and existence test is the same.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            String filePath = Files.GetBAString(InstallationRegID.CYTETIA_ETC);
            return (string.IsNullOrWhiteSpace(filePath) == false) && System.IO.File.Exists(filePath);
        }

        #endregion


    }
}
