using System.Drawing;
using System.Linq;

namespace QuariRo.ETC
{
    /// <summary>
    /// Class to handle visibility of <see cref="ETC"/> controls based on the device type.
    /// This class deals with controls of <see cref="QuariRo.ETC.Modus.Metriso"/> device type.
    /// </summary>
    /// <seealso cref="QuariRo.ETC.IControlsDevice" />
    public class ControlsMetrisoG1000PLUS : IControlsDevice
    {
        /// <summary>
        /// Indicates whether we are in <see cref="QuariRo.ETC.Modus.Metriso"/> device modus.
        /// </summary>
        /// <value>
        ///   <c>true</c> if in device modus; otherwise, <c>false</c>.
        /// </value>
        public bool Modus { get; set; }

        /// <summary>
        /// Gets or sets the system registry with installed versions of software on this PC from /HKLM/SYSTEM/CurrentControlSet/Control/Session Manager/SystemRegistry key.
        /// </summary>
        public QuariRo.Utilities.Diagnostic.SystemRegistry SystemRegistry { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsMetrisoG1000PLUS"/> class.
        /// </summary>
        /// <param name="modus">if set to <c>true</c> the modus is <see cref="QuariRo.ETC.Modus.Metriso"/>.</param>
        /// <param name="systemRegistry">Current system registry to determine if SecuBild is installed as well and ...</param>
        public ControlsMetrisoG1000PLUS(bool modus, QuariRo.Utilities.Diagnostic.SystemRegistry systemRegistry)
        {
            // Modus gates the device menu and most transfer entries in this class, so a false
            // value disables sending, receiving and backup.
            this.Modus = modus;
            // This may be null. Each SecuBild check tests for null first and then treats the tool
            // as not installed.
            this.SystemRegistry = systemRegistry;
            // This is loaded only by this constructor. The modus-only constructor leaves
            // ButtonStrukturSendenImage null.
            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsMetrisoG1000PLUS"/> class.
        /// Used to get System Information.
        /// </summary>
        /// <param name="modus">The modus.</param>
        public ControlsMetrisoG1000PLUS(bool modus)
        {
            // This instance has no SystemRegistry, so every SecuBild-dependent entry returns
            // false. ButtonStrukturSendenImage stays null, so don't use it for a toolbar.
            this.Modus = modus;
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
            // The whole device menu is enabled only in Metriso modus. The 5000DPI class always
            // disables it.
            get { return this.Modus; }
        }

        /// <summary>
        /// Gets a value indicating whether the button Help should be enabled.
        /// </summary>
        /// <returns>
        /// True - the button Help should be enabled. False - the button Help should be disabled.
        /// </returns>
        public bool IsHelpVisible()
        {
            // Help shows only when the returned path is non-blank and the file exists. A missing
            // install or a removed file hides it silently.
            var fn = QuariRo.Utilities.Statics.Files.GetKBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMIHilfe_Geraete_Info submenu should be enabled.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get { return this.Modus; }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Senden toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            // The send button is always visible but enabled only in modus, so outside modus it
            // shows greyed out.
            get { return this.Modus; }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Senden toolbarbutton should be visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool ToolSBDatenSendenVisible
        {
            // This is always visible, while ToolSBDatenSendenEnabled follows Modus.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the buttonDetailsPrüfungStarten  button should be enabled.
        /// </summary>
        public bool ButtonDetailsPruefungStartenEnabled
        {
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
            // Backup follows Modus like the other device transfers in this class.
            get { return this.Modus; }
        }

        /// <summary>
        /// Gets a value indicating whether the SBDatenEmpfangenEnabled should be enabled.
        /// When ToolSBDatenEmpfangenEnabled is true then <see cref="QuariRo.ETC.Properties.Resources.toolSMI_Geraet_Daten_Auslesen_ToolTipText"/> text should be set
        /// where ToolSBDatenEmpfangenEnabled is bounded
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            // The read-out button is enabled only in modus, unlike the 5000DPI class where it is
            // always enabled.
            get { return this.Modus;  }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSB_Daten_Empfangen toolbarbutton should be visible.
        /// </summary>
        /// <value>
        ///    <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturEmpfangen button should be enabled.
        /// </summary>
        public bool ButtonStrukturEmpfangenEnabled
        {
            // The three structure buttons (receive, send, send with measured values) are all
            // visible but enabled only when Modus is true.
            get { return this.Modus; }
        }

        public bool ButtonStrukturEmpfangenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturSenden button should be enabled.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            // This pairs with ButtonStrukturSendenVisible, which always returns true.
            get { return this.Modus; }
        }

        public bool ButtonStrukturSendenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the buttonStrukturMesswerteSendenEnabled button should be enabled.
        /// </summary>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            // This follows Modus, the same as the plain structure send.
            get { return this.Modus; }
        }

        public bool ButtonStrukturMesswerteSendenVisible
        {
            get { return true; } 
        }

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
                // Choosing and editing profiles are enabled here. The 5000DPI class disables both.
                return true;

            }
        }

        /// <summary>
        /// Gets a value indicating whether the toolSMI_Extras_Profile_Bearbeiten control should be enabled.
        /// </summary>
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get
            {
                return true;

            }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturSendenCMS toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        {
            get
            {
                // The CMS transfers follow Modus, the same as the toolbar transfers above.
                return this.Modus;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ButtonStrukturEmpfangenCMS toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get
            {
                return this.Modus;
                
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMICMSMesswerteSenden toolbarbutton should be enabled.
        /// </summary>
        public bool ToolSMICMSMWSendenEnabled
        {
            get
            {
                return this.Modus;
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
            // This keeps the same condition as IsHelpVisible and StripSeparator5Visible, so the
            // help entry and its separator stay in step.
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
                // The structure buttons here use the device read/send resource texts rather than
                // the machine-data texts used by the 5000DPI class.
                return QuariRo.ETC.Properties.Resources.toolSMI_Geraet_Daten_Auslesen_Text;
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
                // This is the same SecuBild test used by ExtrasPro2SecuBildstartenVisible,
                // ToolSBSeparator5Visible and ToolSBExtrasProSecuBildVisible. Keep them identical
                // so the separators and launch entries appear together. The registry is queried on
                // each read.
                if (SystemRegistry != null && SystemRegistry.IsInstalled(QuariRo.Contracts.Enums.InstallationRegID.SecuBild))
                    return true;
                else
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
                return QuariRo.ETC.Properties.Resources.toolSMI_Geraet_Daten_Senden_Text;
            }
        }

        /// <summary>
        /// Gets the <see cref="Text"/> of the ButtonStrukturMesswerteSenden button.
        /// </summary>
        public string ButtonStrukturMesswerteSendenText
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.toolSMI_Geraet_Daten_MW_Senden_Text;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Pro2SecuBildstartenVisible should be visible.
        /// </summary>
        public bool ExtrasPro2SecuBildstartenVisible
        {
            get 
            {
                // The launch entry shows only when a registry was passed in and reports SecuBild
                // as installed. A null registry counts as not installed.
                if (SystemRegistry != null && SystemRegistry.IsInstalled(QuariRo.Contracts.Enums.InstallationRegID.SecuBild))
                    return true;
                else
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
                // The toolbar separator shows together with the SecuBild toolbar button, so no
                // separator is left without that button.
                if (SystemRegistry != null && SystemRegistry.IsInstalled(QuariRo.Contracts.Enums.InstallationRegID.SecuBild))
                    return true;
                else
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
                // This is the same condition as ToolSBSeparator5Visible above.
                if (SystemRegistry != null && SystemRegistry.IsInstalled(QuariRo.Contracts.Enums.InstallationRegID.SecuBild))
                    return true;
                else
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
            // The Contains check makes repeated calls add each page only once.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // The S4 page is removed if present. Remove does not dispose it, so it can be added
            // back later.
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
                // Both send tooltips use the same device-send resource, so changing it affects
                // both buttons.
                return QuariRo.ETC.Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;                
            }
        }

        /// <summary>
        /// Gets the ToolSBDatenSendenToolTip text.
        /// </summary>
        public string ToolSBDatenSendenToolTip
        {
            get
            {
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
                return QuariRo.ETC.Properties.Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText;
            }
        }

        /// <summary>
        /// Gets the ButtonStrukturEmpfangenToolTip text.
        /// </summary>
        public string ButtonStrukturEmpfangenToolTip
        {
            get
            {
                return QuariRo.ETC.Properties.Resources.toolSMI_Gerät_Daten_Auslesen_ToolTipText;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Export_Uebergabebericht should be Enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            // The handover report and STKR list exports are enabled for this device and disabled
            // for 5000DPI.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether the ToolSMI_Extras_Export_STKRListe should be Enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return true; }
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
            // BM list export is enabled here and disabled for 5000DPI.
            get { return true; }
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
            // Show all language menu items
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
            // This is GetBAString, not the GetKBAString used for the help button, so the two help
            // states are worked out from different paths.
            var fn = QuariRo.Utilities.Statics.Files.GetBAString(QuariRo.Contracts.Enums.InstallationRegID.MetrisoG1000Plus);
            return !string.IsNullOrWhiteSpace(fn) && System.IO.File.Exists(fn);
        }
    }
}
