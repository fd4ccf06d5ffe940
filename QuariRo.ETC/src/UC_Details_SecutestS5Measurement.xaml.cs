/*
 * Shows the details of a SecutestS5Measurement in a WPF user control that works the same way as
 * the MValue details control. Construction loads the XAML, takes the view model stored under a
 * resource key and links it back to this control, then stores the mode and action delegates.
 * ShowData is how a measurement reaches the view model for display. The text delegate is not
 * passed to the constructor and stays null until set through its property.
 */
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using System.Windows.Controls;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaktionslogik für UC_Details_SecutestS5Measurement.xaml
    /// </summary>
    public partial class UC_Details_SecutestS5Measurement : UserControl
    {
        protected bool myError;
        protected string myErrorMessage;
        private object myTagUC;
        private string myTextUC;
        private int myIndexUC;

        #region Properties
        public bool Error
        {
            get { return myError; }
            set { myError = value; }
        }
        public string ErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }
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
        protected DelegateSetModus myDelegateSetModus;
        public DelegateSetModus DelegateSetModus
        {
            get { return myDelegateSetModus; }
            set { myDelegateSetModus = value; }
        }
        protected DelegateDoSomething myDelegateDoSomething;
        public DelegateDoSomething DelegateDoSomething
        {
            get { return myDelegateDoSomething; }
            set { myDelegateDoSomething = value; }
        }
        protected DelegateSendText myDelegateSendText;
        public DelegateSendText DelegateSendText
        {
            get { return myDelegateSendText; }
            set { myDelegateSendText = value; }
        }
        /// <summary>
        /// Casts to SecutestS5Measurement before passing the object on, so any other Objekt type
        /// throws an InvalidCastException. The view model decides how the measurement's values
        /// appear in the bound fields.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            this.UC_Details_SecutestS5Measurement_ViewModel.InitWithObjekt((SecutestS5Measurement)objekt);
        }
        #endregion

        #region constructor
        private UC_Details_SecutestS5Measurement_ViewModel UC_Details_SecutestS5Measurement_ViewModel;
        public UC_Details_Base UC_Details_Base { get; set; }

        protected int MAX_CHARS_IDENT = 25;
        protected int MAX_CHARS_TEXT = 63;

        public UC_Details_SecutestS5Measurement(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the resource under this key. A
            // missing resource leaves the field null and makes the next line throw.
            this.UC_Details_SecutestS5Measurement_ViewModel = (UC_Details_SecutestS5Measurement_ViewModel)this.Resources["uC_Details_SecutestS5Measurement_VM"];
            // Gives the view model a way back to this control.
            this.UC_Details_SecutestS5Measurement_ViewModel.UC_Details_SecutestS5Measurement = this;
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;
            Initialize();
        }
        private void Initialize()
        {
            // Only the sequence name and ULPE reference boxes get a limit here, 63 characters
            // each. Any other inputs in the XAML keep their own MaxLength.
            textboxSequenceName.MaxLength = MAX_CHARS_TEXT;
            textboxUlpeRef.MaxLength = MAX_CHARS_TEXT;
        }
        #endregion

    }
}
