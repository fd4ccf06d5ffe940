/*
 * Declares the contract that decides, for one connected device family, how the application's
 * Windows Forms controls look. Implementations answer which menu items, toolbar entries and
 * buttons are visible or enabled, and what text and tooltips they carry. Most members are
 * read-only properties or parameterless queries. Two methods instead receive live controls to
 * adjust. The grouping comments sort members by device family, but every implementation must still
 * supply all of them.
 */
using QuariRo.Device.Update;

using QuariRo.Contracts;
using QuariRo.Device.Seculife;
using QuariRo.Device.Secustore;
using QuariRo.Device.Minitest;
using QuariRo.Device.GeOHM;

namespace QuariRo.ETC
{
    /// <summary>
    /// Exposes no setters, so callers only read state and any change must come from the
    /// implementing class.
    /// </summary>
    public interface IControlsDevice
    {
        //for all
        System.Drawing.Bitmap ButtonStrukturSendenImage { get;}
        bool ToolSMIGeraetVisible { get;}
        /// <summary>
        /// This is a method, while most flags are properties. Callers must invoke it and cannot
        /// bind it like the getters.
        /// </summary>
        bool IsHelpVisible();//since 1.2.5
        bool ToolSMIHilfeGeraeteInfoEnabled { get;}
        bool ToolSBDatenSendenEnabled { get;}
        bool ToolSBDatenSendenVisible { get;}
        bool ButtonDetailsPruefungStartenEnabled { get;}
        bool ButtonDetailsPruefungStartenVisible { get;}
        
        //for Secutest
        bool ToolSMIGeraetDatensicherungEnabled { get;}
        bool ToolSBDatenEmpfangenEnabled { get;}
        bool ToolSBDatenEmpfangenVisible { get;}
        bool ButtonStrukturEmpfangenEnabled { get;}
        bool ButtonStrukturEmpfangenVisible { get;}
        bool ButtonStrukturSendenEnabled { get; }
        bool ButtonStrukturSendenVisible { get; }
        bool ButtonStrukturMesswerteSendenEnabled { get; }
        bool ButtonStrukturMesswerteSendenVisible { get; }
        bool ToolSMIGeraetAuswahllistenVisible { get;}
        bool ToolSMIGeraetAuswahllistenSendenVisible { get;}
        bool ToolSMIGeraetAuswahllistenEmpfangenVisible { get;}
        bool ToolSMIExtrasAuswahllistenEnabled { get;}
        bool ToolSMIExtrasAuswahllistenBearbeitenEnabled { get;}
        bool ToolSMIExtrasAuswahllistenDefaultEnabled { get;}
        bool ToolSMIExtrasAuswahllistenLadenEnabled { get;}
        bool ToolSMIExtrasAuswahllistenSpeichernEnabled { get;}
        bool ToolSMIExtrasProfileWaehlenEnabled { get;}
        bool ToolSMIExtrasProfileBearbeitenEnabled { get;}
        bool ToolSMICMSSendenEnabled { get;}
        bool ToolSMICMSEmpfangenEnabled { get;}
        bool ToolSMICMSMWSendenEnabled { get;}

        
        //for METRISO300
        bool HilfeInhaltVisible();  //since 1.2.5; duplicate to IsHelpVisible()!
        /// <summary>
        /// Separator visibility is exposed on its own, so an implementation that hides neighbouring
        /// items can also hide the separator between them.
        /// </summary>
        bool StripSeparator5Visible();
        bool ExtrasBluetoothComportVisible { get;}
        bool ExtrasBluetoothSuchenVisible { get;}
        /// <summary>
        /// The string members let a device relabel a shared button instead of only hiding it. They
        /// pair with the Enabled and Visible flags for the same button declared above.
        /// </summary>
        string ButtonStrukturEmpfangenText { get; }
        bool ToolSMIExtrasOptionsVisible { get; }
        bool ExtrasSeparator5Visible { get; }
        string ButtonStrukturSendenText { get; }
        string ButtonStrukturMesswerteSendenText { get; }
        bool ExtrasPro2SecuBildstartenVisible { get; }
        //for SecuLife1000
        bool ToolSBSeparator5Visible { get;}
        bool ToolSBExtrasProSecuBildVisible { get;}
        bool ToolSMIExtrasSeparator8Visible { get;}
        bool ToolSMIGeraetConfigEnabled();
        bool ToolSMIExtrasPruefsequenzenVisible { get; }
        bool ToolSMIGeraetDatenAuslesenEnabled { get; }
        bool ToolSMIGeraetDatenMWSendenVisible { get; }
        bool ToolSMIGeraetDatenMWSendenEnabled { get; }
        bool ToolSMIGeraetDatenSendenEnabled { get; }
        /// <summary>
        /// Receives the tab control together with three of its pages and returns nothing. Any
        /// effect shows up on the passed controls, so the caller must hand over the real instances.
        /// </summary>
        void InitErgebnisseTabControl(System.Windows.Forms.TabControl tabControl_Ergebnisse, System.Windows.Forms.TabPage tabPage_Messungen, System.Windows.Forms.TabPage tabPage_Dokumentationstexte, System.Windows.Forms.TabPage tabPage_Secutest_S4);
        /// <summary>
        /// These tooltip strings belong to the same send and receive buttons whose text and flags
        /// appear elsewhere in the interface.
        /// </summary>
        string ButtonStrukturSendenToolTip { get; }
        string ToolSBDatenSendenToolTip { get; }
        string ButtonStrukturMesswerteSendenToolTip { get; }
        string ButtonStrukturEmpfangenToolTip { get; }
        bool ToolSMI_Extras_Export_UebergabeberichtEnabled { get; }
        bool ToolSMI_Extras_Export_STKRListe_Enabled { get; }
        bool ToolSMIGerätPrüfsequenzenVisible { get; }
        bool ToolSMIGerätPrüfsequenzenSendenVisible { get; }
        bool ToolSMIGerätPrüfsequenzenEmpfangenVisible { get; }
        bool ToolSMIExtrasExportDeviceReportEnabled { get; }
        /// <summary>
        /// These three members return bool but lack an Enabled or Visible suffix. Which control
        /// property they drive is settled by the caller, not by this interface.
        /// </summary>
        bool ToolSMICMSExportMesswerteBM { get; }
        bool ToolSMIExportDokumentation { get; }
        bool ToolSMIExportMesswerteSTKR { get; }
        bool ToolSMICMSExportUebergabeberichtEnabled { get; }
        bool ToolSMIExtrasExportBMListeEnabled { get; }
        bool ToolSMIGeraetEnabled { get; }
        bool ToolSMIExtrasImportEnabled { get; }
        bool ToolSMIExtrasExportEnable { get; }
        bool ToolSMIExtrasImportAusDateiStromkreisVisible { get; }
        bool ToolSMIExtrasImportAusDateiBMVisible { get; }
        bool ToolSMIExtrasImportAusDateiMaschinenVisible { get; }
        bool ToolSMIExtrasImportAusDateiESDVisible { get; }
        bool ToolSMIExtrasImportAusDateiGeraeteVisible { get; }
        bool ToolSMIExtrasImportAusDateiPruefobjekteVisible { get; }
        bool ToolSMICMSMWOeffnenEnabled { get; }
        bool ToolSMICMSMWSpeichernEnabled { get; }
        /// <summary>
        /// Acts directly on the passed menu item rather than returning a flag, which is unlike
        /// nearly every other member.
        /// </summary>
        void ShowAndHideLanguagesMenuItems(System.Windows.Forms.ToolStripMenuItem toolSMI_Sprachen);

        /// <summary>
        /// Since 1.38.2
        /// </summary>
        bool CanGenerateReports { get; }

        /// <summary>
        /// Since 1.44.16
        /// </summary>
        bool CanOpenHelpContent();
    } //end of interface
} //end of namespace
