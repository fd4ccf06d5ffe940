/*
 * Shows a progress window that fades in, displays a progress bar with a status text and animated
 * dots, then fades out and reports back through a callback. Worker threads call UpdateProgressBar,
 * which moves the call onto the UI thread. The message "Finished" starts the fade-out timer, and
 * its last tick passes StatusForm_Finished to the delegate. The cancel button, after a Yes
 * confirmation, passes StatusForm_Abort to the same delegate.
 */
using QuariRo.Contracts.Enums;
using System;
using System.Threading;
using System.Windows.Forms;

namespace QuariRo.Dialogs
{
    public class StatusForm : QuariRo.Dialogs.BaseForms.BaseForm
    {
        #region Variables

        /// <summary>
        /// Number of dots shown by the dot animation; it cycles from 1 to 5.
        /// </summary>
        private int myPunkteCounter;

        #endregion Variables

        #region Static Variabels
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(StatusForm));
        #endregion


        #region Contruktor
        #region Öffentliche Methoden
        #region public StatusForm(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished)
        public StatusForm(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponent();
            Initialize();
            myDelegateThreadFinished = delegateThreadFinished;
        }
        #endregion
        #endregion
        #region Private Methoden
        #region private void Initialize()
        private void Initialize()
        {
            InitControls();
        }
        #endregion
        #region private void StatusForm_Load(object sender, EventArgs e)
        private void StatusForm_Load(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                control.SuspendLayout();
            }

            timer_einblenden.Start();

            timer_punkte_animieren.Start();

            this.button_Abbrechen.Enabled = false;

            this.label_Status.Focus();
        }
        #endregion
        #region private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
        #region private void InitControls()
        private void InitControls()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			// The form starts fully transparent until the 200 ms fade-in timer fires after Load.
			this.Opacity = 0.0;
            this.label_Punkte.Text = string.Empty;
		}
		#endregion
		#region public override void UpdateProgressBar(int threadID, int maxValue, int value, string message)
		/// <summary>
		/// May be called from any thread. The message must not be null, because Equals is called on
		/// it. Value must lie between 0 and maxValue, or the ProgressBar setter throws.
		/// </summary>
		public override void UpdateProgressBar(int threadID, int maxValue, int value, string message)
		{
			if (this.InvokeRequired)
			{
				MethodInvoker mi = delegate
				{
					UpdateProgressBar(threadID, maxValue, value, message);
				};

				// Invoke blocks the worker until the UI thread has applied the update.
				this.Invoke(mi);
			}
			else
			{
				foreach (Control control in this.Controls)
				{
					control.SuspendLayout();
				}

				// Maximum is set before Value so that a value above the previous maximum is
				// accepted.
				this.progressBar_Status.Maximum = maxValue;
				this.progressBar_Status.Value = value;

				// The two marker messages are never shown, so the label keeps the previous status
				// text.
				if (message.Equals("Finished"))
				{
                    this.timer_ausblenden.Start();

                }
				else if (message.Equals("Unvisibel"))
				{
					this.Visible = false;
				}
				else
				{
					this.label_Status.Text = message;
				}
			}
		}
		#endregion
		#region private void timer_einblenden_Tick(object sender, EventArgs e)
		private void timer_einblenden_Tick(object sender, System.EventArgs e)
		{

			// Fade-in is a single step on the first tick, after which the timer stops.
			this.Opacity = 0.99;
			this.timer_einblenden.Stop();
			this.label_Status.Focus();
		}
		#endregion
		#region private void timer_ausblenden_Tick(object sender, EventArgs e)
		private void timer_ausblenden_Tick(object sender, System.EventArgs e)
		{
			// Each 5 ms tick lowers opacity by 0.06. Starting at 0.99, sixteen steps reach about
			// 0.03, and the seventeenth tick stops the timer and signals completion. The form
			// itself is not closed here.
			if (this.Opacity < 0.06)
			{
				try
				{
					this.timer_ausblenden.Stop();

					if (myDelegateThreadFinished != null)
					{
						// Runs on the UI thread, since Windows Forms timers tick there.
						myDelegateThreadFinished(ThreadID.StatusForm_Finished);
					}
				}
				catch (ThreadAbortException ex)
				{
                    log.Error(ex);
                }
			}
			else
			{
				this.Opacity -= 0.06;
			}
		}
		#endregion
		#region private void button_Abbrechen_Click(object sender, EventArgs e)
		private void button_Abbrechen_Click(object sender, System.EventArgs e)
		{
			// Answering No leaves the work running and sends no signal.
			if (MessageBox.Show(QuariRo.Dialogs.Properties.Resources.DO_YOU_WANT_TO_CANCEL, 
				                QuariRo.Dialogs.Properties.Resources.ABORT, 
				                MessageBoxButtons.YesNo, 
									 MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (myDelegateThreadFinished != null)
				{
					myDelegateThreadFinished(ThreadID.StatusForm_Abort);
				}
			}
		}
		#endregion
		#region private void timer_punkte_animieren_Tick(object sender, EventArgs e)
		private void timer_punkte_animieren_Tick(object sender, System.EventArgs e)
		{
			string punkte = string.Empty;
			
			++this.myPunkteCounter;

			// After 5 the counter wraps back to 1, so the label never goes empty after the first
			// tick.
			if (this.myPunkteCounter == 6)
			{
				this.myPunkteCounter = 1;
			}

			for (int i = 0; i < this.myPunkteCounter; i++)
			{
				punkte += ". ";
			}

			// Trim removes the trailing space, so a counter of 3 gives ". . .".
			this.label_Punkte.Text = punkte.Trim();
		}
		#endregion
		#endregion
		#region Überschreibungen
		#region protected override void Dispose(bool disposing)
		/// <summary>
		/// The components container owns the three timers, so disposing it also stops and frees
		/// them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion
		#endregion
		#region Designer generierter Code
		#region private void InitializeComponent()
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusForm));
            this.progressBar_Status = new System.Windows.Forms.ProgressBar();
            this.label_Status = new System.Windows.Forms.Label();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.timer_ausblenden = new System.Windows.Forms.Timer(this.components);
            this.timer_einblenden = new System.Windows.Forms.Timer(this.components);
            this.label_Punkte = new System.Windows.Forms.Label();
            this.timer_punkte_animieren = new System.Windows.Forms.Timer(this.components);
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
            // progressBar_Status
            // 
            resources.ApplyResources(this.progressBar_Status, "progressBar_Status");
            this.progressBar_Status.Name = "progressBar_Status";
            // 
            // label_Status
            // 
            resources.ApplyResources(this.label_Status, "label_Status");
            this.label_Status.Name = "label_Status";
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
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
            // label_Punkte
            // 
            resources.ApplyResources(this.label_Punkte, "label_Punkte");
            this.label_Punkte.Name = "label_Punkte";
            // 
            // timer_punkte_animieren
            // 
            this.timer_punkte_animieren.Interval = 500;
            this.timer_punkte_animieren.Tick += new System.EventHandler(this.timer_punkte_animieren_Tick);
            // 
            // StatusForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label_Punkte);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.progressBar_Status);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatusForm_FormClosing);
            this.Load += new System.EventHandler(this.StatusForm_Load);
            this.Controls.SetChildIndex(this.label_Status, 0);
            this.Controls.SetChildIndex(this.progressBar_Status, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.label_Punkte, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Controls
        private System.Windows.Forms.ProgressBar progressBar_Status;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Timer timer_ausblenden;
        private System.Windows.Forms.Timer timer_einblenden;
		private System.Windows.Forms.Label label_Punkte;
		private System.Windows.Forms.Timer timer_punkte_animieren;
		#endregion
		#region Components
		private System.ComponentModel.IContainer components;
        #endregion
        #endregion
    }
}
