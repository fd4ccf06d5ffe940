namespace QuariRo.Dialogs
{
    partial class ProfileForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileForm));
            this.comboBox_Profiles = new System.Windows.Forms.ComboBox();
            this.label_ObjektSettings = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_KDKD = new System.Windows.Forms.CheckBox();
            this.checkBox_KDRCD = new System.Windows.Forms.CheckBox();
            this.checkBox_KDVT = new System.Windows.Forms.CheckBox();
            this.checkBox_KDGB = new System.Windows.Forms.CheckBox();
            this.treeView_Kunde = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.checkBox_KDSTKR = new System.Windows.Forms.CheckBox();
            this.treeView_Gebäude = new System.Windows.Forms.TreeView();
            this.checkBox_GBSTKR = new System.Windows.Forms.CheckBox();
            this.checkBox_GBKD = new System.Windows.Forms.CheckBox();
            this.checkBox_GBRCD = new System.Windows.Forms.CheckBox();
            this.checkBox_GBVT = new System.Windows.Forms.CheckBox();
            this.checkBox_GBGB = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.treeView_Verteiler = new System.Windows.Forms.TreeView();
            this.checkBox_VTSTKR = new System.Windows.Forms.CheckBox();
            this.checkBox_VTKD = new System.Windows.Forms.CheckBox();
            this.checkBox_VTRCD = new System.Windows.Forms.CheckBox();
            this.checkBox_VTVT = new System.Windows.Forms.CheckBox();
            this.checkBox_VTGB = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_KDMW = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_GBMW = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_VTMW = new System.Windows.Forms.CheckBox();
            this.groupBox_WE = new System.Windows.Forms.GroupBox();
            this.checkBox_WEMW = new System.Windows.Forms.CheckBox();
            this.label_WE = new System.Windows.Forms.Label();
            this.checkBox_WEGB = new System.Windows.Forms.CheckBox();
            this.checkBox_WEVT = new System.Windows.Forms.CheckBox();
            this.treeView_Wurzelelemente = new System.Windows.Forms.TreeView();
            this.checkBox_WERCD = new System.Windows.Forms.CheckBox();
            this.checkBox_WESTKR = new System.Windows.Forms.CheckBox();
            this.checkBox_WEKD = new System.Windows.Forms.CheckBox();
            this.groupBox_STKR = new System.Windows.Forms.GroupBox();
            this.checkBox_STKRMW = new System.Windows.Forms.CheckBox();
            this.label_STKR = new System.Windows.Forms.Label();
            this.checkBox_STKRGB = new System.Windows.Forms.CheckBox();
            this.checkBox_STKRVT = new System.Windows.Forms.CheckBox();
            this.checkBox_STKRRCD = new System.Windows.Forms.CheckBox();
            this.checkBox_STKRKD = new System.Windows.Forms.CheckBox();
            this.checkBox_STKRSTKR = new System.Windows.Forms.CheckBox();
            this.treeView_Stromkreis = new System.Windows.Forms.TreeView();
            this.groupBox_RCD = new System.Windows.Forms.GroupBox();
            this.checkBox_RCDMW = new System.Windows.Forms.CheckBox();
            this.label_RCD = new System.Windows.Forms.Label();
            this.checkBox_RCDGB = new System.Windows.Forms.CheckBox();
            this.checkBox_RCDVT = new System.Windows.Forms.CheckBox();
            this.checkBox_RCDRCD = new System.Windows.Forms.CheckBox();
            this.checkBox_RCDKD = new System.Windows.Forms.CheckBox();
            this.checkBox_RCDSTKR = new System.Windows.Forms.CheckBox();
            this.treeView_RCD = new System.Windows.Forms.TreeView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Hilfe = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_WE.SuspendLayout();
            this.groupBox_STKR.SuspendLayout();
            this.groupBox_RCD.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_Profiles
            // 
            this.comboBox_Profiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Profiles.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Profiles, "comboBox_Profiles");
            this.comboBox_Profiles.Name = "comboBox_Profiles";
            // 
            // label_ObjektSettings
            // 
            resources.ApplyResources(this.label_ObjektSettings, "label_ObjektSettings");
            this.label_ObjektSettings.Name = "label_ObjektSettings";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // checkBox_KDKD
            // 
            resources.ApplyResources(this.checkBox_KDKD, "checkBox_KDKD");
            this.checkBox_KDKD.Name = "checkBox_KDKD";
            this.checkBox_KDKD.UseVisualStyleBackColor = true;
            this.checkBox_KDKD.CheckedChanged += new System.EventHandler(this.checkBox_KDKD_CheckedChanged);
            // 
            // checkBox_KDRCD
            // 
            resources.ApplyResources(this.checkBox_KDRCD, "checkBox_KDRCD");
            this.checkBox_KDRCD.Name = "checkBox_KDRCD";
            this.checkBox_KDRCD.UseVisualStyleBackColor = true;
            this.checkBox_KDRCD.CheckedChanged += new System.EventHandler(this.checkBox_KDRCD_CheckedChanged);
            // 
            // checkBox_KDVT
            // 
            resources.ApplyResources(this.checkBox_KDVT, "checkBox_KDVT");
            this.checkBox_KDVT.Name = "checkBox_KDVT";
            this.checkBox_KDVT.UseVisualStyleBackColor = true;
            this.checkBox_KDVT.CheckedChanged += new System.EventHandler(this.checkBox_KDVT_CheckedChanged);
            // 
            // checkBox_KDGB
            // 
            resources.ApplyResources(this.checkBox_KDGB, "checkBox_KDGB");
            this.checkBox_KDGB.Name = "checkBox_KDGB";
            this.checkBox_KDGB.UseVisualStyleBackColor = true;
            this.checkBox_KDGB.CheckedChanged += new System.EventHandler(this.checkBox_KDGB_CheckedChanged);
            // 
            // treeView_Kunde
            // 
            resources.ApplyResources(this.treeView_Kunde, "treeView_Kunde");
            this.treeView_Kunde.ImageList = this.imageList;
            this.treeView_Kunde.Name = "treeView_Kunde";
            this.treeView_Kunde.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_Kunde.Nodes")))});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "anchor.png");
            this.imageList.Images.SetKeyName(1, "status_online.png");
            this.imageList.Images.SetKeyName(2, "house.png");
            this.imageList.Images.SetKeyName(3, "chart_organisation.png");
            this.imageList.Images.SetKeyName(4, "help.png");
            this.imageList.Images.SetKeyName(5, "lightning.png");
            this.imageList.Images.SetKeyName(6, "Messung.PNG");
            this.imageList.Images.SetKeyName(7, "User020.ico");
            // 
            // checkBox_KDSTKR
            // 
            resources.ApplyResources(this.checkBox_KDSTKR, "checkBox_KDSTKR");
            this.checkBox_KDSTKR.Name = "checkBox_KDSTKR";
            this.checkBox_KDSTKR.UseVisualStyleBackColor = true;
            this.checkBox_KDSTKR.CheckedChanged += new System.EventHandler(this.checkBox_KDSTKR_CheckedChanged);
            // 
            // treeView_Gebäude
            // 
            resources.ApplyResources(this.treeView_Gebäude, "treeView_Gebäude");
            this.treeView_Gebäude.ImageList = this.imageList;
            this.treeView_Gebäude.Name = "treeView_Gebäude";
            this.treeView_Gebäude.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_Gebäude.Nodes")))});
            // 
            // checkBox_GBSTKR
            // 
            resources.ApplyResources(this.checkBox_GBSTKR, "checkBox_GBSTKR");
            this.checkBox_GBSTKR.Name = "checkBox_GBSTKR";
            this.checkBox_GBSTKR.UseVisualStyleBackColor = true;
            this.checkBox_GBSTKR.CheckedChanged += new System.EventHandler(this.checkBox_GBSTKR_CheckedChanged);
            // 
            // checkBox_GBKD
            // 
            resources.ApplyResources(this.checkBox_GBKD, "checkBox_GBKD");
            this.checkBox_GBKD.Name = "checkBox_GBKD";
            this.checkBox_GBKD.UseVisualStyleBackColor = true;
            this.checkBox_GBKD.CheckedChanged += new System.EventHandler(this.checkBox_GBKD_CheckedChanged);
            // 
            // checkBox_GBRCD
            // 
            resources.ApplyResources(this.checkBox_GBRCD, "checkBox_GBRCD");
            this.checkBox_GBRCD.Name = "checkBox_GBRCD";
            this.checkBox_GBRCD.UseVisualStyleBackColor = true;
            this.checkBox_GBRCD.CheckedChanged += new System.EventHandler(this.checkBox_GBRCD_CheckedChanged);
            // 
            // checkBox_GBVT
            // 
            resources.ApplyResources(this.checkBox_GBVT, "checkBox_GBVT");
            this.checkBox_GBVT.Name = "checkBox_GBVT";
            this.checkBox_GBVT.UseVisualStyleBackColor = true;
            this.checkBox_GBVT.CheckedChanged += new System.EventHandler(this.checkBox_GBVT_CheckedChanged);
            // 
            // checkBox_GBGB
            // 
            resources.ApplyResources(this.checkBox_GBGB, "checkBox_GBGB");
            this.checkBox_GBGB.Name = "checkBox_GBGB";
            this.checkBox_GBGB.UseVisualStyleBackColor = true;
            this.checkBox_GBGB.CheckedChanged += new System.EventHandler(this.checkBox_GBGB_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // treeView_Verteiler
            // 
            resources.ApplyResources(this.treeView_Verteiler, "treeView_Verteiler");
            this.treeView_Verteiler.ImageList = this.imageList;
            this.treeView_Verteiler.Name = "treeView_Verteiler";
            this.treeView_Verteiler.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_Verteiler.Nodes")))});
            // 
            // checkBox_VTSTKR
            // 
            resources.ApplyResources(this.checkBox_VTSTKR, "checkBox_VTSTKR");
            this.checkBox_VTSTKR.Name = "checkBox_VTSTKR";
            this.checkBox_VTSTKR.UseVisualStyleBackColor = true;
            this.checkBox_VTSTKR.CheckedChanged += new System.EventHandler(this.checkBox_VTSTKR_CheckedChanged);
            // 
            // checkBox_VTKD
            // 
            resources.ApplyResources(this.checkBox_VTKD, "checkBox_VTKD");
            this.checkBox_VTKD.Name = "checkBox_VTKD";
            this.checkBox_VTKD.UseVisualStyleBackColor = true;
            this.checkBox_VTKD.CheckedChanged += new System.EventHandler(this.checkBox_VTKD_CheckedChanged);
            // 
            // checkBox_VTRCD
            // 
            resources.ApplyResources(this.checkBox_VTRCD, "checkBox_VTRCD");
            this.checkBox_VTRCD.Name = "checkBox_VTRCD";
            this.checkBox_VTRCD.UseVisualStyleBackColor = true;
            this.checkBox_VTRCD.CheckedChanged += new System.EventHandler(this.checkBox_VTRCD_CheckedChanged);
            // 
            // checkBox_VTVT
            // 
            resources.ApplyResources(this.checkBox_VTVT, "checkBox_VTVT");
            this.checkBox_VTVT.Name = "checkBox_VTVT";
            this.checkBox_VTVT.UseVisualStyleBackColor = true;
            this.checkBox_VTVT.CheckedChanged += new System.EventHandler(this.checkBox_VTVT_CheckedChanged);
            // 
            // checkBox_VTGB
            // 
            resources.ApplyResources(this.checkBox_VTGB, "checkBox_VTGB");
            this.checkBox_VTGB.Name = "checkBox_VTGB";
            this.checkBox_VTGB.UseVisualStyleBackColor = true;
            this.checkBox_VTGB.CheckedChanged += new System.EventHandler(this.checkBox_VTGB_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_KDMW);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBox_KDGB);
            this.groupBox1.Controls.Add(this.checkBox_KDVT);
            this.groupBox1.Controls.Add(this.checkBox_KDRCD);
            this.groupBox1.Controls.Add(this.checkBox_KDKD);
            this.groupBox1.Controls.Add(this.checkBox_KDSTKR);
            this.groupBox1.Controls.Add(this.treeView_Kunde);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox_KDMW
            // 
            resources.ApplyResources(this.checkBox_KDMW, "checkBox_KDMW");
            this.checkBox_KDMW.Name = "checkBox_KDMW";
            this.checkBox_KDMW.UseVisualStyleBackColor = true;
            this.checkBox_KDMW.CheckedChanged += new System.EventHandler(this.checkBox_KDMW_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_GBMW);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.checkBox_GBGB);
            this.groupBox2.Controls.Add(this.checkBox_GBVT);
            this.groupBox2.Controls.Add(this.checkBox_GBRCD);
            this.groupBox2.Controls.Add(this.checkBox_GBKD);
            this.groupBox2.Controls.Add(this.checkBox_GBSTKR);
            this.groupBox2.Controls.Add(this.treeView_Gebäude);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBox_GBMW
            // 
            resources.ApplyResources(this.checkBox_GBMW, "checkBox_GBMW");
            this.checkBox_GBMW.Name = "checkBox_GBMW";
            this.checkBox_GBMW.UseVisualStyleBackColor = true;
            this.checkBox_GBMW.CheckedChanged += new System.EventHandler(this.checkBox_GBMW_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_VTMW);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.checkBox_VTGB);
            this.groupBox3.Controls.Add(this.checkBox_VTVT);
            this.groupBox3.Controls.Add(this.treeView_Verteiler);
            this.groupBox3.Controls.Add(this.checkBox_VTRCD);
            this.groupBox3.Controls.Add(this.checkBox_VTSTKR);
            this.groupBox3.Controls.Add(this.checkBox_VTKD);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBox_VTMW
            // 
            resources.ApplyResources(this.checkBox_VTMW, "checkBox_VTMW");
            this.checkBox_VTMW.Name = "checkBox_VTMW";
            this.checkBox_VTMW.UseVisualStyleBackColor = true;
            this.checkBox_VTMW.CheckedChanged += new System.EventHandler(this.checkBox_VTMW_CheckedChanged);
            // 
            // groupBox_WE
            // 
            this.groupBox_WE.Controls.Add(this.checkBox_WEMW);
            this.groupBox_WE.Controls.Add(this.label_WE);
            this.groupBox_WE.Controls.Add(this.checkBox_WEGB);
            this.groupBox_WE.Controls.Add(this.checkBox_WEVT);
            this.groupBox_WE.Controls.Add(this.treeView_Wurzelelemente);
            this.groupBox_WE.Controls.Add(this.checkBox_WERCD);
            this.groupBox_WE.Controls.Add(this.checkBox_WESTKR);
            this.groupBox_WE.Controls.Add(this.checkBox_WEKD);
            resources.ApplyResources(this.groupBox_WE, "groupBox_WE");
            this.groupBox_WE.Name = "groupBox_WE";
            this.groupBox_WE.TabStop = false;
            // 
            // checkBox_WEMW
            // 
            resources.ApplyResources(this.checkBox_WEMW, "checkBox_WEMW");
            this.checkBox_WEMW.Name = "checkBox_WEMW";
            this.checkBox_WEMW.UseVisualStyleBackColor = true;
            this.checkBox_WEMW.CheckedChanged += new System.EventHandler(this.checkBox_WEMW_CheckedChanged);
            // 
            // label_WE
            // 
            resources.ApplyResources(this.label_WE, "label_WE");
            this.label_WE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_WE.Name = "label_WE";
            // 
            // checkBox_WEGB
            // 
            resources.ApplyResources(this.checkBox_WEGB, "checkBox_WEGB");
            this.checkBox_WEGB.Name = "checkBox_WEGB";
            this.checkBox_WEGB.UseVisualStyleBackColor = true;
            this.checkBox_WEGB.CheckedChanged += new System.EventHandler(this.checkBox_WEGB_CheckedChanged);
            // 
            // checkBox_WEVT
            // 
            resources.ApplyResources(this.checkBox_WEVT, "checkBox_WEVT");
            this.checkBox_WEVT.Name = "checkBox_WEVT";
            this.checkBox_WEVT.UseVisualStyleBackColor = true;
            this.checkBox_WEVT.CheckedChanged += new System.EventHandler(this.checkBox_WEVT_CheckedChanged);
            // 
            // treeView_Wurzelelemente
            // 
            resources.ApplyResources(this.treeView_Wurzelelemente, "treeView_Wurzelelemente");
            this.treeView_Wurzelelemente.ImageList = this.imageList;
            this.treeView_Wurzelelemente.Name = "treeView_Wurzelelemente";
            this.treeView_Wurzelelemente.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_Wurzelelemente.Nodes")))});
            // 
            // checkBox_WERCD
            // 
            resources.ApplyResources(this.checkBox_WERCD, "checkBox_WERCD");
            this.checkBox_WERCD.Name = "checkBox_WERCD";
            this.checkBox_WERCD.UseVisualStyleBackColor = true;
            this.checkBox_WERCD.CheckedChanged += new System.EventHandler(this.checkBox_WERCD_CheckedChanged);
            // 
            // checkBox_WESTKR
            // 
            resources.ApplyResources(this.checkBox_WESTKR, "checkBox_WESTKR");
            this.checkBox_WESTKR.Name = "checkBox_WESTKR";
            this.checkBox_WESTKR.UseVisualStyleBackColor = true;
            this.checkBox_WESTKR.CheckedChanged += new System.EventHandler(this.checkBox_WESTKR_CheckedChanged);
            // 
            // checkBox_WEKD
            // 
            resources.ApplyResources(this.checkBox_WEKD, "checkBox_WEKD");
            this.checkBox_WEKD.Name = "checkBox_WEKD";
            this.checkBox_WEKD.UseVisualStyleBackColor = true;
            this.checkBox_WEKD.CheckedChanged += new System.EventHandler(this.checkBox_WEKD_CheckedChanged);
            // 
            // groupBox_STKR
            // 
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRMW);
            this.groupBox_STKR.Controls.Add(this.label_STKR);
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRGB);
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRVT);
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRRCD);
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRKD);
            this.groupBox_STKR.Controls.Add(this.checkBox_STKRSTKR);
            this.groupBox_STKR.Controls.Add(this.treeView_Stromkreis);
            resources.ApplyResources(this.groupBox_STKR, "groupBox_STKR");
            this.groupBox_STKR.Name = "groupBox_STKR";
            this.groupBox_STKR.TabStop = false;
            // 
            // checkBox_STKRMW
            // 
            resources.ApplyResources(this.checkBox_STKRMW, "checkBox_STKRMW");
            this.checkBox_STKRMW.Name = "checkBox_STKRMW";
            this.checkBox_STKRMW.UseVisualStyleBackColor = true;
            this.checkBox_STKRMW.CheckedChanged += new System.EventHandler(this.checkBox_STKRMW_CheckedChanged);
            // 
            // label_STKR
            // 
            resources.ApplyResources(this.label_STKR, "label_STKR");
            this.label_STKR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_STKR.Name = "label_STKR";
            // 
            // checkBox_STKRGB
            // 
            resources.ApplyResources(this.checkBox_STKRGB, "checkBox_STKRGB");
            this.checkBox_STKRGB.Name = "checkBox_STKRGB";
            this.checkBox_STKRGB.UseVisualStyleBackColor = true;
            this.checkBox_STKRGB.CheckedChanged += new System.EventHandler(this.checkBox_STKRGB_CheckedChanged);
            // 
            // checkBox_STKRVT
            // 
            resources.ApplyResources(this.checkBox_STKRVT, "checkBox_STKRVT");
            this.checkBox_STKRVT.Name = "checkBox_STKRVT";
            this.checkBox_STKRVT.UseVisualStyleBackColor = true;
            this.checkBox_STKRVT.CheckedChanged += new System.EventHandler(this.checkBox_STKRVT_CheckedChanged);
            // 
            // checkBox_STKRRCD
            // 
            resources.ApplyResources(this.checkBox_STKRRCD, "checkBox_STKRRCD");
            this.checkBox_STKRRCD.Name = "checkBox_STKRRCD";
            this.checkBox_STKRRCD.UseVisualStyleBackColor = true;
            this.checkBox_STKRRCD.CheckedChanged += new System.EventHandler(this.checkBox_STKRRCD_CheckedChanged);
            // 
            // checkBox_STKRKD
            // 
            resources.ApplyResources(this.checkBox_STKRKD, "checkBox_STKRKD");
            this.checkBox_STKRKD.Name = "checkBox_STKRKD";
            this.checkBox_STKRKD.UseVisualStyleBackColor = true;
            this.checkBox_STKRKD.CheckedChanged += new System.EventHandler(this.checkBox_STKRKD_CheckedChanged);
            // 
            // checkBox_STKRSTKR
            // 
            resources.ApplyResources(this.checkBox_STKRSTKR, "checkBox_STKRSTKR");
            this.checkBox_STKRSTKR.Name = "checkBox_STKRSTKR";
            this.checkBox_STKRSTKR.UseVisualStyleBackColor = true;
            this.checkBox_STKRSTKR.CheckedChanged += new System.EventHandler(this.checkBox_STKRSTKR_CheckedChanged);
            // 
            // treeView_Stromkreis
            // 
            resources.ApplyResources(this.treeView_Stromkreis, "treeView_Stromkreis");
            this.treeView_Stromkreis.ImageList = this.imageList;
            this.treeView_Stromkreis.Name = "treeView_Stromkreis";
            this.treeView_Stromkreis.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_Stromkreis.Nodes")))});
            // 
            // groupBox_RCD
            // 
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDMW);
            this.groupBox_RCD.Controls.Add(this.label_RCD);
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDGB);
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDVT);
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDRCD);
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDKD);
            this.groupBox_RCD.Controls.Add(this.checkBox_RCDSTKR);
            this.groupBox_RCD.Controls.Add(this.treeView_RCD);
            resources.ApplyResources(this.groupBox_RCD, "groupBox_RCD");
            this.groupBox_RCD.Name = "groupBox_RCD";
            this.groupBox_RCD.TabStop = false;
            // 
            // checkBox_RCDMW
            // 
            resources.ApplyResources(this.checkBox_RCDMW, "checkBox_RCDMW");
            this.checkBox_RCDMW.Name = "checkBox_RCDMW";
            this.checkBox_RCDMW.UseVisualStyleBackColor = true;
            this.checkBox_RCDMW.CheckedChanged += new System.EventHandler(this.checkBox_RCDMW_CheckedChanged);
            // 
            // label_RCD
            // 
            resources.ApplyResources(this.label_RCD, "label_RCD");
            this.label_RCD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_RCD.Name = "label_RCD";
            // 
            // checkBox_RCDGB
            // 
            resources.ApplyResources(this.checkBox_RCDGB, "checkBox_RCDGB");
            this.checkBox_RCDGB.Name = "checkBox_RCDGB";
            this.checkBox_RCDGB.UseVisualStyleBackColor = true;
            this.checkBox_RCDGB.CheckedChanged += new System.EventHandler(this.checkBox_RCDGB_CheckedChanged);
            // 
            // checkBox_RCDVT
            // 
            resources.ApplyResources(this.checkBox_RCDVT, "checkBox_RCDVT");
            this.checkBox_RCDVT.Name = "checkBox_RCDVT";
            this.checkBox_RCDVT.UseVisualStyleBackColor = true;
            this.checkBox_RCDVT.CheckedChanged += new System.EventHandler(this.checkBox_RCDVT_CheckedChanged);
            // 
            // checkBox_RCDRCD
            // 
            resources.ApplyResources(this.checkBox_RCDRCD, "checkBox_RCDRCD");
            this.checkBox_RCDRCD.Name = "checkBox_RCDRCD";
            this.checkBox_RCDRCD.UseVisualStyleBackColor = true;
            this.checkBox_RCDRCD.CheckedChanged += new System.EventHandler(this.checkBox_RCDRCD_CheckedChanged);
            // 
            // checkBox_RCDKD
            // 
            resources.ApplyResources(this.checkBox_RCDKD, "checkBox_RCDKD");
            this.checkBox_RCDKD.Name = "checkBox_RCDKD";
            this.checkBox_RCDKD.UseVisualStyleBackColor = true;
            this.checkBox_RCDKD.CheckedChanged += new System.EventHandler(this.checkBox_RCDKD_CheckedChanged);
            // 
            // checkBox_RCDSTKR
            // 
            resources.ApplyResources(this.checkBox_RCDSTKR, "checkBox_RCDSTKR");
            this.checkBox_RCDSTKR.Name = "checkBox_RCDSTKR";
            this.checkBox_RCDSTKR.UseVisualStyleBackColor = true;
            this.checkBox_RCDSTKR.CheckedChanged += new System.EventHandler(this.checkBox_RCDSTKR_CheckedChanged);
            // 
            // treeView_RCD
            // 
            resources.ApplyResources(this.treeView_RCD, "treeView_RCD");
            this.treeView_RCD.ImageList = this.imageList;
            this.treeView_RCD.Name = "treeView_RCD";
            this.treeView_RCD.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView_RCD.Nodes")))});
            // 
            // button_OK
            // 
            this.button_OK.ImageList = this.imageList;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Hilfe
            // 
            resources.ApplyResources(this.button_Hilfe, "button_Hilfe");
            this.button_Hilfe.Name = "button_Hilfe";
            this.button_Hilfe.UseVisualStyleBackColor = true;
            this.button_Hilfe.Click += new System.EventHandler(this.button_Hilfe_Click);
            // 
            // ProfileForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.button_Hilfe);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_WE);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_STKR);
            this.Controls.Add(this.groupBox_RCD);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_ObjektSettings);
            this.Controls.Add(this.comboBox_Profiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileForm";
            this.Load += new System.EventHandler(this.ProfileForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox_WE.ResumeLayout(false);
            this.groupBox_WE.PerformLayout();
            this.groupBox_STKR.ResumeLayout(false);
            this.groupBox_STKR.PerformLayout();
            this.groupBox_RCD.ResumeLayout(false);
            this.groupBox_RCD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBox_Profiles;
        private System.Windows.Forms.Label label_ObjektSettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_KDKD;
        private System.Windows.Forms.CheckBox checkBox_KDRCD;
        private System.Windows.Forms.CheckBox checkBox_KDVT;
        private System.Windows.Forms.CheckBox checkBox_KDGB;
        private System.Windows.Forms.TreeView treeView_Kunde;
        private System.Windows.Forms.CheckBox checkBox_KDSTKR;
        private System.Windows.Forms.TreeView treeView_Gebäude;
        private System.Windows.Forms.CheckBox checkBox_GBSTKR;
        private System.Windows.Forms.CheckBox checkBox_GBKD;
        private System.Windows.Forms.CheckBox checkBox_GBRCD;
        private System.Windows.Forms.CheckBox checkBox_GBVT;
        private System.Windows.Forms.CheckBox checkBox_GBGB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TreeView treeView_Verteiler;
        private System.Windows.Forms.CheckBox checkBox_VTSTKR;
        private System.Windows.Forms.CheckBox checkBox_VTKD;
        private System.Windows.Forms.CheckBox checkBox_VTRCD;
        private System.Windows.Forms.CheckBox checkBox_VTVT;
        private System.Windows.Forms.CheckBox checkBox_VTGB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox_WE;
        private System.Windows.Forms.Label label_WE;
        private System.Windows.Forms.CheckBox checkBox_WEGB;
        private System.Windows.Forms.CheckBox checkBox_WEVT;
        private System.Windows.Forms.TreeView treeView_Wurzelelemente;
        private System.Windows.Forms.CheckBox checkBox_WERCD;
        private System.Windows.Forms.CheckBox checkBox_WESTKR;
        private System.Windows.Forms.CheckBox checkBox_WEKD;
        private System.Windows.Forms.GroupBox groupBox_STKR;
        private System.Windows.Forms.Label label_STKR;
        private System.Windows.Forms.CheckBox checkBox_STKRGB;
        private System.Windows.Forms.CheckBox checkBox_STKRVT;
        private System.Windows.Forms.CheckBox checkBox_STKRRCD;
        private System.Windows.Forms.CheckBox checkBox_STKRKD;
        private System.Windows.Forms.CheckBox checkBox_STKRSTKR;
        private System.Windows.Forms.TreeView treeView_Stromkreis;
        private System.Windows.Forms.GroupBox groupBox_RCD;
        private System.Windows.Forms.Label label_RCD;
        private System.Windows.Forms.CheckBox checkBox_RCDGB;
        private System.Windows.Forms.CheckBox checkBox_RCDVT;
        private System.Windows.Forms.CheckBox checkBox_RCDRCD;
        private System.Windows.Forms.CheckBox checkBox_RCDKD;
        private System.Windows.Forms.CheckBox checkBox_RCDSTKR;
        private System.Windows.Forms.TreeView treeView_RCD;
        private System.Windows.Forms.CheckBox checkBox_WEMW;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.CheckBox checkBox_KDMW;
        private System.Windows.Forms.CheckBox checkBox_GBMW;
        private System.Windows.Forms.CheckBox checkBox_VTMW;
        private System.Windows.Forms.CheckBox checkBox_STKRMW;
        private System.Windows.Forms.CheckBox checkBox_RCDMW;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Hilfe;
    }
}
