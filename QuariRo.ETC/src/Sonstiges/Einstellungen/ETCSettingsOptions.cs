using QuariRo.UserControls;

namespace QuariRo.ETC.Sonstiges.Einstellungen
{
    /// <summary>
    /// Controls how a Profitest 204/3 is chosen in MES mode. By default it is selected by
    /// description and not by ident number.
    /// </summary>
    public class ETCSettingsOptions
    {
        /*
             * Profitest 204/3 im MES Modus:
             * True: Select device by identnumber
             * False: Select device by description
             */
        public bool Profitest204ByIdent
        {
            get;
            set;
        }

        /*
         * Profitest 204/3 im MES Modus:
         * True: Select device by description
         * False: Not selectable
         */
        public bool Profitest204ByDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Both flags are set explicitly, so a new instance selects by description until something
        /// changes these values.
        /// </summary>
        public ETCSettingsOptions()
        {
            //Default settings
            this.Profitest204ByIdent = false;
            this.Profitest204ByDescription = true;
        }
    }
}
