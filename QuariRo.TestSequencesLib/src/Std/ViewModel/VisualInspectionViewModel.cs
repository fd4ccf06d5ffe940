/*
 * View model with a command that adds a placeholder inspection question to the VisualInspections
 * collection of the ModelItem passed as the command parameter, plus its own collection property
 * that raises change notification.
 */
using System.Activities.Presentation.Model;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using QuariRo.Contracts.InspectionQuestion;
using QuariRo.Protocol;

namespace QuariRo.TestSequencesLib.Std.ViewModel
{
  public class VisualInspectionViewModel : NotificationObject
  {
    public DelegateCommand<ModelItem> NewTextCommand { get; private set; }

    public VisualInspectionViewModel()
    {
      NewTextCommand = new DelegateCommand<ModelItem>(NewText);
    }

    private void NewText(ModelItem param)
    {
      ModelProperty prop = param.Properties["VisualInspections"];
      // Nothing is added when the model has no such property or its value is not that collection
      // type.
      if (prop != null)
      {
        var colletion = prop.ComputedValue as ObservableCollection<IInspectionQuestion>;
        if (colletion != null)
        {
          colletion.Add(new InspectionQuestion { StatusOk = true, Text = "<Text>"});
          // The same instance is written back through SetValue after the Add.
          prop.SetValue(colletion);
        }
      }
    }

    private ObservableCollection<IInspectionQuestion> _visualInspections;
    public ObservableCollection<IInspectionQuestion> VisualInspections
    {
      get { return _visualInspections; }
      set
      {
        if (_visualInspections == value) { return; }

        _visualInspections = value;
        this.RaisePropertyChanged(() => VisualInspections);
      }
    }

  }
}
