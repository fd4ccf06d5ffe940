/*
 * Builds a settings dialog that pairs a list of entries with a panel of user controls and shows
 * one control at a time. AddUserControl appends a list entry and a control to Panel2 together, so
 * list index N and control N refer to the same page. InitializeUserControls hides every control
 * and shows the first. Each selection change then swaps visibility between the old and new
 * control, tracked in mySelectedIndex. LoadUserControlSettings and SaveUserControlSettings call
 * every control's LoadUC or SaveUC in Panel2 order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuariRo.Dialogs.BaseForms
{
	/// <summary>
	/// Summary description for BaseForm_Settings.
	/// </summary>
	public class BaseForm_Settings : BaseForm_UserControl
	{
		#region Variable
		/// <summary>
		/// Index of the Panel2 control that is currently visible; it starts at 0 to match the
		/// control InitializeUserControls shows first.
		/// </summary>
		protected int mySelectedIndex;
		#endregion

		#region Design
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_UPD_Navi;
		private System.Windows.Forms.Button button_Übernehmen;
		private System.Windows.Forms.Button button_Okay;
		protected System.Windows.Forms.ListBox listBox_Einstellungen;
		public System.Windows.Forms.SplitContainer splitContainer_UC;
		protected internal StatusBarWPF hostedComponent1;
		public System.Windows.Forms.Button button_Abbrechen;
		#endregion

		#region Properties
		/// <summary>
		/// Returns the index of the selected item.
		/// </summary>
		public int  SelectedIndex
		{
			get { return mySelectedIndex; }
			set {mySelectedIndex = value;}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseForm_Settings"/> class.
		/// </summary>
		public BaseForm_Settings ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Initialize();
		}
		#endregion

		#region Initialize
		private void Initialize  ()
		{
			SelectedIndex = 0;
			// Removes the four resource entries that InitializeComponent put in the list, so list
			// indices start at 0 in step with Panel2's controls.
			listBox_Einstellungen.Items.Clear();
			splitContainer_UC.Panel2.Controls.Clear();
		}
		#endregion

		#region AddUserControl
		/// <summary>
		/// Schreibt den Eintrag und das UserControl in die SettingsForm
		/// </summary>
		/// <param name="uc"></param>
		/// <returns></returns>
		public virtual bool AddUserControl(BaseUserControl uc)
		{
			// No path sets this to false, so the method always returns true.
			bool bReturn=true;

			// Eintrag in Liste
			uc.IndexUC = listBox_Einstellungen.Items.Add(uc.TextUC);

			// UserControl in Panel
			this.splitContainer_UC.Panel2.Controls.Add(uc);

			return bReturn;
		}
		#endregion

		#region InitializeUserControls
		/// <summary>
		/// Initialize all controls.
		/// </summary>
		public virtual void InitializeUserControls()
		{
			// Hides every page first so that only the selected one stays visible.
			foreach (Control ctrl in this.splitContainer_UC.Panel2.Controls)
			{
				ctrl.Visible = false;
			}

			if (listBox_Einstellungen.Items.Count>0)
				listBox_Einstellungen.SelectedIndex=0;

			// Selecting index 0 above raises SelectedIndexChanged, but the handler skips it while
			// mySelectedIndex is still 0. That is why control 0 is made visible explicitly here.
			if (splitContainer_UC.Panel2.Controls.Count>0)
				splitContainer_UC.Panel2.Controls[listBox_Einstellungen.SelectedIndex].Visible = true;
		}
		#endregion

		#region SetSelectedIndex
		public void SetSelectedIndex(int selIndex)
		{
			// Raises SelectedIndexChanged, which swaps the visible page. A value of -1 clears the
			// selection and leaves visibility unchanged.
			listBox_Einstellungen.SelectedIndex = selIndex;
		}
		#endregion

		#region listBox_Einstellungen_SelectedIndexChanged
		private void listBox_Einstellungen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int iSel= listBox_Einstellungen.SelectedIndex;

			// For example, if page 0 is showing and the user picks 2, control 2 is shown, control
			// 0 is hidden and mySelectedIndex becomes 2. An index of -1, one beyond the control
			// count, or a reselection is ignored.
			if (iSel < splitContainer_UC.Panel2.Controls.Count && iSel >= 0 && iSel != mySelectedIndex)
			{
				splitContainer_UC.Panel2.Controls[iSel].Visible = true;
				// SelectedIndex still returns the previous page here because mySelectedIndex is
				// only updated below.
				splitContainer_UC.Panel2.Controls[SelectedIndex].Visible = false;

				mySelectedIndex = iSel;
			}
		}
		#endregion

		#region button_Übernehmen_Click
		public virtual void button_Übernehmen_Click(object sender, System.EventArgs e)
		{
			// Stays disabled until SetButtonEnabled or AnalyzeModus enables it again.
			button_Übernehmen.Enabled = false;
		}
		#endregion

		#region button_Okay_Click
		public virtual void button_Okay_Click(object sender, System.EventArgs e)
		{
			// Closes without calling SaveUserControlSettings.
			Close();
		}
		#endregion

		#region button_Abbrechen_Click
		public virtual void button_Abbrechen_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region SetButtonEnabled
		public virtual void SetButtonEnabled(bool modus)
		{
			button_Übernehmen.Enabled = modus;
		}
		#endregion		

		#region AnalyzeModus
		/// <summary>
		/// Analyze the actual modus.
		/// </summary>
		public override void AnalyzeModus(bool modus)
		{
			button_Übernehmen.Enabled = modus;
		}
		#endregion

		#region LoadUserControlSettings
		/// <summary>
		/// Loads the usercontrol settings into this Setup.
		/// </summary>
		public virtual void LoadUserControlSettings()
		{
			// The foreach cast throws InvalidCastException if Panel2 holds any control not derived
			// from BaseUserControl.
			foreach (BaseUserControl uc in this.splitContainer_UC.Panel2.Controls)
			{
				uc.LoadUC();
			}
		}
		#endregion

		#region SaveUserControlSettings
		/// <summary>
		/// Saves the Setup settings into the usercontrol.
		/// </summary>
		public virtual void SaveUserControlSettings()
		{
			foreach (BaseUserControl uc in this.splitContainer_UC.Panel2.Controls)
			{
				uc.SaveUC();
			}
		}
		#endregion

		#region Framework generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Also configures splitContainer_Main, splitContainer_Data_Navi, the image lists and
		/// elementHost1, which come from the base form, and hosts the status bar in elementHost1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm_Settings));
			this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
			this.splitContainer_UC = new System.Windows.Forms.SplitContainer();
			this.listBox_Einstellungen = new System.Windows.Forms.ListBox();
			this.tableLayoutPanel_UPD_Navi = new System.Windows.Forms.TableLayoutPanel();
			this.button_Übernehmen = new System.Windows.Forms.Button();
			this.button_Okay = new System.Windows.Forms.Button();
			this.button_Abbrechen = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
			this.splitContainer_Main.Panel2.SuspendLayout();
			this.splitContainer_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
			this.splitContainer_Data_Navi.Panel1.SuspendLayout();
			this.splitContainer_Data_Navi.Panel2.SuspendLayout();
			this.splitContainer_Data_Navi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).BeginInit();
			this.splitContainer_UC.Panel1.SuspendLayout();
			this.splitContainer_UC.SuspendLayout();
			this.tableLayoutPanel_UPD_Navi.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer_Main
			// 
			resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
			// 
			// splitContainer_Data_Navi
			// 
			this.splitContainer_Data_Navi.Panel1.Controls.Add(this.splitContainer_UC);
			this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel_UPD_Navi);
			resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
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
			// splitContainer_UC
			// 
			this.splitContainer_UC.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.splitContainer_UC, "splitContainer_UC");
			this.splitContainer_UC.Name = "splitContainer_UC";
			// 
			// splitContainer_UC.Panel1
			// 
			this.splitContainer_UC.Panel1.Controls.Add(this.listBox_Einstellungen);
			// 
			// splitContainer_UC.Panel2
			// 
			this.splitContainer_UC.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			// 
			// listBox_Einstellungen
			// 
			this.listBox_Einstellungen.BackColor = System.Drawing.Color.WhiteSmoke;
			this.listBox_Einstellungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.listBox_Einstellungen, "listBox_Einstellungen");
			this.listBox_Einstellungen.FormattingEnabled = true;
			this.listBox_Einstellungen.Items.AddRange(new object[] {
            resources.GetString("listBox_Einstellungen.Items"),
            resources.GetString("listBox_Einstellungen.Items1"),
            resources.GetString("listBox_Einstellungen.Items2"),
            resources.GetString("listBox_Einstellungen.Items3")});
			this.listBox_Einstellungen.Name = "listBox_Einstellungen";
			this.listBox_Einstellungen.SelectedIndexChanged += new System.EventHandler(this.listBox_Einstellungen_SelectedIndexChanged);
			// 
			// tableLayoutPanel_UPD_Navi
			// 
			this.tableLayoutPanel_UPD_Navi.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.tableLayoutPanel_UPD_Navi, "tableLayoutPanel_UPD_Navi");
			this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Übernehmen, 0, 0);
			this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Okay, 1, 0);
			this.tableLayoutPanel_UPD_Navi.Controls.Add(this.button_Abbrechen, 2, 0);
			this.tableLayoutPanel_UPD_Navi.Name = "tableLayoutPanel_UPD_Navi";
			// 
			// button_Übernehmen
			// 
			resources.ApplyResources(this.button_Übernehmen, "button_Übernehmen");
			this.button_Übernehmen.Name = "button_Übernehmen";
			this.button_Übernehmen.UseVisualStyleBackColor = true;
			this.button_Übernehmen.Click += new System.EventHandler(this.button_Übernehmen_Click);
			// 
			// button_Okay
			// 
			resources.ApplyResources(this.button_Okay, "button_Okay");
			this.button_Okay.Name = "button_Okay";
			this.button_Okay.UseVisualStyleBackColor = true;
			this.button_Okay.Click += new System.EventHandler(this.button_Okay_Click);
			// 
			// button_Abbrechen
			// 
			resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
			this.button_Abbrechen.Name = "button_Abbrechen";
			this.button_Abbrechen.UseVisualStyleBackColor = true;
			this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
			// 
			// BaseForm_Settings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "BaseForm_Settings";
			this.splitContainer_Main.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
			this.splitContainer_Main.ResumeLayout(false);
			this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
			this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
			this.splitContainer_Data_Navi.ResumeLayout(false);
			this.splitContainer_UC.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).EndInit();
			this.splitContainer_UC.ResumeLayout(false);
			this.tableLayoutPanel_UPD_Navi.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
