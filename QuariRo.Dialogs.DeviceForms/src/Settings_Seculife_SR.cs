namespace QuariRo.Dialogs.DeviceForms
{
    /// <summary>
    /// Settings of the Seculife SR dialog, kept in its XML settings file. Each measurement keeps
    /// the selected combo box indices; the patient connections are kept as their letters.
    /// </summary>
    public class Settings_Seculife_SR
    {
        private Settings_Seculife_SR_Messung myRPE;
        private Settings_Seculife_SR_Messung myRINS;
        private Settings_Seculife_SR_Messung myIE;
        private Settings_Seculife_SR_Messung myIT;
        private Settings_Seculife_SR_Messung myIP;
        private Settings_Seculife_SR_Messung myIAP;
        private Settings_Seculife_SR_Messung myFuncTest;
        private Settings_Seculife_SR_Messung myLineVoltage;
        private string myPatientenAnschlüsse;
        private bool myShowDisplay;
        private string myGrenzwertFile;

        public Settings_Seculife_SR_Messung RPE
        {
            get { return myRPE; }
            set { myRPE = value; }
        }
        public Settings_Seculife_SR_Messung RINS
        {
            get { return myRINS; }
            set { myRINS = value; }
        }
        public Settings_Seculife_SR_Messung IE
        {
            get { return myIE; }
            set { myIE = value; }
        }
        public Settings_Seculife_SR_Messung IT
        {
            get { return myIT; }
            set { myIT = value; }
        }
        public Settings_Seculife_SR_Messung IP
        {
            get { return myIP; }
            set { myIP = value; }
        }
        public Settings_Seculife_SR_Messung IAP
        {
            get { return myIAP; }
            set { myIAP = value; }
        }
        public Settings_Seculife_SR_Messung FuncTest
        {
            get { return myFuncTest; }
            set { myFuncTest = value; }
        }
        public Settings_Seculife_SR_Messung LineVoltage
        {
            get { return myLineVoltage; }
            set { myLineVoltage = value; }
        }
        public string PatientenAnschlüsse
        {
            get { return myPatientenAnschlüsse; }
            set { myPatientenAnschlüsse = value; }
        }
        public bool ShowDisplay
        {
            get { return myShowDisplay; }
            set { myShowDisplay = value; }
        }
        public string GrenzwertFile
        {
            get { return myGrenzwertFile; }
            set { myGrenzwertFile = value; }
        }

        public Settings_Seculife_SR()
        {

            Initialize();
 
        }
        private void Initialize()
        {
            myRPE = new Settings_Seculife_SR_Messung();
            myRINS = new Settings_Seculife_SR_Messung();
            myIE = new Settings_Seculife_SR_Messung();
            myIT = new Settings_Seculife_SR_Messung();
            myIP = new Settings_Seculife_SR_Messung();
            myIAP = new Settings_Seculife_SR_Messung();
            myFuncTest = new Settings_Seculife_SR_Messung();
            myLineVoltage = new Settings_Seculife_SR_Messung();
            myPatientenAnschlüsse = string.Empty;
            // The display is shown, as the check box of the dialog starts checked.
            myShowDisplay = true;
            myGrenzwertFile = string.Empty;
        }
    }

    /// <summary>
    /// Selected indices of the parameter combo boxes of one measurement; a measurement uses only
    /// those of its parameters. All start at the first entry.
    /// </summary>
    public class Settings_Seculife_SR_Messung
    {
        private int myVariation;
        private int myPrüfFrequenz;
        private int myPrüfstrom;
        private int myPrüfSpannung;
        private int myNetzSpannung;
        private int myNetzFrequenz;
        private int myPolung;

        public int Variation
        {
            get { return myVariation; }
            set { myVariation = value; }
        }
        public int PrüfFrequenz
        {
            get { return myPrüfFrequenz; }
            set { myPrüfFrequenz = value; }
        }
        public int Prüfstrom
        {
            get { return myPrüfstrom; }
            set { myPrüfstrom = value; }
        }
        public int PrüfSpannung
        {
            get { return myPrüfSpannung; }
            set { myPrüfSpannung = value; }
        }
        public int NetzSpannung
        {
            get { return myNetzSpannung; }
            set { myNetzSpannung = value; }
        }
        public int NetzFrequenz
        {
            get { return myNetzFrequenz; }
            set { myNetzFrequenz = value; }
        }
        public int Polung
        {
            get { return myPolung; }
            set { myPolung = value; }
        }
    }
}
