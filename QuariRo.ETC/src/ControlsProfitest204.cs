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
    /// für den Fall , dass ein Profitest 204 an den Rechner angeschlossen ist.
    /// </summary>
    public class ControlsProfitest204:IControlsDevice
    {
        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft Modus ab.
        /// </summary>
        /// <returns></returns>
        public bool Modus
        {
            // In this class, Modus feeds only ToolSMIHilfeGeraeteInfoEnabled. Changing it after
            // construction changes that one result and nothing else.
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlsProfitest204" /> class.
        /// </summary>
        public ControlsProfitest204(bool modus)
        {
            // Modus is set before the bitmap is loaded, so it is already assigned even if loading
            // the image throws.
            Modus = modus;
            // The image is read from the main form's resources once per instance and then kept.
            // Every later read of ButtonStrukturSendenImage returns the same Bitmap object instead
            // of loading it again.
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
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetEnabled
        {
            get
            {
                // The device menu stays disabled for this device whatever Modus is. Only the
                // device-info help entry depends on Modus.
                return false;
            }
        }

        /// <summary>
        /// Ermittelt True, falls Hilfeinhalt/KBA existiert.
        /// </summary>
        /// <returns></returns>
        public bool IsHelpVisible()
        {
            // The KBA path is looked up again on every call, so the result follows the current
            // installation state and is never cached.
            string aussendungsBereit = Files.GetKBAString(InstallationRegID.CYTETIA_ETC);

            // A null, empty or whitespace-only path is rejected before File.Exists is called.
            // File.Exists itself returns false, rather than throwing, for paths that are missing,
            // malformed or not accessible.
            if (!string.IsNullOrWhiteSpace(aussendungsBereit) && File.Exists(aussendungsBereit))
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
                // This is the only member of this class that depends on Modus. When Modus is
                // false, the device-info help entry is disabled and everything else stays the
                // same.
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
                // The data send and receive buttons are enabled and visible for this device
                // whether or not Modus is set.
                return true;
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
                // Starting a test from the details view is never offered for this device. The
                // button is both disabled and hidden.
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
                // Device data backup is always disabled here.
                return false;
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
                return true;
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
                // All structure transfer buttons (receive, send, send with measurements) are
                // enabled and visible without any condition. Their captions and tooltips come from
                // the machines-data resources further down.
                return true;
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
                return true;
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
                return true;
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
                // Selection-list transfer in the device menu and all selection-list actions under
                // Extras are always available for this device.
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
                // Profile selection and editing are always disabled for this device.
                return false;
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
                return false;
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
                // All CMS transfer entries (send, receive, send measurements) are disabled here.
                // The CMS open and save entries further down stay enabled.
                return false;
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
                return false;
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
                return false;
            }
        }



        /// <summary>
        /// Ermittelt True, falls Hilfeinhalt/KBA existiert.
        /// </summary>
        public bool HilfeInhaltVisible()
        {

            // This runs the same KBA existence check as IsHelpVisible, so both always give the
            // same answer at the same moment. Any change to the check has to be made in each copy.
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
            // The separator uses the same KBA check as the help entry, so it appears exactly when
            // the help content item can appear.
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
                // Both Bluetooth entries are hidden for this device.
                return false;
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
                return false;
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
                // The receive caption uses the machines-data resource, so the structure buttons
                // read as machine data transfers for this device.
                return Resources.RECEIVE_MACHINES_DATA;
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
                // The extras separator and the image entries that go with it are always hidden
                // here. The answer never depends on any installed add-on.
                return false;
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
                return Resources.TRANSMIT_MACHINES_DATA;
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
                return Resources.TRANSMIT_MACHINES_DATA_PLUS_MEASUREMENTS;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
            }
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIGeraetConfigEnabled ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIGeraetConfigEnabled()
        {
            // This is a method, not a property, and it always enables the device configuration
            // entry for this device.
            return true;
        }

        /// <summary>
        /// Rufen Sie den Wert der Eigenschaft ToolSMIExtrasPruefsequenzenVisible ab.
        /// </summary>
        /// <returns></returns>
        public bool ToolSMIExtrasPruefsequenzenVisible
        {
            get
            {
                // Test sequence entries, under Extras and under the device menu, are hidden for
                // this device in every case.
                return false;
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
                // The device data menu entries (read out, send, send with measurements) are always
                // enabled and visible, whatever Modus is.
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
            // Each page is added only when it is absent, so calling this again on the same control
            // adds no second copy of a page.
            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
            {
                // Messungen is added before Dokumentationstexte. When both pages are missing, this
                // order puts Messungen first in the tab strip.
                tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
            }

            if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
            {
                tabControl_Ergebnisse.Controls.Add(tabPage_Dokumentationstexte);
            }

            // The Secutest S4 page is removed whenever it is present, so after this call it never
            // shows for this device. If it is already absent, nothing happens.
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
            // The structure send tooltip uses a machines-data resource. The toolbar send tooltip
            // below uses the general device data send text instead.
            get
            {
                return Resources.TRANSMIT_MACHINES_DATA_TOOLTIP;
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
                return Resources.TRANSMIT_MACHINES_DATA_PLUS_MEASUREMENTS_TOOLTIP;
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
                return Resources.RECEIVE_MACHINES_DATA_TOOLTIP;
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
                // Reports can always be generated for this device.
                return true;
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
                // Handover report export, circuit list export and the other export items below are
                // disabled for this device. The general export menu stays enabled.
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                return false;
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
                // Import from file is offered only for machines. The circuit, BM, ESD, device and
                // test-object imports are hidden.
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
                // The device menu is always visible, even though ToolSMIGeraetEnabled keeps it
                // disabled.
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
        /// Macht alle Sprach-Menüpunkte sichtbar.
        /// </summary>
        /// <param name="toolSMI_Sprachen"></param>
        public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
        {
            // Every drop-down item is cast to LanguageMenuItem. Any other kind of entry in this
            // menu, such as a separator, makes the cast throw InvalidCastException. ToList copies
            // the items first so that List.ForEach can set each one visible.
            toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList().ForEach(lmi => lmi.Visible = true);
        }


        /// <summary>
        /// Ermittelt True, falls Operating Instructions/BA existiert.
        /// </summary>
        public bool CanOpenHelpContent()
        {
            // This checks the operating instructions (BA) path, not the KBA path used by the help
            // entries. The two can therefore differ when only one of the files is installed.
            string kab = Files.GetBAString(InstallationRegID.CYTETIA_ETC);

            // The same rules as the KBA check apply: a blank path or a missing or unreachable file
            // gives false.
            if (!string.IsNullOrWhiteSpace(kab) && File.Exists(kab))
            {
                return true;
            }

            return false;
        }
    }
}
