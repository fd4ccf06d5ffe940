/*
 * Drives the measurement start and stop commands for one tester device from a Windows Forms
 * dialog, and mirrors each outcome in the button colours, images and labels. Each method sends one
 * command string through SendData and treats a reply of exactly "0" as success. The stop button's
 * label works as shared state: MessungStopp() and the remote and line-voltage methods write one of
 * the resource texts that MessungStopp(string) compares against, so that label decides which
 * branch handles the next stop request. The start methods first rebuild myAktuellerGrenzwert with
 * the limit for the chosen variation and turn value polling back on only after a successful start.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Limits;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using log4net;


namespace QuariRo.Dialogs.DeviceForms
{
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm
    {
        #region Methoden
        /// <summary>
        /// Dispatches a stop request by matching text against four resource strings; text that
        /// matches none of them only stops polling and changes nothing else.
        /// </summary>
        private void MessungStopp(string text)
        {
            //die Abfrage wird sofort gestoppt
            myReceiveThread.ThreadGetValuesActive = false;

            // Polling stays off in every branch, including unmatched text, because this method
            // never re-enables it; only a successful start in the RPE, RINS, IE or IT methods
            // turns it back on through SetMesswertAbrufen(true).
            if (text == QuariRo.Dialogs.DeviceForms.Properties.Resources.START_REMOTE_MODE)
            {
                MessungStartRemote(true);
            }
            else if (text == QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE)
            {
                MessungStartRemote(false);
            }
            else if (text == QuariRo.Dialogs.DeviceForms.Properties.Resources.PERMANENT_MEASUREMENT_STOPPED)
            {
                MessungStartLineVoltage(false);
            }
            else if (text == QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_MEASUREMENT)
            {
                //stopp Messung
                MessungStopp();

                // The seven start buttons are reset whether or not MessungStopp() succeeded, so a
                // failed stop command still shows every measurement as idle; the line-voltage
                // button is left alone here and is reset only by MessungStartLineVoltage(false).
                button_IT_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_IP_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_IE_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_IAP_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_Funktionstest_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_RPE_Start.BackColor = System.Drawing.Color.Gainsboro;
                button_RINS_Start.BackColor = System.Drawing.Color.Gainsboro;

                // button_Status.Image serves as the idle icon, and the start methods swap in
                // button_EMStop.Image while a measurement runs.
                button_IT_Start.Image = button_Status.Image;
                button_IP_Start.Image = button_Status.Image;
                button_IE_Start.Image = button_Status.Image;
                button_IAP_Start.Image = button_Status.Image;
                button_Funktionstest_Start.Image = button_Status.Image;
                button_RPE_Start.Image = button_Status.Image;
                button_RINS_Start.Image = button_Status.Image;

                button_IT_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_IP_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_IE_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_IAP_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_Funktionstest_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_RPE_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
                button_RINS_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
            }
        }


        /// <summary>
        /// Sends the general stop command and relabels the stop button for the next request,
        /// returning true only when the device replies "0".
        /// </summary>
        private bool MessungStopp()
        {
            bool ret = false;

            string result = SendData(MDCommandSeculifeSR.MES_STOP);

            if (result == "0")
            {
                // On success the new label depends on the device state: a running line-voltage
                // measurement keeps the yellow-green PERMANENT_MEASUREMENT_STOPPED label, active
                // remote mode offers to leave it, and otherwise the button offers to enter remote
                // mode.
                if (IsRemoteModeOn())
                {
                    if (GetActiveMessung() == SeculifeMessungen.BUSY_LINEVOLTAGE)
                    {
                        button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.PERMANENT_MEASUREMENT_STOPPED;
                        button_Stopp.BackColor = System.Drawing.Color.YellowGreen;
                    }
                    else
                    {
                        button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                        button_Stopp.BackColor = button_Beenden.BackColor;
                    }
                }
                else
                {
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START_REMOTE_MODE;
                    button_Stopp.BackColor = button_Beenden.BackColor;
                }
                ret = true;
            }
            else
            {
                //Fehlermeldung
                if (GetActiveMessung() == SeculifeMessungen.BUSY_LINEVOLTAGE)
                {
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.PERMANENT_MEASUREMENT_STOPPED;
                    button_Stopp.BackColor = System.Drawing.Color.YellowGreen;
                }
                else
                {
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                    button_Stopp.BackColor = button_Beenden.BackColor;
                }
                // The raw device reply is appended after the RETURN_VALUE label so the user sees
                // the exact code.
                ShowErrorMessage(
                QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);
            }

            return ret;
        }


        /// <summary>
        /// Switches remote mode on or off and leaves the stop button enabled in every path, with
        /// its label set to the opposite action after success or to the same action again after
        /// failure.
        /// </summary>
        private bool MessungStartRemote(bool remoteOn)
        {
            bool ret = false;

            if (remoteOn)
            {
                // The flag is appended with no separator, so enabling sends MES_SET_REMOTE
                // followed directly by "1" and disabling sends it followed by "0".
                string result = SendData(MDCommandSeculifeSR.MES_SET_REMOTE + "1");
               
                if (result == "0")
                {
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                    ret = true;
                }
                else
                {
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_TESTDEVICE_COULD_NOT_SET_INTO_THE_REMOTE_MODE + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);

                    // After a refused switch the label still offers entering remote mode, so the
                    // next stop request retries the same command.
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START_REMOTE_MODE;
                }
            }
            else
            {
                string result = SendData(MDCommandSeculifeSR.MES_SET_REMOTE + "0"); ;
                
                if (result == "0")
                {
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START_REMOTE_MODE;
                    ret = true;
                }
                else
                {
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_REMOTE_MODE_COULD_NOT_BE_LEFT + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);

                    button_Stopp.Enabled = true;
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                }
            }
            return ret;
        }


        /// <summary>
        /// Starts or stops the continuous line-voltage measurement; unlike the other start methods
        /// it has no try/catch, so an exception from the lookup or from SendData reaches the
        /// caller.
        /// </summary>
        private bool MessungStartLineVoltage(bool on)
        {
            bool ret = false;

            if (on)
            {
                // The selected polarity text is looked up untrimmed, unlike the other start
                // methods, and a null SelectedItem throws at ToString().
                AWLEintrag eintrag = myDLEngine.GetAWLItemByTXT(AWLListe.Polari, comboBox_Linevoltage_Polarität.SelectedItem.ToString(), DeviceID.Seculife_SR);
                string selectedItem = eintrag.ID;

                // The polarity ID follows the command constant directly, so an entry with ID "1"
                // yields MES_START_LINEVOLTAGE followed by "1".
                string message = MDCommandSeculifeSR.MES_START_LINEVOLTAGE + selectedItem;

                string result = SendData(message);

                if (result == "0")
                {
                    // Setting PERMANENT_MEASUREMENT_STOPPED here sends the next stop request
                    // through MessungStopp(string) to MessungStartLineVoltage(false).
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.PERMANENT_MEASUREMENT_STOPPED;
                    button_Stopp.Enabled = true;
                    ret = true;

                    button_Stopp.BackColor = System.Drawing.Color.YellowGreen;

                    button_Linevoltage_Start.BackColor = System.Drawing.Color.YellowGreen;

                    button_Linevoltage_Start.Image = button_EMStop.Image;
                    button_Linevoltage_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP;
                }
                else
                {
                    // A refused start only shows the message and leaves every button as it was.
                    ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }
            else
            {
                string result = SendData(MDCommandSeculifeSR.MES_STOPP_LINEVOLTAGE);
                if (result == "0")
                {
                    button_Stopp.Enabled = true;
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                    ret = true;
                }
                else
                {
                    // The label returns to STOP_REMOTE_MODE whatever the reply, so a failed stop
                    // is not retried through the same stop-button branch.
                    button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_REMOTE_MODE;
                    ShowErrorMessage(QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);
                }

                // The colour, image and text reset runs after both outcomes of the stop command.
                button_Stopp.BackColor = button_Beenden.BackColor;

                button_Linevoltage_Start.BackColor = System.Drawing.Color.Gainsboro;

                button_Linevoltage_Start.Image = button_Status.Image;
                button_Linevoltage_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.START;
            }

            return ret;
        }


        /// <summary>
        /// Starts the RPE measurement from three combo-box selections; each selection's display
        /// text is translated to a device ID through the AWL tables.
        /// </summary>
        private bool MessungStartRPE()
        {
            bool ret = false;
            // The limit list is replaced before anything can fail, so after an exception or an
            // unknown variation it stays empty instead of holding the previous measurement's
            // limit.
            this.myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_RPE_Variation, comboBox_RPE_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag prüfstrom = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_RPE_Prüfstrom, comboBox_RPE_Prüfstrom.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag prüffrequenz = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_RPE_Prüffrequenz, comboBox_RPE_Prüffrequenz.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // The fixed "0" sits between variation and current, so variation "1", current "2"
                // and frequency "0" give MES_START_RPE followed by "1 0 2 0".
                var temp = MDCommandSeculifeSR.MES_START_RPE +
                         variation.ID + " " +
                         "0" + " " +  //Strom- oder Spannungsmessung (RPE muss mit Strom sein)
                         prüfstrom.ID + " " +
                         prüffrequenz.ID;

                string result = SendData(temp);

                // The limit is picked after the command is sent and regardless of the reply;
                // variation IDs other than "0" and "1" add no limit.
                if (variation.ID == "0")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_RPE_DOSE));
                }
                else if (variation.ID == "1")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_RPE_FEST));
                }

                // Success enables polling and turns the stop button into STOP_MEASUREMENT, which
                // MessungStopp(string) handles by sending the stop command and resetting all start
                // buttons.
                if (result == "0")
                {
                    this.button_Stopp.Enabled = true;
                    this.button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);

                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;

                    button_RPE_Start.BackColor = System.Drawing.Color.OrangeRed;

                    button_RPE_Start.Image = button_EMStop.Image;
                    button_RPE_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP;
                }
                else
                {
                    // The device reply is translated into readable text, and the raw code is still
                    // shown after it.
                    string errorMessage = myIDevice.GetErrorMessageFromCode(result);

                    //Fehlermeldung in der Messagebox
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                    errorMessage + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);

                }
            }
            catch (Exception except)
            {
                // Any exception, including a null combo selection or a failing limit lookup, is
                // shown to the user and also written to the log.
                ShowErrorMessage(except.Message.ToString() + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                log.Error(except);
            }

            return ret;
        }


        /// <summary>
        /// Starts the RINS measurement from variation and voltage selections, following the same
        /// lookup, limit, send and button pattern as MessungStartRPE.
        /// </summary>
        private bool MessungStartRINS()
        {
            bool ret = false;
            this.myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_RINS_Variation, comboBox_RINS_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag prüfspannung = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_RINS_Prüfspannung, comboBox_RINS_Prüfspannung.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // The command has three fields after the constant: variation 2 with voltage ID 1
                // gives MES_START_RINS followed by "2 0 1".
                string message = MDCommandSeculifeSR.MES_START_RINS +
                         variation.ID + " " +
                         "0" + " " +
                         prüfspannung.ID;

                string result = SendData(message);


                // Three variation IDs, "0" to "2", each select one limit, and any other ID leaves
                // the list empty.
                if (variation.ID == "0")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_SK1));
                }
                else if (variation.ID == "1")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_SK2));
                }
                else if (variation.ID == "2")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_RINS_FEST));
                }

                if (result == "0")
                {
                    this.button_Stopp.Enabled = true;
                    this.button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);

                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;

                    button_RINS_Start.BackColor = System.Drawing.Color.OrangeRed;

                    button_RINS_Start.Image = button_EMStop.Image;
                    button_RINS_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP;
                }
                else
                {
                    string errorMessage = myIDevice.GetErrorMessageFromCode(result);

                    //Fehlermeldung in der Messagebox
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                    errorMessage + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);
                }
            }
            catch (Exception except)
            {
                ShowErrorMessage(except.Message.ToString() + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                log.Error(except);
            }

            return ret;
        }


        /// <summary>
        /// Starts the IE measurement; when linevoltageActive is true the command is only sent if
        /// the polarity combo box is enabled and its selection matches the device's active
        /// polarity.
        /// </summary>
        private bool MessungStartIE(bool linevoltageActive)
        {
            bool ret = false;
            this.myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IE_Variation, comboBox_IE_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                // All four lookups run before the command is built, so an invalid selection in a
                // disabled combo box can still raise the exception handled below.
                AWLEintrag netzSpannung = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzspannung, comboBox_IE_NetzSpannung.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag netzFrequenz = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzfrequenz, comboBox_IE_Netzfrequenz.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag polarität = myDLEngine.GetAWLItemByTXT(AWLListe.Polari, comboBox_IE_Polarität.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // Befehl: Variation 0 Netzspannung [Netzfrequenz 0 | 0 Polarität]
                string temp = MDCommandSeculifeSR.MES_START_IE +
                         variation.ID + " " +
                         "0" + " " +
                         netzSpannung.ID;

                // Variation IDs "0" to "2" map to the direct, difference and alternative limits.
                // Any other ID
                // leaves the limit list empty.
                if (variation.ID == "0")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_DIR));
                }
                else if (variation.ID == "1")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_DIF));
                }
                else if (variation.ID == "2")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IE_ALT));
                }

                // The frequency form takes precedence when both combo boxes are enabled; with
                // neither enabled, nothing is appended and the command ends after the voltage ID.
                if (comboBox_IE_Netzfrequenz.Enabled)
                {
                    // Example: variation "2", voltage "1" and frequency "0" produce MES_START_IE
                    // followed by "2 0 1 0 0".
                    temp = temp + " " + netzFrequenz.ID +" "+"0";
                }
                else if (comboBox_IE_Polarität.Enabled)
                {
                    temp = temp + " " + "0" + " " + polarität.ID;
                }

                string result = String.Empty;

                // While a line voltage is active, a mismatch is rejected locally: result holds a
                // localized message instead of a device reply, fails the "0" check, and is shown
                // in the error box after the RETURN_VALUE label.
                if (linevoltageActive)
                {
                    //Prüfung, ob die anzulegende Polarität auch der Polarität der Linienspannung entspricht
                    if (comboBox_IE_Polarität.Enabled)
                    {
                        SeculifePolung active = GetActivePolung();
                        // The enum's numeric value is compared as text, so an active polarity
                        // whose value is 1 matches only the polarity entry with ID "1".
                        if(polarität.ID == ((int)active).ToString())
                        {
                            result = SendData(temp);
                        }
                        else
                        {
                            result = QuariRo.Dialogs.DeviceForms.Properties.Resources.YOU_SELECTED_THE_WRONG_POLARITY_FOR_THE_MEASUREMENT;
                        }
                    }
                    else
                    {
                        // A variation whose polarity combo box is disabled cannot run alongside
                        // the line voltage and is refused without contacting the device.
                        result = QuariRo.Dialogs.DeviceForms.Properties.Resources.YOU_SELECTED_THE_WRONG_VARIATION_FOR_THE_MEASUREMENT;
                    }
                }
                else
                {
                    result = SendData(temp);
                }

                // Only this success branch sets ret, so the caller sees false for a device
                // refusal, a local polarity or variation rejection, and an exception.
                if (result == "0")
                {
                    this.button_Stopp.Enabled = true;
                    this.button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);

                    ret = true;

                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;

                    button_IE_Start.BackColor = System.Drawing.Color.OrangeRed;

                    button_IE_Start.Image = button_EMStop.Image;
                    button_IE_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP;
                }
                else
                {
                    // For locally rejected starts, result is passed to GetErrorMessageFromCode
                    // just like a device code.
                    string errorMessage = myIDevice.GetErrorMessageFromCode(result);

                    //Fehlermeldung in der Messagebox
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                    errorMessage + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);

                }
            }
            catch (Exception except)
            {
                //Fehlermeldung in der Messagebox
                ShowErrorMessage(except.Message.ToString() + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);

                log.Error(except);
            }

            return ret;
        }


        /// <summary>
        /// Starts the IT measurement with the same polarity check against the active line voltage
        /// as MessungStartIE, plus a fourth variation and padding that keeps the command length
        /// fixed.
        /// </summary>
        private bool MessungStartIT(bool linevoltageActive)
        {
            bool ret = false;
            this.myAktuellerGrenzwert = new List<Grenzwert>();

            try
            {
                AWLEintrag variation = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_IT_Variation, comboBox_IT_Variation.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag netzSpannung = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzspannung, comboBox_IT_NetzSpannung.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag netzFrequenz = myDLEngine.GetAWLItemByTXT(AWLListe.AWL_Seculife_SR_Netzfrequenz, comboBox_IT_Netzfrequenz.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);
                AWLEintrag polarität = myDLEngine.GetAWLItemByTXT(AWLListe.Polari, comboBox_IT_Polarität.SelectedItem.ToString().Trim(), DeviceID.Seculife_SR);

                // Befehl: Variation 0 Netzspannung [Netzfrequenz 0 | 0 Polarität | 0 0]
                string temp = MDCommandSeculifeSR.MES_START_IT +
                         variation.ID + " " +
                         "0" + " " +
                         netzSpannung.ID;

                // The variation IDs "0" to "3" each add one limit, and any other ID leaves the
                // list empty.
                if (variation.ID == "0")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DIR));
                }
                else if (variation.ID == "1")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DIF));
                }
                else if (variation.ID == "2")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_ALT));
                }
                else if (variation.ID == "3")
                {
                    this.myAktuellerGrenzwert.Add(GetAktuellenGrenzwert(MessGrößenID.SLSR_IT_DL));
                }

                // In all three branches two fields are appended, so the command always carries
                // five fields after the constant; with both combo boxes disabled it ends in "0 0".
                if (comboBox_IT_Netzfrequenz.Enabled)
                {
                    temp = temp + " " + netzFrequenz.ID + " " + "0";
                }
                else if (comboBox_IT_Polarität.Enabled)
                {
                    temp = temp + " " + "0" + " " + polarität.ID;
                }
                else
                {
                    temp += " 0 0";
                }

                string result = String.Empty;

                // When line voltage is active, the frequency-enabled case fails the check below
                // because only the polarity combo box's Enabled state is tested.
                if (linevoltageActive)
                {
                    //Prüfung, ob die anzulegende Polarität auch der Polarität der Linienspannung entspricht
                    if (comboBox_IT_Polarität.Enabled)
                    {
                        SeculifePolung active = GetActivePolung();
                        if (polarität.ID == ((int)active).ToString())
                        {
                            result = SendData(temp);
                        }
                        else
                        {
                            result = QuariRo.Dialogs.DeviceForms.Properties.Resources.YOU_SELECTED_THE_WRONG_POLARITY_FOR_THE_MEASUREMENT;
                        }
                    }
                    else
                    {
                        result = QuariRo.Dialogs.DeviceForms.Properties.Resources.YOU_SELECTED_THE_WRONG_VARIATION_FOR_THE_MEASUREMENT;
                    }
                }
                else
                {
                    result = SendData(temp);
                }

                // Success enables polling, marks the stop button and the IT button orange-red and
                // shows the stop image on the IT button.
                if (result == "0")
                {
                    this.button_Stopp.Enabled = true;
                    this.button_Stopp.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP_MEASUREMENT;
                    SetMesswertAbrufen(true);

                    ret = true;

                    button_Stopp.BackColor = System.Drawing.Color.OrangeRed;

                    button_IT_Start.BackColor = System.Drawing.Color.OrangeRed;

                    button_IT_Start.Image = button_EMStop.Image;
                    button_IT_Start.Text = QuariRo.Dialogs.DeviceForms.Properties.Resources.STOP;
                }
                else
                {
                    string errorMessage = myIDevice.GetErrorMessageFromCode(result);

                    //Fehlermeldung in der Messagebox
                    ShowErrorMessage(
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED + Environment.NewLine +
                    errorMessage + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.RETURN_VALUE + ": " + result);

                }
            }
            catch (Exception except)
            {
                //Fehlermeldung in der Messagebox
                ShowErrorMessage(except.Message.ToString() + Environment.NewLine +
                    QuariRo.Dialogs.DeviceForms.Properties.Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);

                log.Error(except);
            }

            return ret;
        }
        #endregion
    }
}
