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
        // Direct and Difference turn line voltage on; Alternative and every other type turn it off. Any
        // LinevoltageOn value set earlier is overwritten.
        if (_type == EnumIeType.Direct ||
          _type == EnumIeType.Difference)
        {
          LinevoltageOn = true;
        }
        else if (_type == EnumIeType.Alternative)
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
      Polarity = EnumPolarity.NL;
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
      // Direct, Alternative, Difference and Uf50. The exception stops the step before the device is called.
      Parameter.Category = new[] { Category };
      Parameter.MeasureType = EnumMeasureType.Ie;
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.IeSequenceDisplayName;
      // Only Alternative sends the frequency in field four, with 0 in field five. The others send 0 and
      // then the polarity. For example, voltage 1 and polarity 2 give "<type> 0 1 0 2".
      if (Type == EnumIeType.Alternative)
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
    /// Direct maps to category "I", while Alternative, Difference and Uf50 map to "IAC".
    /// </summary>
    protected string Category
    {
      get
      {
        string category;
        switch (Type)
        {
          case EnumIeType.Direct:
            category = "I";
            break;
          case EnumIeType.Alternative:
          case EnumIeType.Difference:
          case EnumIeType.Uf50:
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
