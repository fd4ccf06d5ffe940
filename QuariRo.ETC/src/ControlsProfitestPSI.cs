using CYTETIA.LanguageManager;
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
    /// Geräteanschluss "Professtest PSI"
    /// </summary>
    public class ControlsProfitestPSI : IControlsDevice
    {
        /// <summary>
        /// Initialisiert eine neue ControlsProfitestPSI-Instanz.
        /// </summary>
        /// <param name="modus">Ist der Modus "Geräteverwaltung" eingeschaltet?</param>
        public ControlsProfitestPSI(bool modus)
        {
            // Modus "Datensicherung" oder Modus "Geräteverwaltung" ?:
            this.Modus = modus;

            // The image is read once here and kept for the life of the instance; the getter only
            // hands back the same Bitmap.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Holt oder setzt die Aktivierung des Geräte verwaltung Modus.
        /// </summary>
        /// <value>
        /// Ist der Geräteverwaltungsmodus eingeschaltet?
        /// </value>
        public bool Modus
        {
            // Only the constructor sets this in the shown code, but the setter is public, so a
            // caller can switch modes later and the next read of ToolSMIHilfeGeraeteInfoEnabled
            // follows the new value.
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
            // A constant false means the device menu's top entry is never enabled for this
            // instrument, whatever Modus says.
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
            // The whitespace check comes before File.Exists so an empty or blank path gives false
            // at once. File.Exists also returns false rather than throwing for a missing file or
            // an inaccessible path, so the help entry is simply hidden.
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        /// <summary>
        /// Holt ob ToolSMI_Hilfe_Geraete_Info Enable sein kann.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            // This is the only member in this class that depends on Modus. With Modus false the
            // help info entry is disabled, with true it is enabled.
            get { return this.Modus; }
        }

        /// <summary>
        /// Holt ob ToolSB_Daten_Senden Enable sein kann.
        /// </summary>
        public bool ToolSBDatenSendenEnabled
        {
            // Sending from the toolbar is always disabled and hidden here; only receiving is
            // offered for this instrument.
            get { return false; }
        }

        /// <summary>
        /// Holt ob der Menueintrag ToolSB_Daten_Senden sichtbar ist.
        /// </summary>
        public bool ToolSBDatenSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob button_Details_Pruefung_starten Enable sein kann.
        /// </summary>
        public bool ButtonDetailsPruefungStartenEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Button Details_Pruefung_starten sichtbar?
        /// </summary>
        public bool ButtonDetailsPruefungStartenVisible
        {
            get { return false; }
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
            // Receiving is enabled and visible regardless of Modus, unlike the send and
            // check-start buttons, which stay off.
            get { return true; }
        }

        /// <summary>
        /// Ist der Menueintrag toolSB_Daten_Empfangen sichtbar?
        /// </summary>
        public bool ToolSBDatenEmpfangenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob button_Struktur_empfangen Enable sein kann.
        /// </summary>
        public bool ButtonStrukturEmpfangenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Is the button Empfangen visible?
        /// </summary>
        public bool ButtonStrukturEmpfangenVisible 
        {
            get { return true; }
        }

        /// <summary>
        /// Holt ob button_Struktur_senden Enable sein kann.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            // Both the send-structure and send-measurements buttons are disabled and hidden, so
            // their "????" texts and tooltips are never shown to the user.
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
            // All three selection-list entries under the device menu return false together, so the
            // submenu and its send and receive children stay hidden as a group.
            get { return false; }
        }

        /// <summary>
        /// Holt ob es das Menuitem toolSMI_Geraet_Auswahllisten_senden nicht angezeigt werden soll.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get { return false; }
        }

        /// <summary>
        ///  Holt ob es das Menuitem toolSMI_Geraet_Auswahllisten_empfangen nicht angezeigt werden soll.
        /// </summary>
        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ToolSMI_Extras_Auswahllisten Enable sein kann.
        /// </summary>
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            // The Extras selection-list and profile entries are enabled here, independent of the
            // device menu entries above.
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
            // All CMS send and receive entries are off for this instrument. Opening and saving CMS
            // measurement values further down stay enabled.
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
            // This uses the same KBA file test as IsHelpVisible, so the help content entry and the
            // separator appear or vanish together with the device help entry.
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
            // The separator follows the KBA file so it does not sit alone when the help entries
            // beside it are hidden.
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
            // This is the only button text taken from resources in this class; every other text
            // property returns the placeholder "????".
            get { return Properties.Resources.RECEIVE_DATA; }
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
            get { return false; }
        }

        /// <summary>
        /// Holt ob Button_Struktur_senden_Text zu setzen ist.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            // This placeholder goes with a button that ButtonStrukturSendenVisible keeps hidden.
            get { return "????"; }
        }
        /// <summary>
        /// Holt ButtonStrukturSendenViewModel.Text.
        /// </summary>
        /// <value>
        /// Der ButtonStrukturMesswerteSenden-Text.
        /// </value>
        public string ButtonStrukturMesswerteSendenText
        {
            get { return "????"; }
        }

        /// <summary>
        /// Is the button ExtrasPro2SecuBildstarten visible?
        /// </summary>
        public bool ExtrasPro2SecuBildstartenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Is the ToolStripSeparator ToolSBSeparator5 used for InterfaceSECUTEST visible?
        /// </summary>
        public bool ToolSBSeparator5Visible
        {
            get { return false; }
        }

        /// <summary>
        /// Is the menu Extras_Pro_2_SecuBild_starten for Profitest visible?
        /// </summary>
        public bool ToolSBExtrasProSecuBildVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Is the ToolStripSeparator ToolSMIExtrasSeparator8 used for InterfaceSECUTEST visible?
        /// </summary>
        public bool ToolSMIExtrasSeparator8Visible
        {
            get { return false; }
        }

        /// <summary>
        /// Should the menu item Geraet_Daten_Auslesen to read data (measurement and structure) be visible?
        /// </summary>
        public bool ToolSMIGeraetConfigEnabled()
        {
            // This is a method, not a property, but it returns a constant, so callers get the same
            // answer every time.
            return true;
        }

        /// <summary>
        /// Ist der abstrakte Menueintrag ToolSMIExtrasPruefsequenzen sichtbar?
        /// </summary>
        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get { return false; }
        }

        /// <summary>
        /// Holt ob ToolSMIGeraetDatenAuslesen Enabled sein soll.
        /// </summary>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Should the the button to read Measurements be visible?
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Should the the button to read Measurements be enable?
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get { return true; }

        }

        /// <summary>
        /// Should the menu item toolSMIGeraetDatenSenden? to send data (measurement and structure) be enabled?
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
            // Every step checks membership first, so calling this more than once is harmless: a
            // page is never added twice, and removing an absent page is not attempted.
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

            // This page is removed rather than hidden because a WinForms TabControl has no
            // per-page visibility; leaving it in the Controls collection would show its tab.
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
            // This is a placeholder tooltip for a hidden button.
            get { return "????"; }
        }

        /// <summary>
        /// Holt das ViewModel "ToolSB_Daten_Senden ToolTip Text".
        /// </summary>
        /// <value>
        /// Der "ToolSB_Daten_Senden ToolTip Text".
        /// </value>
        public string ToolSBDatenSendenToolTip
        {
            get { return "????"; }
        }

        /// <summary>
        /// Holt Button_Struktur_Messwerte_senden ToolTip Text.
        /// </summary>
        /// <value>
        /// Der Button_Struktur_Messwerte_senden ToolTip Text.
        /// </value>
        public string ButtonStrukturMesswerteSendenToolTip
        {
            get { return "????"; }
        }

        /// <summary>
        /// Holt Button_Struktur_empfangen ToolTip Text.
        /// </summary>
        /// <value>
        /// Der Button_Struktur_empfangen ToolTip Text.
        /// </value>
        public string ButtonStrukturEmpfangenToolTip
        {
            get { return "????"; }
        }

        /// <summary>
	    ///  holt die Sichtbarkeit des Menueintrag "ToolSMI_Extras_Export_Uebergabebericht" 
        /// </summary>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return true; }
        }
        /// <summary>
        /// This has no doc comment; it enables STKR list export, just as the handover report export
        /// above is enabled.
        /// </summary>
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get { return true; }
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
        /// Should the menu items toolSMICMSExportMesswerteBM und toolSMICMSExportMesswerteSTKR be visible?
        /// </summary>
        public bool ToolSMICMSExportMesswerteBM
        {
            get
            {
                // Measurement export is false here, while documentation export just below is true;
                // the STKR measurement export that follows is false as well.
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
            get { return true;  }
        }

        /// <summary>
        /// Should the menu items toolSMIExtrasExportDeviceReportEnabled be visible?
        /// </summary>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Stromkreis sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            // Circuit, BM and machine imports are offered. ESD, device and test-object imports are
            // not, which is the reverse of ControlsSeculifeSR for the device import.
            get { return true; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_BM sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Ist der Menueintrag ToolSMI_Extras_Datensicherung_ImportAusDatei_Maschine sichtbar?
        /// </summary>
        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get { return true; }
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
            get { return false; }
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
            // Cast throws InvalidCastException if any drop-down item is not a LanguageMenuItem,
            // such as a separator, so this list must hold only language items. Every language is
            // shown; none are hidden for this instrument.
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
            // This checks the BA path, not the KBA path used by the help visibility checks, so the
            // two can differ: help content can be allowed while the help menu entry is hidden, or
            // the reverse.
            return
                !String.IsNullOrWhiteSpace(path) &&
                System.IO.File.Exists(path);
        }

        #endregion
    }
}
