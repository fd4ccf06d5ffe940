/*
 * Edits the protocol signature block: the place, a "no date" flag and the customer signature
 * image. Every change is written straight into the PASettings object held in mySettings.
 * LoadSettings swaps in the caller's settings, copies them into the controls and calls
 * LoadUnterschrift. That method checks the image file and mirrors its path into the protocol
 * parameter list under P0069_Unterschrift_Kunde_file. The list is only updated if SetData ran
 * first; while it is null, that step is skipped. Clicking the picture box opens an image dialog
 * whose choice goes through the same parameter update.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuariRo.Utilities;
using QuariRo.Dialogs;
using System.IO;
using VALRABEX.OpenSaveFileDialogs;
using QuariRo.Localization;
using QuariRo.UserControls;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Metriso3000_Protokollierung : UC_PA_BASE
    {
        #region Variablen

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Metriso3000_Protokollierung));

        /// <summary>
        /// After LoadSettings this is the caller's own object, not a copy, so the text box and
        /// checkbox handlers change the caller's settings directly. Before that it is a fresh
        /// PASettings from the constructor.
        /// </summary>
        private PASettings mySettings;
        private List<ProtokollParameter> myProtokollParameterList;


        #endregion Variablen



        #region Konstruktion/Destruktion

        public UC_PA_BASE_Metriso3000_Protokollierung()
        {
            log.Debug(null);

            try
            {
                InitializeComponent();
                this.Dock = DockStyle.Fill;
                mySettings = new PASettings();

                // Set once at construction to the current moment, so no earlier date can be
                // chosen.
                dateTimePicker_Protokoll_Datum.MinDate = DateTime.Now;

                // The group box reuses the label handlers, so clicking its empty area also starts
                // localization, with the group box as the control.
                groupBox_Protokoll_Unterschrift.Click += new EventHandler(label_Protokoll_1_Click);
                groupBox_Protokoll_Unterschrift.MouseLeave += new EventHandler(label_Besichtigung_1_MouseLeave);
                groupBox_Protokoll_Unterschrift.MouseMove += new MouseEventHandler(label_Besichtigung_1_MouseMove);
            }
            catch (Exception ex)
            {
                // The message is shown first, and the exception is then rethrown so that
                // construction still fails.
                System.Windows.Forms.MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
                throw ex;
            }
        }

        #endregion Konstruktion/Destruktion


        #region ueberschriebene Methoden

        /// <summary>
        /// The values are written into mySettings as each control changes, so this override only
        /// logs.
        /// </summary>
        public override void SaveUC()
        {
            log.Debug(null);
        }

        public override void LoadUC()
        {
            log.Debug(null);
        }

        #endregion ueberschriebene Methoden

        #region neue Event-Methoden

        private void label_Besichtigung_1_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Besichtigung_1_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }

        private void label_Protokoll_1_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Protokoll_Ort_MouseLeave(object sender, EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Protokoll_Ort_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }

        private void label_Protokoll_Datum_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Protokoll_Ort_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Protokollierung_Kein_Datum_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);
        }

        private void label_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            LocalizeControl(myLocalizeFile, (Control)sender);

        }

        #endregion neue Event-Methoden

        #region neue Methoden

        /// <summary>
        /// Assigning Text and Checked raises TextChanged and CheckedChanged when the values differ.
        /// Those handlers write the values back into mySettings, the place trimmed, and enable or
        /// disable the date picker.
        /// </summary>
        public void LoadSettings(PASettings paSettings)
        {
            log.Debug(null);
            mySettings = paSettings;
            textBox_Protokoll_Ort.Text = mySettings.Ort;
            checkBox_Protokoll_Kein_Datum.Checked = mySettings.KeinDatumImProt;
            LoadUnterschrift();
        }

        /// <summary>
        /// Stores the caller's list by reference, so entries added later by LoadUnterschrift or the
        /// image dialog appear in the caller's list. This call alone does not add the signature
        /// entry.
        /// </summary>
        public void SetData(List<ProtokollParameter> protParams)
        {
            log.Debug(null);
            myProtokollParameterList = protParams;


        }

        private void LoadUnterschrift()
        {
            log.Debug(null);
            if (File.Exists(mySettings.SignaturefileKunde.Replace("file://", "")))
            {
                pictureBox_Protokoll_Unterschrift.ImageLocation = mySettings.SignaturefileKunde;
            }
            else
            {
                pictureBox_Protokoll_Unterschrift.ImageLocation = string.Empty;
                mySettings.SignaturefileKunde = string.Empty;
            }
            if (myProtokollParameterList != null)
            {
                bool alreadyContains = false;
                // Every entry with the signature ID is updated, not just the first one. A new
                // entry is added only when none matched.
                foreach (ProtokollParameter pp in myProtokollParameterList)
                {
                    if (pp.ID == Statics.MDParameter.P0069_Unterschrift_Kunde_file)
                    {
                        pp.Value = mySettings.SignaturefileKunde;
                        alreadyContains = true;
                    }
                }
                if (!alreadyContains)
                {
                    myProtokollParameterList.Add(new ProtokollParameter(Statics.MDParameter.P0069_Unterschrift_Kunde_file, mySettings.SignaturefileKunde));
                }
            }
        }

        #endregion neue Methoden

        private void button_Protokoll_Durchsuchen_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            OpenSaveFileDialog ofd = new OpenSaveFileDialog_Bilder();
            if (ofd.OpenFileDialog())
            {

                pictureBox_Protokoll_Unterschrift.ImageLocation = "file://" + ofd.Filename;
                mySettings.SignaturefileKunde = "file://" + ofd.Filename;

                if (myProtokollParameterList != null)
                {
                    bool alreadyContains = false;
                    foreach (ProtokollParameter pp in myProtokollParameterList)
                    {
                        if (pp.ID == Statics.MDParameter.P0069_Unterschrift_Kunde_file)
                        {
                            pp.Value = mySettings.SignaturefileKunde;
                            alreadyContains = true;
                        }
                    }
                    if (!alreadyContains)
                    {
                        myProtokollParameterList.Add(new ProtokollParameter(Statics.MDParameter.P0069_Unterschrift_Kunde_file, mySettings.SignaturefileKunde));
                    }
                }
            }
        }


        private void pictureBox_Protokoll_Unterschrift_Click(object sender, EventArgs e)
        {
            log.Debug(null);
            // Passes null sender and arguments, which the called handler does not use.
            button_Protokoll_Durchsuchen_Click(null, null);
        }

        private void textBox_Protokoll_Ort_TextChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // The stored place has no leading or trailing spaces, while the text box keeps them as
            // typed.
            mySettings.Ort = textBox_Protokoll_Ort.Text.Trim();
        }

        private void checkBox_Protokoll_Kein_Datum_CheckedChanged(object sender, EventArgs e)
        {
            log.Debug(null);
            // Disabling the picker keeps its value but blocks edits while the flag is set.
            // Clearing the flag enables the picker again.
            if (checkBox_Protokoll_Kein_Datum.Checked)
            {
                dateTimePicker_Protokoll_Datum.Enabled = false;
            }
            else
            {
                dateTimePicker_Protokoll_Datum.Enabled = true;
            }
            mySettings.KeinDatumImProt = checkBox_Protokoll_Kein_Datum.Checked;
        }
    }
}
