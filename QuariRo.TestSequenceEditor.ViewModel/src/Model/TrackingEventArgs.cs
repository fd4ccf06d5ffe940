namespace QuariRo.TestSequenceEditor.Model
{
  using System;
  using QuariRo.Contracts.Values;

  /// <summary>
  /// One result that a running sequence step reported (its "MeasureData" tracking record).
  /// </summary>
  public class TrackingEventArgs : EventArgs
  {
    public TrackingEventArgs(IRemoteExecutionResult remoteExecutionResult)
    {
      RemoteExecutionResult = remoteExecutionResult;
    }

    public IRemoteExecutionResult RemoteExecutionResult { get; private set; }
  }
}
