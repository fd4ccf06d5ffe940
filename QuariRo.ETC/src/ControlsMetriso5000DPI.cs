using System.Drawing;
using System.Linq;

namespace QuariRo.ETC
{
    /// <summary>
    /// Class to handle visibility of <see cref="ETC"/> controls based on the device type.
    /// This class deals with controls of <see cref="QuariRo.ETC.Modus.DiscoverProtocol"/> device type.
    /// </summary>
    /// <seealso cref="QuariRo.ETC.IControlsDevice" />
    public class ControlsMetriso5000DPI : IControlsDevice
    {
        /// <summary>
        /// Indicates whether we are in <see cref="QuariRo.ETC.Modus.DiscoverProtocol"/> device modus 
        /// </summary>
        /// <value>
        ///   <c>true</c> if in device modus; otherwise, <c>false</c>.
        /// </value>
        public bool Modus { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsMetriso5000DPI"/> class.
        /// </summary>
        /// <param name="modus">if set to <c>true</c> the modus is <see cref="QuariRo.ETC.Modus.DiscoverProtocol"/>.</param>
        public ControlsMetriso5000DPI(bool modus)
        {
            // Only the getters for the toolbar's receive state and the Geraete-Info submenu read
            // this flag. Every other member of this class returns a fixed value whatever it holds.
            this.Modus = modus;
            // The bitmap is loaded once here and kept for the life of the instance. Callers get
            // the same Bitmap object on every read, so they must not dispose it.
            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Gets the <see cref="Bitmap"/> image for ButtonStrukturSenden control.
        /// </summary>
        /// <value>
        /// The ButtonStrukturSendenImage.
        /// </value>
        public Bitmap ButtonStrukturSendenImage
        {
            get; 
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the  ToolSMIGeraet menu should be enabled
        /// </summary>
        public bool ToolSMIGeraetEnabled
        {
            // The device menu stays disabled for this device, even when Modus is true. This
            // differs from ControlsMetrisoG1000PLUS, where the menu follows Modus.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the button Help should be enabled.
        /// </summary>
        /// <returns>
        /// True - the button Help should be enabled. False - the button Help should be disabled.
        /// </returns>
        public bool IsHelpVisible()
        {
            // This looks up the MetrisoG1000Plus installation entry, not one of its own, so help
            // here depends on the same path as the G1000 PLUS class.
            var fn = QuariRo.Utilities.Statics.Files.GetKBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            // Help is offered only when a non-blank path came back and a file exists at that path.
            // A null, empty or whitespace-only result, or a file deleted after install, hides help
            // without throwing.
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMIHilfe_Geraete_Info submenu should be enabled.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            // This is the only menu state in this class that follows Modus. Setting Modus after
            // construction changes the next read.
            get { return this.Modus; }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Senden toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            // The send button stays hidden and disabled here. Its tooltip and caption members
            // still return resource strings, because the IControlsDevice interface requires them.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Senden toolbarbutton should be visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool ToolSBDatenSendenVisible
        {
            // Keep this in step with ToolSBDatenSendenEnabled. Both are false, so the send toolbar
            // button never appears for this device.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the buttonDetailsPrüfungStarten  button should be enabled.
        /// </summary>
        public bool ButtonDetailsPruefungStartenEnabled
        {
            // Starting a test from the details view is never offered, whatever the value of Modus.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the buttonDetailsPrüfungStarten button should be visible.
        /// </summary>
        public bool ButtonDetailsPruefungStartenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether control Datensicherung should be enabled.
        /// </summary>
        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the SBDatenEmpfangenEnabled should be enabled.
        /// When ToolSBDatenEmpfangenEnabled is true then <see cref="QuariRo.ETC.Properties.Resources.toolSMI_Geraet_Daten_Auslesen_ToolTipText"/> text should be set
        /// where ToolSBDatenEmpfangenEnabled is bounded
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            // Unlike the G1000 PLUS class, receiving is enabled without checking Modus. That means
            // the toolbar can read data even when Modus is false.
            get { return true;  }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Empfangen toolbarbutton should be visible.
        /// </summary>
        /// <value>
        ///    <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return  true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturEmpfangen button should be enabled.
        /// </summary>
        public bool ButtonStrukturEmpfangenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// This is visible and enabled together with ButtonStrukturEmpfangenEnabled, so receiving
        /// structure data is the one structure transfer this device offers.
        /// </summary>
        public bool ButtonStrukturEmpfangenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturSenden button should be enabled.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            // Sending structure data is turned off both here and in ButtonStrukturSendenVisible.
            // The image loaded in the constructor is still exposed for the interface.
            get { return false; }
        }

        /// <summary>
        /// This is hidden regardless of Modus. If you change it, check ButtonStrukturSendenEnabled
        /// too, so the button does not show up disabled.
        /// </summary>
        public bool ButtonStrukturSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the buttonStrukturMesswerteSendenEnabled button should be enabled.
        /// </summary>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            // Sending structure data together with measured values is disabled and hidden,
            // matching the plain structure send.
            get { return false; }
        }

        public bool ButtonStrukturMesswerteSendenVisible
        {
            get { return false; } 
        }

        /// <summary>
        /// The three selection-list device menus are always visible for this device, including
        /// their send and receive entries.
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

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasAuswahllisten control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get { return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasAuswahllistenBearbeiten control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get { return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasAuswahllistenDefaultEnabled control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get { return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasAuswahllistenLadenEnabled control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get { return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasAuswahllistenSpeichern control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get {return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasProfilewaehlen control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get
            {
                // Choosing and editing profiles are both disabled for this device, while the G1000
                // PLUS class enables them.
                return false;

            }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMI_Extras_Profile_Bearbeiten control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get
            {
                return false;

            }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturSendenCMS toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        {
            get
            {
                // All three CMS transfer entries (send, receive, send with measured values) are
                // fixed to false here.
                return false;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturEmpfangenCMS toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get
            {
                return false;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMICMSMesswerteSenden toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSMWSendenEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the help content
        /// </summary>
        /// <returns>
        /// True - the StripSeparator5 item should be visible. False - the StripSeparator5 item should NOT visible.
        /// </returns>
        public bool HilfeInhaltVisible()
        {
            // This uses the same check as IsHelpVisible and StripSeparator5Visible, so the help
            // entry and its separator appear or disappear together. Change all three at once.
            var fn = QuariRo.Utilities.Statics.Files.GetKBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }

        /// <summary>
        /// Gets a value indicating whether on a strip visibity of separator 5 item should be set.
        /// </summary>
        /// <returns>
        /// True - the StripSeparator5 item should be visible. False - the StripSeparator5 item should NOT visible.
        /// </returns>
        public bool StripSeparator5Visible()
        {
            // The separator follows the help entry. Keeping the same condition avoids a leftover
            // separator when help is hidden.
            var fn = QuariRo.Utilities.Statics.Files.GetKBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Bluetooth_COMPort_Waehlen should be visible.
        /// </summary>
        public bool ExtrasBluetoothComportVisible
        {
            get
            {
                return false;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Bluetooth_Suchen_Starten should be visible.
        /// </summary>
        public bool ExtrasBluetoothSuchenVisible
        {
            get
            {
                return false;
                
            }
        }

        /// <summary>
        /// Gets the <see cref="Text"/> of the ButtonStrukturEmpfangen button.
        /// </summary>
        public string ButtonStrukturEmpfangenText
        {
            get
            {
                // The caption uses the machine-data resource. The G1000 PLUS class uses the device
                // read-out text instead.
                return QuariRo.ETC.Properties.Resources.RECEIVE_MACHINES_DATA;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Optionen toolstrip button should be visible
        /// </summary> 
        public bool ToolSMIExtrasOptionsVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the SMI_Extras_Seperator5 should be visible.
        /// </summary>
        public bool ExtrasSeparator5Visible
        {
            get
            {
                // This separator, the SecuBild launch entries and ToolSBSeparator5 are all fixed
                // to false here. The G1000 PLUS class decides them from the registry instead.
                return false;
            }
        }

        /// <summary>
        /// Gets the <see cref="Text"/> of the buttonStrukturSenden.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get
            {
                // This caption is still supplied even though the button is hidden and disabled,
                // because the interface requires a value.
                return QuariRo.ETC.Properties.Resources.TRANSMIT_MACHINES_DATA;
            }
        }

        /// <summary>
        /// Gets the <see cref="Text"/> of the ButtonStrukturMesswerteSenden button.
        /// </summary>
        public string ButtonStrukturMesswerteSendenText
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.TRANSMIT_MACHINES_DATA_PLUS_MEASUREMENTS;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Pro2SecuBildstartenVisible should be visible.
        /// </summary>
        public bool ExtrasPro2SecuBildstartenVisible
        {
            get 
            { 
                // The companion tool cannot be started from this device's menu, whether or not it
                // is installed.
                return false; 
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSBSeparator5Visible should be visible.
        /// </summary>
        public bool ToolSBSeparator5Visible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSBExtrasProSecuBild should be visible.
        /// </summary>
        public bool ToolSBExtrasProSecuBildVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMIExtrasSeparator8 should be visible.
        /// </summary>
        public bool ToolSMIExtrasSeparator8Visible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether ToolSMIGeraetConfigEnabled is enabled.
        /// </summary>
        /// <returns>
        ///   <c>True</c> if the ToolSMIGeraetConfigEnabled is enabled; otherwise, <c>false</c>.
        /// </returns>
        public bool ToolSMIGeraetConfigEnabled()
        {
            // This is always true. The class has no registry or Modus dependency for it.
            return true;
        }
        
        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasPruefsequenzenEnabled control should be visible.
        /// </summary>
        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGeraet\DatenAuslesen should be enabled.
        /// </summary>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGeraet\DatenMWSenden should be visible.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGeraet\DatenMWSenden should be enabled.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGeraet\DatenSenden should be enabled.
        /// </summary>
        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get { return true; }
        }
        
        /// <summary>
        /// Sets the visibility of Controls on the tab control - tabControl_Ergebnisse.
        /// <example>
        /// TabPages for different modes:
        /// Modus | TabPage_Secutest           | TabPage_Messungen  | TabPage_Dokumentationstexte
        /// Profitest							|X					 |				 
        /// Metric								|					 |X				X	 
        /// Seculife(G1)						|X					 |				X
        /// Secustore  -> no Bescription -> on strip menu-optionen not showed at all
        /// Secutest S4							| visible TabPages Cearly Seculife for DPI will be shown here because the we are using same Lib
        /// </example>
        /// </summary>
        /// <param name="tabControl_Ergebnisse">The TabControl control - Controls.</param>
        /// <param name="tabPage_Messungen">The tabPage_Messungen tab page.</param>
        /// <param name="tabPage_Dokumentationstexte">The tabPage_Dokumentationstexte tab page.</param>
        /// <param name="tabPage_Secutest_S4">The tabPage_SecutestS4 tab page.</param>
        public void InitErgebnisseTabControl(System.Windows.Forms.TabControl tabControl_Ergebnisse, System.Windows.Forms.TabPage tabPage_Messungen, System.Windows.Forms.TabPage tabPage_Dokumentationstexte, System.Windows.Forms.TabPage tabPage_Secutest_S4)
        {
            // The Contains check makes this idempotent. Calling it on every device switch adds
            // each page at most once, because a TabPage cannot be added twice.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            // A page is appended only when it is missing, so it goes after any tabs already
            // present. The resulting order depends on what was in the control before.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // The Secutest S4 page is removed if it was present, so only the measurements and
            // documentation pages are left from these three. Remove does not dispose the page, so
            // it can be added again later.
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }

        /// <summary>
        /// Gets the ButtonStrukturSendenToolTip text.
        /// </summary>
        public string ButtonStrukturSendenToolTip
        {
            get
            {
                // The tooltip uses the TRANSMIT_MACHINES_DATA_TOOLTIP resource, the tooltip
                // counterpart of the caption in ButtonStrukturSendenText.
                return QuariRo.ETC.Properties.Resources.TRANSMIT_MACHINES_DATA_TOOLTIP;                
            }
        }

        /// <summary>
        /// Gets the ToolSBDatenSendenToolTip text.
        /// </summary>
        public string ToolSBDatenSendenToolTip
        {
            get
            {
                // This is the same resource the G1000 PLUS class uses for both of its send
                // tooltips.
                return QuariRo.ETC.Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
            }
        }

        /// <summary>
        /// Gets the ButtonStrukturMesswerteSendenToolTip text.
        /// </summary>
        public string ButtonStrukturMesswerteSendenToolTip
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.TRANSMIT_MACHINES_DATA_PLUS_MEASUREMENTS_TOOLTIP;
            }
        }

        /// <summary>
        /// Gets the ButtonStrukturEmpfangenToolTip text.
        /// </summary>
        public string ButtonStrukturEmpfangenToolTip
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.RECEIVE_MACHINES_DATA_TOOLTIP;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Export_Uebergabebericht should be Enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            // The handover report and STKR list exports are disabled for this device. The G1000
            // PLUS class enables both.
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Export_STKRListe should be Enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGerätPrüfsequenzen should be visible.
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGerätPrüfsequenzenSenden should be visible.
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIGerätPrüfsequenzenEmpfangen should be visible.
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasExportDeviceReport should be enabled.
        /// </summary>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            // Device report export stays enabled, together with documentation export below.
            get{return true;}
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMICMSExportMesswerteBM should be enabled.
        /// </summary>
        public bool ToolSMICMSExportMesswerteBM
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMIExportDocumentation should be enabled.
        /// </summary>
        public bool ToolSMIExportDokumentation
        {
            get{return true;}
        }
        /// <summary>
        /// Gets a value indicating whether the ToolSMIExportMesswerteSTKR should be Enabled.
        /// </summary>
        public bool ToolSMIExportMesswerteSTKR
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMICMSExportUebergabeberichtEnabled should be Enabled.
        /// </summary>
        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMIExtrasExportBMListeEnabled should be Enabled.
        /// </summary>
        public bool ToolSMIExtrasExportBMListeEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the ImportfromfileCirrentpathvisible should be visible.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Import_Aus_Datei_BM should be visible
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Import_Aus_Datei_Maschinen should be visible.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Import_Aus_Datei_ESD should be visible.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiESDVisible
        {
            get
            {
                // Of the file imports, only Stromkreis, BM and Maschinen are shown. ESD, Geraete
                // and Pruefobjekte stay hidden.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Import_Aus_Datei_Geräte should be visible.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiGeraeteVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Import_Aus_Datei_Pruefobjekte should be visible.
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The device menu is visible even though ToolSMIGeraetEnabled is false, so it shows up
        /// greyed out.
        /// </summary>
        public bool ToolSMIGeraetVisible
        {
            get { return true; }
        }

        public bool ToolSMIExtrasImportEnabled
        {
            get { return true; }
        }

        public bool ToolSMIExtrasExportEnable
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMICMSMWOeffnenEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMICMSMWSpeichernEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Sets the visibility of language menu items; all of them are shown.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(System.Windows.Forms.ToolStripMenuItem toolSMI_Sprachen)
        {
            // The Cast throws InvalidCastException if the dropdown holds any item that is not a
            // LanguageMenuItem, such as a separator. ToList takes a snapshot before any Visible is
            // set.
            toolSMI_Sprachen.DropDownItems
                .Cast<CYTETIA.LanguageManager.LanguageMenuItem>()
                .ToList()
                .ForEach(lmi => lmi.Visible = true);
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance can generate reports.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can generate reports; otherwise, <c>false</c>.
        /// </value>
        public bool CanGenerateReports
        {
            // This is always true. Report generation does not depend on Modus here.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can open help content.
        /// </summary>
        /// <returns>
        /// True - the toolSMIHilfe_Inhalt should be enabled. False - the toolSMIHilfe_Inhalt should be disabled.
        /// </returns>
        public bool CanOpenHelpContent()
        {
            // This uses GetBAString, while the other help checks use GetKBAString. As a result,
            // help content can be enabled while the help button is hidden, or the reverse.
            var fn = QuariRo.Utilities.Statics.Files.GetBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }
    }
}
