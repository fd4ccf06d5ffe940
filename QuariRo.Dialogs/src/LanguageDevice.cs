/*
 * Shows a fixed-size, topmost dialog in which the user picks a test device from a drop-down and
 * reads the choice back through SelectedDeviceID. On load, a LanguageSettings object supplies the
 * visible device IDs, which are turned into display names, sorted and put into the combo box. A
 * default entry is then preselected. Each selection change turns the display text back into an
 * enum name and stores the matching ID. The OK button or Enter closes the form, after which the
 * caller can read the stored ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using QuariRo.Common.Localization;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Device picker dialog built on BaseForm; it uses the LayoutForm and SetLayoutForControls
    /// members and the elementHost1 and image list controls from that base.
    /// </summary>
    public class LanguageDevice : BaseForms.BaseForm
    {
        #region Logger ...

        private static readonly ILog log = LogManager.GetLogger(typeof(LanguageDevice));

        #endregion

        #region Eigene Propertys ...

        /// <summary>
        /// Created in the Load handler; FillTreeViewDevice reads VisibleDeviceAL from it, so it is
        /// null until the form has loaded.
        /// </summary>
        private LanguageSettings myLanguageSettings;

        private QuariRo.Contracts.Enums.DeviceID mySelectedDeviceID;
        /// <summary>
        /// Starts as No_Device_ID and is overwritten whenever the combo box selection matches a
        /// DeviceID name; Secutest PRO and PRO_I are stored as Model_Secutest_BASE.
        /// </summary>
        public QuariRo.Contracts.Enums.DeviceID SelectedDeviceID
        {
            get { return mySelectedDeviceID; }
            set { mySelectedDeviceID = value; }
        }

        #endregion

        #region Colours ...

        Color myColorBackTreeViewColor = Color.White;
        Color myColorSelectionLeaveColor = Color.LightGray;

        #endregion

        #region Konstruktoren, Destruktor

        public LanguageDevice()
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }

                this.InitializeComponent();
                this.Initialize();
                // After the designer setup, elementHost1, whose child is the status bar, is
                // removed from its parent's controls, so this dialog shows no status bar.
                this.elementHost1.Parent.Controls.Remove(this.elementHost1);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion

        #region Methoden

        private void Initialize()
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                mySelectedDeviceID = QuariRo.Contracts.Enums.DeviceID.No_Device_ID;

                // These colours are set on the LayoutForm type, not on this form, so they are
                // shared; they are assigned before the background is drawn.
                Dialogs.Layout.LayoutForm.ColorFormBackgroundBegin = Color.Silver;
                Dialogs.Layout.LayoutForm.ColorFormBackgroundEnd = Color.DimGray;

                this.LayoutForm.DrawBackgroundImage(this);
                this.SetLayoutForControls(this);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        #endregion Methoden


        #region Events

        private void LanguageDevice_Load(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                // Must run before FillTreeViewDevice, which iterates this object's visible device
                // list; errors here are shown in a message box rather than rethrown.
                this.myLanguageSettings = new LanguageSettings(QuariRo.Contracts.Enums.InstallationRegID.LANGUAGEDEVICE);
                this.FillTreeViewDevice();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Dialogs.Properties.Resources.ERROR);
            }
        }

        private void LanguageDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
   
        }

        private void FillTreeViewDevice()
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                // The loop casts each index to DeviceID, so an ID is listed only if its numeric
                // value lies between 0 and the name count minus one and it appears in
                // VisibleDeviceAL; the break adds each index at most once even if the visible list
                // repeats it.
                string[] strDeviceIDArray = Enum.GetNames(typeof(QuariRo.Contracts.Enums.DeviceID));
                List<string> deviceList = new List<string>();

                for (int i = 0; i < strDeviceIDArray.Length; i++)
                {
                    foreach (QuariRo.Contracts.Enums.DeviceID lang in myLanguageSettings.VisibleDeviceAL)
                    {
                        QuariRo.Contracts.Enums.DeviceID deviceId = (QuariRo.Contracts.Enums.DeviceID)i;
                        if (lang == deviceId)
                        {
                            deviceList.Add(ReplaceToString(lang.ToString()));
                            break;
                        }
                    }
                }

                    this.comboBox_Testdevice.Items.Clear();
                    // Sorting is by display text, so the list order does not follow the enum
                    // order.
                    deviceList.Sort();
                    this.comboBox_Testdevice.Items.AddRange(deviceList.ToArray());
                    
                    // Preselects the Profitest M group entry, which raises SelectedIndexChanged
                    // and sets the ID; if that entry is absent, the first item is taken instead,
                    // and an empty list leaves no selection.
                    this.comboBox_Testdevice.SelectedItem = ReplaceToString("Profitest_M");
                    if ((this.comboBox_Testdevice.SelectedItem == null) && (this.comboBox_Testdevice.Items.Count > 0))
                    {
                        this.comboBox_Testdevice.SelectedIndex = 0;
                    }
               
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Button Übernehmen gedrückt: 
        /// schliesse das Dialogfenster.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Okay_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Dialogs.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Turns the display text back into an enum name and takes that name's value as the ID.
        /// For example, "Model Secutest PRO" becomes "Model_Secutest_PRO". If nothing matches, the
        /// previous ID is kept.
        /// </summary>
        private void comboBox_Testdevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }

                string[] names = Enum.GetNames(typeof(QuariRo.Contracts.Enums.DeviceID));
                for (int i = 0; i < names.Length; i++)
                {
                    // The display text is converted back for every name; for example "Profitest M
                    // / Profitest Intro / Seculife IP" becomes "Profitest_M", which then parses to
                    // that enum value.
                    if (names[i] == ReplaceToEnumsDevideId(this.comboBox_Testdevice.SelectedItem.ToString()))
                    {
                        mySelectedDeviceID = (QuariRo.Contracts.Enums.DeviceID)Enum.Parse(typeof(QuariRo.Contracts.Enums.DeviceID), names[i]);
                        // A match on either Secutest PRO value is replaced by Model_Secutest_BASE;
                        // any other match is kept as parsed.
                        if ((mySelectedDeviceID != QuariRo.Contracts.Enums.DeviceID.Model_Secutest_PRO) &&
                            (mySelectedDeviceID != QuariRo.Contracts.Enums.DeviceID.Model_Secutest_PRO_I))
                        {
                            break;
                        }
                        else
                        {
                            mySelectedDeviceID = QuariRo.Contracts.Enums.DeviceID.Model_Secutest_BASE;
                            break;
                        }
                    }
                }
                // Records the display text of the current selection after every change.
                oldDeviceSelectedItem = this.comboBox_Testdevice.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Dialogs.Properties.Resources.ERROR);
            }
        }

        private void comboBox_Testdevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                // Enter or Return in the combo box closes the dialog like the OK button, keeping
                // the current selection.
                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Dialogs.Properties.Resources.ERROR);
            }
        }
        private string ReplaceToString(string s)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                // The group names are replaced before the generic "_" to space and "PLUS" to "+"
                // steps, because those steps would otherwise change the enum names first; for
                // example "Metriso_G1000PLUS" becomes "Metriso G 1000 + / Metriso XTRA" and
                // "Model_Secutest_PRO" becomes "Model Secutest PRO".
                return s.Replace("SecutestS5", "Secutest BASE / PRO").Replace("Profitest_M", "Profitest M / Profitest Intro / Seculife IP").Replace("Metriso_5000DPI", "Metriso 5000D - PI / Metriso PRIME + ").Replace("Metriso_G1000PLUS", "Metriso G 1000 + / Metriso XTRA").Replace("_", " ").Replace("PLUS", "+");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        private string ReplaceToEnumsDevideId(string s)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(null);
                }
                // Reverses ReplaceToString: the group texts are matched first, then spaces become
                // underscores and "+" becomes "PLUS"; for example "Metriso G 1000 + / Metriso
                // XTRA" becomes "Metriso_G1000PLUS".
                return s.Replace("Secutest BASE / PRO", "SecutestS5").Replace("Profitest M / Profitest Intro / Seculife IP", "Profitest M").Replace("Metriso 5000D - PI / Metriso PRIME + ", "Metriso_5000DPI").Replace("Metriso G 1000 + / Metriso XTRA", "Metriso_G1000PLUS").Replace(" ", "_").Replace("+", "PLUS");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private string oldDeviceSelectedItem = string.Empty;

        #endregion Events

        #region Designer

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_Okay;
        private System.Windows.Forms.ImageList imageList_Languages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Testdevice;
        protected internal BaseForms.StatusBarWPF hostedComponent1;

        /// <summary>
        /// Disposing the components container also disposes imageList_Languages, which was created
        /// inside it.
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
        /// Creates the controls, loads their localized texts, positions and image streams through
        /// ComponentResourceManager, and wires the Load, FormClosing, SelectedIndexChanged,
        /// KeyPress and Click handlers; the child-index calls put the combo box frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LanguageDevice));
            this.hostedComponent1 = new BaseForms.StatusBarWPF();
            this.imageList_Languages = new System.Windows.Forms.ImageList(this.components);
            this.button_Okay = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Testdevice = new System.Windows.Forms.ComboBox();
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
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.hostedComponent1;
            // 
            // imageList_Languages
            // 
            this.imageList_Languages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Languages.ImageStream")));
            this.imageList_Languages.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Languages.Images.SetKeyName(0, "de.png");
            this.imageList_Languages.Images.SetKeyName(1, "gb.png");
            this.imageList_Languages.Images.SetKeyName(2, "es.png");
            this.imageList_Languages.Images.SetKeyName(3, "it.png");
            this.imageList_Languages.Images.SetKeyName(4, "fr.png");
            this.imageList_Languages.Images.SetKeyName(5, "nl.png");
            this.imageList_Languages.Images.SetKeyName(6, "cz.png");
            this.imageList_Languages.Images.SetKeyName(7, "se.png");
            this.imageList_Languages.Images.SetKeyName(8, "ro.png");
            this.imageList_Languages.Images.SetKeyName(9, "pt.png");
            this.imageList_Languages.Images.SetKeyName(10, "bg.png");
            this.imageList_Languages.Images.SetKeyName(11, "dk.png");
            this.imageList_Languages.Images.SetKeyName(12, "pl.png");
            this.imageList_Languages.Images.SetKeyName(13, "no.png");
            this.imageList_Languages.Images.SetKeyName(14, "fi.png");
            this.imageList_Languages.Images.SetKeyName(15, "ru.png");
            this.imageList_Languages.Images.SetKeyName(16, "hr.png");
            this.imageList_Languages.Images.SetKeyName(17, "si.png");
            // 
            // button_Okay
            // 
            resources.ApplyResources(this.button_Okay, "button_Okay");
            this.button_Okay.Name = "button_Okay";
            this.button_Okay.UseVisualStyleBackColor = true;
            this.button_Okay.Click += new System.EventHandler(this.button_Okay_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // comboBox_Testdevice
            // 
            this.comboBox_Testdevice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comboBox_Testdevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Testdevice.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Testdevice, "comboBox_Testdevice");
            this.comboBox_Testdevice.Name = "comboBox_Testdevice";
            this.comboBox_Testdevice.SelectedIndexChanged += new System.EventHandler(this.comboBox_Testdevice_SelectedIndexChanged);
            this.comboBox_Testdevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Testdevice_KeyPress);
            // 
            // LanguageDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ControlBox = false;
            this.Controls.Add(this.comboBox_Testdevice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Okay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageDevice";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LanguageDevice_FormClosing);
            this.Load += new System.EventHandler(this.LanguageDevice_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.button_Okay, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.comboBox_Testdevice, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

    }
}
