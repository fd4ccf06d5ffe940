/*
 * Shows the details of an MValue in a WPF user control whose logic lives in a view model declared
 * as a XAML resource. The constructor builds the visual tree, takes that view model from the
 * control's resources, gives it a reference back to this control and keeps the two delegates
 * passed in. ShowData then hands an object to the view model to fill the view. The other
 * properties only hold values set from outside.
 */
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using System.Windows.Controls;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaktionslogik für UC_Details_MValue.xaml
    /// </summary>
    public partial class UC_Details_MValue : UserControl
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
        /// The object is cast to MValue before reaching the view model, so passing any other Objekt
        /// type throws an InvalidCastException here. The ref parameter is never reassigned.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            this.UC_Details_MValue_ViewModel.InitWithObjekt((MValue)objekt);
        }
        #endregion

        #region constructor
        private UC_Details_MValue_ViewModel UC_Details_MValue_ViewModel;
        public UC_Details_Base UC_Details_Base { get; set; }

        protected int MAX_CHARS_IDENT = 25;
        protected int MAX_CHARS_TEXT = 63;

        public UC_Details_MValue(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the resource under this key is created
            // when the XAML loads. If the lookup finds nothing, the next line fails on a null view
            // model.
            this.UC_Details_MValue_ViewModel = (UC_Details_MValue_ViewModel)this.Resources["uC_Details_MValue_VM"];
            this.UC_Details_MValue_ViewModel.UC_Details_MValue = this;
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;
            // Runs last because it needs the text boxes that InitializeComponent created.
            Initialize();
        }
        private void Initialize()
        {
            // Each of the four boxes is limited to MAX_CHARS_TEXT, 63 characters. A WPF MaxLength
            // limits only what the user types, not text set from code.
            textboxName.MaxLength = MAX_CHARS_TEXT;
            textboxPrecision.MaxLength = MAX_CHARS_TEXT;
            textboxUnit.MaxLength = MAX_CHARS_TEXT;
            textboxValue.MaxLength = MAX_CHARS_TEXT;
        }
        #endregion
    }
}
