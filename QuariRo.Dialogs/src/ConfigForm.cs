/*
 * Windows Forms dialog that shows and changes the settings of one instrument. On Load it parses
 * the XML file named by Filename and fills the read-only identification boxes. It also reads date
 * and time live from the device and puts the display into a known state. Handlers on the System
 * and Display tabs send text commands with appended values through SendeBefehl, and some of them
 * read the result back. The Display tab captures the instrument screen into m_BildByteArray, which
 * the save, copy, mail and drag handlers all draw on. myDevice, myConfig and m_BildByteArray are
 * the state shared across these handlers.
 */
#region Using Directives

using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Data;
using System.Resources;

using QuariRo;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.DataObjects;
using QuariRo.XMLEngine;
using QuariRo.Dataobjects;
using QuariRo.Transfer;
using QuariRo.Localization;
using QuariRo.Dialogs.Properties;
using log4net;
using QuariRo.Dialogs.BaseForms;
using BaseForm = QuariRo.Dialogs.BaseForms.BaseForm;
using QuariRo.Contracts.TestDevice;

#endregion

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Dialog for one connected instrument. Every command goes through SendeBefehl, so a missing
    /// device or a non-"0" reply always ends in an error message rather than an exception.
    /// </summary>
    public class ConfigForm : BaseForm
    {
        #region Constructors
        /// <summary>
        /// Without a device or file name, Load finds no file and shows only the file-not-found
        /// message, and every later command reports that no instrument is connected.
        /// </summary>
        public ConfigForm()
        {
            // An empty array rather than null, so the Length checks before save and send work
            // before any capture.
            m_BildByteArray = new byte[0];
            // InitializeComponent checks the ON button before attaching its CheckedChanged
            // handler, and it sets the scroll bar values without raising Scroll, so building the
            // form sends no command.
            InitializeComponent();
            myDevice = null;
            myConfig = null;
            myFilename = string.Empty;
			// Every constructor creates this callback. Only the IDevice constructor and the Device
			// setter pass it to a device.
			myDelegateThreadFinished = new QuariRo.Contracts.DelegateThreadFinished(ThreadFinished);
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigForm(IDevice device)
        {
            m_BildByteArray = new byte[0];
            InitializeComponent();
            // With this constructor myFilename stays empty, so Load reports the file as missing
            // unless Filename is set before the form is shown.
            myDevice = device;
            myConfig = null;
            myFilename = string.Empty;

			myDelegateThreadFinished = new QuariRo.Contracts.DelegateThreadFinished(ThreadFinished);
            // The device is told which callback to run when its worker thread finishes.
            if (myDevice != null)
                myDevice.SetDelegates(myDelegateThreadFinished);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigForm(Config config)
		{
			m_BildByteArray = new byte[0];
			InitializeComponent();
			myDevice = null;
			// The passed config survives only while no file is found. In that case Load stops at
			// the missing-file message and never fills the tabs from it.
			myConfig = config;
			myFilename = string.Empty;
			
			myDelegateThreadFinished = new QuariRo.Contracts.DelegateThreadFinished(ThreadFinished);
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigForm(string configFile, IDevice device)
        {
            m_BildByteArray = new byte[0];
            InitializeComponent();
            myDevice = device;
            myConfig = null;
            // Load reads this path. This constructor does not register the thread-finished
            // callback with the device.
            myFilename = configFile;

            myDelegateThreadFinished = new QuariRo.Contracts.DelegateThreadFinished(ThreadFinished);
            // elementHost1 is taken out of its parent's control collection, so it is not shown
            // when the form is built this way. No other constructor does this.
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        #endregion


        #region Attributes
        /// <summary>
        /// Holds the last screen capture after conversion to row order. Every consumer passes 128 x
        /// 128 as its pixel size, and Length &gt; 0 is the test for whether a capture exists.
        /// </summary>
        private byte[] m_BildByteArray;
        /// <summary>
        /// One log4net logger shared by all instances of this form.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ConfigForm));
        /// <summary>
        /// Null is allowed. Each command path checks it before sending, except the mail handler,
        /// which uses it to build the file name.
        /// </summary>
        private IDevice myDevice;
        private Config myConfig;
        private string myFilename;
        /// <summary>
        /// Created on the first successful load and reused by later loads.
        /// </summary>
        private XMLEngine.XMLEngine myXMLEngine;
        #endregion



        #region Properties
        /// <summary>
        /// A form built without a device, or from a file name, gets its thread-completion callback
        /// registered only by assigning through this setter.
        /// </summary>
        public IDevice Device
		{
			get { return myDevice; }
			set 
			{ 
				myDevice = value; 
				// The delegate is registered on every assignment, so each newly set device reports
				// thread completion to this form.
				myDevice.SetDelegates(myDelegateThreadFinished); 
			}
		}

		/// <summary>
		/// LoadDataFromFile overwrites this whenever the file exists, so a value set before the
		/// form is shown is replaced in that case.
		/// </summary>
		public Config Config
		{
			get { return myConfig; } 
			set { myConfig = value; } 
		}

		/// <summary>
		/// Read only in Load. Changing it after the form is shown has no effect, because nothing
		/// else calls LoadDataFromFile.
		/// </summary>
		public string Filename
		{ get { return myFilename; } set { myFilename = value; } }

        #endregion Properties
        

        #region Eventhandling

        /// <summary>
        /// Data is loaded first, so the boxes already hold their values when SetLayoutForControls
        /// runs.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            // A missing or empty name shows one message and the form still opens, with empty
            // boxes.
            LoadDataFromFile(myFilename);
        	SetLayoutForControls(this);
        }

        /// <summary>
        /// Attached in InitializeComponent but empty, so closing is never cancelled here.
        /// </summary>
        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The file is read on every load. An existing XMLEngine is reused, and Config is replaced
        /// by the one from the file.
        /// </summary>
        private void LoadDataFromFile(string filename)
        {
            // File.Exists returns false for null or an empty string, so both lead to the else
            // branch.
            if (File.Exists(filename))
            {
                if (myXMLEngine == null)
                {
                    myXMLEngine = new XMLEngine.XMLEngine();
                }

                myXMLEngine.XMLFile = filename;
                // The results are read from IXMLDevice directly after this call.
                myXMLEngine.StartParsing(null);
                // This must be assigned before SetSystem and SetDisplay, which show an error when
                // no config is present.
                myConfig = myXMLEngine.IXMLDevice.Config;

                // With a null Config, SetSystem, SetDisplay and SetCultures each show their own
                // error, so one load can raise three messages in a row.
                SetIdent(myXMLEngine.IXMLDevice.Ident);
                SetSystem();
                SetDisplay();
                SetCultures();
            }
            else
                ShowErrorMessage(Resources.FILE_NOT_FOUND);
        }

        /// <summary>
        /// Copies each Ident field into its read-only box. GetIdent reads the same boxes back with
        /// the same pairing.
        /// </summary>
        private void SetIdent(IIdent ident)
        {
            if (ident != null)
            {
                textBox_DeviceHersteller.Text = ident.Hersteller;
                textBox_DeviceType.Text = ident.Gerätetyp;
                // The box named DeviceVersion holds the order number, not a version, and GetIdent
                // maps it back the same way.
                textBox_DeviceVersion.Text = ident.OrderNummer;
                textBox_DeviceSeriennr.Text = ident.Seriennummer;
                textBox_DeviceFirmware.Text = ident.Firmware;
                textBox_DeviceHardware.Text = ident.Hardware;
                textBox_DeviceKalibration.Text = ident.Kalibrierungsdatum;
                textBox_DeviceRekalibrierungsdate.Text = ident.RekalibrierungsDatum;
                textBox_DeviceAdjustagedate.Text = ident.AdjustmentDatum;
                textBox_DeviceProtokoll.Text = ident.Protokoll;
                textBox_DeviceXMLVersion.Text = ident.XML;
            }
            else
                ShowErrorMessage("Keine Config da");
        }


        private void SetSystem()
        {
            if (myConfig != null)
            {
                if (myDevice != null)
                {
                    string date = string.Empty;
                    string time = string.Empty;
                    // Both values are read live from the instrument, not from the file. Without a
                    // device they stay blank.
                    date = myDevice.SendData(MDCommandProfitest.SYS_GET_DATE, true, true);
                    time = myDevice.SendData(MDCommandProfitest.SYS_GET_TIME, true, true);

                    // The raw replies pass through RemoveErrorCode before display. They are not
                    // parsed, so the boxes show the instrument's own format.
                    textBox_SystemDatum.Text = QuariRo.Device.Testdevice.RemoveErrorCode(date);
                    textBox_SystemUhrzeit.Text = QuariRo.Device.Testdevice.RemoveErrorCode(time);
                }
            }
            else
                ShowErrorMessage(Resources.DEFECTIVE_FILE);
        }

        /// <summary>
        /// The backlight always starts switched off. Checking the OFF button also triggers its
        /// CheckedChanged handler.
        /// </summary>
        private void SetDisplay()
        {
            if (myConfig != null)
            {
                radioButton_Display_OFF.Checked = true;

                // Setting OFF above already ran the OFF handler and sent this command when ON was
                // checked before. So on a first load DSP_SET_LIGHT_OFF goes out twice, and with no
                // device the no-instrument message appears twice.
                SendeBefehl(MDCommandProfitest.DSP_SET_LIGHT_OFF);

                // The file values go straight into the scroll bars. They must lie within the bars'
                // range, 0 to 109, or the assignment throws.
                hScrollBar_Helligkeit.Value = myConfig.System.Brightness;
                hScrollBar_Kontrast.Value = myConfig.System.Contrast;

                // Labels show the bar value itself, which can be up to 109, not the clamped value
                // the scroll handlers send.
                label_DSP_Helligkeit_Value.Text = hScrollBar_Helligkeit.Value + "%";
                label_DSP_Kontrast_Value.Text = hScrollBar_Kontrast.Value + "%";
            }
            else
                ShowErrorMessage(Resources.DEFECTIVE_FILE);
        }

        /// <summary>
        /// With no config it shows the same fixed message text as SetIdent. With a config it only
        /// walks CultureAL.
        /// </summary>
        private void SetCultures()
        {
            if (myConfig != null)
            {
                foreach (QuariRo.Dataobjects.Culture temco in myConfig.Cultures.CultureAL)
                {
                }
            }
            else
                ShowErrorMessage("Keine Config da");
        }

        /// <summary>
        /// Builds an Ident from the boxes, with surrounding whitespace trimmed from every field.
        /// </summary>
        private QuariRo.Dataobjects.Ident GetIdent()
        {
            // Trim removes leading and trailing whitespace only: "  AB 12 " becomes "AB 12".
            QuariRo.Dataobjects.Ident id = new QuariRo.Dataobjects.Ident()
            {
                Hersteller = textBox_DeviceHersteller.Text.Trim(),
                Gerätetyp = textBox_DeviceType.Text.Trim(),
                OrderNummer = textBox_DeviceVersion.Text.Trim(),
                Seriennummer = textBox_DeviceSeriennr.Text.Trim(),
                Firmware = textBox_DeviceFirmware.Text.Trim(),
                Hardware = textBox_DeviceHardware.Text.Trim(),             
                Kalibrierungsdatum = textBox_DeviceKalibration.Text.Trim(),
                RekalibrierungsDatum = textBox_DeviceRekalibrierungsdate.Text.Trim(),
                AdjustmentDatum = textBox_DeviceAdjustagedate.Text.Trim(),
                Protokoll = textBox_DeviceProtokoll.Text.Trim(),
                XML = textBox_DeviceXMLVersion.Text.Trim()
            };
            return id;
        }

        /// <summary>
        /// Runs for every Scroll event, so dragging the thumb sends one brightness command per
        /// event, each waiting for its reply.
        /// </summary>
        private void hScrollBar_SystemHelligkeit_Scroll(object sender, ScrollEventArgs e)
        {
            int wert = hScrollBar_Helligkeit.Value;
            label_DSP_Helligkeit_Value.Text = wert + "%";
            // Update repaints the label at once, before the send below runs on the same thread, so
            // the new value is visible while waiting for the reply.
            label_DSP_Helligkeit_Value.Update();

            // The label may show values above 99, but the command always carries at most 99. A
            // thumb at 100 shows "100%" and sends 99.
            if (wert > 99)
                wert = 99;
            // The value is appended as unpadded decimal text: 7 sends the command followed by "7",
            // and 105 sends it followed by "99".
            SendeBefehl(MDCommandProfitest.DSP_SET_BRIGHTNESS + wert.ToString());
        }

        private void hScrollBar_SystemKontrast_Scroll(object sender, ScrollEventArgs e)
        {
            int wert = hScrollBar_Kontrast.Value;
            label_DSP_Kontrast_Value.Text = wert + "%";
            label_DSP_Kontrast_Value.Update();

            // Same clamp as brightness: the contrast command gets at most 99.
            if (wert > 99)
                wert = 99;
            // Same form as brightness: 0 sends the contrast command followed by "0".
            SendeBefehl(MDCommandProfitest.DSP_SET_CONTRAST + wert.ToString());
        }

        private void button_Beenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends one command and reports success only when the instrument replies exactly "0". Any
        /// other reply text is shown as the error. With no device, nothing is sent and false is
        /// returned.
        /// </summary>
        private bool SendeBefehl(string command)
        {
            bool ok = false;
            if (myDevice != null)
            {
                string ret = myDevice.SendData(command, true, true);
                // The comparison is exact and case-sensitive, so replies such as "00" or "0 "
                // count as errors and are shown as the message text.
                if (ret != "0")
                    ShowErrorMessage(ret);
                else
                    ok = true;
            }
            else
                ShowErrorMessage(Resources.NO_TEST_INSTRUMENT_CONNECTED);
            // Runs on every path, success or failure, so the progress bar is always hidden again
            // after 3000 ms.
            this.StartTimerProgressBarAusblenden(3000);
            // The date and time handlers use this result to decide whether to read the value back.
            return ok;
        }

        /// <summary>
        /// Sets the instrument date from the PC clock and then reads it back, so the box shows what
        /// the instrument actually stored.
        /// </summary>
        private void button_System_Datum_setzen_Click(object sender, EventArgs e)
        {
            // Local PC time is used, not UTC.
            DateTime now = DateTime.Now;
            // Zero-padded year-month-day: year 5, month 3, day 7 gives "0005-03-07". The readback
            // below is parsed with the "en" culture, so the instrument's reply must be in a form
            // that culture accepts.
            String datumString = now.Year.ToString("D4") + "-" + now.Month.ToString("D2") + "-" + now.Day.ToString("D2");

            string date = string.Empty;

            // Read-back happens only when the set command got "0". On failure SendeBefehl has
            // already shown the reply.
            if (SendeBefehl(MDCommandProfitest.SYS_SET_DATE + datumString))
            {
                try
                {
                    // myDevice is set here, because SendeBefehl returns true only when a device
                    // exists.
                    date = myDevice.SendData(MDCommandProfitest.SYS_GET_DATE, true, true);
                    date = QuariRo.Device.Testdevice.RemoveErrorCode(date);

                    // A reply that cannot be parsed throws here. The catch below logs it and shows
                    // it, leaving the old text in the date box.
                    DateTime dateTimeDate = System.Convert.ToDateTime(date, new System.Globalization.CultureInfo("en"));
                    
                    // The box shows the short date format of the current UI culture, which can
                    // differ from the format the instrument replies in.
                    textBox_SystemDatum.Text = dateTimeDate.ToShortDateString();
                }
                catch (System.Exception ex)
                {
                    log.Error(ex);
                    System.Windows.Forms.MessageBox.Show(this, ex.Message, QuariRo.Dialogs.Properties.Resources.ERROR);
                }
            }
        }

        /// <summary>
        /// Unlike the date handler, the time reply is shown as returned, without parsing. The try
        /// block here covers the whole handler, including the send.
        /// </summary>
        private void button_System_Uhrzeit_setzen_Click(object sender, EventArgs e)
        {
            try
            {
                // Logs a null message at debug level as a marker that the handler was entered.
                if (log.IsDebugEnabled)
                    log.Debug(null);

                DateTime now = DateTime.Now;
                
                // Zero-padded 24-hour time: 9:05:07 is sent as "09:05:07".
                String timeString = now.Hour.ToString("D2") + ":" + now.Minute.ToString("D2") + ":" + now.Second.ToString("D2");

                if (SendeBefehl(MDCommandProfitest.SYS_SET_TIME + timeString))
                {
                    string values = string.Empty;
                    // Reached only after a successful send, so myDevice is not null.
                    values = myDevice.SendData(MDCommandProfitest.SYS_GET_TIME, true, true);

                    textBox_SystemUhrzeit.Text = QuariRo.Device.Testdevice.RemoveErrorCode(values);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // This message box is shown without an owner window, unlike the one in the date
                // handler.
                MessageBox.Show(ex.Message, Resources.ERROR);
            }
        }

        /// <summary>
        /// A factory reset can take far longer than a normal command, so the read timeout is raised
        /// for this one call. The form is disabled meanwhile so no other command interleaves on the
        /// same port.
        /// </summary>
        private void button_System_Werkseinstellungen_Click(object sender, EventArgs e)
        {
            if (myDevice == null)
            {
                ShowErrorMessage(Resources.NO_TEST_INSTRUMENT_CONNECTED);
                return;
            }
            this.Enabled = false;
            // The previous timeout is kept so it can be restored after the reset reply.
            int oldReadTimeOut = myDevice.ComPortSettings.ReadTimeOut;
            myDevice.ComPortSettings.ReadTimeOut = 25000;
            // The result is ignored. A non-"0" reply has already been shown by SendeBefehl, and
            // the steps below run in either case.
            SendeBefehl(MDCommandProfitest.SYS_GOME_SETTINGS);
            // Re-enabling comes before the timeout is restored. Both run whether the reset
            // succeeded or not.
            this.Enabled = true;
            myDevice.ComPortSettings.ReadTimeOut = oldReadTimeOut;
        }

        /// <summary>
        /// Runs on both check and uncheck, but only the newly checked button sends a command.
        /// </summary>
        private void radioButton_Display_OFF_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Display_OFF.Checked)
                SendeBefehl(MDCommandProfitest.DSP_SET_LIGHT_OFF);
        }

        /// <summary>
        /// Mirror of the OFF handler. Checking one button of the pair unchecks the other, so each
        /// click raises both handlers but only one sends.
        /// </summary>
        private void radioButton_Display_ON_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Display_ON.Checked)
                SendeBefehl(MDCommandProfitest.DSP_SET_LIGHT_ON);
        }

        /// <summary>
        /// Fetches the instrument screen as a 128 x 128 bitmap. The raw bytes arrive column-wise
        /// and must be turned into row order before the BMP conversion. Save and copy are enabled
        /// only after a capture.
        /// </summary>
        private void button_Aktualisieren_Click(object sender, EventArgs e)
        {
            // With no device the click does nothing: no message is shown and the previous image
            // stays.
            if(myDevice != null)
            {

            byte[] bildByteArray;
            bildByteArray = myDevice.GetDisplayContent(MDCommandProfitest.DSP_GET_SCREEN, true);
            // m_BildByteArray keeps the horizontal form. Save, copy and send all scale from this
            // array, not from the PictureBox image.
            m_BildByteArray = QuariRo.Utilities.BildOperations.ConvertVerticalIntoHorizontalFormat(bildByteArray);
            // The shown bitmap is unscaled at 128 x 128. The size choice only affects save, copy
            // and mail.
            pictureBox_Display.Image = QuariRo.Utilities.BildOperations.ConvertByteArrayToBMP(m_BildByteArray, 128, 128);

            // Nothing in this form disables these buttons again, so they stay enabled for the rest
            // of the dialog's life.
            button_Display_Speichern.Enabled = true;
            button_Display_Kopieren.Enabled = true;
            }
        }

        private void button_Display_Speichern_Click(object sender, EventArgs e)
        {
            // The array starts empty in every constructor, so nothing is saved before a capture.
            if (m_BildByteArray.Length > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "BMP-Files|*.bmp";
                // A new dialog is created on each click, so the chosen folder is not kept between
                // saves.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Default size is 256. If several boxes were checked, the last test wins.
                    // Dividing by the 128 px source gives the zoom factor: 512 gives 4, 1024 gives
                    // 8.
                    int scale = 256;
                    if (radioButton_Display_128.Checked)
                        scale = 128;
                    if (radioButton_Display_256.Checked)
                        scale = 256;
                    if (radioButton_Display_512.Checked)
                        scale = 512;
                    if (radioButton_Display_1024.Checked)
                        scale = 1024;

                    // scale / 128 is a whole number for all four choices: 128, 256, 512 and 1024
                    // give 1, 2, 4 and 8.
                    BildOperations.Save(saveFileDialog.FileName, m_BildByteArray, 128, 128, scale / 128);
                }
                // Runs whenever a capture exists, whether the dialog was confirmed or cancelled.
                this.StartTimerProgressBarAusblenden(3000);
            }
        }

        /// <summary>
        /// Returns the chosen edge length in pixels, 128 to 1024, with 256 as the default.
        /// </summary>
        private int GetGroesse()
        {
            int scale = 256;
            if (radioButton_Display_128.Checked)
                scale = 128;
            if (radioButton_Display_256.Checked)
                scale = 256;
            if (radioButton_Display_512.Checked)
                scale = 512;
            if (radioButton_Display_1024.Checked)
                scale = 1024;
            return scale;
        }

        /// <summary>
        /// There is no Length check here. With an empty array, the scaled data and the bitmap are
        /// built from nothing.
        /// </summary>
        private void button_Display_Kopieren_Click(object sender, EventArgs e)
        {
            // GetGroesse applies the same choice order as the save and mail handlers, so all three
            // agree on the size.
            int scale = GetGroesse();
            // Scales the bytes by the same factor before conversion, so the clipboard bitmap is
            // scale x scale. With 1024 chosen that is 1024 x 1024.
            Clipboard.SetDataObject(BildOperations.ConvertByteArrayToBMP(BildOperations.Skalieren(m_BildByteArray, 128, 128, scale / 128), scale, scale));
            // Called after the clipboard is set. An exception from conversion or the clipboard
            // skips it.
            this.StartTimerProgressBarAusblenden(3000);
        }

        /// <summary>
        /// Saves the capture under a name built from device ID, order number, serial number,
        /// firmware and a time string, then mails it.
        /// </summary>
        private void button_Protokoll_Senden_Click(object sender, EventArgs e)
        {
            // Display
            if (m_BildByteArray.Length > 0)
            {
                int scale = 256;
                // The name comes from myDevice and its Ident, not from the Device tab boxes, so a
                // file-loaded form without a device cannot build it.
                string filename = myDevice.DeviceID + "_" + myDevice.Ident.OrderNummer + "_" + myDevice.Ident.Seriennummer + "_" + myDevice.Ident.Firmware + "_" + FileOperations.GetTimeString() + Extensions.BMP;
                
                // Colons and spaces become underscores, so a time string such as "12:30 00" cannot
                // produce an invalid file name.
                filename = Application.StartupPath + RelativeDirectories.TransferEMailSend + filename.Replace(":", "_").Replace(" ", "_");
                
                if (radioButton_Display_128.Checked)
                    scale = 128;
                if (radioButton_Display_256.Checked)
                    scale = 256;
                if (radioButton_Display_512.Checked)
                    scale = 512;
                if (radioButton_Display_1024.Checked)
                    scale = 1024;

                // The file is scaled with the same factor as save: 1024 chosen gives 8, so the
                // file is 1024 x 1024.
                BildOperations.Save(filename, m_BildByteArray, 128, 128, scale / 128);
                // Any failure in mailing is reported by DateiPerOutlookSenden itself. The saved
                // file stays in the transfer folder either way.
                DateiPerOutlookSenden(filename);
            }
        }


        /// <summary>
        /// Mails one existing file through Outlook. An empty path, a missing file, no Outlook
        /// connection or a failed send each stop with their own message.
        /// </summary>
        private void DateiPerOutlookSenden(string fileToSend)
        {
            // Only the exact empty string is caught here. A null path passes this test,
            // File.Exists returns false for it, and FILE_NOT_FOUND is shown.
            if (fileToSend == string.Empty)
            {
                ShowErrorMessage(Resources.NO_DATA);
                return;
            }
            // erstmal schauen, ob das File da ist
            if (File.Exists(fileToSend))
            {
                OutlookTransfer outlook = new OutlookTransfer();
                // A connection is attempted on every send. Nothing is kept between calls.
                bool geht = outlook.InitializeOutlookConnection();
                if (geht)
                {
                    string nurFile = FileOperations.GetFileFromDirectoryString(fileToSend);
                    // The recipient and body are left empty. The subject holds only the file name,
                    // without its directory.
                    if (!outlook.SendMail(string.Empty, Resources.FILE + ": \"" + nurFile + "\"", string.Empty, fileToSend))
                    {
                        // On a failed send the method returns at once, and the file stays where it
                        // was saved.
                        ShowErrorMessage(Resources.DATA_SENDING_UNSUCCESSFUL);
                        return;
                    }

                }
                else
                {
                    ShowErrorMessage(Resources.NO_OUTLOOK_INSTALLED);
                    return;
                }
            }
            else
                ShowErrorMessage(Resources.FILE_NOT_FOUND);
        }
        
        private void tabControl_Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab order is System, Display, Device, so index 1 is the display page. Opening it
            // always re-captures the screen.
            if (tabControl_Config.SelectedIndex == 1) // Display-Page
            {
                // Called directly with dummy arguments. The handler uses neither sender nor args,
                // and does nothing when no device is set.
                button_Aktualisieren_Click(new object(), EventArgs.Empty);      
            }
        }

        /// <summary>
        /// Starts a drag of the shown screen. The image is written to a fixed file in the startup
        /// folder and offered as a file drop, so targets that only take files get it. It is also
        /// offered as an image, for targets that take pictures.
        /// </summary>
        private void pictureBox_Display_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // damit's einfangen kann, muss das File besonderen Namen haben
                String showTextsFilename = Application.StartupPath + "\\outlook_dnd.PNG";

                System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject();

                // Datei in den DataObject bringen
                var ds = new System.Collections.Specialized.StringCollection();
                // The list holds only the fixed path, so the drop target receives this one file
                // name.
                ds.Add(showTextsFilename);
                dataObject.SetFileDropList(ds);


                // Additional, can also be displayed in Word/Paint
                Image img = pictureBox_Display.Image;
                // This overwrites the same file on every drag. If no capture exists yet, Image is
                // null, and the resulting exception is only logged.
                img.Save(showTextsFilename);
                // The same Image object is offered alongside the file, so targets that accept
                // bitmaps need not read the file.
                dataObject.SetImage(img);

                // DoDragDrop does not return until the drop ends. The allowed effects match those
                // set in ConfigForm_DragOver, so a drag over the form is not refused.
                pictureBox_Display.DoDragDrop(dataObject, (DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link));
            }
            catch (Exception ex)
            {
                // Only logged. The user gets no message when a drag fails.
                log.Error(ex);
            }
        }

        /// <summary>
        /// The form accepts every effect while dragging over it, so a drag started from the picture
        /// is not refused over the form itself.
        /// </summary>
        private void ConfigForm_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link;
        }
        #endregion


        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TabControl tabControl_Config;
        private System.Windows.Forms.TabPage tabPage_Device;
        private System.Windows.Forms.TextBox textBox_DeviceXMLVersion;
        private System.Windows.Forms.TextBox textBox_DeviceAdjustagedate;
        private System.Windows.Forms.TextBox textBox_DeviceRekalibrierungsdate;
        private System.Windows.Forms.TextBox textBox_DeviceProtokoll;
        private System.Windows.Forms.TextBox textBox_DeviceKalibration;
        private System.Windows.Forms.TextBox textBox_DeviceHardware;
        private System.Windows.Forms.TextBox textBox_DeviceFirmware;
        private System.Windows.Forms.TextBox textBox_DeviceSeriennr;
        private System.Windows.Forms.TextBox textBox_DeviceVersion;
        private System.Windows.Forms.TextBox textBox_DeviceType;
        private System.Windows.Forms.TextBox textBox_DeviceHersteller;
        private System.Windows.Forms.Label label_DeviceXMLVersion;
        private System.Windows.Forms.Label label_DeviceAdjustagedate;
        private System.Windows.Forms.Label label_DeviceReKalibrierungsdatum;
        private System.Windows.Forms.Label label_DeviceProtokollversion;
        private System.Windows.Forms.Label label_DeviceVersion;
        private System.Windows.Forms.Label label_DeviceHardware;
        private System.Windows.Forms.Label label_DeviceKalibrierungsdatum;
        private System.Windows.Forms.Label label_DeviceSeriennummer;
        private System.Windows.Forms.Label label_DeviceGeräteTyp;
        private System.Windows.Forms.Label label_DeviceFirmware;
        private System.Windows.Forms.Label label_DeviceHersteller;
        private System.Windows.Forms.TabPage tabPage_System;
        private System.Windows.Forms.Label label_SystemDatum;
        private System.Windows.Forms.TextBox textBox_SystemDatum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button_Beenden;
        private System.Windows.Forms.TabPage tabPage_Display;
        private System.Windows.Forms.GroupBox groupBox_Display;
        private System.Windows.Forms.Label label_DSP_Hintergrundbeleuchtung;
        private System.Windows.Forms.HScrollBar hScrollBar_Kontrast;
        private System.Windows.Forms.Label label_DSP_Kontrast;
        private System.Windows.Forms.Label label_DSP_Kontrast_Value;
        private System.Windows.Forms.RadioButton radioButton_Display_OFF;
        private System.Windows.Forms.HScrollBar hScrollBar_Helligkeit;
        private System.Windows.Forms.RadioButton radioButton_Display_ON;
        private System.Windows.Forms.Label label_DSP_Helligkeit;
        private System.Windows.Forms.Label label_DSP_Helligkeit_Value;
        private System.Windows.Forms.Button button_Aktualisieren;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox_System_Datum;
        private System.Windows.Forms.Button button_System_Uhrzeit_setzen;
        private System.Windows.Forms.Button button_System_Datum_setzen;
        private System.Windows.Forms.Label label_SystemUhrzeit;
        private System.Windows.Forms.TextBox textBox_SystemUhrzeit;
        private System.Windows.Forms.GroupBox groupBox_System_Einstellungen;
        private System.Windows.Forms.Label label_System_Werkseinstellungen;
        private System.Windows.Forms.Button button_System_Werkseinstellungen;
        private System.Windows.Forms.PictureBox pictureBox_Display;
        private System.Windows.Forms.Button button_Display_Speichern;
        private System.Windows.Forms.GroupBox groupBox_Display_Speichern;
        private System.Windows.Forms.RadioButton radioButton_Display_1024;
        private System.Windows.Forms.RadioButton radioButton_Display_512;
        private System.Windows.Forms.RadioButton radioButton_Display_256;
        private System.Windows.Forms.RadioButton radioButton_Display_128;
        private System.Windows.Forms.Button button_Display_Kopieren;
        private System.Windows.Forms.Button button_Display_Senden;

        /// <summary>
        /// The components container is disposed first when present. Child controls are then
        /// disposed through base.Dispose and the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Texts and positions come from the resource file through ApplyResources,
        /// while both scroll bars get a maximum of 109 and a start value of 50, and 256 is the
        /// preselected size. The Load, FormClosing, DragOver, Click, Scroll, CheckedChanged and
        /// SelectedIndexChanged handlers are attached here. The form is TopMost and accepts
        /// drag-over through AllowDrop.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Config = new System.Windows.Forms.TabControl();
            this.tabPage_System = new System.Windows.Forms.TabPage();
            this.groupBox_System_Einstellungen = new System.Windows.Forms.GroupBox();
            this.label_System_Werkseinstellungen = new System.Windows.Forms.Label();
            this.button_System_Werkseinstellungen = new System.Windows.Forms.Button();
            this.groupBox_System_Datum = new System.Windows.Forms.GroupBox();
            this.button_System_Uhrzeit_setzen = new System.Windows.Forms.Button();
            this.button_System_Datum_setzen = new System.Windows.Forms.Button();
            this.label_SystemUhrzeit = new System.Windows.Forms.Label();
            this.textBox_SystemUhrzeit = new System.Windows.Forms.TextBox();
            this.label_SystemDatum = new System.Windows.Forms.Label();
            this.textBox_SystemDatum = new System.Windows.Forms.TextBox();
            this.tabPage_Display = new System.Windows.Forms.TabPage();
            this.groupBox_Display = new System.Windows.Forms.GroupBox();
            this.groupBox_Display_Speichern = new System.Windows.Forms.GroupBox();
            this.button_Display_Senden = new System.Windows.Forms.Button();
            this.radioButton_Display_1024 = new System.Windows.Forms.RadioButton();
            this.radioButton_Display_512 = new System.Windows.Forms.RadioButton();
            this.radioButton_Display_256 = new System.Windows.Forms.RadioButton();
            this.radioButton_Display_128 = new System.Windows.Forms.RadioButton();
            this.button_Display_Speichern = new System.Windows.Forms.Button();
            this.button_Display_Kopieren = new System.Windows.Forms.Button();
            this.pictureBox_Display = new System.Windows.Forms.PictureBox();
            this.button_Aktualisieren = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label_DSP_Hintergrundbeleuchtung = new System.Windows.Forms.Label();
            this.hScrollBar_Kontrast = new System.Windows.Forms.HScrollBar();
            this.label_DSP_Kontrast = new System.Windows.Forms.Label();
            this.label_DSP_Kontrast_Value = new System.Windows.Forms.Label();
            this.radioButton_Display_OFF = new System.Windows.Forms.RadioButton();
            this.hScrollBar_Helligkeit = new System.Windows.Forms.HScrollBar();
            this.radioButton_Display_ON = new System.Windows.Forms.RadioButton();
            this.label_DSP_Helligkeit = new System.Windows.Forms.Label();
            this.label_DSP_Helligkeit_Value = new System.Windows.Forms.Label();
            this.tabPage_Device = new System.Windows.Forms.TabPage();
            this.textBox_DeviceXMLVersion = new System.Windows.Forms.TextBox();
            this.textBox_DeviceAdjustagedate = new System.Windows.Forms.TextBox();
            this.textBox_DeviceRekalibrierungsdate = new System.Windows.Forms.TextBox();
            this.textBox_DeviceProtokoll = new System.Windows.Forms.TextBox();
            this.textBox_DeviceKalibration = new System.Windows.Forms.TextBox();
            this.textBox_DeviceHardware = new System.Windows.Forms.TextBox();
            this.textBox_DeviceFirmware = new System.Windows.Forms.TextBox();
            this.textBox_DeviceSeriennr = new System.Windows.Forms.TextBox();
            this.textBox_DeviceVersion = new System.Windows.Forms.TextBox();
            this.textBox_DeviceType = new System.Windows.Forms.TextBox();
            this.textBox_DeviceHersteller = new System.Windows.Forms.TextBox();
            this.label_DeviceXMLVersion = new System.Windows.Forms.Label();
            this.label_DeviceAdjustagedate = new System.Windows.Forms.Label();
            this.label_DeviceReKalibrierungsdatum = new System.Windows.Forms.Label();
            this.label_DeviceProtokollversion = new System.Windows.Forms.Label();
            this.label_DeviceVersion = new System.Windows.Forms.Label();
            this.label_DeviceHardware = new System.Windows.Forms.Label();
            this.label_DeviceKalibrierungsdatum = new System.Windows.Forms.Label();
            this.label_DeviceSeriennummer = new System.Windows.Forms.Label();
            this.label_DeviceGeräteTyp = new System.Windows.Forms.Label();
            this.label_DeviceFirmware = new System.Windows.Forms.Label();
            this.label_DeviceHersteller = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Beenden = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl_Config.SuspendLayout();
            this.tabPage_System.SuspendLayout();
            this.groupBox_System_Einstellungen.SuspendLayout();
            this.groupBox_System_Datum.SuspendLayout();
            this.tabPage_Display.SuspendLayout();
            this.groupBox_Display.SuspendLayout();
            this.groupBox_Display_Speichern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display)).BeginInit();
            this.tabPage_Device.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tabControl_Config, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tabControl_Config
            // 
            this.tabControl_Config.Controls.Add(this.tabPage_System);
            this.tabControl_Config.Controls.Add(this.tabPage_Display);
            this.tabControl_Config.Controls.Add(this.tabPage_Device);
            resources.ApplyResources(this.tabControl_Config, "tabControl_Config");
            this.tabControl_Config.Name = "tabControl_Config";
            this.tabControl_Config.SelectedIndex = 0;
            this.tabControl_Config.SelectedIndexChanged += new System.EventHandler(this.tabControl_Config_SelectedIndexChanged);
            // 
            // tabPage_System
            // 
            this.tabPage_System.Controls.Add(this.groupBox_System_Einstellungen);
            this.tabPage_System.Controls.Add(this.groupBox_System_Datum);
            resources.ApplyResources(this.tabPage_System, "tabPage_System");
            this.tabPage_System.Name = "tabPage_System";
            this.tabPage_System.UseVisualStyleBackColor = true;
            // 
            // groupBox_System_Einstellungen
            // 
            this.groupBox_System_Einstellungen.Controls.Add(this.label_System_Werkseinstellungen);
            this.groupBox_System_Einstellungen.Controls.Add(this.button_System_Werkseinstellungen);
            resources.ApplyResources(this.groupBox_System_Einstellungen, "groupBox_System_Einstellungen");
            this.groupBox_System_Einstellungen.Name = "groupBox_System_Einstellungen";
            this.groupBox_System_Einstellungen.TabStop = false;
            // 
            // label_System_Werkseinstellungen
            // 
            resources.ApplyResources(this.label_System_Werkseinstellungen, "label_System_Werkseinstellungen");
            this.label_System_Werkseinstellungen.ForeColor = System.Drawing.Color.Red;
            this.label_System_Werkseinstellungen.Name = "label_System_Werkseinstellungen";
            // 
            // button_System_Werkseinstellungen
            // 
            resources.ApplyResources(this.button_System_Werkseinstellungen, "button_System_Werkseinstellungen");
            this.button_System_Werkseinstellungen.Name = "button_System_Werkseinstellungen";
            this.button_System_Werkseinstellungen.UseVisualStyleBackColor = true;
            this.button_System_Werkseinstellungen.Click += new System.EventHandler(this.button_System_Werkseinstellungen_Click);
            // 
            // groupBox_System_Datum
            // 
            this.groupBox_System_Datum.Controls.Add(this.button_System_Uhrzeit_setzen);
            this.groupBox_System_Datum.Controls.Add(this.button_System_Datum_setzen);
            this.groupBox_System_Datum.Controls.Add(this.label_SystemUhrzeit);
            this.groupBox_System_Datum.Controls.Add(this.textBox_SystemUhrzeit);
            this.groupBox_System_Datum.Controls.Add(this.label_SystemDatum);
            this.groupBox_System_Datum.Controls.Add(this.textBox_SystemDatum);
            resources.ApplyResources(this.groupBox_System_Datum, "groupBox_System_Datum");
            this.groupBox_System_Datum.Name = "groupBox_System_Datum";
            this.groupBox_System_Datum.TabStop = false;
            // 
            // button_System_Uhrzeit_setzen
            // 
            resources.ApplyResources(this.button_System_Uhrzeit_setzen, "button_System_Uhrzeit_setzen");
            this.button_System_Uhrzeit_setzen.Name = "button_System_Uhrzeit_setzen";
            this.button_System_Uhrzeit_setzen.UseVisualStyleBackColor = true;
            this.button_System_Uhrzeit_setzen.Click += new System.EventHandler(this.button_System_Uhrzeit_setzen_Click);
            // 
            // button_System_Datum_setzen
            // 
            resources.ApplyResources(this.button_System_Datum_setzen, "button_System_Datum_setzen");
            this.button_System_Datum_setzen.Name = "button_System_Datum_setzen";
            this.button_System_Datum_setzen.UseVisualStyleBackColor = true;
            this.button_System_Datum_setzen.Click += new System.EventHandler(this.button_System_Datum_setzen_Click);
            // 
            // label_SystemUhrzeit
            // 
            resources.ApplyResources(this.label_SystemUhrzeit, "label_SystemUhrzeit");
            this.label_SystemUhrzeit.Name = "label_SystemUhrzeit";
            // 
            // textBox_SystemUhrzeit
            // 
            resources.ApplyResources(this.textBox_SystemUhrzeit, "textBox_SystemUhrzeit");
            this.textBox_SystemUhrzeit.Name = "textBox_SystemUhrzeit";
            this.textBox_SystemUhrzeit.ReadOnly = true;
            // 
            // label_SystemDatum
            // 
            resources.ApplyResources(this.label_SystemDatum, "label_SystemDatum");
            this.label_SystemDatum.Name = "label_SystemDatum";
            // 
            // textBox_SystemDatum
            // 
            resources.ApplyResources(this.textBox_SystemDatum, "textBox_SystemDatum");
            this.textBox_SystemDatum.Name = "textBox_SystemDatum";
            this.textBox_SystemDatum.ReadOnly = true;
            // 
            // tabPage_Display
            // 
            this.tabPage_Display.Controls.Add(this.groupBox_Display);
            resources.ApplyResources(this.tabPage_Display, "tabPage_Display");
            this.tabPage_Display.Name = "tabPage_Display";
            this.tabPage_Display.UseVisualStyleBackColor = true;
            // 
            // groupBox_Display
            // 
            this.groupBox_Display.Controls.Add(this.groupBox_Display_Speichern);
            this.groupBox_Display.Controls.Add(this.pictureBox_Display);
            this.groupBox_Display.Controls.Add(this.button_Aktualisieren);
            this.groupBox_Display.Controls.Add(this.label6);
            this.groupBox_Display.Controls.Add(this.label_DSP_Hintergrundbeleuchtung);
            this.groupBox_Display.Controls.Add(this.hScrollBar_Kontrast);
            this.groupBox_Display.Controls.Add(this.label_DSP_Kontrast);
            this.groupBox_Display.Controls.Add(this.label_DSP_Kontrast_Value);
            this.groupBox_Display.Controls.Add(this.radioButton_Display_OFF);
            this.groupBox_Display.Controls.Add(this.hScrollBar_Helligkeit);
            this.groupBox_Display.Controls.Add(this.radioButton_Display_ON);
            this.groupBox_Display.Controls.Add(this.label_DSP_Helligkeit);
            this.groupBox_Display.Controls.Add(this.label_DSP_Helligkeit_Value);
            resources.ApplyResources(this.groupBox_Display, "groupBox_Display");
            this.groupBox_Display.Name = "groupBox_Display";
            this.groupBox_Display.TabStop = false;
            // 
            // groupBox_Display_Speichern
            // 
            this.groupBox_Display_Speichern.Controls.Add(this.button_Display_Senden);
            this.groupBox_Display_Speichern.Controls.Add(this.radioButton_Display_1024);
            this.groupBox_Display_Speichern.Controls.Add(this.radioButton_Display_512);
            this.groupBox_Display_Speichern.Controls.Add(this.radioButton_Display_256);
            this.groupBox_Display_Speichern.Controls.Add(this.radioButton_Display_128);
            this.groupBox_Display_Speichern.Controls.Add(this.button_Display_Speichern);
            this.groupBox_Display_Speichern.Controls.Add(this.button_Display_Kopieren);
            resources.ApplyResources(this.groupBox_Display_Speichern, "groupBox_Display_Speichern");
            this.groupBox_Display_Speichern.Name = "groupBox_Display_Speichern";
            this.groupBox_Display_Speichern.TabStop = false;
            // 
            // button_Display_Senden
            // 
            resources.ApplyResources(this.button_Display_Senden, "button_Display_Senden");
            this.button_Display_Senden.Name = "button_Display_Senden";
            this.toolTip.SetToolTip(this.button_Display_Senden, resources.GetString("button_Display_Senden.ToolTip"));
            this.button_Display_Senden.UseVisualStyleBackColor = false;
            this.button_Display_Senden.Click += new System.EventHandler(this.button_Protokoll_Senden_Click);
            // 
            // radioButton_Display_1024
            // 
            resources.ApplyResources(this.radioButton_Display_1024, "radioButton_Display_1024");
            this.radioButton_Display_1024.Name = "radioButton_Display_1024";
            this.radioButton_Display_1024.UseVisualStyleBackColor = true;
            // 
            // radioButton_Display_512
            // 
            resources.ApplyResources(this.radioButton_Display_512, "radioButton_Display_512");
            this.radioButton_Display_512.Name = "radioButton_Display_512";
            this.radioButton_Display_512.UseVisualStyleBackColor = true;
            // 
            // radioButton_Display_256
            // 
            resources.ApplyResources(this.radioButton_Display_256, "radioButton_Display_256");
            this.radioButton_Display_256.Checked = true;
            this.radioButton_Display_256.Name = "radioButton_Display_256";
            this.radioButton_Display_256.TabStop = true;
            this.radioButton_Display_256.UseVisualStyleBackColor = true;
            // 
            // radioButton_Display_128
            // 
            resources.ApplyResources(this.radioButton_Display_128, "radioButton_Display_128");
            this.radioButton_Display_128.Name = "radioButton_Display_128";
            this.radioButton_Display_128.UseVisualStyleBackColor = true;
            // 
            // button_Display_Speichern
            // 
            resources.ApplyResources(this.button_Display_Speichern, "button_Display_Speichern");
            this.button_Display_Speichern.Name = "button_Display_Speichern";
            this.button_Display_Speichern.UseVisualStyleBackColor = true;
            this.button_Display_Speichern.Click += new System.EventHandler(this.button_Display_Speichern_Click);
            // 
            // button_Display_Kopieren
            // 
            resources.ApplyResources(this.button_Display_Kopieren, "button_Display_Kopieren");
            this.button_Display_Kopieren.Name = "button_Display_Kopieren";
            this.button_Display_Kopieren.UseVisualStyleBackColor = true;
            this.button_Display_Kopieren.Click += new System.EventHandler(this.button_Display_Kopieren_Click);
            // 
            // pictureBox_Display
            // 
            this.pictureBox_Display.BackColor = System.Drawing.Color.White;
            this.pictureBox_Display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox_Display, "pictureBox_Display");
            this.pictureBox_Display.Name = "pictureBox_Display";
            this.pictureBox_Display.TabStop = false;
            this.pictureBox_Display.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Display_MouseDown);
            // 
            // button_Aktualisieren
            // 
            resources.ApplyResources(this.button_Aktualisieren, "button_Aktualisieren");
            this.button_Aktualisieren.Name = "button_Aktualisieren";
            this.button_Aktualisieren.UseVisualStyleBackColor = true;
            this.button_Aktualisieren.Click += new System.EventHandler(this.button_Aktualisieren_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label_DSP_Hintergrundbeleuchtung
            // 
            resources.ApplyResources(this.label_DSP_Hintergrundbeleuchtung, "label_DSP_Hintergrundbeleuchtung");
            this.label_DSP_Hintergrundbeleuchtung.Name = "label_DSP_Hintergrundbeleuchtung";
            // 
            // hScrollBar_Kontrast
            // 
            resources.ApplyResources(this.hScrollBar_Kontrast, "hScrollBar_Kontrast");
            this.hScrollBar_Kontrast.Maximum = 109;
            this.hScrollBar_Kontrast.Name = "hScrollBar_Kontrast";
            this.hScrollBar_Kontrast.Value = 50;
            this.hScrollBar_Kontrast.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_SystemKontrast_Scroll);
            // 
            // label_DSP_Kontrast
            // 
            resources.ApplyResources(this.label_DSP_Kontrast, "label_DSP_Kontrast");
            this.label_DSP_Kontrast.Name = "label_DSP_Kontrast";
            // 
            // label_DSP_Kontrast_Value
            // 
            resources.ApplyResources(this.label_DSP_Kontrast_Value, "label_DSP_Kontrast_Value");
            this.label_DSP_Kontrast_Value.Name = "label_DSP_Kontrast_Value";
            // 
            // radioButton_Display_OFF
            // 
            resources.ApplyResources(this.radioButton_Display_OFF, "radioButton_Display_OFF");
            this.radioButton_Display_OFF.Name = "radioButton_Display_OFF";
            this.radioButton_Display_OFF.UseVisualStyleBackColor = true;
            this.radioButton_Display_OFF.CheckedChanged += new System.EventHandler(this.radioButton_Display_OFF_CheckedChanged);
            // 
            // hScrollBar_Helligkeit
            // 
            resources.ApplyResources(this.hScrollBar_Helligkeit, "hScrollBar_Helligkeit");
            this.hScrollBar_Helligkeit.Maximum = 109;
            this.hScrollBar_Helligkeit.Name = "hScrollBar_Helligkeit";
            this.hScrollBar_Helligkeit.Value = 50;
            this.hScrollBar_Helligkeit.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_SystemHelligkeit_Scroll);
            // 
            // radioButton_Display_ON
            // 
            resources.ApplyResources(this.radioButton_Display_ON, "radioButton_Display_ON");
            this.radioButton_Display_ON.Checked = true;
            this.radioButton_Display_ON.Name = "radioButton_Display_ON";
            this.radioButton_Display_ON.TabStop = true;
            this.radioButton_Display_ON.UseVisualStyleBackColor = true;
            this.radioButton_Display_ON.CheckedChanged += new System.EventHandler(this.radioButton_Display_ON_CheckedChanged);
            // 
            // label_DSP_Helligkeit
            // 
            resources.ApplyResources(this.label_DSP_Helligkeit, "label_DSP_Helligkeit");
            this.label_DSP_Helligkeit.Name = "label_DSP_Helligkeit";
            // 
            // label_DSP_Helligkeit_Value
            // 
            resources.ApplyResources(this.label_DSP_Helligkeit_Value, "label_DSP_Helligkeit_Value");
            this.label_DSP_Helligkeit_Value.Name = "label_DSP_Helligkeit_Value";
            // 
            // tabPage_Device
            // 
            this.tabPage_Device.Controls.Add(this.textBox_DeviceXMLVersion);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceAdjustagedate);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceRekalibrierungsdate);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceProtokoll);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceKalibration);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceFirmware);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceSeriennr);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceVersion);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceType);
            this.tabPage_Device.Controls.Add(this.textBox_DeviceHersteller);
            this.tabPage_Device.Controls.Add(this.label_DeviceXMLVersion);
            this.tabPage_Device.Controls.Add(this.label_DeviceAdjustagedate);
            this.tabPage_Device.Controls.Add(this.label_DeviceReKalibrierungsdatum);
            this.tabPage_Device.Controls.Add(this.label_DeviceProtokollversion);
            this.tabPage_Device.Controls.Add(this.label_DeviceVersion);
            this.tabPage_Device.Controls.Add(this.label_DeviceHardware);
            this.tabPage_Device.Controls.Add(this.label_DeviceKalibrierungsdatum);
            this.tabPage_Device.Controls.Add(this.label_DeviceSeriennummer);
            this.tabPage_Device.Controls.Add(this.label_DeviceGeräteTyp);
            this.tabPage_Device.Controls.Add(this.label_DeviceFirmware);
            this.tabPage_Device.Controls.Add(this.label_DeviceHersteller);
            resources.ApplyResources(this.tabPage_Device, "tabPage_Device");
            this.tabPage_Device.Name = "tabPage_Device";
            this.tabPage_Device.UseVisualStyleBackColor = true;
            // 
            // textBox_DeviceXMLVersion
            // 
            resources.ApplyResources(this.textBox_DeviceXMLVersion, "textBox_DeviceXMLVersion");
            this.textBox_DeviceXMLVersion.Name = "textBox_DeviceXMLVersion";
            this.textBox_DeviceXMLVersion.ReadOnly = true;
            // 
            // textBox_DeviceAdjustagedate
            // 
            resources.ApplyResources(this.textBox_DeviceAdjustagedate, "textBox_DeviceAdjustagedate");
            this.textBox_DeviceAdjustagedate.Name = "textBox_DeviceAdjustagedate";
            this.textBox_DeviceAdjustagedate.ReadOnly = true;
            // 
            // textBox_DeviceRekalibrierungsdate
            // 
            resources.ApplyResources(this.textBox_DeviceRekalibrierungsdate, "textBox_DeviceRekalibrierungsdate");
            this.textBox_DeviceRekalibrierungsdate.Name = "textBox_DeviceRekalibrierungsdate";
            this.textBox_DeviceRekalibrierungsdate.ReadOnly = true;
            // 
            // textBox_DeviceProtokoll
            // 
            resources.ApplyResources(this.textBox_DeviceProtokoll, "textBox_DeviceProtokoll");
            this.textBox_DeviceProtokoll.Name = "textBox_DeviceProtokoll";
            this.textBox_DeviceProtokoll.ReadOnly = true;
            // 
            // textBox_DeviceKalibration
            // 
            resources.ApplyResources(this.textBox_DeviceKalibration, "textBox_DeviceKalibration");
            this.textBox_DeviceKalibration.Name = "textBox_DeviceKalibration";
            this.textBox_DeviceKalibration.ReadOnly = true;
            // 
            // textBox_DeviceHardware
            // 
            resources.ApplyResources(this.textBox_DeviceHardware, "textBox_DeviceHardware");
            this.textBox_DeviceHardware.Name = "textBox_DeviceHardware";
            this.textBox_DeviceHardware.ReadOnly = true;
            // 
            // textBox_DeviceFirmware
            // 
            resources.ApplyResources(this.textBox_DeviceFirmware, "textBox_DeviceFirmware");
            this.textBox_DeviceFirmware.Name = "textBox_DeviceFirmware";
            this.textBox_DeviceFirmware.ReadOnly = true;
            // 
            // textBox_DeviceSeriennr
            // 
            resources.ApplyResources(this.textBox_DeviceSeriennr, "textBox_DeviceSeriennr");
            this.textBox_DeviceSeriennr.Name = "textBox_DeviceSeriennr";
            this.textBox_DeviceSeriennr.ReadOnly = true;
            // 
            // textBox_DeviceVersion
            // 
            resources.ApplyResources(this.textBox_DeviceVersion, "textBox_DeviceVersion");
            this.textBox_DeviceVersion.Name = "textBox_DeviceVersion";
            this.textBox_DeviceVersion.ReadOnly = true;
            // 
            // textBox_DeviceType
            // 
            resources.ApplyResources(this.textBox_DeviceType, "textBox_DeviceType");
            this.textBox_DeviceType.Name = "textBox_DeviceType";
            this.textBox_DeviceType.ReadOnly = true;
            // 
            // textBox_DeviceHersteller
            // 
            resources.ApplyResources(this.textBox_DeviceHersteller, "textBox_DeviceHersteller");
            this.textBox_DeviceHersteller.Name = "textBox_DeviceHersteller";
            this.textBox_DeviceHersteller.ReadOnly = true;
            // 
            // label_DeviceXMLVersion
            // 
            resources.ApplyResources(this.label_DeviceXMLVersion, "label_DeviceXMLVersion");
            this.label_DeviceXMLVersion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceXMLVersion.Name = "label_DeviceXMLVersion";
            // 
            // label_DeviceAdjustagedate
            // 
            resources.ApplyResources(this.label_DeviceAdjustagedate, "label_DeviceAdjustagedate");
            this.label_DeviceAdjustagedate.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceAdjustagedate.Name = "label_DeviceAdjustagedate";
            // 
            // label_DeviceReKalibrierungsdatum
            // 
            resources.ApplyResources(this.label_DeviceReKalibrierungsdatum, "label_DeviceReKalibrierungsdatum");
            this.label_DeviceReKalibrierungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceReKalibrierungsdatum.Name = "label_DeviceReKalibrierungsdatum";
            // 
            // label_DeviceProtokollversion
            // 
            resources.ApplyResources(this.label_DeviceProtokollversion, "label_DeviceProtokollversion");
            this.label_DeviceProtokollversion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceProtokollversion.Name = "label_DeviceProtokollversion";
            // 
            // label_DeviceVersion
            // 
            resources.ApplyResources(this.label_DeviceVersion, "label_DeviceVersion");
            this.label_DeviceVersion.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceVersion.Name = "label_DeviceVersion";
            // 
            // label_DeviceHardware
            // 
            resources.ApplyResources(this.label_DeviceHardware, "label_DeviceHardware");
            this.label_DeviceHardware.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceHardware.Name = "label_DeviceHardware";
            // 
            // label_DeviceKalibrierungsdatum
            // 
            resources.ApplyResources(this.label_DeviceKalibrierungsdatum, "label_DeviceKalibrierungsdatum");
            this.label_DeviceKalibrierungsdatum.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceKalibrierungsdatum.Name = "label_DeviceKalibrierungsdatum";
            // 
            // label_DeviceSeriennummer
            // 
            resources.ApplyResources(this.label_DeviceSeriennummer, "label_DeviceSeriennummer");
            this.label_DeviceSeriennummer.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceSeriennummer.Name = "label_DeviceSeriennummer";
            // 
            // label_DeviceGeräteTyp
            // 
            resources.ApplyResources(this.label_DeviceGeräteTyp, "label_DeviceGeräteTyp");
            this.label_DeviceGeräteTyp.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceGeräteTyp.Name = "label_DeviceGeräteTyp";
            // 
            // label_DeviceFirmware
            // 
            resources.ApplyResources(this.label_DeviceFirmware, "label_DeviceFirmware");
            this.label_DeviceFirmware.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceFirmware.Name = "label_DeviceFirmware";
            // 
            // label_DeviceHersteller
            // 
            resources.ApplyResources(this.label_DeviceHersteller, "label_DeviceHersteller");
            this.label_DeviceHersteller.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceHersteller.Name = "label_DeviceHersteller";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.button_Beenden, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // button_Beenden
            // 
            resources.ApplyResources(this.button_Beenden, "button_Beenden");
            this.button_Beenden.Name = "button_Beenden";
            this.button_Beenden.UseVisualStyleBackColor = true;
            this.button_Beenden.Click += new System.EventHandler(this.button_Beenden_Click);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // ConfigForm
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.Name = "ConfigForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.ConfigForm_DragOver);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl_Config.ResumeLayout(false);
            this.tabPage_System.ResumeLayout(false);
            this.groupBox_System_Einstellungen.ResumeLayout(false);
            this.groupBox_System_Einstellungen.PerformLayout();
            this.groupBox_System_Datum.ResumeLayout(false);
            this.groupBox_System_Datum.PerformLayout();
            this.tabPage_Display.ResumeLayout(false);
            this.groupBox_Display.ResumeLayout(false);
            this.groupBox_Display.PerformLayout();
            this.groupBox_Display_Speichern.ResumeLayout(false);
            this.groupBox_Display_Speichern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display)).EndInit();
            this.tabPage_Device.ResumeLayout(false);
            this.tabPage_Device.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
