/*
 * Defines two about dialogs built on BaseForm that show a program name, a version, description
 * text and a homepage link. Each constructor first builds the controls in InitializeComponent and
 * then removes the inherited elementHost1 from its parent. The program name goes straight into its
 * label, while the version is held until the Load handler copies it into label_Version.
 * SoftwareInfo resizes itself through Description, whereas SoftwareInfoDalsarel takes its eight
 * description lines from resources. The homepage link passes its own text to Process.Start, and
 * both buttons just close the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuariRo;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Dialogs
{
	public class SoftwareInfo : BaseForm
	{
		private IContainer components;
		private LinkLabel linkLabel_Homepage;
		private Label label_Software;
		private Label label_Version;
		private TableLayoutPanel tableLayoutPanel1;
		private Label label_Description;
		private Button btnClose;
		private Button button_OK;

		public string Version {get;set;}
		private string Programname { get { return this.label_Software.Text; } set { this.label_Software.Text = value; } }

		public string Description { get { return this.label_Description.Text; }
			set
			{
			this.label_Description.Text = value; 
			// Only string.Empty collapses the description row (row 2) and shrinks the window from
			// 269 to 199; null takes the 65-high branch.
			if (value == string.Empty)
			{
				this.tableLayoutPanel1.RowStyles[2].Height = 0;
					this.Height = 199;
			}
			else
			{
			this.tableLayoutPanel1.RowStyles[2].Height = 65;
			this.Height = 269;
				}
			}
		}
		
		public SoftwareInfo()
		{
			InitializeComponent();
			// elementHost1 comes from BaseForm; taking it out of its parent keeps it off this
			// dialog.
			ElementHost wpfhost = this.elementHost1;
			wpfhost.Parent.Controls.Remove(this.elementHost1);
		}

		public SoftwareInfo(string version)
			: this()
		{
			// Runs after the chained default constructor, so the controls already exist; the
			// version is only stored here, not shown.
			this.Version = version;
		}
		
		/// <summary>
		/// This repeats the default constructor body rather than chaining, so both must be kept in
		/// step.
		/// </summary>
		public SoftwareInfo(string version, string programname)
		{
			InitializeComponent();
			// Programname writes straight to label_Software, so it must come after
			// InitializeComponent, which creates that label.
			this.Programname = programname;
			this.Version = version;
			ElementHost wpfhost = this.elementHost1;
			wpfhost.Parent.Controls.Remove(this.elementHost1);

		}
		private void SoftwareInfo_Load(object sender, EventArgs e)
		{
			// Version reaches the label only here, so setting it after the form has loaded changes
			// nothing on screen.
			this.label_Version.Text = this.Version;
			this.label_Version.Update();
			this.SetLayoutForControls(this);
		}

		void SoftwareInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		void button_Okay_Click(object sender, EventArgs e)
		{
			this.Close();
		} 
		void linkLabel_Homepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The link label's own text is handed to the shell, so that text must be an address or
			// path it can open.
			Process.Start(this.linkLabel_Homepage.Text);
		}
		

		void button_OK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnClose is both AcceptButton and CancelButton, so Enter and Escape close the dialog;
		/// the last SetChildIndex puts btnClose in front of the table.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SoftwareInfo));
			this.linkLabel_Homepage = new LinkLabel();
			this.label_Software = new Label();
			this.label_Version = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.label_Description = new Label();
			this.button_OK = new Button();
			this.btnClose = new Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			this.imageList_Quickinfo.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Quickinfo.ImageStream");
			this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
			this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
			this.imageList_Message.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Message.ImageStream");
			this.imageList_Message.Images.SetKeyName(0, "tick.png");
			this.imageList_Message.Images.SetKeyName(1, "cross.png");
			resources.ApplyResources(this.linkLabel_Homepage, "linkLabel_Homepage");
			this.linkLabel_Homepage.Name = "linkLabel_Homepage";
			this.linkLabel_Homepage.TabStop = true;
			this.linkLabel_Homepage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Homepage_LinkClicked);
			resources.ApplyResources(this.label_Software, "label_Software");
			this.label_Software.ForeColor = Color.DarkGreen;
			this.label_Software.Name = "label_Software";
			resources.ApplyResources(this.label_Version, "label_Version");
			this.label_Version.Name = "label_Version";
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.linkLabel_Homepage, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.label_Version, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label_Software, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label_Description, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.button_OK, 0, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this.label_Description, "label_Description");
			this.label_Description.Name = "label_Description";
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			this.btnClose.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.button_Okay_Click);
			this.AcceptButton = this.btnClose;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Gainsboro;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SoftwareInfo";
			this.FormClosing += new FormClosingEventHandler(this.SoftwareInfo_FormClosing);
			this.Load += new EventHandler(this.SoftwareInfo_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.btnClose, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	public class  SoftwareInfoDalsarel :BaseForm
	{
		/// <summary>
		/// Backs Version and is read once, in the Load handler, so later changes never reach the
		/// screen.
		/// </summary>
		string myVersion;
		private IContainer components;
		private LinkLabel linkLabel_Homepage;
		private Label label_Software;
		private Label label_Version;
		private TableLayoutPanel tableLayoutPanel1;
		private Button btnClose;
		private Button button_OK;
		private Label label_Description3;
		private Label label_Description4;
		private Label label_Description5;
		private Label label_Description6;
		private Label label_Description7;
		private Label label_Description8;
		private Label label_Description1;
		private Label label_Description2;

		public string Version
		{
			set { myVersion = value; }	
			get { return myVersion; }
		}
		private string Programname { get { return this.label_Software.Text; } set { this.label_Software.Text = value; } }

		public SoftwareInfoDalsarel()
		{
			InitializeComponent();
			ElementHost wpfhost = this.elementHost1;
			wpfhost.Parent.Controls.Remove(this.elementHost1);
		} 
		public SoftwareInfoDalsarel(string version)
			:this()
		{
			myVersion = version;
		} 
		
		/// <summary>
		/// Chains through the version constructor to the default one, so the controls exist and
		/// elementHost1 is gone before the name is written into label_Software.
		/// </summary>
		public SoftwareInfoDalsarel(string version, string programname)
			:this(version)
		{
			this.Programname = programname;
		}
		private void SoftwareInfo_Load(object sender, EventArgs e)
		{
			this.label_Version.Text = myVersion;
			this.label_Version.Update();
			this.SetLayoutForControls(this);
		}

		void SoftwareInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Wired to btnClose, which is both AcceptButton and CancelButton, so Enter and Escape also
		/// end up here.
		/// </summary>
		void button_Okay_Click(object sender, EventArgs e)
		{
			this.Close();
		} 
		void linkLabel_Homepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(this.linkLabel_Homepage.Text);
		}
		

		void button_OK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Eight description labels fill rows 3 to 10 with text from resources, the link sits in
		/// row 11 and button_OK in row 13; unlike SoftwareInfo, the link also gets a tooltip.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SoftwareInfoDalsarel));
			this.linkLabel_Homepage = new LinkLabel();
			this.label_Software = new Label();
			this.label_Version = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.button_OK = new Button();
			this.label_Description3 = new Label();
			this.label_Description4 = new Label();
			this.label_Description5 = new Label();
			this.label_Description6 = new Label();
			this.label_Description7 = new Label();
			this.label_Description8 = new Label();
			this.label_Description1 = new Label();
			this.label_Description2 = new Label();
			this.btnClose = new Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			this.imageList_Quickinfo.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Quickinfo.ImageStream");
			this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
			this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
			this.imageList_Message.ImageStream = (ImageListStreamer)resources.GetObject("imageList_Message.ImageStream");
			this.imageList_Message.Images.SetKeyName(0, "tick.png");
			this.imageList_Message.Images.SetKeyName(1, "cross.png");
			resources.ApplyResources(this.linkLabel_Homepage, "linkLabel_Homepage");
			this.linkLabel_Homepage.Name = "linkLabel_Homepage";
			this.linkLabel_Homepage.TabStop = true;
			this.toolTip.SetToolTip(this.linkLabel_Homepage, resources.GetString("linkLabel_Homepage.ToolTip"));
			this.linkLabel_Homepage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Homepage_LinkClicked);
			resources.ApplyResources(this.label_Software, "label_Software");
			this.label_Software.ForeColor = Color.DarkGreen;
			this.label_Software.Name = "label_Software";
			resources.ApplyResources(this.label_Version, "label_Version");
			this.label_Version.Name = "label_Version";
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.linkLabel_Homepage, 0, 11);
			this.tableLayoutPanel1.Controls.Add(this.label_Version, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label_Software, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.button_OK, 0, 13);
			this.tableLayoutPanel1.Controls.Add(this.label_Description3, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.label_Description4, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.label_Description5, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.label_Description6, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.label_Description7, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.label_Description8, 0, 10);
			this.tableLayoutPanel1.Controls.Add(this.label_Description1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.label_Description2, 0, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			resources.ApplyResources(this.label_Description3, "label_Description3");
			this.label_Description3.Name = "label_Description3";
			resources.ApplyResources(this.label_Description4, "label_Description4");
			this.label_Description4.Name = "label_Description4";
			resources.ApplyResources(this.label_Description5, "label_Description5");
			this.label_Description5.Name = "label_Description5";
			resources.ApplyResources(this.label_Description6, "label_Description6");
			this.label_Description6.Name = "label_Description6";
			resources.ApplyResources(this.label_Description7, "label_Description7");
			this.label_Description7.Name = "label_Description7";
			resources.ApplyResources(this.label_Description8, "label_Description8");
			this.label_Description8.Name = "label_Description8";
			resources.ApplyResources(this.label_Description1, "label_Description1");
			this.label_Description1.Name = "label_Description1";
			resources.ApplyResources(this.label_Description2, "label_Description2");
			this.label_Description2.Name = "label_Description2";
			this.btnClose.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.button_Okay_Click);
			this.AcceptButton = this.btnClose;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Gainsboro;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SoftwareInfoDalsarel";
			this.FormClosing += new FormClosingEventHandler(this.SoftwareInfo_FormClosing);
			this.Load += new EventHandler(this.SoftwareInfo_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.btnClose, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
