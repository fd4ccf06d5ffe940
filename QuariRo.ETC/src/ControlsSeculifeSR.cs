using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Diagnostic;
using QuariRo.Utilities.Statics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    /// <summary>
    /// Steuert das Verhalten der Controlelemente im Hauptformular von Etc.Exe (View) ausschließlich auf den
    /// Geräteanschluss Seculife SR V. 1.2
    /// </summary>
    public class ControlsSeculifeSR : IControlsDevice
    {
        /// <summary>
        /// Initialisiert eine neue ControlsSeculifeSR-Instanz.
        /// </summary>
        /// <param name="modus">Ist der Modus "Geräteverwaltung" eingeschaltet?</param>
        /// <param name="systemRegistry">The system_ registry.</param>
        public ControlsSeculifeSR(bool modus, SystemRegistry systemRegistry)
        {
            // Modus "Datensicherung" oder Modus "Geräteverwaltung" ?:
            this.Modus = modus;

            // This may stay null, since the other constructor never sets it. Every registry check
            // below tests for null first and treats a missing registry as "not installed".
            this.SystemRegistry = systemRegistry;

            // This constructor loads a different resource image than the PSI class, the
            // start-check image instead of the send-structure one.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_Details_Prüfung_starten.Image");
        }


        /// <summary>
        /// Initialisiert eine neue ControlsSeculifeSR-Instanz.
        /// </summary>
        /// <param name="modus">Ist der Modus "Geräteverwaltung" eingeschaltet?</param>
        public ControlsSeculifeSR(bool modus)
        {
            // Modus "Datensicherung" oder Modus "Geräteverwaltung" ?:
            this.Modus = modus;
        }

        /// <summary>
        /// Holt oder setzt die Aktivierung des Geräte verwaltung Modus.
        /// </summary>
        /// <value>
        /// Ist der Geräteverwaltungsmodus eingeschaltet?
        /// </value>
        public bool Modus
        {
            // Several enable states below follow this value: help info, toolbar send, details
            // start and structure receive.
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die SystemRegistry.
        /// </summary>
        /// <value>
        /// Die SystemRegistry, über die installierte Komponenten geprüft werden.
        /// </value>
        public SystemRegistry SystemRegistry
        {
            // The setter is public and the getters re-read it on each access, so assigning a
            // registry after construction turns the SECUTEST_PRO_L3 entries on for later queries.
            get;
            set;
        }
        /// <summary>
        /// Holt das Bild für ButtonStrukturSenden.
        /// </summary>
        public Bitmap ButtonStrukturSendenImage { get; private set; }
        #region IControlsDevice Members

        /// <summary>
        /// Holt ob ToolSMI_Geraet Enable sein kann.
        /// </summary>
        public bool ToolSMIGeraetEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag "Hilfe"- "Geräte"- "Informationen" sichtbar?
        /// </summary>
        /// <returns>True wenn der Menueintrag "Hilfe"- "Geräte"- "Informationen" sichtbar ist, sonst False.</returns>
        public bool IsHelpVisible()
        {
            // KBA
            String path = Files.GetKBAString();
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        /// <summary>
        /// Holt ob ToolSMI_Hilfe_Geraete_Info Enable sein kann.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get { return this.Modus; }
        }

        /// <summary>
        /// Holt ob ToolSB_Daten_Senden Enable sein kann.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            // The toolbar send entry is always visible but enabled only when Modus is true. In the
            // other mode it is shown greyed out.
            get { return this.Modus; }
        }

        /// <summary>
        /// Holt ob der Menueintrag ToolSB_Daten_Senden sichtbar ist.
        /// </summary>
        public bool ToolSBDatenSendenVisible
        {
            // In der Geraeteverwaltung sichtbar
            get { return true; }
        }

        /// <summary>
        /// Holt ob button_Details_Pruefung_starten Enable sein kann.
        /// </summary>
        public bool ButtonDetailsPruefungStartenEnabled
        {
            // This is enabled only when Modus is true; the button itself is always visible.
            get { return this.Modus; }
        }

        /// <summary>
        /// Ist der Button Details_Pruefung_starten sichtbar?
        /// </summary>
        public bool ButtonDetailsPruefungStartenVisible
        {
            // In der Geraeteverwaltung sichtbar
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Geraet_Geraete_Datensicherung Enable sein kann.
        /// </summary>
        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ToolSBDatenEmpfangen Enable sein kann.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            // Toolbar receive is disabled and hidden for this instrument, the opposite of
            // ControlsProfitestPSI.
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag toolSB_Daten_Empfangen sichtbar?
        /// </summary>
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob button_Struktur_empfangen Enable sein kann.
        /// </summary>
        public bool ButtonStrukturEmpfangenEnabled
        {
            // Like the other Modus-bound buttons, this one stays visible and is enabled only when
            // Modus is true.
            get { return this.Modus; }
        }

        /// <summary>
        /// Is the button Empfangen visible?
        /// </summary>
        public bool ButtonStrukturEmpfangenVisible
        {
            // In der Geraeteverwaltung sichtbar (in der Datensicherung werden die Daten per Interfacefunktion aus den Laufzeit-Datentabellen geholt!
            get { return true; }
        }

        /// <summary>
        /// Holt ob button_Struktur_senden Enable sein kann.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Is the button Struktur to Device visible?
        /// </summary>
        public bool ButtonStrukturSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob button_ButtonStrukturMesswerteSendenEnabled Enable sein kann.
        /// </summary>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Holt oder setzt die SichtbarkeitButtonStrukturMesswerteSenden.
        /// </summary>
        /// <value>
        /// The sichtbarkeit BTN struktur messwerteSenden.
        /// </value>
        public bool ButtonStrukturMesswerteSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Geraet_Auswahllisten sichtbar ist.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenVisible
        {
            // In der Geraeteverwaltung sichtbar
            get { return true; }
        }

        /// <summary>
        /// Holt ob es das Menuitem toolSMI_Geraet_Auswahllisten_senden nicht angezeigt werden soll.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            // In der Geraeteverwaltung sichtbar
            get { return true; }
        }

        /// <summary>
        ///  Holt ob es das Menuitem toolSMI_Geraet_Auswahllisten_empfangen nicht angezeigt werden soll.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            // In der Geraeteverwaltung sichtbar
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten_Bearbeiten Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten_Default Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten_Laden Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten_Speichern Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Profile_Waehlen Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Profile_Bearbeiten Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob das Menuitem "toolSMI_CMS_Senden" aktiviert werden soll.
        /// </summary>
        public bool ToolSMICMSSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob das Menuitem "toolSMICMSEmpfangen" aktiviert werden soll.
        /// </summary>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob das Menuitem "toolSMICMSMWSenden" aktiviert werden soll.
        /// </summary>
        public bool ToolSMICMSMWSendenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Is the menuitem "toolSMI_Hilfe_Inhalt" visible?
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            // KBA
            String path = Files.GetKBAString();
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        /// <summary>
        /// Is StripSeparator5 visible?
        /// </summary>
        public bool StripSeparator5Visible()
        {
            // KBA
            String path = Files.GetKBAString();
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        /// <summary>
        /// Ist das Menuitem ToolSMI_Extras_Bluetooth_COMPort sichtbar? 
        /// </summary>
        public bool ExtrasBluetoothComportVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist das Menuitem ToolSMI_Extras_Bluetooth_suchen sichtbar? 
        /// </summary>
        public bool ExtrasBluetoothSuchenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ButtonStrukturEmpfangen_Text anzuzeigen ist.
        /// </summary>
        public string ButtonStrukturEmpfangenText
        {
            // The receive button reuses the start-check resource text, together with the
            // start-check image loaded by the two-argument constructor.
            get { return Properties.Resources.button_Details_Prüfung_starten_Text; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Optionen Sichtbar ist.
        /// </summary>
        public bool ToolSMIExtrasOptionsVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Is the ToolStripSeparator ExtrasSeparator5 used for InterfaceSECUTEST.- Visible?
        /// </summary>
        public bool ExtrasSeparator5Visible
        {
            get
            {
                // The null check must come first: with the one-argument constructor SystemRegistry
                // is null, and the && short-circuit avoids a NullReferenceException.
                return (null != this.SystemRegistry &&
                        this.SystemRegistry.IsInstalled(InstallationRegID.SECUTEST_PRO_L3));
            }
        }

        /// <summary>
        /// Holt ob Button_Struktur_senden_Text zu setzen ist.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get { return Properties.Resources.toolSMI_Geraet_Daten_Senden_Text; }
        }

        /// <summary>
        /// Holt ButtonStrukturMesswerteSendenViewModel.Text.
        /// </summary>
        /// <value>
        /// Der ButtonStrukturMesswerteSenden-Text.
        /// </value>
        public string ButtonStrukturMesswerteSendenText
        {
            get { return Properties.Resources.toolSMI_Geraet_Daten_MW_Senden_Text; }
        }

        /// <summary>
        /// Is the button "ExtrasPro2SecuBildstarten" visible?
        /// </summary>
        public bool ExtrasPro2SecuBildstartenVisible
        {
            get
            {
                // This uses the same install check as the separators, so the entry and its
                // separators appear together. Changing one condition without the others would
                // leave a stray separator.
                return (
                    null != this.SystemRegistry &&
                    this.SystemRegistry.IsInstalled(InstallationRegID.SECUTEST_PRO_L3));
            }
        }

        /// <summary>
        /// Is the ToolStripSeparator ToolSBSeparator5 used for InterfaceSECUTEST visible?
        /// </summary>
        public bool ToolSBSeparator5Visible
        {
            get
            {
                return (null != this.SystemRegistry &&
                        this.SystemRegistry.IsInstalled(InstallationRegID.SECUTEST_PRO_L3));
            }
        }

        /// <summary>
        /// Is the menu "Extras_Pro_2_SecuBild_starten" for SecutestPro visible?
        /// </summary>
        public bool ToolSBExtrasProSecuBildVisible
        {
            get
            {
                // This install check is shared with ExtrasPro2SecuBildstartenVisible and the two
                // separators; all four must change together.
                return (null != this.SystemRegistry && this.SystemRegistry.IsInstalled(InstallationRegID.SECUTEST_PRO_L3));
            }
        }

        /// <summary>
        /// Is the ToolStripSeparator ToolSMIExtrasSeparator8 used for InterfaceSECUTEST visible?
        /// </summary>
        public bool ToolSMIExtrasSeparator8Visible
        {
            // Unlike the other separators, this one is constant false even when SECUTEST_PRO_L3 is
            // installed.
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag "Geraet_Daten_Auslesen" sichtbar?
        /// </summary>
        public bool ToolSMIGeraetConfigEnabled()
        {
            return true;
        }

        /// <summary>
        /// Ist der abstrakte Menueintrag ToolSMIExtrasPruefsequenzen sichtbar?
        /// </summary>
        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Holt ob ToolSMIGeraetDatenAuslesen Enabled sein soll.
        /// </summary>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Struktur_Messwerte_senden für den Datenversand zum Metriso sichtbar?
        /// </summary>
        /// <returns>True wenn der Menueintrag ToolSMI_Struktur_Messwerte_senden sichtbar ist, sonst False.</returns>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob ToolSMIGeraetDatenMWSenden Enabled sein soll.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get { return true; }

        }

        /// <summary>
        /// Should the menu item "toolSMIGeraetDatenSenden?" to send data (measurement and structure) be enabled?
        /// </summary>
        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Inits the TabControl, die verschiedenen Geraetespezifische TapPages im TabControl Ergebnisse.
        /// </summary>
        /// <param name="tabControl_Ergebnisse">The tab control_ ergebnisse.</param>
        /// <param name="tabPage_Messungen">The tab page_ messungen.</param>
        /// <param name="tabPage_Dokumentationstexte">The tab page_ dokumentationstexte.</param>
        /// <param name="tabPage_Secutest_S4">The tab page_ secutest_ s4.</param>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                // TabPage Messungen einfügen
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                // TabPage Dokumentationstexte einfügen
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                // TabPage Secutest_S4 entfernen
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }

        /// <summary>
        /// Holt Button_Struktur_senden ToolTip Text.
        /// </summary>
        /// <value>
        /// Der ButtonStrukturSenden-ToolTip Text.
        /// </value>
        public string ButtonStrukturSendenToolTip
        {
            // Here the placeholder is "???", three characters, unlike the "????" in
            // ControlsProfitestPSI. The button it belongs to is hidden.
            get { return "???"; }
        }

        /// <summary>
        /// Holt das ViewModel "ToolSB_Daten_Senden ToolTip Text".
        /// </summary>
        /// <value>
        /// Der "ToolSB_Daten_Senden ToolTip Text".
        /// </value>
        public string ToolSBDatenSendenToolTip
        {
            // The toolbar send and the structure receive tooltips share the start-check resource
            // text.
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        /// <summary>
        /// Holt Button_Struktur_Messwerte_senden ToolTip Text.
        /// </summary>
        /// <value>
        /// Der Button_Struktur_Messwerte_senden ToolTip Text.
        /// </value>
        public string ButtonStrukturMesswerteSendenToolTip
        {
            get { return "???"; }
        }

        /// <summary>
        /// Holt Button_Struktur_empfangen ToolTip Text.
        /// </summary>
        /// <value>
        /// Der Button_Struktur_empfangen ToolTip Text.
        /// </value>
        public string ButtonStrukturEmpfangenToolTip
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        /// <summary>
        ///  holt die Sichtbarkeit des Menueintrag "ToolSMI_Extras_Export_Uebergabebericht" 
        /// </summary>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return false; }
        }
        /// <summary>
        /// This has no doc comment. STKR list export is disabled here, matching the handover report
        /// above and the reverse of ControlsProfitestPSI.
        /// </summary>
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return false; }
        }
        /// <summary>
        /// Ist der Menueintrag ToolSMI_Geraet_Pruefsequenzen sichtbar?
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Geraet_Pruefsequenzen_senden sichtbar?
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Geraet_Pruefsequenzen_empfangen sichtbar?
        /// </summary>
        public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Export_DeviceReport Enabled sein soll.
        /// </summary>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get { return true; }
        }

        #region IControlsProtokolltyp Members
        /// <summary>
        /// Should the menu items toolSMICMSExportMesswerteBM und toolSMICMSExportMesswerteSTKR be visible?
        /// </summary>
        public bool ToolSMICMSExportMesswerteBM
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Should the menu items toolSMIExportDokumentation and toolSMIExportMesswerteSTKR be visible?
        /// </summary>
        public bool ToolSMIExportDokumentation
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Should the menu items toolSMIExportDokumentation and toolSMIExportMesswerteSTKR be visible?
        /// </summary>
        public bool ToolSMIExportMesswerteSTKR
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Should the menu items toolSMICMSExportUebergabeberichtEnabled be enabled?
        /// </summary>
        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Holt ob ToolSMI_Extras_Export_BMListe Enabled sein soll.
        /// </summary>
        public bool ToolSMIExtrasExportBMListeEnabled
        {
            // BM list export is off here, but device report export and the device import from file
            // are on.
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Stromkreis sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_BM sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Maschine sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_ESD sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiESDVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Geraete sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiGeraeteVisible
        {
            // Device import is the only file import shown for this instrument.
            get { return true; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Pruefobjekte sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Geraet sichtbar?
        /// </summary>
        public bool ToolSMIGeraetVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Ist das Menü Extras Datensicherung Import aktiv?
        /// </summary>
        public bool ToolSMIExtrasImportEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Ist das Menü Extras Datensicherung Datei Export aktiv?
        /// </summary>
        public bool ToolSMIExtrasExportEnable
        {
            get { return true; }
        }

        /// <summary>
        /// Should the menu item toolSMICMSMWOeffnen for CMS be enabled?
        /// </summary>
        public bool ToolSMICMSMWOeffnenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Should the menu item toolSMICMSMWSpeichern for CMS be enabled?
        /// </summary>
        public bool ToolSMICMSMWSpeichernEnabled
        {
            get { return true; }
        }
        /// <summary>
        /// Shows and hides the Language-Menu Items within ToolStripDropDownItems.
        /// </summary>
        /// <param name="toolSMI_Sprachen">The toolSMI_Sprachen. ToolStripMenuItem</param>
        public void ShowAndHideLanguagesMenuItems(
            System.Windows.Forms.ToolStripMenuItem toolSMI_Sprachen)
        {
            // Cast throws InvalidCastException if any drop-down item is not a LanguageMenuItem, so
            // the language menu must hold only such items. All languages are made visible.
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }

        /// <summary>
        /// Gets a value indicating whether this instance can generate reports.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance [can generate reports]; otherwise, <c>false</c>.
        /// </value>
        public bool CanGenerateReports { get { return true; } }

        /// <summary>
        /// Determines whether this instance [can open help content].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can open help content]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanOpenHelpContent()
        {
            // BA
            String path = Files.GetBAString();
            // The BA file is checked here, while the help menu visibility uses the KBA file, so
            // the two results are independent.
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        #endregion
        #endregion
    }
}
