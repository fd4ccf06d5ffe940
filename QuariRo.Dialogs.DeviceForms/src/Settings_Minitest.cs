/*
 * Plain settings holder whose constructor calls Initialize, so a new instance carries usable
 * defaults before any value is assigned.
 */
namespace QuariRo.Dialogs.DeviceForms
{
    public class Settings_Minitest
    {
        private bool myMaximumState;
        private bool myAutosave;
        private int myDisplayRefreshTime;
        private int myMeasureFaktor;
        private string myGrenzwertFile;

        public bool MaximumState
        {
            get { return myMaximumState; }
            set { myMaximumState = value; }
        }
        public bool Autosave
        {
            get { return myAutosave; }
            set { myAutosave = value; }
        }
        public int DisplayRefreshTime
        {
            get { return myDisplayRefreshTime; }
            set { myDisplayRefreshTime = value; }
        }
        public int MeasureFaktor
        {
            get { return myMeasureFaktor; }
            set { myMeasureFaktor = value; }
        }
        public string GrenzwertFile
        {
            get { return myGrenzwertFile; }
            set { myGrenzwertFile = value; }
        }

        public Settings_Minitest()
        {

            Initialize();
 
        }
        /// <summary>
        /// The defaults are a DisplayRefreshTime of 500 and a MeasureFaktor of 1, with autosave and
        /// maximum state off. GrenzwertFile starts as an empty string rather than null, so callers
        /// can test it without a null check.
        /// </summary>
        private void Initialize()
        {
            myDisplayRefreshTime = 500;
            myMeasureFaktor = 1;
            myGrenzwertFile = string.Empty;
            myAutosave = false;
            myMaximumState = false;
        }
    }
}
