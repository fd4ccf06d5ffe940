/*
 * Turns the semicolon-separated reading strings sent by the device into text in a form with five
 * caption labels (label_MW01..05) and five matching value labels (label_MW01_Value..05_Value),
 * with one Show parser and one Init layout method for each measurement kind. Each parser checks
 * the field count, splits each chosen field on spaces, takes token 1 as the number and token 2 as
 * the unit, and formats them with Messwert.GetMesswert. Where limits apply, it colours a value
 * label green or red using the limits in myAktuellerGrenzwert. The matching Init method should run
 * first: it sets captions, visibility, "- - -" placeholders and neutral backgrounds, and the
 * parsers rely on that layout. CheckAutoSave asks the device whether to save and saves when it
 * answers "TRUE".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device;
using QuariRo.Limits;
using QuariRo.Contracts.Enums;
using Messwert = QuariRo.Dataobjects.Messwert;

namespace QuariRo.Dialogs.DeviceForms
{
  public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
  {
    #region private methods
    /// <summary>
    /// Parses a protective-conductor reading that must have exactly 6 fields: field 2 goes to MW01
    /// with a limit check, field 4 to MW02 and field 5 to MW03, and field 3 is not read. Any other
    /// count returns false and leaves every label as it was. A chosen field with fewer than three
    /// space-separated tokens makes the index access throw IndexOutOfRangeException.
    /// </summary>
    private new bool ShowMesswerteRPE(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

      if (seculifeMeasureValues.Length == 6)
      {
        var measureValueRPE = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUPE = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueIPE = seculifeMeasureValues[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        // If the fourth value label is shown and holds a plain number, that number is taken away
        // from the RPE value before the limit check and display. InitMesswerteRPE hides this
        // label, so the correction runs only when something else has made it visible.
        if (label_MW04_Value.Visible)
        {
          // Texts holding ">" or "<" mark an out-of-range value with no exact number, so they are
          // skipped and RPE stays as the device sent it.
          if (!label_MW04_Value.Text.Contains(">") && !label_MW04_Value.Text.Contains("<"))
          {
            var measureValue = label_MW04_Value.Text.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // The label text must be exactly "number unit"; any other shape skips the correction.
            if (measureValue.Length == 2)
            {
              // Appends whatever GetExponentFromEinheit returns for the unit to the number text,
              // so the unit scaling becomes part of the string that is parsed next.
              var value = measureValue[0] + Messwert.GetExponentFromEinheit(measureValue[1]);

              double dRPE;
              double dValue;
              // Dots become commas before double.TryParse, which uses the current culture, so the
              // parse expects a culture whose decimal separator is a comma.
              var convertedRPE = double.TryParse(measureValueRPE[1].Replace(".", ","), out dRPE);
              var convertedValue = double.TryParse(value.Replace(".", ","), out dValue);
              // If either parse fails, the RPE token is left unchanged and the raw device value is
              // used.
              if (convertedRPE && convertedValue)
              {
                // Overwrites the number token in place, so both the limit check and the display
                // use the corrected value. For example, 0.5 minus 0.25 gives 0.25, written back
                // with the current culture as "0,25".
                measureValueRPE[1] = (dRPE - dValue).ToString();
              }
            }
          }
        }

        // Green only if at least one limit exists and the first limit accepts the value. A null or
        // empty limit list gives red. The && short-circuits, so the list is never indexed when it
        // is null or empty.
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueRPE[1], null))
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        label_MW01_Value.Text = Messwert.GetMesswert(measureValueRPE[1], measureValueRPE[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueUPE[1], measureValueUPE[2]);
        label_MW03_Value.Text = Messwert.GetMesswert(measureValueIPE[1], measureValueIPE[2]);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Parses an insulation reading that must have exactly 5 fields: fields 2, 3 and 4 go to
    /// MW01..MW03, and only field 2 is checked against the first limit. Any other count returns
    /// false with the labels untouched.
    /// </summary>
    private new bool ShowMesswerteRINS(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

      if (seculifeMeasureValues.Length == 5)
      {
        var measureValueRINS = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUINS = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueIINS = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);


        // Same colouring rule as the RPE parser: without a first limit that accepts the value,
        // MW01 turns red.
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueRINS[1], null))
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
        
        label_MW01_Value.Text = Messwert.GetMesswert(measureValueRINS[1], measureValueRINS[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueUINS[1], measureValueUINS[2]);
        label_MW03_Value.Text =Messwert.GetMesswert(measureValueIINS[1], measureValueIINS[2]);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Accepts 4 or 6 fields. Fields 2 and 3 always fill MW01 (limit-checked) and MW02, and fields
    /// 4 and 5 are read only in the 6-field form. Any other count returns false.
    /// </summary>
    private new bool ShowMesswerteIE(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      if (seculifeMeasureValues.Length == 4 || seculifeMeasureValues.Length == 6)
      {
        var measureValueIE = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUE = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueIE[1], null))
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }

        label_MW01_Value.Text = Messwert.GetMesswert(measureValueIE[1], measureValueIE[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueUE[1], measureValueUE[2]);
        // With 4 fields, MW03 and MW04 keep their earlier text. InitMesswerteIE shows those labels
        // only for Variante4, which matches the 6-field form.
        if (seculifeMeasureValues.Length == 6)
        {
          var measureValueIE_AC = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          var measureValueIE_DC = seculifeMeasureValues[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          label_MW03_Value.Text = Messwert.GetMesswert(measureValueIE_AC[1], measureValueIE_AC[2]);
          label_MW04_Value.Text = Messwert.GetMesswert(measureValueIE_DC[1], measureValueIE_DC[2]);
        }
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Accepts 4, 5 or 6 fields. Fields 2 and 3 fill MW01 and MW02, field 4 adds an AC value and
    /// field 5 a DC value. Only field 2 is checked against the first limit.
    /// </summary>
    private new bool ShowMesswerteIT(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      if (seculifeMeasureValues.Length == 4 || seculifeMeasureValues.Length == 5 || seculifeMeasureValues.Length == 6)
      {
        var measureValueIT = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUT = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        label_MW01_Value.Text = Messwert.GetMesswert(measureValueIT[1], measureValueIT[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueUT[1], measureValueUT[2]);
        // A 5-field reply fills only MW03, which fits the Variante1 layout of InitMesswerteIT. A
        // 6-field reply fills MW03 and MW04, which fits Variante4.
        if (seculifeMeasureValues.Length == 5)
        {
          var measureValueIT_AC = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          label_MW03_Value.Text = Messwert.GetMesswert(measureValueIT_AC[1], measureValueIT_AC[2]);
        }
        else if (seculifeMeasureValues.Length == 6)
        {
          var measureValueIT_AC = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          var measureValueIT_DC = seculifeMeasureValues[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          label_MW03_Value.Text = Messwert.GetMesswert(measureValueIT_AC[1], measureValueIT_AC[2]);
          label_MW04_Value.Text = Messwert.GetMesswert(measureValueIT_DC[1], measureValueIT_DC[2]);
        }
        // The colour is set after the texts here, unlike the other parsers. Both changes reach the
        // screen on the next repaint, so the order has no visible effect.
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueIT[1], null))
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Needs exactly 6 fields, read out of order: field 2 goes to MW01, field 3 (AC) to MW02, field
    /// 4 (DC) to MW03 and field 5 to MW04. Only MW02 and MW03 are coloured. MW01 and MW04 keep the
    /// background set by InitMesswerteIAP.
    /// </summary>
    private new bool ShowMesswerteIAP(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

      if (seculifeMeasureValues.Length == 6)
      {
        var measureValueIP_AC = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueIP_DC = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueIP = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUP = seculifeMeasureValues[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        label_MW01_Value.Text = Messwert.GetMesswert(measureValueIP[1], measureValueIP[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueIP_AC[1], measureValueIP_AC[2]);
        label_MW03_Value.Text = Messwert.GetMesswert(measureValueIP_DC[1], measureValueIP_DC[2]);
        label_MW04_Value.Text = Messwert.GetMesswert(measureValueUP[1], measureValueUP[2]);

        // The first limit judges the AC value.
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueIP_AC[1], null))
        {
          label_MW02_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW02_Value.BackColor = Color.Red;
        }

        // The second limit judges the DC value, so the list needs at least two entries. With only
        // one limit, MW03 is always red.
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 1 && myAktuellerGrenzwert[1].IsValueOK(measureValueIP_DC[1], null))
        { 
          label_MW03_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW03_Value.BackColor = Color.Red;
        }
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Needs exactly 4 fields: field 2 goes to MW01, checked against the first limit, and field 3
    /// goes to MW02.
    /// </summary>
    private new bool ShowMesswerteIMAP(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

      if (seculifeMeasureValues.Length == 4)
      {
        var measureValueIAP = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueUAP = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        label_MW01_Value.Text = Messwert.GetMesswert(measureValueIAP[1], measureValueIAP[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueUAP[1], measureValueUAP[2]);
        if (myAktuellerGrenzwert != null && myAktuellerGrenzwert.Count > 0 && myAktuellerGrenzwert[0].IsValueOK(measureValueIAP[1], null))
        {
          label_MW01_Value.BackColor = Color.Green;
        }
        else
        {
          label_MW01_Value.BackColor = Color.Red;
        }
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Needs exactly 6 fields and shows fields 2 to 5 in MW01..MW04 with no limit check, so the
    /// backgrounds stay as InitMesswerteFunctiontest left them.
    /// </summary>
    private new bool ShowMesswerteFunctiontest(string values)
    {
      var isValid = true;
      var seculifeMeasureValues = values.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      if (seculifeMeasureValues.Length == 6)
      {
        var measureValueULN = seculifeMeasureValues[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueI = seculifeMeasureValues[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueP = seculifeMeasureValues[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var measureValueS = seculifeMeasureValues[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        label_MW01_Value.Text = Messwert.GetMesswert(measureValueULN[1], measureValueULN[2]);
        label_MW02_Value.Text = Messwert.GetMesswert(measureValueI[1], measureValueI[2]);
        label_MW03_Value.Text = Messwert.GetMesswert(measureValueP[1], measureValueP[2]);
        label_MW04_Value.Text = Messwert.GetMesswert(measureValueS[1], measureValueS[2]);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Shows three caption/value pairs and hides MW04 and MW05, which also turns off the MW04-based
    /// correction in ShowMesswerteRPE. The caption texts of MW04 and MW05 are not changed because
    /// they are hidden.
    /// </summary>
    private void InitMesswerteRPE()
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = true;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = true;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "RPE";
      label_MW02.Text = "UPE";
      label_MW03.Text = "IPE";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";

      // Setting each value label to its parent's background clears any green or red left by an
      // earlier reading. This needs every label to have a parent control.
      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// Same layout as RPE with insulation captions: three pairs shown, MW04 and MW05 hidden.
    /// </summary>
    private void InitMesswerteRINS()
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = true;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = true;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "RINS";
      label_MW02.Text = "UINS";
      label_MW03.Text = "IINS";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// By default only two pairs are shown. The MW03 caption is set to "IE (DC)" even though it
    /// stays hidden unless the variant below shows it. All five value labels are reset to the
    /// placeholder.
    /// </summary>
    private void InitMesswerteIE(SeculifeVariationen variation)
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "IE (AC)";
      label_MW02.Text = "UE";
      label_MW03.Text = "IE (DC)";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";
      // Variante4 renames the captions and shows four pairs, matching the 6-field form that
      // ShowMesswerteIE accepts.
      if (variation == SeculifeVariationen.Variante4)
      {
        label_MW01.Text = "IE";
        label_MW02.Text = "UE";
        label_MW03.Text = "IE (AC)";
        label_MW04.Text = "IE (DC)";
        label_MW03_Value.Visible = true;
        label_MW04_Value.Visible = true;
        label_MW03.Visible = true;
        label_MW04.Visible = true;
      }

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// Shows two pairs by default, three for Variante1 and four for Variante4, matching the 5- and
    /// 6-field forms that ShowMesswerteIT accepts.
    /// </summary>
    private void InitMesswerteIT(SeculifeVariationen variation)
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "IT (AC)";
      label_MW02.Text = "UT";
      label_MW03.Text = "IT (DC)";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";
      // Variante4 shows AC and DC in MW03 and MW04.
      if (variation == SeculifeVariationen.Variante4)
      {
        label_MW01.Text = "IT";
        label_MW02.Text = "UT";
        label_MW03.Text = "IT (AC)";
        label_MW04.Text = "IT (DC)";
        label_MW03_Value.Visible = true;
        label_MW04_Value.Visible = true;
        label_MW03.Visible = true;
        label_MW04.Visible = true;
      }
      else if (variation == SeculifeVariationen.Variante1)
      {
        label_MW01.Text = "IT";
        label_MW02.Text = "UT";
        label_MW03.Text = "IT (AC)";
        label_MW03_Value.Visible = true;
        label_MW03.Visible = true;
      }

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// Shows four pairs with captions in the same order that ShowMesswerteIAP fills them: total,
    /// AC, DC, then voltage.
    /// </summary>
    private void InitMesswerteIAP()
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = true;
      label_MW04.Visible = true;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = true;
      label_MW04_Value.Visible = true;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "IP";
      label_MW02.Text = "IP (AC)";
      label_MW03.Text = "IP (DC)";
      label_MW04.Text = "UP";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// Shows two pairs for the reading parsed by ShowMesswerteIMAP.
    /// </summary>
    private void InitMesswerteIMAP()
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = false;
      label_MW04.Visible = false;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = false;
      label_MW04_Value.Visible = false;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "IAP (AC)";
      label_MW02.Text = "UAP";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
      // The only Init method that forces an immediate repaint, so the new layout is drawn before
      // control returns to the message loop.
      UpdateLabels();
    }
    /// <summary>
    /// Shows four pairs for the four values of the function test. Their backgrounds are never
    /// recoloured later.
    /// </summary>
    private void InitMesswerteFunctiontest()
    {
      label_MW01.Visible = true;
      label_MW02.Visible = true;
      label_MW03.Visible = true;
      label_MW04.Visible = true;
      label_MW05.Visible = false;
      label_MW01_Value.Visible = true;
      label_MW02_Value.Visible = true;
      label_MW03_Value.Visible = true;
      label_MW04_Value.Visible = true;
      label_MW05_Value.Visible = false;
      label_MW01.Text = "ULN";
      label_MW02.Text = "I";
      label_MW03.Text = "P";
      label_MW04.Text = "S";
      label_MW01_Value.Text = "- - -";
      label_MW02_Value.Text = "- - -";
      label_MW03_Value.Text = "- - -";
      label_MW04_Value.Text = "- - -";
      label_MW05_Value.Text = "- - -";

      label_MW01_Value.BackColor = label_MW01_Value.Parent.BackColor;
      label_MW02_Value.BackColor = label_MW02_Value.Parent.BackColor;
      label_MW03_Value.BackColor = label_MW03_Value.Parent.BackColor;
      label_MW04_Value.BackColor = label_MW04_Value.Parent.BackColor;
      label_MW05_Value.BackColor = label_MW05_Value.Parent.BackColor;
    }
    /// <summary>
    /// Control.Update repaints any invalidated area of each label at once rather than waiting for
    /// the next paint message. This matters when the UI thread is about to stay busy.
    /// </summary>
    private void UpdateLabels()
    {
      label_MW01.Update();
      label_MW02.Update();
      label_MW03.Update();
      label_MW04.Update();
      label_MW05.Update();
      label_MW01_Value.Update();
      label_MW02_Value.Update();
      label_MW03_Value.Update();
      label_MW04_Value.Update();
      label_MW05_Value.Update();
    }
    /// <summary>
    /// Sends the MES_GET_SAVE command through SendData and saves the current measurement only when
    /// the reply, with its error code removed by RemoveErrorCode, is exactly "TRUE". The comparison
    /// is case-sensitive, so any other reply, including "True", means no save.
    /// </summary>
    private void CheckAutoSave()
    {
      var result = this.SendData(QuariRo.Utilities.Statics.MDCommandSeculifeSR.MES_GET_SAVE);
      if (QuariRo.Device.Testdevice.RemoveErrorCode(result) == "TRUE")
      {
        this.SaveMeasurement();
      }
    }
    #endregion
  }
}
