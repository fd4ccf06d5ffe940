namespace Quariro.TestSequenceExecuter
{
  using System;
  using QuariRo.Contracts.TestDevice;
  using QuariRo.TestSequenceEditor.Model;

  /// <summary>
  /// Runs a saved test sequence on a device and reports its results and its end.
  /// </summary>
  public interface IExecuter
  {
    /// <summary>
    /// Raised when a run has ended, whether it completed, failed or was aborted.
    /// </summary>
    event EventHandler RunningAborted;

    /// <summary>
    /// Raised for each result that a step of the running sequence reports.
    /// </summary>
    event EventHandler<TrackingEventArgs> ValuesFetched;

    bool SequenceIsRunning { get; }

    void StartSequence(string fullFilePath, IRemoteDevice device);

    void AbortRunning();
  }
}
