/*
 * A Windows Forms user control that extends UC_PA_BASE_Besichtigung, tags itself with the
 * Erprobung table ID and chooses which resources class the inherited FillTable receives as default
 * texts for each protocol type. The constructor sets the table ID, then runs the designer layout;
 * LoadDefaultTexte is an override reached through the base class.
 */
using log4net;
using QuariRo.Contracts.Enums;
using QuariRo.UserControls;
using QuariRo.Utilities;

namespace QuariRo.Protocol
{
    public class UC_PA_BASE_Erprobung : UC_PA_BASE_Besichtigung
    {
        private System.ComponentModel.IContainer components;

        public UC_PA_BASE_Erprobung()
        {
            log.Debug(null);
            this.myFENMETROTableID = FENMETROTableID.Erprobung;
            this.InitializeComponent();
        }

        protected override void LoadDefaultTexte(ProtokollTyp protID)
        {
            log.Debug(null);
            // Some protocol types share one resources class: PRO_VDE0702_GER and
            // PRO_VDE0702_AMD1_GER both use VDE0113_Testing, and both VDE0100 types use
            // VDE0100_Testing. Any type not listed falls back to VDE0701_702_Testing.
            if (protID == ProtokollTyp.PRO_VDE0701_GER)
                FillTable(typeof(Properties.VDE0701_702_Testing));
            else if (protID == ProtokollTyp.PRO_VDE0702_GER)
                FillTable(typeof(Properties.VDE0113_Testing));
            else if (protID == ProtokollTyp.PRO_VDE0702_AMD1_GER)
                FillTable(typeof(Properties.VDE0113_Testing));
            else if (protID == ProtokollTyp.PRO_VDE0702_PT204_GER)
                FillTable(typeof(Properties.VDE0113_Profitest204_Testing));
            else if (protID == ProtokollTyp.PRO_ESD_GER)
                FillTable(typeof(Properties.ESD_Testing));
            else if (protID == ProtokollTyp.PRO_IEC62353_GER)
                FillTable(typeof(Properties.IEC62353_Testing));
            else if (protID == ProtokollTyp.PRO_VDE0100610_GER)
                FillTable(typeof(Properties.VDE0100_Testing));
            else if (protID == ProtokollTyp.PRO_VDE0100600_GER)
                FillTable(typeof(Properties.VDE0100_Testing));
            else
                FillTable(typeof(Properties.VDE0701_702_Testing));
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, and the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UC_PA_BASE_Erprobung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_PA_BASE_Erprobung";
            this.Size = new System.Drawing.Size(984, 632);
            this.ResumeLayout(false);

        }

        #endregion
        #region Private Data
        /// <summary>
        /// One logger serves all instances. The Debug calls pass null as the message.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(UC_PA_BASE_Erprobung));
        #endregion
    }
}
