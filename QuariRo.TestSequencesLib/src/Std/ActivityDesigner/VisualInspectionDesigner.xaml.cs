/*
 * Designer code-behind for the visual inspection step that works through the step's ModelItem
 * rather than the activity object, reading and writing its VisualInspections property by name. A
 * button adds a placeholder question to that collection, and on load the designer subscribes to
 * the model service's change event.
 */
using System;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuariRo.Contracts.InspectionQuestion;
using QuariRo.Protocol;

namespace QuariRo.TestSequencesLib.Std.ActivityDesigner
{
  public partial class VisualInspectionDesigner : INotifyPropertyChanged
  {
    public VisualInspectionDesigner()
    {
      InitializeComponent();
    }

    private void service_ModelChanged(object sender, ModelChangedEventArgs e)
    {
    }

    public ObservableCollection<IInspectionQuestion> MyProperty
    {
      // Returns ComputedValue cast to the collection type; the direct cast throws if the property
      // holds a non-null value of another type.
      get { return (ObservableCollection<IInspectionQuestion>) this.ModelItem.Properties["VisualInspections"].ComputedValue;}
      set
      {
        // The write runs inside an editing scope, and Complete commits it as one edit.
        using (var scope = ModelItem.BeginEdit())
        {
          ModelItem.Properties["VisualInspections"].SetValue(value);
          NotifyPropertyChanged("MyProperty");
          scope.Complete();
        }
      }
    }

    #region NotifyPropertyChanged Member

    public event PropertyChangedEventHandler PropertyChanged;

    private void NotifyPropertyChanged(String info)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(info));
      }
    }

    #endregion

    private void newButton_Click_1(object sender, RoutedEventArgs e)
    {
      var inspectionitem = this.ModelItem.Properties["VisualInspections"].ComputedValue as ObservableCollection<IInspectionQuestion>;
      // Adds a question with StatusOk true and placeholder text straight into the collection the
      // model holds; the property itself is not reassigned.
      inspectionitem.Add(new InspectionQuestion { StatusOk = true, Text = "<Text>"});
    }

    private void ActivityDesigner_Loaded(object sender, RoutedEventArgs e)
    {
      var designerService = this.Context.Services.GetService<ModelService>();
      designerService.ModelChanged += new EventHandler<ModelChangedEventArgs>(service_ModelChanged);
    }
  }
}
