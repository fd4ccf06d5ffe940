namespace QuariRo.Dialogs
{
    partial class InputDialogCheckListbox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialogCheckListbox));
            this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Items = new System.Windows.Forms.TableLayoutPanel();
            this.checkedListBox_Items = new System.Windows.Forms.CheckedListBox();
            this.panel_Verschieben = new System.Windows.Forms.Panel();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
            this.tableLayoutPanel_Items.SuspendLayout();
            this.panel_Verschieben.SuspendLayout();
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
            // tableLayoutPanel_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Navi, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Items, 0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // tableLayoutPanel_Navi
            // 
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.button_OK, 0, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_Abbrechen, 1, 0);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // tableLayoutPanel_Items
            // 
            resources.ApplyResources(this.tableLayoutPanel_Items, "tableLayoutPanel_Items");
            this.tableLayoutPanel_Items.Controls.Add(this.checkedListBox_Items, 0, 0);
            this.tableLayoutPanel_Items.Controls.Add(this.panel_Verschieben, 1, 0);
            this.tableLayoutPanel_Items.Name = "tableLayoutPanel_Items";
            // 
            // checkedListBox_Items
            // 
            resources.ApplyResources(this.checkedListBox_Items, "checkedListBox_Items");
            this.checkedListBox_Items.FormattingEnabled = true;
            this.checkedListBox_Items.Name = "checkedListBox_Items";
            this.checkedListBox_Items.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_Items_SelectedIndexChanged);
            this.checkedListBox_Items.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBox_Items_MouseUp);
            // 
            // panel_Verschieben
            // 
            this.panel_Verschieben.Controls.Add(this.button_Up);
            this.panel_Verschieben.Controls.Add(this.button_Down);
            resources.ApplyResources(this.panel_Verschieben, "panel_Verschieben");
            this.panel_Verschieben.Name = "panel_Verschieben";
            // 
            // button_Up
            // 
            resources.ApplyResources(this.button_Up, "button_Up");
            this.button_Up.Image = QuariRo.Dialogs.Properties.Resources.arrow_up;
            this.button_Up.Name = "button_Up";
            this.toolTip.SetToolTip(this.button_Up, resources.GetString("button_Up.ToolTip"));
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Down
            // 
            resources.ApplyResources(this.button_Down, "button_Down");
            this.button_Down.Name = "button_Down";
            this.toolTip.SetToolTip(this.button_Down, resources.GetString("button_Down.ToolTip"));
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // InputDialogCheckListbox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbrechen;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialogCheckListbox";
            this.Load += new System.EventHandler(this.InputDialogListbox_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel_Main, 0);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Items.ResumeLayout(false);
            this.panel_Verschieben.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.CheckedListBox checkedListBox_Items;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Navi;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Items;
        private System.Windows.Forms.Panel panel_Verschieben;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Down;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF hostedComponent1;
    }
}
