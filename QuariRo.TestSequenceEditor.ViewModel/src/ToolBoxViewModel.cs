/*
 * Holds the toolbox categories that a view binds to. It fills them at construction with a
 * VDE0751SequenceCollection and announces each replacement through a property-change notification.
 */
namespace QuariRo.TestSequenceEditor.ViewModel
{
  using System.Collections.ObjectModel;
  using System.Linq.Expressions;
  using System.Activities.Presentation.Toolbox;
  using log4net;
  using Microsoft.Practices.Prism.ViewModel;
  using QuariRo.TestSequencesLib;
 

  public class ToolBoxViewModel: NotificationObject
  {
    #region Fields

    private ObservableCollection<ToolboxCategory> _selectedItemSource;

    #endregion

    #region Public Methods and Operators
    public ObservableCollection<ToolboxCategory> SelectedItemSource
    {
      get
      {
        return _selectedItemSource;
      }
      set
      {
        // A null assignment is ignored, so the property keeps its current collection and raises no
        // notification.
        if (value == null)
        {
          return;
        }

        _selectedItemSource = value;
        RaisePropertyChanged(() => SelectedItemSource);
      }
    }
    #endregion

    #region Constructor
    public ToolBoxViewModel()
    {
      SelectedItemSource = new VDE0751SequenceCollection();
    }
    #endregion
  }
}
