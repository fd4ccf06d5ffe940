/*
 * Shows one Limit in an editing control and writes each edit straight back into that Limit.
 * ShowData casts the incoming object and hands it to the view model that the XAML resources
 * declare, whose InitWithObjekt keeps the Limit and a copy of its seven values. Each property
 * setter stores the value, copies it into the Limit, raises PropertyChanged and calls the
 * control's DelegateSetModus with true. A load or Reset ends with DelegateSetModus(false), so the
 * owner sees the item as unmodified until the next edit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.ViewModel;
using QuariRo.Contracts;
using QuariRo.Dataobjects;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaction logic for UC_Details_Limit.xaml
    /// </summary>
    public partial class UC_Details_Limit : UserControl
    {
        protected bool myError = false;
        protected string myErrorMessage;
        #region Error
        public bool Error
        {
            get { return myError; }
            set { myError = value; }
        }
        /// <summary>
        /// Fehlertext wenn Error=true ist
        /// </summary>
        public string ErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }
        #endregion

        #region Members
        private object myTagUC;
        private string myTextUC;
        private int myIndexUC;

        /// <summary>
        /// Only DelegateSetModus is called in this file: with true after every property edit and
        /// with false once a Limit has been loaded or reset.
        /// </summary>
        protected QuariRo.Contracts.DelegateSetModus myDelegateSetModus;
        protected QuariRo.Contracts.DelegateDoSomething myDelegateDoSomething;
        protected QuariRo.Contracts.DelegateSendText myDelegateSendText;
        #endregion

        #region Properties
        public object TagUC
        {
            get { return myTagUC; }
            set { myTagUC = value; }
        }
        public string TextUC
        {
            get { return myTextUC; }
            set { myTextUC = value; }
        }
        public int IndexUC
        {
            get { return myIndexUC; }
            set { myIndexUC = value; }
        }
        public QuariRo.Contracts.DelegateSetModus DelegateSetModus
        {
            get { return myDelegateSetModus; }
            set { myDelegateSetModus = value; }
        }
        public QuariRo.Contracts.DelegateDoSomething DelegateDoSomething
        {
            get { return myDelegateDoSomething; }
            set { myDelegateDoSomething = value; }
        }
        public QuariRo.Contracts.DelegateSendText DelegateSendText
        {
            get { return myDelegateSendText; }
            set { myDelegateSendText = value; }
        }
        #endregion

        #region Variables
        protected int MAX_CHARS_IDENT = 25;
        /// <summary>
        /// Used as MaxLength for the three text boxes in Initialize, so typed input stops at 63
        /// characters.
        /// </summary>
        protected int MAX_CHARS_TEXT = 63;
        protected bool myIsUpdating = false;
        private UC_Details_Limit_ViewModel UC_Details_Limit_ViewModel;
        #endregion

        public UC_Details_Limit(QuariRo.Contracts.DelegateSetModus delegateSetModus,
                                QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // The view model is the instance declared under this key in the control's XAML
            // resources, so bindings and code share one object; the back reference set next is how
            // its setters reach DelegateSetModus.
            this.UC_Details_Limit_ViewModel = (UC_Details_Limit_ViewModel)this.Resources["uC_Details_Limit_VM"];
            this.UC_Details_Limit_ViewModel.UC_Details_Limit = this;
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;
            // Runs after InitializeComponent because the text boxes it configures exist only once
            // the XAML has loaded.
            Initialize();
        }

        /// <summary>
        /// objekt must be a Limit, or the cast throws InvalidCastException; the ref parameter is
        /// never reassigned here.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            this.myIsUpdating = false;
            this.UC_Details_Limit_ViewModel.InitWithObjekt((Limit)objekt);
        }

        private void Initialize()
        {
            this.textboxCondition.MaxLength = this.MAX_CHARS_TEXT;
            this.textboxLimitValue.MaxLength = this.MAX_CHARS_TEXT;
            this.textboxPrecision.MaxLength = this.MAX_CHARS_TEXT;
        }

        public UC_Details_Base UC_Details_Base { get; set; }
    }



    /// <summary>
    /// Holds editable copies of a Limit's fields for binding, and keeps the Limit itself in org so
    /// every edit changes it at once.
    /// </summary>
    public class UC_Details_Limit_ViewModel : NotificationObject
    {
        public UC_Details_Limit UC_Details_Limit { get; set; }

        private string text;
        /// <summary>
        /// Each setter in this class follows one pattern: store the field, write the same value
        /// into org, notify bindings, then signal a change. Because of the write to org, no setter
        /// may run before InitWithObjekt has set org.
        /// </summary>
        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                this.org.Text = value;
                RaisePropertyChanged(() => Text);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
            }
        }

        private string condition;
        public string Condition
        {
            get { return this.condition; }
            set
            {
                this.condition = value;
                this.org.Condition = value;
                RaisePropertyChanged(() => Condition);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
            }
        }

        private string limitValue;
        public string LimitValue
        {
            get { return this.limitValue; }
            set
            {
                this.limitValue = value;
                this.org.LimitValue = value;
                RaisePropertyChanged(() => LimitValue);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
            }
        }

        private string range;
        public string Range
        {
            get { return this.range; }
            set
            {
                this.range = value;
                this.org.Range = value;
                RaisePropertyChanged(() => Range);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
            }
        }

        private string myType;
        /// <summary>
        /// Bound as MyType but written to org.LimitType.
        /// </summary>
        public string MyType
        {
            get { return this.myType; }
            set
            {
                this.myType = value;
                this.org.LimitType = value;
                RaisePropertyChanged(() => MyType);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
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
                RaisePropertyChanged(() => Si);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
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
                RaisePropertyChanged(() => Precision);
                if (this.UC_Details_Limit.DelegateSetModus != null)
                    this.UC_Details_Limit.DelegateSetModus(true);
            }
        }

        private Limit org;
        private string[] orgValues;
        /// <summary>
        /// The values are copied into orgValues before any setter runs, because the setters
        /// overwrite the fields of org. The array's order fixes the indexes that Reset reads: 0
        /// Text, 1 Condition, 2 LimitValue, 3 Range, 4 LimitType, 5 Si, 6 Precision.
        /// </summary>
        public void InitWithObjekt(Limit limit)
        {
            this.org = limit;
            this.orgValues = new string[] { limit.Text, limit.Condition, limit.LimitValue, limit.Range,
                                            limit.LimitType, limit.Si, limit.Precision };

            // Each of these assignments calls DelegateSetModus(true), and the call to
            // DelegateSetModus(false) after them clears that again, so a fresh load ends as
            // unmodified.
            this.Text = this.org.Text;
            this.Condition = limit.Condition;
            this.LimitValue = limit.LimitValue;
            this.Range = limit.Range;
            this.MyType = limit.LimitType;
            this.Si = limit.Si;
            this.Precision = limit.Precision;
            this.UC_Details_Limit.DelegateSetModus(false);
        }
        /// <summary>
        /// Since the setters have already written every edit into org, this restores the values
        /// captured by InitWithObjekt and reports the item as unmodified.
        /// </summary>
        public void Reset()
        {
            // The indexes follow the order set in InitWithObjekt; for example, orgValues[4] is the
            // LimitType captured at load and goes back through MyType into org.LimitType.
            this.Text = this.orgValues[0];
            this.Condition = this.orgValues[1];
            this.LimitValue = this.orgValues[2];
            this.Range = this.orgValues[3];
            this.MyType = this.orgValues[4];
            this.Si = this.orgValues[5];
            this.Precision = this.orgValues[6];
            if (this.UC_Details_Limit.DelegateSetModus != null)
                this.UC_Details_Limit.DelegateSetModus(false);
        }
    }
}
