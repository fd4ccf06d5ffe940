/*
 * Supplies another device variant's answers to IControlsDevice: flags, texts, tooltips and an
 * image that decide which menu items, toolbar buttons and tabs are shown or enabled. Here sending
 * and receiving of structures, measured values and selection lists, profile and list editing, and
 * most exports are offered. The CMS send and receive entries and the device-info help entry are
 * switched off. The help-related methods check the file system on each call, and the two void
 * methods change the passed controls directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using CYTETIA.LanguageManager;

namespace QuariRo.ETC
{
	/// <summary>
	/// Unlike ControlsSecuStore, every bool property here returns a constant, the send buttons and
	/// menu entries are on, and the structure button texts come from the IMPORT_DATA and
	/// EXPORT_DATA resources.
	/// </summary>
	public class ControlsSecustarFM : IControlsDevice
	{
        public bool Modus { get; set; }

		public ControlsSecustarFM(bool modus)
		{
            Modus = modus;
            // Loaded once from the embedded resource set named by the first argument; later reads
            // of the property return this stored Bitmap reference.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }
       
        public Bitmap ButtonStrukturSendenImage { get; private set; }

        public bool ToolSMIGeraetVisible
        {
            get { return false; }
        }
        
        /// <summary>
        /// Returns false for a null, empty or white-space path before File.Exists is reached;
        /// otherwise returns true only while a file exists there, checked fresh on every call.
        /// </summary>
        public bool IsHelpVisible()
        {
            var fileName = Files.GetKBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

        /// <summary>
        /// The device-info help entry is disabled whatever the help file state is.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get { return false; }
        }

        public bool ToolSBDatenSendenEnabled
        {
            get { return true; }
        }
        public bool ToolSBDatenSendenVisible
        {
            get { return true; }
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
        /// Toolbar receiving is visible and enabled unconditionally.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get { return true; }
        }
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return true; }
        }

        public bool ButtonStrukturEmpfangenEnabled
        {
            get { return true; }
        }
        public bool ButtonStrukturEmpfangenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Both structure send buttons are visible and enabled, and their tooltips come from
        /// resources further down.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            get { return true; }
        }
        public bool ButtonStrukturSendenVisible
        {
            get { return true; }
        }
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get { return true; }
        }
        public bool ButtonStrukturMesswerteSendenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Selection lists appear on the device menu with both send and receive entries, and all
        /// five Extras list actions are enabled.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenVisible
        {
            get { return true; }
        }
        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get { return true; }
        }
        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get { return true; }
        }
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get { return true; }
        }
        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get { return true; }
        }
        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get { return true; }
        }
        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get { return true; }
        }
        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get { return true; }
        }

        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get { return true; }
        }
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get { return true; }
        }
        
        /// <summary>
        /// All three CMS send and receive entries are off, yet saving CMS measured values and the
        /// CMS exports further down are on.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        {
            get { return false; }
        }

        public bool ToolSMICMSEmpfangenEnabled
        {
            get { return false; }
        }

        public bool ToolSMICMSMWSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Same lookup and test as IsHelpVisible, so the help content entry appears exactly when
        /// IsHelpVisible returns true.
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            var fileName = Files.GetKBAString(InstallationRegID.Secutest5);
            return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
        }

        /// <summary>
        /// Keeps the separator tied to the help file check, so it disappears together with the help
        /// entries.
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
        /// Labels the receive button with IMPORT_DATA, whereas ControlsSecuStore uses RECEIVE_DATA
        /// for the same button.
        /// </summary>
        public string ButtonStrukturEmpfangenText
        {
            get { return Properties.Resources.IMPORT_DATA; }
        }

        public bool ToolSMIExtrasOptionsVisible
        {
            get { return false; }
        }

        public bool ExtrasSeparator5Visible
        {
            get { return false; }
        }

        /// <summary>
        /// Paired with IMPORT_DATA above: the send button reads EXPORT_DATA.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get { return Properties.Resources.EXPORT_DATA; }
        }

        /// <summary>
        /// A fixed literal, unlike the two resource-backed structure button texts above.
        /// </summary>
        public string ButtonStrukturMesswerteSendenText
        {
            get { return "????"; }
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
        /// A constant true, independent of any state.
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

        /// <summary>
        /// Sending measured values from the device menu is both visible and enabled.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return true; }
        }

        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get { return true; }
        }

        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Safe to call repeatedly: Contains guards each Add and the Remove. Add appends at the
        /// end, so missing pages come back in the order Messungen, then Dokumentationstexte, and
        /// tabPage_Secutest_S4 is removed if present.
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen)) tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte)) tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4)) tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
        }

        /// <summary>
        /// Three tooltips are resource lookups; ToolSBDatenSendenToolTip is a fixed literal and so
        /// does not change with the UI language.
        /// </summary>
        public string ButtonStrukturSendenToolTip { get { return Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText; } }
        public string ToolSBDatenSendenToolTip { get { return "????"; } }
        public string ButtonStrukturMesswerteSendenToolTip { get { return Properties.Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText; } }
        public string ButtonStrukturEmpfangenToolTip { get { return Properties.Resources.toolSMI_Gerät_Daten_Auslesen_ToolTipText; } }

        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return true; }
        }

        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return true; }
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

        /// <summary>
        /// Device report export is off here, while the Uebergabebericht and STKR list exports above
        /// are on.
        /// </summary>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get { return false; }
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
            get { return true; }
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
        /// Import from file: the Stromkreis, BM and Maschinen entries are visible, while ESD,
        /// Geraete and Pruefobjekte are hidden.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            get { return true; }
        }

        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get { return true; }
        }

        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get { return true; }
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
            get { return false; }
        }

        /// <summary>
        /// Opening CMS measured values is disabled while saving them is enabled.
        /// </summary>
        public bool ToolSMICMSMWOeffnenEnabled
        {
            get { return false; }
        }

        public bool ToolSMICMSMWSpeichernEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Every drop-down item must be a LanguageMenuItem, otherwise Cast throws during ToList and
        /// nothing is changed; when all items qualify, each is made visible.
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
		/// Uses Files.GetBAString, not the Files.GetKBAString lookup of the other help methods,
		/// with the same null, white-space and existence checks, so its answer can differ from
		/// IsHelpVisible.
		/// </summary>
		public bool CanOpenHelpContent()
		{
			var fileName = Files.GetBAString(InstallationRegID.Secutest5);
			return !string.IsNullOrWhiteSpace(fileName) && File.Exists(fileName);
		}
		
    }
}
