/*
 * Provides a Windows Forms base window that hosts WPF content in an ElementHost and gives derived
 * forms status-line messaging, thread callbacks, XML persistence and layout theming. Worker code
 * calls the four delegate wrappers, which move the call onto the UI thread and hand it to virtual
 * Analyze methods that subclasses override. Status text and progress go through AddMessage, and
 * the load methods then start a timer that hides the progress bar and label after twenty ticks.
 * Settings files are named from the runtime class name that Initialize records. The layout methods
 * read every color and style from the LayoutForm instance held in the property of that name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using log4net;

using QuariRo.Dialogs.Layout;
using QuariRo.Dialogs.BaseForms.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dialogs.BaseForms
{

    #region class BaseWPFHostingForm

    /// <summary>
    /// Derived forms customize behaviour by overriding the Analyze hooks and InitalizationFinished;
    /// the base versions only write status text and apply the layout actions.
    /// </summary>
    public class BaseWPFHostingForm : Form
    {

		#region Attribute

        private static readonly ILog log = LogManager.GetLogger(typeof(BaseWPFHostingForm));
        public static Boolean SaveLocalizeFiles = true;

        /// <summary>
        /// Initialize binds these to this instance's virtual wrapper methods, so subclass overrides
        /// run; assigning through the properties redirects every later callback.
        /// </summary>
        protected DelegateSendText myDelegateSendText;
        protected DelegateThreadFinished myDelegateThreadFinished;
        protected DelegateSetModus myDelegateSetModus;
        protected DelegateDoSomething myDelegateDoSomething;

        /// <summary>
        /// Initialize points both at the designer's strip items; AddMessage does nothing while
        /// either is null, and the hide-timer tick sets Visible on both.
        /// </summary>
        protected ToolStripProgressBar myStatusProgressBar = null;
        protected ToolStripLabel myStatusLabel = null;

        private String myNamespace;
        /// <summary>
        /// Runtime class name from Initialize; it becomes part of the settings file name, so each
        /// subclass reads and writes its own file.
        /// </summary>
        private String myClass;
        /// <summary>
        /// Counts hide-timer ticks; set back to zero only when it reaches 20.
        /// </summary>
        private Int32 myCounter;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        protected System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timer_ProgressbarAusblenden;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_QuickInfo;
        protected System.Windows.Forms.Timer timer_Form_Einblenden;
        public System.Windows.Forms.StatusStrip statusStrip;
        protected System.Windows.Forms.ImageList imageList_Quickinfo;
        public System.Windows.Forms.ImageList imageList_Message;
        private System.Windows.Forms.Integration.ElementHost elementHost;

		#endregion

        #region Property

        public Boolean ShowStatusStrip
        {
            set { this.statusStrip.Visible = value; }
            get { return this.statusStrip.Visible; }
        }

        public DelegateSendText DelegateSendText
        {
			get { return this.myDelegateSendText; }
			set { this.myDelegateSendText = value; }
        }
			
		public DelegateThreadFinished DelegateThreadFinished
        {
			get { return this.myDelegateThreadFinished; }
			set { this.myDelegateThreadFinished = value; }
        }

        public DelegateSetModus DelegateSetModus
        {
			get { return this.myDelegateSetModus; }
			set { this.myDelegateSetModus = value; }
        }

        public DelegateDoSomething DelegateDoSomething
        {
			get { return this.myDelegateDoSomething; }
			set { this.myDelegateDoSomething = value; }
        }

        public ToolStripProgressBar StatusProgressBar
        {
            get { return this.myStatusProgressBar; }
            set { this.myStatusProgressBar = value; }
        }

        public ToolStripLabel StatusLabel
        {
            get { return this.myStatusLabel; }
            set { this.myStatusLabel = value; }
        }

        /// <summary>
        /// Replaced by a new instance in Initialize; the layout methods read it on each call, so
        /// assigning another instance changes all later theming.
        /// </summary>
        public LayoutForm LayoutForm { get; set; }
		
        #endregion

        #region Konstruktor

        /// <summary>
        /// InitializeComponent must run first so the strip items exist when Initialize aliases them
        /// and AddMessage touches them.
        /// </summary>
        public BaseWPFHostingForm()
        {
            log.Debug(null);

            InitializeComponent();
            Initialize();

            // With (0, 0) and a visible progress bar this hides the bar and sets the label to an
            // empty string.
            this.AddMessage(String.Empty, 0, 0);

            StatusBarViewModel.Instance.DeviceConnectedState = string.Empty;
            StatusBarViewModel.Instance.DeviceConnectedStateImage = null;

            // The strip leaves the form's control tree but keeps its items, which AddMessage and
            // SetLayoutForMenu still write to; SetLayoutForControls no longer reaches it.
            this.Controls.Remove(this.statusStrip);
        }

        #endregion

        public System.Windows.Forms.Integration.ElementHost ElementHost
        {
            get { return this.elementHost; }
        }

        #region Allgemeine Funktionen

        /// <summary>
        /// Picks one of three cases: (0, 0) hides a visible bar, (0, 0) with a hidden bar changes
        /// nothing, and any other pair shows the bar with Value capped at Maximum, e.g. (150, 100)
        /// gives Maximum 100 and Value 100 while (30, 100) gives Value 30. ProgressBar setters
        /// throw on a negative Maximum or a Value below Minimum.
        /// </summary>
        public void AddMessage(String message, Int32 progressValue, Int32 progressMax)
        {
            if (this.myStatusLabel != null && this.myStatusProgressBar != null)
            {
                // Cleared on every call so an old icon never stays beside new text; the image
                // overload sets it again afterwards.
                this.myStatusLabel.Image = null;
                if (progressValue == 0 && progressMax == 0 && this.myStatusProgressBar.Visible == true)
                {
                    this.Focus();
                    this.myStatusProgressBar.Visible = false;
                    this.Focus();
                }
                else if (progressValue == 0 && progressMax == 0)
                {
                    // do nothing
                }
                else
                {
                    this.myStatusProgressBar.Visible = true;
                    if (progressValue > progressMax)
                    {
                        this.myStatusProgressBar.Maximum = progressMax;
                        this.myStatusProgressBar.Value = progressMax;
                    }
                    else
                    {
                        this.myStatusProgressBar.Maximum = progressMax;
                        this.myStatusProgressBar.Value = progressValue;
                    }
                }
                this.myStatusLabel.Visible = true;
                this.myStatusLabel.Text = message;
                // Repaints the strip at once, so the text shows even while the UI thread is still
                // busy with long work.
                this.statusStrip.Update();
            }
        }

        /// <summary>
        /// Calls the plain overload first because that one clears the image; setting the picture
        /// afterwards keeps it.
        /// </summary>
        public void AddMessage(String message, Int32 progressValue, Int32 progressMax, Image picture)
        {
            this.AddMessage(message, progressValue, progressMax);
            if (this.myStatusLabel != null)
            {
                this.myStatusLabel.Image = picture;
            }
        }

        /// <summary>
        /// The quick-info label is separate from the main label: AddMessage and the hide timer
        /// never change it.
        /// </summary>
        public void AddQuickMessage(String message)
        {
            this.toolStripStatusLabel_QuickInfo.Text = message;
            this.toolStripStatusLabel_QuickInfo.Image = null;
        }

        public void AddQuickMessage(String message, Image picture)
        {
            this.toolStripStatusLabel_QuickInfo.Text = message;
            this.toolStripStatusLabel_QuickInfo.Image = picture;
        }

        /// <summary>
        /// The dialog is modal, so the log entry is written only after the user closes it.
        /// </summary>
        public virtual void ShowErrorMessage(String message)
        {
            MessageBox.Show(message, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            log.Error(message);
        }

        public virtual DialogResult ShowQuestionMessage(String question, String caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(question, caption, buttons, MessageBoxIcon.Question);
        }

        #endregion

        #region Delegates

        // Initialiserungsmethoden für Delegates.
        private void Initialize()
        {
            log.Debug(null);

            // Each delegate points at a wrapper that checks InvokeRequired, so threads may call
            // them directly.
            this.myDelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            this.myDelegateSetModus = new DelegateSetModus(this.SetModus);
            this.myDelegateDoSomething = new DelegateDoSomething(this.DoSomething);
            this.myDelegateSendText = new DelegateSendText(this.SendText);

            this.myStatusProgressBar = this.toolStripProgressBar;
            this.myStatusLabel = this.toolStripStatusLabel;

            // Read from GetType(), not from this class, so a subclass records its own namespace
            // and class name.
            this.myNamespace = Reflection.GetNamespace(this.GetType());
            this.myClass = Reflection.GetClassName(this.GetType());

            this.LayoutForm = new LayoutForm();
        }

        // Funktion zum Aufruf aus dem Thread
        public virtual void ThreadFinished(ThreadID threadID)
        {
            // Off the UI thread the call re-posts itself with BeginInvoke and returns at once
            // without waiting; the repeated call, now on the UI thread, reaches AnalyzeThreadID.
            // SetModus, DoSomething and SendText follow the same pattern.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateThreadFinished(this.ThreadFinished), new Object[] { threadID });
                return;
            }
            this.AnalyzeThreadID(threadID);
        }

        public virtual void UpdateProgressBar(Int32 threadID, Int32 maxValue, Int32 value, String message)
        {
            if (this.InvokeRequired)
            {
                // Unlike the other wrappers this uses Invoke, so the worker thread waits until the
                // UI thread has updated the bar.
                this.Invoke((MethodInvoker)delegate() { this.UpdateProgressBar(threadID, maxValue, value, message); });
                return;
            }
            this.AnalyzeUpdateProgressBar(threadID, maxValue, value, message);
        }

        public virtual void SetModus(Boolean modus)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateSetModus(this.SetModus), new Object[] { modus });
                return;
            }
            this.AnalyzeModus(modus);
        }

        public virtual void DoSomething(Boolean modus, DoSomething todo, Object datas)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateDoSomething(this.DoSomething), new Object[] { modus, todo, datas });
                return;
            }
            this.AnalyzeDoSomething(modus, todo, datas);
        }

        public virtual void SendText(String text, TextType textType)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateSendText(this.SendText), new Object[] { text, textType });
                return;
            }
            this.AnalyzeSendText(text, textType);
        }

        public virtual void AnalyzeDoSomething(Boolean modus, DoSomething todo, Object datas)
        {
            if (todo == QuariRo.Contracts.Enums.DoSomething.ChangeLayoutForControls)
            {
                this.SetLayoutForControls(this);
                return;
            }
            else if (todo == QuariRo.Contracts.Enums.DoSomething.SetBackgroundColor)
            {
                SetBackgroundColor();
                return;
            }
            else if (todo == QuariRo.Contracts.Enums.DoSomething.ChangeLayoutForMenu)
            {
                this.SetLayoutForMenu();
                return;
            }
        }

        public virtual void AnalyzeModus(Boolean modus)
        {
        }

        public virtual Boolean AnalyzeThreadID(ThreadID threadID)
        {
            // ThreadFinished discards this result; overrides can still return a value for their
            // own callers.
            return true;
        }

        public virtual Boolean AnalyzeUpdateProgressBar(Int32 threadID, Int32 maxValue, Int32 value, String message)
        {
            // Note the argument order: AddMessage expects the current value before the maximum, so
            // (maxValue, value) is passed swapped; threadID is not used.
            this.AddMessage(GetMessage(message), value, maxValue);
            return true;
        }

        public virtual Boolean AnalyzeSendText(String text, TextType messageType)
        {
            // Errors both open the dialog and go to the status line; every message type clears the
            // progress bar through the (0, 0) call, and Table or other types only return true.
            if (messageType == TextType.Error)
            {
                this.ShowErrorMessage(GetError(text));
                this.AddMessage(GetError(text), 0, 0);
            }
            else if (messageType == TextType.Message)
            {
                this.AddMessage(GetMessage(text), 0, 0);
            }
            else if (messageType == TextType.Question)
            {
                this.AddMessage(GetQuestion(text), 0, 0);
            }
            else if (messageType == TextType.Word)
            {
                this.AddMessage(GetWord(text), 0, 0);
            }
            return true;
        }

        /// <summary>
        /// Renames each table and column with GetTable; a column is skipped when the lookup is
        /// empty or the new name already exists, which avoids a duplicate-name exception. Since
        /// GetTable returns its input, every column already matches its own name and keeps it.
        /// </summary>
        public virtual Boolean LocalizeDataSet(DataSet data)
        {
            String s;

            foreach (DataTable table in data.Tables)
            {
                table.TableName = GetTable(table.TableName);
                foreach (DataColumn column in table.Columns)
                {
                    s = GetTable(column.ColumnName);
                    if (s != "" && !table.Columns.Contains(s))
                    {
                        column.ColumnName = s;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Unmatched text types return textID unchanged.
        /// </summary>
        public String GetText(String textID, TextType textType)
        {
            String s = textID;
            if (textType == TextType.Error)
            {
                s = this.GetError(textID);
            }
            else if (textType == TextType.Message)
            {
                s = this.GetMessage(textID);
            }
            else if (textType == TextType.Question)
            {
                s = this.GetQuestion(textID);
            }
            else if (textType == TextType.Word)
            {
                s = this.GetWord(textID);
            }
            else if (textType == TextType.Table)
            {
                s = this.GetTable(textID);
            }
            return s;
        }

        /// <summary>
        /// Each lookup returns its ID unchanged, so every text type shows its key as-is.
        /// </summary>
        private String GetMessage(String messageID)
        {
            return messageID;
        }
        private String GetError(String errorID)
        {
            return errorID;
        }
        private String GetQuestion(String questionID)
        {
            return questionID;
        }
        private String GetWord(String wordID)
        {
            return wordID;
        }
        private String GetTable(String tableID)
        {
            return tableID;
        }

        #endregion

        #region XML - Dateien

        public virtual Object LoadSettings(Object data)
        {
            // Config folder is StartupPath with RelativeDirectories.Config appended by plain
            // concatenation; for a class named MainForm the file is "config_MainForm" plus
            // Extensions.Config.
            String s = System.IO.Path.Combine(Application.StartupPath + RelativeDirectories.Config, "config_" + this.myClass + Extensions.Config);
            if (File.Exists(s))
            {
                StreamReader file = null;
                try
                {
                    file = new StreamReader(s);
                    // The serializer type comes from the passed object, so data must be a non-null
                    // sample instance; on success a new deserialized object replaces it, and on
                    // any failure the original argument is returned after logging.
                    XmlSerializer reader = new XmlSerializer(data.GetType());
                    data = reader.Deserialize(file);
                    // Image 0 of imageList_Message carries the key "tick.png", image 1
                    // "cross.png".
                    this.AddMessage(Resources.SETTINGS_LOADED_SUCCESSFULLY, 0, 0, imageList_Message.Images[0]);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                finally
                {
                    if (file != null)
                        file.Close();
                }
            }
            else
            {
                this.AddMessage(Resources.FILE_NOT_FOUND, 0, 0, imageList_Message.Images[1]);
            }
            // 2500 ms gives a timer interval of 125 ms; after 20 ticks the bar and label are
            // hidden.
            this.StartTimerProgressBarAusblenden(2500);
            return data;
        }

        public virtual Boolean SaveSettings(Object data)
        {
            // Creates the config folder if needed and overwrites the file; the result is true in
            // every case, with failures only logged.
            String pfad = Application.StartupPath + RelativeDirectories.Config;
            String datei = "config_" + this.myClass + Extensions.Config;
            StreamWriter writer = null;
            try
            {
                XmlSerializer serial = new XmlSerializer(data.GetType());
                if (!Directory.Exists(pfad))
                {
                    Directory.CreateDirectory(pfad);
                }
                String dateipfad = System.IO.Path.Combine(pfad, datei);
                writer = new StreamWriter(dateipfad, false);
                serial.Serialize(writer, data);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
            return true;
        }

        /// <summary>
        /// Same flow as LoadSettings but with the caller's path and no status image.
        /// </summary>
        public virtual Object LoadXMLFile(String filename, Object data)
        {
            if (File.Exists(filename))
            {
                StreamReader file = null;
                try
                {
                    file = new StreamReader(filename);
                    XmlSerializer reader = new XmlSerializer(data.GetType());
                    data = reader.Deserialize(file);
                    this.AddMessage(Resources.DATA_LOADED_SUCCESSFULLY, 0, 0);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                finally
                {
                    if (file != null)
                        file.Close();
                }
            }
            else
            {
                this.AddMessage(Resources.FILE_NOT_FOUND, 0, 0);
            }
            this.StartTimerProgressBarAusblenden(2500);
            return data;
        }

        public virtual Boolean SaveXMLFile(String filename, Object data)
        {
            Boolean ret = true;
            StreamWriter writer = null;
            try
            {
                // A bare file name yields an empty directory, so no folder is created and the file
                // goes to the current directory; returns false only when an exception was caught.
                String pfad = FileOperations.GetDirectoryFromFileString(filename);
                if (pfad.Length > 0 && !Directory.Exists(pfad))
                {
                    Directory.CreateDirectory(pfad);
                }

                XmlSerializer serial = new XmlSerializer(data.GetType());
                writer = new StreamWriter(filename, false);
                serial.Serialize(writer, data);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                ret = false;
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
            return ret;
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Stopping first makes this a one-shot timer; the form is maximized and focused before the
        /// InitalizationFinished hook runs.
        /// </summary>
        private void timer_Form_Einblenden_Tick(Object sender, EventArgs e)
        {
            this.timer_Form_Einblenden.Stop();
            this.WindowState = FormWindowState.Maximized;

            this.Select();
            this.Focus();

            this.InitalizationFinished();
        }

        public void StartTimerProgressBarAusblenden(Int32 millisekunden)
        {
            // The hide delay is split into 20 ticks, e.g. 2500 gives 125 ms; values below 20 give
            // an interval of 0, which Timer rejects with an exception.
            this.timer_ProgressbarAusblenden.Interval = millisekunden / 20;
            this.timer_ProgressbarAusblenden.Start();
        }

        private void timer_ProgressbarAusblenden_Tick(Object sender, EventArgs e)
        {
            // myCounter is not reset when the timer starts, so restarting mid-countdown continues
            // from the current count rather than from zero.
            this.myCounter++;
            if (this.myCounter == 20)
            {
                this.myCounter = 0;
                this.myStatusProgressBar.Visible = false;
                this.myStatusLabel.Visible = false;
                this.timer_ProgressbarAusblenden.Stop();
            }
        }

        #endregion 

        #region Hilfsmethoden

        public void ShowFilenameOnTopOfForm(String file)
        {
            this.ShowFilenameOnTopOfForm("", file);
        }

        /// <summary>
        /// Only paths containing a backslash change the title: "C:\data\a.xml" with empty text
        /// gives "a.xml", the Trim removing the leading space. A path without a backslash leaves
        /// the title as it was, and a null file ends in the catch, which sets the title to text.
        /// </summary>
        public void ShowFilenameOnTopOfForm(String text, String file)
        {
            try
            {
                if (file.Contains("\\"))
                {
                    Int32 pos = file.LastIndexOf("\\");
                    String name = file.Substring(pos + 1);
                    name = text + " " + name;
                    this.Text = name.Trim();
                }
            }
            catch
            {
                this.Text = text;
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Empty hook called from the show timer once the form is maximized.
        /// </summary>
        protected virtual void InitalizationFinished()
        {
        }

        /// <summary>
        /// Recomputes the colors for the current layout type first, then applies them; LoadLayout
        /// applies the current colors without recomputing.
        /// </summary>
        protected void ChangeLayout()
        {
            LayoutForm.SetColorsForLayoutType();
            this.SetLayoutForControls(this);
            SetBackgroundColor();
            this.SetLayoutForMenu();
        }

        protected void LoadLayout()
        {
            this.SetLayoutForControls(this);
            SetBackgroundColor();
            this.SetLayoutForMenu();
        }

        /// <summary>
        /// Walks the whole control tree recursively. Button handlers are attached on every call, so
        /// styling the same button twice subscribes each handler twice. MenuStrip is tested before
        /// ToolStrip, which it derives from, so menus receive the menu color; only their top-level
        /// items are recolored, not submenus.
        /// </summary>
        protected void SetLayoutForControls(Control control)
        {
            if (control != null)
            {
                if (control is Button)
                {
                    // Called directly with a null EventArgs to draw the button in its unhovered
                    // state before the hover handlers are attached.
                    LayoutForm.DrawImageButtonLeave(control, null);
                    ((Button)control).FlatStyle = LayoutForm.ButtonFlatStyle;
                    ((Button)control).ForeColor = LayoutForm.ColorSpecialButtons;
                    ((Button)control).EnabledChanged += new EventHandler(LayoutForm.DrawImageButtonEnableChanged);
                    ((Button)control).MouseEnter += new EventHandler(LayoutForm.DrawImageButtonSelect);
                    ((Button)control).MouseLeave += new EventHandler(LayoutForm.DrawImageButtonLeave);
                }
                else if (control is MenuStrip)
                {
                    MenuStrip menuStrip = control as MenuStrip;
                    List<ToolStripMenuItem> children = new List<ToolStripMenuItem>();
                    foreach (ToolStripMenuItem menu in menuStrip.Items)
                    {
                        children.Add(menu);
                    }
                    while (children.Count > 0)
                    {
                        ToolStripMenuItem child = children[0];
                        child.ForeColor = LayoutForm.ColorSpecialMenu;
                        children.RemoveAt(0);
                    }
                }
                else if (control is ToolStrip)
                {
                    control.ForeColor = LayoutForm.ColorSpecialToolStrip;
                }
                foreach (Control ctrl in control.Controls)
                {
                    this.SetLayoutForControls(ctrl);
                }
            }
        }

        protected void SetBackgroundColor()
        {
            // Equal start and end colors mean a solid fill and drop any earlier gradient image;
            // otherwise LayoutForm draws the gradient.
            if (LayoutForm.ColorFormBackgroundBegin == LayoutForm.ColorFormBackgroundEnd)
            {
                this.BackgroundImage = null;
                this.BackColor = LayoutForm.ColorFormBackgroundBegin;
                this.Refresh();
            }
            else
            {
				LayoutForm.DrawBackgroundImage(this);
			}
        }

        protected void SetLayoutForMenu()
        {
            // ToolStripManager.Renderer is process-wide, so the renderer chosen below also affects
            // other tool strips in ManagerRenderMode. Win7 and Win8Classic also set the status
            // strip's render mode; an unknown layout type leaves the current renderer in place.
            this.toolStripStatusLabel.ForeColor = LayoutForm.ColorSpecialStatusStripMessage;
            this.toolStripStatusLabel_QuickInfo.ForeColor = LayoutForm.ColorSpecialStatusStripQuickInfo;
            switch (LayoutForm.LayoutType)
            {
                case LayoutType.Win7:
                    System.Windows.Forms.ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                    this.statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
                    break;
                case LayoutType.Win7Classic:
                    System.Windows.Forms.ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new ClassicProfessionalColors());
                    break;
                case LayoutType.Win8:
                    System.Windows.Forms.ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                    break;
                case LayoutType.Win8Classic:
                    this.statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
                    System.Windows.Forms.ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns the timers, tooltip and image lists, so disposing it also stops both
        /// timers.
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
        /// Designer setup: the strip holds the progress bar, main label and quick-info label in
        /// that order, with the quick-info label set to Spring so it takes the remaining width. The
        /// message image list is keyed "tick.png" and "cross.png", the quick-info list
        /// "connect.png" and "disconnect.png", and the show timer ticks every 50 ms once started.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseWPFHostingForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_QuickInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_ProgressbarAusblenden = new System.Windows.Forms.Timer(this.components);
            this.timer_Form_Einblenden = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageList_Message = new System.Windows.Forms.ImageList(this.components);
            this.imageList_Quickinfo = new System.Windows.Forms.ImageList(this.components);
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();

            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripProgressBar,
                this.toolStripStatusLabel,
                this.toolStripStatusLabel_QuickInfo});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;

            this.toolStripProgressBar.Name = "toolStripProgressBar";
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");

            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";

            this.toolStripStatusLabel_QuickInfo.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.toolStripStatusLabel_QuickInfo, "toolStripStatusLabel_QuickInfo");
            this.toolStripStatusLabel_QuickInfo.Name = "toolStripStatusLabel_QuickInfo";
            this.toolStripStatusLabel_QuickInfo.Spring = true;

            this.timer_ProgressbarAusblenden.Tick += new System.EventHandler(this.timer_ProgressbarAusblenden_Tick);

            this.timer_Form_Einblenden.Interval = 50;
            this.timer_Form_Einblenden.Tick += new System.EventHandler(this.timer_Form_Einblenden_Tick);

            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");

            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");

            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = null;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.elementHost);
            this.Controls.Add(this.statusStrip);
            this.Name = "BaseWPFHostingForm";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

    #endregion

}
