/*
 * A WinForms user control for the master data of a test protocol, with a customer side and a
 * contractor side. Assigning KundenList fills the customer combo box. Picking an entry copies that
 * customer's name and number into the text boxes. SetData can prefill the customer fields from a
 * Kunde object. FinalizeDataTable later reads the text boxes, not the properties' backing fields,
 * into a ProfitestUniversal dataset, so whatever the user typed last is what gets saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using QuariRo.Utilities;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Dataobjects.ProtocolDataSets;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Universal_Stammdaten : UC_PA_BASE, IFinalizeDataTable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Universal_Stammdaten));


        /// <summary>
        /// Setting the list appends each Kunde to the combo's existing items without clearing it,
        /// so assigning twice lists every customer again. A null value only stores null and leaves
        /// the combo as it is. With exactly one entry it is selected at once, which raises
        /// SelectedIndexChanged and fills the name and customer number.
        /// </summary>
        public List<Kunde> KundenList
        {
            get { return kundenList; }
            set
            {
                kundenList = value;

                if (kundenList != null)
                {
                    kundenList.ForEach(k => comboBox_Stammdaten_Kunde.Items.Add(k));
                    if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                    {
                        comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                    }
                }
            }
        }
        private List<Kunde> kundenList;

        /// <summary>
        /// Like most of the string properties below, the setter also writes the value into its text
        /// box. The getter returns the stored field, which does not follow later edits the user
        /// makes in that box.
        /// </summary>
        public string Kunde
        {
            get { return kunde; }
            set
            {
                kunde = value;
                textBox_Stammdaten_Kunde_Name.Text = value;
            }
        }
        private string kunde;

        public string Beauftragter
        {
            get { return beauftragter; }
            set
            {
                beauftragter = value;
                textBox_Stammdaten_Kunde_Ansprechpartner.Text = value;
            }
        }
        private string beauftragter;

        public string KundenNr
        {
            get { return kundenNr; }
            set
            {
                kundenNr = value;
                textBox_Stammdaten_KundenNR.Text = value;
            }
        }
        private string kundenNr;

        public string AuftragsNr
        {
            get { return auftragsNr; }
            set
            {
                auftragsNr = value;
                textBox_Stammdaten_AuftragsNR.Text = value;
            }
        }
        private string auftragsNr;

        /// <summary>
        /// Unlike the other string properties, this one only stores the value and has no text box
        /// behind it.
        /// </summary>
        public string Auftragnehmer
        {
            get { return auftragnehmer; }
            set { auftragnehmer = value; }
        }
        private string auftragnehmer;

        public string Pruefer
        {
            get { return pruefer; }
            set
            {
                pruefer = value;
                textBox_Stammdaten_Auftragnehmer_Prüfer.Text = value;
            }
        }
        private string pruefer;

        public string AuftragnehmerFirma
        {
            get { return auftragnehmerFirma; }
            set
            {
                auftragnehmerFirma = value;
                textBox_Stammdaten_Auftragnehmer_Name.Text = value;
            }
        }
        private string auftragnehmerFirma;

        public string AuftragnehmerAnschrift
        {
            get { return auftragnehmerAnschrift; }
            set
            {
                auftragnehmerAnschrift = value;
                textBox_Stammdaten_Auftragnehmer_Anschrift.Text = value;
            }
        }
        private string auftragnehmerAnschrift;

        public string AuftragnehmerOrt
        {
            get { return auftragnehmerOrt; }
            set
            {
                auftragnehmerOrt = value;
                textBox_Stammdaten_Auftragnehmer_Ort.Text = value;
            }
        }
        private string auftragnehmerOrt;


        /// <summary>
        /// Docking to Fill must come after InitializeComponent so the control fills its host once
        /// the designer layout exists.
        /// </summary>
        public UC_PA_BASE_Universal_Stammdaten()
        {
            log.Debug(null);
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Generates NR at Stammdaten.
        /// </summary>
        private void GenerateNR()
        {
            // The number is generated only when the box is empty, so an existing or typed order
            // number is never replaced. Underscores and hyphens are removed from the time string
            // before use.
            try
            {
                log.Debug(null);

                if (textBox_Stammdaten_AuftragsNR.Text == string.Empty)
                {
                    textBox_Stammdaten_AuftragsNR.Text = QuariRo.Utilities.FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Sets Data at Stammdaten
        /// </summary>
        /// <param name="kd">Kunde</param>
        /// <param name="an">Auftragnehmer</param>
        public void SetData(Kunde kd, ProtocolTestingOrganisation an)
        {
            // The cases are tried in order: a combo entry matching the customer's Text is
            // selected; otherwise a lone combo entry is selected; otherwise the five customer
            // boxes are filled, but only if all of them are blank, so text already entered is
            // never overwritten. The second parameter is not read.
            try
            {
                log.Debug(null);

                if (kd != null)
                {
                    if (comboBox_Stammdaten_Kunde.Items.Contains(kd.Text))
                    {
                        comboBox_Stammdaten_Kunde.SelectedItem = kd.Text;
                    }
                    else
                        if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                        {
                            comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                        }
                        else
                            if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty &&
                                textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty &&
                                textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty &&
                                textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty &&
                                textBox_Stammdaten_KundenNR.Text.Trim() == string.Empty)
                            {
                                textBox_Stammdaten_Kunde_Anschrift.Text = kd.Anschrift;
                                // Trim drops the separating space when one name part is empty,
                                // e.g. Vorname "" and Nachname "Meier" gives "Meier". Postcode and
                                // place two lines below are joined the same way.
                                textBox_Stammdaten_Kunde_Ansprechpartner.Text = (kd.Vorname + " " + kd.Nachname).Trim();
                                textBox_Stammdaten_Kunde_Name.Text = kd.Text;
                                textBox_Stammdaten_Kunde_Ort.Text = (kd.Postleitzahl + " " + kd.Ort).Trim();
                                textBox_Stammdaten_KundenNR.Text = kd.Identnummer;
                            }
                }
                else
                    if (comboBox_Stammdaten_Kunde.Items.Count == 1)
                    {
                        comboBox_Stammdaten_Kunde.SelectedIndex = 0;
                    }
                    else
                        if (textBox_Stammdaten_Kunde_Anschrift.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Ansprechpartner.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Name.Text.Trim() == string.Empty &&
                            textBox_Stammdaten_Kunde_Ort.Text.Trim() == string.Empty)
                        {
                            textBox_Stammdaten_Kunde_Anschrift.Text = string.Empty;
                            textBox_Stammdaten_Kunde_Ansprechpartner.Text = string.Empty;
                            textBox_Stammdaten_Kunde_Name.Text = string.Empty;
                            textBox_Stammdaten_Kunde_Ort.Text = string.Empty;
                        }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #region Event methods

        #region Hack for preventing not rendering text editbox on initializing
        /// <summary>
        /// Each window message is logged and then passed unchanged to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            {
                log.Debug(null);
            }
            base.WndProc(ref m);
        }
        #endregion Hack for preventing not rendering text editbox on initializing

        private void comboBox_Stammdaten_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                int kundenIndex = comboBox_Stammdaten_Kunde.SelectedIndex;

                // SelectedIndex is -1 when nothing is selected, and the cast below would then
                // fail, so that case is skipped. Only name and number are copied; address, place
                // and contact keep their text.
                if (kundenIndex >= 0)
                {
                    // The cast relies on the items being Kunde objects, as KundenList adds them.
                    Kunde kd = (Kunde)comboBox_Stammdaten_Kunde.SelectedItem;

                    textBox_Stammdaten_Kunde_Name.Text = kd.Text;
                    textBox_Stammdaten_KundenNR.Text = kd.Identnummer;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        public void FinalizeDataTable(DataSet dataSet)
        {
            // The text boxes may only be read on the UI thread. Invoke runs the same method there
            // and blocks the calling thread until it finishes.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => FinalizeDataTable(dataSet)));
                return;
            }
            try
            {
                // Any other DataSet type throws here; the exception is logged and rethrown to the
                // caller, unlike the other handlers, which show a message box.
                ProfitestUniversal pu = (ProfitestUniversal)dataSet;

                // Rows are written only when the table holds exactly one row; zero or several rows
                // leave it untouched.
                if (pu.Stammdaten.Rows.Count == 1)
                {
                    pu.Stammdaten.Rows[0]["Kunden_Nr"] = textBox_Stammdaten_KundenNR.Text;
                    // Name, address and place become one multi-line cell, e.g. "A", "B", "C" gives
                    // three lines. Empty boxes still leave blank lines.
                    pu.Stammdaten.Rows[0]["Kunde"] = string.Join(Environment.NewLine, new string[] { textBox_Stammdaten_Kunde_Name.Text, textBox_Stammdaten_Kunde_Anschrift.Text, textBox_Stammdaten_Kunde_Ort.Text });
                    pu.Stammdaten.Rows[0]["Beauftragter"] = textBox_Stammdaten_Kunde_Ansprechpartner.Text;

                    pu.Stammdaten.Rows[0]["Auftrags_Nr"] = textBox_Stammdaten_AuftragsNR.Text;
                    pu.Stammdaten.Rows[0]["Auftragnehmer"] = string.Join(Environment.NewLine, new string[] { textBox_Stammdaten_Auftragnehmer_Name.Text, textBox_Stammdaten_Auftragnehmer_Anschrift.Text, textBox_Stammdaten_Auftragnehmer_Ort.Text });
                    pu.Stammdaten.Rows[0]["Pruefer"] = textBox_Stammdaten_Auftragnehmer_Prüfer.Text;
                
                    // AcceptChanges marks the written rows as unchanged, so the dataset's change
                    // tracking will not report these values as modified.
                    pu.AcceptChanges();
                }

                if (pu.Unterschrift.Rows.Count == 1)
                {
                    // The signature table gets the same contact person as the master data row.
                    pu.Unterschrift.Rows[0]["Beauftragter"] = textBox_Stammdaten_Kunde_Ansprechpartner.Text;
                    pu.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion Event methods
    }
}
