/*
 * Lets the user edit and store the testing organisation's master data in a WinForms dialog backed
 * by ProtLogicEngine: company, address, location, logo image, signature image and the selected
 * inspector. The constructor fetches the stored record into a field, and Load fills the controls
 * from a fresh fetch and from the two image helpers. Filling the controls raises change events, so
 * Load then clears the dirty flag they set. Each edit handler sets mySpeichern and enables
 * Übernehmen. Save turns image paths into URI strings, copies image files into the temp folder,
 * updates the cached record and passes all six values to the engine. FormClosing stores the raw
 * control values only while the flag is still set, so Beenden and Übernehmen, which go through
 * Save, and Abbrechen, which clears the flag, do not cause a second write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using QuariRo.Datalogic;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;
using QuariRo.Dataobjects;
using QuariRo.Contracts;
using System.IO;
using Infralution.Localization.Wpf;
using QuariRo.Dialogs.BaseForms;
using System.Diagnostics;

namespace QuariRo.ETC
{
    /// <summary>
    /// Dialog für das Bearbeiten der Grunddaten des Auftragnehmers
    /// </summary>
    public partial class ProtokollTestingOrganisation : BaseForm_UserControl
    {
        /// <summary>
        /// Logger named after this class; most methods log their entry at debug level and log
        /// errors in their catch block.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region ATTRIBUTES
        /// <summary>
        /// Dirty flag. Each text, combo, browse and delete handler sets it to true. Abbrechen, a
        /// completed Save, Initialize and the end of Load clear it. FormClosing writes the values
        /// only while it is true.
        /// </summary>
        private bool mySpeichern;	// setzt beim unload die Auftragnehmerdaten
        protected internal StatusBarWPF hostedComponent1;
        protected internal StatusBarWPF statusBarWPF1;
        protected internal StatusBarWPF statusBarWPF2;

        /// <summary>
        /// Supplies the stored record, the default record for Reset, and takes the values to store.
        /// The constructor dereferences it at once, so a null engine makes construction throw.
        /// </summary>
        ProtLogicEngine plEngine;
        ///<summary>
        /// AUFTRAGNEHMER
        /// </summary>
        ProtocolTestingOrganisation protocolTestingOrganisation;
        protected internal StatusBarWPF statusBarWPF3;
        #endregion ATTRIBUTES
        /// <summary>
        /// Created in InitializeComponent and set as the child of elementHost1, which the
        /// constructor removes from its parent, so the bar does not appear in the layout.
        /// </summary>
        protected internal StatusBarWPF statusBarWPF4;


        #region INIT
        /// <summary>      
        ///  Konstruktor
        /// </summary>
        public ProtokollTestingOrganisation(DelegateDoSomething delegateDoSomething, ProtLogicEngine plEngine)
        {
            // Order matters here: InitializeComponent must create the controls before Initialize
            // writes the heading, and plEngine must be assigned before the record is fetched.
            // InitializePrüfer, the image loaders, Save and Reset all work on this cached record,
            // while Load reads the text fields from a separate fetch.
            try
            {
                log.Debug(null);
                InitializeComponent();
                Initialize();

                DelegateDoSomething = delegateDoSomething;
                this.plEngine = plEngine;
                //Um die Speicherung der Liste der Prüfer zu ermöglichen:
                this.protocolTestingOrganisation = this.plEngine.GetProtocolTestingOrganisation(null);
                
                // Detaches the WPF status-bar host from the parent the designer gave it, so the
                // status bar is not shown in this dialog.
                elementHost1.Parent.Controls.Remove(elementHost1);
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrows unchanged so the caller learns that construction failed.
                throw;
            }
        }
        
        private void Initialize()
        {
            try
            {
                log.Debug(null);
                // Starts clean; Load clears the flag again after it has filled the controls.
                this.mySpeichern = false;
                // Copies the form's Text, which the resources set, into the heading label.
                this.LabelUPDÜberschrift.Text = this.Text;
                
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        
        private void ProtokollTestingOrganisation_Load(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                //Grunddaten für den Prüfer laden
                ProtocolTestingOrganisation protocolTestingOrganisation = this.plEngine.GetProtocolTestingOrganisation(null);
               
                // These assignments raise TextChanged, which sets mySpeichern and enables
                // Übernehmen; the steps after the fill undo that.
                this.textBox_Auftragnehmer_Firma.Text = protocolTestingOrganisation.Company;
                this.textBox_Auftragnehmer_Anschrift.Text = protocolTestingOrganisation.Address;
                this.textBox_Auftragnehmer_Ort.Text = protocolTestingOrganisation.Location;

                //Firmenlogo laden
                this.LoadFirmenLogo();

                //Unterschrift laden
                this.LoadUnterschrift();

                // Selection rule, also used by InitializePrüfer and Reset. An inspector missing
                // from the list is added and selected. An empty inspector selects the first entry,
                // if there is one. Otherwise the stored name is selected. Example: with the list
                // {"A","B"} and "C" stored, the list becomes {"A","B","C"} with "C" selected; with
                // "" stored, "A" is selected.
                if (!this.comboBox_Auftragnehmer_Prüfer.Items.Contains(protocolTestingOrganisation.Inspector))
                {
                    if (protocolTestingOrganisation.Inspector != string.Empty)
                    {
                        this.comboBox_Auftragnehmer_Prüfer.Items.Add(protocolTestingOrganisation.Inspector);
                        this.comboBox_Auftragnehmer_Prüfer.SelectedItem = protocolTestingOrganisation.Inspector;
                    }
                    else if (this.comboBox_Auftragnehmer_Prüfer.Items.Count > 0)
                    {
                        this.comboBox_Auftragnehmer_Prüfer.SelectedIndex = 0; 
                    }
                }
                else
                {
                    this.comboBox_Auftragnehmer_Prüfer.SelectedItem = protocolTestingOrganisation.Inspector;
                }

                // Resets the state that the fill changed through its event handlers, so opening
                // the dialog alone neither enables Übernehmen nor saves on close.
                this.button_Übernehmen.Enabled = false;
                this.mySpeichern = false;
                SetLayoutForControls(this);
                try
                {
                    // Moves SplitterDistance by Panel2's client height minus a margin that depends
                    // on the vertical DPI. Example: distance 400 with Panel2 60 high at 96 dpi
                    // gives 400 + 60 - 30 = 430. Below 96 dpi or from 288 up, nothing changes. A
                    // failure here is only logged and leaves the designer layout.
                    Graphics g = this.CreateGraphics();
                    float dpiX = g.DpiX;
                    float dpiY = g.DpiY;
                    if (log.IsDebugEnabled) { if (g != null) { log.DebugFormat("dpiX={0}, dpiY={1}", dpiX, dpiY); } }

                    if (dpiY >= 96f && dpiY < 120f)
                    {
                        splitContainer_Data_Navi.SplitterDistance = splitContainer_Data_Navi.SplitterDistance + splitContainer_Data_Navi.Panel2.ClientSize.Height - 30;
                    }
                    else if (dpiY >= 120f && dpiY < 144f)
                    {
                        splitContainer_Data_Navi.SplitterDistance = splitContainer_Data_Navi.SplitterDistance + splitContainer_Data_Navi.Panel2.ClientSize.Height - 35;
                    }
                    else if (dpiY >= 144f && dpiY < 288f)
                    {
                        splitContainer_Data_Navi.SplitterDistance = splitContainer_Data_Navi.SplitterDistance + splitContainer_Data_Navi.Panel2.ClientSize.Height - 40;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Load errors are shown to the user instead of rethrown, so the dialog still opens
                // with whatever was filled in before the error.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void ProtokollTestingOrganisation_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Only unsaved edits reach this branch, e.g. closing through the window's close
                // button after typing. Unlike Save, it passes the raw ImageLocation strings and
                // the trimmed texts, empty ones included. Convert.ToString turns a null selection
                // into an empty string.
                if (mySpeichern)
                {
                    log.DebugFormat("saving: " + Environment.NewLine + "{0} {1} {2} {3} {4} {5}",
                        this.textBox_Auftragnehmer_Firma.Text.Trim(),
                        this.textBox_Auftragnehmer_Anschrift.Text.Trim(),
                        this.textBox_Auftragnehmer_Ort.Text.Trim(),
                        this.pictureBox_Logo.ImageLocation,
                        this.pictureBox_Unterschrift.ImageLocation,
                        Convert.ToString(this.comboBox_Auftragnehmer_Prüfer.SelectedItem).Trim());
                    this.plEngine.SetProtocolTestingOrganisation(
                        this.textBox_Auftragnehmer_Firma.Text.Trim(),
                        this.textBox_Auftragnehmer_Anschrift.Text.Trim(),
                        this.textBox_Auftragnehmer_Ort.Text.Trim(),
                        this.pictureBox_Logo.ImageLocation,
                        this.pictureBox_Unterschrift.ImageLocation,
                        Convert.ToString(this.comboBox_Auftragnehmer_Prüfer.SelectedItem).Trim());

                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #region INITIALIZE
        /// <summary>
        /// Refills the inspector list from the entries of prüfer, trimming each text. A call made
        /// off the UI thread is run again on it through a blocking Invoke. A change of selection
        /// raises SelectedIndexChanged, which marks the dialog dirty and enables Übernehmen.
        /// </summary>
        public void InitializePrüfer(IAuswahlliste prüfer)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate
                {
                    InitializePrüfer(prüfer);
                };
                this.Invoke(methodInvoker);
            }
            else
            {
                try
                {
                    log.Debug(null);

                    comboBox_Auftragnehmer_Prüfer.Items.Clear();

                    foreach (AWLEintrag myTemp in prüfer.AWLEinträgeAL)
                    {
                        comboBox_Auftragnehmer_Prüfer.Items.Add(myTemp.TXT.Trim());
                    }

                    // Same selection rule as in Load, but checked against the cached record, i.e.
                    // the one fetched in the constructor or replaced by Reset.
                    if (!comboBox_Auftragnehmer_Prüfer.Items.Contains(this.protocolTestingOrganisation.Inspector))
                    {
                        if (this.protocolTestingOrganisation.Inspector != string.Empty)
                        {
                            this.comboBox_Auftragnehmer_Prüfer.Items.Add(this.protocolTestingOrganisation.Inspector);
                            this.comboBox_Auftragnehmer_Prüfer.SelectedItem = this.protocolTestingOrganisation.Inspector;
                        }
                        else if (this.comboBox_Auftragnehmer_Prüfer.Items.Count > 0)
                        {
                            this.comboBox_Auftragnehmer_Prüfer.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.comboBox_Auftragnehmer_Prüfer.SelectedItem = this.protocolTestingOrganisation.Inspector;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    throw ex;
                }
            }
        }
        #endregion INITIALIZE
        #endregion INIT

        #region EVENTS

        private void button_abbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Clearing the flag before Close keeps FormClosing from storing the edits.
                this.mySpeichern = false;
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_beenden_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Save clears the flag before Close runs, so FormClosing does not write a second
                // time. If Save throws, Close is skipped and the dialog stays open showing the
                // message.
                Save();
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Does nothing unless mySpeichern is set. Otherwise it turns each image location into a
        /// URI string and keeps a copy of a picked file in the temp folder. It then updates the
        /// cached record only with values that are non-blank and different, passes all six record
        /// values to the engine and clears the flag. Exceptions are logged and rethrown to the
        /// button handler that called it.
        /// </summary>
        private void Save()
        {
            try
            {
                log.Debug(null);
                log.Debug("this.pictureBox_Unterschrift.ImageLocation" + this.pictureBox_Unterschrift.ImageLocation);
                log.Debug("this.pictureBox_Unterschrift.Image" + (this.pictureBox_Unterschrift.Image != null));
                log.Debug("this.pictureBox_Logo.ImageLocation" + this.pictureBox_Logo.ImageLocation);
                log.Debug("this.pictureBox_Logo.Image" + (this.pictureBox_Logo.Image != null));
                Uri uri = null;
                if (this.mySpeichern)
                {
                    log.Debug("saving");
                    #region unterschrift
                    string tmp = pictureBox_Unterschrift.ImageLocation;

                    #region 1 Quelldatei unterhalb von Windows\temp
                    // The signature file is copied to signature.bmp in the temp folder,
                    // overwriting any earlier copy. The copy is skipped when the location is not a
                    // file URI, the file is missing, or it already is that copy. Copy errors are
                    // only logged. The record keeps the original location, not the temp copy.
                    FileInfo file_tmp = new FileInfo(Path.Combine(Path.GetTempPath(), "signature.bmp"));
                    try
                    {
                        if (!string.IsNullOrEmpty(tmp))
                        {
                            Uri uriTmp = new Uri(tmp);
                            if ((uriTmp.IsFile == true) &&
                                    (new FileInfo((new Uri(tmp)).LocalPath).Exists == true) &&
                                    ((new FileInfo((new Uri(tmp)).LocalPath)).Equals(file_tmp) == false))
                            {
                                FileInfo file_source = new FileInfo((new Uri(tmp)).LocalPath);
                                file_source.CopyTo(Path.Combine(Path.GetTempPath(), "signature.bmp"), true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                    #endregion 1 Quelldatei unterhalb von Windows\temp
                    #endregion unterschrift

                    #region temporäre Datei
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        try
                        {
                            uri = new Uri(tmp);
                            if (uri.IsFile && (tmp != null) && (!tmp.StartsWith("Properties.Resources.")) && (!tmp.StartsWith("file://")))
                            {
                                tmp = uri.ToString();
                            }

                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                        }
                    }
                    #region änderung in protocolTestingOrganisation
                    // A blank location leaves the stored signature as it is. After a signature was
                    // shown from a resource, ImageLocation is empty, so the resource name survives
                    // the save.
                    if (!string.IsNullOrWhiteSpace(tmp) && (!tmp.Equals(this.protocolTestingOrganisation.SignatureFilename)))
                    {
                        this.protocolTestingOrganisation.SignatureFilename = tmp;
                    }
                    #endregion änderung in protocolTestingOrganisation
                    #endregion temporäre Datei

                    #region temporäre Datei
                    if (!string.IsNullOrWhiteSpace(tmp) && (!tmp.Equals(this.protocolTestingOrganisation.SignatureFilename)))
                    {
                        this.protocolTestingOrganisation.SignatureFilename = tmp;
                    }
                    #endregion temporäre Datei

                    //b) Logo:
                    //---------
                    #region Logo
                    tmp = this.pictureBox_Logo.ImageLocation;
                    #region 1 Quelldatei unterhalb von Windows\temp Logo
                    // Same copy rule for the logo, into signature_logo.bmp, but without an inner
                    // try. A location that is not an absolute URI therefore makes Save throw
                    // before the engine call.
                    FileInfo file_tmp_logo = new FileInfo(Path.Combine(Path.GetTempPath(), "signature_logo.bmp"));
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        Uri uriTmp = new Uri(tmp);
                        if ((uriTmp.IsFile == true) &&
                                (new FileInfo((new Uri(tmp)).LocalPath).Exists == true) &&
                                ((new FileInfo((new Uri(tmp)).LocalPath)).Equals(file_tmp_logo) == false))
                        {
                            FileInfo file_source = new FileInfo(new Uri(tmp).LocalPath);
                            file_source.CopyTo(Path.Combine(Path.GetTempPath(), "signature_logo.bmp"), true);
                        }
                    }
                    #endregion 1 Quelldatei unterhalb von Windows\temp Logo
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        try
                        {
                            uri = new Uri(tmp);
                            if (uri.IsFile && (tmp != null) && (!tmp.StartsWith("Properties.Resources.")) && (!tmp.StartsWith("file://")))
                            {
                                tmp = uri.ToString();
                            }

                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                        }
                    }

                    #region änderung in protocolTestingOrganisation
                    // As for the signature, an empty location, as after a resource logo was
                    // loaded, keeps the stored name.
                    if (!string.IsNullOrWhiteSpace(tmp) && (!tmp.Equals(this.protocolTestingOrganisation.CompanyLogoFilename)))
                    {
						this.protocolTestingOrganisation.CompanyLogoFilename = tmp;
                    }
                    #endregion änderung in protocolTestingOrganisation
                    #endregion Logo

                    // Blank text boxes do not overwrite the record: clearing the company field and
                    // saving keeps the previous company.
                    if (!string.IsNullOrWhiteSpace(this.textBox_Auftragnehmer_Firma.Text) && (!this.textBox_Auftragnehmer_Firma.Text.Equals(this.protocolTestingOrganisation.Company)))
                    {
                        this.protocolTestingOrganisation.Company = this.textBox_Auftragnehmer_Firma.Text;
                    }
                    if (!string.IsNullOrWhiteSpace(this.textBox_Auftragnehmer_Anschrift.Text) && (!this.textBox_Auftragnehmer_Anschrift.Text.Equals(this.protocolTestingOrganisation.Address)))
                    {
                        this.protocolTestingOrganisation.Address = this.textBox_Auftragnehmer_Anschrift.Text;
                    }
                    if (!string.IsNullOrWhiteSpace(this.textBox_Auftragnehmer_Ort.Text) && (!this.textBox_Auftragnehmer_Ort.Text.Equals(this.protocolTestingOrganisation.Location)))
                    {
                        this.protocolTestingOrganisation.Location = this.textBox_Auftragnehmer_Ort.Text;
                    }

                    // The cast relies on string items; every item this class adds to the combo box
                    // is a string.
                    if ((this.comboBox_Auftragnehmer_Prüfer.SelectedItem != null) && (!((string)this.comboBox_Auftragnehmer_Prüfer.SelectedItem).Equals(this.protocolTestingOrganisation.Inspector)))
                    {
                        this.protocolTestingOrganisation.Inspector = (string)this.comboBox_Auftragnehmer_Prüfer.SelectedItem;
                    }

                    // The Equals checks above only decide whether the cached record changes; the
                    // engine receives all six current record values on every save.
                    this.plEngine.SetProtocolTestingOrganisation(this.protocolTestingOrganisation.Company,
                            this.protocolTestingOrganisation.Address,
                            this.protocolTestingOrganisation.Location,
                                this.protocolTestingOrganisation.CompanyLogoFilename,
                                this.protocolTestingOrganisation.SignatureFilename,
                            this.protocolTestingOrganisation.Inspector);
                    
                    // Cleared only after the engine call returns. A failed store leaves the dialog
                    // dirty, so FormClosing tries again with the raw values.
                    this.mySpeichern = false;
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
        private void button_Übernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Übernehmen is disabled only after Save succeeds; if Save fails, the button stays
                // enabled for a retry.
                Save();
                this.button_Übernehmen.Enabled = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void comboBox_Auftragnehmer_Prüfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Any selection change marks the dialog dirty, including the changes that Load,
                // InitializePrüfer and Reset make in code.
                this.mySpeichern = true;
                this.button_Übernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Auftragnehmer_Firma_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // The three text handlers do the same thing; they differ only in the box they
                // watch.
                this.mySpeichern = true;
                this.button_Übernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Auftragnehmer_Anschrift_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                this.mySpeichern = true;
                this.button_Übernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void textBox_Auftragnehmer_Ort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                this.mySpeichern = true;
                this.button_Übernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #region HELPER METHODEN

        private void LoadFirmenLogo()
        {
            try
            {
                log.Debug("protocolTestingOrganisation.CompanyLogoFilename:" + this.protocolTestingOrganisation.CompanyLogoFilename);
                if (this.protocolTestingOrganisation.CompanyLogoFilename.StartsWith("file://") && File.Exists(new Uri(this.protocolTestingOrganisation.CompanyLogoFilename).LocalPath))
                {
                    this.pictureBox_Logo.ImageLocation = this.protocolTestingOrganisation.CompanyLogoFilename;
                }
                else if (this.protocolTestingOrganisation.CompanyLogoFilename.StartsWith("Properties.Resources."))
                {
                    this.pictureBox_Logo.ImageLocation = string.Empty;
                    // An unknown key, or a resource that is not a Bitmap, gives a null Image and
                    // leaves the box empty.
                    this.pictureBox_Logo.Image = (Properties.Resources.ResourceManager.GetObject(this.protocolTestingOrganisation.CompanyLogoFilename.Replace("Properties.Resources.", "")) as System.Drawing.Bitmap);
                }
                else
                {
                    this.pictureBox_Logo.ImageLocation = string.Empty;
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Works like LoadFirmenLogo with two differences. Any parsable file URI or absolute local
        /// path whose file exists is shown through its URI string. The resource case matches the
        /// prefix anywhere in the name, not only at the start. A name that is not a URI is logged
        /// and then handled by the later branches.
        /// </summary>
        private void LoadUnterschrift()
        {
            try
            {
                Uri uri = null;
                try
                {
                    uri = new Uri(this.protocolTestingOrganisation.SignatureFilename);
                }
                catch (Exception ex)
                {
                    // Fehlerausgabe und Weitermachen
                    log.DebugFormat("{0} is not an uri", this.protocolTestingOrganisation.SignatureFilename);
                    log.Error(ex);
                }

                if ((uri != null) && (uri.IsFile && File.Exists(uri.LocalPath)))
                {
                    this.pictureBox_Unterschrift.ImageLocation = uri.ToString();
                }
                else if (this.protocolTestingOrganisation.SignatureFilename.Contains("Properties.Resources."))
                {
                    this.pictureBox_Unterschrift.ImageLocation = string.Empty;
                    this.pictureBox_Unterschrift.Image = (Properties.Resources.ResourceManager.GetObject(this.protocolTestingOrganisation.SignatureFilename.Replace("Properties.Resources.", "")) as System.Drawing.Bitmap);
                }
                else
                {
                    this.pictureBox_Unterschrift.ImageLocation = string.Empty;
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion HELPER METHODEN


        #endregion EVENTS

        private void button_Auftragnehmer_Logo_Durchsuchen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Bilder openFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Bilder();

                if (openFileDialog.OpenFileDialog() == true)
                {
                    string filename = openFileDialog.Filename;
                    this.pictureBox_Logo.ImageLocation = (new Uri(filename)).ToString();
                    this.button_Übernehmen.Enabled = true;
                    this.mySpeichern = true;
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Auftragnehmer_Unterschrift_Durchsuchen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Bilder openFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Bilder();
                // Same as for the logo: cancelling leaves the picture and the flag unchanged, and
                // a picked file is shown through its URI.
                if (openFileDialog.OpenFileDialog() == true)
                {
                    string filename = openFileDialog.Filename;
                    this.pictureBox_Unterschrift.ImageLocation = (new Uri(filename)).ToString();
                    this.button_Übernehmen.Enabled = true;
                    this.mySpeichern = true;
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        private void button_Prüfer_bearbeiten_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Hands the request to edit the inspector list on through DoSomething; the combo
                // box itself changes only when InitializePrüfer is called.
                this.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.ProtokollAWLBearbeiten, AWLListe.AWL_GENERELL_PRUEFER);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Forwards the request to myDelegateDoSomething when one is set and ignores it otherwise.
        /// Exceptions from the delegate are logged and rethrown to the caller.
        /// </summary>
        public override void DoSomething(bool modus, DoSomething todo, object datas)
        {
            try
            {
                log.Debug(null);
                if (myDelegateDoSomething != null)
                {
                    myDelegateDoSomething(modus, todo, datas);
                }
            }            
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private void button_Auftragnehmer_Unterschrift_Löschen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // Deleting shows the blank WHITE_SCREEN_LOGO image, written to deleted.bmp in the
                // temp folder; Save then copies it to signature.bmp and stores its URI. Both
                // delete buttons use this same file, and an existing file is removed before the
                // image is written.
                string myFilename = Path.Combine(Path.GetTempPath(), "deleted.bmp");
                if (File.Exists(myFilename))
                {
                    File.Delete(myFilename);
                }
                QuariRo.ETC.Properties.Resources.WHITE_SCREEN_LOGO.Save(myFilename);
                this.pictureBox_Unterschrift.ImageLocation = myFilename;
                this.button_Übernehmen.Enabled = true;
                this.mySpeichern = true;
            }            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                log.Error(ex);
            }
        }

        private void button_Auftragnehmer_Logo_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                string myFilename = Path.Combine(Path.GetTempPath(), "deleted.bmp");
                if (File.Exists(myFilename))
                {
                    File.Delete(myFilename);
                }
                // Same blank file as for the signature; Save copies it to signature_logo.bmp
                // instead.
                QuariRo.ETC.Properties.Resources.WHITE_SCREEN_LOGO.Save(myFilename);
                this.pictureBox_Logo.ImageLocation = myFilename;
                this.button_Übernehmen.Enabled = true;
                this.mySpeichern = true;
            }            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
                log.Error(ex);
            }
        }

        /// <summary>
        /// Replaces the cached record with the engine's defaults for its MyDevice and reloads every
        /// control from it, but stores nothing itself. Text and selection changes mark the dialog
        /// dirty, so the defaults are kept only after Übernehmen, Beenden or closing. The image
        /// loaders do not set the flag, so a change that touches only the images does not mark the
        /// dialog dirty by itself.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            if (this.plEngine != null)
            {
                this.protocolTestingOrganisation = this.plEngine.GetDefaultProtocolTestingOrganisation(this.plEngine.MyDevice);

                this.textBox_Auftragnehmer_Firma.Text = this.protocolTestingOrganisation.Company;
                this.textBox_Auftragnehmer_Anschrift.Text = this.protocolTestingOrganisation.Address;
                this.textBox_Auftragnehmer_Ort.Text = this.protocolTestingOrganisation.Location;

                //Firmenlogo laden
                this.LoadFirmenLogo();

                //Unterschrift laden
                this.LoadUnterschrift();

                if (!this.comboBox_Auftragnehmer_Prüfer.Items.Contains(this.protocolTestingOrganisation.Inspector))
                {
                    if (this.protocolTestingOrganisation.Inspector != string.Empty)
                    {
                        this.comboBox_Auftragnehmer_Prüfer.Items.Add(this.protocolTestingOrganisation.Inspector);
                        this.comboBox_Auftragnehmer_Prüfer.SelectedItem = this.protocolTestingOrganisation.Inspector;
                    }
                    else if (this.comboBox_Auftragnehmer_Prüfer.Items.Count > 0)
                    {
                        this.comboBox_Auftragnehmer_Prüfer.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.comboBox_Auftragnehmer_Prüfer.SelectedItem = this.protocolTestingOrganisation.Inspector;
                }
            }
        }
    }
}
