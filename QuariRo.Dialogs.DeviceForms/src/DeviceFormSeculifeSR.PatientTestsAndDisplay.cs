/*
 * Drives the Seculife SR tester from this dialog: it starts the IP, IAP and function-test
 * measurements, reads and writes the applied-part letters, queries remote mode and status fields,
 * and shows measured values. Every command sent here goes through SendData, which waits for the
 * shared receive thread to be IDLE, holds it in another state for the call and then sets it back
 * to IDLE. The variation combo handlers switch the polarity and frequency combos on or off. Those
 * Enabled flags later decide which parameters the start methods append and whether a polarity
 * check is made. A start that returns "0" arms value polling and turns its start button into a
 * stop button. The ShowMesswerte overloads then route a ';'-containing value string to the display
 * method for the measurement the status reports, and enable saving only when that method accepts
 * the values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Limits;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Dialogs.BaseForms;

using log4net;


namespace QuariRo.Dialogs.DeviceForms
{
    /// <summary>
    /// Gerätedialog für das Seculife SR
    /// </summary>
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
    {
        #region Private Methoden

        #region EM

        /// <summary>
        /// Builds the IP start command from the four combo selections, checks polarity against the
        /// device when line voltage is active, sends it and on success switches the UI into a
        /// running state. Returns true only when the device answered "0". Any exception, including
        /// a null SelectedItem on any of the four combos, is shown and logged and yields false.
        /// </summary>
        private bool MessungStartIP(bool linevoltageActive)
        {
            bool ausgefuehrt = false;

            // A fresh list replaces the previous limits, so limits from an earlier measurement
            // never carry over; limits added below stay in the list even if the start then fails.
            myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                // All four lookups run whichever combos are enabled, mapping each trimmed display
                // text to its list entry, whose ID is what goes into the command.
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IP_Variation, comboBox_IP_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag spannung = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzspannung, comboBox_IP_NetzSpannung.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag frequenz = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzfrequenz, comboBox_IP_Netzfrequenz.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag polarität = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Polarität, comboBox_IP_Polarität.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // Base command: prefix, variation ID, a literal 0, then the voltage ID. Example:
                // variation "0", voltage "1", polarity combo enabled with polarity "2" gives the
                // prefix followed by "0 0 1" and then " 0 2".
                string befehl = MDCommandSeculifeSR.MES_START_IP + variation.ID.ToString() + " 0 " + spannung.ID.ToString();

                // The frequency combo takes precedence. When it is enabled the polarity slot is
                // sent as 0; otherwise the polarity is sent with a 0 in the frequency slot; with
                // neither enabled nothing is appended.
                if (comboBox_IP_Netzfrequenz.Enabled)
                {
                    befehl = befehl + " " + frequenz.ID + " 0";
                }
                else if (comboBox_IP_Polarität.Enabled)
                {
                    befehl = befehl + " 0 " + polarität.ID;
                }

                // Grenzwert ermitteln
                if (variation.ID == "0")
                {   // Variation = Strom
                    // Only variation "0" gets limits, both the AC and the DC one; for any other
                    // variation the list stays empty.
                    myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IP_DIR_AC));
                    myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IP_DIR_DC));
                }

                string ret = string.Empty;

                // With line voltage active the command is sent only if the polarity combo is
                // enabled and its selection matches the polarity the device reports in its status,
                // which costs one extra status round trip.
                if (linevoltageActive)
                {
                    if (comboBox_IP_Polarität.Enabled)
                    {
                        SeculifePolung active = GetActivePolung();

                        // Compares the entry ID with the numeric enum value as text. If the status
                        // could not be parsed, active is 999 and the comparison fails unless the
                        // entry ID is "999".
                        if (polarität.ID == ((int)active).ToString())
                        {
                            ret = SendData(befehl);
                        }
                        else
                        {
                            // The message text becomes ret, so it differs from "0" and flows into
                            // the error branch below, where it is passed to
                            // GetErrorMessageFromCode and shown after the return-value label.
                            ret = Properties.Resources.YOU_SELECTED_THE_WRONG_POLARITY_FOR_THE_MEASUREMENT;
                        }
                    }
                    else
                    {
                        // Under line voltage a variation without polarity selection (frequency
                        // enabled, or neither combo enabled) is refused the same way, without
                        // contacting the device.
                        ret = Properties.Resources.YOU_SELECTED_THE_WRONG_VARIATION_FOR_THE_MEASUREMENT;
                    }
                }
                else
                {
                    ret = SendData(befehl);
                }

                // "0" is the only success answer; an empty string from a timed-out SendData also
                // lands in the error branch.
                if (ret == "0")
                {
                    // On success the stop button is armed, and the start button gets the EM stop
                    // button's image, the stop text and the same colour, so it now reads as a stop
                    // control.
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);
                    ausgefuehrt = true;
                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;
                    button_IP_Start.BackColor = System.Drawing.Color.OrangeRed;
                    button_IP_Start.Image = this.button_EMStop.Image;
                    button_IP_Start.Text = Properties.Resources.STOP;
                }
                else
                {
                    // The device code is translated for the message, and the raw ret is appended
                    // as well, so both the text and the code reach the user.
                    string errorMessage = myIDevice.GetErrorMessageFromCode(ret);
                    ShowErrorMessage(Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine + errorMessage + Environment.NewLine + Properties.Resources.RETURN_VALUE + ": " + ret);
                }
            }
            catch (Exception e)
            {
                // Exceptions from the lookups, command building or SendData end up here;
                // ausgefuehrt stays false and no UI state is switched.
                ShowErrorMessage(e.Message.ToString() + Environment.NewLine + Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                log.Error(e);
            }

            return ausgefuehrt;
        }

        /// <summary>
        /// Same flow as MessungStartIP with the IAP combos and buttons. The differences are the
        /// limit selection and that the limits are chosen before the frequency or polarity
        /// parameter is appended.
        /// </summary>
        private bool MessungStartIAP(bool linevoltageActive)
        {
            bool ausgefuehrt = false;

            myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IAP_Variation, comboBox_IAP_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag spannung = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzspannung, comboBox_IAP_NetzSpannung.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag frequenz = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzfrequenz, comboBox_IAP_Netzfrequenz.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag polarität = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Polarität, comboBox_IAP_Polarität.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                string befehl = MDCommandSeculifeSR.MES_START_IAP + variation.ID.ToString() + " 0 " + spannung.ID.ToString();
           
                // Grenzwert ermitteln
                if (variation.ID == "0")
                {   // Variation = Strom
                    // Variation "0" uses the direct limit and "2" the alternative one; any other
                    // variation gets no limit at all.
                    myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IAP_DIR));
                }
                else if (variation.ID == "2")
                {   // Variation = Strom mit 220V%
                    myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IAP_ALT));
                }

                // Same precedence as for IP: frequency slot when that combo is enabled, else
                // polarity slot, else nothing appended.
                if (comboBox_IAP_Netzfrequenz.Enabled)
                {
                    befehl = befehl + " " + frequenz.ID + " 0";
                }
                else if (comboBox_IAP_Polarität.Enabled)
                {
                    befehl = befehl + " 0 " + polarität.ID;
                }

                string ret = string.Empty;

                if (linevoltageActive)
                {
                    // Polarity check under line voltage as in MessungStartIP; a disabled polarity
                    // combo refuses the start as a wrong variation.
                    if (comboBox_IAP_Polarität.Enabled)
                    {
                        SeculifePolung active = GetActivePolung();

                        if (polarität.ID == ((int)active).ToString())
                        {
                            ret = SendData(befehl);
                        }
                        else
                        {
                            ret = Properties.Resources.YOU_SELECTED_THE_WRONG_POLARITY_FOR_THE_MEASUREMENT;
                        }                           
                    }
                    else
                    {
                        ret = Properties.Resources.YOU_SELECTED_THE_WRONG_VARIATION_FOR_THE_MEASUREMENT;
                    }
                }
                else
                {
                    ret = SendData(befehl);
                }

                if (ret == "0")
                {
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);
                    ausgefuehrt = true;
                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;
                    button_IAP_Start.BackColor = System.Drawing.Color.OrangeRed;
                    button_IAP_Start.Image = this.button_EMStop.Image;
                    button_IAP_Start.Text = Properties.Resources.STOP;
                }
                else
                {
                    string errorMessage = myIDevice.GetErrorMessageFromCode(ret);
                    ShowErrorMessage(Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine + errorMessage + Environment.NewLine + Properties.Resources.RETURN_VALUE + ": " + ret);
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message.ToString() + Environment.NewLine + Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                log.Error(e);
            }

            return ausgefuehrt;
        }

        /// <summary>
        /// Starts the function test with only a polarity parameter. Unlike IP and IAP, no limits
        /// are collected, and under line voltage the polarity check runs without looking at any
        /// combo's Enabled flag.
        /// </summary>
        private bool MessungStartFunctest(bool linevoltageActive)
        {
            bool ausgefuehrt = false;

            // Cleared so no earlier limits remain; the function test adds none.
            myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                // Only the polarity combo is read; a null SelectedItem throws and is caught below.
                AWLEintrag polarität = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Polarität, comboBox_Functiontest_Polarität.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // Example: polarity entry ID "1" gives the prefix followed by " 0 1".
                string befehl = MDCommandSeculifeSR.MES_START_FUNCTEST + " 0 " + polarität.ID.ToString();

                string ret = string.Empty;

                if (linevoltageActive)
                {
                    SeculifePolung active = GetActivePolung();

                    if (polarität.ID == ((int)active).ToString())
                    {
                        ret = SendData(befehl);
                    }
                    else
                    {
                        ret = Properties.Resources.YOU_SELECTED_THE_WRONG_POLARITY_FOR_THE_MEASUREMENT;
                    }
                }
                else
                {
                    ret = SendData(befehl);
                }

                if (ret == "0")
                {
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);
                    ausgefuehrt = true;
                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;
                    button_Funktionstest_Start.BackColor = System.Drawing.Color.OrangeRed;
                    button_Funktionstest_Start.Image = this.button_EMStop.Image;
                    button_Funktionstest_Start.Text = Properties.Resources.STOP;
                }
                else
                {
                    string errorMessage = myIDevice.GetErrorMessageFromCode(ret);
                    ShowErrorMessage(Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine + errorMessage + Environment.NewLine + Properties.Resources.RETURN_VALUE + ": " + ret);
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message.ToString() + Environment.NewLine + Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                log.Error(e);
            }

            return ausgefuehrt;
        }

        #endregion
        #region PAT

        /// <summary>
        /// Reads the applied parts from the device into the checkboxes. MessungStartRemote(true) is
        /// called first whenever IsRemoteModeOn reports false, which costs one extra round trip per
        /// click.
        /// </summary>
        private void button_PatAbrufen_Click(object sender, EventArgs e)
        {
            if (!IsRemoteModeOn())
            {
                MessungStartRemote(true);
            }

            string pats = SendData(MDCommandSeculifeSR.MES_GET_PAT);

            // A ';' in the answer is taken as a valid list; anything else, including an empty
            // string after a SendData timeout, is shown as an error with the raw answer.
            if (pats.Contains(";"))
            {
                SetPatientenAnschlüsse(pats);
            }
            else
            {
                ShowErrorMessage(Properties.Resources.THE_APPLIED_PARTS_COULD_BE_RECEIVED + Environment.NewLine + Properties.Resources.RETURN_VALUE + ": " + pats);
            }
        }

        /// <summary>
        /// Writes the checked applied parts. The letters are appended directly to the set command,
        /// e.g. A, C and K checked gives the prefix followed by "ACK".
        /// </summary>
        private void button_PatSetzen_Click(object sender, EventArgs e)
        {
            if (!IsRemoteModeOn())
            {
                MessungStartRemote(true);
            }

            string cmd = MDCommandSeculifeSR.MES_SET_PAT + GetPatientenAnschlüsse();

            // Trim strips leading and trailing whitespace of the whole command, so whitespace at
            // the end of the prefix is dropped when no letter is appended.
            string ret = SendData(cmd.Trim());

            // Any answer other than "0" is reported; the checkboxes are left as they are.
            if (ret != "0")
            {
                ShowErrorMessage(Properties.Resources.THE_APPLIED_PARTS_COULD_NOT_BE_SET + Environment.NewLine + Properties.Resources.RETURN_VALUE + ": " + ret);
            }
        }

        /// <summary>
        /// Clears all ten boxes first so parts absent from the answer end up unchecked. It then
        /// checks each box whose uppercase letter occurs anywhere in the string. Separators and
        /// other characters are ignored, and repeated letters are harmless. Example: "A;C;K" checks
        /// A, C and K.
        /// </summary>
        private void SetPatientenAnschlüsse(string pats)
        {
            checkBox_PAT_A.Checked = false;
            checkBox_PAT_B.Checked = false;
            checkBox_PAT_C.Checked = false;
            checkBox_PAT_D.Checked = false;
            checkBox_PAT_E.Checked = false;
            checkBox_PAT_F.Checked = false;
            checkBox_PAT_G.Checked = false;
            checkBox_PAT_H.Checked = false;
            checkBox_PAT_I.Checked = false;
            checkBox_PAT_K.Checked = false;

            foreach (char pat in pats)
            {
                if (pat.Equals('A')) { checkBox_PAT_A.Checked = true; }
                if (pat.Equals('B')) { checkBox_PAT_B.Checked = true; }
                if (pat.Equals('C')) { checkBox_PAT_C.Checked = true; }
                if (pat.Equals('D')) { checkBox_PAT_D.Checked = true; }
                if (pat.Equals('E')) { checkBox_PAT_E.Checked = true; }
                if (pat.Equals('F')) { checkBox_PAT_F.Checked = true; }
                if (pat.Equals('G')) { checkBox_PAT_G.Checked = true; }
                if (pat.Equals('H')) { checkBox_PAT_H.Checked = true; }
                if (pat.Equals('I')) { checkBox_PAT_I.Checked = true; }
                if (pat.Equals('K')) { checkBox_PAT_K.Checked = true; }
            }

            // Only reached after a successful read, since the caller checks for ';' before calling
            // this method.
            this.StartTimerProgressBarAusblenden(2000);
        }

        /// <summary>
        /// Builds the letter string in fixed A-to-K order regardless of the order the boxes were
        /// clicked, and returns an empty string when nothing is checked. The list is filled in that
        /// order and concatenated unchanged.
        /// </summary>
        private string GetPatientenAnschlüsse()
        {
            string pats = string.Empty;

            ArrayList sort = new ArrayList();

            if (checkBox_PAT_A.Checked) { sort.Add("A"); }
            if (checkBox_PAT_B.Checked) { sort.Add("B"); }
            if (checkBox_PAT_C.Checked) { sort.Add("C"); }
            if (checkBox_PAT_D.Checked) { sort.Add("D"); }
            if (checkBox_PAT_E.Checked) { sort.Add("E"); }
            if (checkBox_PAT_F.Checked) { sort.Add("F"); }
            if (checkBox_PAT_G.Checked) { sort.Add("G"); }
            if (checkBox_PAT_H.Checked) { sort.Add("H"); }
            if (checkBox_PAT_I.Checked) { sort.Add("I"); }
            if (checkBox_PAT_K.Checked) { sort.Add("K"); }

            foreach (string s in sort)
            {
                pats += s;
            }

            return pats;
        }

        #endregion
        #region Sonstiges

        private void button_Status_Click(object sender, EventArgs e)
        {
            // The status answer is discarded; SendData still logs the sent command and the reply.
            this.SendData(MDCommandSeculifeSR.MES_GET_STATUS);
        }

        /// <summary>
        /// True only when the answer, after RemoveErrorCode, is exactly "1"; an empty answer from a
        /// SendData timeout gives false.
        /// </summary>
        private bool IsRemoteModeOn()
        {
            bool ret = false;

            string response = SendData(MDCommandSeculifeSR.MES_GET_REMOTE);
            response = Device.Testdevice.RemoveErrorCode(response);
            if (response == "1")
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Reads the measurement state from the first character of a fresh status answer. 999 is
        /// the fallback when the answer is empty, the character is not a digit, or the digit is not
        /// below the number of enum names. The bound treats values 0 to count-1 as valid. Example:
        /// a cleaned answer "4;1;0" yields 4.
        /// </summary>
        private SeculifeMessungen GetActiveMessung()
        {
            SeculifeMessungen ret = (SeculifeMessungen)(999);

            string response = SendData(MDCommandSeculifeSR.MES_GET_STATUS);
            response = Device.Testdevice.RemoveErrorCode(response);

            // The length check guards the index: greater than 0 for position 0 here, greater than
            // 2 and 4 in the two sibling methods.
            if (response.Length > 0)
            {
                int reti = 0;
                if (int.TryParse(response[0].ToString(), out reti))
                {
                    if (reti < Enum.GetNames(typeof(SeculifeMessungen)).Length)
                    {
                        ret = (SeculifeMessungen)(reti);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Same parsing as GetActiveMessung but from character 2 of its own status request, so it
        /// can see a newer status than an earlier call. With "4;1;0" it yields 1.
        /// </summary>
        private SeculifePolung GetActivePolung()
        {
            SeculifePolung ret = (SeculifePolung)(999);

            string response = SendData(MDCommandSeculifeSR.MES_GET_STATUS);
            response = Device.Testdevice.RemoveErrorCode(response);

            if (response.Length > 2)
            {
                int reti = 0;
                if (int.TryParse(response[2].ToString(), out reti))
                {
                    if (reti < Enum.GetNames(typeof(SeculifePolung)).Length)
                    {
                        ret = (SeculifePolung)(reti);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Character 4 of a fresh status answer, parsed the same way, with 999 on failure. With
        /// "4;1;0" it yields 0.
        /// </summary>
        private SeculifeLineVoltageMode GetLineVoltageMode()
        {
            SeculifeLineVoltageMode ret = (SeculifeLineVoltageMode)(999);

            string response = SendData(MDCommandSeculifeSR.MES_GET_STATUS);
            response = Device.Testdevice.RemoveErrorCode(response);

            if (response.Length > 4)
            {
                int reti = 0;
                if (int.TryParse(response[4].ToString(), out reti))
                {
                    if (reti < Enum.GetNames(typeof(SeculifeLineVoltageMode)).Length)
                    {
                        ret = (SeculifeLineVoltageMode)(reti);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Sends one command through myIDevice while holding the shared receive thread out of IDLE,
        /// so this call and the thread don't use the device at once. Returns the raw answer, or an
        /// empty string when the thread did not become IDLE within about 3000 ms, in which case
        /// nothing is sent.
        /// </summary>
        private string SendData(string befehl)
        {
            string ret = string.Empty;

            log.Info("Gesendet:" + befehl);

            // Polls every 100 ms, so the wait can end up to about 100 ms past the 3000 ms limit.
            int zeit = Environment.TickCount;
            while (myReceiveThread.State != ReceiveThreads.States.IDLE
                && (System.Environment.TickCount - zeit) < 3000)
            {
                Thread.Sleep(100);
            }

            // Re-checked after the loop because the loop may have ended on the timeout instead.
            if (myReceiveThread.State == ReceiveThreads.States.IDLE)
            {
                // Any non-IDLE state keeps other callers of this method waiting in the loop above
                // until the finally block resets it.
                myReceiveThread.State = ReceiveThreads.States.VonAußen;

                // The state is reset in the finally block, so an exception here still returns the
                // receive thread to IDLE.
                try
                {
                    ret = myIDevice.SendData(befehl, true, true);
                }
                finally
                {
                    myReceiveThread.State = ReceiveThreads.States.IDLE;
                }

                // Only reached when no exception escaped the send; an exception propagates to the
                // caller after the state reset.
                log.Info("Empfangen:" + ret);
            }

            return ret;
        }

        #endregion
        #region IE

        /// <summary>
        /// IDs "0" and "1" enable the polarity combo and "2" the frequency combo; any other ID
        /// leaves both combos as they are.
        /// </summary>
        private void comboBox_IE_Variation_SelectedIndexChanged(object sender, EventArgs e)
        {
            AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IE_Variation, comboBox_IE_Variation.SelectedItem.ToString(), DeviceID.Seculife_SR);

            if (variation.ID == 0.ToString())
            {   // Variation = Strom und Polarität
                comboBox_IE_Polarität.Enabled = true;
                comboBox_IE_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 1.ToString())
            {   // Variation = Strom mit 220V%
                comboBox_IE_Polarität.Enabled = true;
                comboBox_IE_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 2.ToString())
            {   // Variation = Netzfrequenz und Polarität
                comboBox_IE_Polarität.Enabled = false;
                comboBox_IE_Netzfrequenz.Enabled = true;
            }
        }

        /// <summary>
        /// Adds ID "3", which disables both combos. The separate if after the chain acts like
        /// another else-if because the IDs are exclusive.
        /// </summary>
        private void comboBox_IT_Variation_SelectedIndexChanged(object sender, EventArgs e)
        {
            AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IT_Variation, comboBox_IT_Variation.SelectedItem.ToString(), DeviceID.Seculife_SR);

            if (variation.ID == 0.ToString())
            {   // Variation = Strom und Polarität
                comboBox_IT_Polarität.Enabled = true;
                comboBox_IT_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 1.ToString())
            {   // Variation = Strom mit 220V%
                comboBox_IT_Polarität.Enabled = true;
                comboBox_IT_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 2.ToString())
            {   // Variation = Netzfrequenz und Polarität
                comboBox_IT_Polarität.Enabled = false;
                comboBox_IT_Netzfrequenz.Enabled = true;
            }
            if (variation.ID == 3.ToString())
            {   // Variation = Widerstand Schutzleiter
                comboBox_IT_Polarität.Enabled = false;
                comboBox_IT_Netzfrequenz.Enabled = false;
            }
        }

        /// <summary>
        /// MessungStartIP reads these Enabled flags: "2" makes it append the frequency and, under
        /// line voltage, refuse the start as a wrong variation.
        /// </summary>
        private void comboBox_IP_Variation_SelectedIndexChanged(object sender, EventArgs e)
        {
            AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IP_Variation, comboBox_IP_Variation.SelectedItem.ToString(), DeviceID.Seculife_SR);

            if (variation.ID == 0.ToString())
            {   // Variation = Strom und Polarität
                comboBox_IP_Polarität.Enabled = true;
                comboBox_IP_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 1.ToString())
            {   // Variation = Strom mit 220V%
                comboBox_IP_Polarität.Enabled = true;
                comboBox_IP_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 2.ToString())
            {   // Variation = Netzfrequenz und Polarität
                comboBox_IP_Polarität.Enabled = false;
                comboBox_IP_Netzfrequenz.Enabled = true;
            }
        }

        /// <summary>
        /// Same mapping for the IAP combos, which MessungStartIAP reads the same way.
        /// </summary>
        private void comboBox_IAP_Variation_SelectedIndexChanged(object sender, EventArgs e)
        {
            AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IAP_Variation, comboBox_IAP_Variation.SelectedItem.ToString(), DeviceID.Seculife_SR);

            if (variation.ID == 0.ToString())
            {   // Variation = Strom und Polarität
                comboBox_IAP_Polarität.Enabled = true;
                comboBox_IAP_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 1.ToString())
            {   // Variation = Strom mit 220V%
                comboBox_IAP_Polarität.Enabled = true;
                comboBox_IAP_Netzfrequenz.Enabled = false;
            }
            else if (variation.ID == 2.ToString())
            {   // Variation = Netzfrequenz und Polarität
                comboBox_IAP_Polarität.Enabled = false;
                comboBox_IAP_Netzfrequenz.Enabled = true;
            }
        }

        #endregion

        #region allgemeine Methoden

        /// <summary>
        /// Polls the values itself. It makes two status round trips, for the remote flag and then
        /// the active measurement, and requests values only when remote mode is on and the device
        /// is not READY. A 999 from a failed status parse is not READY, so values are still
        /// requested, but no branch matches and saving stays disabled.
        /// </summary>
        private void ShowMesswerte()
        {
            bool remoteActive = this.IsRemoteModeOn();

            SeculifeMessungen messung = GetActiveMessung();

            if (remoteActive && messung != SeculifeMessungen.READY)
            {
                string response = this.SendData(MDCommandSeculifeSR.MES_GET_VALUES);

                // A ';' marks a value list. The display method for the active measurement returns
                // whether its values are valid, and that alone decides if saving is enabled.
                if (response != null && response.Contains(";"))
                {
                    bool msgWertGueltig = false;

                    if (messung == SeculifeMessungen.BUSY_RPE)
                    {
                        msgWertGueltig = ShowMesswerteRPE(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_RINS)
                    {
                        msgWertGueltig = ShowMesswerteRINS(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_IE)
                    {
                        msgWertGueltig = ShowMesswerteIE(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_IT)
                    {
                        msgWertGueltig = ShowMesswerteIT(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_IAP)
                    {
                        msgWertGueltig = ShowMesswerteIAP(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_IMAP)
                    {
                        msgWertGueltig = ShowMesswerteIMAP(response);
                    }
                    else if (messung == SeculifeMessungen.BUSY_FUNCTEST)
                    {
                        msgWertGueltig = ShowMesswerteFunctiontest(response);
                    }

                    // UpdateLabels runs even when no measurement branch matched; Update forces an
                    // immediate repaint of the save button.
                    this.button_Speichern.Enabled = msgWertGueltig;
                    this.UpdateLabels();
                    this.button_Speichern.Update();
                }
                else
                {
                    this.button_Speichern.Enabled = false;
                }
            }
            else
            {
                this.button_Speichern.Enabled = false;
            }
        }

        /// <summary>
        /// Shows values supplied by the caller. Unlike the parameterless overload it does not check
        /// remote mode, but it still asks the device for the active measurement once to choose the
        /// display method.
        /// </summary>
        private void ShowMesswerte(string values)
        {
            SeculifeMessungen messung = GetActiveMessung();

            if (values != null && values.Contains(";"))
            {
                bool msgWertGueltig = false;

                if (messung == SeculifeMessungen.BUSY_RPE)
                {
                    msgWertGueltig = ShowMesswerteRPE(values);
                }
                else if (messung == SeculifeMessungen.BUSY_RINS)
                {
                    msgWertGueltig = ShowMesswerteRINS(values);
                }
                else if (messung == SeculifeMessungen.BUSY_IE)
                {
                    msgWertGueltig = ShowMesswerteIE(values);
                }
                else if (messung == SeculifeMessungen.BUSY_IT)
                {
                    msgWertGueltig = ShowMesswerteIT(values);
                }
                else if (messung == SeculifeMessungen.BUSY_IAP)
                {
                    msgWertGueltig = ShowMesswerteIAP(values);
                }
                else if (messung == SeculifeMessungen.BUSY_IMAP)
                {
                    msgWertGueltig = ShowMesswerteIMAP(values);
                }
                else if (messung == SeculifeMessungen.BUSY_FUNCTEST)
                {
                    msgWertGueltig = ShowMesswerteFunctiontest(values);
                }

                this.button_Speichern.Enabled = msgWertGueltig;
                this.UpdateLabels();
                this.button_Speichern.Update();
            }
            else
            {
                this.button_Speichern.Enabled = false;

                // Three specific answers without ';' end the run: the polling flag is cleared
                // first, then the stop handler is invoked as if clicked. Any other non-list
                // answer, such as an empty string, only disables saving.
                if (values == "313")
                {
                    myReceiveThread.ThreadGetValuesActive = false;
                    button_Stopp_Click(new object(), EventArgs.Empty);
                }
                else if (values == "311")
                {
                    myReceiveThread.ThreadGetValuesActive = false;
                    button_Stopp_Click(new object(), EventArgs.Empty);
                }
                else if (values == "314")
                {
                    myReceiveThread.ThreadGetValuesActive = false;
                    button_Stopp_Click(new object(), EventArgs.Empty);
                }
            }
        }

        #endregion

        #endregion
    }
}
