/*
 * Shows one MeasurementStep in an editing control, showing its Funktion and Text translated for
 * the current culture while the other fields are displayed as stored. ShowData casts the object
 * and passes it to the view model taken from the XAML resources. InitWithObjekt builds a
 * translation dictionary from the loaded MO files, saves the step's original values and fills the
 * bound properties. The setters write each edit back into the step and call
 * DelegateSetModus(true), except Funktion, which never writes back. InitWithObjekt and Reset end
 * with DelegateSetModus(false).
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.ViewModel;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using CYTETIA.Core.MoFiles;
using System.Threading;
using System.Globalization;

namespace QuariRo.ETC
{
    /// <summary>
    /// Interaction logic for UC_Details_MeasurementStep.xaml
    /// </summary>
    public partial class UC_Details_MeasurementStep : UserControl
    {
        protected bool myError = false;
        protected string myErrorMessage;
        #region Error
        public bool Error
        {
            get { return myError; }
            set { myError = value; }
        }
        /// <summary>
        /// Fehlertext wenn Error=true ist
        /// </summary>
        public string ErrorMessage
        {
            get { return myErrorMessage; }
            set { myErrorMessage = value; }
        }
        #endregion

        #region Members
        private object myTagUC;
        private string myTextUC;
        private int myIndexUC;

        /// <summary>
        /// Of these three delegates, this file calls only DelegateSetModus: with true on each
        /// property edit, and with false after a load or a reset.
        /// </summary>
        protected QuariRo.Contracts.DelegateSetModus myDelegateSetModus;
        protected QuariRo.Contracts.DelegateDoSomething myDelegateDoSomething;
        protected QuariRo.Contracts.DelegateSendText myDelegateSendText;
        #endregion

        #region Properties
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
        public QuariRo.Contracts.DelegateSetModus DelegateSetModus
        {
            get { return myDelegateSetModus; }
            set { myDelegateSetModus = value; }
        }
        public QuariRo.Contracts.DelegateDoSomething DelegateDoSomething
        {
            get { return myDelegateDoSomething; }
            set { myDelegateDoSomething = value; }
        }
        public QuariRo.Contracts.DelegateSendText DelegateSendText
        {
            get { return myDelegateSendText; }
            set { myDelegateSendText = value; }
        }
        #endregion

        #region Variables
        protected int MAX_CHARS_IDENT = 25;
        /// <summary>
        /// Used as MaxLength for the four text boxes in Initialize, which limits each of them to 63
        /// characters.
        /// </summary>
        protected int MAX_CHARS_TEXT = 63;
        private UC_Details_MeasurementStep_ViewModel UC_Details_MeasurementStep_ViewModel;
        #endregion

        public UC_Details_MeasurementStep(QuariRo.Contracts.DelegateSetModus delegateSetModus,
                                          QuariRo.Contracts.DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            // Takes the view model instance declared in the XAML resources, so it is the same
            // object that the bindings use. The back reference set next lets its setters call
            // DelegateSetModus.
            this.UC_Details_MeasurementStep_ViewModel = (UC_Details_MeasurementStep_ViewModel)this.Resources["uC_Details_MeasurementStep_VM"];
            this.UC_Details_MeasurementStep_ViewModel.UC_Details_MeasurementStep = this;
            myDelegateSetModus = delegateSetModus;
            myDelegateDoSomething = delegateDoSomething;
            Initialize();
        }

        /// <summary>
        /// objekt must be a MeasurementStep; any other Objekt makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void ShowData(ref Objekt objekt)
        {
            this.UC_Details_MeasurementStep_ViewModel.InitWithObjekt((MeasurementStep)objekt);
        }

        private void Initialize()
        {
            // Must follow InitializeComponent in the constructor, since these text boxes are
            // created by it.
            this.textboxDatum.MaxLength = this.MAX_CHARS_TEXT;
            this.textboxFunktion.MaxLength = this.MAX_CHARS_TEXT;
            this.textboxNr.MaxLength = this.MAX_CHARS_TEXT;
            this.textboxZubehoer.MaxLength = this.MAX_CHARS_TEXT;
        }

        public UC_Details_Base UC_Details_Base { get; set; }
    }
    /// <summary>
    /// Mirrors a MeasurementStep's fields for binding and writes most edits directly into the step
    /// held in org.
    /// </summary>
    public class UC_Details_MeasurementStep_ViewModel : NotificationObject
    {
        public UC_Details_MeasurementStep UC_Details_MeasurementStep { get; set; }
        private string erfolgreich;
        private string zubehoer;
        private string funktion;
        private string nr;
        private string dauer;
        private string stepType;
        private string measurementType;
        private string text;
        private string comment;

        /// <summary>
        /// Like the other setters here it needs org to be set by InitWithObjekt first, and it
        /// copies the new value into the step before notifying and signalling a change.
        /// </summary>
        public string Erfolgreich
        {
            get { return this.erfolgreich; }
            set
            {
                this.erfolgreich = value;
                this.org.Erfolgreich = value;
                RaisePropertyChanged(() => Erfolgreich);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        public string Zubehoer
        {
            get { return this.zubehoer; }
            set
            {
                this.zubehoer = value;
                this.org.Zubehoer = value;
                RaisePropertyChanged(() => Zubehoer);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// Unlike the other setters, this one leaves org untouched, so the translated text shown
        /// here never replaces org.Funktion.
        /// </summary>
        public string Funktion
        {
            get { return this.funktion; }
            set
            {
                this.funktion = value;
                RaisePropertyChanged(() => Funktion);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        public string Nr
        {
            get { return this.nr; }
            set
            {
                this.nr = value;
                this.org.Nr = value;
                RaisePropertyChanged(() => Nr);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        public string Dauer
        {
            get { return this.dauer; }
            set
            {
                this.dauer = value;
                this.org.Dauer = value;
                RaisePropertyChanged(() => Dauer);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        public string StepType
        {
            get { return this.stepType; }
            set
            {
                this.stepType = value;
                this.org.StepType = value;
                RaisePropertyChanged(() => StepType);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        public string MeasurementType
        {
            get { return this.measurementType; }
            set
            {
                this.measurementType = value;
                this.org.MeasurementType = value;
                RaisePropertyChanged(() => MeasurementType);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// The loader stores a translated value in the field directly, so org.Text keeps its
        /// original text; this setter writes edited values into org.Text.
        /// </summary>
        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                this.org.Text = value;
                RaisePropertyChanged(() => Text);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        /// <summary>
        /// Bound as Comment but stored in org.Bemerkung.
        /// </summary>
        public string Comment
        {
            get { return this.comment; }
            set
            {
                this.comment = value;
                this.org.Bemerkung = value;
                RaisePropertyChanged(() => Comment);
                if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                    this.UC_Details_MeasurementStep.DelegateSetModus(true);
            }
        }

        private MeasurementStep org;
        private string[] orgValues;



        /// <summary>
        /// Loads a step in a fixed order. It builds the translations, keeps the step, saves its
        /// original values, and then fills the properties. Because the setters write into org, the
        /// original values must be saved before they run.
        /// </summary>
        public void InitWithObjekt(MeasurementStep measurementStep)
        {
            // Built anew on every call, so a culture change on the thread takes effect at the next
            // load.
            Dictionary<string, string> funktionTranslations = GetTranslationDictionary();

            this.org = measurementStep;
            // Order defines the indexes Reset uses: 0 Erfolgreich, 1 Zubehoer, 2 Nr, 3 Dauer, 4
            // StepType, 5 MeasurementType, 6 Text, 7 Bemerkung; Funktion is not included.
            this.orgValues = new[] { measurementStep.Erfolgreich, measurementStep.Zubehoer, measurementStep.Nr, measurementStep.Dauer, measurementStep.StepType, measurementStep.MeasurementType, measurementStep.Text, measurementStep.Bemerkung };
            this.Erfolgreich = measurementStep.Erfolgreich;
            this.Zubehoer = measurementStep.Zubehoer;
            // A stored value that is a key in the dictionary is replaced by its translation; with
            // an entry "A" to "B", Funktion "A" shows "B", while an unknown, null or untranslated
            // value shows unchanged. The null check is needed because Dictionary.ContainsKey
            // throws on a null key.
            this.Funktion = (funktionTranslations != null && funktionTranslations.Count > 0 && measurementStep.Funktion!=null && funktionTranslations.ContainsKey(measurementStep.Funktion)) ? funktionTranslations[measurementStep.Funktion] : measurementStep.Funktion;
            this.Nr = measurementStep.Nr;
            this.Dauer = measurementStep.Dauer;
            this.StepType = measurementStep.StepType;
            this.MeasurementType = measurementStep.MeasurementType;
            // Same lookup as Funktion, but assigned to the field so org.Text keeps the stored
            // text; the explicit notification replaces the one the setter would raise.
            this.text = (funktionTranslations != null && funktionTranslations.Count > 0 && measurementStep.Text != null && funktionTranslations.ContainsKey(measurementStep.Text)) ? funktionTranslations[measurementStep.Text] : measurementStep.Text;
            RaisePropertyChanged(() => Text);
            this.Comment = measurementStep.Bemerkung;
            // Clears the true that each setter call above reported, leaving the freshly loaded
            // step unmodified.
            this.UC_Details_MeasurementStep.DelegateSetModus(false);
        }

        /// <summary>
        /// Restores the values InitWithObjekt loaded, since the setters have already written the
        /// edits into org, and reports the item as unmodified. Funktion and Text come back
        /// untranslated here, unlike InitWithObjekt.
        /// </summary>
        public void Reset()
        {
            this.Erfolgreich = this.orgValues[0];
            this.Zubehoer = this.orgValues[1];
            // org.Funktion still holds the loaded value because the Funktion setter never writes
            // it, so it serves as the saved original.
            this.Funktion = this.org.Funktion;
            this.Nr = this.orgValues[2];
            this.Dauer = this.orgValues[3];
            this.StepType = this.orgValues[4];
            this.MeasurementType = this.orgValues[5];
            this.Text = this.orgValues[6];
            this.Comment = this.orgValues[7];
            if (this.UC_Details_MeasurementStep.DelegateSetModus != null)
                this.UC_Details_MeasurementStep.DelegateSetModus(false);
        }

        /// <summary>
        /// Returns a key-to-translation dictionary from one MO file chosen by the thread's current
        /// culture, or an empty dictionary when no list or no match exists.
        /// </summary>
        private Dictionary<string, string> GetTranslationDictionary()
        {
            MoFilesSingleton mos = MoFilesSingleton.Instance;

            Dictionary<string, string> dictTranslations = new Dictionary<string, string>();
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            MoFile mo;

            if (mos!=null && mos.MoFileList != null && mos.MoFileList.Count > 0)
            {
                // Matches on the language part only: with culture de-AT, the prefix is "de-", so a
                // file whose Culture is "de-DE" qualifies; the first such file in the list wins.
                mo = mos.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"));
                
                if (mo == null)
                {
                    // When no file matches the current language, the first file whose culture
                    // starts with "en-" is used instead.
                    mo = mos.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith("en-"));
                }
                if (mo != null && mo.Translations != null)
                {
                    // Dictionary.Add throws ArgumentException if the file's translations repeat a
                    // key, so keys must be unique.
                    mo.Translations.ForEach(trans => { dictTranslations.Add(trans.Key, trans.Value); });
                }
            }

            // An empty result makes InitWithObjekt skip translation, because it checks Count > 0.
            return dictTranslations;
        }
    }
}
