/*
 * Holds the editable identifier and text of a Gruppe for its details panel. Each setter writes the
 * value into the loaded Gruppe at once, raises change notification and reports an edit through the
 * panel's DelegateSetModus. InitWithObjekt stores the object and its starting values, fills both
 * properties, then reports the unedited state. Reset pushes the starting values back through the
 * setters and reports unedited again, so the Gruppe itself is restored too.
 */
using QuariRo.Dataobjects;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.ETC
{
    public class UC_Details_Group_ViewModel : NotificationObject
    {
        private Gruppe org;
        private string originalIdentnummer;
        private string originalText;
        private string identnummer;
        public string Identnummer
        {
            get { return identnummer; }
            set
            {
                identnummer = value;
                org.Identnummer = value;
                RaisePropertyChanged(() => this.Identnummer);

                if (UC_Details_Group.DelegateSetModus != null)
                    UC_Details_Group.DelegateSetModus(true);
            }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                org.Text = value;
                RaisePropertyChanged(() => this.Text);

                if (UC_Details_Group.DelegateSetModus != null)
                    UC_Details_Group.DelegateSetModus(true);
            }
        }

        public UC_Details_Group UC_Details_Group { get; set; }

        public void InitWithObjekt(Gruppe gruppe)
        {
            org = gruppe;
            originalIdentnummer = gruppe.Identnummer;
            originalText = gruppe.Text;

            Identnummer = gruppe.Identnummer;
            Text = gruppe.Text;
            // Unlike Reset, this call has no null check, so the panel and its delegate must be set
            // before loading; setting either property before this method has stored the Gruppe
            // throws.
            UC_Details_Group.DelegateSetModus(false);
        }

        public void Reset()
        {
            Identnummer = originalIdentnummer;
            Text = originalText;

            if (UC_Details_Group.DelegateSetModus != null)
                UC_Details_Group.DelegateSetModus(false);
        }
    }
}
