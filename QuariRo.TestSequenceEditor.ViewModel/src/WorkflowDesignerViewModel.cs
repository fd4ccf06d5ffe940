/*
 * Hosts a Workflow Foundation designer for one test sequence file and runs that sequence through
 * an executer. The constructor first loads the file into a WorkflowDesigner inside a dispatched
 * delegate, which assigns Designer and DesignerView. It then builds the SequenceExecuter over that
 * designer and ties the undo and redo commands to the designer's UndoEngine. Model edits set
 * IsModified, which raises RefreshCommands, and a successful save clears it again. Executer events
 * are passed on as NewValues, RefreshCommands and SequenceFinished. A preview can-execute handler
 * on the designer view blocks delete and cut of TestSequenceContainer items.
 */
namespace QuariRo.TestSequenceEditor.ViewModel
{
  using System;
  using System.Activities;
  using System.Activities.Core.Presentation;
  using System.Activities.Presentation;
  using System.Activities.Debugger;
  using System.Activities.Presentation.Services;
  using System.Activities.Core.Presentation.Factories;
  using System.Activities.Presentation.Hosting;
  using System.Activities.Presentation.Model;
  using System.Activities.Presentation.View;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Linq;
  using System.Windows;
  using System.Windows.Input;
  using QuariRo.Contracts.TestDevice;
  using QuariRo.TestSequenceEditor.Model;
  using QuariRo.TestSequenceEditor.ViewModel.Properties;
  using log4net;
  using Microsoft.Practices.Prism.Commands;
  using Microsoft.Practices.Prism.ViewModel;
  using QuariRo.WPF.Helper;
  using Quariro.TestSequenceExecuter;
  using QuariRo.Utilities;
  using QuariRo.TestSequencesLib.FlowControl.Activities;


  public class WorkflowDesignerViewModel : NotificationObject
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(WorkflowDesignerViewModel));
    private readonly IExecuter _sequenceExecuter;

    public TestSequenceFile ActiveFile { get; private set; }

    #region DelegateCommands
    public DelegateCommand UndoCommand { get; private set; }
    public DelegateCommand RedoCommand { get; private set; }
    #endregion

    #region Events

    public event EventHandler<TrackingEventArgs> NewValues;

    /// <summary>
    /// The handler is copied to a local first, so an unsubscribe between the null check and the
    /// call cannot leave a null delegate to invoke.
    /// </summary>
    public void RaiseNewValues(TrackingEventArgs e)
    {
      EventHandler<TrackingEventArgs> newvalues = NewValues;
      if (newvalues != null)
      {
        newvalues(this, e);
      }
    }

    public event EventHandler RefreshCommands;

    public event EventHandler SequenceFinished;
    private void RaiseSequenceFinished()
    {
      EventHandler newvalues = SequenceFinished;
      if (newvalues != null)
      {
        newvalues(this, new EventArgs());
      }
    }

    private void RaiseRefreshCommands()
    {
      EventHandler refreshCommands = RefreshCommands;
      if (refreshCommands != null)
      {
        refreshCommands(this, new EventArgs());
      }
    }

    #endregion
        
    #region Ctor
    /// <summary>
    /// Without a file name, the designer opens the template under the application base directory,
    /// in Data\Sequences.
    /// </summary>
    public WorkflowDesignerViewModel() : this(AppDomain.CurrentDomain.BaseDirectory + @"Data\Sequences\TestSequenceTemplate.xaml")
    {

    }

    public WorkflowDesignerViewModel(string fileName)
    {
      ActiveFile = new TestSequenceFile(fileName);
      // The steps after this one read Designer and DesignerView, which CreateDesigner assigns
      // inside its dispatched delegate.
      CreateDesigner(ActiveFile.FullFilePath);

      // _isModified already starts false, so this assignment raises neither PropertyChanged nor
      // RefreshCommands.
      IsModified = false;
      // The setter formats the name through DisplayNameWithModifiedIndicator, so a resource value
      // "Seq" is stored as "Seq " with a trailing space, and that formatted name is what the
      // executer receives.
      DisplayName = Resources.NewSequenceInitialName;

      _sequenceExecuter = new SequenceExecuter(Designer, DisplayName);
      _sequenceExecuter.RunningAborted += OnRunningAborted;
      _sequenceExecuter.ValuesFetched += OnValuesFetched;

      // Registered as a preview handler, so it sees the can-execute queries for commands routed
      // through the designer view.
      CommandManager.AddPreviewCanExecuteHandler(DesignerView, CanExecuteRoutedEventHandler);

      UndoCommand = new DelegateCommand(Undo, CanExecuteUndo);
      RedoCommand = new DelegateCommand(Redo, CanExecuteRedo);
    }

    /// <summary>
    /// The command is enabled according to the UndoEngine's redo list. OnUndoRedoBufferChanged
    /// makes both commands query this again.
    /// </summary>
    private bool CanExecuteRedo()
    {
      var undoEngine = Designer.Context.Services.GetService<UndoEngine>();
      return undoEngine.GetRedoActions().HasElements();
    }

    private bool CanExecuteUndo()
    {
      var undoEngine = Designer.Context.Services.GetService<UndoEngine>();
      return undoEngine.GetUndoActions().HasElements();
    }

    private void OnValuesFetched(object sender, TrackingEventArgs e)
    {
      RaiseNewValues(e);
    }

    private void OnRunningAborted(object sender, EventArgs e)
    {
      RaiseRefreshCommands();
      RaiseSequenceFinished();
    }
    #endregion

    /// <summary>
    /// Only Delete, and a command named "CutCommand", are examined. The check goes on only when the
    /// primary selection is itself a TestSequenceContainer.
    /// </summary>
    private void CanExecuteRoutedEventHandler(object sender, CanExecuteRoutedEventArgs e)
    {
      // We need to prevent delete of TestSequenceContainers
      if (e.Command != ApplicationCommands.Delete && ((RoutedCommand)e.Command).Name != "CutCommand")
      {
        return;
      }

      Selection selection = Designer.Context.Items.GetValue<Selection>();
      if (selection.PrimarySelection == null)
        return;

      if (selection.PrimarySelection.ItemType != typeof(TestSequenceContainer))
      {
        return;
      }

      // For each selected container, CanExecute is set false and Handled is set true, so later
      // handlers cannot enable the command again. The loop writes the same values once per
      // container and logs each name.
      IEnumerable<ModelItem> modelItems = selection.SelectedObjects.Where(item => item.ItemType == typeof(TestSequenceContainer));

      foreach (var modelItem in modelItems)
      {
        log.Debug(modelItem.Name);

        e.CanExecute = false;
        e.Handled = true;
      }
    }

    #region Methoden

    /// <summary>
    /// Metadata is registered before loading so the designer has its activity designers. In design
    /// mode an empty ActivityBuilder is loaded instead of the file. A load failure is logged and
    /// rethrown, so the constructor fails with it.
    /// </summary>
    private void CreateDesigner(string fileName)
    {
      DispatcherService.Dispatch(() =>
        {
          RegisterMetadata();

          var designer = new WorkflowDesigner();
          if (DesignerProperties.GetIsInDesignMode(designer.View))
          {
            designer.Load(new ActivityBuilder());
          }
          else
          {
            try
            {
              designer.Load(fileName);
            }
            catch (Exception ex)
            {
              log.Error(ex);
              throw;
            }
          }
          InitWorkflowShellBar(designer);
          InitUndoEngine(designer);

          var service = designer.Context.Services.GetService<ModelService>();

          if (service != null)
          {
            // The subscription comes after Load, so loading the file does not reach this handler
            // or mark the sequence modified.
            service.ModelChanged += WorkflowDesignerModelChanged;
          }

          Designer = designer;
          DesignerView = Designer.View;
        }
      );

    }
    static void InitWorkflowShellBar(WorkflowDesigner designer)
    {
      DesignerView designerView = designer.Context.Services.GetService<DesignerView>();
      if (designerView == null)
      {
        return;
      }
      // The shell bar shows only the zoom and mini-map items.
      designerView.WorkflowShellBarItemVisibility = ShellBarItemVisibility.Zoom | ShellBarItemVisibility.MiniMap;
    }

    private void InitUndoEngine(WorkflowDesigner designer)
    {
      UndoEngine engine = designer.Context.Services.GetService<UndoEngine>();
      engine.UndoRedoBufferChanged += OnUndoRedoBufferChanged;
    }

    private void OnUndoRedoBufferChanged(object sender, EventArgs e)
    {
      this.UndoCommand.RaiseCanExecuteChanged();
      this.RedoCommand.RaiseCanExecuteChanged();
    }

    public void Undo()
    {
      var undoEngine = Designer.Context.Services.GetService<UndoEngine>();
      undoEngine.Undo();
    }

    public void Redo()
    {
      var undoEngine = Designer.Context.Services.GetService<UndoEngine>();
      undoEngine.Redo();
    }

    void WorkflowDesignerModelChanged(object sender, ModelChangedEventArgs e)
    {
      IsModified = true;
    }

    /// <summary>
    /// With displayName "Seq", this returns "Seq *" when modified and "Seq " otherwise.
    /// </summary>
    string DisplayNameWithModifiedIndicator(string displayName)
    {
      string modifiedIndicator = IsModified ? "*" : string.Empty;
      return string.Format("{0} {1}", displayName, modifiedIndicator);
    }

    #endregion

    #region Eigenschaften

    bool _isModified;
    /// <summary>
    /// PropertyChanged and RefreshCommands are raised only on an actual change, so repeated model
    /// edits notify once until the next save.
    /// </summary>
    public bool IsModified
    {
      get { return _isModified; }
      private set
      {
        if (_isModified == value)
          return;

        _isModified = value;
        RaisePropertyChanged(() => this.IsModified);
        RaiseRefreshCommands();
      }
    }

    public bool IsRunning
    {
      get
      {
        // Reports false when no executer exists.
        return _sequenceExecuter != null && _sequenceExecuter.SequenceIsRunning;
      }
    }

    public void Abort()
    {
      if (_sequenceExecuter == null)
      {
        return;
      }

      // RefreshCommands lets listeners update their command states after the abort.
      _sequenceExecuter.AbortRunning();
      RaiseRefreshCommands();
    }

    public bool IsValid
    {
      // True while the designer reports no error state.
      get { return !Designer.IsInErrorState(); }
    }

    UIElement _designerView;
    public UIElement DesignerView
    {
      get { return _designerView; }
      set
      {
        if (Equals(_designerView, value))
          return;

        _designerView = value;
        RaisePropertyChanged(() => this.DesignerView);
      }
    }

    WorkflowDesigner _designer;
    public WorkflowDesigner Designer
    {
      get { return _designer; }
      private set
      {
        if (_designer == value)
          return;

        _designer = value;
        RaisePropertyChanged(() => Designer);
      }
    }

    string _displayName;
    public string DisplayName
    {
      get { return _displayName; }
      set
      {
        // The stored value is already formatted, so the comparison is made against the formatted
        // new value. Setting "Seq" again while unmodified matches "Seq " and raises nothing.
        if (_displayName == DisplayNameWithModifiedIndicator(value))
          return;

        _displayName = DisplayNameWithModifiedIndicator(value);
        RaisePropertyChanged(() => DisplayName);
      }
    }


    #endregion

    public bool SaveWorkflow(string fullFilePath)
    {
      // The path is assigned before the save is tried, so ActiveFile keeps the new path even when
      // saving fails.
      ActiveFile.FullFilePath = fullFilePath;
      try
      {
        DispatcherService.Dispatch(() =>
        {
          _designer.Save(ActiveFile.FullFilePath);
        }
        );

        ActiveFile.WriteMetadata();
        IsModified = false;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        return false;
      }

      return true;
    }

    public void RunWorkflow(IRemoteDevice device)
    {
      // The executer receives the active file's path rather than the designer's in-memory model.
      _sequenceExecuter.StartSequence(ActiveFile.FullFilePath, device);
    }

    static void RegisterMetadata()
    {
      var dm = new DesignerMetadata();
      dm.Register();
    }
  }
}
