/*
 * Shows a device identification in a fixed-border dialog as pairs of caption and value labels. The
 * constructor lists the sixteen designer labels in display order, and ShowDeviceIdentData walks
 * the identification's eight text fields. For each non-empty field it fills the next free pair
 * through GetControl, whose shared cursor hands out labels one at a time. Empty fields are
 * skipped, so the filled pairs stay packed from the top. The form height grows by 40 for each pair
 * shown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using QuariRo.Dataobjects;

namespace QuariRo.Dialogs
{
    /// <summary>
    /// Dialog zur Darstellung der Geräte-Identifikation.
    /// </summary>
    public partial class DeviceInfoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Identification whose non-empty text fields are displayed; it is set once in the
        /// constructor.
        /// </summary>
        private QuariRo.Dataobjects.Ident myDeviceIdent;
        /// <summary>
        /// Index of the next unused label in myControlAL; each GetControl call advances it by one.
        /// </summary>
        private int myControlCounter;
        /// <summary>
        /// Labels in display order, alternating caption and value, so two consecutive GetControl
        /// calls yield a matching pair.
        /// </summary>
        private ArrayList myControlAL;

        #region Konstruktor
        /// <summary>
        /// Konstruktor, der die Geräte-Identifikation in den Dialog hinein gibt.
        /// </summary>
        /// <remarks>
        /// \~german
        /// Ruft die Funktionen InitializeComponent und ShowDeviceIdentData auf.
        /// \~english
        /// Calls the functions: InitializeComponent and ShowDeviceIdentData.
        /// </remarks>
        /// <param name="deviceIdent">Identifikation des Gerätes.</param>
        public DeviceInfoForm(QuariRo.Dataobjects.Ident deviceIdent)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            myDeviceIdent = deviceIdent;

            myControlAL = new ArrayList();

            // Order matters: caption n is followed by value n, matching table rows 0 to 15 from
            // top to bottom.
            myControlAL.Add(this.labelGM_Überschrift1);
            myControlAL.Add(this.label_Value1);
            myControlAL.Add(this.labelGM_Überschrift2);
            myControlAL.Add(this.label_Value2);
            myControlAL.Add(this.labelGM_Überschrift3);
            myControlAL.Add(this.label_Value3);
            myControlAL.Add(this.labelGM_Überschrift4);
            myControlAL.Add(this.label_Value4);
            myControlAL.Add(this.labelGM_Überschrift5);
            myControlAL.Add(this.label_Value5);
            myControlAL.Add(this.labelGM_Überschrift6);
            myControlAL.Add(this.label_Value6);
            myControlAL.Add(this.labelGM_Überschrift7);
            myControlAL.Add(this.label_Value7);
            myControlAL.Add(this.labelGM_Überschrift8);
            myControlAL.Add(this.label_Value8);

            // Must be zero before ShowDeviceIdentData runs so that filling starts at the first
            // caption.
            myControlCounter = 0;

            ShowDeviceIdentData();
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Each non-empty field takes two GetControl calls, caption first and then value. With
        /// eight fields and sixteen labels, the list suffices even when every field is filled.
        /// </summary>
        private void ShowDeviceIdentData()
        {
            int hoehe = 0;

            // An empty field consumes no labels, so later pairs move up.
            if (!myDeviceIdent.Hersteller.Equals(""))
            {
                // 40 pixels for each displayed pair.
                hoehe += 40;
                (GetControl() as Label).Text = "Hersteller";
                (GetControl() as Label).Text = myDeviceIdent.Hersteller;
            }
            if (!myDeviceIdent.Gerätetyp.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Gerätetyp";
                (GetControl() as Label).Text = myDeviceIdent.Gerätetyp;
            }
            if (!myDeviceIdent.OrderNummer.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Version";
                (GetControl() as Label).Text = myDeviceIdent.OrderNummer;
            }
            if (!myDeviceIdent.Firmware.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Firmware";
                (GetControl() as Label).Text = myDeviceIdent.Firmware;
            }
            if (!myDeviceIdent.Hardware.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Hardware";
                (GetControl() as Label).Text = myDeviceIdent.Hardware;
            }
            if (!myDeviceIdent.Kalibrierungsdatum.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Kalibrierungsdatum";
                (GetControl() as Label).Text = myDeviceIdent.Kalibrierungsdatum;
            }
            if (!myDeviceIdent.Protokoll.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Protokoll";
                (GetControl() as Label).Text = myDeviceIdent.Protokoll;
            }
            if (!myDeviceIdent.Seriennummer.Equals(""))
            {
                hoehe += 40;
                (GetControl() as Label).Text = "Seriennummer";
                (GetControl() as Label).Text = myDeviceIdent.Seriennummer;
            }
            // Adds 32 to the pair heights; for example, three filled fields give 3*40+32 = 152.
            Height = hoehe + 32;
        }

        private Control GetControl()
        {
            // Post-increment returns the current label, then moves the cursor on.
            return myControlAL[myControlCounter++] as Control;
        }

        #endregion
    }
}
