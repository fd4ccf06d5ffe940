/*
 * Shows a Classification object in a WPF control by passing it to a view model taken from the
 * control's own XAML resources. The constructor loads the XAML, fetches that view model, gives it
 * a back-reference to this control, stores the two delegates passed in and caps the length of two
 * text boxes. ShowData needs that setup finished, since it only forwards the object to the view
 * model.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using System.Windows.Controls;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaction logic for UC_Details_Classification.xaml
    /// </summary>
    public partial class UC_Details_Classification : UserControl
    {
        /// <summary>
        /// Character limits; only the 63-character one is applied in this file, to both text boxes.
        /// </summary>
        protected int MAX_CHARS_IDENT = 25;
        protected int MAX_CHARS_TEXT = 63;

        protected bool myError = false;
        protected string myErrorMessage;

        private object myTagUC;
        private string myTextUC;
        private int myIndexUC;

        protected DelegateSetModus myDelegateSetModus;
        protected DelegateDoSomething myDelegateDoSomething;
        protected DelegateSendText myDelegateSendText;

        public bool Error { get => myError; set => myError = value; }
        public string ErrorMessage { get => myErrorMessage; set => myErrorMessage = value; }
        public object TagUC { get => myTagUC; set => myTagUC = value; }
        public string TextUC { get => myTextUC; set => myTextUC = value; }
        public int IndexUC { get => myIndexUC; set => myIndexUC = value; }

        public DelegateSetModus DelegateSetModus { get => myDelegateSetModus; set => myDelegateSetModus = value; }
        public DelegateDoSomething DelegateDoSomething { get => myDelegateDoSomething; set => myDelegateDoSomething = value; }
        public DelegateSendText DelegateSendText { get => myDelegateSendText; set => myDelegateSendText = value; }

        protected bool myIsUpdating;

        private UC_Details_Classification_ViewModel UC_Details_Classification_ViewModel;

        public void ShowData(ref Objekt objekt)
        {
            myIsUpdating = false;
            // An objekt that is not a Classification throws InvalidCastException here, before the
            // view model sees it.
            UC_Details_Classification_ViewModel.InitWithObjekt((Classification)objekt);
        }

        private void Initialize()
        {
            textboxName.MaxLength = MAX_CHARS_TEXT;
            textboxValue.MaxLength = MAX_CHARS_TEXT;
        }

        public UC_Details_Base UC_Details_Base { get; set; }

        public UC_Details_Classification(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();

            // Must run after InitializeComponent, which fills the resource dictionary from the
            // XAML; a missing key gives null and the next line throws.
            this.UC_Details_Classification_ViewModel = (UC_Details_Classification_ViewModel)this.Resources["uC_Details_Classification_VM"];
            UC_Details_Classification_ViewModel.UC_Details_Classification = this;

            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;

            Initialize();
        }
    }
}
