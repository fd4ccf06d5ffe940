/*
 * Shows a WPF machine grid, hosted through an ElementHost inside a WinForms group box, and fills
 * it from one table of a DataSet. The constructor builds the designer layout and then caches the
 * hosted WPF control in the maschinen property, which SetData relies on. SetData binds the table's
 * default view and replaces each column header with a localized resource string. The label
 * handlers switch the cursor on hover and pass clicks to the base-class localization.
 */
using System;
using System.Windows.Forms;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Maschinen : UC_PA_BASE
    {
        #region Variablen

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Maschinen));


        #endregion Variablen


        #region ueberschriebene Methoden

        #endregion ueberschriebene Methoden

        #region neue Event-Methoden

        #endregion neue Event-Methoden

        #region neue Methoden

        #endregion neue Methoden



        public UC_PA_WPF_Maschinen maschinen { get; set; }
        public UC_PA_BASE_Maschinen()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // The cast succeeds because the designer set uC_PA_WPF_Maschinen1 as
            // elementHost1.Child, so maschinen points at that same instance.
            maschinen = (UC_PA_WPF_Maschinen)elementHost1.Child;
        }

        private void label_Maschine_Maschine_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Maschine_Maschine_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }

        private void label_Maschine_Maschine_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void groupBox_Maschine_Enter(object sender, EventArgs e)
        {
            log.Debug(null);
        }






        // Initialisiert das Data-Grid
        internal void SetData(System.Data.DataSet dataSet)
        {
            log.Debug(null);

            // DataTableCollection returns null for an unknown table name, and reading DefaultView
            // on the next line would then throw.
            System.Data.DataTable maschinenTable = dataSet.Tables[Utilities.Statics.MDTable.TT68_Prot_Messwerte_Profitest_204_MASCHINEN_PROTOCOL_VIEW];

            maschinen.dataGrid.ItemsSource = maschinenTable.DefaultView;

            foreach (System.Windows.Controls.DataGridColumn dgc in maschinen.dataGrid.Columns)
            {
                // Builds the resource key from the header text. For example, "Nr. Gerät" becomes
                // "Nr._Gerät", then "Nr_Gerät", then "NR_GERÄT". The cast requires a string
                // header.
                string tmp = ((string)dgc.Header).Replace(" ", "_").Replace(".", "").ToUpper();
                string translateString = QuariRo.Protocol.Properties.Resources.ResourceManager.GetString(tmp);
                // ResourceManager.GetString returns null when no key matches, which leaves the
                // column without a header text.
                dgc.Header = translateString;
            }
        }
    }
}
