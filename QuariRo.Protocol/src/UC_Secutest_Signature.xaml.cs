/*
 * User control for inspector and representative signatures and dates, all stored in row 0 of the
 * PROTOCOL_GENERAL table. The date properties pass strings straight through to that row; the load
 * and delete handlers overwrite a signature column's bytes, then assign DataSet to itself so the
 * setter's DataContext reset makes bindings re-read the row.
 */
using System.Windows.Controls;
using System.Data;
using System.IO;
using System.Windows;
using QuariRo.Dataobjects;


namespace QuariRo.Protocol
{
    /// <summary>
    /// Interaction logic for UC_Secutest_Signature.xaml
    /// </summary>
    public partial class UC_Secutest_Signature : UserControl, IDataSetAssignable
    {
        private DataSet dataSet;
        public UC_Secutest_Signature()
        {
            InitializeComponent();
            // DataContext is set before any DataSet exists; the date getters would throw
            // NullReferenceException if read at that point.
            this.DataContext = this;
        }

        public DataSet DataSet
        {
            get { return this.dataSet; }
            set
            {
                this.DataContext = null;
                this.dataSet = null;
                this.dataSet = value;

                this.DataContext = this;
            }
        }

        /// <summary>
        /// Needs PROTOCOL_GENERAL with at least one row; a DBNull value reads back as an empty
        /// string.
        /// </summary>
        public string INSPECTOR_DATE
        {
            get { return this.DataSet.Tables["PROTOCOL_GENERAL"].Rows[0]["INSPECTOR_DATE"].ToString(); }
            set { this.DataSet.Tables["PROTOCOL_GENERAL"].Rows[0]["INSPECTOR_DATE"] = value; }
        }
        public string REPRESENTATIVE_DATE
        {
            get { return this.DataSet.Tables["PROTOCOL_GENERAL"].Rows[0]["REPRESENTATIVE_DATE"].ToString(); }
            set { this.DataSet.Tables["PROTOCOL_GENERAL"].Rows[0]["REPRESENTATIVE_DATE"] = value; }
        }
                        
        private void InspectorLoadImage(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();

            // Filter entries come in description|pattern pairs; the first, combining every
            // extension, is the default selection.
            dlg.Filter = "Alle Bilderformate|*.PNG;*.JPG;*.JPEG;*.BMP;*.TIFF;*.TIF" + "|PNG|*.PNG|JPEG|*.JPEG;*.JPG|BMP|*.BMP|TIFF|*.TIFF;*.TIF";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var ds = dataSet;
                // The file's bytes are stored unchanged, with no check that they form an image.
                ds.Tables["PROTOCOL_GENERAL"].Rows[0]["INSPECTOR_SIGNATURE"] = File.ReadAllBytes(dlg.FileName);
                DataSet = ds;
     
            }
        }

        private void InspectorDeleteImage(object sender, RoutedEventArgs e)
        {
            var ds = dataSet;
            // Stores a zero-length array rather than DBNull, so the column stays non-null.
            ds.Tables["PROTOCOL_GENERAL"].Rows[0]["INSPECTOR_SIGNATURE"] = new byte[0];
            DataSet = ds;
        }

        /// <summary>
        /// Same steps as InspectorLoadImage, for REPRESENTATIVE_SIGNATURE.
        /// </summary>
        private void RepresentativeLoadImage(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();

            dlg.Filter = "Alle Bilderformate|*.PNG;*.JPG;*.JPEG;*.BMP;*.TIFF;*.TIF" + "|PNG|*.PNG|JPEG|*.JPEG;*.JPG|BMP|*.BMP|TIFF|*.TIFF;*.TIF";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var ds = dataSet;
                ds.Tables["PROTOCOL_GENERAL"].Rows[0]["REPRESENTATIVE_SIGNATURE"] = File.ReadAllBytes(dlg.FileName);
                DataSet = ds;
            }
        }

        private void RepresentativeDeleteImage(object sender, RoutedEventArgs e)
        {
            var ds = dataSet;
            ds.Tables["PROTOCOL_GENERAL"].Rows[0]["REPRESENTATIVE_SIGNATURE"] = new byte[0];
            DataSet = ds;
        }


    }
}
