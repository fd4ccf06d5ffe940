/*
 * Manages one shared editor for test sequences. It holds the active workflow designer, a
 * filterable list of sequence files, and three bound collections of measurement values and results
 * that a remote device fills. The new, open, save, close, start and transfer commands do their
 * slow work on BackgroundWorker threads. Dialogs are shown by setting window-state properties that
 * the view binds to, and workers block on the three ManualResetEvents until an OK or Cancel
 * command, a finished save or a finished reload sets them. Changes to the bound collections go
 * through the dispatcher service.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Data;
using QuariRo.TestSequenceEditor.Model;
using System.Windows;
using System.IO;
using Quariro.TestSequenceExecuter;
using QuariRo.Contracts.Enums;
using QuariRo.TestSequenceEditor.ViewModel.Properties;
using log4net;
using QuariRo.Utilities.Statics;
using WindowState = Xceed.Wpf.Toolkit.WindowState;

namespace QuariRo.TestSequenceEditor.ViewModel
{
	/// <summary>
	/// Only one instance exists, reached through Instance, so the editor's state, events and
	/// commands are shared by all callers.
	/// </summary>
	public class TestSequenceEditorViewModel : NotificationObject
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SequenceExecuter));

		/// <summary>
		/// Open, start, new and close wait on this event. OK or Cancel in the open dialog sets it,
		/// as do Cancel in the save dialog, answering No in CheckForSaving and the completion of
		/// Save.
		/// </summary>
		private readonly ManualResetEvent _syncObject;
		/// <summary>
		/// Holds the save worker while the save-name dialog is open; only OK and Cancel in that
		/// dialog set it.
		/// </summary>
		private readonly ManualResetEvent _syncObjectSave;
		/// <summary>
		/// Callers that must wait for a reload reset this before calling ReloadSequence. The
		/// reload's completion sets it, even when loading the file failed.
		/// </summary>
		private readonly ManualResetEvent _syncObjectReload;

		/// <summary>
		/// True from the call to Start until its worker completes. While it is set, Save and
		/// ReloadSequence leave IsBusy and BusyText to Start, and SaveSequence hides the busy
		/// symbol so the save-name dialog can be used.
		/// </summary>
		private volatile bool _startingCommandActive;

		public TestSequenceFiles AllSequenceFiles { get; private set; }
		/// <summary>
		/// Default view over AllSequenceFiles; Filter decides which files it shows, and each change
		/// of FilterText refreshes it.
		/// </summary>
		private readonly ICollectionView _sequenceCollectionView;

		public event EventHandler<NewDataEventArgs> NewData;

		public QuariRo.Database.IDatabase Database { get; set; }

		public void RaiseNewData(NewDataEventArgs e)
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null invocation.
			EventHandler<NewDataEventArgs> handler = NewData;
			if (handler != null) 
				handler(this, e);
		}

		private MessageBoxViewModel _messageBox;

		public MessageBoxViewModel MessageBox
		{
			get { return _messageBox; }
			private set
			{
				_messageBox = value;
				RaisePropertyChanged(() => MessageBox);
			}
		}

		#region members

		private readonly ObservableCollection<QuariRo.Contracts.Values.IMeasureValue> _measureData;
		/// <summary>
		/// Alle Messwerte
		/// </summary>
		public ObservableCollection<QuariRo.Contracts.Values.IMeasureValue> MeasureData
		{
			get { return _measureData; }
		}

		private readonly ObservableCollection<QuariRo.Contracts.Values.IMeasureValue> _mainMeasureData;
		/// <summary>
		/// Nur Messwerte, welche immer angezeigt werden sollen.
		/// </summary>
		public ObservableCollection<QuariRo.Contracts.Values.IMeasureValue> MainMeasureData
		{
			get { return _mainMeasureData; }
		}


		private readonly ObservableCollection<QuariRo.Contracts.Values.IRemoteExecutionResult> _measureResults;
		public ObservableCollection<QuariRo.Contracts.Values.IRemoteExecutionResult> MeasureResults
		{
			get { return _measureResults; }
		}

		private QuariRo.Contracts.TestDevice.IRemoteDevice _device;

		public QuariRo.Contracts.TestDevice.IRemoteDevice Device
		{
			get { return _device; }
			set
			{
				if (_device == value)
					return;
				if (value == null)
				{
					// Device still returns the old device at this point, so its handlers are
					// detached and the data it produced is cleared before the field is replaced.
					Device.ValuesFetchd -= Device_ValuesFetchd;
					Device.ErrorFetchd -= Device_ErrorFetchd;
					_mainMeasureData.Clear();
					_measureData.Clear();
					_measureResults.Clear();
				}
				else
				{
					value.ValuesFetchd += Device_ValuesFetchd;
					value.ErrorFetchd += Device_ErrorFetchd;
				}

				_device = value;
				RaisePropertyChanged(() => Device);
				// Start needs a device, so its enabled state is re-evaluated after every change.
				StartSequenceCommand.RaiseCanExecuteChanged();
			}
		}

		private void Device_ErrorFetchd(object sender, QuariRo.Contracts.TestDevice.EventArgs.ErrorFetchedEventArgs e)
		{
			// Any error the device reports is shown and then stops the running sequence through
			// Stop.
			MessageBox.Show("Error", e.Message, EnumMessageBoxType.Error, MessageBoxViewModel.EnumMessageBoxButton.Ok);
			Stop();
		}

		private bool _isBusy;

		/// <summary>
		/// Show or hide the busy symbol
		/// </summary>
		public bool IsBusy
		{
			get { return _isBusy; }
			set
			{
				if (_isBusy == value) 
					return;
				_isBusy = value;
				RaisePropertyChanged(() => IsBusy);
			}
		}

		private string _busyText;

		public string BusyText
		{
			get { return _busyText; }
			set
			{
				if (_busyText == value) 
					return;
				_busyText = value;
				RaisePropertyChanged(() => BusyText);
			}
		}

		private string _filterText;

		/// <summary>
		/// filter string for available sequences
		/// </summary>
		public string FilterText
		{
			get { return _filterText; }
			set
			{
				// There is no equality check, so assigning the same text still refreshes the view.
				_filterText = value;
				RaisePropertyChanged(() => FilterText);

				// The constructor assigns FilterText before the view exists, so this guard is
				// taken at least once.
				if (_sequenceCollectionView == null) 
					return;
				_sequenceCollectionView.Refresh();
			}
		}

		private TestSequenceFile _selectedSequence;
		/// <summary>
		/// Contains the selected item from available sequence list in open sequence command
		/// </summary>
		public TestSequenceFile SelectedSequence
		{
			get { return _selectedSequence; }
			set
			{
				if (Equals(value, _selectedSequence)) 
					return;
				_selectedSequence = value;
				RaisePropertyChanged(() => SelectedSequence);
			}
		}


		/// <summary>
		/// Steuert das neue WindowState für das Dlg um eine neue Sequenz zu anzulegen
		/// </summary>
		private WindowState _saveSequenceWindowState;

		public WindowState SaveSequenceWindowState
		{
			get { return _saveSequenceWindowState; }
			set
			{
				if (value == _saveSequenceWindowState) 
					return;

				_saveSequenceWindowState = value;
				RaisePropertyChanged(() => SaveSequenceWindowState);
			}
		}


		public WindowState OpenSequenceWindowState
		{
			get { return _openSequenceWindowState; }
			set
			{
				if (value == _openSequenceWindowState) 
					return;

				_openSequenceWindowState = value;
				RaisePropertyChanged(() => OpenSequenceWindowState);
			}
		}

		private WindowState _openSequenceWindowState;

		/// <summary>
		/// Contains the current active sequence
		/// </summary>
		private WorkflowDesignerViewModel _activeSequence;
		private string _newSequenceName;
		private readonly QuariRo.TestSequencesLib.ViewModel _normModel = QuariRo.TestSequencesLib.ViewModel.Instance;
		private bool _saveCanceled;

		public string NewSequenceName
		{
			get { return _newSequenceName; }
			set
			{
				if (value == _newSequenceName) 
					return;
				_newSequenceName = value;
				RaisePropertyChanged(() => NewSequenceName);
			}
		}

		/// <summary>
		/// Reading this property clears the flag, so only the first reader after a cancel sees
		/// true. For example, after SaveCancelClicked the first read returns true and a second read
		/// returns false.
		/// </summary>
		private bool SaveCanceled
		{
			get
			{
				bool c = _saveCanceled;
				if (c)
					_saveCanceled = false;
				return c;
			}
			set { _saveCanceled = value; }
		}
		#endregion

		#region Properties

		/// <summary>
		/// Prüfer, dem die Messwerte zugeordnet werden.
		/// </summary>
		public string Inspector { get; set; }
		#endregion

		#region Commands

		public DelegateCommand NewSequenceCommand { get; private set; }
		public DelegateCommand CloseSequenceCommand { get; private set; }
		public DelegateCommand OpenSequenceCommand { get; private set; }
		public DelegateCommand SaveSequenceCommand { get; private set; }
		public DelegateCommand SaveAsSequenceCommand { get; private set; }

		public DelegateCommand StartSequenceCommand { get; private set; }
		public DelegateCommand StopSequenceCommand { get; private set; }
		public DelegateCommand ForceGetValuesCommand { get; private set; }
		public DelegateCommand<object> StopMessageCommand { get; private set; }

		public DelegateCommand TransferDataCommand { get; private set; }
		public DelegateCommand DeleteLastMeasurepointCommand { get; private set; }

		public DelegateCommand OkOpenCommand { get; private set; }
		public DelegateCommand CancelOpenCommand { get; private set; }

		public DelegateCommand OkSaveCommand { get; private set; }
		public DelegateCommand CancelSaveCommand { get; private set; }
		#endregion

		#region Methods

		#region Construction

		/// <summary>
		/// The private constructor runs once, when this static field is initialised.
		/// </summary>
		private static readonly TestSequenceEditorViewModel This = new TestSequenceEditorViewModel();

		public static TestSequenceEditorViewModel Instance
		{
			get { return This; }
		}

		private TestSequenceEditorViewModel()
		{
			AllSequenceFiles = new TestSequenceFiles();
			// An empty filter makes IndexOf return 0 for every name, so all files are listed.
			FilterText = string.Empty;

			_sequenceCollectionView = CollectionViewSource.GetDefaultView(AllSequenceFiles);
			_sequenceCollectionView.Filter = Filter;

			NewSequenceCommand = new DelegateCommand(NewSequence, CanExecuteNewSequence);
			CloseSequenceCommand = new DelegateCommand(CloseSequence, CanExecuteCloseSequence);
			OpenSequenceCommand = new DelegateCommand(OpenSequence, CanExecuteOpenSequence);
			SaveSequenceCommand = new DelegateCommand(SaveSequence, CanExecuteSaveSequence);
			SaveAsSequenceCommand = new DelegateCommand(SaveAsSequence, CanExecuteSaveSequence);
			OkOpenCommand = new DelegateCommand(OpenOkClicked);
			CancelOpenCommand = new DelegateCommand(OpenCancelClicked);
			OkSaveCommand = new DelegateCommand(SaveOkClicked);
			CancelSaveCommand = new DelegateCommand(SaveCancelClicked);

			StartSequenceCommand = new DelegateCommand(Start, CanExecueStart);
			StopSequenceCommand = new DelegateCommand(Stop, CanExecuteStop);
			ForceGetValuesCommand = new DelegateCommand(ForceGetValues);

			StopMessageCommand = new DelegateCommand<object>(StopMessage);

			TransferDataCommand = new DelegateCommand(TransferData, CanExecuteTransferData);
			DeleteLastMeasurepointCommand = new DelegateCommand(DeleteLastMeasurepoint);

			_measureData = new ObservableCollection<QuariRo.Contracts.Values.IMeasureValue>();
			_mainMeasureData = new ObservableCollection<QuariRo.Contracts.Values.IMeasureValue>();
			_measureResults = new ObservableCollection<QuariRo.Contracts.Values.IRemoteExecutionResult>();

			_syncObject = new ManualResetEvent(true);
			_syncObjectSave = new ManualResetEvent(true);
			_syncObjectReload = new ManualResetEvent(true);

			MessageBox = new MessageBoxViewModel();

			// The editor starts with an empty designer that already has its event handlers
			// attached, so ActiveSequence is not null after construction.
			CreateNewDocument();
			// When the shared norm model changes, the active file is reloaded so the designer
			// reflects the new norm.
			_normModel.NormChanged += OnNormChanged;
		}

		private void SaveCancelClicked()
		{
			// Clearing NewSequenceName makes the save worker's completion return without saving.
			// Both events are set so that the dialog wait and any outer wait on _syncObject resume
			// and can read SaveCanceled.
			SaveSequenceWindowState = WindowState.Closed;
			NewSequenceName = string.Empty;
			SaveCanceled = true;
			_syncObject.Set();
			_syncObjectSave.Set();
		}

		/// <summary>
		/// <see cref="OkSaveCommand"/>
		/// </summary>
		private void SaveOkClicked()
		{
			SaveSequenceWindowState = WindowState.Closed;
			SaveCanceled = false;
			// Only the dialog wait is released here; _syncObject is set later, when Save has
			// written and reloaded the file.
			_syncObjectSave.Set();
		}

		/// <summary>
		/// <see cref="CancelOpenCommand"/>
		/// </summary>
		private void OpenCancelClicked()
		{
			OpenSequenceWindowState = WindowState.Closed;
			// With no selection, OpenSequence's completion skips the reload, so the current
			// sequence stays open.
			SelectedSequence = null;
			_syncObject.Set();
		}

		/// <summary>
		/// <see cref="OkOpenCommand"/>
		/// </summary>
		private void OpenOkClicked()
		{
			OpenSequenceWindowState = WindowState.Closed;
			_syncObject.Set();
		}

		private void OnNormChanged(object sender, System.EventArgs e)
		{
			if (ActiveSequence == null)
				return;
			// This reloads from the path on disk, so changes in the designer that were not saved
			// are dropped.
			ReloadSequence(ActiveSequence.ActiveFile.FullFilePath);
		}

		#endregion

		#region Measure Data

		private void DeleteLastMeasurepoint()
		{
			// The last result is removed together with all of its values, so the three
			// collections stay in step.
			QuariRo.WPF.Helper.DispatcherService.Dispatch(() =>
			{
				// With no results there is nothing to remove.
				if (_measureResults.Count <= 0)
					return;

				var last = _measureResults[_measureResults.Count - 1];
				_measureResults.RemoveAt(_measureResults.Count - 1);
				if (last.Values == null)
					return;
				foreach (QuariRo.Contracts.Values.IMeasureValue value in last.Values)
				{
					_measureData.Remove(value);
					if (value.IsMainValue)
						_mainMeasureData.Remove(value);
				}
			});
			// The notifications are raised right after the removal is handed to the dispatcher.
			RaisePropertyChanged(() => MeasureData);
			RaisePropertyChanged(() => MeasureResults);
		}

		private bool CanExecuteTransferData()
		{
			if (MeasureResults == null)
				return false;
			if (ActiveSequence == null)
				return false;
			// Transfer is allowed only when no run is active and at least one result has been
			// collected.
			return !ActiveSequence.IsRunning & MeasureResults.Count > 0;
		}

		/// <summary>
		/// transfers the gathered data into the main application
		/// </summary>
		private void TransferData()
		{
			var worker = new BackgroundWorker();

			worker.DoWork += (o, ea) =>
			{
				// After a one-second pause the NewData event is raised on the dispatcher with the
				// collected results. Once the worker completes, all three collections are cleared
				// and the busy symbol is hidden.
				Thread.Sleep(1000);
				QuariRo.WPF.Helper.DispatcherService.Dispatch(() =>
				{
					// signal that new data was collected.
					RaiseNewData(new NewDataEventArgs(_measureResults));
				});
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				QuariRo.WPF.Helper.DispatcherService.Dispatch(() =>
				{
					_measureData.Clear();
					_mainMeasureData.Clear();
					_measureResults.Clear();
				});
				RaisePropertyChanged(() => MeasureData);
				RaisePropertyChanged(() => MainMeasureData);
				RaisePropertyChanged(() => MeasureResults);
				TransferDataCommand.RaiseCanExecuteChanged();
				IsBusy = false;
			};

			// ensure correct formatting with dedicated Culture settings
			Thread.CurrentThread.CurrentCulture = Infralution.Localization.CultureManager.ApplicationUICulture;
			Thread.CurrentThread.CurrentUICulture = Infralution.Localization.CultureManager.ApplicationUICulture;
			// BusyText is read after the culture switch, so it takes the application UI culture.
			BusyText = Resources.TestSequenceEditorViewModel_Exporting_data;
			IsBusy = true;
			worker.RunWorkerAsync();
		}

		#endregion

		private void StopMessage(object cancel)
		{
			if (cancel == null)
				return;
			// bool.Parse accepts only the text of a boolean, such as "True" or "false" or a boxed
			// bool; any other value throws FormatException.
			var c = bool.Parse(cancel.ToString());
			Device.ResetMessage(c);
		}

		private void ForceGetValues()
		{
			Device.ForceGetValues();
		}

		#region CommandLogic SequenceCommands

		#region AllCommands

		private bool CanExecuteOpenSequence()
		{
			if (ActiveSequence == null)
				return true;
			// With a sequence open, opening another needs at least one known file and no active
			// run.
			if (AllSequenceFiles.Count <= 0)
				return false;
			return !ActiveSequence.IsRunning;
		}

		private bool CanExecuteNewSequence()
		{
			if (ActiveSequence == null)
				return true;
			return !ActiveSequence.IsRunning;
		}

		#endregion

		#region NewSequenceCommand

		/// <summary>
		/// <see cref="NewSequenceCommand"/>
		/// </summary>
		private void CreateNewDocument()
		{
			// The same three handlers are attached in ReloadSequence and NewSequence and detached
			// in CloseSequence, so every designer that becomes active reports back here.
			ActiveSequence = new WorkflowDesignerViewModel();
			ActiveSequence.RefreshCommands += OnRefreshCommands; // new events
			ActiveSequence.NewValues += OnNewValues;
			ActiveSequence.SequenceFinished += OnSequenceFinished;
		}

		private void OnSequenceFinished(object sender, System.EventArgs e)
		{
			// When a run finishes with at least one result, the data is transferred on its own,
			// just as the transfer command would do.
			if (MeasureResults.Count == 0)
				return;
			TransferData();
		}

		private void Device_ValuesFetchd(object sender, QuariRo.Contracts.TestDevice.EventArgs.ValuesFetchedEventArgs e)
		{
			if (e == null)
				return;

			// e.Values is a single execution result, which HandleMeasureResult splits into its
			// values.
			HandleMeasureResult(e.Values);
		}

		#region Event Handler

		private void OnNewValues(object sender, TrackingEventArgs e)
		{
			// Measure results are ignored here; only message results are looked at, and a
			// cancelled message stops the run.
			if (!e.RemoteExecutionResult.IsMeasureResult)
				HandleMessageResult(e);
		}

		private void HandleMessageResult(TrackingEventArgs e)
		{
			if (e.RemoteExecutionResult.Cancled)
				Stop();
		}

		/// <summary>
		/// Handle the test value reported by the remote device
		/// </summary>
		/// <param name="e"></param>
		private void HandleMeasureResult(QuariRo.Contracts.Values.IRemoteExecutionResult e)
		{
			if (e.Values == null)
				return;
			// Only main values can trigger the tolerance prompt. For example, a main value in
			// tolerance plus a non-main value out of tolerance gives no prompt, while one main
			// value out of tolerance does.
			bool outOfTolerance = false;
			foreach (QuariRo.Contracts.Values.IMeasureValue value in e.Values)
			{
				// Each value is stamped with the current Inspector, which Start sets before the
				// run.
				value.Inspector = Inspector;
				QuariRo.WPF.Helper.DispatcherService.Dispatch(() => _measureData.Add(value));
				
				if (value.IsMainValue)
				{
					QuariRo.WPF.Helper.DispatcherService.Dispatch(() => _mainMeasureData.Add(value));
					if (!value.InTolerance)
						outOfTolerance = true;
				}
			}
			// The result is queued after its values, so DeleteLastMeasurepoint can later remove
			// the last result together with those values.
			QuariRo.WPF.Helper.DispatcherService.Dispatch(() => _measureResults.Add(e));
			
			RaisePropertyChanged(() => MeasureData);
			RaisePropertyChanged(() => MeasureResults);

			if (!outOfTolerance) 
				return;

			// ensure correct formatting with dedicated Culture settings
			Thread.CurrentThread.CurrentCulture = Infralution.Localization.CultureManager.ApplicationUICulture;
			Thread.CurrentThread.CurrentUICulture = Infralution.Localization.CultureManager.ApplicationUICulture;
			// Show returns a bool; when it returns false, the run is stopped.
			var result = MessageBox.Show(Resources.TestSequenceEditor_Message_Header_ValueOutOfToleranz,
				Resources.TestSequenceEditor_Message_AbortSequence, EnumMessageBoxType.Info,
				MessageBoxViewModel.EnumMessageBoxButton.YesNo);
			if (!result) 
			{
				// stop if wished
				Stop();
			}
		}

		private void OnRefreshCommands(object sender, System.EventArgs e)
		{
			RefreshCanExecute();
			// Raising the property again lets bindings re-read the state of the active designer,
			// such as IsRunning.
			RaisePropertyChanged(() => ActiveSequence);
		}

		/// <summary>
		/// Contains the current active sequence
		/// </summary>
		public WorkflowDesignerViewModel ActiveSequence
		{
			get { return _activeSequence; }
			set
			{
				// Assigning the same designer raises no notification.
				if (_activeSequence == value) 
					return;
				_activeSequence = value;
				RaisePropertyChanged(() => ActiveSequence);
			}
		}

		#endregion

		#endregion

		#region StopCommand

		private bool CanExecuteStop()
		{
			return ActiveSequence != null && ActiveSequence.IsRunning;
		}

		private void Stop()
		{
			if (ActiveSequence == null)
				return;

			// With a device present, measuring is aborted, the line voltage is switched off and
			// remote mode is turned off before the workflow itself is aborted.
			if (Device != null)
			{
				Device.AbortMeasuring();
				Device.SwitchLinevoltageOff();
				Device.RemoteOn = false;
			}

			ActiveSequence.Abort();

			RefreshCanExecute();
		}

		#endregion

		#region StartCommand

		private bool CanExecueStart()
		{
			if (ActiveSequence == null)
				return false;
			if (ActiveSequence.IsValid == false)
				return false;
			// Start needs a valid sequence that is not already running and a connected device.
			return !ActiveSequence.IsRunning & _device != null;
		}

		private void Start()
		{
			if (Device == null)
				return;

			var worker = new BackgroundWorker();

			worker.DoWork += (o, ea) =>
			{
				// A modified sequence is saved and reloaded before it runs, so the run uses what
				// was written to disk.
				if (ActiveSequence.IsModified)
				{
					Thread.Sleep(250);
					// The reset makes the wait below last until Save completes, or until the save
					// dialog is cancelled.
					_syncObject.Reset();
					SaveSequence();
					_syncObject.WaitOne();
					// A cancelled save aborts the start without running the workflow.
					if (SaveCanceled)
						return;

					_syncObjectReload.Reset();
					ReloadSequence(ActiveSequence.ActiveFile.FullFilePath);
					_syncObjectReload.WaitOne();
					// The reload may clear the busy symbol during a save dialog, so it is shown
					// again here.
					IsBusy = true;
					Thread.Sleep(250);
				}

				// A null device id is passed, and the inspector it returns is stamped on each
				// measured value.
				Inspector = new QuariRo.Datalogic.ProtLogicEngine(Database).GetProtocolTestingOrganisation(default(DeviceID?)).Inspector;

				ActiveSequence.RunWorkflow(Device);
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				// After the worker ends, the commands and bindings are refreshed and the busy
				// state is released, and _startingCommandActive goes back to false last.
				Thread.Sleep(250);
				RaisePropertyChanged(() => ActiveSequence);
				RefreshCanExecute();
				IsBusy = false;
				_startingCommandActive = false;
			};
			// This is set before any save or reload starts, so they keep the starting message and
			// the busy symbol.
			_startingCommandActive = true;
			BusyText = Resources.StartingWorkflowMessage;
			IsBusy = true;
			// Results from a previous run are cleared on the dispatcher before the new run begins.
			WPF.Helper.DispatcherService.Dispatch(() =>
			{
				_mainMeasureData.Clear();
				_measureResults.Clear();
			});
			RaisePropertyChanged(() => MainMeasureData);
			RaisePropertyChanged(() => MeasureResults);
			worker.RunWorkerAsync();
		}

		#endregion

		#region SaveSequence

		/// <summary>
		/// <see cref="SaveSequenceCommand"/>
		/// </summary>
		private bool CanExecuteSaveSequence()
		{
			return ActiveSequence != null && ActiveSequence.IsModified;
		}

		private void SaveAsSequence()
		{
			// Clearing the path forces SaveSequence to ask for a new name.
			ActiveSequence.ActiveFile.FullFilePath = string.Empty;
			SaveSequence();
		}

		private void SaveSequence()
		{
			if (ActiveSequence == null) 
				return;

			// A new file, or one still on the template path, needs a name. During Start the busy
			// symbol is hidden so the dialog can be used.
			if (string.IsNullOrEmpty(ActiveSequence.ActiveFile.FullFilePath) ||
				ActiveSequence.ActiveFile.FullFilePath.EndsWith("TestSequenceTemplate.xaml"))
			{
				if (_startingCommandActive)
					IsBusy = false;
			}

			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				if (string.IsNullOrEmpty(ActiveSequence.ActiveFile.FullFilePath) ||
					ActiveSequence.ActiveFile.FullFilePath.EndsWith("TestSequenceTemplate.xaml"))
				{
					_syncObjectSave.Reset();
					SaveSequenceWindowState = WindowState.Open;
					// This waits until OK or Cancel in the save dialog; Cancel leaves
					// NewSequenceName empty.
					_syncObjectSave.WaitOne();
				}
				else
				{
					// An existing file keeps its name without a dialog.
					NewSequenceName = ActiveSequence.ActiveFile.Name;
				}
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				// An empty name means the dialog was cancelled, so nothing is saved.
				if (NewSequenceName == string.Empty)
					return;

				// The path is always rebuilt from Paths.SequencePath and the name. For example,
				// the name "Check1" gives Path.Combine(Paths.SequencePath, "Check1.xaml").
				ActiveSequence.ActiveFile.FullFilePath = Path.Combine(Paths.SequencePath, NewSequenceName + ".xaml");
				Save();
			};

			worker.RunWorkerAsync();
		}

		private void Save()
		{
			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				Thread.Sleep(1000);
				// The designer is written and then reloaded from the same path, and the worker
				// waits for the reload to finish.
				ActiveSequence.SaveWorkflow(ActiveSequence.ActiveFile.FullFilePath);
				_syncObjectReload.Reset();
				ReloadSequence(ActiveSequence.ActiveFile.FullFilePath);
				_syncObjectReload.WaitOne();

				WPF.Helper.DispatcherService.Dispatch(() =>
				{
					// The file list is compared by exact path, so a file saved for the first time
					// is added once, and OpenSequenceCommand can become enabled.
					bool found = AllSequenceFiles.Any(item => item.FullFilePath == ActiveSequence.ActiveFile.FullFilePath);

					if (!found)
						AllSequenceFiles.Add(new TestSequenceFile(ActiveSequence.ActiveFile.FullFilePath));

					OpenSequenceCommand.RaiseCanExecuteChanged();
				});
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				RefreshCanExecute();
				// During Start the busy symbol stays on; otherwise it is turned off.
				IsBusy = _startingCommandActive;
				// Setting this event releases a start, open, new or close that is waiting for the
				// save to finish.
				_syncObject.Set();
			};

			if (!_startingCommandActive)
			{
				BusyText = Resources.SavingWorkflowMessae;
				IsBusy = true;
			}

			worker.RunWorkerAsync();
		}

		#endregion

		#region OpenSequence

		/// <summary>
		/// <see cref="OpenSequenceCommand"/>
		/// </summary>
		private void OpenSequence()
		{
			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				// CheckForSaving may start a save in the background, which is awaited first; a
				// cancelled save keeps the current sequence. _syncObject is then reset, so this
				// wait only ends on OK or Cancel in the open dialog.
				if (CheckForSaving())
				{
					_syncObject.WaitOne();
					if (SaveCanceled)
					{
						ea.Cancel = true;
						return;
					}
				}
				_syncObject.Reset();
				OpenSequenceWindowState = WindowState.Open;
				_syncObject.WaitOne();
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				// ea.Cancelled is true when DoWork set Cancel after a cancelled save; together
				// with no selection, it keeps the current sequence.
				if (ea.Cancelled || SelectedSequence == null)
					return;

				ReloadSequence(SelectedSequence.FullFilePath);
			};

			worker.RunWorkerAsync();
		}

		public void ReloadSequence(string fullFilePath)
		{
			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				try
				{
					Thread.Sleep(1000);
					// A new designer is built from the file. ActiveSequence is replaced only if
					// that constructor succeeds, so on failure the previous sequence stays active.
					ActiveSequence = new WorkflowDesignerViewModel(fullFilePath);
					ActiveSequence.RefreshCommands += OnRefreshCommands;
					ActiveSequence.NewValues += OnNewValues;
					ActiveSequence.SequenceFinished += OnSequenceFinished;
				}
				catch (Exception eq)
				{
					// A load failure is logged and shown to the user instead of ending the worker.
					log.Error(eq);
					IsBusy = false;
					MessageBox.Show(Resources.Header_ErrorOpenFile, string.Format(Resources.Message_CouldNotOpenFile, fullFilePath), EnumMessageBoxType.Error, MessageBoxViewModel.EnumMessageBoxButton.Ok);
				}
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				RefreshCanExecute();
				if (!_startingCommandActive)
					IsBusy = false;
				// This is set on success and on failure, so a caller waiting on the reload never
				// stays blocked by a failed load.
				_syncObjectReload.Set();
			};

			// During Start the reload keeps Start's busy message.
			if (!_startingCommandActive)
			{
				BusyText = Resources.OpenSequence;
				IsBusy = true;
			}
			worker.RunWorkerAsync();
		}

		#endregion

		#region CheckForSaving

		/// <summary>
		/// Ask user for saving the current file before it is closed or replaced with another file
		/// </summary>
		/// <returns>true, if the user chose to save</returns>
		private bool CheckForSaving()
		{
			if (ActiveSequence == null)
				return false;
			if (!ActiveSequence.IsModified)
				return false;
			// This uses a blocking system message box; CheckForSaving is called from worker
			// threads in open, new and close.
			var result = System.Windows.MessageBox.Show(Resources.DoYouWantToSaveChangesMessage, Resources.SaveDialogCaption, 
				MessageBoxButton.YesNo);
			if (result == MessageBoxResult.Yes)
			{
				// Yes resets _syncObject and starts the save, and Save's completion sets it again;
				// callers wait on it when true is returned.
				_syncObject.Reset();
				SaveSequence();
				return true;
			}
			// No sets _syncObject, so a caller that waits anyway continues at once.
			_syncObject.Set();
			return false;
		}

		#endregion

		#region CloseSequence

		/// <summary>
		/// <see cref="CloseSequenceCommand"/>
		/// </summary>
		private bool CanExecuteCloseSequence()
		{
			if (ActiveSequence == null)
				return false;
			return !ActiveSequence.IsRunning;
		}

		/// <summary>
		/// close current sequence
		/// </summary>
		private void CloseSequence()
		{
			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				// Whether or not a save was chosen, the worker waits on _syncObject before
				// closing.
				CheckForSaving();
				_syncObject.WaitOne();
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				// A cancelled save dialog keeps the sequence open. Otherwise the handlers are
				// detached and ActiveSequence becomes null, which disables close, save, start and
				// stop.
				if (SaveCanceled)
					return;
				ActiveSequence.RefreshCommands -= OnRefreshCommands;
				ActiveSequence.NewValues -= OnNewValues;
				ActiveSequence.SequenceFinished -= OnSequenceFinished;
				ActiveSequence = null;
				RefreshCanExecute();
			};

			worker.RunWorkerAsync();
		}
		#endregion

		/// <summary>
		/// Re-evaluates every command that was built with a can-execute check.
		/// </summary>
		private void RefreshCanExecute()
		{
			NewSequenceCommand.RaiseCanExecuteChanged();
			CloseSequenceCommand.RaiseCanExecuteChanged();
			OpenSequenceCommand.RaiseCanExecuteChanged();
			SaveSequenceCommand.RaiseCanExecuteChanged();
			SaveAsSequenceCommand.RaiseCanExecuteChanged();
			StartSequenceCommand.RaiseCanExecuteChanged();
			StopSequenceCommand.RaiseCanExecuteChanged();
			TransferDataCommand.RaiseCanExecuteChanged();
		}

		private void NewSequence()
		{
			var worker = new BackgroundWorker();
			worker.DoWork += (o, ea) =>
			{
				// Only a chosen save is awaited; answering No, or having no changes, goes straight
				// on.
				bool saved = CheckForSaving();
				if (saved)
					_syncObject.WaitOne();
			};
			worker.RunWorkerCompleted += (o, ea) =>
			{
				// A cancelled save keeps the current sequence; otherwise it is replaced by an
				// empty designer.
				if (SaveCanceled)
					return;
				ActiveSequence = new WorkflowDesignerViewModel();
				ActiveSequence.RefreshCommands += OnRefreshCommands;
				ActiveSequence.NewValues += OnNewValues;
				ActiveSequence.SequenceFinished += OnSequenceFinished;
				RefreshCanExecute();
			};
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// filter function for listing available sequences
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Filter(object obj)
		{
			var file = obj as TestSequenceFile;
			// A file with no name is always shown. Otherwise the match ignores case and may be
			// anywhere in the name; for example, "temp" matches "MyTemplate" because IndexOf
			// returns 2.
			return file.Name == null ||file.Name.IndexOf(FilterText, StringComparison.CurrentCultureIgnoreCase) >= 0;
		}
		#endregion

		#endregion
	}
}
