/*
 * Workflow step that shows a text message: when run, it fills the measurement parameter with the
 * message category, the configured text as description and the user-message measure type, then
 * calls the device action.
 */
using System.Activities;
using System.ComponentModel;
using System.ComponentModel.Design;
using QuariRo.Contracts.TestDevice;
using QuariRo.TestSequencesLib.Std.ActivityDesigner;

namespace QuariRo.TestSequencesLib.Std.Activities
{
  [Designer(typeof(ShowMessageSequenceDesigner))]
  public class ShowMessageSequence : SequenceCodeActivity
  {
    public string Message { get; set; }

    public static string Name
    {
      get { return QuariRo.TestSequencesLib.Properties.Resources.ShowMessageSequenceDisplayName; }
    }

    /// <summary>
    ///   Konstruktor
    /// </summary>
    public ShowMessageSequence()
    {
      DisplayName = Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
      Parameter.Category = new[] { "Message" };
      Parameter.Description = Message;
      Parameter.MeasureType = EnumMeasureType.UserMessage;
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.ShowMessageSequenceDisplayName;
      // Runs only after all Parameter fields are filled, so the device action sees this step's
      // values.
      ExecuteActionOnDevice(context);
    }

  }
}
