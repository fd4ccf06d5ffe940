/*
 * Shows a settings dialog that edits one ExportSettings object through four pages: general, ASCII,
 * Excel and XML. The object is either created by the constructor or passed in by the caller. On
 * Load it goes through LoadSettings, and each page control is built with one of the returned
 * object's sub-settings and then filled with its values. Okay and Übernehmen first collect the
 * page values, the selected page index and the splitter position into the object and save it, then
 * pass on to the base handlers. Abbrechen passes on without collecting, and closing the form calls
 * SaveSettings once more with the current object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;

namespace QuariRo.Export
{
    /// <summary>
    /// Konfigurationdialog für den Export
    /// </summary>
    public class ExportSettingsForm : BaseForm_Settings
    {
        #region Properties

        /// <summary>
        /// Export-Einstellungen
        /// </summary>
        public ExportSettings ExportSettings { get; set; }

        #endregion

        //############################################################################

        #region Konstruktoren
        /// <summary>
        /// (Default)Konstruktor
        /// </summary>
        public ExportSettingsForm()
        {
            // InitializeComponent must run first so the designer containers exist; Initialize then
            // gives the default constructor a fresh ExportSettings, so the property is set even
            // when no object is passed in.
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Konstrtuktor
        /// </summary>
        /// <param name="exportSettings">Einstellungen</param>
        public ExportSettingsForm(ExportSettings exportSettings)
            : this()
        {
            // The fresh object made by this() is replaced by the caller's instance, and that
            // instance is the one passed to LoadSettings on Load.
            ExportSettings = exportSettings;
        }

        #endregion

        //############################################################################

        #region Ereignishandling
        /// <summary>
        /// Ereignishandling Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportSettingsForm_Load(object sender, EventArgs e)
        {
            // The result of LoadSettings replaces the property and must be an ExportSettings, or
            // the cast throws. This step has to come before InsertUserControls, because each page
            // is built with a sub-object of this instance; in the other order, the pages would
            // edit parts of the object held before loading.
            ExportSettings = (ExportSettings)LoadSettings(ExportSettings);

            // UCs einfügen
            InsertUserControls();
            InitializeUserControls();

            // The pages exist only from here on, so their values can now be filled in.
            Laden();

            // Restores the page index and splitter position that Speichern recorded on the last
            // Okay or Übernehmen.
            SetSelectedIndex(ExportSettings.SelectedIndex);
            this.splitContainer_UC.SplitterDistance = ExportSettings.SplitterDistance;

            SetLayoutForControls(this);

            // Runs after all values are loaded, so the dialog opens with the buttons disabled.
            SetButtonEnabled(false);

            // The heading mirrors the form caption, which InitializeComponent applied from the
            // resources.
            LabelUPDÜberschrift.Text = Text;

            // Wegen Controlfarben nicber mehr benötigt
            elementHost1.Parent.Controls.Remove(elementHost1);
        }

        /// <summary>
        /// Ereignishandling FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings(ExportSettings);
        }
        #endregion

        #region Initialisierung
        /// <summary>
        /// Initialisierung Fenster
        /// </summary>
        public void Initialize()
        {
            // Replaces the whole settings object; pages built later bind to the new instance,
            // while pages already built keep their references to the old sub-objects.
            ExportSettings = new ExportSettings();
        }

        /// <summary>
        /// fügt die UCs ein
        /// </summary>
        private void InsertUserControls()
        {
            // Each page gets the sub-settings object it edits, a caption from the resources and an
            // IndexUC from 0 to 3 in insertion order, and all pages share the same
            // DelegateSetModus.
            ExportSettingsUCAllgemein exportSettingsUCAllgemein = new ExportSettingsUCAllgemein(ExportSettings.ExportAllgemein);
            exportSettingsUCAllgemein.Dock = DockStyle.Fill;
            exportSettingsUCAllgemein.TextUC = Properties.Resources.GENERAL;
            exportSettingsUCAllgemein.IndexUC = 0;
            exportSettingsUCAllgemein.DelegateSetModus = DelegateSetModus;
            AddUserControl(exportSettingsUCAllgemein);

            ExportSettingsUCASCII exportSettingsUCASCII = new ExportSettingsUCASCII(ExportSettings.ExportASCII);
            exportSettingsUCASCII.Dock = DockStyle.Fill;
            exportSettingsUCASCII.TextUC = Properties.Resources.EXPORT_ASCII;
            exportSettingsUCASCII.IndexUC = 1;
            exportSettingsUCASCII.DelegateSetModus = DelegateSetModus;
            AddUserControl(exportSettingsUCASCII);

            ExportSettingsUCExcel exportSettingsUCExcel = new ExportSettingsUCExcel(ExportSettings.ExportExcel);
            exportSettingsUCExcel.Dock = DockStyle.Fill;
            exportSettingsUCExcel.TextUC = Properties.Resources.EXPORT_EXCEL;
            exportSettingsUCExcel.IndexUC = 2;
            exportSettingsUCExcel.DelegateSetModus = DelegateSetModus;
            AddUserControl(exportSettingsUCExcel);

            ExportSettingsUCXML exportSettingsUCXML = new ExportSettingsUCXML(ExportSettings.ExportXML);
            exportSettingsUCXML.Dock = DockStyle.Fill;
            exportSettingsUCXML.TextUC = Properties.Resources.EXPORT_XML;
            exportSettingsUCXML.IndexUC = 3;
            exportSettingsUCXML.DelegateSetModus = DelegateSetModus;
            AddUserControl(exportSettingsUCXML);
        }
        #endregion

        #region ButtonClick

        /// <summary>
        /// Schließt den Dialog und übernimmt die Werte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void button_Übernehmen_Click(object sender, EventArgs e)
        {
            // Values are stored in the object before the base handler runs.
            Speichern();

            base.button_Übernehmen_Click(sender, e);
        }

        /// <summary>
        /// Schließt den Dialog und übernimmt die Werte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void button_Okay_Click(object sender, EventArgs e)
        {
            Speichern();

            base.button_Okay_Click(sender, e);
        }

        /// <summary>
        /// Schließt den Dialog und übernimmt die Werte NICHT!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Speichern is not called here, so page values, page index and splitter position are
            // not collected; FormClosing still calls SaveSettings with the object.
            base.button_Abbrechen_Click(sender, e);
        }
        #endregion

        #region Daten laden/speichern

        /// <summary>
        /// Laden
        /// </summary>
        private void Laden()
        {
            LoadUserControlSettings();
        }

        /// <summary>
        /// Speichern
        /// </summary>
        private void Speichern()
        {
            // Records which page is shown so the next Load can select it again.
            ExportSettings.SelectedIndex = mySelectedIndex;
            ExportSettings.SplitterDistance = splitContainer_UC.SplitterDistance;

            // Page values are collected before SaveSettings so the save includes them.
            SaveUserControlSettings();

            SaveSettings(ExportSettings);
        }


        /// <summary>
        /// Resourcen freigeben.
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, after the own container when one exists.
            base.Dispose(disposing);
        }
        #endregion


        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsForm));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).BeginInit();
            this.splitContainer_UC.Panel1.SuspendLayout();
            this.splitContainer_UC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Einstellungen
            // 
            resources.ApplyResources(this.listBox_Einstellungen, "listBox_Einstellungen");
            // 
            // splitContainer_UC.Panel1
            // 
            this.splitContainer_UC.Panel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.splitContainer_UC, "splitContainer_UC");
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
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
            // ExportSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.ExportSettingsForm_Load);
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.splitContainer_UC.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).EndInit();
            this.splitContainer_UC.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
