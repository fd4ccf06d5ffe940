namespace QuariRo.TestSequenceEditor.Model
{
  using System;
  using System.Collections.ObjectModel;
  using QuariRo.Contracts.Values;

  /// <summary>
  /// The results of a sequence run, handed to the main application.
  /// </summary>
  public class NewDataEventArgs : EventArgs
  {
    public NewDataEventArgs(ObservableCollection<IRemoteExecutionResult> measureResults)
    {
      MeasureResults = measureResults;
    }

    public ObservableCollection<IRemoteExecutionResult> MeasureResults { get; private set; }
  }
}
