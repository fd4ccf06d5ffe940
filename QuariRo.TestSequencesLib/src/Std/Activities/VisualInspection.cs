/*
 * Workflow step for a visual inspection that holds an editable list of inspection questions, which
 * its designer edits, and raises PropertyChanged when the list is replaced. When run, it tags the
 * measurement parameter with the message category and the inspection display text, then calls the
 * device action.
 */
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using QuariRo.Contracts.InspectionQuestion;
using QuariRo.TestSequencesLib.Std.ActivityDesigner;
using QuariRo.TestSequencesLib.Std.ViewModel;

namespace QuariRo.TestSequencesLib.Std.Activities
{
  [Designer(typeof(VisualInspectionDesigner))]
  public class VisualInspection : SequenceCodeActivity, INotifyPropertyChanged
  {
    private ObservableCollection<IInspectionQuestion> _visualInspections;

    public ObservableCollection<IInspectionQuestion> VisualInspections
    {
      get
      {
        // Creates the collection on first read, so the getter never returns null, even after null
        // was assigned; this lazy creation raises no PropertyChanged.
        return _visualInspections ?? (_visualInspections = new ObservableCollection<IInspectionQuestion>());
      }
      set
      {
        _visualInspections = value;
        NotifyPropertyChanged("VisualInspections");
      }
    }

    public static string Name
    {
      get { return QuariRo.TestSequencesLib.Properties.Resources.VisualInspectionSequenceDisplayName;}
    }

    /// <summary>
    ///   Konstruktor
    /// </summary>
    public VisualInspection()
    {
      DisplayName = Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
      Parameter.Category = new[] { "Message" };
      Parameter.MeasureTypeText = QuariRo.TestSequencesLib.Properties.Resources.VisualInspectionSequenceDisplayName;
      ExecuteActionOnDevice(context);
    }

    #region NotifyPropertyChanged Member

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged only when a handler is attached; with no subscribers the event is
    /// null and nothing happens.
    /// </summary>
    private void NotifyPropertyChanged(string info)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(info));
      }
    }

    #endregion
  }
}
