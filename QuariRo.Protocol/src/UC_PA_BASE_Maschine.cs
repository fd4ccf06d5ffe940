/*
 * A user control that shows one machine record's fields in text boxes on a grid inside a group
 * box. SetData copies the record's values into the boxes, and Identnummer reads or writes the ID
 * box. The group box and every label share three handlers: hovering shows a hand cursor, leaving
 * restores the arrow, and a click passes the clicked control to the base class's LocalizeControl.
 */
using System;
using System.Windows.Forms;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;

namespace QuariRo.Protocol
{
    public partial class UC_PA_BASE_Maschine : UC_PA_BASE
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_PA_BASE_Maschine));

        public UC_PA_BASE_Maschine()
        {
            log.Debug(null);
            this.InitializeComponent();

            // The labels get these handlers in InitializeComponent; this gives the group box the
            // same behaviour.
            this.groupBox_Maschine.Click += new System.EventHandler(this.label_Maschine_Maschine_Click);
            this.groupBox_Maschine.MouseLeave += new System.EventHandler(this.label_Maschine_Maschine_MouseLeave);
            this.groupBox_Maschine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Maschine_Maschine_MouseMove);

            this.Dock = DockStyle.Fill;
        }

        public void SetData(QuariRo.Dataobjects.Maschine maschine)
        {
            log.Debug(null);
            // A null machine leaves whatever the boxes already show.
            if (maschine != null)
            {
                this.textBox_Maschine_ID.Text = maschine.Identnummer;
                this.textBox_Maschine_Text.Text = maschine.Text;

                this.textBox_Maschine_Nennstrom.Text = maschine.IN;
                this.textBox_Maschine_Charakteristik.Text = maschine.Charakteristik;
                this.textBox_Maschine_Leiterquerschnitt.Text = maschine.Leiterquerschnitt;
                this.textBox_Maschine_Leiterart.Text = maschine.Leitungsart;
                this.textBox_Maschine_Leiteranzahl.Text = maschine.Aderanzahl;
                this.textBox_Maschine_Leiterquerschnitt.Text = maschine.Leiterquerschnitt;
            }       
        }
                
        private void label_Maschine_Maschine_MouseLeave(object sender, System.EventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Arrow);
        }

        private void label_Maschine_Maschine_MouseMove(object sender, MouseEventArgs e)
        {
            log.Debug(null);
            SetMouseCursor(Cursors.Hand);
        }

        private void label_Maschine_Maschine_Click(object sender, System.EventArgs e)
        {
            log.Debug(null);
            // The cast holds because only controls are wired to this handler.
            LocalizeControl(this.myLocalizeFile, (Control)sender);
        }

        public string Identnummer
        {
            // Trims only on read, so " M12 " reads back as "M12" but is stored as given.
            get { return this.textBox_Maschine_ID.Text.Trim(); }
            set { this.textBox_Maschine_ID.Text = value; }
        }

    }
}
