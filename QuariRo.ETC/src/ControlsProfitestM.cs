using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.ETC.Properties;
using QuariRo.Device;
using QuariRo.Utilities.Diagnostic;
using QuariRo.Utilities.Statics;

namespace QuariRo.ETC
{
    /// <summary>
    /// Klasse definiert Eigenschaften zur Darstellung der ETC 
    /// für den Fall , dass ein ProfitestMxxx an den Rechner angeschlossen ist.
    /// </summary>
    public class ControlsProfitestM:IControlsDevice
    {
        /// <summary>
        /// Stellt die SytemRegistry zur verfügung.
        /// </summary>
        public SystemRegistry SystemRegistry { get; set; }

        /// <summary>
        /// Stellt die Bestellnummer zur verfügung.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsProfitestM" /> class.
        /// </summary>
        /// <param name="modus">if set to <c>true</c> [modus].</param>
        /// <param name="systemRegistry">The system registry.</param>
        public ControlsProfitestM(bool modus, SystemRegistry systemRegistry)
        {
            // This constructor sets SystemRegistry but leaves OrderNumber null. The
            // sequence-related properties only pass OrderNumber to CanSendSequences when Modus is
            // true.
            Modus = modus;
            SystemRegistry = systemRegistry;
            // The bitmap is loaded once per instance, exactly as in the other constructor.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsProfitestM" /> class.
        /// </summary>
        /// <param name="modus">if set to <c>true</c> [modus].</param>
        /// <param name="orderNumber">The order number.</param>
        public ControlsProfitestM(bool modus, string orderNumber)
        {
            // This constructor sets OrderNumber but leaves SystemRegistry null. As a result, every
            // ComPlus-dependent member returns false for an instance built this way, until
            // SystemRegistry is assigned.
            Modus = modus;
            OrderNumber = orderNumber;
            // The resource names here must stay in step with the copy in the other constructor.
            ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource("QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");
        }

        /// <summary>
        /// Gets the button struktur senden image.
        /// </summary>
        /// <value>
        /// The button struktur senden image.
        /// </value>
        public Bitmap ButtonStrukturSendenImage
        {
            get;
            private set;
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft Modus ab.
        /// </summary>
        /// <returns></returns>
        public bool Modus
        {
            // Modus decides enablement for most device and CMS actions in this class. Because it
            // has a public setter, a new value takes effect on the next read of any dependent
            // member.
            get;
            set;
        }


        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetEnabled
        {
            get
            {
                // Unlike the Profitest 204 class, this device menu is enabled exactly when Modus
                // is true.
                return Modus;
            }
        }

        /// <summary>
        /// Ermittelt True, falls Hilfeinhalt/KBA existiert.
        /// </summary>
        /// <returns></returns>
        public bool IsHelpVisible()
        {

            // The KBA path is looked up on every call. A blank path or a missing or unreachable
            // file gives false.
            string kab = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);

            if (!string.IsNullOrWhiteSpace(kab) && File.Exists(kab))
            {
                return true;
            }

            return false;
        }




        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIHilfeGeraeteInfoEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIHilfeGeraeteInfoEnabled
        {
            get
            {
                return Modus;
            }
        }
        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBDatenSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBDatenSendenEnabled
        {
            get
            {
                // Sending is enabled only when Modus is true, but the button stays visible either
                // way. When Modus is false, the user sees it disabled rather than hidden.
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBDatenSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBDatenSendenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonDetailsPruefungStartenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonDetailsPruefungStartenEnabled
        {
            get
            {
                // Starting a test from the details view is never offered for this family.
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonDetailsPruefungStartenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonDetailsPruefungStartenVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetDatensicherungEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetDatensicherungEnabled
        {
            get
            {
                // Backup, receive and all structure transfer buttons follow Modus. Their Visible
                // counterparts always return true.
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBDatenEmpfangenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBDatenEmpfangenEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBDatenEmpfangenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBDatenEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturEmpfangenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturEmpfangenEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturEmpfangenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturSendenEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturSendenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturMesswerteSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturMesswerteSendenEnabled
        {
            get
            {
                return Modus;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturMesswerteSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ButtonStrukturMesswerteSendenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetAuswahllistenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetAuswahllistenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetAuswahllistenSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetAuswahllistenSendenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetAuswahllistenEmpfangenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetAuswahllistenEmpfangenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasAuswahllistenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasAuswahllistenEnabled
        {
            get
            {
                // Selection lists and profiles are available regardless of Modus. Profiles differ
                // from the Profitest 204 class, where they are always disabled.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasAuswahllistenBearbeitenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasAuswahllistenDefaultEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasAuswahllistenDefaultEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasAuswahllistenLadenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasAuswahllistenLadenEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasAuswahllistenSpeichernEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasAuswahllistenSpeichernEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasProfileWaehlenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasProfileWaehlenEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasProfileBearbeitenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasProfileBearbeitenEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSSendenEnabled
        {
            get
            {
                // CMS send, receive and send-measurements follow Modus. CMS open and save below
                // are always enabled.
                return Modus;
            }
        }


        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSEmpfangenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSEmpfangenEnabled
        {
            get
            {
                return Modus;
            }
        }


        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSMWSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSMWSendenEnabled
        {
            get
            {
                return Modus;
            }
        }




        /// <summary>
        /// Ermittelt True, falls Hilfeinhalt/KBA existiert.
        /// </summary>
        public bool HilfeInhaltVisible()
        {

            // This is the same KBA check as IsHelpVisible and StripSeparator5Visible. All three
            // give the same result at the same moment, and each copy has to be kept in step with
            // the others.
            string kab = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);

            if (!string.IsNullOrWhiteSpace(kab) && File.Exists(kab))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ermittelt, ob der Strip-Seperator sichtbar ist, falls Hilfeinhalt existiert.
        /// </summary>
        public bool StripSeparator5Visible()
        {
            string kab = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);

            if (!string.IsNullOrWhiteSpace(kab) && File.Exists(kab))
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ExtrasBluetoothComportVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ExtrasBluetoothComportVisible
        {
            get
            {
                // Both Bluetooth entries are always visible for this family.
                return true;
            }
        }


        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ExtrasBluetoothSuchenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ExtrasBluetoothSuchenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturEmpfangenText ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturEmpfangenText
        {
            get
            {
                // The captions and tooltips of the structure buttons use the device data menu
                // texts here, not the machines-data texts used for the Profitest 204.
                return Resources.toolSMI_Geraet_Daten_Auslesen_Text;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasOptionsVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasOptionsVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ExtrasSeparator5Visible ab.
        /// </summary>
        /// <returns></returns>
        public bool ExtrasSeparator5Visible
        {
            get
            {
                // The check returns false when SystemRegistry is null, which is the case with the
                // order-number constructor, so no exception is thrown. IsInstalled is queried
                // again on every read.
                return SystemRegistry != null && SystemRegistry.IsInstalled(InstallationRegID.ComPlus);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturSendenText ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturSendenText
        {
            get
            {
                return Resources.toolSMI_Geraet_Daten_Senden_Text;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturMesswerteSendenText ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturMesswerteSendenText
        {
            get
            {
                return Resources.toolSMI_Geraet_Daten_MW_Senden_Text;
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ExtrasPro2SecuBildstartenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ExtrasPro2SecuBildstartenVisible
        {
            get
            {
                // This and the next two members repeat the same ComPlus test as
                // ExtrasSeparator5Visible, so the separator and the image entries always appear or
                // disappear together.
                return SystemRegistry != null && SystemRegistry.IsInstalled(InstallationRegID.ComPlus);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBSeparator5Visible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBSeparator5Visible
        {
            get
            {
                return SystemRegistry != null && SystemRegistry.IsInstalled(InstallationRegID.ComPlus);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBExtrasProSecuBildVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSBExtrasProSecuBildVisible
        {
            get
            {
                return SystemRegistry != null && SystemRegistry.IsInstalled(InstallationRegID.ComPlus);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasSeparator8Visible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasSeparator8Visible
        {
            get
            {
                // This separator is always visible for this family, independent of ComPlus.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetConfigEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetConfigEnabled()
        {
            // This is a method, not a property. It enables configuration only when Modus is true.
            return Modus;
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasPruefsequenzenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get
            {
                // Short-circuit evaluation matters here. When Modus is false, the result is true
                // without calling CanSendSequences. When Modus is true, the result depends on the
                // order number. For example, Modus false gives visible. Modus true with an order
                // number that cannot send sequences gives hidden.
                return !(Modus) || (Testdevice.CanSendSequences(OrderNumber));
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetDatenAuslesenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetDatenAuslesenEnabled
        {
            get
            {
                // Read-out and the measurement send items in the device menu are always enabled
                // and visible, even when Modus is false.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetDatenMWSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetDatenMWSendenVisible
        {
            get
            {
                return true;
            }
        }




        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetDatenMWSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetDatenMWSendenEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetDatenSendenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetDatenSendenEnabled
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Initialisieren des UserControlErgebnisse
        /// </summary>
        /// <param name="tabControl_Ergebnisse"></param>
        /// <param name="tabPage_Messungen"></param>
        /// <param name="tabPage_Dokumentationstexte"></param>
        /// <param name="tabPage_Secutest_S4"></param>
        public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
        {
            // Each page is added only when it is absent, so repeated calls do not add duplicates.
            // When both pages are missing, Messungen is added before Dokumentationstexte.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // The Secutest S4 page is removed if present and never added by this class.
            if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
            {
                tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
            }
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturSendenToolTip ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturSendenToolTip
        {
            get
            {
                // The structure send button and the toolbar send button share one tooltip resource
                // for this family.
                return Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSBDatenSendenToolTip ab.
        /// </summary>
        /// <returns></returns>
        public string ToolSBDatenSendenToolTip
        {
            get
            {
                return Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturMesswerteSendenToolTip ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturMesswerteSendenToolTip
        {
            get
            {
                return Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ButtonStrukturEmpfangenToolTip ab.
        /// </summary>
        /// <returns></returns>
        public string ButtonStrukturEmpfangenToolTip
        {
            get
            {
                return Resources.toolSMI_Gerät_Daten_Auslesen_ToolTipText;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMI_Extras_Export_UebergabeberichtEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMI_Extras_Export_UebergabeberichtEnabled
        {
            get
            {
                // Handover report and circuit list export are enabled here. They are disabled for
                // the Profitest 204.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMI_Extras_Export_STKRListe_Enabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMI_Extras_Export_STKRListe_Enabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGerätPrüfsequenzenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGerätPrüfsequenzenVisible
        {
            get
            {
                // This is the reverse of ToolSMIExtrasPruefsequenzenVisible. The device-menu
                // sequence entries need Modus true and a capable order number. With Modus false,
                // the Extras entry shows and these are hidden. With Modus true, both sides show or
                // hide together according to CanSendSequences.
                return Modus && Testdevice.CanSendSequences(OrderNumber);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGerätPrüfsequenzenSendenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGerätPrüfsequenzenSendenVisible
        {
            get
            {
                // This must keep the same condition as ToolSMIGerätPrüfsequenzenVisible, so that
                // the send sub-entry never shows without its parent menu.
                return Modus && Testdevice.CanSendSequences(OrderNumber);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGerätPrüfsequenzenEmpfangenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible
        {
            get
            {
                // This uses the same condition as its parent entry. It calls CanSendSequences
                // again on every read.
                return Modus && Testdevice.CanSendSequences(OrderNumber);
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSExportMesswerteBM ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSExportMesswerteBM
        {
            get
            {
                // All measurement, documentation and list exports are enabled for this family.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExportDokumentation ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExportDokumentation
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExportMesswerteSTKR ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExportMesswerteSTKR
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSExportUebergabeberichtEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSExportUebergabeberichtEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasExportBMListeEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasExportBMListeEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasExportEnable ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasExportEnable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiStromkreisVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiStromkreisVisible
        {
            get
            {
                // Import from file covers circuits, BM and machines. ESD, device and test-object
                // imports stay hidden.
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiBMVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiBMVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiMaschinenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiMaschinenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiESDVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiESDVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiGeraeteVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiGeraeteVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasImportAusDateiPruefobjekteVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Macht alle Sprach-Menüpunkte sichtbar.
        /// </summary>
        /// <param name="toolSMI_Sprachen"></param>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            // Every drop-down item must be a LanguageMenuItem, or the Cast throws
            // InvalidCastException. All language entries are made visible. None is ever hidden
            // here.
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }



        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSMWOeffnenEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSMWOeffnenEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMICMSMWSpeichernEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMICMSMWSpeichernEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasExportDeviceReportEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasExportDeviceReportEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft CanGenerateReports ab.
        /// </summary>
        /// <returns></returns>
        public bool CanGenerateReports
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ermittelt True, falls Operating Instructions/BA existiert.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            // This checks the operating instructions (BA) path, not the KBA help path, so it can
            // be true while the help entries are hidden, or the other way round.
            string kab = Files.GetBAString(InstallationRegID.CYTETIA_ETC);

            if (!string.IsNullOrWhiteSpace(kab) && File.Exists(kab))
            {
                return true;
            }

            return false;
        }
    }
}
