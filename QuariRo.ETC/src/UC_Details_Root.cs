/*
 * Code-behind for a details control that shows and edits a root object's text and ident number.
 * The constructor builds the controls, applies length limits, stores the two delegates and leaves
 * the control disabled. ShowData loads an Objekt into the two text boxes, and UpdateObject writes
 * the edited values back into that same Objekt, so ShowData must run first. Every method logs an
 * exception and rethrows it.
 */
using System;
using System.Windows.Forms;

using QuariRo.Dataobjects;
using QuariRo.Contracts;
using Enums = QuariRo.Contracts.Enums;


namespace QuariRo.ETC
{
    public partial class UC_Details_Root : UC_Details_Base
    {
        /// <summary>
		/// Logging
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Root));


        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_Details_Root(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething): base()
        {
            try
            {
                InitializeComponent();
                // Initialize must follow InitializeComponent because it sets MaxLength on text
                // boxes created there.
                Initialize();

                DelegateSetModus = delegateSetModus;
                DelegateDoSomething = delegateDoSomething;

                // The control starts disabled, and nothing in this class enables it again.
                Enabled = false;

                textBox_Root_Ident.Tag = Enums.ObjektTypes.Root.ToString();
                textBox_Root_Text.Tag	= Enums.ObjektTypes.Root.ToString();
            }
            catch (Exception ex) 
            {
                log.Error(ex);
                throw;

            }

        }


        /// <summary>
        /// Initialisierungen
        /// </summary>
        private void Initialize()
        {
            try
            {
                textBox_Root_Text.MaxLength		= MAX_CHARS_TEXT;
                textBox_Root_Ident.MaxLength	= MAX_CHARS_IDENT;
            }
            catch (Exception ex) 
            {
                log.Error(ex);
                throw;

            }

        }


        /// <summary>
        /// Anzeigen der Details
        /// </summary>
        /// <param name="objekt"></param>
        override public void ShowData(Objekt objekt)
        {
            try
            {
                qe = true;	// hiermit wird verhindert, dass die Change-Ereignisse von den Subklassen wahrgenommen werden diese schalten qe auf false um.
                Objekt = objekt;
                textBox_Root_Text.Text	= objekt.Text;
                textBox_Root_Ident.Text	= objekt.Identnummer;

                // The flag is cleared only after both boxes are filled, so later user edits are no
                // longer suppressed.
                qe = false;
            }
            catch (Exception ex) 
            {
                log.Error(ex);
                throw;

            }

        }


        /// <summary>
        /// Objekt mit den geänderten Werten füllen
        /// </summary>
        override public bool UpdateObject()
        {
            try
            {
                // Values are trimmed before storing, e.g. "  A1 " becomes "A1".
                Objekt.Text				= textBox_Root_Text.Text.Trim();
                Objekt.Identnummer		= textBox_Root_Ident.Text.Trim();

                // The boxes are locked once their values are written back; the method returns true
                // whenever it does not throw.
                textBox_Root_Ident.Enabled			= false;
                textBox_Root_Text.Enabled			= false;

                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
    }
}
