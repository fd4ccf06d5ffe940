namespace QuariRo.Import
{
    /// <summary>
    /// Settings of the import dialogs, stored per dialog by BaseForm.SaveSettings. A new instance
    /// takes the first line of the file as column headers, as the dialogs' check box does.
    /// </summary>
    public class SettingsImportdatei
    {
        #region properties
        public bool Spaltenüberschriften { get; set; }
        #endregion

        #region constructor
        public SettingsImportdatei()
        {
            Initialize();
        }
        #endregion

        #region methods
        private void Initialize()
        {
            this.Spaltenüberschriften = true;
        }
        #endregion
    }
}
