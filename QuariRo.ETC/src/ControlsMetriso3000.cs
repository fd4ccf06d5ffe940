/*
 * Supplies the fixed answers one device variant gives through IControlsDevice: callers read its
 * flags, texts and tooltips to decide which menu items, toolbar buttons and tab pages appear or
 * are enabled. Many members return Modus, so the online/offline flag given to the constructor
 * decides on each read whether the device menu shows and whether sending and receiving are
 * possible. The constructor only logs culture details and loads the send button bitmap. One method
 * keeps the measurement tab as the only one of three result pages, and another limits the language
 * menu to four cultures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Threading;

using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;


using CYTETIA.LanguageManager;
using QuariRo.Localization;

using log4net;
using QuariRo.ETC.Properties;
using QuariRo.Device.Secutest;


namespace QuariRo.ETC
{
  public class ControlsMetriso3000 : IControlsDevice
  {
    /// <summary>
    /// One logger shared by all instances, named after this type.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(ControlsMetriso3000));

    #region Eigenschaften

    /// <summary>
    /// Read on every get by the Modus-backed properties, so setting it later changes what callers
    /// see the next time they query them.
    /// </summary>
    public bool Modus { get; set; }//true=Online / false=Offline

    #endregion

    public ControlsMetriso3000(bool modus)
    {
      // The LanguageManager lookup inside runs only when debug logging is enabled and is used only
      // to log ActiveCulture.
      if(log.IsDebugEnabled)
      {
        log.DebugFormat("CurrentCulture={0}", Thread.CurrentThread.CurrentCulture);
        log.DebugFormat("CurrentUICulture={0}", Thread.CurrentThread.CurrentUICulture);
        var lazymanager = LanguageManager.GetInstance(new System.Resources.ResourceManager(typeof(QuariRo.ETC.Properties.Resources)));
        log.DebugFormat("ActiveCulture={0}", lazymanager.ActiveCulture);
      }

      // Image for the send button, which is visible in this variant and enabled only when Modus is
      // true.
      this.ButtonStrukturSendenImage = ETCImageHelper.GetBitmapFromResource(@"QuariRo.ETC.ETCMainForm.resources", "button_StrukturSenden.Image");

      this.Modus = modus;
    }

    public Bitmap ButtonStrukturSendenImage { get; private set; }

    /// <summary>
    /// The whole device menu is visible only in online mode, while ToolSMIGeraetEnabled stays true.
    /// </summary>
    public bool ToolSMIGeraetVisible { get { return Modus; } }

    public bool IsHelpVisible()
    {
      return false;
    }
    public bool ToolSMIHilfeGeraeteInfoEnabled { get { return Modus; }}
    /// <summary>
    /// Send and receive items follow Modus: they remain visible offline but are disabled.
    /// </summary>
    public bool ToolSBDatenSendenEnabled { get { return Modus; }}
    public bool ToolSBDatenSendenVisible { get { return true; } }
    public bool ButtonDetailsPruefungStartenEnabled { get { return false; } }
    public bool ButtonDetailsPruefungStartenVisible { get { return false; } }
    public bool ToolSMIGeraetDatensicherungEnabled { get { return Modus; } }
    public bool ToolSBDatenEmpfangenEnabled { get { return Modus; } }
    public bool ToolSBDatenEmpfangenVisible { get { return true; }}
    public bool ButtonStrukturEmpfangenEnabled { get { return Modus; } }
    public bool ButtonStrukturEmpfangenVisible { get { return true; } }

    /// <summary>
    /// Sending structure and measured values is shown always and enabled only online.
    /// </summary>
    public bool ButtonStrukturSendenEnabled{ get { return Modus; } }
    public bool ButtonStrukturSendenVisible { get { return true; } }
    public bool ButtonStrukturMesswerteSendenEnabled { get { return Modus; } }
    public bool ButtonStrukturMesswerteSendenVisible { get { return true; }}

    /// <summary>
    /// The device selection-list menu and its send and receive entries are all hidden.
    /// </summary>
    public bool ToolSMIGeraetAuswahllistenVisible { get { return false; } }

    public bool ToolSMIGeraetAuswahllistenSendenVisible { get { return false; } }

    public bool ToolSMIGeraetAuswahllistenEmpfangenVisible { get { return false; } }

    public bool ToolSMIExtrasAuswahllistenEnabled { get { return true; }}

    public bool ToolSMIExtrasAuswahllistenBearbeitenEnabled { get { return false; } }

    public bool ToolSMIExtrasAuswahllistenDefaultEnabled { get { return true; } }

    public bool ToolSMIExtrasAuswahllistenLadenEnabled { get { return false; } }

    public bool ToolSMIExtrasAuswahllistenSpeichernEnabled { get { return false; } }

    public bool ToolSMIExtrasProfileWaehlenEnabled { get { return true; } }

    public bool ToolSMIExtrasProfileBearbeitenEnabled
    {
      get { return true; }
    }

    public bool ToolSMICMSSendenEnabled { get { return false; } }
    public bool ToolSMICMSEmpfangenEnabled { get { return false; } }
    public bool ToolSMICMSMWSendenEnabled { get { return false; }}

    public bool HilfeInhaltVisible()
    {
      return false;
    }

    public bool StripSeparator5Visible()
    {
      return false;
    }

    public bool ExtrasBluetoothComportVisible { get { return false; } }
    public bool ExtrasBluetoothSuchenVisible { get { return false; } }

    /// <summary>
    /// Each text and tooltip getter reads the generated Resources property on every get; nothing is
    /// cached in this class.
    /// </summary>
    public string ButtonStrukturEmpfangenText { get { return ETC.Properties.Resources.toolSMI_Geraet_Daten_Auslesen_Text; } }

    public bool ToolSMIExtrasOptionsVisible { get { return true; } }

    public bool ExtrasSeparator5Visible { get { return false; } }

    public string ButtonStrukturSendenText { get { return ETC.Properties.Resources.toolSMI_Geraet_Daten_Senden_Text; }}
    public string ButtonStrukturMesswerteSendenText { get { return ETC.Properties.Resources.toolSMI_Geraet_Daten_MW_Senden_Text; } }

    public bool ExtrasPro2SecuBildstartenVisible{get{ return false;}}

    public bool ToolSBSeparator5Visible { get { return false; } }

    public bool ToolSBExtrasProSecuBildVisible { get { return false; } }

    public bool ToolSMIExtrasSeparator8Visible { get { return false; }}

    public bool ToolSMIGeraetConfigEnabled()
    {
      return true;
    }

    public bool ToolSMIExtrasPruefsequenzenVisible{ get { return false; } }

    public bool ToolSMIGeraetDatenAuslesenEnabled { get { return true; } }

    /// <summary>
    /// Measured-value sending from the device menu is both visible and enabled, independent of
    /// Modus.
    /// </summary>
    public bool ToolSMIGeraetDatenMWSendenVisible { get { return true; }}
    public bool ToolSMIGeraetDatenMWSendenEnabled { get { return true; } }
    public bool ToolSMIGeraetDatenSendenEnabled { get { return true; } }


    /// <summary>
    /// Ensures that only the measurement page of the three is present: it adds Messungen if missing
    /// and removes Dokumentationstexte and Secutest_S4 if present. Each step checks Contains first,
    /// so repeated calls give the same result. An added Messungen page is appended after any
    /// existing pages.
    /// </summary>
    public void InitErgebnisseTabControl(TabControl tabControl_Ergebnisse, TabPage tabPage_Messungen, TabPage tabPage_Dokumentationstexte, TabPage tabPage_Secutest_S4)
    {
      if (!tabControl_Ergebnisse.Controls.Contains(tabPage_Messungen))
      {
        tabControl_Ergebnisse.Controls.Add(tabPage_Messungen);
      }

      if (tabControl_Ergebnisse.Controls.Contains(tabPage_Dokumentationstexte))
      {
        tabControl_Ergebnisse.Controls.Remove(tabPage_Dokumentationstexte);
      }

      if (tabControl_Ergebnisse.Controls.Contains(tabPage_Secutest_S4))
      {
        tabControl_Ergebnisse.Controls.Remove(tabPage_Secutest_S4);
      }
    }

    public string ButtonStrukturSendenToolTip
    {
      get
      {
        return ETC.Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
      }
    }

    /// <summary>
    /// Shares the same resource string as ButtonStrukturSendenToolTip.
    /// </summary>
    public string ToolSBDatenSendenToolTip
    {
      get
      {
        return ETC.Properties.Resources.toolSMI_Gerät_Daten_Senden_ToolTipText;
      }
    }

    public string ButtonStrukturMesswerteSendenToolTip
    {
      get
      {
        return ETC.Properties.Resources.toolSMI_Gerät_Daten_MW_Senden_ToolTipText;
      }
    }

    public string ButtonStrukturEmpfangenToolTip
    {
      get
      {
        return ETC.Properties.Resources.toolSMI_Gerät_Daten_Auslesen_ToolTipText;
      }
    }

    public bool ToolSMI_Extras_Export_UebergabeberichtEnabled { get { return false; } }

    public bool ToolSMI_Extras_Export_STKRListe_Enabled { get { return false; } }

    public bool ToolSMIGerätPrüfsequenzenVisible { get { return false; } }
    public bool ToolSMIGerätPrüfsequenzenSendenVisible { get { return false; } }
    public bool ToolSMIGerätPrüfsequenzenEmpfangenVisible { get { return false; } }

    public bool ToolSMIExtrasExportDeviceReportEnabled
    {
      get { return false; }
    }

    /// <summary>
    /// Measured-value exports (this one and ToolSMIExportMesswerteSTKR) are available together with
    /// documentation export.
    /// </summary>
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
      get { return false; }
    }

    public bool ToolSMIExtrasExportBMListeEnabled
    {
      get { return false; }
    }

    public bool ToolSMIGeraetEnabled
    {
      get { return true; }
    }

    /// <summary>
    /// Import is enabled, and among the file import entries only ESD is visible.
    /// </summary>
    public bool ToolSMIExtrasImportEnabled
    {
      get { return true; }
    }

    public bool ToolSMIExtrasExportEnable
    {
      get { return true; }
    }

    public bool ToolSMIExtrasImportAusDateiStromkreisVisible
    {
      get { return false; }
    }

    public bool ToolSMIExtrasImportAusDateiBMVisible
    {
      get { return false; }
    }

    public bool ToolSMIExtrasImportAusDateiMaschinenVisible
    {
      get { return false; }
    }

    public bool ToolSMIExtrasImportAusDateiESDVisible
    {
      get { return true; }
    }

    public bool ToolSMIExtrasImportAusDateiGeraeteVisible
    {
      get { return false; }
    }

    public bool ToolSMIExtrasImportAusDateiPruefobjekteVisible
    {
      get { return false; }
    }

    public bool ToolSMICMSMWOeffnenEnabled
    {
      get { return false; }
    }

    public bool ToolSMICMSMWSpeichernEnabled
    {
      get { return true; }
    }

    /// <summary>
    /// Every drop-down item must be a LanguageMenuItem; Cast&lt;T&gt; throws InvalidCastException
    /// on any other item type before any visibility changes.
    /// </summary>
    public void ShowAndHideLanguagesMenuItems(ToolStripMenuItem toolSMI_Sprachen)
    {
        var items = toolSMI_Sprachen.DropDownItems.Cast<LanguageMenuItem>().ToList();
        // Making every item visible first undoes hiding from an earlier call.
        items.ForEach(lmi => 
        {
            lmi.Visible = true;
        });

        // Matching uses CultureInfo equality by name, so an item for "en-US" does not match "en"
        // and is hidden. With items de, en, pl, only pl is hidden.
        var supportedLanguages = new List<CultureInfo>()
        { 
            System.Globalization.CultureInfo.GetCultureInfo("de") ,
            System.Globalization.CultureInfo.GetCultureInfo("en") ,
            System.Globalization.CultureInfo.GetCultureInfo("fr") ,
            System.Globalization.CultureInfo.GetCultureInfo("es") ,
        };
        // Holds the items to hide, those whose culture is not among the four above.
        var visible = items.Where(lmi => !supportedLanguages.Contains(lmi.Culture)).ToList();
        visible.ForEach(lmi =>
        {
            lmi.Visible = false;
        });
    }

    /// <summary>
    /// Report generation is reported as available for this variant.
    /// </summary>
    public bool CanGenerateReports
    {
      get { return true; }
    }

    public bool CanOpenHelpContent()
    {
      return false;
    }
  }
}
