/*
 * Reads hardware identifiers through Management queries into four drop-down lists, builds an
 * installation ID from them and the version string, and can mail all of it through an Outlook
 * connection to ask for an activation code. The constructor runs the designer setup first, which
 * wires the MAC list's change handler, then fills the lists, then writes the version. Filling the
 * MAC list already builds an ID once, while the version box and PC-system list are still empty.
 * The four string fields hold the last trimmed selections and are shared by the ID builder and the
 * mail text.
 */
using System;
using System.Windows.Forms;
using QuariRo.Transfer;
using QuariRo.Dialogs.BaseForms;
using QuariRo.SystemInformation;
using QuariRo.Export;

namespace QuariRo.ETC
{
    public partial class ETCActivate : BaseForm
    {
        /// <summary>
        /// Last selected values, all empty at start. They are only overwritten when the matching
        /// list has a selection, so an empty list keeps the earlier value.
        /// </summary>
        string myProzessorID = string.Empty;
        string myMacAdress = string.Empty;
        string myMainBoard = string.Empty;
        string myPCID = string.Empty;

        public ETCActivate(string version)
        {
            // Must run before Initialize, because the combo boxes it fills are created here.
            InitializeComponent();

            Initialize();

            // Version in Textbox schreiben
            textBox_ETC_Version.Text = version;
        }

		#region Initialization
        private void Initialize()
        {
            InitializeCPU();
            // The MAC list is filled before the motherboard and PC-system lists, so the ID build
            // its selection triggers sees those two as still empty.
            InitializeMAC();
            InitializeMotherBoard();
            InitializePCSystem();
        }

        /// <summary>
        /// Lists each processor's ProcessorId. A null query result leaves the list as it was, and
        /// an empty one leaves it cleared with no selection.
        /// </summary>
        private void InitializeCPU()
        {
            Win32_Processor[] processorArray = Management.GetProcessor();
            if (processorArray != null)
            {
                comboBox_Prozessor_ID.Items.Clear();
                if (processorArray.Length > 0)
                    for (int i = 0; i < processorArray.Length; i++)
                    {
                        comboBox_Prozessor_ID.Items.Add(processorArray[i].ProcessorId);
                    }
                // Preselecting the first entry keeps SelectedItem non-null for the ID builder.
                if (comboBox_Prozessor_ID.Items.Count > 0)
                    comboBox_Prozessor_ID.SelectedIndex = 0;
            }
        }

        private void InitializeMAC()
        {
            Win32_NetworkAdapter[] adapterArray = Management.GetNetworkAdapter();
            if (adapterArray != null)
            {
                comboBox_MAC_Adress.Items.Clear();
                if (adapterArray.Length > 0)
                    for (int i = 0; i < adapterArray.Length; i++)
                    {
                        comboBox_MAC_Adress.Items.Add(adapterArray[i].MACAddress.ToString());
                    }
                // Moving from no selection to index 0 raises SelectedIndexChanged, so this line
                // runs AktualisiereInstallationsKennung during construction.
                if (comboBox_MAC_Adress.Items.Count > 0)
                    comboBox_MAC_Adress.SelectedIndex = 0;
            }
        }

        private void InitializeMotherBoard()
        {
            Win32_MotherboardDevice[] motherboardArray = Management.GetMotherboard();
            if (motherboardArray != null)
            {
                comboBox_Motherboard.Items.Clear();
                if (motherboardArray.Length > 0)
                    for (int i = 0; i < motherboardArray.Length; i++) 
                    {
                        comboBox_Motherboard.Items.Add(motherboardArray[i].DeviceID.ToString());
                    }
                if (comboBox_Motherboard.Items.Count > 0)
                    comboBox_Motherboard.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the UUID of each computer-system product. That UUID is the PC part of the
        /// installation ID.
        /// </summary>
        private void InitializePCSystem()
        {
            Win32_ComputerSystemProduct[] csArray = Management.GetComputerSystemProducts();
            if (csArray != null)
            {
                comboBox_PCSystem.Items.Clear();
                if (csArray.Length > 0)
                    for (int i = 0; i < csArray.Length; i++)
                    {
                        comboBox_PCSystem.Items.Add(csArray[i].UUID.ToString());
                    }
                if (comboBox_PCSystem.Items.Count > 0)
                    comboBox_PCSystem.SelectedIndex = 0;
            }
        }

		#endregion

        private void ETCActivate_Load(object sender, EventArgs e)
        {

        }

        private void ETCActivate_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Aktivieren_Click(object sender, EventArgs e)
        {
        }

        private void button_CPU_Info_Click(object sender, EventArgs e)
        {
            Win32_Processor[] processorArray = Management.GetProcessor();
            if (processorArray != null)
            {
                // The selected position is used on a fresh query result. This assumes the query
                // returns entries in the same order as when the list was filled. The length check
                // skips the message if the new array is shorter.
                int i = comboBox_Prozessor_ID.SelectedIndex;
                if (i >= 0)
                {
                    if (processorArray.Length > i)
                        MessageBox.Show(processorArray[i].ToString());
                }
            }
        }

        private void button_MAC_Adresse_Click(object sender, EventArgs e)
        {
            Win32_NetworkAdapter[] adapterArray = Management.GetNetworkAdapter();
            if (adapterArray != null)
            {
                // Same position-based lookup as the processor button, here over network adapters.
                int i = comboBox_MAC_Adress.SelectedIndex;
                if (i >= 0)
                {
                    if (adapterArray.Length > i)
                        MessageBox.Show(adapterArray[i].ToString());
                }
            }
        }

        private void button_Motherboard_ID_Click(object sender, EventArgs e)
        {
            Win32_MotherboardDevice[] motherboardDevice = Management.GetMotherboard();
            if (motherboardDevice != null)
            {
                // Same position-based lookup, over motherboard devices.
                int i = comboBox_Motherboard.SelectedIndex;
                if (i >= 0)
                {
                    if (motherboardDevice.Length > i)
                        MessageBox.Show(motherboardDevice[i].ToString());
                }
            }
        }

        private void button_PCSystem_Click(object sender, EventArgs e)
        {
            Win32_ComputerSystemProduct[] csArray = Management.GetComputerSystemProducts();
            if (csArray != null)
            {
                // Same position-based lookup, over computer-system products.
                int i = comboBox_PCSystem.SelectedIndex;
                if (i >= 0)
                {
                    if (csArray.Length > i)
                        MessageBox.Show(csArray[i].ToString());
                }
            }
        }

        private void comboBox_MAC_Adress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a MAC selection change rebuilds the ID. Changes in the other three lists take
            // effect on the next rebuild.
            AktualisiereInstallationsKennung();
        }

        /// <summary>
        /// Builds four dash-separated parts: processor prefix, MAC, PC UUID and version. Any
        /// missing part becomes "XXXXXXXX". The motherboard value is stored but appears only in the
        /// mail text.
        /// </summary>
        private void AktualisiereInstallationsKennung()
        {
            string ETC_Version = textBox_ETC_Version.Text.Trim();

            if (comboBox_Prozessor_ID.SelectedItem != null)
                myProzessorID = comboBox_Prozessor_ID.SelectedItem.ToString().Trim();

            if (comboBox_MAC_Adress.SelectedItem != null)
                myMacAdress = comboBox_MAC_Adress.SelectedItem.ToString().Trim();

            if (comboBox_Motherboard.SelectedItem != null)
                myMainBoard = comboBox_Motherboard.SelectedItem.ToString().Trim();

            if (comboBox_PCSystem.SelectedItem != null)
                myPCID = comboBox_PCSystem.SelectedItem.ToString().Trim();
            
            // Installationskennung zusammenbasteln

            if (myProzessorID.Length > 7)
            {
                // Substring(0, 8) needs at least eight characters, hence the Length > 7 guard. For
                // example, "ABCDEFGH1234" gives "ABCDEFGH-".
                textBox_Installationskennung.Text = myProzessorID.Substring(0, 8) + "-";
            }
            else
            {
                textBox_Installationskennung.Text = "XXXXXXXX-";
            }

            if (myMacAdress.Length > 0)
            {
                // Colons are stripped, so "00:11:22:33:44:55" becomes "001122334455-". Other
                // separators would stay in.
                textBox_Installationskennung.Text += myMacAdress.Replace(":", "") + "-";
            }
            else
            {
                textBox_Installationskennung.Text += "XXXXXXXX-";
            }

            if (myPCID.Length > 0)
            {
                // The UUID is appended unchanged, including its own dashes.
                textBox_Installationskennung.Text += myPCID + "-";
            }
            else
            {
                textBox_Installationskennung.Text += "XXXXXXXX-";
            }

            if (ETC_Version.Length > 0)
            {
                // Dots are removed and nothing else is trimmed away, so version "1.2.3"
                // contributes "123". This is the last part, with no trailing dash.
                textBox_Installationskennung.Text += ETC_Version.Replace(".", "");
            }
            else
            {
                textBox_Installationskennung.Text += "XXXXXXXX";
            }
        }

        private void button_Installationskennung_Click(object sender, EventArgs e)
        {
            QuariRo.Transfer.OutlookTransfer outlookTransfer = new QuariRo.Transfer.OutlookTransfer();
            // Rebuilds the ID before composing the mail, so the fields and the ID text match the
            // current selections of all four lists.
            AktualisiereInstallationsKennung();

            // If the connection cannot be set up, no mail is attempted and the Outlook error text
            // is shown instead.
            if (outlookTransfer.InitializeOutlookConnection())
            {
                string Recipient = "activation@vendor.example";
                string Subject = "Freischaltcode ETC Professional";
                string Message = "Sehr geehrter Herr Beispiel, " + System.Environment.NewLine + System.Environment.NewLine +
                                   "hiermit möchte ich einen Freischaltcode für die ETC Professional beantragen." + System.Environment.NewLine + System.Environment.NewLine +
                                   "Prozessor ID            : " + myProzessorID + System.Environment.NewLine +
                                   "MAC Adresse          : " + myMacAdress + System.Environment.NewLine +
                                   "Motherboard ID         : " + myMainBoard + System.Environment.NewLine +
                                   "PC-System ID          : " + myPCID + System.Environment.NewLine +
                                   "ETC Version            : " + textBox_ETC_Version.Text.Trim() + System.Environment.NewLine +
                                   "Installationskennung : " + textBox_Installationskennung.Text.Trim() + System.Environment.NewLine + System.Environment.NewLine +
                                   "MFG";
                // A failed send shows the sending error and leaves the form open. Success shows
                // nothing.
                if (!outlookTransfer.SendMail(Recipient, Subject, Message, string.Empty))
                {
                    ShowErrorMessage(Properties.Resources.DATA_SENDING_UNSUCCESSFUL);
                    return;
                }
            }
            else
            {
                ShowErrorMessage(Properties.Resources.NO_OUTLOOK_INSTALLED);
            }
        }
    }
}
