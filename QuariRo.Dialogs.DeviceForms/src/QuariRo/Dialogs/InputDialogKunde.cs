/*
 * Lets the user either pick a customer from the first table of a supplied DataSet or type one in
 * by hand, using a combo box whose entry 0 stands for data from the device. The constructor clears
 * all state, then stores the DataSet and the preselected object. Loading the form fills the combo
 * and picks an entry, which raises SelectedIndexChanged to fill and lock or unlock the four text
 * boxes. OK or Enter builds a new Kunde and sets Speichern, and Cancel clears it. The caller reads
 * Speichern and SelectedObjekt after the dialog closes. Combo entry i (i > 0) maps to table row i
 * - 1, so the list must keep the row order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;

namespace QuariRo.Dialogs
{
    public partial class InputDialogKunde : BaseForms.BaseForm
    {
        public string SelectedText { get; set; }
        public DataSet DataSet { get; set; }
        public QuariRo.Dataobjects.Objekt SelectedObjekt { get; set; }
        public bool Speichern { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="kundenDS"></param>
        /// <param name="selectedObjekt"></param>
        public InputDialogKunde(DataSet kundenDS, QuariRo.Dataobjects.Objekt selectedObjekt)
        {
            Speichern = false;

            InitializeComponent();

            // Must run before the two assignments below, because it nulls DataSet and
            // SelectedObjekt.
            Initialize();

            SetLayoutForControls(this);

            DataSet = kundenDS;
            SelectedObjekt = selectedObjekt;
        }

        /// <summary>
        /// Resets all four properties to their defaults; calling it after construction would
        /// discard the DataSet and the preselected object.
        /// </summary>
        private void Initialize()
        {
            SelectedObjekt = null;
            Speichern = false;
            DataSet = null;
            SelectedText = null;
        }

        /// <summary>
        /// The list is built here, not in the constructor, so the DataSet stored after
        /// InitializeComponent is available.
        /// </summary>
        private void InputDialog_Load(object sender, EventArgs e)
        {
            
            FillComboBox();
        }

        private void InputDialogKunde_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Entry 0 is always the device placeholder, followed by one entry per row formatted as
        /// "Text (IdentNummer)", e.g. Text X and IdentNummer 17 give "X (17)" at index 1.
        /// </summary>
        private void FillComboBox()
        {
            //
            // Alle löschen
            //
            comboBox_Kunde_Kunde.Items.Clear();

            //
            // Erster Eintrag muss
            // immer vorhanden sein
            //
            comboBox_Kunde_Kunde.Items.Add("<" + QuariRo.Dialogs.DeviceForms.Properties.Resources.DATA_FROM_THE_DEVICE + ">");

            if (DataSet != null && DataSet.Tables.Count > 0)
            {
                DataTable table_Kunde = DataSet.Tables[0];

                if (table_Kunde != null)
                {
                    foreach (DataRow rowTable_Kunde in table_Kunde.Rows)
                    {
                        string id_Kunde_Kunde = rowTable_Kunde[MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                        string kunde_Kunde = rowTable_Kunde[MDColumn.T001_Kunde_C002_Text].ToString();

                        comboBox_Kunde_Kunde.Items.Add(kunde_Kunde + " (" + id_Kunde_Kunde + ")");
                    }
                }
            }

            // Changing the selection raises SelectedIndexChanged, which fills the text boxes for
            // the chosen entry.
            if (SelectedObjekt == null)
            {
                comboBox_Kunde_Kunde.SelectedIndex = 0;
            }
            else
            {
                
                // Matches the preselected object using the same "Text (Identnummer)" format; with
                // no match, entry 0 is chosen and its handler copies the object's own fields into
                // the text boxes.
                string item = SelectedObjekt.Text + " (" + SelectedObjekt.Identnummer + ")";
                if (comboBox_Kunde_Kunde.Items.Contains(item))
                    comboBox_Kunde_Kunde.SelectedItem = item;
               else
                    comboBox_Kunde_Kunde.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Always replaces SelectedObjekt with a fresh Kunde. Entry 0 takes the trimmed text box
        /// values, while a database entry sets only DatabaseID from the matching row and leaves the
        /// other fields unset. If the row index is out of range, the Kunde keeps its default
        /// DatabaseID and the dialog still closes with Speichern true.
        /// </summary>
        protected void button_OK_Click(object sender, EventArgs e)
        {

            int index = comboBox_Kunde_Kunde.SelectedIndex;


            SelectedObjekt = new Kunde();
            //
            // Aus der Maschine
            //
            if (index == 0)
            {
                SelectedObjekt.Text = textBox_Kunde_Name.Text.Trim();
                ((Kunde)SelectedObjekt).Anschrift = textBox_Kunde_Strasse.Text.Trim();
                ((Kunde)SelectedObjekt).Postleitzahl = textBox_Kunde_PLZ.Text.Trim();
                ((Kunde)SelectedObjekt).Ort = textBox_Kunde_Ort.Text.Trim();
            }
            //
            // Aus der Datenbank
            //
            else
            {
                if (DataSet != null && DataSet.Tables.Count > 0)
                {
                    DataTable table_Kunde = DataSet.Tables[0];
                    if (table_Kunde != null)
                    {
                        // Skips the placeholder: combo entry 3 reads table row 2.
                        index--;
                        if (index < table_Kunde.Rows.Count)
                        {
                            SelectedObjekt.DatabaseID = Convert.ToInt32(DataSet.Tables[0].Rows[index][MDColumn.T001_Kunde_C000_ID_Kunde].ToString());
                        }
                    }
                }
            }
            // Tells the caller that SelectedObjekt holds the chosen customer.
            Speichern = true;
            Close();
        }

        /// <summary>
        /// Leaves SelectedObjekt as it was passed in; only Speichern tells the caller to ignore it.
        /// </summary>
        protected void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Speichern = false;
            Close();
        }

        /// <summary>
        /// Index -1 (no selection) does nothing. Entry 0 enables editing and loads the fields from
        /// SelectedObjekt, whose casts require it to be a Kunde. A database entry shows that row's
        /// fields read-only.
        /// </summary>
        private void comboBox_Kunde_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_Kunde_Kunde.SelectedIndex;

            if (index >= 0)
            {
                //
                // Aus der Maschine
                //
                if (index == 0)
                {
                    textBox_Kunde_Name.Enabled = true;
                    textBox_Kunde_Ort.Enabled = true;
                    textBox_Kunde_PLZ.Enabled = true;
                    textBox_Kunde_Strasse.Enabled = true;

                    if (SelectedObjekt != null)
                    {
                        textBox_Kunde_Name.Text = SelectedObjekt.Text;
                        textBox_Kunde_PLZ.Text = ((Kunde)SelectedObjekt).Postleitzahl;
                        textBox_Kunde_Ort.Text = ((Kunde)SelectedObjekt).Ort;
                        textBox_Kunde_Strasse.Text = ((Kunde)SelectedObjekt).Anschrift;
                    }

                    // Focuses the first text box whose content equals SelectedText, checked in the
                    // order Name, Ort, PLZ, Strasse.
                    if (SelectedText != null)
                    {
                        if (textBox_Kunde_Name.Text == SelectedText)
                        {
                            textBox_Kunde_Name.Select();
                            textBox_Kunde_Name.Focus();
                        }
                        else if (textBox_Kunde_Ort.Text == SelectedText)
                        {
                            textBox_Kunde_Ort.Select();
                            textBox_Kunde_Ort.Focus();
                        }
                        else if (textBox_Kunde_PLZ.Text == SelectedText)
                        {
                            textBox_Kunde_PLZ.Select();
                            textBox_Kunde_PLZ.Focus();
                        }
                        else if (textBox_Kunde_Strasse.Text == SelectedText)
                        {
                            textBox_Kunde_Strasse.Select();
                            textBox_Kunde_Strasse.Focus();
                        }
                    }
                    // Cleared so the focus jump happens only on the first switch to entry 0.
                    SelectedText = null;
                }
                //
                // Aus der Datenbank
                //
                else
                {
                    textBox_Kunde_Name.Enabled = false;
                    textBox_Kunde_Ort.Enabled = false;
                    textBox_Kunde_PLZ.Enabled = false;
                    textBox_Kunde_Strasse.Enabled = false;

                    if (DataSet != null && DataSet.Tables.Count > 0)
                    {
                        DataTable table_Kunde = DataSet.Tables[0];
                        if (table_Kunde != null)
                        {
                            // Same placeholder offset as in button_OK_Click.
                            index--;
                            if (index < table_Kunde.Rows.Count)
                            {
                                textBox_Kunde_Name.Text = DataSet.Tables[0].Rows[index][MDColumn.T001_Kunde_C002_Text].ToString();
                                textBox_Kunde_PLZ.Text = DataSet.Tables[0].Rows[index][MDColumn.T001_Kunde_C009_PLZ].ToString();
                                textBox_Kunde_Ort.Text = DataSet.Tables[0].Rows[index][MDColumn.T001_Kunde_C010_Ort].ToString();
                                textBox_Kunde_Strasse.Text = DataSet.Tables[0].Rows[index][MDColumn.T001_Kunde_C008_Anschrift].ToString();
                            }
                        }
                    }
                    // Focus returns to the combo because the text boxes are now disabled.
                    comboBox_Kunde_Kunde.Select();
                }
            }
        }

        /// <summary>
        /// Enter (carriage return) in any of the four text boxes acts as OK; the null EventArgs is
        /// harmless because button_OK_Click never reads it.
        /// </summary>
        private void textBox_Kunde_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                button_OK_Click(new object(), null);
        }

        private void textBox_Kunde_Strasse_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                button_OK_Click(new object(), null);
        }

        private void textBox_Kunde_PLZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                button_OK_Click(new object(), null);
        }

        private void textBox_Kunde_Ort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                button_OK_Click(new object(), null);
        }
    }
}
