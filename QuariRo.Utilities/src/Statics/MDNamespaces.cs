namespace QuariRo.Utilities.Statics
{
    /// <summary>
    /// Namespace prefixes built from the root "QuariRo".
    /// </summary>
    public class MDNamespaces
    {
        public MDNamespaces()
        {
        }

        #region Namespaces
        // Namespaces
        public static string QuariRo = "QuariRo";
        /// <summary>
        /// Static fields are set in textual order, so QuariRo must be declared before any field
        /// that uses it.
        /// </summary>
        public static string GM_Export = QuariRo + ".Export";
        public static string GM_FirmwareUpdater = QuariRo + ".FirmwareUpdater";
        public static string GM_ETC = QuariRo + ".ETC";
        /// <summary>
        /// GM_ETC must come before the fields built from it, for the same reason.
        /// </summary>
        public static string GM_ETC_Designer = GM_ETC + ".Designer";
        public static string GM_ETC_Translater = GM_ETC + ".Translater";
        public static string GM_Dialogs = QuariRo + ".Dialogs";
        public static string GM_Limits = QuariRo + ".Limits";
        public static string GM_Protocol = QuariRo + ".Protocol";
        #endregion


    }
}
