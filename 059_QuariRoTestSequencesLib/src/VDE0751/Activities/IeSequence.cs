using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infralution.Localization;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.TestSequencesLib.VDE0751.ActivityDesigner;
using QuariRo.Values;

namespace QuariRo.TestSequencesLib.VDE0751.Activities
{
  [Designer(typeof(IeSequenceDesigner))]
  public class IeSequence : SequenceCodeActivity
  {
    private EnumIeType _type;

    public EnumIeType Type
    {
      get { return _type; }
      set 
      { 
        _type = value;
        // Rg and RgOhne_CR turn line voltage on; US and every other type turn it off. Any
        // LinevoltageOn value set earlier is overwritten.
        if (_type == EnumIeType.Rg ||
          _type == EnumIeType.RgOhne_CR)
        {
          LinevoltageOn = true;
        }
        else if (_type == EnumIeType.US)
        {
          LinevoltageOn = false;
        }
        else
        {
          LinevoltageOn = false;
        }
      }
    }

    public EnumPolarity Polarity { get; set; }

    public static string Name
    {
      get { return QuariRo.TestSequencesLib.Properties.Resources.IeSequenceDisplayName; }
    }

    /// <summary>
    ///   Konstruktor
    /// </summary>
    public IeSequence()
    {
      // Type keeps the enum default and its setter does not run, so LinevoltageOn is not derived
      // until Type is assigned.
      DisplayName = Name;
      Polarity = EnumPolarity.Polarity2;
    }

    protected override void Execute(NativeActivityContext context)
    {
      System.Threading.Thread.CurrentThread.CurrentCulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      System.Threading.Thread.CurrentThread.CurrentUICulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      //Rückgabe der einzelnen Evaluationswerte aus dem Sequenzplaner
      var paraVoltage = context.Properties.Find("Voltage");
      var voltageIab = (EnumVoltage)paraVoltage;
      var paraFreq = context.Properties.Find("Frequency");
      var freqIab = (EnumVoltage)paraFreq;

      // Category depends on Type and throws ArgumentOutOfRangeException for any type other than
      // Rg, US and RgOhne_CR. The exception stops the step before the device is called.
      Parameter.Category = new[] { Category };
      Parameter.MeasureType = EnumMeasureType.V;
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.IeSequenceDisplayName;
      // Only US sends the frequency in field four, with 0 in field five. The others send 0 and
      // then the polarity. For example, voltage 1 and polarity 2 give "<type> 0 1 0 2".
      if (Type == EnumIeType.US)
      {
        Parameter.MeasureParameterString = $"{(int)Type} 0 {(int)voltageIab} {(int)freqIab} 0";
      }
      else
      {
        Parameter.MeasureParameterString = $"{(int)Type} 0 {(int)voltageIab} 0 {(int)Polarity}";
      }
      Parameter.MeasureVariation = Type.ToString();
      Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
      Parameter.Parameters = new List<Contracts.Values.IParameter>()
                             {
                               new Parameter(Properties.Resources.SequenceParameter_Type, Type),
                               new Parameter(Properties.Resources.SequenceParameter_Voltage, voltageIab),
                               new Parameter(Properties.Resources.SequenceParameter_Frequency, freqIab),
                               new Parameter(Properties.Resources.SequenceParameterPolarity, Polarity)
                             };

      ExecuteActionOnDevice(context);

    }

    /// <summary>
    /// Rg maps to category "I", while US and RgOhne_CR map to "IAC".
    /// </summary>
    protected string Category
    {
      get
      {
        string category;
        switch (Type)
        {
          case EnumIeType.Rg:
            category = "I";
            break;
          case EnumIeType.US:
          case EnumIeType.RgOhne_CR:
            category = "IAC";
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
        return category;
      }
    }
  }
}
