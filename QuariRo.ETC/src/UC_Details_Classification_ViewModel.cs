/*
 * Holds an editable copy of a classification's name, value and type for a details control. Each
 * edit is written straight through to the loaded Classification object, and each one signals the
 * owning control's DelegateSetModus with true. InitWithObjekt must run first: it stores the object
 * and its starting values, fills the properties, then sends false so that loading alone does not
 * count as an edit. Reset restores those starting values on both the view model and the object,
 * and SetObjekt copies the current values onto another classification.
 */
using QuariRo.Dataobjects;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.ETC
{
    public class UC_Details_Classification_ViewModel : NotificationObject
    {
        private string name;
        public string Name
        {
            get { return name; }
            // Until InitWithObjekt has assigned org, setting this property dereferences a null
            // reference and throws; the same holds for Value and ClassificationType.
            set
            {
                name = value;
                org.Name = value;
                RaisePropertyChanged(() => this.Name);
                if (UC_Details_Classification.DelegateSetModus != null)
                    UC_Details_Classification.DelegateSetModus(true);

            }
        }
        private string value;
        public string Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                org.Value = value;
                RaisePropertyChanged(() => this.Value);
                if (UC_Details_Classification.DelegateSetModus != null)
                    UC_Details_Classification.DelegateSetModus(true);

            }
        }
        private string classificationType;
        public string ClassificationType
        {
            get { return classificationType; }
            set
            {
                classificationType = value;
                org.ClassificationType = value;
                RaisePropertyChanged(() => this.ClassificationType);
                if (UC_Details_Classification.DelegateSetModus != null)
                    UC_Details_Classification.DelegateSetModus(true);
            }
        }

        private Classification org;
        private string orgName;
        private string orgValue;
        private string orgClassificationType;
        public UC_Details_Classification UC_Details_Classification { get; set; }
        public void InitWithObjekt(Classification classification)
        {
            org = classification;
            orgName = classification.Name;
            orgValue = classification.Value;
            orgClassificationType = classification.ClassificationType;

            Name = classification.Name;
            Value = classification.Value;
            ClassificationType = classification.ClassificationType;
            // Each setter above sent true, so this final false leaves the control unedited after a
            // load; the call has no null check, so the owning control and its delegate must be set
            // before loading.
            UC_Details_Classification.DelegateSetModus(false);
        }

        public void SetObjekt(Classification classification)
        {
            // Only copies the three current values onto the given object; the stored starting
            // values and the edited flag stay as they are.
            classification.Name = Name;
            classification.Value = Value;
            classification.ClassificationType = ClassificationType;
        }

        public void Reset()
        {
            // Because the setters write through, this also returns the loaded object to its
            // starting values: a name loaded as "A" and edited to "B" goes back to "A" in both
            // places.
            Name = orgName;
            Value = orgValue;
            ClassificationType = orgClassificationType;
            if (UC_Details_Classification.DelegateSetModus != null)
                UC_Details_Classification.DelegateSetModus(false);
        }
    }
}
