/*
 * A user control that shows and collects the place, date, tester signature image and company logo
 * for a protocol. Both images travel through two fixed files in the user's temp directory:
 * RefreshData deletes them and rewrites them from the Unterschrift and Firmenlogo bytes, the click
 * handlers copy a chosen file or a blank resource image over them, and FinalizeDataTable reads
 * them back into the dataset. The callers set the properties and call RefreshData before editing,
 * and the temp files hold whatever was written last when FinalizeDataTable runs.
 */
using System;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using log4net;
using System.Data;
using QuariRo.Dataobjects.ProtocolDataSets;
using System.Drawing;
using System.IO;
using QuariRo.Datalogic;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift : UC_PA_BASE, IFinalizeDataTable
    {
        /// <summary>
        /// a ILog object for logging
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift));

        #region Properties

        /// <summary>
        /// Ort, Datum, Unterschrift and Firmenlogo are only read by RefreshData; FinalizeDataTable
        /// takes its values from the controls and temp files instead.
        /// </summary>
        public string Ort { get; set; }

        public DateTime Datum { get; set; }

        public byte[] Unterschrift { get; set; }

        public byte[] Firmenlogo { get; set; }

        #endregion
            
        #region Constructor

        public UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift()
        {
            log.Debug(null);

            // Initialize
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region Methods

        public void FinalizeDataTable(DataSet dataSet)
        {
            // Any failure, including a dataset that is not ErdungsanlageDIN18014, is logged and
            // rethrown, so the caller sees it and no row is written.
            try
            {
                ErdungsanlageDIN18014 dataSet_ = (ErdungsanlageDIN18014)dataSet;
                byte[] byte_Unterschrift;
                byte[] byte_Firmenlogo;

                // A missing file yields an empty array rather than null, so the row always gets a
                // byte value.
                if (File.Exists(Path.Combine(Path.GetTempPath(), "unterschrift.bmp")))
                    byte_Unterschrift = File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "unterschrift.bmp"));

                else
                    byte_Unterschrift = new byte[] { };

                if (File.Exists(Path.Combine(Path.GetTempPath(), "companylogo.bmp")))
                    byte_Firmenlogo = File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "companylogo.bmp"));
                else
                    byte_Firmenlogo = new byte[] { };

                // Clearing first keeps the table at exactly one row however often this runs.
                dataSet_.Unterschrift.Rows.Clear();
                dataSet_.Unterschrift.AddUnterschriftRow(this.textBox_Unterschrift_Ort.Text, this.dateTimePicker1.Value, byte_Unterschrift, byte_Firmenlogo);
                // AcceptChanges applies to the whole dataset, so every table's pending changes are
                // marked unchanged, not only this row.
                dataSet_.AcceptChanges();

            }
            catch (Exception exc)
            {
                log.Error(exc);
                throw;
            }
            
        }

        internal void RefreshData()
        {
            this.textBox_Unterschrift_Ort.Text = this.Ort;
            // Datum must lie within the picker's MinDate and MaxDate, otherwise the assignment
            // throws; an unset DateTime is below that range.
            this.dateTimePicker1.Value = Datum;

            // The temp files are removed first, so an image this protocol lacks is not taken
            // from an earlier protocol when FinalizeDataTable reads them.
            if (File.Exists(Path.Combine(Path.GetTempPath(), "unterschrift.bmp")))
                File.Delete(Path.Combine(Path.GetTempPath(), "unterschrift.bmp"));
            if (File.Exists(Path.Combine(Path.GetTempPath(), "companylogo.bmp")))
                File.Delete(Path.Combine(Path.GetTempPath(), "companylogo.bmp"));

            // For null or empty bytes no file is written, so after the deletes above
            // FinalizeDataTable stores an empty array for this image.
            if (Unterschrift != null &&
                Unterschrift.Length > 0)
            {
                try
                {
                    string filename = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                    // FileMode.Create truncates an existing file, so a shorter image leaves no old
                    // bytes behind.
                    FileStream stream = new FileStream(filename, FileMode.Create);
                    stream.Write(this.Unterschrift, 0, this.Unterschrift.Length);
                    stream.Flush();
                    stream.Close();

                    this.pictureBox_Unterschrift_Pruefer.ImageLocation = filename;

                }
                catch (Exception exc)
                {
                    // The error is only shown and not rethrown, so the logo below is still
                    // written.
                    log.Error(exc);
                    MessageBox.Show(exc.Message, Properties.Resources.ERROR);
                }

            }
            
            if (Firmenlogo != null &&
                Firmenlogo.Length > 0)
            {
                try
                {
                    string filename = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                    FileStream stream = new FileStream(filename, FileMode.Create);
                    stream.Write(this.Firmenlogo, 0, this.Firmenlogo.Length);
                    stream.Flush();
                    stream.Close();

                    this.pictureBox_Unterschrift_Firmenlogo.ImageLocation = filename;

                }
                catch (Exception exc)
                {
                    log.Error(exc);
                    MessageBox.Show(exc.Message, Properties.Resources.ERROR);
                }

            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The chosen file is copied byte for byte, so a JPEG ends up under the .bmp name and is
        /// stored as JPEG data.
        /// </summary>
        private void pictureBox_Unterschrift_Pruefer_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Path.GetTempPath();
                dialog.Filter = "Bitmap|*.bmp|JPEG|*.jpg";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is copied to unterschrift.bmp, so FinalizeDataTable saves it.
                    string filename = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                    // Copying a file onto itself fails, so the copy is skipped when the user picks
                    // the temp file itself.
                    if (!string.Equals(Path.GetFullPath(dialog.FileName), Path.GetFullPath(filename), StringComparison.OrdinalIgnoreCase))
                        File.Copy(dialog.FileName, filename, true);
                    // The box shows the chosen original; FinalizeDataTable reads the copy.
                    this.pictureBox_Unterschrift_Pruefer.ImageLocation = dialog.FileName;
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Works like the signature handler, but copies to companylogo.bmp and sets the logo box.
        /// </summary>
        private void pictureBox_Unterschrift_Firmenlogo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Path.GetTempPath();
                dialog.Filter = "Bitmap|*.bmp|JPEG|*.jpg";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                    if (!string.Equals(Path.GetFullPath(dialog.FileName), Path.GetFullPath(filename), StringComparison.OrdinalIgnoreCase))
                        File.Copy(dialog.FileName, filename, true);
                    this.pictureBox_Unterschrift_Firmenlogo.ImageLocation = dialog.FileName;
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Clearing overwrites the temp file with the blank WHITE_SCREEN_LOGO image, so
        /// FinalizeDataTable stores that image's bytes, not an empty array.
        /// </summary>
        private void buttonUnterschriftPrueferLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                Properties.Resources.WHITE_SCREEN_LOGO.Save(filename);

                this.pictureBox_Unterschrift_Pruefer.ImageLocation = filename;

            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Same as the signature clear, applied to companylogo.bmp and the logo box.
        /// </summary>
        private void buttonUnterschriftFirmenlogoLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                Properties.Resources.WHITE_SCREEN_LOGO.Save(filename);

                this.pictureBox_Unterschrift_Firmenlogo.ImageLocation = filename;

            }
            catch (Exception exc)
            {
                log.Error(exc);
                MessageBox.Show(exc.Message, Properties.Resources.ERROR);
            }
        }

        #endregion
    }

}
