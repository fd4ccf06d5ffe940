/*
 * Binds seven string fields of one SeqVarMess to the details view. Each setter stores the value,
 * writes it straight into that object, raises PropertyChanged and calls the owning control's
 * DelegateSetModus with true. InitWithObjekt must run first: it sets the target object and a
 * snapshot of the seven loaded values, which Reset later replays. The control's back-reference
 * must also be set before any setter runs, because every setter dereferences it.
 */
using Microsoft.Practices.Prism.ViewModel;
using QuariRo.Dataobjects;

namespace QuariRo.ETC
{
    public class UC_Details_SeqVarMess_ViewModel : NotificationObject
    {
        /// <summary>
        /// Set by the control's constructor; every setter reads DelegateSetModus through it with no
        /// null check on the reference itself.
        /// </summary>
        public UC_Details_SeqVarMess UC_Details_SeqVarMess { get; set; }

        #region Bindable Properties

        private string name;
        public string Name
        {
            get { return this.name; }
            // Edits go into org at once, so there is no separate commit step;
            // DelegateSetModus(true) is sent even when the new value equals the old one, and a
            // null org throws here.
            set
            {
                this.name = value;
                this.org.Name = value;
                this.RaisePropertyChanged(() => this.Name);
                if(this.UC_Details_SeqVarMess.DelegateSetModus!=null )
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }

        private string value;
        public string Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.org.Value = value;
                this.RaisePropertyChanged(() => this.Value);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }
        private string valueStr;
        public string ValueStr
        {
            get { return this.valueStr; }
            set
            {
                this.valueStr = value;
                this.org.Value_str = value;
                this.RaisePropertyChanged(() => this.ValueStr);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }

        private string unit;
        public string Unit
        {
            get { return this.unit; }
            set
            {
                this.unit = value;
                this.org.Unit = value;
                this.RaisePropertyChanged(() => this.Unit);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }
        private string si;
        public string Si
        {
            get { return this.si; }
            set
            {
                this.si = value;
                this.org.Si = value;
                this.RaisePropertyChanged(() => this.Si);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }

        private string precision;
        public string Precision
        {
            get { return this.precision; }
            set
            {
                this.precision = value;
                this.org.Precision = value;
                this.RaisePropertyChanged(() => this.Precision);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }

        private string seqVarMessType;
        public string SeqVarMessType
        {
            get { return this.seqVarMessType; }
            set
            {
                this.seqVarMessType = value;
                this.org.SeqVarMessType = value;
                this.RaisePropertyChanged(() => this.SeqVarMessType);
                if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                    UC_Details_SeqVarMess.DelegateSetModus(true);
            }
        }


        private SeqVarMess org;
        /// <summary>
        /// Holds the loaded values in the order Name, Value, Value_str, Unit, Si, Precision,
        /// SeqVarMessType; Reset reads them back by these indexes.
        /// </summary>
        private string[] orgValues;
        public SeqVarMess Org
        {
            get { return this.org; }
            // Replaces only the target object; the bindable fields and orgValues keep what the
            // last InitWithObjekt loaded, so later edits go to the new object while Reset restores
            // the old values.
            set
            {
                this.org = value;
            }
        }

        #endregion
        #region Initialize

        public void InitWithObjekt(SeqVarMess SeqVarMess)
        {
            this.org = SeqVarMess;
            // The snapshot is taken before the setters run, since they write back into the same
            // object; it stays null until this method runs, so calling Reset first throws
            // NullReferenceException.
            this.orgValues = new[] { SeqVarMess.Name, SeqVarMess.Value, SeqVarMess.Value_str, SeqVarMess.Unit, SeqVarMess.Si, SeqVarMess.Precision, SeqVarMess.SeqVarMessType };
            // Each of these seven assignments signals DelegateSetModus(true), so the call with
            // false at the end is what leaves a freshly loaded object marked unmodified.
            this.Name = SeqVarMess.Name;
            this.Value = SeqVarMess.Value;
            this.ValueStr = SeqVarMess.Value_str;
            this.Unit = SeqVarMess.Unit;
            this.Si = SeqVarMess.Si;
            this.Precision = SeqVarMess.Precision;
            this.SeqVarMessType = SeqVarMess.SeqVarMessType;
            if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                this.UC_Details_SeqVarMess.DelegateSetModus(false);
        }

        #endregion 

        #region Reset
        /// <summary>
        /// Copies the values InitWithObjekt loaded back through the setters, which write them into
        /// org again, and then resets the modified flag to false.
        /// </summary>
        public void Reset()
        {
            // Indexes 0 to 6 must match the order built in InitWithObjekt; as there, each setter
            // signals true seven times before the final call sends false.
            this.Name = this.orgValues[0];
            this.Value = this.orgValues[1];
            this.ValueStr = this.orgValues[2];
            this.Unit = this.orgValues[3];
            this.Si = this.orgValues[4];
            this.Precision = this.orgValues[5];
            this.SeqVarMessType = this.orgValues[6];
            if (this.UC_Details_SeqVarMess.DelegateSetModus != null)
                this.UC_Details_SeqVarMess.DelegateSetModus(false);
        }
        #endregion
    }
}
