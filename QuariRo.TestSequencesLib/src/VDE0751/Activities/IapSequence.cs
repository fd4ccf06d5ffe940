/*
 * Workflow step for the IAP measurement. Assigning Type also decides whether line voltage is on,
 * and ToString builds a multi-line tooltip from type, polarity and time. Execute reads voltage and
 * frequency from the execution properties, builds a type-dependent device string, and records the
 * type as variation along with its localized text. It then lists the settings as named parameters,
 * hands the patient connection to the device found in the properties, and calls the device action.
 */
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
  [Designer(typeof(IapSequenceDesigner))]
  public class IapSequence : SequenceCodeActivity
  {
    private EnumIapType _type;

    public EnumIapType Type
    {
      get { return _type; }
      // Setting Type also sets line voltage: only Direct turns it on, and every other type turns it
      // off. Any LinevoltageOn value set earlier is overwritten.
      set
      {
        _type = value;
        if (_type == EnumIapType.Direct)
        {
          LinevoltageOn = true;
        }
        else if (_type == EnumIapType.Alternative)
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

    public EnumPatientConnections PatientConnections { get; set; }
    
    public static string Name
    {
      get { return QuariRo.TestSequencesLib.Properties.Resources.IapSequenceDisplayName; }
    }

    public string ToolTipText
    {
      get
      {
        return this.ToString();
      }
    }

    public override string ToString()
    {
      // Each \n starts a new tooltip line; Time is not declared in this class and is inherited.
      return $"Typ={Type}  \n Polarität={Polarity} \n Zeit={Time}";
    }

    public IapSequence()
    {
      // Type keeps its enum default without its setter running, so this constructor leaves
      // LinevoltageOn unchanged until Type is assigned.
      DisplayName = Name;
      Polarity = EnumPolarity.NL;
    }

    protected override void Execute(NativeActivityContext context)
    {
      System.Threading.Thread.CurrentThread.CurrentCulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      System.Threading.Thread.CurrentThread.CurrentUICulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      //Rückgabe der einzelnen Evaluationswerte aus dem Sequenzplaner
      var paraVoltage = context.Properties.Find("Voltage");
      // The casts unbox the found objects, so a missing property or another value type throws
      // before the device call.
      var voltageIaph = (EnumVoltage)paraVoltage;
      var paraFreq = context.Properties.Find("Frequency");
      var freqIaph = (EnumVoltage)paraFreq;

      Parameter.Category = new[] { "IAC" };
      Parameter.MeasureType = EnumMeasureType.Iap;
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.IapSequenceDisplayName;
      // Positional, space-separated device string. For Alternative the fourth field is the frequency
      // and the fifth is 0. For other types the fourth field is 0 and the fifth is the polarity.
      // For example, voltage 1 and polarity 2 give "<type> 0 1 0 2".
      if (Type == EnumIapType.Alternative)
      {
        Parameter.MeasureParameterString = $"{(int)Type} 0 {(int)voltageIaph} {(int)freqIaph} 0";
      }
      else
      {
        Parameter.MeasureParameterString = $"{(int)Type} 0 {(int)voltageIaph} 0 {(int)Polarity}";
      }
      // MeasureVariation gets the enum member name, while MeasureVariationText gets the text
      // ResourceEnumConverter produces for it.
      Parameter.MeasureVariation =Type.ToString();
      Parameter.MeasureVariationText = ResourceEnumConverter.ConvertToString(Type);
      Parameter.Parameters = new List<Contracts.Values.IParameter>()
                             {
                               new Parameter(Properties.Resources.SequenceParameter_Type, Type),
                               new Parameter(Properties.Resources.SequenceParameter_Voltage, voltageIaph),
                               new Parameter(Properties.Resources.SequenceParameter_Frequency, freqIaph),
                               new Parameter(Properties.Resources.SequenceParameterPolarity, Polarity)
                             };

      // The as cast yields null when there is no "Device" property or it is not an IRemoteDevice;
      // the patient connection is then skipped, but the step still runs.
      IRemoteDevice dev =context.Properties.Find("Device") as IRemoteDevice;
      if (dev != null)
      {
        // Set before ExecuteActionOnDevice so the device holds this step's patient connection when
        // the action runs.
        dev.PatientConnection = PatientConnections;
      }
      ExecuteActionOnDevice(context);
    }
  }
}
