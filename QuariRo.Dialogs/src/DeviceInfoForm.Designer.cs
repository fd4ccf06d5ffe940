using QuariRo.Dataobjects;

namespace QuariRo.Dialogs
{
    partial class DeviceInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoForm));
            this.tableLayoutPanel_DeviceInfo = new System.Windows.Forms.TableLayoutPanel();
            this.label_Value8 = new System.Windows.Forms.Label();
            this.label_Value6 = new System.Windows.Forms.Label();
            this.label_Value5 = new System.Windows.Forms.Label();
            this.label_Value4 = new System.Windows.Forms.Label();
            this.label_Value3 = new System.Windows.Forms.Label();
            this.label_Value2 = new System.Windows.Forms.Label();
            this.label_Value1 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift7 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift6 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift5 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift4 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift3 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift2 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift1 = new System.Windows.Forms.Label();
            this.labelGM_Überschrift8 = new System.Windows.Forms.Label();
            this.label_Value7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_DeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_DeviceInfo
            // 
            resources.ApplyResources(this.tableLayoutPanel_DeviceInfo, "tableLayoutPanel_DeviceInfo");
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value8, 0, 15);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value6, 0, 11);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value5, 0, 9);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value4, 0, 7);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value3, 0, 5);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value2, 0, 3);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value1, 0, 1);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift7, 0, 12);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift6, 0, 10);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift5, 0, 8);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift4, 0, 6);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift3, 0, 4);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift2, 0, 2);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift1, 0, 0);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.labelGM_Überschrift8, 0, 14);
            this.tableLayoutPanel_DeviceInfo.Controls.Add(this.label_Value7, 0, 13);
            this.tableLayoutPanel_DeviceInfo.Name = "tableLayoutPanel_DeviceInfo";
            // 
            // label_Value8
            // 
            resources.ApplyResources(this.label_Value8, "label_Value8");
            this.label_Value8.BackColor = System.Drawing.Color.Silver;
            this.label_Value8.Name = "label_Value8";
            // 
            // label_Value6
            // 
            resources.ApplyResources(this.label_Value6, "label_Value6");
            this.label_Value6.BackColor = System.Drawing.Color.Silver;
            this.label_Value6.Name = "label_Value6";
            // 
            // label_Value5
            // 
            resources.ApplyResources(this.label_Value5, "label_Value5");
            this.label_Value5.BackColor = System.Drawing.Color.Silver;
            this.label_Value5.Name = "label_Value5";
            // 
            // label_Value4
            // 
            resources.ApplyResources(this.label_Value4, "label_Value4");
            this.label_Value4.BackColor = System.Drawing.Color.Silver;
            this.label_Value4.Name = "label_Value4";
            // 
            // label_Value3
            // 
            resources.ApplyResources(this.label_Value3, "label_Value3");
            this.label_Value3.BackColor = System.Drawing.Color.Silver;
            this.label_Value3.Name = "label_Value3";
            // 
            // label_Value2
            // 
            resources.ApplyResources(this.label_Value2, "label_Value2");
            this.label_Value2.BackColor = System.Drawing.Color.Silver;
            this.label_Value2.Name = "label_Value2";
            // 
            // label_Value1
            // 
            resources.ApplyResources(this.label_Value1, "label_Value1");
            this.label_Value1.BackColor = System.Drawing.Color.Silver;
            this.label_Value1.Name = "label_Value1";
            // 
            // labelGM_Überschrift7
            // 
            resources.ApplyResources(this.labelGM_Überschrift7, "labelGM_Überschrift7");
            this.labelGM_Überschrift7.Name = "labelGM_Überschrift7";
            // 
            // labelGM_Überschrift6
            // 
            resources.ApplyResources(this.labelGM_Überschrift6, "labelGM_Überschrift6");
            this.labelGM_Überschrift6.Name = "labelGM_Überschrift6";
            // 
            // labelGM_Überschrift5
            // 
            resources.ApplyResources(this.labelGM_Überschrift5, "labelGM_Überschrift5");
            this.labelGM_Überschrift5.Name = "labelGM_Überschrift5";
            // 
            // labelGM_Überschrift4
            // 
            resources.ApplyResources(this.labelGM_Überschrift4, "labelGM_Überschrift4");
            this.labelGM_Überschrift4.Name = "labelGM_Überschrift4";
            // 
            // labelGM_Überschrift3
            // 
            resources.ApplyResources(this.labelGM_Überschrift3, "labelGM_Überschrift3");
            this.labelGM_Überschrift3.Name = "labelGM_Überschrift3";
            // 
            // labelGM_Überschrift2
            // 
            resources.ApplyResources(this.labelGM_Überschrift2, "labelGM_Überschrift2");
            this.labelGM_Überschrift2.Name = "labelGM_Überschrift2";
            // 
            // labelGM_Überschrift1
            // 
            resources.ApplyResources(this.labelGM_Überschrift1, "labelGM_Überschrift1");
            this.labelGM_Überschrift1.Name = "labelGM_Überschrift1";
            // 
            // labelGM_Überschrift8
            // 
            resources.ApplyResources(this.labelGM_Überschrift8, "labelGM_Überschrift8");
            this.labelGM_Überschrift8.Name = "labelGM_Überschrift8";
            // 
            // label_Value7
            // 
            resources.ApplyResources(this.label_Value7, "label_Value7");
            this.label_Value7.BackColor = System.Drawing.Color.Silver;
            this.label_Value7.Name = "label_Value7";
            // 
            // DeviceInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_DeviceInfo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DeviceInfoForm";
            this.tableLayoutPanel_DeviceInfo.ResumeLayout(false);
            this.tableLayoutPanel_DeviceInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_DeviceInfo;
        private System.Windows.Forms.Label labelGM_Überschrift2;
        private System.Windows.Forms.Label labelGM_Überschrift1;
        private System.Windows.Forms.Label labelGM_Überschrift7;
        private System.Windows.Forms.Label labelGM_Überschrift6;
        private System.Windows.Forms.Label labelGM_Überschrift5;
        private System.Windows.Forms.Label labelGM_Überschrift4;
        private System.Windows.Forms.Label labelGM_Überschrift3;
        private System.Windows.Forms.Label labelGM_Überschrift8;
        private System.Windows.Forms.Label label_Value7;
        private System.Windows.Forms.Label label_Value8;
        private System.Windows.Forms.Label label_Value6;
        private System.Windows.Forms.Label label_Value5;
        private System.Windows.Forms.Label label_Value4;
        private System.Windows.Forms.Label label_Value3;
        private System.Windows.Forms.Label label_Value2;
        private System.Windows.Forms.Label label_Value1;
    }
}
