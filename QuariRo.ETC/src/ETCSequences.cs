/*
 * Edits the test sequences held in Prüfsequenzen.PrüfsequenzenList through a device combo, a
 * sequence combo and a step list box. Both constructors build the controls, reset the state in
 * Initialize and then store the device and the data logic engine. Prüfsequenzen must be assigned
 * after construction and before the Load event, because Initialize sets it to null and the Load
 * handler fills the device combo from it. The sequence buttons change the list and
 * comboBox_Prüfsequenz together, and the step buttons change mySelectedPrüfsequenz.Prüfschritte
 * and listBox_Prüfschritte together. A step list box index is used directly as an index into
 * Prüfschritte, while a sequence combo index is mapped onto the list by counting the selected
 * device's sequences.
 */
namespace QuariRo.ETC {
    using CYTETIA.Core;
    using QuariRo.Contracts;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Contracts.Enums;
    using QuariRo.Datalogic;
    using QuariRo.Device.Minitest;
    using QuariRo.Device.Seculife;
    using QuariRo.Device.Secutest;
    using QuariRo.Device.Secustore;
    using QuariRo.Dialogs;
    using QuariRo.Dialogs.BaseForms;
    using QuariRo.Dataobjects;
    using QuariRo.Import;
    using QuariRo.SystemInformation;
    using QuariRo.Transfer;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Linq;


    public partial class ETCSequences : BaseForm_UserControl {
        private System.ComponentModel.IContainer components;
        protected internal StatusBarWPF hostedComponent1;
        protected internal StatusBarWPF statusBarWPF1;
        protected internal StatusBarWPF statusBarWPF2;
        protected internal StatusBarWPF statusBarWPF3;
        protected internal StatusBarWPF statusBarWPF4;

        private bool SendAfterEdit { get; set; } = false;
        /// <summary>
        /// Es gab Änderungen in den Dokumentationstexten
        /// </summary>
        private bool DokuTexteChanged { get; set; } = false;

        /// <summary>
        /// Stamped on each sequence created by AddSequence, and used by the sequence delete handler
        /// to find which list entries stand behind comboBox_Prüfsequenz; Initialize resets it to
        /// No_Device_ID.
        /// </summary>
        public DeviceID SelectedDevice { get; set; }
        /// <summary>
        /// Set together with SpecialSEQID only by the second constructor, after Initialize, which
        /// resets both. InitializeGeräte then opens the device of the sequence whose DatabaseID
        /// equals SpecialSEQID.
        /// </summary>
        public bool SelectSpecialPrüfseq { get; set; }
        public int SpecialSEQID { get; set; }
        /// <summary>
        /// Marks that the sequence data was changed. Adding, renaming, copying and deleting
        /// sequences, duplicating, deleting and moving steps, and accepted step changes set it;
        /// Initialize resets it to false.
        /// </summary>
        public bool Speichern { get; set; } = false;

        /// <summary>
        /// Null after Initialize, so it must be set before the Load event; InitializeGeräte and the
        /// sequence handlers read PrüfsequenzenList without a null check.
        /// </summary>
        public Prüfsequenzen Prüfsequenzen { get; set; }
        public Auswahllisten Auswahllisten { get; set; }
        public ETCSettings ETCSettings { get; set; }
        public QuariRo.Contracts.TestDevice.IDevice Device { get; set; }
        private DataLogicEngine DataLogicEngine { get; set; }

        /// <summary>
        /// The sequence whose steps are being edited. Rename, copy and the step handlers use it
        /// directly, and deleting a device's last sequence sets it to null.
        /// </summary>
        private Prüfsequenz mySelectedPrüfsequenz;

        /// <summary>
        /// InitializeGeräte clears all five flags while the combos and list box are emptied.
        /// InitializePrüfschrittArt clears myAllowUpdatingPrüfschrittArt around its own refill and
        /// sets it again afterwards.
        /// </summary>
        private bool myAllowUpdatingPrüfsequenz;
        private bool myAllowUpdatingPrüfschritte;
        private bool myAllowUpdatingPrüfschrittArt;
        private bool myAllowUpdatingPrüfschrittArtParameter;
        private bool myAllowUpdatingPrüfschrittArtParameterValue;

        /// <summary>
        /// Passes every key to the base control unchanged.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message m, Keys keyData) {
            return base.ProcessCmdKey(ref m, keyData);
        }
        /// <summary>
        /// InitializeComponent must run before Initialize, which writes LabelUPDÜberschrift.
        /// Errors, including the one Initialize rethrows, are logged and shown in a message box
        /// instead of being thrown, so the control is still created, possibly half set up. The last
        /// step takes elementHost1 out of its parent's Controls collection.
        /// </summary>
        public ETCSequences(QuariRo.Contracts.TestDevice.IDevice device, DataLogicEngine dataLogicEngine) {
            try {

                InitializeComponent();
                this.Initialize();
                this.Device = device;
                this.DataLogicEngine = dataLogicEngine;
                this.elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception ex) {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Follows the same steps as the other constructor. SelectSpecialPrüfseq and SpecialSEQID
        /// are set after Initialize because Initialize resets them to false and 0. Example: with
        /// prüfsequenzID 17, InitializeGeräte selects the device of the sequence with DatabaseID
        /// 17, if the list holds one.
        /// </summary>
        public ETCSequences(int prüfsequenzID, QuariRo.Contracts.TestDevice.IDevice device, DataLogicEngine dataLogicEngine) {
            try {

                InitializeComponent();
                this.Initialize();
                this.SelectSpecialPrüfseq = true;
                this.SpecialSEQID = prüfsequenzID;
                this.Device = device;
                DataLogicEngine = dataLogicEngine;
                this.elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception ex) {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
        /// <summary>
        /// Puts every editing state back to its empty value and copies the base Text into the
        /// heading label. Exceptions are logged and rethrown, so the calling constructor's handler
        /// shows them.
        /// </summary>
        private void Initialize() {
            try {

                this.DokuTexteChanged = false;
                this.Speichern = false;
                this.Prüfsequenzen = null;
                this.SelectedDevice = DeviceID.No_Device_ID;
                this.SelectSpecialPrüfseq = false;
                this.SpecialSEQID = 0;
                this.mySelectedPrüfsequenz = null;
                this.Auswahllisten = null;
                SendAfterEdit = false;
                this.LabelUPDÜberschrift.Text = base.Text;
            }
            catch (Exception ex) {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the device combo from the sequences themselves rather than from a fixed device
        /// list. Each device name is added once, in the order it first appears in
        /// PrüfsequenzenList.
        /// </summary>
        private void InitializeGeräte() {
            this.myAllowUpdatingPrüfsequenz = false;
            this.myAllowUpdatingPrüfschritte = false;
            this.myAllowUpdatingPrüfschrittArt = false;
            this.myAllowUpdatingPrüfschrittArtParameter = false;
            this.myAllowUpdatingPrüfschrittArtParameterValue = false;
            this.comboBox_Gerät.Items.Clear();
            this.comboBox_Prüfsequenz.Items.Clear();
            this.listBox_Prüfschritte.Items.Clear();
            if (Prüfsequenzen.PrüfsequenzenList.Count > 0) {
                foreach (var seq in Prüfsequenzen.PrüfsequenzenList) {
                    // The stored DeviceID is cast to the enum and its name used with spaces for
                    // underscores, so DeviceID.MC_MT300 becomes "MC MT300".
                    string DeviceName = ((DeviceID)seq.DeviceID).ToString().Replace("_", " ");
                    if ((!this.comboBox_Gerät.Items.Contains(DeviceName)) && DeviceName != string.Empty) {
                        this.comboBox_Gerät.Items.Add(DeviceName);
                    }
                }
            }
            // With no sequences the combo would be empty and index 0 invalid, so the No_Device_ID
            // name is added as the only entry.
            if (this.comboBox_Gerät.Items.Count == 0) {
                this.comboBox_Gerät.Items.Add(((DeviceID)DeviceID.No_Device_ID).ToString().Replace("_", " "));
            }
            // Only the sequence flag is set again before the device is selected; the step, step
            // kind and parameter flags stay false here.
            this.myAllowUpdatingPrüfsequenz = true;
            // A sequence chosen in advance opens under its own device, else the first is selected.
            Prüfsequenz special = Prüfsequenzen.PrüfsequenzenList.FirstOrDefault(seq => this.SelectSpecialPrüfseq && seq.DatabaseID == this.SpecialSEQID);
            // If SelectSpecialPrüfseq is false or no DatabaseID matches SpecialSEQID, index 0 is
            // taken. A matching sequence's device name is in the combo, since the loop above added
            // each sequence's device name.
            this.comboBox_Gerät.SelectedIndex = special != null ? this.comboBox_Gerät.Items.IndexOf(((DeviceID)special.DeviceID).ToString().Replace("_", " ")) : 0;
        }


        /// <summary>
        /// Fills the step kind combo only for No_Device_ID, MC_MT300, MC_MT420, GT_MC61 and
        /// GT_MC61_I. For any other device the combo stays empty.
        /// </summary>
        private void InitializePrüfschrittArt(DeviceID deviceID) {
            this.myAllowUpdatingPrüfschrittArt = false;
            this.comboBox_Prüfschritt_Art.Items.Clear();
            switch (deviceID) {
                case DeviceID.No_Device_ID:
                case DeviceID.MC_MT300:
                case DeviceID.MC_MT420:
                case DeviceID.GT_MC61:
                case DeviceID.GT_MC61_I:
                    // If the report type list has no entry list (AWLEinträgeAL is null), neither
                    // report types nor measurement types are added.
                    List<IAWLEintrag> ALs = GetAuswahlliste(AWLListe.AWL_BARCODE_REPORT_TYPEN).AWLEinträgeAL;
                    if (ALs != null) {
                        foreach (AWLEintrag item in ALs) {
                            // Convert.ToInt32 throws if an entry's ID cannot be read as a number.
                            // That ends the refill with myAllowUpdatingPrüfschrittArt still false.
                            int ID = Convert.ToInt32(item.ID);
                            // Only the report types with IDs 1, 3, 4 and 5 (Hinweis, Besichtigung,
                            // Erprobung, Protokollierung) are taken, in the order of the selection
                            // list. After them come the device's measurement types, already sorted.
                            if (ID == 3 ||
                                ID == 4 ||
                                ID == 1 ||
                                ID == 5) {
                                this.comboBox_Prüfschritt_Art.Items.Add(item.TXT);
                            }
                        }
                        List<string> messarten = GetMessartenForComboBox(deviceID);
                        foreach (var ma in messarten) {
                            this.comboBox_Prüfschritt_Art.Items.Add(ma);
                        }
                    }
                    break;
                default:
                    break;
            }
            this.myAllowUpdatingPrüfschrittArt = true;
        }

        /// <summary>
        /// Picks entries from the general measurement list by ID and labels each as the MEASUREMENT
        /// resource text, " - " and the entry text. The ID set depends on the device: a fixed set
        /// of general IDs for No_Device_ID, 3000 to 3004 for MC_MT420, GT_MC61 and GT_MC61_I, and
        /// 3100 to 3109 without 3104 for MC_MT300. Any other device gets an empty list.
        /// </summary>
        private List<string> GetMessartenForComboBox(DeviceID deviceID) {
            List<string> retValue = new List<string>();
            string MEAS = QuariRo.ETC.Properties.Resources.MEASUREMENT;
            if (deviceID == DeviceID.No_Device_ID) {
                foreach (AWLEintrag item in GetAuswahlliste(AWLListe.AWL_GENERELL_MESSUNG).AWLEinträgeAL) {
                    int ID = Convert.ToInt32(item.ID);
                    // Entries whose ID matches no case are left out. An ID listed here but absent
                    // from the selection list simply yields no entry.
                    switch (ID) {
                        case 3335://R-ISO/RCD
                        case 3336://R-PE
                        case 141://RISO
                        case 3351://R-phon
                        case 129://RF
                        case 256://RF
                        case 3342://RF~ 
                        case 3338://U-SELV
                        case 3339://U-PELV
                        case 3341://F-N
                        case 3340://F-PE
                        case 139://IISO
                        case 131://ITA
                        case 142://u-pe
                        case 3344://IF
                        case 263://IF
                        case 146://uN-S
                        case 136://U
                        case 3352://U-kr
                        case 262://UN-PE
                        case 145://uLN-N
                        case 3343://if
                        case 258:
                        case 3337://RF∿
                        case 3334://R-RPEr
                            retValue.Add(MEAS + " - " + item.TXT);
                            break;
                        default:
                            break;
                    }
                }
            }
            else {
                switch (deviceID) {
                    case DeviceID.MC_MT420:
                    case DeviceID.GT_MC61:
                    case DeviceID.GT_MC61_I:
                        foreach (AWLEintrag item in GetAuswahlliste(AWLListe.AWL_GENERELL_MESSUNG).AWLEinträgeAL) {
                            int ID = Convert.ToInt32(item.ID);
                            if (ID == 3003 ||
                                ID == 3004 ||
                                ID == 3002 ||
                                ID == 3000 ||
                                ID == 3001) {
                                retValue.Add(MEAS + " - " + item.TXT);
                            }
                        }
                        break;
                    case DeviceID.MC_MT300:
                        foreach (AWLEintrag item in GetAuswahlliste(AWLListe.AWL_GENERELL_MESSUNG).AWLEinträgeAL) {
                            int ID = Convert.ToInt32(item.ID);
                            if (ID == 3108 ||
                                ID == 3107 ||
                                ID == 3102 ||
                                ID == 3105 ||
                                ID == 3106 ||
                                ID == 3103 ||
                                ID == 3109 ||
                                ID == 3101 ||
                                ID == 3100) {
                                retValue.Add(MEAS + " - " + item.TXT);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // Sorting happens after the shared prefix is added, so the order follows the entry
            // texts rather than the IDs; entries with equal texts both remain.
            retValue.Sort();
            return retValue;
        }
        
        /// <summary>
        /// Runs when the control loads. It applies the layout, fills the device combo from
        /// Prüfsequenzen and hides the device edit buttons and the measurement panel. Any
        /// exception, such as Prüfsequenzen not yet being set, is logged and shown in a message
        /// box, which leaves the control partly filled.
        /// </summary>
        private void ETCPrüfsequenzen_Load(object sender, EventArgs e) {
            try {
                log.Debug(null);
                this.SetLayoutForControls(this);
                this.InitializeGeräte();
                this.button_Gerät_ändern.Visible = false;

                this.button_Gerät_löschen.Visible = false;

                this.button_Gerät_neu.Visible = false;

                this.panel_Prüfschritt_Messwert.Visible = false;

                StartTimerProgressBarAusblenden(20000);
                if (log.IsDebugEnabled) {
                    if (Parent != null) {
                        log.DebugFormat("{0}.Size={1}", Parent, Parent.Size);
                    }
                    log.DebugFormat("this.Size={0}", this.Size);
                    log.DebugFormat("splitContainer_Data_Navi.SplitterDistance={0}", splitContainer_Data_Navi.SplitterDistance);
                }
            }
            catch (Exception ex) {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.ETC.Properties.Resources.ERROR);
            }
        }
        private void ETCPrüfsequenzen_FormClosing(object sender, FormClosingEventArgs e) {
        }

        private void button_Gerät_neu_Click(object sender, EventArgs e) {

        }

        private void button_Gerät_ändern_Click(object sender, EventArgs e) {

        }

        private void button_Gerät_löschen_Click(object sender, EventArgs e) {

        }

        #region Prüfsequenz
        /// <summary>
        /// maxPrüfsequenzen is compared with the combo's item count, so the limit applies to the
        /// sequences of the selected device only.
        /// </summary>
        private void button_Prüfsequenz_neu_Click(object sender, EventArgs e) {
            // The duplicate check below compares the new name with every sequence in the list,
            // whichever device it belongs to. Cancelling the dialog changes nothing.
            if (this.comboBox_Prüfsequenz.Items.Count < maxPrüfsequenzen) {
                string header = QuariRo.ETC.Properties.Resources.TEXT;
                string mainInstruction = QuariRo.ETC.Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_TEST_SEQUENCE + ":";
                string defaultText = String.Empty;
                string btnOK = QuariRo.ETC.Properties.Resources.OK;
                string btnCancel = QuariRo.ETC.Properties.Resources.CANCEL;
                InputDialogText dlg = new InputDialogText(header, mainInstruction, defaultText, btnOK, btnCancel);
                dlg.ShowDialog();

                // A name already held is refused, as the import does: saving keeps one sequence
                // of each identnumber, name and device.
                if (dlg.ButtonOKClicked && Prüfsequenzen.PrüfsequenzenList.Any(item => item.Text == dlg.TextBoxText)) {
                    ShowErrorMessage(QuariRo.ETC.Properties.Resources.ENTRY_ALREADY_EXISTS);
                }
                else if (dlg.ButtonOKClicked) {

                    AddSequence(dlg.TextBoxText);
                }
            }
            else {
                string message = QuariRo.ETC.Properties.Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS + " (" + maxPrüfsequenzen + ")";
                ShowErrorMessage(message);
            }
        }

        /// <summary>
        /// Creates a sequence for SelectedDevice and appends it to the end of both
        /// PrüfsequenzenList and the combo. This keeps the combo in the same order as that device's
        /// list entries, which the delete handler relies on. Items.Add returns the new index, so
        /// the new entry becomes the selection.
        /// </summary>
        Prüfsequenz AddSequence(string sequenceName) {
            var createdSequenceItem = new Prüfsequenz();
            createdSequenceItem.Text = sequenceName;
            createdSequenceItem.DeviceID = SelectedDevice;
            Speichern = true;
            Prüfsequenzen.PrüfsequenzenList.Add(createdSequenceItem);
            comboBox_Prüfsequenz.SelectedIndex = comboBox_Prüfsequenz.Items.Add(sequenceName);

            button_Prüfsequenz_ändern.Enabled = true;
            button_Prüfsequenz_kopieren.Enabled = true;
            button_Prüfsequenz_löschen.Enabled = true;
            // Strips the step counter from the label, e.g. "Steps (2/5)" becomes "Steps". A label
            // without "(" is left as it is.
            if (label_Prüfschritt.Text.Contains("(")) {
                label_Prüfschritt.Text = label_Prüfschritt.Text.Substring(0, label_Prüfschritt.Text.LastIndexOf("(")).Trim();
            }
            return createdSequenceItem;
        }

        /// <summary>
        /// Renames mySelectedPrüfsequenz, which must be the sequence shown at the combo's selected
        /// index. SelectedItem must not be null, since its text is the dialog's default.
        /// </summary>
        private void button_Prüfsequenz_ändern_Click(object sender, EventArgs e) {
            string header = QuariRo.ETC.Properties.Resources.TEXT;
            string mainInstruction = QuariRo.ETC.Properties.Resources.PLEASE_INSERT_THE_TEXT_FOR_THE_TEST_SEQUENCE + ":";
            string defaultText = comboBox_Prüfsequenz.SelectedItem.ToString();
            string btnOK = QuariRo.ETC.Properties.Resources.OK;
            string btnCancel = QuariRo.ETC.Properties.Resources.CANCEL;
            InputDialogText dlg = new InputDialogText(header, mainInstruction, defaultText, btnOK, btnCancel);
            dlg.ShowDialog();
            // The sequence being renamed is excluded from the check, so confirming the unchanged
            // name is accepted.
            if (dlg.ButtonOKClicked && Prüfsequenzen.PrüfsequenzenList.Any(item => item != mySelectedPrüfsequenz && item.Text == dlg.TextBoxText)) {
                ShowErrorMessage(QuariRo.ETC.Properties.Resources.ENTRY_ALREADY_EXISTS);
            }
            else if (dlg.ButtonOKClicked) {
                this.Speichern = true;
                mySelectedPrüfsequenz.Text = dlg.TextBoxText;
                // The combo item is replaced by removing and inserting at the same index. Removing
                // the selected item clears the selection, so the index is selected again
                // afterwards.
                int index = comboBox_Prüfsequenz.SelectedIndex;
                comboBox_Prüfsequenz.Items.RemoveAt(index);
                comboBox_Prüfsequenz.Items.Insert(index, dlg.TextBoxText);
                comboBox_Prüfsequenz.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Appends a clone of mySelectedPrüfsequenz to both the list and the combo and selects it.
        /// The same per-combo limit as for new sequences applies.
        /// </summary>
        private void button_Prüfsequenz_kopieren_Click(object sender, EventArgs e) {
            if (this.comboBox_Prüfsequenz.Items.Count < maxPrüfsequenzen) {
                Prüfsequenz item = (Prüfsequenz)mySelectedPrüfsequenz.Clone();
                // The copy keeps the original's identnumber, so it gets a name no sequence has.
                while (Prüfsequenzen.PrüfsequenzenList.Any(seq => seq.Text == item.Text)) {
                    // The suffix is added again until the name is free: with "A" and "A (Copy)"
                    // already present, the copy of "A" becomes "A (Copy) (Copy)".
                    item.Text += " (Copy)";
                }
                Prüfsequenzen.PrüfsequenzenList.Add(item);
                this.comboBox_Prüfsequenz.Items.Add(item.Text);
                this.comboBox_Prüfsequenz.SelectedIndex = this.comboBox_Prüfsequenz.Items.Count - 1;
                this.Speichern = true;
            }
            else {
                string message = QuariRo.ETC.Properties.Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS + " (" + maxPrüfsequenzen + ")";
                ShowErrorMessage(message);
            }
        }

        /// <summary>
        /// Removes the selected sequence only after a Yes answer. No is the default button and
        /// keeps everything.
        /// </summary>
        private void button_Prüfsequenz_löschen_Click(object sender, EventArgs e) {
            int i = comboBox_Prüfsequenz.SelectedIndex;
            if (i >= 0) {
                string message = QuariRo.ETC.Properties.Resources.SHOULD_THE_SELECTED_ITEM_BE_DELETED;
                if (MessageBox.Show(message, QuariRo.ETC.Properties.Resources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                    comboBox_Prüfsequenz.Items.RemoveAt(i);
                    // The combo index i is turned into a list position by counting only sequences
                    // with the selected DeviceID. Example: list A(dev1), B(dev2), C(dev1),
                    // SelectedDevice dev1, i = 1: A is match 0, B is skipped, C is match 1 and is
                    // removed. This needs the combo order to equal the list order of that device's
                    // sequences.
                    int matchingIndex = 0;
                    for (int x = 0; x < Prüfsequenzen.PrüfsequenzenList.Count; x++) {
                        if (Prüfsequenzen.PrüfsequenzenList[x].DeviceID == this.SelectedDevice) {
                            if (matchingIndex == i) {
                                Prüfsequenzen.PrüfsequenzenList.RemoveAt(x);
                                Speichern = true;
                                break;
                            }
                            else {
                                matchingIndex++;
                            }
                        }
                    }
                    // After the deletion the previous entry is selected, or the new first one when
                    // the first was deleted. With no sequence left, the step list is cleared, the
                    // step buttons and panel are disabled and the counter shows "(0/0)".
                    if (i - 1 >= 0) {
                        this.comboBox_Prüfsequenz.SelectedIndex = i - 1;
                        // If the label ends with a "(n/m)" counter, everything from the last "("
                        // on is replaced.
                        SetPrüfschrittZähler(1);
                    }
                    else {
                        if (this.comboBox_Prüfsequenz.Items.Count > 0) {
                            comboBox_Prüfsequenz.SelectedIndex = 0;
                            button_Prüfsequenz_kopieren.Enabled = true;
                            button_Prüfsequenz_löschen.Enabled = true;
                            button_Prüfsequenz_ändern.Enabled = true;
                            button_Prüfschritt_neu.Enabled = true;
                            SetPrüfschrittZähler(1);
                        }
                        else {
                            button_Prüfsequenz_kopieren.Enabled = false;
                            button_Prüfsequenz_löschen.Enabled = false;
                            button_Prüfsequenz_ändern.Enabled = false;
                            button_Prüfschritt_neu.Enabled = true;
                            panel_Prüfschritt.Enabled = false;
                            listBox_Prüfschritte.Items.Clear();
                            mySelectedPrüfsequenz = null;
                            button_Prüfschritt_löschen.Enabled = false;
                            button_Prüfschritt_duplizieren.Enabled = false;
                            button_Prüfschritt_ändern.Enabled = false;
                            button_Prüfschritt_neu.Enabled = false;
                            button_Up.Enabled = false;
                            button_Down.Enabled = false;
                            SetPrüfschrittZähler(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the step counter "(step/n)" of the step label, n being the step count; a counter
        /// the label already ends with, everything from its last "(" on, is replaced.
        /// </summary>
        private void SetPrüfschrittZähler(int step) {
            // The count comes from listBox_Prüfschritte at the moment of the call, so the counter
            // reflects whatever the list box holds then. Example: "Steps (3/7)" with 4 steps and
            // step 1 gives "Steps (1/4)"; a plain "Steps" gives the same result.
            string text = label_Prüfschritt.Text;
            label_Prüfschritt.Text = (text.Contains("(") ? text.Substring(0, text.LastIndexOf("(")) : text).Trim() + " (" + step + "/" + listBox_Prüfschritte.Items.Count + ")";
        }

        #endregion Prüfsequenz
        #region Prüfschritte


        /// <summary>
        /// The limit is checked against the list box count, which matches the step count of
        /// mySelectedPrüfsequenz because both are changed together.
        /// </summary>
        private void button_Prüfschritt_neu_Click(object sender, EventArgs e) {
            // maxPrüfschritte is a static limit shared by all instances.
            if (this.listBox_Prüfschritte.Items.Count < maxPrüfschritte) {
                this.InsertPrüfschritt();
                this.button_Prüfschritt_ändern.Enabled = false;
            }
            else {
                string message = QuariRo.ETC.Properties.Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS + " (" + maxPrüfschritte + ")";
                ShowErrorMessage(message);
            }
        }

        /// <summary>
        /// The clone of the selected step is appended at the end, not after the original, in both
        /// Prüfschritte and the list box, so their indexes stay equal. The copy is then selected. A
        /// step must be selected, since its index is used to read Prüfschritte.
        /// </summary>
        private void button_Prüfschritt_duplizieren_Click(object sender, EventArgs e) {
            int index = listBox_Prüfschritte.SelectedIndex;
            if (this.listBox_Prüfschritte.Items.Count < maxPrüfschritte) {
                Objekt item = (Objekt)mySelectedPrüfsequenz.Prüfschritte[index].Clone();
                mySelectedPrüfsequenz.Prüfschritte.Add(item);
                this.listBox_Prüfschritte.Items.Add(item.Text);
                this.listBox_Prüfschritte.SelectedIndex = this.listBox_Prüfschritte.Items.Count - 1;
                this.Speichern = true;
            }
            else {
                string message = QuariRo.ETC.Properties.Resources.YOU_REACHED_THE_MAXIMUM_OF_ITEMS + " (" + maxPrüfschritte + ")";
                ShowErrorMessage(message);
            }
        }

        private void button_Prüfschritt_löschen_Click(object sender, EventArgs e) {
            int i = listBox_Prüfschritte.SelectedIndex;
            if (i >= 0) {
                string message = QuariRo.ETC.Properties.Resources.SHOULD_THE_SELECTED_ITEM_BE_DELETED;
                if (MessageBox.Show(message, QuariRo.ETC.Properties.Resources.DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                    // The SelectedIndexChanged handler is detached while the item is removed from
                    // the list box and from Prüfschritte, so it cannot run while the two disagree.
                    // It is attached again before the neighbour is selected, so that selection
                    // does reach it. BeginUpdate and EndUpdate hold back repainting meanwhile.
                    listBox_Prüfschritte.SelectedIndexChanged -= new EventHandler(listBox_Prüfschritte_SelectedIndexChanged);
                    listBox_Prüfschritte.BeginUpdate();
                    listBox_Prüfschritte.Items.RemoveAt(i);
                    mySelectedPrüfsequenz.Prüfschritte.RemoveAt(i);
                    this.Speichern = true;
                    listBox_Prüfschritte.EndUpdate();
                    listBox_Prüfschritte.SelectedIndexChanged += new EventHandler(listBox_Prüfschritte_SelectedIndexChanged);

                    // Example: deleting index 2 of 4 selects index 1. Deleting index 0 selects the
                    // new index 0 if any step is left.
                    if (i - 1 >= 0) {
                        this.listBox_Prüfschritte.SelectedIndex = i - 1;
                    }
                    else {
                        if (this.listBox_Prüfschritte.Items.Count > 0) {
                            this.listBox_Prüfschritte.SelectedIndex = 0;
                        }
                    }
                }
            }
            // Runs after every click, also after No or with nothing selected, and disables the
            // step controls whenever the list is empty. The label is cut at its last "(" and given
            // "(0/0)", e.g. "Steps (1/1)" becomes "Steps (0/0)".
            if (this.listBox_Prüfschritte.Items.Count == 0) {
                button_Prüfschritt_löschen.Enabled = false;
                button_Prüfschritt_duplizieren.Enabled = false;
                button_Prüfschritt_ändern.Enabled = false;
                panel_Prüfschritt.Enabled = false;
                button_Down.Enabled = false;
                button_Up.Enabled = false;
                label_Prüfschritt.Text = label_Prüfschritt.Text.Substring(0, label_Prüfschritt.Text.LastIndexOf("(")).Trim() + " (0/" + listBox_Prüfschritte.Items.Count.ToString() + ")";
            }
        }
        #endregion Prüfschritte

        #region Prüfschrittdaten
        private void button_Prüfschritt_ändern_Click(object sender, EventArgs e) {
            AcceptChanges();
        }

        /// <summary>
        /// The result of ÄnderungeÜbernehmen decides both effects. True disables the apply button
        /// and sets Speichern; false leaves the button enabled and Speichern unchanged.
        /// </summary>
        private void AcceptChanges() {
            this.button_Prüfschritt_ändern.Enabled = !ÄnderungeÜbernehmen();
            if (!this.button_Prüfschritt_ändern.Enabled) {
                this.Speichern = true;
            }
        }
        #endregion Prüfschrittdaten
        #region Schritt verschieben

        /// <summary>
        /// Moves the selected step one place up through ChangePosition. At index 0 the target is
        /// -1, and that bound is left to ChangePosition. Focus then returns to the list box.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e) {
            int index = listBox_Prüfschritte.SelectedIndex;
            if (index >= 0 && index < listBox_Prüfschritte.Items.Count) {
                ChangePosition(index, index - 1);
                listBox_Prüfschritte.Select();
                this.Speichern = true;
            }
        }

        /// <summary>
        /// Moves the selected step one place down. For the last step the target equals the item
        /// count, which is again left to ChangePosition.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e) {
            int index = listBox_Prüfschritte.SelectedIndex;
            if (index >= 0 && index < listBox_Prüfschritte.Items.Count) {
                ChangePosition(index, index + 1);
                listBox_Prüfschritte.Select();
                this.Speichern = true;
            }
        }
        #endregion
    }
}
