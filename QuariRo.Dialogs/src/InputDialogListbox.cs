/*
 * Shows a single-choice list, filled either from a DataTable column (DataSource and DataMember) or
 * from a string list that is sorted first. The constructor stores the texts, and Load calls
 * LoadInputText, which binds the data and preselects the first entry whose text contains the
 * remembered SelectedText, falling back to the first row. Mouse release, Enter and OK write the
 * selection's SelectedValue into the static SelectedText. Speichern tells the caller whether the
 * form was closed by OK or double-click rather than Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Eingabebildschirm der selektierbare Listboxinhalte enth채lt
    /// </summary>
    public partial class InputDialogListbox : QuariRo.Dialogs.BaseForms.BaseForm
    {
        /// <summary>
        /// Static and shared by every instance; it holds the last chosen value and is matched as a
        /// substring on the next Load.
        /// </summary>
        public static string SelectedText = string.Empty;
               
        protected string myHeaderText;

        protected string myButtonOKText;
        
        protected string myButtonAbbrechenText;

        /// <summary>
        /// Nur Strings, wird aber sonst nicht unterst체zt
        /// </summary>
        protected List<string> myItems;

        /// <summary>
        /// Used only when DataMember is also set; otherwise myItems is shown.
        /// </summary>
        protected DataTable myDataSource;

        protected string myDataMember;

        /// <summary>
        /// R체ckgabe Wert
        /// </summary>
        protected bool mySpeichern;

        /// <summary>
        /// Nur Strings, wird aber sonst nicht unterst체zt
        /// </summary>
        public List<string> Items
        {
            get { return myItems; }
            set { myItems = value; }
        }

        public DataTable DataSource
        {
            get { return myDataSource; }
            set { myDataSource = value; }
        }

        public string DataMember
        {
            get { return myDataMember; }
            set { myDataMember = value; }
        }

        public bool Speichern
        {
            get { return mySpeichern; }
            set { mySpeichern = value; }
        }

        public InputDialogListbox(string headerText, string buttonOKText, string buttonAbbrechenText)
        {
            InitializeComponent();

            myHeaderText = headerText;
            myButtonOKText = buttonOKText;
            myButtonAbbrechenText = buttonAbbrechenText;

            // Button captions are set here, while the header text is applied in LoadInputText.
            button_OK.Text = myButtonOKText;
            button_Abbrechen.Text = myButtonAbbrechenText;

            SetLayoutForControls(this);

            myItems = new List<string>();
            myDataSource = null;
            myDataMember = null;

            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        private void InputDialogListbox_Load(object sender, System.EventArgs e)
        {
            LoadInputText();
        }

        protected void LoadInputText()
        {
            this.Text = myHeaderText;

            listBox_Items.Items.Clear();

            if (myDataSource != null && myDataMember != null)
            {
                listBox_Items.DataSource = myDataSource;
                listBox_Items.DisplayMember = myDataMember;
                // Using the same column as ValueMember makes SelectedValue return that column's
                // value, which is what SelectedText stores.
                listBox_Items.ValueMember = myDataMember;
                DataTable d = (listBox_Items.DataSource as DataTable);

                // Sorting the table's DefaultView, which the bound list displays, orders the
                // entries ascending by that column.
                d.DefaultView.Sort = myDataMember;
            }
            else
            {
                // List.Sort works in place, so the caller's Items list is also sorted after Load.
                myItems.Sort();
                listBox_Items.DataSource = myItems;
            }


            // Picks the first entry containing the remembered text. With sorted items abc, cab and
            // remembered ab, abc is selected and SelectedText becomes abc.
            if (listBox_Items.Items.Count > 0)
            {
                bool selIsInList = false;
                foreach (object o in listBox_Items.Items)
                {
                    if (o is string)
                    {
                        string s = (string)o;
                        if (s.Contains(InputDialogListbox.SelectedText))
                        {
                            listBox_Items.SelectedItem = s;
                            InputDialogListbox.SelectedText = s;
                            selIsInList = true;
                            break;
                        }
                    }
                    if (o is DataRowView)
                    {
                        DataRowView dr = (DataRowView)o;
                        object obj = dr.Row[myDataSource.Columns[myDataMember]];
                        if (obj.ToString().Contains(InputDialogListbox.SelectedText))
                        {
                            listBox_Items.SelectedItem = dr;
                            InputDialogListbox.SelectedText = obj.ToString();
                            selIsInList = true;
                            break;
                        }
                    }
                }
                if (!selIsInList)
                {
                    listBox_Items.SelectedIndex = 0;
                    // Without a match the first row is chosen, and SelectedText is overwritten
                    // with its value.
                    InputDialogListbox.SelectedText = listBox_Items.SelectedValue.ToString();
                }
            }
        }

        protected void textBox_Input_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)Keys.Return) || (e.KeyChar == (char)Keys.Enter))
            {
                button_OK_Click(new object(), null);
            }
        }

        private void listBox_Items_MouseUp(object sender, MouseEventArgs e)
        {
            if (listBox_Items.SelectedItem != null)
            {
                InputDialogListbox.SelectedText = listBox_Items.SelectedValue.ToString();
            }
            else
            {
                InputDialogListbox.SelectedText = string.Empty;
            }
        }

        private void listBox_Items_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only records the selection; it neither closes the form nor sets Speichern.
            if ((e.KeyChar == (char)Keys.Return) || (e.KeyChar == (char)Keys.Enter))
            {
                if (listBox_Items.SelectedItem != null)
                {
                    // SelectedValue gives the column value when a table is bound, the same as
                    // what MouseUp stores.
                    InputDialogListbox.SelectedText = listBox_Items.SelectedValue.ToString();
                }
                else
                {
                    InputDialogListbox.SelectedText = string.Empty;
                }
            }
        }

        protected void button_OK_Click(object sender, EventArgs e)
        {
            // With no selection the previously remembered text is kept.
            if (listBox_Items.SelectedItem != null)
            {
                InputDialogListbox.SelectedText = listBox_Items.SelectedValue.ToString();
            }
            mySpeichern = true;
            this.Close();
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Cleared explicitly, so a value set earlier by a caller does not survive a cancel.
            mySpeichern = false;
            this.Close();
        }

        private void listBox_Items_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does not read the selection itself; SelectedText keeps what MouseUp last stored from
            // the clicks.
            mySpeichern = true;
            this.Close();
        }
    }
}
