/*
 * A Windows Forms base class that derived dialogs extend to get cross-thread UI callbacks, XML
 * settings persistence, layout colouring and a hosted WPF status bar. Worker threads call the
 * public delegates or methods such as SetModus, DoSomething and SendText. When the caller is off
 * the UI thread, each method re-posts itself through BeginInvoke or Invoke. On the UI thread it
 * calls a virtual Analyze* hook, which subclasses override. Settings are read and written as XML
 * with XmlSerializer in a config file named after the concrete subclass. The ChangeLayout and
 * LoadLayout methods apply LayoutForm colours to the whole control tree, the background and the
 * global tool strip renderer.
 */
namespace QuariRo.Dialogs.BaseForms
{
    using QuariRo.Contracts;
    using QuariRo.Contracts.Enums;
    using QuariRo.Dialogs.Layout;
    using QuariRo.Utilities;
    using QuariRo.Utilities.Statics;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Base form for the application's dialogs; subclasses override the Analyze* hooks and
    /// InitalizationFinished rather than the marshalling methods.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Supplies colours, button styles and drawing helpers for every layout method, and is
        /// created anew in Initialize.
        /// </summary>
        protected LayoutForm myLayoutForm;
        /// <summary>
        /// The four delegate fields are bound in Initialize to this form's own marshalling methods,
        /// so a worker thread can be handed them and call back without knowing the form type.
        /// </summary>
        protected DelegateSendText myDelegateSendText;
        protected DelegateThreadFinished myDelegateThreadFinished;
        protected DelegateSetModus myDelegateSetModus;
        protected DelegateDoSomething myDelegateDoSomething;
        protected ToolStripProgressBar myStatusProgressBar;
        protected ToolStripLabel myStatusLabel;
        private static readonly ILog log = LogManager.GetLogger(typeof(BaseForm));
        /// <summary>
        /// Static and public, so setting it changes the value for every form in the process.
        /// </summary>
        public static bool SaveLocalizeFiles = true;

        public LayoutForm LayoutForm
        {
            get
            {
                return this.myLayoutForm;
            }
            set
            {
                this.myLayoutForm = value;
            }
        }

        public DelegateSendText DelegateSendText
        {
            get
            {
                return this.myDelegateSendText;
            }
            set
            {
                this.myDelegateSendText = value;
            }
        }

        public DelegateThreadFinished DelegateThreadFinished
        {
            get
            {
                return this.myDelegateThreadFinished;
            }
            set
            {
                this.myDelegateThreadFinished = value;
            }
        }

        public DelegateSetModus DelegateSetModus
        {
            get
            {
                return this.myDelegateSetModus;
            }
            set
            {
                this.myDelegateSetModus = value;
            }
        }

        public DelegateDoSomething DelegateDoSomething
        {
            get
            {
                return this.myDelegateDoSomething;
            }
            set
            {
                this.myDelegateDoSomething = value;
            }
        }

        public ToolStripProgressBar StatusProgressBar
        {
            get
            {
                return this.myStatusProgressBar;
            }
            set
            {
                this.myStatusProgressBar = value;
            }
        }

        public ToolStripLabel StatusLabel
        {
            get
            {
                return this.myStatusLabel;
            }
            set
            {
                this.myStatusLabel = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the timers and the WPF status bar
        /// that later code uses. Initialize then captures the runtime type, which is the
        /// most-derived subclass, so each subclass gets its own config file name. The connection
        /// text of the shared status bar view model is reset to empty each time a form is built.
        /// </summary>
        public BaseForm()
        {
            log.Debug(null);
            this.InitializeComponent();
            this.Initialize();
            StatusBarViewModel.Instance.DeviceConnectedState = string.Empty;
        }

        public virtual void ShowErrorMessage(string message)
        {
            log.Debug(null);
            this.ShowErrorMessage(this, message);
        }

        /// <summary>
        /// Shows a modal error box owned by the given window, then logs the message at error level
        /// after the user closes the box.
        /// </summary>
        public virtual void ShowErrorMessage(IWin32Window win32Window, string message)
        {
            log.Debug(null);
            MessageBox.Show(win32Window, message, QuariRo.Dialogs.BaseForms.Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            log.Error(message);
        }

        /// <summary>
        /// Unlike the error variant, no owner window is passed, so the box is not tied to this
        /// form.
        /// </summary>
        public virtual DialogResult ShowQuestionMessage(string question, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(question, caption, buttons, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Binding the delegates here means that the DelegateXxx properties return working
        /// callbacks unless a caller replaces them through the setters.
        /// </summary>
        private void Initialize()
        {
            log.Debug(null);
            this.myDelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            this.myDelegateSetModus = new DelegateSetModus(this.SetModus);
            this.myDelegateDoSomething = new DelegateDoSomething(this.DoSomething);
            this.myDelegateSendText = new DelegateSendText(this.SendText);
            this.myNamespace = Reflection.GetNamespace(base.GetType());
            this.myClass = Reflection.GetClassName(base.GetType());
            this.LayoutForm = new LayoutForm();
        }

        /// <summary>
        /// Uses BeginInvoke, so a worker thread posts the call and continues without waiting for
        /// the UI to handle it.
        /// </summary>
        public virtual void ThreadFinished(ThreadID threadID)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new DelegateThreadFinished(this.ThreadFinished), new object[] { threadID });
            }
            else
            {
                this.AnalyzeThreadID(threadID);
            }
        }

        /// <summary>
        /// Unlike the other callbacks, this one uses Invoke, so the calling thread blocks until the
        /// UI thread has run AnalyzeUpdateProgressBar. The method variable is always null at the
        /// check, so a new delegate is built on every cross-thread call.
        /// </summary>
        public virtual void UpdateProgressBar(int threadID, int maxValue, int value, string message)
        {
            MethodInvoker method = null;
            log.Debug(null);
            if (base.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate {
                        this.UpdateProgressBar(threadID, maxValue, value, message);
                    };
                }
                base.Invoke(method);
            }
            else
            {
                this.AnalyzeUpdateProgressBar(threadID, maxValue, value, message);
            }
        }

        public virtual void SetModus(bool modus)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new DelegateSetModus(this.SetModus), new object[] { modus });
            }
            else
            {
                this.AnalyzeModus(modus);
            }
        }

        /// <summary>
        /// Posts asynchronously with the three arguments boxed into an object array. Their order
        /// must match the DelegateDoSomething signature, or BeginInvoke fails at run time.
        /// </summary>
        public virtual void DoSomething(bool modus, QuariRo.Contracts.Enums.DoSomething todo, object datas)
        {
            log.Debug(null);
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new DelegateDoSomething(this.DoSomething), new object[] { modus, todo, datas });
            }
            else
            {
                this.AnalyzeDoSomething(modus, todo, datas);
            }
        }

        public virtual void SendText(string text, QuariRo.Contracts.Enums.TextType textType)
        {
            log.Debug(null);
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new DelegateSendText(this.SendText), new object[] { text, textType });
            }
            else
            {
                this.AnalyzeSendText(text, textType);
            }
        }

        public virtual void AnalyzeDoSomething(bool modus, QuariRo.Contracts.Enums.DoSomething todo, object datas)
        {
            log.Debug(null);
            if (todo == QuariRo.Contracts.Enums.DoSomething.SET_LAYOUT_FOR_CONTROLS)
            {
                this.SetLayoutForControls(this);
            }
            else if (todo == QuariRo.Contracts.Enums.DoSomething.SET_BACKGROUND_COLOR)
            {
                this.SetBackgroundColor();
            }
            else if (todo == QuariRo.Contracts.Enums.DoSomething.SET_LAYOUT_FOR_MENU)
            {
                this.SetLayoutForMenu();
            }
        }

        public virtual void AnalyzeModus(bool modus)
        {
            log.Debug(null);
        }

        /// <summary>
        /// Default hooks do nothing beyond logging and return true; subclasses override them to
        /// react on the UI thread.
        /// </summary>
        public virtual bool AnalyzeThreadID(ThreadID threadID)
        {
            log.Debug(null);
            return true;
        }

        public virtual bool AnalyzeUpdateProgressBar(int threadID, int maxValue, int value, string message)
        {
            log.Debug(null);
            return true;
        }

        public virtual bool AnalyzeSendText(string text, QuariRo.Contracts.Enums.TextType messageType)
        {
            log.Debug(null);
            return true;
        }

        /// <summary>
        /// Renames each table and each column to the name GetTable returns. A column is renamed
        /// only when that name is non-empty and not already used in the same table, which avoids
        /// the duplicate-name exception DataColumnCollection throws. Because GetTable returns its
        /// argument unchanged, the looked-up name equals the current one, Contains finds it, and
        /// columns keep their names.
        /// </summary>
        public virtual bool LocalizeDataSet(DataSet data)
        {
            log.Debug(null);
            foreach (DataTable table in data.Tables)
            {
                table.TableName = this.GetTable(table.TableName);
                foreach (DataColumn column in table.Columns)
                {
                    string localizedName = this.GetTable(column.ColumnName);
                    if ((localizedName != string.Empty) && !table.Columns.Contains(localizedName))
                    {
                        column.ColumnName = localizedName;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Identity lookup: for example, "Orders" comes back as "Orders".
        /// </summary>
        private string GetTable(string tableID)
        {
            log.Debug(null);
            return tableID;
        }

        /// <summary>
        /// The path is built by appending RelativeDirectories.Config straight onto StartupPath,
        /// then combining it with "config_" plus the subclass name plus the config extension. If
        /// the file is missing or deserialization throws, the exception is only logged and the
        /// passed-in object is returned unchanged, so callers should pass defaults. The data
        /// argument must be non-null, because its runtime type selects the serializer. The
        /// progress-bar timer starts whether or not loading succeeded.
        /// </summary>
        public virtual object LoadSettings(object data)
        {
            log.Debug(null);
            StreamReader textReader = null;
            string filename = System.Windows.Forms.Application.StartupPath + RelativeDirectories.Config;
            filename = Path.Combine(filename, "config_" + this.myClass + Extensions.Config);
            if (File.Exists(filename))
            {
                try
                {
                    textReader = new StreamReader(filename);
                    XmlSerializer serializer = new XmlSerializer(data.GetType());
                    data = serializer.Deserialize(textReader);
                }
                catch (Exception exception)
                {
                    log.Error(exception);
                }
                finally
                {
                    if (textReader != null)
                    {
                        textReader.Close();
                    }
                }
            }
            this.StartTimerProgressBarAusblenden(2500);
            return data;
        }

        /// <summary>
        /// Writes to the same path that LoadSettings reads, creating the directory if needed and
        /// overwriting any existing file. It returns true even when an exception was caught and
        /// logged, so the result does not show whether the write succeeded.
        /// </summary>
        public virtual bool SaveSettings(object data)
        {
            log.Debug(null);
            string path = System.Windows.Forms.Application.StartupPath + RelativeDirectories.Config;
            string configFileName = "config_" + this.myClass + Extensions.Config;
            StreamWriter textWriter = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(data.GetType());
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string filename = Path.Combine(path, configFileName);
                textWriter = new StreamWriter(filename, false);
                serializer.Serialize(textWriter, data);
            }
            catch (Exception exception)
            {
                log.Error(exception);
            }
            finally
            {
                if (textWriter != null)
                {
                    textWriter.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Same flow as LoadSettings but for an explicit path: it returns the deserialized object,
        /// or the original data when the file is absent or unreadable.
        /// </summary>
        public virtual object LoadXMLFile(string filename, object data)
        {
            log.Debug(null);
            StreamReader textReader = null;
            if (File.Exists(filename))
            {
                try
                {
                    textReader = new StreamReader(filename);
                    XmlSerializer serializer = new XmlSerializer(data.GetType());
                    data = serializer.Deserialize(textReader);
                }
                catch (Exception exception)
                {
                    log.Error(exception);
                }
                finally
                {
                    if (textReader != null)
                    {
                        textReader.Close();
                    }
                }
            }
            this.StartTimerProgressBarAusblenden(2500);
            return data;
        }

        /// <summary>
        /// Creates the target directory when the path contains one, then overwrites the file. It
        /// returns false only if some step threw, and the exception is logged.
        /// </summary>
        public virtual bool SaveXMLFile(string filename, object data)
        {
            log.Debug(null);
            bool success = true;
            StreamWriter textWriter = null;
            try
            {
                string directoryFromFileString = FileOperations.GetDirectoryFromFileString(filename);
                if (directoryFromFileString.Length > 0 && !Directory.Exists(directoryFromFileString))
                {
                    Directory.CreateDirectory(directoryFromFileString);
                }
                XmlSerializer serializer = new XmlSerializer(data.GetType());
                textWriter = new StreamWriter(filename, false);
                serializer.Serialize(textWriter, data);
            }
            catch (Exception exception)
            {
                log.Error(exception);
                success = false;
            }
            finally
            {
                if (textWriter != null)
                {
                    textWriter.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// The timer is stopped first so this handler runs once per start. The window is then
        /// maximized, selected and focused through Invoke before the InitalizationFinished hook
        /// runs. The Tick handler of a Windows Forms timer runs on the UI thread, so these Invoke
        /// calls run synchronously.
        /// </summary>
        private void timer_Form_Einblenden_Tick(object sender, EventArgs e)
        {
            this.timer_Form_Einblenden.Stop();
            base.Invoke(new MethodInvoker(delegate {
                this.WindowState = FormWindowState.Maximized;
            }));
            base.Invoke(new MethodInvoker(delegate {
                base.Select();
            }));
            base.Invoke(new MethodInvoker(delegate {
                base.Focus();
            }));
            this.InitalizationFinished();
        }

        /// <summary>
        /// Splits the duration into 20 ticks: for 2500 ms the interval is 125 ms, and the twentieth
        /// tick stops the timer after about 2.5 seconds. Integer division means a value under 20
        /// gives an interval of 0, which Timer rejects with an exception.
        /// </summary>
        public void StartTimerProgressBarAusblenden(int millisekunden)
        {
            log.Debug(null);
            this.timer_ProgressbarAusblenden.Interval = millisekunden / 20;
            this.timer_ProgressbarAusblenden.Start();
        }

        /// <summary>
        /// myCounter goes from 1 up to 20 and is reset to 0 when the timer stops, so the next start
        /// counts a full 20 ticks again.
        /// </summary>
        private void timer_ProgressbarAusblenden_Tick(object sender, EventArgs e)
        {
            this.myCounter++;
            if (this.myCounter == 20)
            {
                this.myCounter = 0;
                this.timer_ProgressbarAusblenden.Stop();
            }
        }

        public void ShowFilenameOnTopOfForm(string file)
        {
            log.Debug(null);
            this.ShowFilenameOnTopOfForm("", file);
        }

        /// <summary>
        /// The title is set only when the path contains a backslash. It is the given text, a space
        /// and the last path segment, trimmed, so "Project" with @"C:\data\a.xml" gives "Project
        /// a.xml" and an empty text gives "a.xml". Paths without a backslash leave the title
        /// unchanged. A null file throws inside the try, and the catch then sets the title to the
        /// text alone.
        /// </summary>
        public void ShowFilenameOnTopOfForm(string text, string file)
        {
            MethodInvoker method = null;
            log.Debug(null);
            if (base.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate {
                        this.ShowFilenameOnTopOfForm(text, file);
                    };
                }
                base.Invoke(method);
            }
            else
            {
                try
                {
                    if (file.Contains(@"\"))
                    {
                        int lastBackslash = file.LastIndexOf(@"\");
                        string title = file.Substring(lastBackslash + 1);
                        title = text + " " + title;
                        this.Text = title.Trim();
                    }
                }
                catch
                {
                    this.Text = text;
                }
            }
        }

        /// <summary>
        /// Hook called at the end of the fade-in timer's tick, after the form is maximized and
        /// focused.
        /// </summary>
        protected virtual void InitalizationFinished()
        {
            log.Debug(null);
        }

        /// <summary>
        /// Differs from LoadLayout only by first letting LayoutForm recompute its colours for the
        /// current layout type, so it is the one to call after that type changes.
        /// </summary>
        protected void ChangeLayout()
        {
            log.Debug(null);
            LayoutForm.SetColorsForLayoutType();
            this.SetLayoutForControls(this);
            this.SetBackgroundColor();
            this.SetLayoutForMenu();
        }

        protected void LoadLayout()
        {
            log.Debug(null);
            this.SetLayoutForControls(this);
            this.SetBackgroundColor();
            this.SetLayoutForMenu();
        }

        /// <summary>
        /// Walks the control tree depth first from the given control. Buttons get flat style, fore
        /// colour and hover and enable-change image handlers; each call subscribes those handlers
        /// again, so handlers already attached by an earlier pass stay attached. MenuStrip is
        /// tested before ToolStrip because MenuStrip derives from ToolStrip and would otherwise
        /// match the plainer branch.
        /// </summary>
        protected void SetLayoutForControls(Control control)
        {
            MethodInvoker method = null;
            if (control.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate {
                        this.SetLayoutForControls(control);
                    };
                }
                control.Invoke(method);
            }
            else if (control != null)
            {
                if (control is Button)
                {
                    this.myLayoutForm.DrawImageButtonLeave(control, null);
                    (control as Button).FlatStyle = LayoutForm.ButtonFlatStyle;
                    control.ForeColor = LayoutForm.ColorSpecialButtons;
                    control.EnabledChanged += new EventHandler(this.myLayoutForm.DrawImageButtonEnableChanged);
                    control.MouseEnter += new EventHandler(this.myLayoutForm.DrawImageButtonSelect);
                    control.MouseLeave += new EventHandler(this.myLayoutForm.DrawImageButtonLeave);
                }
                else if (control is MenuStrip)
                {
                    // Only the strip's top-level items are recoloured; dropdown children are not
                    // visited.
                    MenuStrip strip = control as MenuStrip;
                    List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();
                    foreach (ToolStripMenuItem item in strip.Items)
                    {
                        menuItems.Add(item);
                    }
                    while (menuItems.Count > 0)
                    {
                        ToolStripMenuItem tsmi = menuItems[0];
                        // Each item is recoloured through the form's Invoke, which runs
                        // synchronously because this branch only runs on the UI thread.
                        base.Invoke(new MethodInvoker(delegate {
                            tsmi.ForeColor = LayoutForm.ColorSpecialMenu;
                        }));
                        menuItems.RemoveAt(0);
                    }
                }
                else if (control is ToolStrip)
                {
                    (control as ToolStrip).ForeColor = LayoutForm.ColorSpecialToolStrip;
                }
                // Recursion covers nested containers; controls added after this pass are not
                // styled until it runs again.
                foreach (Control child in control.Controls)
                {
                    this.SetLayoutForControls(child);
                }
            }
        }

        /// <summary>
        /// A gradient is drawn only when the begin and end colours differ. Otherwise any existing
        /// background image is cleared so the solid colour shows, and Refresh repaints at once.
        /// </summary>
        protected void SetBackgroundColor()
        {
            MethodInvoker method = null;
            log.Debug(null);
            if (base.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate {
                        this.SetBackgroundColor();
                    };
                }
                base.Invoke(method);
            }
            else if (LayoutForm.ColorFormBackgroundBegin != LayoutForm.ColorFormBackgroundEnd)
            {
                LayoutForm.DrawBackgroundImage(this);
            }
            else
            {
                this.BackgroundImage = null;
                this.BackColor = LayoutForm.ColorFormBackgroundBegin;
                this.Refresh();
            }
        }

        /// <summary>
        /// ToolStripManager.Renderer is process-wide, so this changes the look of every tool strip
        /// that uses the manager renderer, not only this form's. Layout types not listed keep
        /// whatever renderer was set before.
        /// </summary>
        protected void SetLayoutForMenu()
        {
            MethodInvoker method = null;
            log.Debug(null);
            if (base.InvokeRequired)
            {
                if (method == null)
                {
                    method = delegate {
                        this.SetLayoutForMenu();
                    };
                }
                base.Invoke(method);
            }
            else
            {
                switch (LayoutForm.LayoutType)
                {
                    case LayoutType.Custom2000:
                    {
                        ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                        break;
                    }
                    case LayoutType.Classic2000:
                    {
                        ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new ClassicProfessionalColors());
                        break;
                    }
                    case LayoutType.Benutzerdef:
                    {
                        ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                        break;
                    }
                    case LayoutType.ETC_Classic:
                    {
                        ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The components container owns the two timers, the tooltip and both image lists, so
        /// disposing it stops and releases them together.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer components: the two timers, tooltip, two image lists with named
        /// keys, and an ElementHost that embeds the WPF status bar and is added to the form. Only
        /// the fade-in timer gets a fixed 50 ms interval here; the progress-bar timer's interval is
        /// set each time StartTimerProgressBarAusblenden runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.timer_ProgressbarAusblenden = new Timer(this.components);
            this.timer_Form_Einblenden = new Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.imageList_Message = new ImageList(this.components);
            this.imageList_Quickinfo = new ImageList(this.components);
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.statusBarWPF1 = new StatusBarWPF();
            base.SuspendLayout();
            this.timer_ProgressbarAusblenden.Tick += new EventHandler(this.timer_ProgressbarAusblenden_Tick);
            this.timer_Form_Einblenden.Interval = 50;
            this.timer_Form_Einblenden.Tick += new EventHandler(this.timer_Form_Einblenden_Tick);
            this.imageList_Message.ImageStream = (ImageListStreamer) resources.GetObject("imageList_Message.ImageStream");
            this.imageList_Message.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            this.imageList_Quickinfo.ImageStream = (ImageListStreamer) resources.GetObject("imageList_Quickinfo.ImageStream");
            this.imageList_Quickinfo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Child = this.statusBarWPF1;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            base.Controls.Add(this.elementHost1);
            base.Name = "BaseForm";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Protected internal so that subclasses and other code in this assembly can reposition the
        /// hosted status bar.
        /// </summary>
        protected internal System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.ComponentModel.IContainer components;
        private string myNamespace;
        /// <summary>
        /// Holds the runtime class name captured in Initialize and forms part of the settings file
        /// name.
        /// </summary>
        private string myClass;
        /// <summary>
        /// Tick count for the progress-bar timer, between 0 and 19 between ticks.
        /// </summary>
        private int myCounter;
        protected internal StatusBarWPF statusBarWPF1;
        protected ToolTip toolTip;
        private Timer timer_ProgressbarAusblenden;
        /// <summary>
        /// Protected so subclasses can start it; its tick handler maximizes and focuses the form
        /// and then calls InitalizationFinished.
        /// </summary>
        protected Timer timer_Form_Einblenden;
        public ImageList imageList_Message;
        protected ImageList imageList_Quickinfo;
    }
}
