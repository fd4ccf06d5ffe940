/*
 * Backs the details view for one SeqVarMess. The constructor loads the XAML, takes the view model
 * instance declared as a XAML resource, gives it a back-reference to this control and stores the
 * two delegates passed in. ShowData hands the object to that view model, whose property setters
 * call the DelegateSetModus stored here. The remaining public properties just wrap their fields
 * without checks.
 */
using CYTETIA.Wpf.Dialogs;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using System.Windows;
using System.Windows.Controls;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaction logic for UC_Details_SeqVarMess.xaml
    /// </summary>
    public partial class UC_Details_SeqVarMess : UserControl
    {
        #region Properties

        protected bool myError = false;     // local field
        public bool Error                   // property
        {
            get
            {
                return myError;
            }
            set
            {
                myError = value;
            }
        }

        protected string myErrorMessage;     // local field
        public string ErrorMessage                // property
        {
            get
            {
                return myErrorMessage;
            }
            set
            {
                myErrorMessage = value;
            }
        }


        protected int MAX_CHARS_IDENT = 25;
        /// <summary>
        /// Initialize applies this value as the input limit of both text boxes, so changing it
        /// changes both.
        /// </summary>
        protected int MAX_CHARS_TEXT = 63;
        object myTagUC = null;
        string myTextUC;
        int myIndexUC = 0;
        public UC_Details_Base UC_Details_Base { get; set; }

        public object TagUC                   // property
        {
            get
            {
                return myTagUC;
            }
            set
            {
                myTagUC = value;
            }
        }

        public string TextUC                // property
        {
            get
            {
                return myTextUC;
            }
            set
            {
                myTextUC = value;
            }
        }

        public int IndexUC                // property
        {
            get
            {
                return myIndexUC;
            }
            set
            {
                myIndexUC = value;
            }
        }


        protected DelegateSetModus myDelegateSetModus;     // local field
        /// <summary>
        /// The view model reads this property on every setter call, so replacing it later redirects
        /// those notifications; null silences them, since each call is guarded.
        /// </summary>
        public DelegateSetModus DelegateSetModus           // property
        {
            get
            {
                return myDelegateSetModus;
            }
            set
            {
                myDelegateSetModus = value;
            }
        }

        protected DelegateDoSomething myDelegateDoSomething;     // local field
        public DelegateDoSomething DelegateDoSomething           // property
        {
            get
            {
                return myDelegateDoSomething;
            }
            set
            {
                myDelegateDoSomething = value;
            }
        }

        /// <summary>
        /// Unlike the other two delegates, this one is not set by the constructor and stays null
        /// until assigned through the property.
        /// </summary>
        protected DelegateSendText myDelegateSendText;     // local field
        public DelegateSendText DelegateSendText           // property
        {
            get
            {
                return myDelegateSendText;
            }
            set
            {
                myDelegateSendText = value;
            }
        }


        //----------------------------------------------------
        //  Member
        //----------------------------------------------------
        private UC_Details_SeqVarMess_ViewModel UC_Details_SeqVarMess_ViewModel;
        #endregion Properties

        #region public methods
        /// <summary>
        /// The cast throws InvalidCastException when objekt is not a SeqVarMess; the view model
        /// then copies its fields into the bound properties and writes them back into the same
        /// object.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            UC_Details_SeqVarMess_ViewModel.InitWithObjekt((SeqVarMess)objekt);
        }
        #endregion public methods


        #region private methods
        /// <summary>
        /// Must run after InitializeComponent, because textboxName and textboxValue only exist once
        /// the XAML is loaded.
        /// </summary>
        private void Initialize()
        {
            textboxName.MaxLength = MAX_CHARS_TEXT;
            textboxValue.MaxLength = MAX_CHARS_TEXT;
        }
        #endregion private methods

        #region constructor / destructor

        public UC_Details_SeqVarMess(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // The view model is the instance created by the XAML resource dictionary, so this
            // lookup only works after InitializeComponent; a missing key yields null and the next
            // line throws NullReferenceException.
            this.UC_Details_SeqVarMess_ViewModel = (UC_Details_SeqVarMess_ViewModel)Resources["uC_Details_SeqVarMess_VM"];
            // Gives the view model the back-reference it uses to reach DelegateSetModus from its
            // setters.
            this.UC_Details_SeqVarMess_ViewModel.UC_Details_SeqVarMess = this;
            this.myDelegateSetModus = delegateSetModus;
            this.myDelegateDoSomething = delegateDoSomething;
            Initialize();
        }
        #endregion constructor / destructor
    }
}
