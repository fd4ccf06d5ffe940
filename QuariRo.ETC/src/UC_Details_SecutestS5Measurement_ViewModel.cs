/*
 * Keeps an editable copy of nine string fields of a SecutestS5Measurement for its details control,
 * and writes each edit straight through to that object. InitWithObjekt stores the object, saves
 * each field into its own saved field, and loads the values through the property setters; Reset
 * assigns the saved values back the same way. Most setters copy one value to one field of the
 * object. SequenceName also writes Text, Tester maps to Pruefer, and Time parses the date only for
 * display while storing the raw string in Datum. Every setter signals DelegateSetModus(true), and
 * both InitWithObjekt and Reset end with DelegateSetModus(false).
 */
using QuariRo.Dataobjects;
using log4net;
using Microsoft.Practices.Prism.ViewModel;
using System;

namespace QuariRo.ETC
{
    /// <summary>
    /// view model for DetailUserControl UC_Details_SecutestS5Measurement
    /// </summary>
    public class UC_Details_SecutestS5Measurement_ViewModel : NotificationObject
    {
        private string erfolgreich2;
        private string measurementType;
        private string sequenceName;
        private string ulpeRef;
        private string sequenceMode;
        private string authorisation;
        private string bmu;
        /// <summary>
        /// tester and time are public fields, so code that writes them directly bypasses the
        /// setters: org is not updated, no PropertyChanged is raised, and DelegateSetModus is not
        /// called.
        /// </summary>
        public string tester;
        public string time;

        /// <summary>
        /// The data object being edited, assigned in InitWithObjekt; the setters write to it
        /// immediately.
        /// </summary>
        private SecutestS5Measurement org;
        /// <summary>
        /// Values captured once in InitWithObjekt and read only by Reset; savedPruefer and
        /// savedDatum are restored through Tester and Time, not through properties of the same
        /// name.
        /// </summary>
        private string savedErfolgreich2, savedMeasurementType, savedSequenceName, savedUlpeRef, savedSequenceMode;
        private string savedAuthorisation, savedBmu, savedPruefer, savedDatum;
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_Details_SecutestS5Measurement_ViewModel));

        #region constructor
        /// <summary>
        /// The owning control; its DelegateSetModus is called with true after each edit and with
        /// false once loading or resetting is done.
        /// </summary>
        public UC_Details_SecutestS5Measurement UC_Details_SecutestS5Measurement { get; set; }
        #endregion

        /// <summary>
        /// Each setter writes straight to org and signals DelegateSetModus(true), so org must be
        /// assigned before any setter runs.
        /// </summary>
        public string Erfolgreich2
        {
            get { return erfolgreich2; }
            set
            {
                erfolgreich2 = value;
                org.Erfolgreich2 = value;
                RaisePropertyChanged(() => Erfolgreich2);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string MeasurementType
        {
            get { return measurementType; }
            set
            {
                measurementType = value;
                org.MeasurementType = value;
                RaisePropertyChanged(() => MeasurementType);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string SequenceName
        {
            get { return sequenceName; }
            set
            {
                sequenceName = value;
                org.SequenceName = value;
                // The sequence name is also copied into Text on the data object, so both stay
                // equal after every edit.
                org.Text = value;
                RaisePropertyChanged(() => SequenceName);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string UlpeRef
        {
            get { return ulpeRef; }
            set
            {
                ulpeRef = value;
                org.UlpeRef = value;
                RaisePropertyChanged(() => UlpeRef);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string SequenceMode
        {
            get { return sequenceMode; }
            set
            {
                sequenceMode = value;
                org.SequenceMode = value;
                RaisePropertyChanged(() => SequenceMode);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string Authorisation
        {
            get { return authorisation; }
            set
            {
                authorisation = value;
                org.Authorisation = value;
                RaisePropertyChanged(() => Authorisation);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public string Bmu
        {
            get { return bmu; }
            set
            {
                bmu = value;
                org.Bmu = value;
                RaisePropertyChanged(() => Bmu);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// The view name Tester maps to Pruefer on the data object.
        /// </summary>
        public String Tester
        {
            get { return tester; }
            set
            {
                tester = value;
                org.Pruefer = value;
                RaisePropertyChanged(() => Tester);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        public String Time
        {
            get { return time; }
            set
            {
                // The value is parsed and shown in the current thread culture. If parsing fails,
                // the displayed time keeps its previous value, but org.Datum below still receives
                // the raw, unparsed string.
                try
                {
                    // A parsed value is formatted again with the culture's default pattern, so the
                    // shown text can differ from the entered text while org.Datum keeps the
                    // entered form. A null value makes Parse throw ArgumentNullException, which is
                    // caught. On first load with an unparseable Datum, time stays null.
                    DateTime d = DateTime.Parse(value, System.Threading.Thread.CurrentThread.CurrentCulture);
                    time = d.ToString(System.Threading.Thread.CurrentThread.CurrentCulture);
                }
                catch (FormatException)
                {
                }
                catch (ArgumentNullException)
                {
                }
                // This write happens whether or not parsing succeeded, so org can hold text that
                // the view never displayed.
                org.Datum = value;
                RaisePropertyChanged(() => Time);
                if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(true);
            }
        }

        #region Methods
        /// <summary>
        /// org must be assigned first, because every setter below writes to it. The closing
        /// DelegateSetModus(false) undoes the change signals those setters raised while loading.
        /// </summary>
        public void InitWithObjekt(SecutestS5Measurement ss5m)
        {
            // org is assigned before the saved values are read and before any setter runs, because
            // every setter dereferences it.
            org = ss5m;
            savedErfolgreich2 = ss5m.Erfolgreich2;
            savedMeasurementType = ss5m.MeasurementType;
            savedSequenceName = ss5m.SequenceName;
            savedUlpeRef = ss5m.UlpeRef;
            savedSequenceMode = ss5m.SequenceMode;
            savedAuthorisation = ss5m.Authorisation;
            savedBmu = ss5m.Bmu;
            savedPruefer = ss5m.Pruefer;
            savedDatum = ss5m.Datum;
            // Loading through the setters also sets org.Text to the sequence name, so after
            // InitWithObjekt org.Text equals SequenceName even if it differed before.
            Erfolgreich2 = ss5m.Erfolgreich2;
            MeasurementType = ss5m.MeasurementType;
            SequenceName = ss5m.SequenceName;
            UlpeRef = ss5m.UlpeRef;
            SequenceMode = ss5m.SequenceMode;
            Authorisation = ss5m.Authorisation;
            Bmu = ss5m.Bmu;
            Tester = ss5m.Pruefer;
            // Time passes the unchanged Datum to org and only reformats the displayed copy.
            Time = ss5m.Datum;
            if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(false);
        }

        /// <summary>
        /// The values loaded in InitWithObjekt are written back through the setters, which write
        /// them to org again; the object is then marked as unchanged.
        /// </summary>
        public void Reset()
        {
            // The order differs from InitWithObjekt but does not matter, because each setter
            // writes its own fields of org.
            Erfolgreich2 = savedErfolgreich2;
            MeasurementType = savedMeasurementType;
            SequenceName = savedSequenceName;
            UlpeRef = savedUlpeRef;
            SequenceMode = savedSequenceMode;
            Authorisation = savedAuthorisation;
            Tester = savedPruefer;
            // If savedDatum cannot be parsed, the displayed time keeps its current text instead of
            // reverting, although org.Datum is restored.
            Time = savedDatum;
            Bmu = savedBmu;
            // The final false marks the object as unchanged after the nine setters each signalled
            // true.
            if (UC_Details_SecutestS5Measurement.DelegateSetModus != null) UC_Details_SecutestS5Measurement.DelegateSetModus(false);
        }
        #endregion
    }
}
