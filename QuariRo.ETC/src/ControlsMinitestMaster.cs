/*
 * Tells the main form, through the IControlsDevice contract, which menu items, buttons and
 * status-bar entries to enable or show, and which texts, tooltips and image they carry. Most
 * answers are fixed. More of them follow Modus than in the sibling control set, including receive,
 * structure-send, measured-value-send and CMS-receive. The help checks look up a path with Files
 * and test the file on disk on every call. InitErgebnisseTabControl and
 * ShowAndHideLanguagesMenuItems change the controls handed in by the caller. The single
 * constructor sets Modus and loads the send-button image once.
 */
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    /// <summary>
    /// Keeps no state besides Modus and the loaded bitmap, and there is no SystemRegistry member,
    /// so callers cannot pass one in.
    /// </summary>
    public class ControlsMinitestMaster : IControlsDevice
    {
        /// <summary>
        /// Read fresh by every Modus-backed getter, so changing it after construction enables or
        /// disables that whole group together on the next query.
        /// </summary>
        public bool Modus { get; set; }

        /// <summary>
        /// Always loads the bitmap, so unlike the sibling class ButtonStrukturSendenImage is set no
        /// matter how the object is created.
        /// </summary>
        public ControlsMinitestMaster(bool modus)
        {
            this.Modus = modus;
            // The resource set name and key must match an entry in the main form's resources; the
            // result is stored and reused on every later read.
            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_Details_Prüfung_starten.Image");
        }

        /// <summary>
        /// The private setter means only the constructor assigns the image.
        /// </summary>
        public Bitmap ButtonStrukturSendenImage { get; private set; }

        #region IControlsDevice Member

        public bool ToolSMIGeraetEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// The whitespace test short-circuits ahead of File.Exists, so a null or blank path gives
        /// false without a disk access. A path naming no existing file gives false too, and the
        /// lookup runs again on each call.
        /// </summary>
        public bool IsHelpVisible()
        {
            String file = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        /// <summary>
        /// Modus true enables this; Modus false disables it while it stays visible.
        /// </summary>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get
            {
                return this.Modus;
            }
        }

        public bool ToolSBDatenSendenEnabled
        {
            get
            {
                return this.Modus;
            }
        }

        public bool ToolSBDatenSendenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ButtonDetailsPruefungStartenEnabled
        {
            get
            {
                return this.Modus;
            }
        }

        public bool ButtonDetailsPruefungStartenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike the sibling class, the receive entry here is shown and follows Modus.
        /// </summary>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get
            {
                return this.Modus;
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
                return this.Modus;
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
        /// Send and receive both follow Modus and are both visible, so one mode flag drives every
        /// transfer button together.
        /// </summary>
        public bool ButtonStrukturSendenEnabled
        {
            get
            {
                return this.Modus;
            }
        }

        public bool ButtonStrukturSendenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Enabled follows Modus, but Visible just below is fixed at false, so the button never
        /// shows no matter what this returns.
        /// </summary>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get
            {
                return this.Modus;
            }
        }

        public bool ButtonStrukturMesswerteSendenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIGeraetAuswahllistenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get
            {
                return true;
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

        public bool ToolSMICMSSendenEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// CMS receive follows Modus, while CMS send and measured-value send stay fixed at false.
        /// </summary>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get
            {
                return this.Modus;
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
        /// Same lookup and file test as IsHelpVisible, so they agree unless the file changes
        /// between the two calls.
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            String file = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        /// <summary>
        /// Shares the help check, so this separator appears exactly when the help entries do.
        /// </summary>
        public bool StripSeparator5Visible()
        {
            String file = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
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
        /// Takes the receive-data resource, where the sibling class uses the start-test text here.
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

        /// <summary>
        /// The send button carries the start-test text and, just below, its tooltip, matching the
        /// loaded start-test image.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_Text; }
        }

        public string ButtonStrukturMesswerteSendenText
        {
            get { return Properties.Resources.toolSMI_Geraet_Daten_MW_Senden_Text; }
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
        /// Hidden while the matching Enabled getter returns true, so this entry cannot be reached
        /// even though it reports enabled.
        /// </summary>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get { return false; }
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
        /// Ends with the measurement and documentation pages present and Secutest_S4 absent. Each
        /// step checks before it changes anything, so repeated calls are harmless. For example,
        /// [Dokumentationstexte, Secutest_S4] becomes [Dokumentationstexte, Messungen].
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            // Add appends, so a measurement page that was missing goes after any pages already
            // present rather than first.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            // Comes after the measurement step, so when both are missing the documentation page
            // follows the measurement page.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // Removal is conditional, so calling this on a control that never held the page does
            // nothing here.
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }

        public string ButtonStrukturSendenToolTip
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        public string ToolSBDatenSendenToolTip
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        public string ButtonStrukturMesswerteSendenToolTip
        {
            // Uses a resource key spelled with "Gerät", while the text above uses "Geraet"; both
            // keys must exist in the resources.
            get { return Properties.Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText; }
        }

        public string ButtonStrukturEmpfangenToolTip
        {
            get { return "????"; }
        }

        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return false; }
        }

        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get
            {
                return true;
            }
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

        public bool ToolSMICMSExportMesswerteBM
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExportDokumentation
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExportMesswerteSTKR
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasExportBMListeEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasImportAusDateiESDVisible
        {
            get
            {
                return false;
            }
        }

        public bool ToolSMIExtrasImportAusDateiGeraeteVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
        {
            get
            {
                return false;
            }
        }


        public bool ToolSMIGeraetVisible
        {
            get
            {
                return true;
            }
        }

        public bool ToolSMIExtrasImportEnabled
        {
            get
            {
                return true;
            }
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
        /// Only ever sets Visible to true, so no language entry is hidden by this method.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            // Cast throws InvalidCastException if any drop-down item is not a LanguageMenuItem, so
            // the menu must hold only language items. ToList builds the list first, then ForEach
            // makes each item visible.
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }

        #endregion
        #region IControlsDevice Member


        /// <summary>
        /// Fixed at true; it depends neither on Modus nor on the help file.
        /// </summary>
        public bool CanGenerateReports
        {
            get { return true; }
        }

        /// <summary>
        /// Uses Files.GetBAString rather than the GetKBAString lookup of the other help checks, so
        /// its result can differ from theirs.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            // A null or blank lookup result short-circuits to false before File.Exists is called.
            string file = Files.GetBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        #endregion
    }
}
