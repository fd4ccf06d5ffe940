/*
 * A borderless splash form that fades in after loading, shows a headline, a status line and a
 * progress bar, then fades out and closes once progress reaches its maximum. Other threads reach
 * it through the two delegate properties, which the constructors point at ChangeVisibility and
 * FinishForm. Those two methods queue their work on the UI thread with BeginInvoke, while
 * UpdateProgressBar uses Invoke and so waits for the update to finish. The array constructor also
 * sizes the layout for screen DPI and may draw a badge onto the background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuariRo;
using QuariRo.Contracts;
using QuariRo.Dialogs.Properties;

namespace QuariRo.Dialogs
{
	/// <summary>
	/// The splash screen for ETC applications, but can be use for every application
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both delegates are set by InitControls to this form's own methods; the property setters
		/// can replace them with other targets.
		/// </summary>
		private DelegateFinishForm myDelegateFinishForm;
		private DelegateChangeVisibility myDelegateChangeVisibility;
		private string[] etcVersion;

		/// <summary>
		/// the delegate for close this form
		/// </summary>
		public DelegateFinishForm DelegateFinishForm
		{
			get
			{
				return myDelegateFinishForm;
			}
			set
			{
				myDelegateFinishForm = value;
			}
		}

		/// <summary>
		/// the delegate for change the visibility of this form
		/// </summary>
		public DelegateChangeVisibility DelegateChangeVisibility
		{
			get
			{
				return myDelegateChangeVisibility;
			}
			set
			{
				myDelegateChangeVisibility = value;
			}
		}

		/// <summary>
		/// the constructor
		/// </summary>
		/// <param name="headline">the headline of this form</param>
		public SplashScreen(string headline)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			InitControls();

			// A null headline throws here, because Trim is called on it.
			label_Text.Text = headline.Trim();
		}

		/// <summary>
		/// the constructor
		/// </summary>
		public SplashScreen(string[] etcVersion)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must be assigned before InitDPI, which reads it to decide on the badge.
			this.etcVersion = etcVersion;

			InitDPI();
			InitControls();
		}

		private void InitDPI()
		{
			Graphics graphics = this.CreateGraphics();

			// Only exactly 120 DPI on either axis takes this branch, with a 14pt headline; every
			// other DPI gets the 20pt layout below.
			if (graphics.DpiX == 120 ||
				graphics.DpiY == 120)
			{
				this.Size = new System.Drawing.Size(508, 115);
				this.label_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.label_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				tableLayoutPanel_Main.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Absolute, 74F);
				tableLayoutPanel_Main.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
				tableLayoutPanel_Main.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Absolute, 23F);
			}
			else
			{
				this.Size = new System.Drawing.Size(503, 109);
				this.label_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.label_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				tableLayoutPanel_Main.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Absolute, 73F);
				tableLayoutPanel_Main.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
				tableLayoutPanel_Main.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Absolute, 22F);
			}

			// The badge is drawn when there is no version array, or when its last element is not
			// "0", "00" or "000". For example, {"3","1","00"} shows no badge and {"3","1","2"}
			// shows one. An empty array throws IndexOutOfRangeException here, because the index
			// becomes -1.
			if (etcVersion == null || (etcVersion[etcVersion.Length - 1] != "0" && etcVersion[etcVersion.Length - 1] != "00" && etcVersion[etcVersion.Length - 1] != "000"))
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
				Image background = (Image)resources.GetObject("splitContainer.BackgroundImage");
				Image beta = Resources.beta2;
				// The badge is drawn at offset (25, 12) onto the resource image itself, and that
				// image then becomes the background.
				Graphics painter = Graphics.FromImage(background);
				painter.DrawImage(beta, 25, 12);
				splitContainer.BackgroundImage = background;
				painter.Dispose();
			}

			graphics.Dispose();
		}

		/// <summary>
		/// init controls with default values and register events
		/// </summary>
		private void InitControls()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

			// Zero opacity keeps the form unseen until the fade-in timer's first tick.
			Opacity = 0;

			myDelegateFinishForm = new DelegateFinishForm(FinishForm);
			myDelegateChangeVisibility = new DelegateChangeVisibility(ChangeVisibility);
		}

		private void SplashScreen_Load(object sender, System.EventArgs e)
		{
			label_Status.Focus();
			label_Status.Focus();

			// The form appears when this timer first ticks, about 200 ms later.
			timer_einblenden.Start();
		}

		private void ChangeVisibility(bool visible)
		{
			if (InvokeRequired)
			{
				// The call is re-queued on the UI thread, and the caller does not wait for it.
				BeginInvoke(new DelegateChangeVisibility(ChangeVisibility), visible);
				return;
			}

			Visible = visible;
			// TopMost follows visibility, so a hidden splash does not keep the topmost position.
			TopMost = visible;
		}

		private void FinishForm()
		{
			if (InvokeRequired)
			{
				this.BeginInvoke(new DelegateFinishForm(FinishForm));
				return;
			}

			Close();
		}

		/// <summary>
		/// update the progress bar
		/// </summary>
		/// <param name="maxValue">the maximum value of the progress bar</param>
		/// <param name="value">the value of progress</param>
		/// <param name="message">the message to show on default value the method did nothing</param>
		public void UpdateProgressBar(int threadID, int maxValue, int value, string message)
		{
			if (this.InvokeRequired)
			{
				// Invoke blocks the calling thread until the recursive call has run on the UI
				// thread.
				this.Invoke((MethodInvoker)delegate
				{
					this.UpdateProgressBar(threadID, maxValue, value, message);
				});

				return;
			}

			foreach (Control control in Controls)
			{
				control.SuspendLayout();
			}

			label_Status.Text = "Status: "+message;
			// Maximum is set before Value, so a value up to the new maximum is accepted. A value
			// outside 0..Maximum makes the ProgressBar throw.
			progressBar_Status.Maximum = maxValue;
			progressBar_Status.Value = value;

			// Reporting value 10 of maximum 10 starts the fade-out, which ends in Close.
			if (maxValue == value)
			{
				timer_ausblenden.Start();
			}
		}

		/// <summary>
		/// set the headline of the spash screen
		/// </summary>
		/// <param name="headline">the new headline</param>
		public void SetHeadline(string headline)
		{
			label_Text.Text = headline;
			// Update repaints the label at once, even while the message loop is busy.
			label_Text.Update();
		}

		private void timer_einblenden_Tick(object sender, System.EventArgs e)
		{
			Opacity = 0.99;
			// Stopping the timer here makes the fade-in a single step to 0.99.
			timer_einblenden.Stop();
			label_Status.Focus();
		}

		private void timer_ausblenden_Tick(object sender, System.EventArgs e)
		{
			// Starting from 0.99, sixteen steps of 0.06 bring opacity to about 0.03. On the next
			// tick the timer stops and the form closes.
			if (Opacity >= 0.06)
			{
				Opacity = Opacity - 0.06;
			}
			else
			{
				timer_ausblenden.Stop();
				Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The components container owns both timers, so disposing it stops and releases
				// them.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
			this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.label_Text = new System.Windows.Forms.Label();
			this.progressBar_Status = new System.Windows.Forms.ProgressBar();
			this.label_Status = new System.Windows.Forms.Label();
			this.timer_ausblenden = new System.Windows.Forms.Timer(this.components);
			this.timer_einblenden = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Main
			// 
			this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
			this.tableLayoutPanel_Main.Controls.Add(this.splitContainer, 0, 0);
			this.tableLayoutPanel_Main.Controls.Add(this.progressBar_Status, 0, 2);
			this.tableLayoutPanel_Main.Controls.Add(this.label_Status, 0, 1);
			this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
			// 
			// splitContainer
			// 
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer.Panel1.Controls.Add(this.label_Text);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
			// 
			// label_Text
			// 
			resources.ApplyResources(this.label_Text, "label_Text");
			this.label_Text.ForeColor = System.Drawing.Color.Black;
			this.label_Text.Name = "label_Text";
			// 
			// progressBar_Status
			// 
			resources.ApplyResources(this.progressBar_Status, "progressBar_Status");
			this.progressBar_Status.Name = "progressBar_Status";
			this.progressBar_Status.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar_Status.Value = 3;
			// 
			// label_Status
			// 
			resources.ApplyResources(this.label_Status, "label_Status");
			this.label_Status.BackColor = System.Drawing.Color.Transparent;
			this.label_Status.ForeColor = System.Drawing.Color.White;
			this.label_Status.Name = "label_Status";
			// 
			// timer_ausblenden
			// 
			this.timer_ausblenden.Interval = 5;
			this.timer_ausblenden.Tick += new System.EventHandler(this.timer_ausblenden_Tick);
			// 
			// timer_einblenden
			// 
			this.timer_einblenden.Interval = 200;
			this.timer_einblenden.Tick += new System.EventHandler(this.timer_einblenden_Tick);
			// 
			// SplashScreen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.tableLayoutPanel_Main);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SplashScreen_Load);
			this.tableLayoutPanel_Main.ResumeLayout(false);
			this.tableLayoutPanel_Main.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Label label_Text;
		private System.Windows.Forms.ProgressBar progressBar_Status;
		private System.Windows.Forms.Label label_Status;
		private System.Windows.Forms.Timer timer_ausblenden;
		private System.Windows.Forms.Timer timer_einblenden;
	}
}
