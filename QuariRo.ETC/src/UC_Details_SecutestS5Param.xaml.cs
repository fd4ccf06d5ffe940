/*
 * Hosts the WPF details editor for a SecutestS5Param object and hands the data work to its view
 * model. The constructor builds the XAML, takes the view model from the control's resources, links
 * it back to this control and stores the two delegates it receives. ShowData then passes an Objekt
 * to the view model, which loads and edits it. The view model reaches DelegateSetModus through
 * this control, so the delegates must be stored before the first ShowData.
 */
namespace QuariRo.ETC
{
    using System;
    using System.Windows.Controls;

    using QuariRo.Dataobjects;
    using QuariRo.Contracts;

    /// <summary>
    /// Interaction logic for UC_Details_SecutestS5Param.xaml
    /// </summary>
    public partial class UC_Details_SecutestS5Param : UserControl
    {
        protected int MAX_CHARS_IDENT = 25;
        /// <summary>
        /// Initialize uses this as the MaxLength of the index, unit and value text boxes, so each
        /// accepts at most 63 characters.
        /// </summary>
        protected int MAX_CHARS_TEXT = 63;

        // properties
        #region properties
        protected Boolean myError;
        public Boolean Error
        {
            get { return myError; }
            set { myError = value; }
        }

        protected String myErrorMessage;
        public String ErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }

        private object myTagUC;
        public object TagUC
        {
            get { return myTagUC; }
            set { myTagUC = value; }
        }

        private String myTextUC;
        public String TextUC
        {
            get { return myTextUC; }

            set { myTextUC = value; }
        }

        private Int32 myIndexUC;
        public Int32 IndexUC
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

        public UC_Details_Base UC_Details_Base { get; set; }

        private UC_Details_SecutestS5Param_ViewModel UC_Details_SecutestS5Param_ViewModel;
        
        #endregion properties

        // methods
        #region methods

        public void ShowData(ref Objekt objekt)
        {
            // The cast throws InvalidCastException when objekt is not a SecutestS5Param, and the
            // ref parameter is only read here, never reassigned.
            UC_Details_SecutestS5Param_ViewModel.InitWithObjekt((SecutestS5Param)objekt);
        }

        private void Initialize()
        {
            textboxIndex.MaxLength =  MAX_CHARS_TEXT;
            textboxUnit.MaxLength = MAX_CHARS_TEXT;
            textboxValue.MaxLength = MAX_CHARS_TEXT;
        }
        #endregion methods

        /// <summary>
        /// Initializes a new instance of the <see cref="UC_Details_SecutestS5Param"/> class.
        /// </summary>
        /// <param name="delegateSetModus">The delegate set modus.</param>
        /// <param name="delegateDoSomething">The delegate do something.</param>
        public UC_Details_SecutestS5Param(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();

            // The resource exists only after InitializeComponent has loaded the XAML. The
            // back-reference is needed because every view-model setter reads DelegateSetModus
            // through this control.
            UC_Details_SecutestS5Param_ViewModel = (UC_Details_SecutestS5Param_ViewModel)Resources["uC_Details_SecutestS5Param_VM"];
            UC_Details_SecutestS5Param_ViewModel.UC_Details_SecutestS5Param = this;
            
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;
            Initialize();
        }
    }
}
