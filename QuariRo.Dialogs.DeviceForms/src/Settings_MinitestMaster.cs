/*
 * Holds two settings; the constructor gives them defaults through Initialize.
 */
namespace QuariRo.Dialogs.DeviceForms
{
    public class Settings_MinitestMaster
    {
        private bool myMaximumState;
        private string myGrenzwertFile;

        public bool MaximumState
        {
            get { return myMaximumState; }
            set { myMaximumState = value; }
        }
        public string GrenzwertFile
        {
            get { return myGrenzwertFile; }
            set { myGrenzwertFile = value; }
        }

        public Settings_MinitestMaster()
        {

            Initialize();
 
        }
        /// <summary>
        /// Maximum state starts off, and GrenzwertFile starts empty rather than null.
        /// </summary>
        private void Initialize()
        {
            myGrenzwertFile = string.Empty;
            myMaximumState = false;
        }
    }
}
