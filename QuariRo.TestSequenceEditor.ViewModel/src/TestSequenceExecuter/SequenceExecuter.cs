namespace Quariro.TestSequenceExecuter
{
  using System;
  using System.Activities;
  using System.Activities.Presentation;
  using System.Activities.Tracking;
  using System.Activities.XamlIntegration;
  using System.Collections.Generic;
  using log4net;
  using QuariRo.Contracts.TestDevice;
  using QuariRo.TestSequenceEditor.Model;
  using QuariRo.TestSequencesLib;

  /// <summary>
  /// Runs a test sequence file as a workflow with the arguments "Device" (the device to measure
  /// with) and "Normen" (the norms of the norm editor), and passes on the "MeasureData" records that
  /// its steps track.
  /// </summary>
  public class SequenceExecuter : IExecuter
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(SequenceExecuter));

    private readonly string _displayName;
    private WorkflowApplication _application;

    public event EventHandler RunningAborted;

    public event EventHandler<TrackingEventArgs> ValuesFetched;

    /// <summary>
    /// The run reads the sequence from its saved file, not from the designer; the display name
    /// marks the sequence in the log.
    /// </summary>
    public SequenceExecuter(WorkflowDesigner designer, string displayName)
    {
      _displayName = displayName;
    }

    public bool SequenceIsRunning { get; private set; }

    public void StartSequence(string fullFilePath, IRemoteDevice device)
    {
      Activity sequence = ActivityXamlServices.Load(fullFilePath);
      var inputs = new Dictionary<string, object>
      {
        { "Device", device },
        { "Normen", ViewModel.Instance.TestNormen }
      };

      var application = new WorkflowApplication(sequence, inputs);
      application.Extensions.Add(new MeasureDataTrackingParticipant(this));
      application.Completed = e => OnRunningEnded();
      application.Aborted = e =>
      {
        log.Error(string.Format("{0} aborted", _displayName), e.Reason);
        OnRunningEnded();
      };
      application.OnUnhandledException = e =>
      {
        log.Error(string.Format("{0} failed", _displayName), e.UnhandledException);
        return UnhandledExceptionAction.Abort;
      };

      _application = application;
      SequenceIsRunning = true;
      application.Run();
    }

    public void AbortRunning()
    {
      if (_application == null || !SequenceIsRunning)
        return;

      _application.Abort();
    }

    private void OnRunningEnded()
    {
      SequenceIsRunning = false;
      EventHandler handler = RunningAborted;
      if (handler != null)
        handler(this, new EventArgs());
    }

    private void OnValuesFetched(TrackingEventArgs e)
    {
      EventHandler<TrackingEventArgs> handler = ValuesFetched;
      if (handler != null)
        handler(this, e);
    }

    /// <summary>
    /// Receives the "MeasureData" records of the steps (MeasureValuesTrackingRecord).
    /// </summary>
    private class MeasureDataTrackingParticipant : TrackingParticipant
    {
      private readonly SequenceExecuter _executer;

      public MeasureDataTrackingParticipant(SequenceExecuter executer)
      {
        _executer = executer;
        TrackingProfile = new TrackingProfile
        {
          Queries = { new CustomTrackingQuery { Name = "MeasureData", ActivityName = "*" } }
        };
      }

      protected override void Track(TrackingRecord record, TimeSpan timeout)
      {
        var measureRecord = record as MeasureValuesTrackingRecord;
        if (measureRecord == null)
          return;

        _executer.OnValuesFetched(new TrackingEventArgs(measureRecord.RemoteExecutionResult));
      }
    }
  }
}
