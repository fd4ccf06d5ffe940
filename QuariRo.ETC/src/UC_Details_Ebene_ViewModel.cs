/*
 * Backs the Ebene details panel with eight string properties. Each setter stores the new value,
 * writes it straight into the loaded Ebene, raises change notification and tells the owning
 * control through DelegateSetModus that data has been edited. InitWithObjekt keeps a reference to
 * the object and a snapshot of its starting values, fills every property, and then reports the
 * unedited state. Reset replays the snapshot through the same setters, which puts both the view
 * model and the Ebene back to how they were loaded. Setting any property before InitWithObjekt
 * throws, because the setters dereference the stored object.
 */
using System.Linq;
using QuariRo.Dataobjects;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.ETC
{
    public class UC_Details_Ebene_ViewModel : NotificationObject
    {
        private string identnummer;
        public string Identnummer
        {
            get { return identnummer; }
            set
            {
                identnummer = value;
                org.Identnummer = value;
                RaisePropertyChanged(() => this.Identnummer);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);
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
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);
            }
        }

        private string address;
        public string Address
        {
            get { return address; }
            set
            {
                address = value;
                org.Address = value;
                RaisePropertyChanged(() => this.Address);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);

            }
        }

        private string zip;
        public string Zip
        {
            get { return zip; }
            set
            {
                zip = value;
                org.Zip = value;
                RaisePropertyChanged(() => this.Zip);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);

            }
        }

        private string city;
        public string City
        {
            get { return city; }
            set
            {
                city = value;
                org.City = value;
                RaisePropertyChanged(() => this.City);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);

            }
        }

        private string country;
        public string Country
        {
            get { return country; }
            set
            {
                country = value;
                org.Country = value;
                RaisePropertyChanged(() => this.Country);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);

            }
        }
        private string area;
        public string Area
        {
            get { return area; }
            set
            {
                area = value;
                org.Area = value;
                RaisePropertyChanged(() => this.Area);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);

            }
        }
        private string notice;
        public string Notice
        {
            get { return notice; }
            set
            {
                notice = value;
                // Notice is the only property whose name differs from the Ebene member it writes,
                // Bemerkung.
                org.Bemerkung = value;
                RaisePropertyChanged(() => this.Notice);
                if (UC_Details_Ebene.DelegateSetModus != null)
                    UC_Details_Ebene.DelegateSetModus(true);
            }
        }
        private Ebene org;
        /// <summary>
        /// Snapshot of the values at load time, indexed in the order built in InitWithObjekt and
        /// read back by position in Reset.
        /// </summary>
        private string[] original;
        public UC_Details_Ebene UC_Details_Ebene { get; set; }
        public void InitWithObjekt(Ebene ebene)
        {
            org = ebene;
            // The positions here must match the reads in Reset: for example, slot 6 holds Area and
            // slot 7 holds Bemerkung, so reordering one list without the other restores values
            // into the wrong fields.
            original = new[] { ebene.Identnummer, ebene.Text, ebene.Address, ebene.City, ebene.Zip, ebene.Country, ebene.Area, ebene.Bemerkung };
            Identnummer = ebene.Identnummer;
            Text = ebene.Text;
            Address = ebene.Address;
            City = ebene.City;
            Zip = ebene.Zip;
            Country = ebene.Country;
            Area = ebene.Area;
            Notice = ebene.Bemerkung;
            // Every setter above reported an edit, so this call clears the flag once loading is
            // done; it runs without a null check, so the owning control and its delegate must
            // already be set.
            UC_Details_Ebene.DelegateSetModus(false);
        }
        /// <summary>
        /// Runs every setter again with the values captured at load, so each field raises change
        /// notification; the modus flag is cleared at the end.
        /// </summary>
        public void Reset()
        {
            // Because the setters write through, the Ebene itself also returns to its loaded
            // values; for example, an Area loaded as "5" and typed over as "7" becomes "5" again.
            Identnummer = original[0];
            Text = original[1];
            Address = original[2];
            City = original[3];
            Zip = original[4];
            Country = original[5];
            Area = original[6];
            Notice = original[7];
            if (UC_Details_Ebene.DelegateSetModus != null)
                UC_Details_Ebene.DelegateSetModus(false);
        }
    }
}
