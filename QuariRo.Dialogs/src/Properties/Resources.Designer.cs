namespace QuariRo.Dialogs.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("QuariRo.Dialogs.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ABORT
        {
            get { return ResourceManager.GetString("ABORT", resourceCulture); }
        }

        public static System.Drawing.Bitmap arrow_down
        {
            get
            {
                object obj = ResourceManager.GetObject("arrow_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap arrow_up
        {
            get
            {
                object obj = ResourceManager.GetObject("arrow_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap beta2
        {
            get
            {
                object obj = ResourceManager.GetObject("beta2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string CANCELED_BY_USER
        {
            get { return ResourceManager.GetString("CANCELED_BY_USER", resourceCulture); }
        }

        public static string CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL
        {
            get { return ResourceManager.GetString("CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL", resourceCulture); }
        }

        public static string DATA_SAVED_SUCCESSFULLY
        {
            get { return ResourceManager.GetString("DATA_SAVED_SUCCESSFULLY", resourceCulture); }
        }

        public static string DATA_SENDING_UNSUCCESSFUL
        {
            get { return ResourceManager.GetString("DATA_SENDING_UNSUCCESSFUL", resourceCulture); }
        }

        public static string DEFECTIVE_FILE
        {
            get { return ResourceManager.GetString("DEFECTIVE_FILE", resourceCulture); }
        }

        public static string DO_YOU_WANT_TO_CANCEL
        {
            get { return ResourceManager.GetString("DO_YOU_WANT_TO_CANCEL", resourceCulture); }
        }

        public static string ERROR
        {
            get { return ResourceManager.GetString("ERROR", resourceCulture); }
        }

        public static string FILE
        {
            get { return ResourceManager.GetString("FILE", resourceCulture); }
        }

        public static string FILE_NOT_FOUND
        {
            get { return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture); }
        }

        public static string MAXIMUM_NUMBER_OF_CHARACTERS_EXCEEDED
        {
            get { return ResourceManager.GetString("MAXIMUM_NUMBER_OF_CHARACTERS_EXCEEDED", resourceCulture); }
        }

        public static string NO_DATA
        {
            get { return ResourceManager.GetString("NO_DATA", resourceCulture); }
        }

        public static string NO_OUTLOOK_INSTALLED
        {
            get { return ResourceManager.GetString("NO_OUTLOOK_INSTALLED", resourceCulture); }
        }

        public static string NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED
        {
            get { return ResourceManager.GetString("NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED", resourceCulture); }
        }

        public static string NO_TEST_INSTRUMENT_CONNECTED
        {
            get { return ResourceManager.GetString("NO_TEST_INSTRUMENT_CONNECTED", resourceCulture); }
        }

        public static string PLEASE_ENTER_A_TEXT
        {
            get { return ResourceManager.GetString("PLEASE_ENTER_A_TEXT", resourceCulture); }
        }

        public static string PLEASE_WAIT
        {
            get { return ResourceManager.GetString("PLEASE_WAIT", resourceCulture); }
        }

        public static string SETTINGS_COULD_NOT_BE_LOADED
        {
            get { return ResourceManager.GetString("SETTINGS_COULD_NOT_BE_LOADED", resourceCulture); }
        }

        public static string THE_DATA_WAS_SUCCESSFULLY_COPIED
        {
            get { return ResourceManager.GetString("THE_DATA_WAS_SUCCESSFULLY_COPIED", resourceCulture); }
        }

        public static string THE_DATA_WAS_SUCCESSFULLY_TRANSFERRED
        {
            get { return ResourceManager.GetString("THE_DATA_WAS_SUCCESSFULLY_TRANSFERRED", resourceCulture); }
        }

        public static string WRONG_PASSWORD
        {
            get { return ResourceManager.GetString("WRONG_PASSWORD", resourceCulture); }
        }
    }
}
