/*
 * Hosts a WPF status view inside a borderless WinForms tool window and forwards progress updates
 * to the shared StatusBarViewModel singleton. The constructor links the hosted view, its view
 * model and this form to each other, and adds the view's "vm" resource to the singleton's
 * secondary view models. UpdateProgressBar moves to the UI thread and pushes each update to the
 * singleton. On the "Finished" message it hides the status bar, removes that view model and, if a
 * callback was supplied, runs it on a background task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;

using System.Windows.Forms.Integration;

using System.Windows;
using System.Threading;
using System.Threading.Tasks;

namespace QuariRo.Dialogs.BaseForms
{
	public class StatusWPFDummyForm : Form
	{
		/// <summary>
		/// Callback for the end of work; it may be null, and then finishing skips it.
		/// </summary>
		private DelegateThreadFinished DelegateThreadFinished;
		private System.ComponentModel.IContainer components;

		public StatusWPF StatusWPF { get; set; }
		public StatusViewModel StatusViewModel { get; set; }
		private ElementHost elementHost1;
		private StatusWPF statusWPF1;

		public StatusWPFDummyForm( DelegateThreadFinished delegateThreadFinished )
		{
			// Must run first: it creates elementHost1 and sets its Child to a StatusWPF, which the
			// cast below relies on.
			InitializeComponent();

			log.Info( "Element1:" + elementHost1.Child.GetType() );
			this.DelegateThreadFinished = delegateThreadFinished;
			this.StatusWPF = (StatusWPF)elementHost1.Child;

			// This registration is undone only when UpdateProgressBar receives "Finished".
			StatusBarViewModel.Instance.SecondaryViewModels.Add( (StatusViewModel ) StatusWPF.Resources[ "vm" ] );

			this.StatusWPF.StatusWPFDummyForm	= this;

			this.StatusViewModel				= this.StatusWPF.StatusViewModel;
			this.StatusViewModel.StatusWPFDummyForm = this;

			return;
		}

		public void UpdateProgressBar( int threadID, int maxValue, int value, string message )
		{
			log.Debug( "threadID=" + threadID + " " + (ThreadID)threadID + ", maxValue=" + maxValue + ", value=" + value + ", message=" + message );

			// Invoke blocks the worker until the UI thread has run the repeated call, and the
			// return stops the update from running a second time.
			if( this.InvokeRequired )
			{
				log.Debug( "InvokeRequired..." );
                this.Invoke(new MethodInvoker(() => { this.UpdateProgressBar(threadID, maxValue, value, message); }));
                return;
			}
																															   log.Debug( "ELSE" );

			foreach( Control childControl in this.Controls ) childControl.SuspendLayout();

			StatusBarViewModel.Instance.Set( value, maxValue, message );

			// The match is exact and case-sensitive, and a null message throws here, outside the
			// try.
			if( message.Equals( "Finished" ) )
			{
				try
				{
																															   log.Debug( "!!!FINISHED!!! 0" );
					StatusBarViewModel.Instance.StatusVisibility = System.Windows.Visibility.Hidden;

																															   log.Debug( "!!!FINISHED!!! 1" );
					StatusWPF statusWPF = (StatusWPF)elementHost1.Child; 

																															   log.Debug( "!!!FINISHED!!! 2" );
					StatusBarViewModel.Instance.SecondaryViewModels.Remove( (StatusViewModel) ( statusWPF).Resources[ "vm" ] );

																															   log.Debug( "!!!FINISHED!!! 3 - DelegateThreadFinished == null =" + ( DelegateThreadFinished == null ) );
					if( DelegateThreadFinished != null )
					{ // Nur beim Call Thread!!!, nicht beim Time Thread
																															   log.Debug( "!!!FINISHED!!! 4a" );
						// The callback runs on a pool thread, so this method returns without
						// waiting, and the catch below does not see its exceptions.
						Task.Factory.StartNew( () => 
						{
							DelegateThreadFinished( ThreadID.StatusForm_Finished );
						}
						);
																															   log.Debug( "!!!FINISHED!!! 4b" );
					}
																															   log.Debug( "!!!FINISHED!!! 5 - ENDE!!!" );
				}
				catch( Exception ex )
				{
					log.Error( ex );
				}
			}
		}


		/// <summary>
		/// Static, so one logger serves all instances.
		/// </summary>
		private static readonly log4net.ILog log	= log4net.LogManager.GetLogger( typeof( StatusWPFDummyForm ) );



		// ---

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::QuariRo.Dialogs.BaseForms.StatusWPFDummyForm));
			this.elementHost1 = new global::System.Windows.Forms.Integration.ElementHost();
			this.statusWPF1 = new global::QuariRo.Dialogs.BaseForms.StatusWPF();
			this.SuspendLayout();
			//
			// elementHost1
			//
			resources.ApplyResources(this.elementHost1, "elementHost1");
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Child = this.statusWPF1;
			//
			// StatusWPFDummyForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.elementHost1);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "StatusWPFDummyForm";
			this.ResumeLayout(false);

		}

	}
}
