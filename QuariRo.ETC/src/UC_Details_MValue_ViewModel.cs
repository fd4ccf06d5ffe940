/*
 * Keeps an editable copy of the ten string fields of one MValue for its details control, and
 * writes every edit straight through to that object. InitWithObjekt stores the object and takes a
 * snapshot of its values in a fixed-order array. It then loads the values through the property
 * setters, and Reset later replays the snapshot through the same setters. Each setter raises
 * PropertyChanged and calls DelegateSetModus(true). Both InitWithObjekt and Reset end with
 * DelegateSetModus(false), so a load or reset leaves the control in its unchanged state.
 * InitWithObjekt must run before any setter or Reset, because org and orgValues stay null until it
 * does.
 */
using QuariRo.Dataobjects;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.ETC
{
    /// <summary>
    /// view model for DetailUserControl UC_Details_MValue
    /// </summary>
    public class UC_Details_MValue_ViewModel : NotificationObject
    {
        /// <summary>
        /// Backing fields shown by the view; only the property setters below change them.
        /// </summary>
        private string name;
        private string value;
        private string unit;
        private string erfolgreich;
        private string bmu;
        private string uref;
        private string main;
        private string si;
        private string precision;
        private string rsign;

        /// <summary>
        /// The data object being edited, assigned in InitWithObjekt; every setter writes to it at
        /// once, so there is no separate save step in this class.
        /// </summary>
        private MValue org;
        /// <summary>
        /// Snapshot taken in InitWithObjekt, indexed 0 Name, 1 Value, 2 Unit, 3 Erfolgreich, 4
        /// BmuApplicable, 5 UrefApplicable, 6 Main, 7 Si, 8 Precision, 9 Rsign; Reset reads the
        /// same indices, so both lists must change together.
        /// </summary>
        private string[] orgValues;

        #region constructor
        /// <summary>
        /// The owning control; its DelegateSetModus is called with true after each edit and with
        /// false at the end of a load or reset.
        /// </summary>
        public UC_Details_MValue UC_Details_MValue { get; set; }
        #endregion

        /// <summary>
        /// Every setter writes through to the data object right away and signals a change with
        /// DelegateSetModus(true). A setter called before InitWithObjekt has assigned org throws
        /// NullReferenceException.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                org.Name = value;
                RaisePropertyChanged(() => Name);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Value
        {
            // In a getter there is no implicit value parameter, so value here reads the backing
            // field.
            get { return value; }
            set
            {
                // this. is required because the setter's implicit value parameter hides the field
                // of the same name; without it the parameter would be assigned to itself and the
                // field would never change.
                this.value = value;
                org.Value = value;
                RaisePropertyChanged(() => Value);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
                org.Unit = value;
                RaisePropertyChanged(() => Unit);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Erfolgreich
        {
            get { return erfolgreich; }
            set
            {
                erfolgreich = value;
                org.Erfolgreich = value;
                RaisePropertyChanged(() => Erfolgreich);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// The view name Bmu maps to BmuApplicable on the data object.
        /// </summary>
        public string Bmu
        {
            get { return bmu; }
            set
            {
                bmu = value;
                org.BmuApplicable = value;
                RaisePropertyChanged(() => Bmu);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// The view name Uref maps to UrefApplicable on the data object.
        /// </summary>
        public string Uref
        {
            get { return uref; }
            set
            {
                uref = value;
                org.UrefApplicable = value;
                RaisePropertyChanged(() => Uref);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Main
        {
            get { return main; }
            set
            {
                main = value;
                org.Main = value;
                RaisePropertyChanged(() => Main);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Si
        {
            get { return si; }
            set
            {
                si = value;
                org.Si= value;
                RaisePropertyChanged(() => Si);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Precision
        {
            get { return precision; }
            set
            {
                precision = value;
                org.Precision = value;
                RaisePropertyChanged(() => Precision);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        public string Rsign
        {
            get { return rsign; }
            set
            {
                rsign = value;
                org.Rsign = value;
                RaisePropertyChanged(() => Rsign);
                if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(true);
            }
        }

        #region Methods
        /// <summary>
        /// initializes the ViewModel with data sources
        /// </summary>
        /// <param name="mValue"></param>
        public void InitWithObjekt(MValue mValue)
        {
            org = mValue;
            // The snapshot is read from mValue before any setter runs, and its order matches the
            // indices used in Reset.
            orgValues = new[] { mValue.Name, mValue.Value, mValue.Unit, mValue.Erfolgreich, mValue.BmuApplicable, mValue.UrefApplicable, mValue.Main, mValue.Si, mValue.Precision, mValue.Rsign };

            // Each assignment goes through its setter, so loading writes the same values back to
            // org and calls DelegateSetModus(true) ten times.
            Name = mValue.Name;
            Value = mValue.Value;
            Unit = mValue.Unit;
            Erfolgreich = mValue.Erfolgreich;
            Bmu = mValue.BmuApplicable;
            Uref = mValue.UrefApplicable;
            Main = mValue.Main;
            Si = mValue.Si;
            Precision = mValue.Precision;
            Rsign = mValue.Rsign;

            // The closing false cancels the ten change signals raised during loading, so a fresh
            // object is not shown as modified.
            if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(false);
        }

        /// <summary>
        /// Reset all data from original objects
        /// </summary>
        public void Reset()
        {
            // The snapshot is written back through the setters, so org loses every edit made since
            // InitWithObjekt; without a prior InitWithObjekt, orgValues is null and this throws
            // NullReferenceException.
            Name = orgValues[0];
            Value = orgValues[1];
            Unit = orgValues[2];
            Erfolgreich = orgValues[3];
            Bmu = orgValues[4];
            Uref = orgValues[5];
            Main = orgValues[6];
            Si = orgValues[7];
            Precision = orgValues[8];
            Rsign = orgValues[9];

            // As in InitWithObjekt, false follows the setters' ten true signals and marks the
            // object as unchanged.
            if (UC_Details_MValue.DelegateSetModus != null) UC_Details_MValue.DelegateSetModus(false);
        }
        #endregion
    }
}
