/*
 * Workflow step for the function test. The constructor sets defaults, and Execute reads voltage
 * and frequency from the workflow's execution properties. It then fills the measurement parameter
 * with the U, I, P and S categories, the function-test type and a polarity string, lists the
 * settings as named parameters, and calls the device action.
 */
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.TestSequencesLib.VDE0751.ActivityDesigner;
using QuariRo.Values;

namespace QuariRo.TestSequencesLib.VDE0751.Activities
{
  [Designer(typeof(FunctionTestSequenceDesigner))]
  public class FunctionTestSequence : SequenceCodeActivity
  {
    public EnumPolarity Polarity { get; set; }

    public static string Name
    {
      get { return QuariRo.TestSequencesLib.Properties.Resources.FunctionTestSequenceDisplayName; }
    }

    /// <summary>
    ///   Konstruktor
    /// </summary>
    public FunctionTestSequence()
    {
      DisplayName = Name;
      // A new step defaults to NL with line voltage on.
      Polarity = EnumPolarity.NL;
      LinevoltageOn = true;
    }

    protected override void Execute(NativeActivityContext context)
    {
      // Both the thread's culture and UI culture are set to the application UI culture before the
      // resource texts are read.
      System.Threading.Thread.CurrentThread.CurrentCulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      System.Threading.Thread.CurrentThread.CurrentUICulture = Infralution.Localization.CultureManager.ApplicationUICulture;
      // parameters
      var paraVoltage = context.Properties.Find("Voltage");
      // Find returns an object, so the cast unboxes it: a missing property or a value of another
      // type throws before any device call.
      var voltageFunctionTest = (EnumVoltage)paraVoltage;
      var paraFreq = context.Properties.Find("Frequency");
      var freqFunctionTest = (EnumVoltage)paraFreq;

      Parameter.Category = new[] { "U", "I", "P", "S" };
      Parameter.MeasureType = EnumMeasureType.Functest;
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.FunctionTestSequenceDisplayName;
      // If Polarity has underlying value 1, the string is "0 1".
      Parameter.MeasureParameterString = string.Format("0 {0}", (int)Polarity);
      Parameter.MeasureVariation = string.Empty;
      Parameter.Parameters = new List<Contracts.Values.IParameter>()
                             {
                               new Parameter("Voltage", voltageFunctionTest),
                               new Parameter("Frequenz",freqFunctionTest),
                               new Parameter("Polarität", Polarity)
                             };

      ExecuteActionOnDevice(context);
    }
  }
}
