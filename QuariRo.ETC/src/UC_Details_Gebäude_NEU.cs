/*
 * Shows and edits a building record. ShowData copies an Objekt, cast to Gebäude, into text boxes
 * and four drop-down lists, and UpdateObject writes the edited values back into that same
 * instance. The four lists (EVU, frequency, nominal voltage, network form) are filled from the
 * DataLogicEngine's selection lists for the current DeviceId. UpdateSelectedIndex reports the
 * chosen entries back to that engine. The inherited flag qe stays true while code fills controls,
 * so the shared change handlers call SetButton(true) only for user edits. Enter in most fields
 * asks DoSomething for a save, and each edit button asks it to open the matching list editor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.ETC
{
    public partial class UC_Details_Gebäude_NEU : UC_Details_Base
    {
        /// <summary>
        /// InitializeComponent must run first, because Initialize sets properties on
        /// designer-created boxes. The two delegates are stored in inherited properties for use
        /// outside this file.
        /// </summary>
        public UC_Details_Gebäude_NEU(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
        {
            InitializeComponent();
            DelegateSetModus = delegateSetModus;        // 2013-05-09
            DelegateDoSomething = delegateDoSomething;

            Initialize();       // 2013-11-19
        }

        /// <summary>
        /// This runs after InitializeComponent, so these limits replace any MaxLength that the
        /// resource file applied to the two boxes.
        /// </summary>
        private void Initialize()       // 2013-11-19
        {
            textBox_Gebäude_Text.MaxLength = MAX_CHARS_TEXT;
            textBox_Gebäude_Ident.MaxLength = MAX_CHARS_IDENT;
        }

        #region TableAccess-Handling
        /// <summary>
        /// qe is held true while filling, so TextChanged and SelectedIndexChanged do not mark the
        /// record as changed. Objekt is assigned before SetData, so a later UpdateObject writes
        /// into this same instance. SetData writes Ident and Text again.
        /// </summary>
        public override void ShowData(Objekt objekt)
        {
            qe = true;
            textBox_Gebäude_Ident.Text = objekt.Identnummer;
            textBox_Gebäude_Text.Text = objekt.Text;
            
            Objekt = objekt;        // 2013-04-30, 2013-05-15 erstmal hierhin gelegt.
            SetData(objekt);
            qe = false;
        }

        /// <summary>
        /// FillComboboxen changes each list's SelectedIndex, which raises SelectedIndexChanged.
        /// Setting qe keeps those events from calling SetButton.
        /// </summary>
        public override void InitializeUserControl(QuariRo.Datalogic.DataLogicEngine dlEngine)
        {
            qe = true;
            base.InitializeUserControl(dlEngine);
            FillComboboxen();
            qe = false;
        }
        /// <summary>
        /// Precondition: Objekt must be a Gebäude, or the casts throw InvalidCastException. Every
        /// text field except Def01 to Def06 is trimmed; the Def fields are copied as typed. A list
        /// with no selection leaves the stored value unchanged. EVU is stored without trimming,
        /// while the other three list values are trimmed. The method always returns true.
        /// </summary>
        public override bool UpdateObject()
        {
            Objekt.Text = textBox_Gebäude_Text.Text.Trim();
            Objekt.Identnummer = textBox_Gebäude_Ident.Text.Trim();
            ((Gebäude)Objekt).Adresse = textBox_Gebäude_Adresse.Text.Trim();
            Objekt.Bemerkung = textBox_Gebäude_Bemerkung.Text.Trim();
            ((Gebäude)Objekt).Land = textBox_Gebäude_Land.Text.Trim();
            ((Gebäude)Objekt).Ort = textBox_Gebäude_Ort.Text.Trim();
            ((Gebäude)Objekt).PLZ = textBox_Gebäude_PLZ.Text.Trim();
            ((Gebäude)Objekt).ZählerNummer = textBox_Gebäude_Zählernummer.Text.Trim();
            ((Gebäude)Objekt).ZählerStand = textBox_Gebäude_Zählerstand.Text.Trim();
            ((Gebäude)Objekt).Ansprechpartner = textBox_Gebäude_Ansprechpartner.Text.Trim();
            if ((comboBox_Gebäude_EVU.SelectedItem != null))
            {
                ((Gebäude)Objekt).EVU = comboBox_Gebäude_EVU.SelectedItem.ToString();
            }
            if ((comboBox_Gebäude_Netzform.SelectedItem != null))
            {
                ((Gebäude)Objekt).NetzArt = comboBox_Gebäude_Netzform.SelectedItem.ToString().Trim();// 2012-02-29
            }
            if ((comboBox_Gebäude_Frequenz.SelectedItem != null))
            {
                ((Gebäude)Objekt).NetzFrequenz = comboBox_Gebäude_Frequenz.SelectedItem.ToString().Trim();
            }
            if ((comboBox_Gebäude_Spannung.SelectedItem != null))
            {
                ((Gebäude)Objekt).NetzSpg = comboBox_Gebäude_Spannung.SelectedItem.ToString().Trim();        // 2012-02-29
            }
			Objekt.Def01 = textBox_Gebäude_Def1.Text;
			Objekt.Def02 = textBox_Gebäude_Def2.Text;
			Objekt.Def03 = textBox_Gebäude_Def3.Text;
			Objekt.Def04 = textBox_Gebäude_Def4.Text;
			Objekt.Def05 = textBox_Gebäude_Def5.Text;
			Objekt.Def06 = textBox_Gebäude_Def6.Text;
            return true;
        }

        #endregion

        /// <summary>
        /// For each list that has a selection, the selected text is passed to
        /// myDLEngine.SetSelectedIndex together with the list id and DeviceId. Lists with nothing
        /// selected are skipped. The method always returns true.
        /// </summary>
        public override bool UpdateSelectedIndex()
        {
            if ((comboBox_Gebäude_Frequenz.SelectedItem != null))
            {
                myDLEngine.SetSelectedIndex(AWLListe.NETZFREQ, comboBox_Gebäude_Frequenz.SelectedItem.ToString(), DeviceId);
            }
            if ((comboBox_Gebäude_Spannung.SelectedItem != null))
            {
                myDLEngine.SetSelectedIndex(AWLListe.NENNSPG, comboBox_Gebäude_Spannung.SelectedItem.ToString(), DeviceId);
            }
            if ((comboBox_Gebäude_Netzform.SelectedItem != null))
            {
                myDLEngine.SetSelectedIndex(AWLListe.STROMSYS, comboBox_Gebäude_Netzform.SelectedItem.ToString(), DeviceId);
            }
            if ((comboBox_Gebäude_EVU.SelectedItem != null))
            {
                myDLEngine.SetSelectedIndex(AWLListe.AWL_Energieversorger, comboBox_Gebäude_EVU.SelectedItem.ToString(), DeviceId);
            }

            return true;
        }

        /// <summary>
        /// The engine and device are stored before the refill, because FillComboboxen reads both.
        /// FillComboboxen clears the lists and reselects their defaults, so the current selections
        /// are captured first. They are handed to RestoreSelection only when an object is shown;
        /// with no object, the defaults stay. qe covers the whole refill.
        /// </summary>
        public override void UpdateAuswahllisten(DataLogicEngine dlEngine, QuariRo.Contracts.Enums.DeviceID deviceId)
        {
            myDLEngine = dlEngine;// 2013-05-15
            DeviceId = deviceId;
            qe = true;
            object evu = comboBox_Gebäude_EVU.SelectedItem;
            object frequenz = comboBox_Gebäude_Frequenz.SelectedItem;
            object spannung = comboBox_Gebäude_Spannung.SelectedItem;
            object netzform = comboBox_Gebäude_Netzform.SelectedItem;
            FillComboboxen();
            if (Objekt != null)
            {
                RestoreSelection(comboBox_Gebäude_EVU, evu);
                RestoreSelection(comboBox_Gebäude_Frequenz, frequenz);
                RestoreSelection(comboBox_Gebäude_Spannung, spannung);
                RestoreSelection(comboBox_Gebäude_Netzform, netzform);
            }
            qe = false;
        }

        /// <summary>
        /// Precondition: selObj must be a Gebäude. For each list, a stored value not among the
        /// items is added and selected, so a value missing from the selection list still shows.
        /// Example: a stored frequency "B" with items ["A"] gives items ["A","B"] with "B"
        /// selected. If the stored value is empty and not in the list, index 0 is selected when
        /// items exist.
        /// </summary>
        private void SetData(Objekt selObj)
        {
            textBox_Gebäude_Text.Text = selObj.Text;
            textBox_Gebäude_Ident.Text = selObj.Identnummer;
            textBox_Gebäude_Adresse.Text = ((Gebäude)selObj).Adresse;
            textBox_Gebäude_Bemerkung.Text = selObj.Bemerkung;
            textBox_Gebäude_Land.Text = ((Gebäude)selObj).Land;
            textBox_Gebäude_Ort.Text = ((Gebäude)selObj).Ort;
            textBox_Gebäude_PLZ.Text = ((Gebäude)selObj).PLZ;
            textBox_Gebäude_Zählernummer.Text = ((Gebäude)selObj).ZählerNummer;
            textBox_Gebäude_Zählerstand.Text = ((Gebäude)selObj).ZählerStand;
            textBox_Gebäude_Ansprechpartner.Text = ((Gebäude)selObj).Ansprechpartner;
            if (!comboBox_Gebäude_Netzform.Items.Contains(((Gebäude)selObj).NetzArt.ToString()))
            {
                if (((Gebäude)selObj).NetzArt.ToString() != string.Empty)
                {
                    comboBox_Gebäude_Netzform.Items.Add(((Gebäude)selObj).NetzArt.ToString());
                    comboBox_Gebäude_Netzform.SelectedItem = ((Gebäude)selObj).NetzArt.ToString();

                }
                else
                {
                    if (comboBox_Gebäude_Netzform.Items.Count > 0)
                        comboBox_Gebäude_Netzform.SelectedIndex = 0;
                }
            }
            if (!comboBox_Gebäude_EVU.Items.Contains(((Gebäude)selObj).EVU.ToString()))
            {
                if (((Gebäude)selObj).EVU.ToString() != string.Empty)
                {
                    comboBox_Gebäude_EVU.Items.Add(((Gebäude)selObj).EVU.ToString());
                    comboBox_Gebäude_EVU.SelectedItem = ((Gebäude)selObj).EVU.ToString();
                }
                else
                {
                    if (comboBox_Gebäude_EVU.Items.Count > 0)
                        comboBox_Gebäude_EVU.SelectedIndex = 0;
                }
            }
            if (!comboBox_Gebäude_Frequenz.Items.Contains(((Gebäude)selObj).NetzFrequenz.ToString()))
            {
                if (((Gebäude)selObj).NetzFrequenz.ToString() != string.Empty)
                {
                    comboBox_Gebäude_Frequenz.Items.Add(((Gebäude)selObj).NetzFrequenz.ToString());
                    comboBox_Gebäude_Frequenz.SelectedItem = ((Gebäude)selObj).NetzFrequenz.ToString();
                }
                else
                {
                    if (comboBox_Gebäude_Frequenz.Items.Count > 0)
                        comboBox_Gebäude_Frequenz.SelectedIndex = 0;
                }
            }
            if (!comboBox_Gebäude_Spannung.Items.Contains(((Gebäude)selObj).NetzSpg.ToString()))
            {
                if (((Gebäude)selObj).NetzSpg.ToString() != string.Empty)
                {
                    comboBox_Gebäude_Spannung.Items.Add(((Gebäude)selObj).NetzSpg.ToString());
                    comboBox_Gebäude_Spannung.SelectedItem = ((Gebäude)selObj).NetzSpg.ToString();
                }
                else
                {
                    if (comboBox_Gebäude_Spannung.Items.Count > 0)
                        comboBox_Gebäude_Spannung.SelectedIndex = 0;
                }
            }
            // These lines select each stored value when the list already holds it. That case is
            // skipped by the blocks above, which act only on values that are absent.
            comboBox_Gebäude_EVU.SelectedItem = ((Gebäude)selObj).EVU;
            comboBox_Gebäude_Frequenz.SelectedItem = ((Gebäude)selObj).NetzFrequenz;
            comboBox_Gebäude_Netzform.SelectedItem = ((Gebäude)selObj).NetzArt;
            comboBox_Gebäude_Spannung.SelectedItem = ((Gebäude)selObj).NetzSpg;
            textBox_Gebäude_Def1.Text = selObj.Def01;
            textBox_Gebäude_Def2.Text = selObj.Def02;
            textBox_Gebäude_Def3.Text = selObj.Def03;
            textBox_Gebäude_Def4.Text = selObj.Def04;
            textBox_Gebäude_Def5.Text = selObj.Def05;
            textBox_Gebäude_Def6.Text = selObj.Def06;
        }

        /// <summary>
        /// Holt alle Einträge aus den Listen und tut sie in die Comboboxen. 
        /// </summary>
        private void FillComboboxen()
        {
            comboBox_Gebäude_EVU.Items.Clear();
            comboBox_Gebäude_Frequenz.Items.Clear();
            comboBox_Gebäude_Spannung.Items.Clear();
            comboBox_Gebäude_Netzform.Items.Clear();
            // The same steps repeat for all four lists: load every entry's TXT, then select the
            // list's DefaultIndex if it is below the item count, or else index 0 if there are any
            // items. Example: with 3 entries, DefaultIndex 1 selects the second entry and
            // DefaultIndex 5 falls back to the first. Because the lists hold TXT values,
            // UpdateObject and UpdateSelectedIndex read the selections back with ToString.
            IAuswahlliste awl = myDLEngine.GetAuswahlliste(AWLListe.NETZFREQ, DeviceId, false);
            foreach (AWLEintrag item in awl.AWLEinträgeAL)
            {
                comboBox_Gebäude_Frequenz.Items.Add(item.TXT);
            }
            if (awl.DefaultIndex < comboBox_Gebäude_Frequenz.Items.Count)
            {
                comboBox_Gebäude_Frequenz.SelectedIndex = awl.DefaultIndex;
            }
            else
            {
                // wenn da nix dasteht, einfach den Index 0 nehmen
                if (comboBox_Gebäude_Frequenz.Items.Count > 0)
                    comboBox_Gebäude_Frequenz.SelectedIndex = 0;
            }
            awl = myDLEngine.GetAuswahlliste(AWLListe.STROMSYS, DeviceId, false);
            foreach (AWLEintrag item in awl.AWLEinträgeAL)
            {
                comboBox_Gebäude_Netzform.Items.Add(item.TXT);
            }
            if (awl.DefaultIndex < comboBox_Gebäude_Netzform.Items.Count)
            {
                comboBox_Gebäude_Netzform.SelectedIndex = awl.DefaultIndex;
            }
            else
            {
                // wenn da nix dasteht, einfach den Index 0 nehmen
                if (comboBox_Gebäude_Netzform.Items.Count > 0)
                    comboBox_Gebäude_Netzform.SelectedIndex = 0;
            }
            awl = myDLEngine.GetAuswahlliste(AWLListe.NENNSPG, DeviceId, false);
            foreach (AWLEintrag item in awl.AWLEinträgeAL)
            {
                comboBox_Gebäude_Spannung.Items.Add(item.TXT);
            }
            if (awl.DefaultIndex < comboBox_Gebäude_Spannung.Items.Count)
            {
                comboBox_Gebäude_Spannung.SelectedIndex = awl.DefaultIndex;
            }
            else
            {
                // wenn da nix dasteht, einfach den Index 0 nehmen
                if (comboBox_Gebäude_Spannung.Items.Count > 0)
                    comboBox_Gebäude_Spannung.SelectedIndex = 0;
            }
            awl = myDLEngine.GetAuswahlliste(AWLListe.AWL_Energieversorger, DeviceId, false);
            foreach (AWLEintrag item in awl.AWLEinträgeAL)
            {
                comboBox_Gebäude_EVU.Items.Add(item.TXT);
            }
            if (awl.DefaultIndex < comboBox_Gebäude_EVU.Items.Count)
            {
                comboBox_Gebäude_EVU.SelectedIndex = awl.DefaultIndex;
            }
            else
            {
                // wenn da nix dasteht, einfach den Index 0 nehmen
                if (comboBox_Gebäude_EVU.Items.Count > 0)
                    comboBox_Gebäude_EVU.SelectedIndex = 0;
            }
        }

        #region Events

        private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') | (e.KeyChar == '\r'))
            {
                DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
            }
        }
        /// <summary>
        /// This handler is attached to most detail boxes and to all four lists, but not to the
        /// Ident, Text or Adresse boxes. Enter (carriage return) requests Save through DoSomething
        /// with no extra argument.
        /// </summary>
        private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') | (e.KeyChar == '\r'))
            {
                DoSomething(true, QuariRo.Contracts.Enums.DoSomething.Save, null);
            }
        }
        private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
        {
            if (!qe)
                SetButton(true);
        }
        /// <summary>
        /// Shared TextChanged handler for the detail boxes, including Adresse. During programmatic
        /// fills qe is true, so only user typing enables the button through SetButton(true).
        /// </summary>
        private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
        {
            if (!qe)
                SetButton(true);
        }
        /// <summary>
        /// Shared by all four lists and follows the same qe rule, so selections made by
        /// FillComboboxen, SetData or RestoreSelection do not count as edits.
        /// </summary>
        private void comboBox_Gebäude_Netzform_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qe)
                SetButton(true);
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Opens a modal editor on the address table with no preselected text. ShowDialog blocks
        /// until the form closes.
        /// </summary>
        private void button_Gebäude_Adresse_bearbeiten_Click(object sender, EventArgs e)
        {
            ETCTableEditForm editForm = new ETCTableEditForm(myDLEngine)
            {
                SelectedText = "",
                Tablename = Statics.MDTable.T035_Adresse
            };
            editForm.ShowDialog();
        }

        /// <summary>
        /// The four list buttons differ only in the AWLListe id they pass to DoSomething with
        /// OpenAWLTableForm.
        /// </summary>
        private void button_Gebäude_EVU_bearbeiten_Click(object sender, EventArgs e)
        {
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.OpenAWLTableForm, AWLListe.AWL_Energieversorger);
        }

        private void button_Gebäude_Netzart_bearbeiten_Click(object sender, EventArgs e)
        {
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.OpenAWLTableForm, AWLListe.STROMSYS);
        }

        private void button_Gebäude_Spannung_bearbeiten_Click(object sender, EventArgs e)
        {
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.OpenAWLTableForm, AWLListe.NENNSPG);
        }

        private void button_Gebäude_Frequenz_bearbeiten_Click(object sender, EventArgs e)
        {
            DoSomething(true, QuariRo.Contracts.Enums.DoSomething.OpenAWLTableForm, AWLListe.NETZFREQ);
        }

        #endregion

        #region Events um das "Vergleichen-Anklicken" durch Nutzer zu ermöglichen
        /// <summary>
        /// Shared by all six Def labels: the cursor becomes a hand while over a label and returns
        /// to an arrow when the mouse leaves, which marks the labels as clickable.
        /// </summary>
        private void label_Gebäude_Def1_MouseLeave(object sender, EventArgs e)
        {
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Gebäude_Def1_MouseMove(object sender, MouseEventArgs e)
        {
            SetMouseCursor(Cursors.Hand);
        }

        private void label_Gebäude_Def1_Click(object sender, EventArgs e)
        {
          
        }
        #endregion




        /// <summary>
        /// Shows or hides only the building grid. The Ident and Text panel above it in
        /// tableLayoutPanel_Gebäude_Main stays visible either way.
        /// </summary>
        public override bool ShowTable
        {
            get
            {
                return tableLayoutPanel_Gebäude.Visible;
            }
            set
            {
                tableLayoutPanel_Gebäude.Visible = value;
            }
        }
    }
}
