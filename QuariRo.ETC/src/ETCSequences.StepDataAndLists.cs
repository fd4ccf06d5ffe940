/*
 * Fills the test-step editor controls from a Messung and converts between numeric IDs and display
 * texts kept in the selection lists of this.Auswahllisten. ShowPrüfschrittDataMessung sets the
 * measurement-type combo and parameter selections, calls SelectedMessartChanged, then takes one
 * Messwert and writes its limits. SetEinheiten and InsertEinheiten rebuild the unit combos before
 * any limit is written. Every lookup helper scans AuswahllistenAL again on each call, matching a
 * list's ID, converted to int, against an enum value. SetEinheiten clears the limit fields, so
 * limit values must be written after it runs, never before.
 */
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Device;
using QuariRo.Device.Metriso;
using QuariRo.Device.Minitest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Secutest;
using QuariRo.Dialogs.BaseForms;
using QuariRo.ETC.Properties;
using QuariRo.Limits;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuariRo.ETC {
  public partial class ETCSequences : BaseForm_UserControl {

    #region T3000 Application

    #region PRÜFSCHRITT

    /// <summary>
    /// obj must be a Messung; any other Objekt throws InvalidCastException at the cast below.
    /// </summary>
    private void ShowPrüfschrittDataMessung(QuariRo.Dataobjects.Objekt obj) {
      Messung selectedMessung = (Messung)obj;

      // The item text has the form "<MEASUREMENT> - <Messart text>". GetMessartFromComboBoxString
      // strips it back to the Messart text when SelectedMessartChanged is called below.
      comboBox_Prüfschritt_Art.SelectedItem = string.Format("{0} - {1}", Resources.MEASUREMENT, GetMessart(selectedMessung.MessartID));

      // Each stored parameter text is selected in the list named by its SelectionlistTypeID. A
      // text not yet in that list is appended first. This happens before SelectedMessartChanged is
      // called.
      foreach (QuariRo.Dataobjects.Parameter p in selectedMessung.ParameterList) {
        this.SetSelectedValueInAWL(p.SelectionlistTypeID, p.Value);
      }

      // With no selected item the change handler is skipped.
      if (comboBox_Prüfschritt_Art != null && comboBox_Prüfschritt_Art.SelectedItem != null) {
        SelectedMessartChanged(this.GetMessartFromComboBoxString(comboBox_Prüfschritt_Art.SelectedItem.ToString()));
      }

      // Only the first stored Messwert drives the limit fields. Any further values are ignored
      // here.
      Messwert mw = null;
      if (selectedMessung.MesswerteList.Count > 0) {
        mw = selectedMessung.MesswerteList[0];
      }
      else {
        // With no stored value, a default Messwert is built from the first possible Messgröße. It
        // has a variable, name and unit but no limits, so both limit fields come out empty.
        List<MessGrößenID> liste = GetPossibleMessgröße(selectedMessung.MessartID);

        if (liste.Count > 0) {
          mw = new Messwert();
          mw.VariableID = liste[0];
          mw.Variable = GetMessgröße(liste[0]);
          mw.Unit = QuariRo.Dataobjects.Messwert.GetEinheit(liste[0]);
        }
      }

      // mw stays null only when nothing is stored and GetPossibleMessgröße returns an empty list;
      // the else branch then hides the value panel.
      if (mw != null) {
        // SetEinheiten clears the unit combos, the limit texts and the checkboxes, and refills the
        // combos, so it must run before the writes below or they would be wiped.
        SetEinheiten(mw.VariableID);

        // Each limit string is split by the Messwert helpers into number, unit with prefix, and
        // comparison.
        string uGW = QuariRo.Dataobjects.Messwert.GetValueOhneAlles(mw.Lowerlimit);
        string oGW = QuariRo.Dataobjects.Messwert.GetValueOhneAlles(mw.Upperlimit);
        string uEinheit = QuariRo.Dataobjects.Messwert.GetEinheit(mw.Lowerlimit, mw.Unit);
        string oEinheit = QuariRo.Dataobjects.Messwert.GetEinheit(mw.Upperlimit, mw.Unit);
        MesswertBewertungsID uBew = QuariRo.Dataobjects.Messwert.GetBewertungsID(mw.Lowerlimit);
        MesswertBewertungsID oBew = QuariRo.Dataobjects.Messwert.GetBewertungsID(mw.Upperlimit);

        textBox_Prüfschritt_UGrenzwert.Text = uGW;
        textBox_Prüfschritt_OGrenzwert.Text = oGW;

        // A unit that is not among the refilled items keeps the default chosen by SetEinheiten:
        // index 3, or index 0 for percent.
        if (comboBox_Prüfschritt_UEinheit.Items.Contains(uEinheit)) {
          comboBox_Prüfschritt_UEinheit.SelectedItem = uEinheit;
        }
        if (comboBox_Prüfschritt_OEinheit.Items.Contains(oEinheit)) {
          comboBox_Prüfschritt_OEinheit.SelectedItem = oEinheit;
        }

        #region GW gecheckt

        // Each checkbox follows whether its limit text is present; a text of only spaces counts as
        // absent.
        if (textBox_Prüfschritt_OGrenzwert.Text.Trim().Length > 0) {
          checkBox_Prüfschritt_ObererGrenzwert.Checked = true;
        }
        else {
          checkBox_Prüfschritt_ObererGrenzwert.Checked = false;
        }
        if (textBox_Prüfschritt_UGrenzwert.Text.Trim().Length > 0) {
          checkBox_Prüfschritt_UntererGrenzwert.Checked = true;
        }
        else {
          checkBox_Prüfschritt_UntererGrenzwert.Checked = false;
        }

        #endregion

        #region GW Vergleich
        // GrößerGleich = 0 | Größer = 1
        if (uBew == MesswertBewertungsID.Größer) {
          // Only Größer selects index 1; every other value, including a limit with no comparison,
          // falls to index 0.
          comboBox_Prüfschritt_GrößerGleich.SelectedIndex = 1; //>
        }
        else {
          comboBox_Prüfschritt_GrößerGleich.SelectedIndex = 0; //>=
        }

        // KleinerGleich = 0 | Kleiner = 1
        if (oBew == MesswertBewertungsID.Kleiner) {
          // Likewise only Kleiner selects index 1; anything else gives index 0.
          comboBox_Prüfschritt_KleinerGleich.SelectedIndex = 1; //<
        }
        else {
          comboBox_Prüfschritt_KleinerGleich.SelectedIndex = 0; //<=
        }
        #endregion
      }
      else {
        // This method never sets the panel back to visible.
        panel_Prüfschritt_Messwert.Visible = false;
      }
    }

    /// <summary>
    /// Loads the limit table for SelectedDevice and copies the entry for messgröße into the limit
    /// controls.
    /// </summary>
    private void SetDefaultGrenzwerte(MessGrößenID messgröße) {
      Grenzwerte grenzwerte = LimitAssistent.GenerateListForDevice(this.SelectedDevice);
      Grenzwert gw = null;

      // The first entry whose ID matches wins. With no match, or no limits for the device, the
      // form is left untouched.
      for (int i = 0; grenzwerte != null && i < grenzwerte.GrenzwerteAL.Count; i++) {
        if (((Grenzwert)grenzwerte.GrenzwerteAL[i]).ID == messgröße) {
          gw = (Grenzwert)grenzwerte.GrenzwerteAL[i];
          break;
        }
      }
      if (gw != null) {
        string uGW = QuariRo.Dataobjects.Messwert.GetValueOhneAlles(gw.Lowerlimit);
        string oGW = QuariRo.Dataobjects.Messwert.GetValueOhneAlles(gw.Upperlimit);
        string uEinheit = QuariRo.Dataobjects.Messwert.GetEinheit(gw.Lowerlimit, gw.Unit);
        string oEinheit = QuariRo.Dataobjects.Messwert.GetEinheit(gw.Upperlimit, gw.Unit);
        // The checkboxes are only ever set to true here, never cleared. When SetEinheiten has run
        // first they start false, so an unchecked default leaves them off.
        if (gw.ObererGrenzwertChecked) {
          checkBox_Prüfschritt_ObererGrenzwert.Checked = true;
        }
        if (gw.UntererGrenzwertChecked) {
          checkBox_Prüfschritt_UntererGrenzwert.Checked = true;
        }
        this.textBox_Prüfschritt_UGrenzwert.Text = uGW;
        this.textBox_Prüfschritt_OGrenzwert.Text = oGW;

        // Unlike ShowPrüfschrittDataMessung, any comparison other than GrößerGleich maps to index
        // 1 (>) here, and below anything other than KleinerGleich maps to index 1 (<).
        if (gw.UntererGrenzwertVergleich == MesswertBewertungsID.GrößerGleich) { //>=
          this.comboBox_Prüfschritt_GrößerGleich.SelectedIndex = 0;
        }
        else { // größer
          this.comboBox_Prüfschritt_GrößerGleich.SelectedIndex = 1;
        }
        if (gw.ObererGrenzwertVergleich == MesswertBewertungsID.KleinerGleich) { // <=
          this.comboBox_Prüfschritt_KleinerGleich.SelectedIndex = 0;
        }
        else { // kleiner
          this.comboBox_Prüfschritt_KleinerGleich.SelectedIndex = 1;
        }
        // The unit combos must already hold this Messgröße's units, so SetEinheiten has to run
        // before this method for the selection to take.
        if (this.comboBox_Prüfschritt_UEinheit.Items.Contains(uEinheit)) {
          this.comboBox_Prüfschritt_UEinheit.SelectedItem = uEinheit;
        }
        if (this.comboBox_Prüfschritt_OEinheit.Items.Contains(oEinheit)) {
          this.comboBox_Prüfschritt_OEinheit.SelectedItem = oEinheit;
        }
      }
    }

    /// <summary>
    /// Resets both limit inputs and refills the three unit combos for messgröße. It preselects the
    /// plain unit and appends the Messgröße text to the value label.
    /// </summary>
    private void SetEinheiten(MessGrößenID messgröße) {
      // Einheiten
      comboBox_Prüfschritt_OEinheit.Items.Clear();
      comboBox_Prüfschritt_UEinheit.Items.Clear();
      comboBox_Prüfschritt_Einheit_Sollwert.Items.Clear();

      this.textBox_Prüfschritt_OGrenzwert.Text = String.Empty;
      this.textBox_Prüfschritt_UGrenzwert.Text = String.Empty;
      checkBox_Prüfschritt_ObererGrenzwert.Checked = false;
      checkBox_Prüfschritt_UntererGrenzwert.Checked = false;

      this.InsertEinheiten(QuariRo.Dataobjects.Messwert.GetEinheit(messgröße));

      // Einheit auf die Eigentliche Einheit einstellen
      if (comboBox_Prüfschritt_UEinheit.Items.Count >= 4) {
        comboBox_Prüfschritt_UEinheit.SelectedIndex = 3;
      }
      else {
        // InsertEinheiten always adds at least one item, so index 0 exists.
        comboBox_Prüfschritt_UEinheit.SelectedIndex = 0;
      }
      if (comboBox_Prüfschritt_OEinheit.Items.Count >= 4) {
        comboBox_Prüfschritt_OEinheit.SelectedIndex = 3;
      }
      else {
        comboBox_Prüfschritt_OEinheit.SelectedIndex = 0;
      }
      string messgroese = " (" + GetMessgröße(messgröße) + ")";

      // Messwert Label
      if (label_Prüfschritt_Messwert.Text.Contains(" ")) {
        label_Prüfschritt_Messwert.Text = label_Prüfschritt_Messwert.Text.Substring(0, label_Prüfschritt_Messwert.Text.LastIndexOf(" ")).Trim();
      }
      label_Prüfschritt_Messwert.Text += messgroese;
      // Update repaints the label at once instead of waiting for the next paint message.
      label_Prüfschritt_Messwert.Update();
    }

    /// <summary>
    /// Percent gets no SI prefixes. For any other unit the order is fixed, and SetEinheiten relies
    /// on the plain unit sitting at index 3.
    /// </summary>
    private void InsertEinheiten(string einheit) {
      if (einheit == Statics.Einheiten.Prozent) {
        this.comboBox_Prüfschritt_OEinheit.Items.Add(einheit);
        this.comboBox_Prüfschritt_UEinheit.Items.Add(einheit);
        this.comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(einheit);
      }
      else {
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Nano + einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Micro + einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Milli + einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Kilo + einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Mega + einheit);
        comboBox_Prüfschritt_OEinheit.Items.Add(Statics.Einheiten.Giga + einheit);

        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Nano + einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Micro + einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Milli + einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Kilo + einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Mega + einheit);
        comboBox_Prüfschritt_UEinheit.Items.Add(Statics.Einheiten.Giga + einheit);

        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Nano + einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Micro + einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Milli + einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Kilo + einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Mega + einheit);
        comboBox_Prüfschritt_Einheit_Sollwert.Items.Add(Statics.Einheiten.Giga + einheit);
      }
    }



    #endregion

    #region Auswahllisten

    /// <summary>
    /// Returns the first list whose ID converts to awlID, or null if none does. Convert.ToInt32
    /// throws FormatException on a list ID that is not numeric.
    /// </summary>
    private Auswahlliste GetAuswahlliste(AWLListe awlID) {
      Auswahlliste selectedAWL = null;
      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)awlID) {
          selectedAWL = awl;
          break;
        }
      }
      return selectedAWL;
    }

    /// <summary>
    /// Sets the SelectedIndex of the awl menu the valueToSelect if it exists.
    /// </summary>
    private void SetSelectedValueInAWL(AWLListe awlID, string valueToSelect) {
      // Only the first list with a matching ID is changed; with no such list nothing happens. An
      // unknown text is appended as an entry with an empty ID and selected, so repeated unknown
      // texts make the list grow.
      bool found = false;
      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);

        if (id == (int)awlID) {
          for (int i = 0; i < awl.AWLEinträgeAL.Count; i++) {
            if (((AWLEintrag)awl.AWLEinträgeAL[i]).TXT == valueToSelect) {
              awl.SelectedIndex = i;
              found = true;
              break;
            }
          }
          if (found) {
            break; // found
          }
          else { // not found -> create defaultitem
            AWLEintrag newItem = new AWLEintrag(string.Empty, valueToSelect);
            awl.AWLEinträgeAL.Add(newItem);
            awl.SelectedIndex = awl.AWLEinträgeAL.Count - 1;
            break;
          }
        }
      }
    }

    /// <summary>
    /// There is no break, so if several lists share the ID the last one decides. A SelectedIndex
    /// outside the entries, such as -1, yields an empty string.
    /// </summary>
    private string GetSelectedValueInAWL(AWLListe awlID) {
      string selectedValue = string.Empty;

      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);

        if (id == (int)awlID) {
          if (awl.SelectedIndex >= 0 && awl.SelectedIndex < awl.AWLEinträgeAL.Count) {
            selectedValue = ((AWLEintrag)awl.AWLEinträgeAL[awl.SelectedIndex]).TXT;
          }
        }
      }
      return selectedValue;
    }

    /// <summary>
    /// Searches the AWL_GENERELL_MESSUNG list for the entry with this ID. The break leaves only the
    /// entry loop. An unknown ID returns an empty string.
    /// </summary>
    private string GetMessart(MessartID messartID) {
      string messart = string.Empty;

      int id;
      int itemID;

      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_GENERELL_MESSUNG) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            itemID = Convert.ToInt32(item.ID);
            if (itemID == (int)messartID) {
              messart = item.TXT;
              break;
            }
          }
        }
      }
      return messart;
    }

    /// <summary>
    /// Texts can repeat across IDs, so every entry whose text matches is collected. One match is
    /// returned directly. With several matches and device Profitest_M, the first ID whose enum name
    /// starts with "PTM_" wins. In every other case the result is NO_MEASUREMENT_ID; for example,
    /// two matches on another device give NO_MEASUREMENT_ID.
    /// </summary>
    private MessartID GetMessart(string selectedMessart) {
      MessartID messart = MessartID.NO_MEASUREMENT_ID;

      List<MessartID> messartByName = new List<MessartID>();
      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_GENERELL_MESSUNG) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            log.DebugFormat("item.TXT:{0}", item.TXT);
            if (item.TXT == selectedMessart) {
              // The cast accepts any integer, so an entry ID with no enum member still becomes a
              // MessartID.
              messartByName.Add((MessartID)Convert.ToInt32(item.ID));
            }
          }
        }
      }

      if (messartByName.Count == 1) {
        messart = messartByName[0];
      }
      else if (messartByName.Count > 1 && this.SelectedDevice == DeviceID.Profitest_M) {
        foreach (MessartID id2 in messartByName) {
          if (id2.ToString().StartsWith("PTM_")) {
            messart = id2;
            break;
          }
        }
      }

      log.DebugFormat("return:{0}", messart);

      return messart;
    }


    /// <summary>
    /// Reverses the format built in ShowPrüfschrittDataMessung. For example, "&lt;MEASUREMENT&gt; -
    /// X" becomes "X". Every occurrence of the prefix and of " - " is removed, including any inside
    /// X. Text lacking either part gives null.
    /// </summary>
    private string GetMessartFromComboBoxString(string comboBoxString) {
      string returnString = null;
      if (comboBoxString.Contains(QuariRo.ETC.Properties.Resources.MEASUREMENT) && comboBoxString.Contains(" - ")) {
        returnString = comboBoxString.Replace(Resources.MEASUREMENT, "");
        returnString = returnString.Replace(" - ", string.Empty);
      }
      return returnString;
    }

    /// <summary>
    /// Looks up the display text of a Messgröße in AWL_GENERELL_MESSGROESSEN. An unknown ID gives
    /// an empty string.
    /// </summary>
    private string GetMessgröße(MessGrößenID messgrößeID) {
      string messgröße = string.Empty;
      int id;
      int itemID;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_GENERELL_MESSGROESSEN) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            itemID = Convert.ToInt32(item.ID);
            if (itemID == (int)messgrößeID) {
              messgröße = item.TXT;
              break;
            }
          }
        }
      }
      return messgröße;
    }

    /// <summary>
    /// Within the list the first entry with the exact text wins. No match returns NO_VARIABLE_ID.
    /// </summary>
    private MessGrößenID GetMessgröße(string selectedMessgröße) {
      MessGrößenID messgröße = MessGrößenID.NO_VARIABLE_ID;
      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_GENERELL_MESSGROESSEN) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            if (item.TXT == selectedMessgröße) {
              messgröße = (MessGrößenID)Convert.ToInt32(item.ID);
              break;
            }
          }
        }
      }
      return messgröße;
    }

    /// <summary>
    /// Same lookup for report types in AWL_BARCODE_REPORT_TYPEN; an unknown ID gives an empty
    /// string.
    /// </summary>
    private string GetReportType(ReportTypes reportTypeID) {
      string reportType = string.Empty;
      int id;
      int itemID;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_BARCODE_REPORT_TYPEN) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            itemID = Convert.ToInt32(item.ID);
            if (itemID == (int)reportTypeID) {
              reportType = item.TXT;
              break;
            }
          }
        }
      }
      return reportType;
    }

    /// <summary>
    /// The first entry with the exact text wins; no match returns NoReportTypeID.
    /// </summary>
    private ReportTypes GetReportType(string selectedReportType) {
      ReportTypes reportType = ReportTypes.NoReportTypeID;

      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)AWLListe.AWL_BARCODE_REPORT_TYPEN) {
          foreach (AWLEintrag item in awl.AWLEinträgeAL) {
            if (item.TXT == selectedReportType) {
              reportType = (ReportTypes)Convert.ToInt32(item.ID);
              break;
            }
          }
        }
      }
      return reportType;
    }

    /// <summary>
    /// Maps the report type to its text list and returns its non-empty texts in list order. Any
    /// other report type gives an empty list. TryParse skips list IDs that are not numeric instead
    /// of throwing, and every list with the matching ID contributes.
    /// </summary>
    private List<string> GetReportItems(ReportTypes repType) {
      List<string> items = new List<string>();

      AWLListe awlId = AWLListe.AWL_NO_ID;
      switch (repType) {
        case ReportTypes.REPORT_INFORMATION:
          awlId = AWLListe.REPORT_INFORMATIONEN;
          break;

        case ReportTypes.REPORT_RESULT:
          awlId = AWLListe.REPORT_ERGEBNISSE;
          break;

        case ReportTypes.REPORT_DOKU:
          awlId = AWLListe.DOKUMENTATIONEN;
          break;

        case ReportTypes.REPORT_PRUEFERGEBNIS:
          awlId = AWLListe.PRUEFERGEBNISSE_DOKU;
          break;

        case ReportTypes.REPORT_OPERATOR:
          awlId = AWLListe.OPERATOR_DOKU;
          break;

        case ReportTypes.REPORT_TECHNICIAN:
          awlId = AWLListe.TECHNIKER_DOKU;
          break;
      }
      if (awlId != AWLListe.AWL_NO_ID) {
        int id;
        foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
          id = 0;
          if (int.TryParse(awl.ID, out id) && id == (int)awlId) {
            foreach (AWLEintrag item in awl.AWLEinträgeAL) {
              if (item.TXT != string.Empty) {
                items.Add(item.TXT);
              }
            }
          }
        }
      }

      return items;
    }


    /// <summary>
    /// Stores text in the list for repType by filling a blank slot; no entry is ever appended.
    /// Blank text, an unmapped report type or a list without a free slot each show an error and
    /// change nothing.
    /// </summary>
    private void SetReportItems(ReportTypes repType, string text) {
      if (text.Trim() != string.Empty) {
        AWLListe awlId = AWLListe.AWL_NO_ID;
        switch (repType) {
          case ReportTypes.REPORT_INFORMATION:
            awlId = AWLListe.REPORT_INFORMATIONEN;
            break;

          case ReportTypes.REPORT_RESULT:
            awlId = AWLListe.REPORT_ERGEBNISSE;
            break;

          case ReportTypes.REPORT_DOKU:
            awlId = AWLListe.DOKUMENTATIONEN;
            break;

          case ReportTypes.REPORT_PRUEFERGEBNIS:
            awlId = AWLListe.PRUEFERGEBNISSE_DOKU;
            break;

          case ReportTypes.REPORT_OPERATOR:
            awlId = AWLListe.OPERATOR_DOKU;
            break;

          case ReportTypes.REPORT_TECHNICIAN:
            awlId = AWLListe.TECHNIKER_DOKU;
            break;
        }
        if (awlId != AWLListe.AWL_NO_ID) {
          int id;
          foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
            id = 0;
            if (int.TryParse(awl.ID, out id) && id == (int)awlId) {

              // Cast keeps the same entry objects, so setting TXT on an element below changes the
              // entry inside the list.
              List<AWLEintrag> allItems = awl.AWLEinträgeAL.Cast<AWLEintrag>().ToList();

              var items = allItems.Where(a => a.TXT == text);

              // If the text already exists, no slot is used, but DokuTexteChanged is still set
              // below.
              if (items.Count() == 0) {
                var newItems = allItems.Where(a => string.IsNullOrWhiteSpace(a.TXT));

                if (newItems.Count() == 0) {
                  ShowErrorMessage(Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS);
                  return;
                }

                // Takes the first entry whose TXT is null or whitespace.
                newItems.First().TXT = text;
              }

              // The flag is set for every list with the matching ID, whether the text was new or
              // already present.
              DokuTexteChanged = true;
            }
          }
        }
        else {
          ShowErrorMessage(Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED);
          return;
        }
      }
      else {
        ShowErrorMessage(Resources.PLEASE_ENTER_A_TEXT);
        return;
      }
      return;
    }

    /// <summary>
    /// Returns the title of the list itself, not one of its entries; an unknown ID gives an empty
    /// string.
    /// </summary>
    private string GetParameterText(AWLListe awlTypeID) {
      string parameterText = string.Empty;
      int id;
      foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
        id = Convert.ToInt32(awl.ID);
        if (id == (int)awlTypeID) {
          parameterText = awl.TXT;
          break;
        }
      }
      return parameterText;
    }

    /// <summary>
    /// With a Tag set, Tag holds ";"-separated list identifiers in the same order as the combo
    /// items. For example, Tag "A;B;C" with index 1 passes "B" to XMLDevice.GetAWLIDFromString.
    /// Without a Tag, the selected text is matched against list titles. Either way, no match leaves
    /// AWL_NO_ID.
    /// </summary>
    private AWLListe GetParameterID() {
      AWLListe paramID = AWLListe.AWL_NO_ID;
      if (comboBox_Prüfschritt_Messparameter.Tag != null && comboBox_Prüfschritt_Messparameter.Tag.ToString() != string.Empty) {
        int idx = comboBox_Prüfschritt_Messparameter.SelectedIndex;
        if (idx >= 0) {
          string[] tagArray = comboBox_Prüfschritt_Messparameter.Tag.ToString().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
          if (idx < tagArray.Length) {
            paramID = XMLDevice.GetAWLIDFromString(tagArray[idx].ToString());
          }
        }
      }
      else {
        string param = comboBox_Prüfschritt_Messparameter.SelectedItem.ToString();
        foreach (Auswahlliste awl in this.Auswahllisten.AuswahllistenAL) {
          if (awl.TXT == param) {
            paramID = (AWLListe)Convert.ToInt32(awl.ID);
            break;
          }
        }
      }
      return paramID;
    }


    #endregion

    #endregion
  }
}
