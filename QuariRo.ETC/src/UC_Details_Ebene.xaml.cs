/*
 * Code-behind for a WPF details panel that edits an Ebene. It takes its view model from the XAML
 * resources, links the view model back to itself, and forwards each text box's TextChanged into
 * the matching view model property. The host supplies DelegateSetModus and DelegateDoSomething
 * through the constructor. The view model calls the first to report an edited or unedited state,
 * and pressing Enter passes DoSomething.nextTabIndex to the second. ShowData is the entry point
 * that loads an object into the view model.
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
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;

namespace QuariRo.ETC
{
    public partial class UC_Details_Ebene : UserControl
    {
        protected bool myIsUpdating;
        private UC_Details_Ebene_ViewModel UC_Details_Ebene_ViewModel;

        #region Properties

        public DelegateSetModus DelegateSetModus { get; set; }
        public DelegateDoSomething DelegateDoSomething { get; set; }
        public DelegateSendText DelegateSendText { get; set; }
        public string TextUC { get; set; }
        public int IndexUC { get; set; }

        #endregion


        /// <summary>
        /// The object must be an Ebene; any other Objekt fails the cast with an
        /// InvalidCastException, and the view model clears the edited flag itself at the end of
        /// loading.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            myIsUpdating = false;
            UC_Details_Ebene_ViewModel.InitWithObjekt((Ebene)objekt);
        }

        private void Initialize()
        {

        }

        public UC_Details_Base UC_Details_Base { get; set; }

        public UC_Details_Ebene(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // The resource exists only once InitializeComponent has loaded the XAML, and the
            // back-reference must be set before any view model setter runs, because each setter
            // reads DelegateSetModus through it.
            UC_Details_Ebene_ViewModel = (UC_Details_Ebene_ViewModel)Resources["uC_Details_Ebene_VM"];
            UC_Details_Ebene_ViewModel.UC_Details_Ebene = this;
            DelegateSetModus = delegateSetModus;
            DelegateDoSomething = delegateDoSomething;

            Initialize();
        }


        private void Identnummer_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The view model field is null until the constructor has fetched it, so a TextChanged
            // raised before then is ignored rather than throwing; every handler below uses the
            // same guard.
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Identnummer = ((TextBox)sender).Text;
        }
        private void Address_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Address = ((TextBox)sender).Text;
        }

        private void Area_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Area = ((TextBox)sender).Text;
        }
        private void City_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.City = ((TextBox)sender).Text;
        }
        private void Notice_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Notice = ((TextBox)sender).Text;
        }
        private void Zip_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Zip = ((TextBox)sender).Text;
        }
        private void Country_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Country = ((TextBox)sender).Text;
        }

        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UC_Details_Ebene_ViewModel != null)
                UC_Details_Ebene_ViewModel.Text = ((TextBox)sender).Text;
        }



        private void MyKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The delegate is called without a null check, so a host must pass a non-null one to
            // the constructor; the arguments are true, DoSomething.nextTabIndex and null.
            if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Enter)
                DelegateDoSomething(true, DoSomething.nextTabIndex, null);
        }

    }
}
