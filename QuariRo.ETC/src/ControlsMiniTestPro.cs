/*
 * Tells the main form, through the IControlsDevice contract, which menu items, buttons and
 * status-bar entries to enable or show, and which texts, tooltips and image they carry. Most
 * members return a fixed value. A few return Modus, so flipping that property changes those
 * answers on the next read. The help checks look up a path with Files and test the file on disk
 * each time they are called. InitErgebnisseTabControl and ShowAndHideLanguagesMenuItems act
 * directly on controls passed in by the caller. The caller chooses one of two constructors: only
 * the three-argument one loads the send-button bitmap and stores a SystemRegistry.
 */
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Diagnostic;
using QuariRo.Utilities.Statics;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.ETC
{
    /// <summary>
    /// Holds no state besides Modus, SystemRegistry and the bitmap, so any answer that does not
    /// read Modus stays the same for the object's whole life.
    /// </summary>
    public class ControlsMiniTestPro : IControlsDevice
    {
        /// <summary>
        /// Read on every get of the properties that return it, with no caching, so a change made
        /// after construction shows up the next time the form queries them.
        /// </summary>
        public bool Modus { get; set; }

        /// <summary>
        /// Only the three-argument constructor assigns this; nothing in this class reads it.
        /// </summary>
        public SystemRegistry SystemRegistry { get; set; }

        /// <summary>
        /// Loads the bitmap once, from the named resource set and key, so later reads of
        /// ButtonStrukturSendenImage cost nothing.
        /// </summary>
        public ControlsMiniTestPro(bool modus, SystemRegistry systemRegistry)
        {
            this.Modus = modus;
            this.SystemRegistry = systemRegistry;
            this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_Details_Prüfung_starten.Image");
        }

        /// <summary>
        /// Only the three-argument constructor sets this; after the one-argument constructor it is
        /// left null.
        /// </summary>
        public Bitmap ButtonStrukturSendenImage { get; private set; }

        /// <summary>
        /// Sets only Modus, so ButtonStrukturSendenImage and SystemRegistry keep their default of
        /// null.
        /// </summary>
        public ControlsMiniTestPro(bool modus)
        {
            this.Modus = modus;
        }

        #region IControlsDevice Member

        /// <summary>
        /// Fixed answers like this one ignore Modus, so the matching control stays in the same
        /// state whatever mode the object was built with.
        /// </summary>
        public bool ToolSMIGeraetEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// The whitespace test comes first and &amp;&amp; short-circuits, so File.Exists is never
        /// reached for a null, empty or blank path. A path that is set but names no existing file
        /// also gives false. Because the check runs on each call, a help file installed while the
        /// program runs is picked up the next time this is called.
        /// </summary>
        public bool IsHelpVisible()
        {
            String file = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        /// <summary>
        /// This and the three other Modus-backed enabled flags below switch together: with Modus
        /// true they are all enabled, with Modus false all disabled.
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

        /// <summary>
        /// Visibility does not depend on Modus, so with Modus false the entry is still shown but
        /// disabled.
        /// </summary>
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

        public bool ToolSBDatenEmpfangenEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ToolSBDatenEmpfangenVisible
        {
            get
            {
                return false;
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
        /// Both enabled and visible are fixed at false here, even though the three-argument
        /// constructor loads an image for this button.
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

        public bool ToolSMICMSEmpfangenEnabled
        {
            get
            {
                return false;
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
        /// Runs the same lookup and file test as IsHelpVisible, so the two agree as long as the
        /// file does not change between calls.
        /// </summary>
        public bool HilfeInhaltVisible()
        {
            String file = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        /// <summary>
        /// Same test again, so this separator is shown exactly when the help entries above are.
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
        /// Returns the resource named for the start-test button, not one named for receiving.
        /// </summary>
        public string ButtonStrukturEmpfangenText
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_Text; }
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
        /// Takes its text from the resource named for the device-send menu entry.
        /// </summary>
        public string ButtonStrukturSendenText
        {
            get { return Properties.Resources.toolSMI_Geraet_Daten_Senden_Text; }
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
        /// Leaves the result tabs holding the measurement and documentation pages and without the
        /// Secutest_S4 page. Each step checks membership first, so a second call changes nothing.
        /// For example, a control holding [Secutest_S4, Messungen] ends up as [Messungen,
        /// Dokumentationstexte].
        /// </summary>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            // The Contains guard keeps the page from being added twice. Add puts it at the end, so
            // a missing measurement page lands after whatever pages are already there.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            // Runs after the measurement step, so when both pages were missing the documentation
            // page ends up after the measurement page.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // Removal happens only when the page is present, so this does not need to know the
            // control's earlier state.
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }

        public string ButtonStrukturSendenToolTip
        {
            get { return "???"; }
        }

        public string ToolSBDatenSendenToolTip
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        public string ButtonStrukturMesswerteSendenToolTip
        {
            get { return "????"; }
        }

        public string ButtonStrukturEmpfangenToolTip
        {
            get { return Properties.Resources.button_Details_Prüfung_starten_ToolTip; }
        }

        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get { return false; }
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

        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get
            {
                return true;
            }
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
        /// Despite the name, this only shows items and never hides any: every language entry is
        /// made visible.
        /// </summary>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            // Cast throws InvalidCastException if any drop-down item is not a LanguageMenuItem, so
            // the menu must hold only such items. ToList builds the list before ForEach sets
            // Visible on each item.
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }

        #endregion
        #region IControlsDevice Member


        /// <summary>
        /// Fixed at true, independent of Modus and of whether a help file exists.
        /// </summary>
        public bool CanGenerateReports
        {
            get { return true; }
        }

        /// <summary>
        /// Unlike the three help checks above, this looks up the path with Files.GetBAString, so
        /// its answer can differ from theirs even when the same file test is applied.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            // The same blank-path short-circuit applies: null or whitespace returns false without
            // touching the disk.
            string file = Files.GetBAString(InstallationRegID.CYTETIA_ETC);
            return !String.IsNullOrWhiteSpace(file) && File.Exists(file);
        }

        #endregion
    }
}
