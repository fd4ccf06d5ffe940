/*
 * Supplies one device variant's answers to IControlsDevice: yes/no flags, texts, tooltips and an
 * image that decide which menu items, toolbar buttons and tabs are shown or enabled. Most flags
 * are constants, while the receive-related entries and the device-info help entry follow Modus.
 * Modus is set by the constructor but stays settable, and each getter reads it anew, so a later
 * change shows up on the next read. The help-related methods check the file system on every call.
 * The two void methods change the passed controls directly instead of returning a value.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using CYTETIA.LanguageManager;

namespace QuariRo.ETC
{
    /// <summary>
    /// Sending of structures, measured values and selection lists is switched off here, while
    /// receiving, reading device data, several exports and import of device files are offered.
    /// </summary>
    public class ControlsSecuStore : IControlsDevice
    {
        /// <summary>
        /// Gates the receive actions and the device-info help entry; with false these stay visible
        /// but disabled, since their Visible getters return true regardless.
        /// </summary>
        public bool Modus { get; set; }

        public ControlsSecuStore(bool modus)
        {
            Modus = modus;
            // Loaded once here from the embedded resource set named by the first argument; the
            // auto-property then hands out this same Bitmap reference on every read instead of
            // reloading it.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        public bool ToolSMIGeraetVisible
        {
            get { return false; }
        }
        
        public Bitmap ButtonStrukturSendenImage { get; private set; }

        /// <summary>
        /// Returns false when the lookup yields null, an empty string or only white space, because
        /// IsNullOrWhiteSpace short-circuits before File.Exists; otherwise returns true only if a
        /// file exists at that path at the moment of the call, so the answer can change while the
        /// program runs.
        /// </summary>
        public bool IsHelpVisible()
        {
            var fileName = Files.GetKBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get { return Modus; }
        }

        public bool ToolSBDatenSendenEnabled
        {
            get { return false; }
        }
        public bool ToolSBDatenSendenVisible
        {
            get { return false; }
        }
        public bool ButtonDetailsPruefungStartenEnabled
        {
            get { return false; }
        }
        public bool ButtonDetailsPruefungStartenVisible
        {
            get { return false; }
        }
        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get { return false; }
        }
        /// <summary>
        /// Toolbar receiving follows Modus, while its visibility is fixed to true.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get { return Modus; }
        }
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return true; }
        }

        public bool ButtonStrukturEmpfangenEnabled
        {
            get { return Modus; }
        }
        public bool ButtonStrukturEmpfangenVisible
        {
            get { return true; }
        }
        
        public bool ButtonStrukturSendenEnabled
        {
            get { return false; }
        }
        public bool ButtonStrukturSendenVisible
        {
            get { return false; }
        }
        
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get { return false; }
        }
        public bool ButtonStrukturMesswerteSendenVisible
        {
            get { return false; }
        }
        
        public bool ToolSMIGeraetAuswahllistenVisible
        {
            get { return false; }
        }
        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get { return false; }
        }
        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get { return false; }
        }
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get { return false; }
        }
        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get { return false; }
        }
        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get { return false; }
        }
        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get { return false; }
        }
        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get { return false; }
        }
        
        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get { return false; }
        }
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get { return false; }
        }
        
        public bool ToolSMICMSSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// The CMS receive entry follows Modus, while CMS send and CMS measured-value send stay
        /// disabled.
        /// </summary>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get { return Modus; }
        }

        public bool ToolSMICMSMWSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Uses the same lookup and test as IsHelpVisible, so both give the same answer for the
        /// same file-system state.
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            var fileName = Files.GetKBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

        /// <summary>
        /// Keeps the separator in step with the help entries: when no help file is found, the
        /// separator is hidden too.
        /// </summary>
        public bool StripSeparator5Visible()
        {
            var fileName = Files.GetKBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

        public bool ExtrasBluetoothComportVisible
        {
            get { return false; }
        }
        public bool ExtrasBluetoothSuchenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Resource-backed text, so it follows the culture used by the resources; the other button
        /// texts and tooltips of this class are fixed literals and stay the same in every UI
        /// language.
        /// </summary>
        public string ButtonStrukturEmpfangenText
        {
            get { return Properties.Resources.RECEIVE_DATA; }
        }

        public bool ToolSMIExtrasOptionsVisible
        {
            get { return false; }
        }

        public bool ExtrasSeparator5Visible
        {
            get { return false; }
        }

        public string ButtonStrukturSendenText
        {
            get { return "????"; }
        }

        public string ButtonStrukturMesswerteSendenText
        {
            get { return "???"; }
        }

        public bool ExtrasPro2SecuBildstartenVisible
        {
            get { return false; }
        }

        public bool ToolSBSeparator5Visible
        {
            get { return false; }
        }

        public bool ToolSBExtrasProSecuBildVisible
        {
            get { return false; }
        }

        public bool ToolSMIExtrasSeparator8Visible
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike most flags this is a method, but here it is a constant true that does not depend
        /// on Modus.
        /// </summary>
        public bool ToolSMIGeraetConfigEnabled()
        {
            return true;
        }

        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get { return false; }
        }

        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get { return true; }
        }

        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return false; }
        }

        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get { return false; }
        }

        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Safe to call repeatedly: each Add is guarded by Contains, so pages are not duplicated,
        /// and Remove only runs when the page is present. Add appends at the end, so if both pages
        /// are missing, Messungen ends up before Dokumentationstexte, while a page already present
        /// keeps its place. The tabPage_Secutest_S4 page is taken out for this device.
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen)) tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte)) tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4)) tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
        }

        /// <summary>
        /// All four tooltips are the same fixed literal and are not looked up from resources.
        /// </summary>
        public string ButtonStrukturSendenToolTip { get { return "????"; } }
        public string ToolSBDatenSendenToolTip { get { return "????"; } }
        public string ButtonStrukturMesswerteSendenToolTip { get { return "????"; } }
        public string ButtonStrukturEmpfangenToolTip { get { return "????"; } }

        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return false; }
        }

        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return false; }
        }

        public bool ToolSMIGerätPrüfsequenzenVisible
        {
            get { return false; }
        }

        public bool ToolSMIGerätPrüfsequenzenSendenVisible
        {
            get { return false; }
        }

        public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible
        {
            get { return false; }
        }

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

        /// <summary>
        /// Of the six import-from-file entries, only the Geraete one is visible for this device.
        /// </summary>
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
            get { return false; }
        }

        public bool ToolSMICMSMWSpeichernEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Makes every language entry in the drop-down visible, so no language is hidden for this
        /// device. Precondition: every drop-down item must be a LanguageMenuItem. Otherwise Cast
        /// throws InvalidCastException while ToList enumerates, before ForEach runs, and then no
        /// item is changed.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            ((ToolStripDropDownItem)toolSMI_Sprachen).DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }

        public bool CanGenerateReports
        {
            get { return true; }
        }

        /// <summary>
        /// Same null, white-space and existence checks as IsHelpVisible, but the path comes from
        /// Files.GetBAString rather than Files.GetKBAString, so this can answer differently from
        /// the other help methods.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            var fileName = Files.GetBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

    }
}
