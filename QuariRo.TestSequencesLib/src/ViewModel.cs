/*
 * Backs a WPF norm editor: it creates norms with a default set of tolerance limits, lets the user
 * pick one to open, and names and saves the selected one. View-bound commands call private
 * handlers, which change window-state and selection properties, and the property setters raise
 * change notifications so the view follows. Saving runs on a background worker that may block on a
 * shared ManualResetEvent until the naming dialog's confirm or cancel command signals it. It then
 * renames the norm, refreshes the name list through the dispatcher and writes the whole
 * collection. A static instance is built at type initialization and exposed through Instance, and
 * the editor window is kept in a static field.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using QuariRo.Contracts.InspectionQuestion;
using QuariRo.Contracts.Normen;
using QuariRo.Contracts.Values;
using QuariRo.Normen;
using QuariRo.Values;
using QuariRo.WPF.Helper;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Xceed.Wpf.Toolkit;

namespace QuariRo.TestSequencesLib
{
    public class ViewModel : NotificationObject
    {
        #region ctor

        public ViewModel()
        {
            // The event starts unsignalled, and SaveNorm resets it again before each wait, so the
            // state left from construction does not matter.
            _resetEvent = new ManualResetEvent(false);
            // SaveNorm can only run while a norm is selected, and the SelectedNorm setter asks the
            // command to re-query this.
            SaveNormCommand = new DelegateCommand(SaveNorm, CanExecuteSaveNorm);
            ShowNormEditorCommand = new DelegateCommand(ShowNormEditor);
            CancelNormEditorCommand = new DelegateCommand(CancelNormEditor);
            NewNormCommand = new DelegateCommand(NewNorm);
            SetNormNameCommand = new DelegateCommand(SetNormName);
            CancelSetNormNameCommand = new DelegateCommand(CancelSetNormName);
            OpenNormCommand = new DelegateCommand(OpenNorm);
            CancelOpenNormCommand = new DelegateCommand(CancelOpenNorm);
            ShowOpenNormDialogCommand = new DelegateCommand(ShowOpenNormDialog);
            if (Texts != null) return;
            TestNormen = _testNormen;
            Texts = new ObservableCollection<string>();
            // RefreshNormNames enumerates _testNormen, so the collection must exist before the
            // next call.
            if (_testNormen == null) _testNormen = new NormToleranceCollection();
            // Texts starts empty here, so it receives the name of every norm already in the
            // collection.
            RefreshNormNames();
        }

        #endregion

        #region NormChanged event

        public event EventHandler NormChanged;

        private void RaiseNormChanged(EventArgs e)
        {
            // Copying the delegate to a local before the null check stops a handler that
            // unsubscribes between the check and the call from causing a null invocation.
            EventHandler handler = NormChanged;
            if (handler != null) handler(this, e);
        }

        #endregion
        
        #region public properties

        /// <summary>
        /// Returns the one static instance created when the type is initialized, so all callers of
        /// Instance share its state.
        /// </summary>
        public static ViewModel Instance => This;

        #region event handler

        public DelegateCommand SaveNormCommand { get; private set; }
        public DelegateCommand ShowNormEditorCommand { get; private set; }
        public DelegateCommand CancelNormEditorCommand { get; private set; }
        public DelegateCommand NewNormCommand { get; private set; }
        public DelegateCommand SetNormNameCommand { get; private set; }
        public DelegateCommand CancelSetNormNameCommand { get; private set; }
        public DelegateCommand OpenNormCommand { get; private set; }
        public DelegateCommand CancelOpenNormCommand { get; private set; }
        public DelegateCommand ShowOpenNormDialogCommand { get; private set; }

        #endregion

        #region normbezogene Steuerelemente

        private string _normName;

        public ObservableCollection<string> Texts { get; set; }

        public string NormName
        {
            get { return _normName; }
            set
            {
                // Assigning the current value returns early, so no PropertyChanged is raised for
                // it.
                if (value == _normName) return;
                _normName = value;
                RaisePropertyChanged(() => NormName);
            }
        }

        private WindowState _saveNormWindowState;

        public WindowState SaveNormWindowState
        {
            get { return _saveNormWindowState; }
            set
            {
                if (value == _saveNormWindowState) return;
                _saveNormWindowState = value;
                RaisePropertyChanged(() => SaveNormWindowState);
            }
        }

        private WindowState _openNormWindowState;

        public WindowState OpenNormWindowState
        {
            get { return _openNormWindowState; }
            set
            {
                if (value == _openNormWindowState) return;
                _openNormWindowState = value;
                RaisePropertyChanged(() => OpenNormWindowState);
            }
        }

        private NormToleranceCollection _testNormen;
        
        public NormToleranceCollection TestNormen
        {
            get
            {
                // The collection is created lazily on first read, and the getter never returns
                // null. The setter is a plain assignment and raises no notification.
                if (_testNormen == null)
                {
                    _testNormen = new NormToleranceCollection();
                    TestNormen = _testNormen;
                }
                return _testNormen;
            }
            set { _testNormen = value; }
        }

        private INormToleranceValues _selectedNorm;
        
        public INormToleranceValues SelectedNorm
        {
            get { return _selectedNorm; }
            set
            {
                // This is a reference comparison. After a real change, CanExecuteChanged makes
                // bound save buttons re-evaluate CanExecuteSaveNorm.
                if (_selectedNorm == value) return;
                _selectedNorm = value;
                RaisePropertyChanged(() => SelectedNorm);
                SaveNormCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<string> AllUnits { get; set; }

        private INormToleranceValues _normToOpen;

        public INormToleranceValues NormToOpen
        {
            get { return _normToOpen; }
            set
            {
                // The static object.Equals accepts null on either side, so clearing or setting
                // from null works.
                if (Equals(value, _normToOpen)) return;
                _normToOpen = value;
                RaisePropertyChanged(() => NormToOpen);
            }
        }

        #endregion

        public static ObservableCollection<IInspectionQuestion> VisualInspections { get; set; }

        #endregion

        private void ShowOpenNormDialog()
        {
            // The previous choice is cleared, so confirming the dialog without picking anything
            // opens nothing.
            NormToOpen = null;
            OpenNormWindowState = WindowState.Open;
        }

        private void CancelOpenNorm()
        {
            OpenNormWindowState = WindowState.Closed;
        }

        private void OpenNorm()
        {
            // The dialog closes in every case. With no choice made, SelectedNorm keeps its current
            // value.
            OpenNormWindowState = WindowState.Closed;
            if (NormToOpen == null) return;
            SelectedNorm = NormToOpen;
        }
        
        private void RefreshNormNames()
        {
            // Only names not yet in Texts are added, so repeated calls add no duplicates and two
            // norms sharing a name give one entry. Names of renamed or removed norms are never
            // taken out.
            foreach (var toleranceValuese in _testNormen.Where(norm=>!Texts.Contains(norm.Name)))
            {
                Texts.Add(toleranceValuese.Name);
            }
        }

        private bool CanExecuteSaveNorm()
        {
            return SelectedNorm != null;
        }

        private void CancelSetNormName()
        {
            // The empty string, unlike the null that SaveNorm starts with, tells the waiting
            // worker to abandon the save.
            NormName = string.Empty;
            SaveNormWindowState = WindowState.Closed;
            // Releases the worker blocked in SaveNorm. Without this, that thread would wait
            // forever.
            _resetEvent.Set();
        }

        private void SetNormName()
        {
            // NormName keeps whatever the dialog bound to it, and the released worker uses it as
            // the norm's new name.
            SaveNormWindowState = WindowState.Closed;
            _resetEvent.Set();
        }

        private void NewNorm()
        {
            // The number is the collection count plus one, so three existing norms give
            // "NewNorm_4". The "NewNorm_" prefix is what makes SaveNorm ask for a real name.
            var name = string.Format("NewNorm_{0}", _testNormen.Count() + 1);
            // Every new norm starts with the same fifteen tolerance entries. Each pairs a measure
            // type, mode and category with a Max or Min limit parsed from text.
            var norm = new Norm(name)

            {
                Tolerances = new ObservableCollection<IToleranceValue>
                {
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.1E+00 Ohm"), MeasureType = "RPE", MeasureMode = "Socket", MeasureModeDisplayName = Properties.Resources.Socket, MeasurementCategory = "R"},
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.5E+00 Ohm"), MeasureType = "RPE", MeasureMode = "Fix", MeasureModeDisplayName = Properties.Resources.Fix, MeasurementCategory = "R" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Min, Limit = new MeasureValue(">= 2.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "PC1", MeasureModeDisplayName = Properties.Resources.PC1, MeasurementCategory = "R" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Min, Limit = new MeasureValue(">= 70.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "PC2", MeasureModeDisplayName = Properties.Resources.PC2, MeasurementCategory = "R" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Min, Limit = new MeasureValue(">= 2.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "Fix", MeasureModeDisplayName = Properties.Resources.Fix, MeasurementCategory = "R" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IE", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "I" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IE", MeasureMode = "Difference", MeasureModeDisplayName = Properties.Resources.Difference, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 1.00E-03 A"), MeasureType = "IE", MeasureMode = "Alternative", MeasureModeDisplayName = Properties.Resources.Alternative, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.10E-03 A"), MeasureType = "IT", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "I" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.10E-03 A"), MeasureType = "IT", MeasureMode = "Difference", MeasureModeDisplayName = Properties.Resources.Difference, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IT", MeasureMode = "Alternative", MeasureModeDisplayName = Properties.Resources.Alternative, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 10.0E-06 A"), MeasureType = "IP", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 10.00E-06 A"), MeasureType = "IP", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "IDC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 50.00E-06 A"), MeasureType = "IAP", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "IAC" },
                    new ToleranceValue { ToleranceType = EnumToleranceType.Max, Limit = new MeasureValue("<= 50.00E-06 A"), MeasureType = "IAP", MeasureMode = "Alternative", MeasureModeDisplayName = Properties.Resources.Alternative, MeasurementCategory = "IAC" }
                }
            };
            TestNormen.Add(norm);
            // Selecting the new norm enables SaveNormCommand. Its name reaches Texts only when a
            // save refreshes the list.
            SelectedNorm = norm;
        }

        private void CancelNormEditor()
        {
            // Hide keeps the window instance alive, so ShowNormEditor can show the same one again.
            _normenEditor.Hide();
        }

        private void ShowNormEditor()
        {
            // A closed WPF window cannot be shown again, so a new editor is created when none
            // exists or the old one is no longer loaded.
            if (_normenEditor == null || !_normenEditor.IsLoaded) _normenEditor = new NormenEditor();
            _normenEditor.ShowDialog();
        }

        private readonly ManualResetEvent _resetEvent;

        private static NormenEditor _normenEditor;

        /// <summary>
        /// Saving runs on a background worker because a norm whose name still starts with
        /// "NewNorm_" must wait for the user to enter a name. The worker thread blocks on
        /// _resetEvent until SetNormName or CancelSetNormName signals it, so the UI thread stays
        /// free to show and close the naming dialog.
        /// </summary>
        private void SaveNorm()
        {
            var worker = new BackgroundWorker();
            worker.DoWork += (o, ea) =>
            {
                // Resetting first keeps a signal left over from an earlier naming dialog from
                // ending this wait at once.
                _resetEvent.Reset();
                // Null means no name was entered. It stays null when the norm is not a new one and
                // the dialog is never shown.
                NormName = null;
                INormToleranceValues norm = null;
                if (SelectedNorm.Name.StartsWith("NewNorm_")) 
                {
                    SaveNormWindowState = WindowState.Open;
                    // SetNormName and CancelSetNormName both set the event, so this wait ends
                    // when the naming dialog is confirmed or cancelled.
                    _resetEvent.WaitOne();
                }
                // The dialog was cancelled, so nothing is renamed or saved, although
                // RunWorkerCompleted still runs.
                if (NormName == string.Empty) return;
                // Norms that skipped the dialog keep their current name.
                if (NormName == null) NormName = SelectedNorm.Name;

                // The match is by reference and only the first hit is renamed. If SelectedNorm is
                // not in the collection, nothing is renamed, norm stays null and the save still
                // runs.
                foreach (var toleranceValues in _testNormen.Where(candidate => candidate == SelectedNorm))
                {
                    norm = toleranceValues;

                    toleranceValues.Name = NormName;
                    break;
                }
                
                // Texts is bound to the view, so it is changed on the UI thread instead of this
                // worker thread.
                DispatcherService.Dispatch(() => RefreshNormNames());

                // Every norm in the collection is written, not only the renamed one.
                _testNormen.Save();

                if (norm == null) return;
                SelectedNorm = norm;
                NormName = norm.Name;
            };
                    worker.RunWorkerCompleted += (o, ea) =>
            {
                // When started from the UI thread, this handler runs back on that thread. It hides
                // the editor and raises NormChanged after both completed and cancelled saves.
                _normenEditor.Hide();
                RaiseNormChanged(new EventArgs());
            };
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Created during type initialization, so Instance returns the same object on every access.
        /// </summary>
        private static readonly ViewModel This = new ViewModel();
    }
}
