/*
 * Shows a set of selection lists: the left list box holds each list's TXT and the right list box
 * holds the entries of the selected list. Selecting a list refills the right box, and selecting an
 * entry copies its text into the text box. Loading the form starts this chain, because
 * ShowAuswahllisten selects the first list. All views read from myAuswahllisten, and a list box
 * position is used directly as an index into AuswahllistenAL.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using QuariRo.Contracts.DataObjects;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dialogs
{
    public partial class AuswahllistenForm : Form
    {
        #region privatefields

        /// <summary>
        /// Its AuswahllistenAL order defines the indices of listBox_Auswahllisten, so items must be
        /// added in the same order for ShowAuswahllistenEinträge to pick the right list.
        /// </summary>
        private Auswahllisten myAuswahllisten;
        /// <summary>
        /// Hover color for the MouseEnter handlers; the MouseLeave handlers restore each button's
        /// designer back color instead.
        /// </summary>
        private Color mouseOverColor = Color.Orange;

        #endregion
        #region publicfields
        #endregion
        #region constructor

        /// <summary>
        /// Starts from a new Auswahllisten, so Load shows only what that constructor puts in
        /// AuswahllistenAL.
        /// </summary>
        public AuswahllistenForm()
        {
            InitializeComponent();
            myAuswahllisten = new Auswahllisten();
        }

        public AuswahllistenForm(Auswahllisten awls)
        {
            InitializeComponent();
            myAuswahllisten = awls;
        }

        #endregion
        #region privatmethods

        /// <summary>
        /// Runs after InitializeComponent has created the list boxes, so filling them here can
        /// raise the selection events that show the entries.
        /// </summary>
        private void AuswahllistenForm_Load(object sender, EventArgs e)
        {
            ShowAuswahllisten();
        }

        /// <summary>
        /// Uses the enum's integer value as a list position, and applies it only when that many
        /// lists are shown. For example, value 3 with two lists leaves the selection unchanged.
        /// </summary>
        public void SetSeletedAWL(AWLListe liste)
        {
            if (listBox_Auswahllisten.Items.Count > (int)liste)
            {
                listBox_Auswahllisten.SelectedIndex = (int)liste;
            }
        }

        private void ShowAuswahllisten()
        {
            // The entry box is cleared here because it is refilled only when a list becomes
            // selected, which does not happen when there are no lists.
            listBox_Auswahllisten.Items.Clear();
            listBox_Inhalte.Items.Clear();
            listBox_Auswahllisten.BeginUpdate();
            foreach (Auswahlliste awl in myAuswahllisten.AuswahllistenAL)
            {
                listBox_Auswahllisten.Items.Add(awl.TXT);
            }
            listBox_Auswahllisten.EndUpdate();
            // Setting SelectedIndex raises SelectedIndexChanged, which fills the entry box for the
            // first list.
            if (listBox_Auswahllisten.Items.Count > 0)
            {
                listBox_Auswahllisten.SelectedIndex = 0;
            }
        }
        
        private void ShowAuswahllistenEinträge()
        {
            // The selected row number indexes AuswahllistenAL directly, relying on
            // ShowAuswahllisten having added the names in collection order.
            Auswahlliste selAWL = myAuswahllisten.AuswahllistenAL[listBox_Auswahllisten.SelectedIndex];
            listBox_Inhalte.Items.Clear();
            listBox_Inhalte.BeginUpdate();
            AWLEintrag myAWLEintrag;
            foreach (IAWLEintrag awlEintr in selAWL.AWLEinträgeAL)
            {
                // The cast to AWLEintrag gives access to ID and TXT. An entry with ID 4 and TXT
                // "Rot" is shown as "4 - Rot".
                myAWLEintrag = (AWLEintrag)awlEintr;
                listBox_Inhalte.Items.Add(myAWLEintrag.ID + " - " + myAWLEintrag.TXT);
            }
            listBox_Inhalte.EndUpdate();
            // Selecting the first entry raises listBox_Inhalte_SelectedIndexChanged, so the text
            // box shows that entry.
            if (listBox_Inhalte.Items.Count > 0)
            {
                listBox_Inhalte.SelectedIndex = 0;
            }

        }

        private void SaveXMLFile(string file)
        {
        }

        private void LoadXMLFile(string file)
        {
        }

        private void button_AWLAbrufen_Click(object sender, EventArgs e)
        {
        }

        private void buttonAWLÜbertragen_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLSpeichern_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLLaden_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLInhaltNeu_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLInhaltÄndern_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLInhaltLöschen_Click(object sender, EventArgs e)
        {
        }

        private void button_AWLBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_AWLAbrufen_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLAbrufen.BackColor =mouseOverColor;
        }

        private void buttonAWLÜbertragen_MouseEnter(object sender, EventArgs e)
        {
            this.buttonAWLÜbertragen.BackColor =mouseOverColor;
        }

        private void button_AWLSpeichern_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLSpeichern.BackColor =mouseOverColor;
        }

        private void button_AWLLaden_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLLaden.BackColor =mouseOverColor;
        }

        private void button_AWLInhaltNeu_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLInhaltNeu.BackColor =mouseOverColor;
        }

        private void button_AWLInhaltÄndern_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLInhaltÄndern.BackColor =mouseOverColor;
        }

        private void button_AWLInhaltLöschen_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLInhaltLöschen.BackColor =mouseOverColor;
        }

        private void button_AWLBeenden_MouseEnter(object sender, EventArgs e)
        {
            this.button_AWLBeenden.BackColor =mouseOverColor;
        }

        private void button_AWLAbrufen_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLAbrufen.BackColor = Color.WhiteSmoke;
        }

        private void buttonAWLÜbertragen_MouseLeave(object sender, EventArgs e)
        {
            this.buttonAWLÜbertragen.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLSpeichern_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLSpeichern.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLLaden_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLLaden.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLInhaltNeu_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLInhaltNeu.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLInhaltÄndern_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLInhaltÄndern.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLInhaltLöschen_MouseLeave(object sender, EventArgs e)
        {
            this.button_AWLInhaltLöschen.BackColor = Color.WhiteSmoke;
        }

        private void button_AWLBeenden_MouseLeave(object sender, EventArgs e)
        {
            // Uses Gainsboro rather than WhiteSmoke, because that is the close button's back color
            // in the designer.
            this.button_AWLBeenden.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// The designer attaches this handler to listBox_Auswahllisten, so every change of list
        /// refills the entry box.
        /// </summary>
        private void checkedListBox_AWL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowAuswahllistenEinträge();
        }

        private void listBox_Inhalte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text box receives the displayed "ID - TXT" string. When nothing is selected,
            // SelectedItem is null and Convert.ToString returns an empty string.
            this.textBox_AWLSelInhalt.Text = Convert.ToString(this.listBox_Inhalte.SelectedItem);
        }

        /// <summary>
        /// The designer wires this handler to the close button's Click event.
        /// </summary>
        private void button_AWLBeenden_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
