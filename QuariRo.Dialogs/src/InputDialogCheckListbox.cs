/*
 * Shows a list of strings with check boxes that the user can tick and reorder with the up and down
 * buttons. The caller fills Items and, optionally, ItemsCheckedState before showing the form. Load
 * copies both lists into the CheckedListBox. Mouse and key releases write the selected row's text
 * and check state back into the lists, and ChangePosition moves an entry in the control and both
 * lists at once. The static SelectedText carries the last selected text across instances, so a
 * later dialog reopens on the same entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuariRo.Dialogs.Properties;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Eingabebildschirm der checkbare und sortierbare Listboxinhalte enth채lt
    /// </summary>
    public partial class InputDialogCheckListbox : QuariRo.Dialogs.BaseForms.BaseForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance and outlives the form; Load selects the
        /// entry equal to it if present.
        /// </summary>
        public static string SelectedText = string.Empty; 

        protected string myHeaderText;

        protected string myButtonOKText;

        protected string myButtonAbbrechenText;

        /// <summary>
        /// Read only at Load, where true hides both move buttons, so it must be set before the form
        /// is shown.
        /// </summary>
        protected bool myIsFrozen;

        /// <summary>
        /// Parallel to myItems by index and may be shorter; entries without a state are added
        /// unchecked at Load.
        /// </summary>
        protected List<bool> myItemsCheckedState;

        protected List<string> myItems;

        /// <summary>
        /// R체ckgabe Wert
        /// </summary>
        protected bool mySpeichern;

        public bool IsFrozen
        {
            get { return myIsFrozen; }
            set { myIsFrozen = value; }
        }

        public List<bool> ItemsCheckedState
        {
            get { return myItemsCheckedState; }
            set { myItemsCheckedState = value; }
        }
        
        public List<string> Items
        {
            get { return myItems; }
            set { myItems = value; }
        }

        /// <summary>
        /// True after OK or any move; Cancel closes without touching it, so a move followed by
        /// Cancel still reads true.
        /// </summary>
        public bool Speichern
        {
            get { return mySpeichern; }
            set { mySpeichern = value; }
        }

        /// <summary>
        /// The texts are only stored here and applied in Load; the lists start empty so callers can
        /// fill or replace them before showing.
        /// </summary>
        public InputDialogCheckListbox(string headerText, string buttonOKText, string buttonAbbrechenText)
        {
            InitializeComponent();

            myHeaderText = headerText;
            myButtonOKText = buttonOKText;
            myButtonAbbrechenText = buttonAbbrechenText;
            
            SetLayoutForControls(this);

            myItems = new List<string>();
            myItemsCheckedState = new List<bool>();

            elementHost1.Parent.Controls.Remove(elementHost1);

            // Reuses the MouseUp handler, which ignores its arguments, so toggling a check with
            // the keyboard is also copied back into the lists.
            checkedListBox_Items.KeyUp += (sender, e) => checkedListBox_Items_MouseUp(sender, null);
        }

        private void InputDialogListbox_Load(object sender, EventArgs e)
        {
            this.Text = myHeaderText;

            button_OK.Text = myButtonOKText;
            button_Abbrechen.Text = myButtonAbbrechenText;

            // Clearing first makes each Load rebuild the control from myItems instead of appending
            // to earlier entries.
            checkedListBox_Items.Items.Clear();

            button_Down.Visible = !myIsFrozen;
            button_Up.Visible = !myIsFrozen;

            for (int i = 0; i < myItems.Count; i++)
            {
                // Uses a stored state only where one exists at index i; with 3 items and 1 state,
                // items 1 and 2 start unchecked.
                if (myItemsCheckedState.Count > 0 && i < myItemsCheckedState.Count)
                {
                    checkedListBox_Items.Items.Add(myItems[i], myItemsCheckedState[i]);
                }
                else
                {
                    checkedListBox_Items.Items.Add(myItems[i]);
                }
            }

            if (checkedListBox_Items.Items.Count > 0)
            {
                // Exact string match; setting the selection raises SelectedIndexChanged, which
                // also sets the move buttons' enabled state.
                if (checkedListBox_Items.Items.Contains(InputDialogCheckListbox.SelectedText))
                {
                    checkedListBox_Items.SelectedItem = InputDialogCheckListbox.SelectedText;
                }
                else
                {
                    checkedListBox_Items.SelectedIndex = 0;
                }
            }

            checkedListBox_Items.Select();
        }

        protected void button_OK_Click(object sender, EventArgs e)
        {
            mySpeichern = true;
            this.Close();
        }

        private void checkedListBox_Items_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkedListBox_Items.SelectedItem != null)
            {
                InputDialogCheckListbox.SelectedText = checkedListBox_Items.SelectedItem.ToString();
            }
            else
            {
                InputDialogCheckListbox.SelectedText = string.Empty;
            }

            // Disabling Up at the first row and Down at the last keeps ChangePosition from getting
            // an index outside the list.
            if (checkedListBox_Items.SelectedIndex == 0)
            {
                button_Up.Enabled = false;
            }
            else
            {
                button_Up.Enabled = true;
            }

            if (checkedListBox_Items.SelectedIndex == checkedListBox_Items.Items.Count - 1)
            {
                button_Down.Enabled = false;
            }
            else
            {
                button_Down.Enabled = true;
            }
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkedListBox_Items_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the selected row is synced, so this relies on the click or key having selected
            // the row whose check changed.
            int selIndex = checkedListBox_Items.SelectedIndex;
            if (selIndex >= 0 && selIndex < checkedListBox_Items.Items.Count)
            {
                if (selIndex < myItems.Count)
                {
                    myItems[selIndex] = checkedListBox_Items.Items[selIndex].ToString();
                }
                // If ItemsCheckedState is shorter than the list, this row's check is not stored
                // here; ChangePosition pads the list later.
                if (selIndex < myItemsCheckedState.Count)
                {
                    myItemsCheckedState[selIndex] = checkedListBox_Items.GetItemChecked(selIndex);
                }
            }
        }

        private void button_Up_Click(object sender, EventArgs e)
        {
            int selIndex = checkedListBox_Items.SelectedIndex;
            if (selIndex >=0 && selIndex < checkedListBox_Items.Items.Count)
            {
                // Relies on Up being disabled at index 0, since newPosition -1 would be out of
                // range for Insert.
                ChangePosition(selIndex, selIndex - 1);
                // Returns focus from the button to the list so the user can keep working with the
                // keyboard.
                checkedListBox_Items.Select();
                mySpeichern = true;
            }
        }

        private void button_Down_Click(object sender, EventArgs e)
        {
            int selIndex = checkedListBox_Items.SelectedIndex;
            if (selIndex >= 0 && selIndex < checkedListBox_Items.Items.Count)
            {
                ChangePosition(selIndex, selIndex + 1);
                checkedListBox_Items.Select();
                mySpeichern = true;
            }
        }

        /// <summary>
        /// Requires myItems to cover selIndex and newPosition to be a valid index after the
        /// removal. For example, moving index 2 up in a list of 4 removes the entry and reinserts
        /// it at index 1.
        /// </summary>
        private void ChangePosition(int selIndex, int newPosition)
        {
            // Pads the state list from the control's current checks so both lists have equal
            // length before removing and inserting by index.
            while (myItemsCheckedState.Count < myItems.Count)
            {
                myItemsCheckedState.Add(checkedListBox_Items.GetItemChecked(myItemsCheckedState.Count));
            }

            string s = myItems[selIndex];
            bool b = myItemsCheckedState[selIndex];

            checkedListBox_Items.Items.RemoveAt(selIndex);
            // A freshly inserted item is unchecked, so its saved check is restored by
            // SetItemChecked below. Moving index 2 down in A,B,C,D gives A,B,D,C.
            checkedListBox_Items.Items.Insert(newPosition, s);

            myItems.RemoveAt(selIndex);
            myItemsCheckedState.RemoveAt(selIndex);
            myItems.Insert(newPosition, s);
            myItemsCheckedState.Insert(newPosition, b);
            checkedListBox_Items.SetItemChecked(newPosition, b);

            // Raises SelectedIndexChanged, which updates SelectedText and the move buttons for the
            // new position.
            checkedListBox_Items.SelectedIndex = newPosition;
        }
    }
}
