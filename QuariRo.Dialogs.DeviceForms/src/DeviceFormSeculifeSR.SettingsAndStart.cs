/*
 * Copies the measurement options between the per-test combo boxes and the shared settings object,
 * loads and saves the Seculife SR limit list, and starts or stops the individual safety
 * measurements. LoadEinstellungen pushes stored indices into the controls and SaveEinstellungen
 * reads them back, so both must stay in step when a combo box is added. Device callbacks arrive
 * through AnalyzeDoSomething, which saves limits, shows measured values or redraws the scaled
 * device screen. Every start button ends up in MessungStart, which stops any conflicting
 * measurement, starts the requested one and then starts the data thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Limits;

using log4net;
using Infralution.Localization;

using QuariRo.Dialogs.DeviceForms.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;


namespace QuariRo.Dialogs.DeviceForms {
    public partial class DeviceFormSeculifeSR : DeviceBase, IDeviceForm {

        #region Methoden

        /// <summary>
        /// Stores each combo box's SelectedIndex rather than its text, so a stored value only means
        /// something while the item order of that list stays unchanged; an empty selection is
        /// stored as -1.
        /// </summary>
        private void SaveEinstellungen() {
            mySettings.RPE.Variation = comboBox_RPE_Variation.SelectedIndex;
            mySettings.RPE.PrüfFrequenz = comboBox_RPE_Prüffrequenz.SelectedIndex;
            mySettings.RPE.Prüfstrom = comboBox_RPE_Prüfstrom.SelectedIndex;

            mySettings.RINS.Variation = comboBox_RINS_Variation.SelectedIndex;
            mySettings.RINS.PrüfSpannung = comboBox_RINS_Prüfspannung.SelectedIndex;

            mySettings.IE.Variation = comboBox_IE_Variation.SelectedIndex;
            mySettings.IE.NetzSpannung = comboBox_IE_NetzSpannung.SelectedIndex;
            mySettings.IE.NetzFrequenz = comboBox_IE_Netzfrequenz.SelectedIndex;
            mySettings.IE.Polung = comboBox_IE_Polarität.SelectedIndex;

            mySettings.IT.Variation = comboBox_IT_Variation.SelectedIndex;
            mySettings.IT.NetzSpannung = comboBox_IT_NetzSpannung.SelectedIndex;
            mySettings.IT.NetzFrequenz = comboBox_IT_Netzfrequenz.SelectedIndex;
            mySettings.IT.Polung = comboBox_IT_Polarität.SelectedIndex;

            mySettings.IP.Variation = comboBox_IP_Variation.SelectedIndex;
            mySettings.IP.NetzSpannung = comboBox_IP_NetzSpannung.SelectedIndex;
            mySettings.IP.NetzFrequenz = comboBox_IP_Netzfrequenz.SelectedIndex;
            mySettings.IP.Polung = comboBox_IP_Polarität.SelectedIndex;

            mySettings.IAP.Variation = comboBox_IAP_Variation.SelectedIndex;
            mySettings.IAP.NetzSpannung = comboBox_IAP_NetzSpannung.SelectedIndex;
            mySettings.IAP.NetzFrequenz = comboBox_IAP_Netzfrequenz.SelectedIndex;
            mySettings.IAP.Polung = comboBox_IAP_Polarität.SelectedIndex;

            mySettings.FuncTest.Polung = comboBox_Functiontest_Polarität.SelectedIndex;

            mySettings.LineVoltage.Polung = comboBox_Linevoltage_Polarität.SelectedIndex;

            // Patient connections and the display flag are not combo indices and are read through
            // their own helpers and the check box.
            mySettings.PatientenAnschlüsse = GetPatientenAnschlüsse();
            mySettings.ShowDisplay = checkBox_Screen_deaktivieren.Checked;
        }

        /// <summary>
        /// Each index is applied only when it is below the item count, so a stored value from a
        /// longer list leaves that combo box on its current item instead of throwing; a stored -1
        /// passes the guard and clears the selection.
        /// </summary>
        private void LoadEinstellungen() {
            // Example: a stored RPE variation of 3 against a list with 3 items fails the check and
            // the combo box keeps its current selection.
            if (mySettings.RPE.Variation < comboBox_RPE_Variation.Items.Count) {
                comboBox_RPE_Variation.SelectedIndex = mySettings.RPE.Variation;
            }
            if (mySettings.RPE.PrüfFrequenz < comboBox_RPE_Prüffrequenz.Items.Count) {
                comboBox_RPE_Prüffrequenz.SelectedIndex = mySettings.RPE.PrüfFrequenz;
            }
            if (mySettings.RPE.Prüfstrom < comboBox_RPE_Prüfstrom.Items.Count) {
                comboBox_RPE_Prüfstrom.SelectedIndex = mySettings.RPE.Prüfstrom;
            }

            if (mySettings.RINS.Variation < comboBox_RINS_Variation.Items.Count) {
                comboBox_RINS_Variation.SelectedIndex = mySettings.RINS.Variation;
            }
            if (mySettings.RINS.PrüfSpannung < comboBox_RINS_Prüfspannung.Items.Count) {
                comboBox_RINS_Prüfspannung.SelectedIndex = mySettings.RINS.PrüfSpannung;
            }

            if (mySettings.IE.Variation < comboBox_IE_Variation.Items.Count) {
                comboBox_IE_Variation.SelectedIndex = mySettings.IE.Variation;
            }
            if (mySettings.IE.NetzSpannung < comboBox_IE_NetzSpannung.Items.Count) {
                comboBox_IE_NetzSpannung.SelectedIndex = mySettings.IE.NetzSpannung;
            }
            if (mySettings.IE.NetzFrequenz < comboBox_IE_Netzfrequenz.Items.Count) {
                comboBox_IE_Netzfrequenz.SelectedIndex = mySettings.IE.NetzFrequenz;
            }
            if (mySettings.IE.Polung < comboBox_IE_Polarität.Items.Count) {
                comboBox_IE_Polarität.SelectedIndex = mySettings.IE.Polung;
            }

            if (mySettings.IT.Variation < comboBox_IT_Variation.Items.Count) {
                comboBox_IT_Variation.SelectedIndex = mySettings.IT.Variation;
            }
            if (mySettings.IT.NetzSpannung < comboBox_IT_NetzSpannung.Items.Count) {
                comboBox_IT_NetzSpannung.SelectedIndex = mySettings.IT.NetzSpannung;
            }
            if (mySettings.IT.NetzFrequenz < comboBox_IT_Netzfrequenz.Items.Count) {
                comboBox_IT_Netzfrequenz.SelectedIndex = mySettings.IT.NetzFrequenz;
            }
            if (mySettings.IT.Polung < comboBox_IT_Polarität.Items.Count) {
                comboBox_IT_Polarität.SelectedIndex = mySettings.IT.Polung;
            }

            if (mySettings.IP.Variation < comboBox_IP_Variation.Items.Count) {
                comboBox_IP_Variation.SelectedIndex = mySettings.IP.Variation;
            }
            if (mySettings.IP.NetzSpannung < comboBox_IP_NetzSpannung.Items.Count) {
                comboBox_IP_NetzSpannung.SelectedIndex = mySettings.IP.NetzSpannung;
            }
            if (mySettings.IP.NetzFrequenz < comboBox_IP_Netzfrequenz.Items.Count) {
                comboBox_IP_Netzfrequenz.SelectedIndex = mySettings.IP.NetzFrequenz;
            }
            if (mySettings.IP.Polung < comboBox_IP_Polarität.Items.Count) {
                comboBox_IP_Polarität.SelectedIndex = mySettings.IP.Polung;
            }

            if (mySettings.IAP.Variation < comboBox_IAP_Variation.Items.Count) {
                comboBox_IAP_Variation.SelectedIndex = mySettings.IAP.Variation;
            }
            if (mySettings.IAP.NetzSpannung < comboBox_IAP_NetzSpannung.Items.Count) {
                comboBox_IAP_NetzSpannung.SelectedIndex = mySettings.IAP.NetzSpannung;
            }
            if (mySettings.IAP.NetzFrequenz < comboBox_IAP_Netzfrequenz.Items.Count) {
                comboBox_IAP_Netzfrequenz.SelectedIndex = mySettings.IAP.NetzFrequenz;
            }
            if (mySettings.IAP.Polung < comboBox_IAP_Polarität.Items.Count) {
                comboBox_IAP_Polarität.SelectedIndex = mySettings.IAP.Polung;
            }

            if (mySettings.FuncTest.Polung < comboBox_Functiontest_Polarität.Items.Count) {
                comboBox_Functiontest_Polarität.SelectedIndex = mySettings.FuncTest.Polung;
            }

            if (mySettings.LineVoltage.Polung < comboBox_Linevoltage_Polarität.Items.Count) {
                comboBox_Linevoltage_Polarität.SelectedIndex = mySettings.LineVoltage.Polung;
            }

            // Restores the patient connections through the counterpart of GetPatientenAnschlüsse
            // used in SaveEinstellungen.
            SetPatientenAnschlüsse(mySettings.PatientenAnschlüsse);

            // The check box state decides whether display content is fetched from the device at
            // all.
            checkBox_Screen_deaktivieren.Checked = mySettings.ShowDisplay;
            // When checked, the thread that reads the device screen is set up; display updates
            // from AnalyzeDoSomething are only drawn while this box stays checked.
            if (checkBox_Screen_deaktivieren.Checked) {
                InitializeGetDisplayContentThread();                
            }
            else {
                // With display reading off, the picture box shows its ErrorImage and the receive
                // thread is told to stop delivering display content.
                pictureBox_Screen.Image = pictureBox_Screen.ErrorImage;
                myReceiveThread.ThreadDisplayContentActive = false;
            }
        }

        /// <summary>
        /// Loads the limit file for the current UI culture into myLimitAssistent, guarantees a
        /// usable first device entry and hands that entry to the limits user control on the limits
        /// tab.
        /// </summary>
        private Boolean LoadGrenzwerte() {
            Boolean fileNotFound = false;

            // The file name repeats the culture name in folder and file, e.g. culture de-DE gives
            // StartupPath + DataLimits + "de-DE\default_limits_Seculife_SR_de-DE" + the limits
            // extension; AnalyzeDoSomething builds the same path when saving.
            mySettings.GrenzwertFile = Application.StartupPath + RelativeDirectories.DataLimits + CultureManager.ApplicationUICulture.Name + "\\default_limits_Seculife_SR_" + CultureManager.ApplicationUICulture.Name + Extensions.Limits;

            // The loaded object is cast back to LimitAssistent, so the file must deserialize to
            // that type.
            myLimitAssistent = (LimitAssistent)FileOperations.LoadXMLFile(myLimitAssistent, mySettings.GrenzwertFile);

            // The first device entry must exist and hold at least one limit. Otherwise the
            // generated Seculife SR list is used as that first entry.
            if (myLimitAssistent.DeviceLimitsAL.Count == 0) {
                // An empty list gets the generated Seculife SR limits appended, which makes it
                // entry 0.
                myLimitAssistent.DeviceLimitsAL.Add(LimitAssistent.GenerateListForSeculifeSR());
                fileNotFound = false;
            }
            else if (((Grenzwerte)myLimitAssistent.DeviceLimitsAL[0]).GrenzwerteAL.Count == 0) {
                // An existing first entry without any limits is replaced in place, so later
                // entries keep their positions.
                myLimitAssistent.DeviceLimitsAL[0] = LimitAssistent.GenerateListForSeculifeSR();
                fileNotFound = false;
            }
            ((UC_Grenzwerte)tabPage_Grenzwerte.Controls[0]).Grenzwerte = (Grenzwerte)myLimitAssistent.DeviceLimitsAL[0];
            ((UC_Grenzwerte)tabPage_Grenzwerte.Controls[0]).LoadUC();

            return fileNotFound;
        }

        /// <summary>
        /// Handles notifications from the device side; every branch requires modus to be true, and
        /// any other combination of arguments is ignored.
        /// </summary>
        public override void AnalyzeDoSomething(Boolean modus, DoSomething todo, object datas) {

            // Saving limits needs a payload; with datas null nothing is written.
            if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SAVE_LIMITS && datas != null) {
                String datei = Application.StartupPath + RelativeDirectories.DataLimits + CultureManager.ApplicationUICulture.Name + "\\default_limits_Seculife_SR_" + CultureManager.ApplicationUICulture.Name + Extensions.Limits;

                // The payload must be a Grenzwerte instance, otherwise the cast throws.
                Grenzwerte grenz = (Grenzwerte)datas;
                // The first device entry is replaced in memory before writing, so it holds the new
                // limits even if the save below fails.
                myLimitAssistent.DeviceLimitsAL[0] = grenz;

                // The settings point to the limit file only after a successful write; on failure
                // the previous path is kept and an error message is shown.
                if (FileOperations.SaveXMLFile(myLimitAssistent, datei)) {
                    mySettings.GrenzwertFile = datei;
                }
                else {
                    ShowErrorMessage(Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_SAVED);
                }
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SHOW_MESSWERTE) {
                // Shows the latest value the receive thread holds.
                ShowMesswerte(myReceiveThread.Messwert);
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SHOW_DISPLAYCONTENT) {
                // Screen content is only drawn while display reading is enabled, matching the
                // setup in LoadEinstellungen.
                if (checkBox_Screen_deaktivieren.Checked) {
                    // The device content is converted from vertical into horizontal format before
                    // scaling, and the result is kept in myBildArray so ShowNeuesBMP can rescale
                    // it later.
                    myBildArray = BildOperations.ConvertVerticalIntoHorizontalFormat(myReceiveThread.DisplayContent);
                    // Redraws with the current scaling factor.
                    ShowNeuesBMP(mySkalierungsFaktor);
                }
            }
            else if (modus && todo == QuariRo.Contracts.Enums.DoSomething.SAVE_MEASUREMENT) {
                SaveMeasurement();
            }
        }

        /// <summary>
        /// Scales the last screen buffer by an integer factor and swaps it into the picture box;
        /// the factor passed in becomes the new stored factor.
        /// </summary>
        private void ShowNeuesBMP(int faktor) {
            mySkalierungsFaktor = faktor;
            // Width and height are both multiplied by the factor, e.g. a 128 by 64 base with
            // factor 3 gives a 384 by 192 bitmap.
            Byte[] neuezahlen = BildOperations.Skalieren(myBildArray, myPixelWidthBase, myPixelHeightBase, mySkalierungsFaktor);
            myAktuellesBMP = BildOperations.ConvertByteArrayToBMP(neuezahlen, myPixelWidthBase * mySkalierungsFaktor, myPixelHeightBase * mySkalierungsFaktor);
            Image altesBild = pictureBox_Screen.Image;
            // The picture box receives its own Bitmap copy of myAktuellesBMP, so the field and the
            // displayed image are separate objects.
            pictureBox_Screen.Image = new Bitmap(myAktuellesBMP);
            // The old image is disposed to release its GDI resources, but never the ErrorImage,
            // which LoadEinstellungen puts back into the box when display reading is off; null
            // covers the first draw.
            if (altesBild != null && altesBild != pictureBox_Screen.ErrorImage) {
                altesBild.Dispose();
            }
        }

        #endregion Methoden

        #region Eventhandler

        private void timer_Screen_Tick(object sender, EventArgs e) {
        }

        #region RPE

        /// <summary>
        /// Each start button toggles: while its text reads STOP, a click stops the running
        /// measurement through the common stop handler; otherwise it requests its measurement type.
        /// </summary>
        private void button_RPE_Start_Click(object sender, EventArgs e) {
            if (button_RPE_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                MessungStart(SeculifeMessungen.BUSY_RPE);
            }
        }

        #endregion RPE

        #region RINS

        private void button_RINS_Start_Click(object sender, EventArgs e) {
            if (button_RINS_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                MessungStart(SeculifeMessungen.BUSY_RINS);
            }
        }

        #endregion RINS

        #region IE

        private void button_IE_Start_Click(object sender, EventArgs e) {
            if (button_IE_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                MessungStart(SeculifeMessungen.BUSY_IE);
            }
        }

        #endregion IE

        #region IT

        private void button_IT_Start_Click(object sender, EventArgs e) {
            if (button_IT_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                MessungStart(SeculifeMessungen.BUSY_IT);
            }
        }

        #endregion IT

        #region IP

        private void button_IP_Start_Click(object sender, EventArgs e) {
            if (button_IP_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                // The IP button requests BUSY_IAP, which MessungStart routes to InitMesswerteIAP
                // and MessungStartIP.
                MessungStart(SeculifeMessungen.BUSY_IAP);
            }
        }

        #endregion IP

        #region IAP

        private void button_IAP_Start_Click(object sender, EventArgs e) {
            if (button_IAP_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                // The IAP button requests BUSY_IMAP, which MessungStart routes to
                // InitMesswerteIMAP and MessungStartIAP.
                MessungStart(SeculifeMessungen.BUSY_IMAP);
            }
        }

        #endregion IAP

        #region Functiontest

        private void button_Funktionstest_Start_Click(object sender, EventArgs e) {
            if (button_Funktionstest_Start.Text == Resources.STOP) {
                button_Stopp_Click(new object(), EventArgs.Empty);
            }
            else {
                MessungStart(SeculifeMessungen.BUSY_FUNCTEST);
            }
        }

        #endregion Functiontest

        #region Linevoltage

        private void button_Linevoltage_Start_Click(object sender, EventArgs e) {
            // The line voltage button always goes through MessungStart, which itself checks the
            // button text to decide between stopping and starting the line voltage measurement.
            MessungStart(SeculifeMessungen.BUSY_LINEVOLTAGE);
        }

        #endregion Linevoltage

        #region Stopp

        /// <summary>
        /// Common stop path for all start buttons; the sender and event arguments are not used.
        /// </summary>
        private void button_Stopp_Click(object sender, EventArgs e) {
            // The stop button's text is passed to MessungStopp.
            MessungStopp(button_Stopp.Text);

            // After a stop there is no current measurement, so saving is disabled and the current
            // limit is cleared.
            button_Speichern.Enabled = false;
            myAktuellerGrenzwert = null;
            checkBox_RPE_Nullpunkt.Enabled = false;

            // Stops polling for measured values.
            SetMesswertAbrufen(false);
            
            // The stop button stays enabled after stopping.
            button_Stopp.Enabled = true;
        }

        #endregion Stopp

        #endregion Eventhandler

        #region neue Funktionen

        /// <summary>
        /// Starts the requested measurement type; line voltage may keep running while IE, IT, IP,
        /// IAP or the function test start, and any other active measurement is stopped first.
        /// </summary>
        private Boolean MessungStart(SeculifeMessungen messart) {
            Boolean result = false;

            // Remote mode must be active; if it is off and cannot be switched on, nothing else
            // happens, including the data thread start at the end.
            if (!IsRemoteModeOn() && !MessungStartRemote(true)) {
                return false;
            }

            button_Speichern.Enabled = false;

            // The active measurement is read before deciding whether something has to be stopped.
            SeculifeMessungen enm = GetActiveMessung();
            
            // READY and BUSY_LINEVOLTAGE fall through without stopping; every other state runs the
            // same steps as button_Stopp_Click and resets all seven start buttons.
            switch (enm) {
                case SeculifeMessungen.READY:
                    break;
                   
                case SeculifeMessungen.BUSY_LINEVOLTAGE:
                    break;
                   
                default:
                    MessungStopp(button_Stopp.Text);

                    button_Speichern.Enabled = false;
                    myAktuellerGrenzwert = null;
                    checkBox_RPE_Nullpunkt.Enabled = false;

                    SetMesswertAbrufen(false);
                    
                    button_Stopp.Enabled = true;

                    // Resets the look of all start buttons except the line voltage button, which
                    // keeps its state because line voltage is never stopped here.
                    button_IT_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_IP_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_IE_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_IAP_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_Funktionstest_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_RPE_Start.BackColor = System.Drawing.Color.Gainsboro;
                    button_RINS_Start.BackColor = System.Drawing.Color.Gainsboro;

                    // All start buttons take the status button's image as their idle image.
                    button_IT_Start.Image = button_Status.Image;
                    button_IP_Start.Image = button_Status.Image;
                    button_IE_Start.Image = button_Status.Image;
                    button_IAP_Start.Image = button_Status.Image;
                    button_Funktionstest_Start.Image = button_Status.Image;
                    button_RPE_Start.Image = button_Status.Image;
                    button_RINS_Start.Image = button_Status.Image;

                    // The START text matters: the click handlers compare against STOP to decide
                    // between stopping and starting.
                    button_IT_Start.Text = Resources.START;
                    button_IP_Start.Text = Resources.START;
                    button_IE_Start.Text = Resources.START;
                    button_IAP_Start.Text = Resources.START;
                    button_Funktionstest_Start.Text = Resources.START;
                    button_RPE_Start.Text = Resources.START;
                    button_RINS_Start.Text = Resources.START;
                    break;
            }

            // After the stop above, RPE and RINS only start from READY; a still running line
            // voltage measurement blocks them with an error message.
            if (messart == SeculifeMessungen.BUSY_RPE) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteRPE();
                    MessungStartRPE();
                    // The zero point check box is usable only during an RPE measurement and starts
                    // unchecked each time; the stop path disables it again.
                    checkBox_RPE_Nullpunkt.Enabled = true;
                    this.checkBox_RPE_Nullpunkt.Checked = false;
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_RINS) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteRINS();
                    MessungStartRINS();
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_IE) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                // Looks up the list entry for the selected variation text for this device; an item
                // must be selected in the variation combo box.
                AWLEintrag einTXT = myDLEngine.GetAWLItemByTXT(AWLListe.MEASUREMENTVARIATION, comboBox_IE_Variation.SelectedItem.ToString().Trim(),
                                                               DeviceID.Seculife_SR);
                SeculifeVariationen variation = new SeculifeVariationen();
                Int32 varval = 0;

                // The entry ID becomes the variation only if it parses as an integer below the
                // number of SeculifeVariationen names, e.g. "2" gives value 2 when the enum has
                // four names, while "7" or a non-number leaves the default value 0.
                if (Int32.TryParse(einTXT.ID, out varval) && varval < Enum.GetNames(typeof(SeculifeVariationen)).Length) {
                    variation = (SeculifeVariationen)varval;
                }

                // From READY the IE measurement starts alone (false); during a running line
                // voltage measurement it starts with true, and any other state shows an error.
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteIE(variation);
                    MessungStartIE(false);
                }
                else if (aktivemessung == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                    InitMesswerteIE(variation);
                    MessungStartIE(true);
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_IT) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                // Same variation lookup as for IE, but from the IT variation list.
                AWLEintrag einTXT = myDLEngine.GetAWLItemByTXT(AWLListe.MEASUREMENTVARIATIONIT, comboBox_IT_Variation.SelectedItem.ToString().Trim(), 
                                                               DeviceID.Seculife_SR);
                SeculifeVariationen variation = new SeculifeVariationen();
                Int32 varval = 0;

                if (Int32.TryParse(einTXT.ID, out varval) && varval < Enum.GetNames(typeof(SeculifeVariationen)).Length) {
                    variation = (SeculifeVariationen)varval;
                }

                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteIT(variation);
                    MessungStartIT(false);
                }
                else if (aktivemessung == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                    InitMesswerteIT(variation);
                    MessungStartIT(true);
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_IAP) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteIAP();
                    MessungStartIP(false);
                }
                else if (aktivemessung == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                    InitMesswerteIAP();
                    MessungStartIP(true);
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_IMAP) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteIMAP();
                    MessungStartIAP(false);
                }
                else if (aktivemessung == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                    InitMesswerteIMAP();
                    MessungStartIAP(true);
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_FUNCTEST) {
                SeculifeMessungen aktivemessung = GetActiveMessung();
                if (aktivemessung == SeculifeMessungen.READY) {
                    InitMesswerteFunctiontest();
                    MessungStartFunctest(false);
                }
                else if (aktivemessung == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                    InitMesswerteFunctiontest();
                    MessungStartFunctest(true);
                }
                else {
                    ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                }
            }

            if (messart == SeculifeMessungen.BUSY_LINEVOLTAGE) {
                // A STOP text means line voltage is running, so the call with false ends it;
                // otherwise it starts only from READY after the value display is initialized.
                if (button_Linevoltage_Start.Text == Resources.STOP) {
                    MessungStartLineVoltage(false);
                }
                else {
                    SeculifeMessungen aktivemessung = GetActiveMessung();
                    if (aktivemessung == SeculifeMessungen.READY) {
                        InitializeMesswertAnzeige();
                        MessungStartLineVoltage(true);
                    }
                    else {
                        ShowErrorMessage(Resources.THE_MEASUREMENT_COULD_NOT_BE_STARTED);
                    }
                }
            }

            // The data thread is set up after every request that got past the remote check, even
            // when the measurement could not be started.
            InitializeGetDataThread();

            return result;
        }

        #endregion neue Funktionen
    }
}
