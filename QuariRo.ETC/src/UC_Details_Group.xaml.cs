/*
 * Code-behind for a WPF details panel that edits a Gruppe's identifier and text. The constructor
 * pulls the view model from the XAML resources and links it back to this control, and the view
 * model calls this control's DelegateSetModus to report an edited state. The two text boxes push
 * their contents into the view model on every change, and Enter passes DoSomething.nextTabIndex to
 * the host's DelegateDoSomething. ShowData loads a Gruppe, and the remaining properties are plain
 * holders around the protected fields for a host to set or read.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuariRo.Transfer;
using QuariRo.Localization;
using QuariRo.Dataobjects;
using QuariRo.Dialogs;
using QuariRo.Datalogic;
using QuariRo.UserControls;
using QuariRo.Import;
using QuariRo.Utilities;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

namespace QuariRo.ETC
{
    public partial class UC_Details_Group : UserControl
    {
        #region Private member

        protected bool myError;
        protected string myErrorMessage;

        object myTagUC;
        string myTextUC;
        int myIndexUC;
        protected DelegateSetModus myDelegateSetModus;
        protected DelegateDoSomething myDelegateDoSomething;
        protected DelegateSendText myDelegateSendText;
        protected bool myIsUpdating;

        #endregion

        #region Properties

        public bool Error
        {
            set { myError = value; }
            get { return myError; }
        }

        public string ErrorMessage
        {
            set { myErrorMessage = value; }
            get { return myErrorMessage; }
        }

        public object TagUC
        {
            set { myTagUC = value; }
            get { return myTagUC; }
        }

        public string TextUC
        {
            set { myTextUC = value; }
            get { return myTextUC; }
        }

        public int IndexUC
        {
            set { myIndexUC = value; }
            get { return myIndexUC; }
        }

        public DelegateSetModus DelegateSetModus
        {
            set { myDelegateSetModus = value; }
            get { return myDelegateSetModus; }
        }

        public DelegateDoSomething DelegateDoSomething
        {
            set { myDelegateDoSomething = value; }
            get { return myDelegateDoSomething; }
        }

        public DelegateSendText DelegateSendText
        {
            set { myDelegateSendText = value; }
            get { return myDelegateSendText; }
        }

        #endregion


        private UC_Details_Group_ViewModel UC_Details_Group_ViewModel;

        /// <summary>
        /// Casts to Gruppe, so passing any other Objekt throws an InvalidCastException; the view
        /// model then clears the edited flag itself after filling its fields.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            myIsUpdating = false;
            UC_Details_Group_ViewModel.InitWithObjekt((Gruppe)objekt);
        }

        private void Initialize()
        {
        }

        public UC_Details_Base UC_Details_Base { get; set; }

        protected int MAX_CHARS_IDENT = 25;
        protected int MAX_CHARS_TEXT = 63;
        public UC_Details_Group(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // This lookup only works after InitializeComponent has loaded the XAML resources, and
            // the back-reference has to be in place before any text box change reaches a view
            // model setter.
            UC_Details_Group_ViewModel = (UC_Details_Group_ViewModel)Resources["uC_Details_Group_VM"];
            UC_Details_Group_ViewModel.UC_Details_Group = this;
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;

            Initialize();
        }

        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Skips changes raised before the constructor has assigned the view model field; the
            // identifier handler below uses the same guard.
            if (UC_Details_Group_ViewModel != null)
                UC_Details_Group_ViewModel.Text = ((TextBox)sender).Text;
        }

        private void MyKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The host delegate is called without a null check, so the constructor must receive a
            // non-null one.
            if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Enter)
                myDelegateDoSomething(true, DoSomething.nextTabIndex, null);
        }

        private void Identnumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Group_ViewModel != null)
                UC_Details_Group_ViewModel.Identnummer = ((TextBox)sender).Text;
        }
    }
}
