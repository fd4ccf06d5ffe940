/*
 * Edits the signature block of a lightning-protection inspection: place, date, an inspector
 * signature image and a company logo. Images move between the data set and the picture boxes
 * through two fixed files in the user's temp folder, unterschrift.bmp and companylogo.bmp.
 * RefreshData, SetData and the clear buttons write these files, and FinalizeDataTable reads them
 * back. Data comes in either through the four public properties followed by RefreshData, or
 * straight from a data set through SetData. FinalizeDataTable writes the current state back as a
 * single Unterschrift row.
 */
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Localization;
using log4net;
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using QuariRo.Protocol.Properties;
using QuariRo.Dataobjects;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift : UC_PA_BASE, IFinalizeDataTable
    {
        #region Public properties

        /// <summary>
        /// Values staged by the caller; they reach the controls only when RefreshData runs, and
        /// nothing here writes them back.
        /// </summary>
        public string Ort { get; set; }
        public DateTime Datum { get; set; }
        public byte[] Unterschrift { get; set; }
        public byte[] Firmenlogo { get; set; }

        #endregion

        public UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift()
        {

            log.Debug( null );
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Can be called from a worker thread: the call is re-sent to the UI thread with Invoke,
        /// and the outer call returns only once that has finished, since the controls may only be
        /// read there.
        /// </summary>
        public void FinalizeDataTable(DataSet dataSet)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker) delegate 
                { 
                    FinalizeDataTable(dataSet); 
                });
                return;
            }

            try
            {
                DataSet_Pruefung_Blitzschutzsystems ds = (DataSet_Pruefung_Blitzschutzsystems)dataSet;

                // Each image falls back from the picture box's file to the matching temp file, and
                // stays an empty array if neither exists, so the row never gets a null blob.
                byte[] blobUnterschrift = new byte[0];
                byte[] blobFirmenlogo = new byte[0];

                if (pictureBox_Unterschrift_Firmenlogo.ImageLocation != null && File.Exists(pictureBox_Unterschrift_Firmenlogo.ImageLocation))
                    blobFirmenlogo = File.ReadAllBytes(pictureBox_Unterschrift_Firmenlogo.ImageLocation);
                else if (File.Exists(Path.Combine(Path.GetTempPath(), "companylogo.bmp")))
                    blobFirmenlogo = File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "companylogo.bmp"));

                if (pictureBox_Unterschrift_Pruefer.ImageLocation != null && File.Exists(pictureBox_Unterschrift_Pruefer.ImageLocation))
                    blobUnterschrift = File.ReadAllBytes(pictureBox_Unterschrift_Pruefer.ImageLocation);
                else if (File.Exists(Path.Combine(Path.GetTempPath(), "unterschrift.bmp")))
                    blobUnterschrift = File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "unterschrift.bmp"));


                ds.Unterschrift.Rows.Clear();
                // The date is stored as text in the current culture's short date form; SetData
                // parses it back with DateTime.TryParse.
                ds.Unterschrift.AddUnterschriftRow(textBox_Unterschrift_Ort.Text, dateTimePicker1.Value.ToShortDateString(), blobUnterschrift, blobFirmenlogo);
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Pushes the staged properties into the controls. An image property that is null or empty
        /// writes no temp file and leaves that picture box's ImageLocation as it was.
        /// </summary>
        internal void RefreshData()
        {
            textBox_Unterschrift_Ort.Text = Ort;
            dateTimePicker1.Value = Datum;

            // The temp files are removed first, so an image this protocol lacks is not taken
            // from an earlier protocol when FinalizeDataTable reads them.
            if (File.Exists(Path.Combine(Path.GetTempPath(), "unterschrift.bmp")))
                File.Delete(Path.Combine(Path.GetTempPath(), "unterschrift.bmp"));
            if (File.Exists(Path.Combine(Path.GetTempPath(), "companylogo.bmp")))
                File.Delete(Path.Combine(Path.GetTempPath(), "companylogo.bmp"));

            if (Unterschrift != null && Unterschrift.Length > 0)
            {
                try
                {
                    string unterschriftPath = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                    // FileMode.Create overwrites a file of the same name, so each call replaces
                    // the previous image.
                    FileStream stream = new FileStream(unterschriftPath, FileMode.Create);
                    stream.Write(Unterschrift, 0, Unterschrift.Length);
                    stream.Flush();
                    stream.Close();
                    pictureBox_Unterschrift_Pruefer.ImageLocation = unterschriftPath;
                }
                catch (Exception ex)
                {
                    // A failure is logged and shown to the user, but the logo below is still
                    // processed.
                    log.Error(ex);
                    MessageBox.Show(ex.Message, Resources.ERROR);
                }
            }

            if (Firmenlogo != null && Firmenlogo.Length > 0)
            {
                try
                {
                    string firmenlogoPath = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                    FileStream stream = new FileStream(firmenlogoPath, FileMode.Create);
                    stream.Write(Firmenlogo, 0, Firmenlogo.Length);
                    stream.Flush();
                    stream.Close();
                    pictureBox_Unterschrift_Firmenlogo.ImageLocation = firmenlogoPath;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    MessageBox.Show(ex.Message, Resources.ERROR);
                }
            }
        }

        private void pictureBox_Unterschrift_Pruefer_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen file is used in place: its path becomes ImageLocation, and
                // FinalizeDataTable reads its bytes from there rather than from the temp file.
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = Path.GetTempPath();
                fileDialog.Filter = "Bitmap|*.bmp|JPEG|*.jpg";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    pictureBox_Unterschrift_Pruefer.ImageLocation = fileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void pictureBox_Unterschrift_Firmenlogo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same selection as for the signature, but for the logo picture box.
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = Path.GetTempPath();
                fileDialog.Filter = "Bitmap|*.bmp|JPEG|*.jpg";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    pictureBox_Unterschrift_Firmenlogo.ImageLocation = fileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void buttonUnterschriftPrueferLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing writes the blank WHITE_SCREEN_LOGO resource to unterschrift.bmp, so
                // FinalizeDataTable stores that blank image rather than an empty array.
                string firmenlogoPath = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                Resources.WHITE_SCREEN_LOGO.Save(firmenlogoPath);
                pictureBox_Unterschrift_Pruefer.ImageLocation = firmenlogoPath;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        private void buttonUnterschriftFirmenlogoLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the signature clear, but for companylogo.bmp and the logo picture box.
                string firmenlogoPath = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                Resources.WHITE_SCREEN_LOGO.Save(firmenlogoPath);
                pictureBox_Unterschrift_Firmenlogo.ImageLocation = firmenlogoPath;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// Loads the signature block only when the table has exactly one row; with zero or several
        /// rows the controls keep their current values.
        /// </summary>
        internal void SetData(DataSet_Pruefung_Blitzschutzsystems ds)
        {
            if (ds.Unterschrift.Rows.Count == 1)
            {
                this.textBox_Unterschrift_Ort.Text = (string)ds.Unterschrift.Rows[0][ds.Unterschrift.OrtColumn];
                DateTime datum;
                // If the stored date text does not parse, the picker keeps its previous date.
                if (DateTime.TryParse(Convert.ToString(ds.Unterschrift.Rows[0]["Datum"]), out datum))
                    this.dateTimePicker1.Value = datum;
                byte[] blob1 = (byte[])ds.Unterschrift.Rows[0][ds.Unterschrift.Unterschrift_des_PruefersColumn];
                byte[] blob2 = (byte[])ds.Unterschrift.Rows[0][ds.Unterschrift.FirmenlogoColumn];

                // Each image is written separately and failures are only logged, so one failed
                // write does not stop the other or reach the caller.
                try
                {
                    string unterschriftPath = Path.Combine(Path.GetTempPath(), "unterschrift.bmp");
                    File.WriteAllBytes(unterschriftPath, blob1);
                    pictureBox_Unterschrift_Pruefer.ImageLocation = unterschriftPath;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                try
                {
                    string firmenlogoPath = Path.Combine(Path.GetTempPath(), "companylogo.bmp");
                    File.WriteAllBytes(firmenlogoPath, blob2);
                    pictureBox_Unterschrift_Firmenlogo.ImageLocation = firmenlogoPath;
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }
    }
}
