using System;
using System.Collections.Generic;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    /// <summary>
    /// A test sequence of a test instrument: its steps (measurements and reports) in the order
    /// the instrument runs them, the instrument it is made for and the order number and minimum
    /// firmware it needs.
    /// </summary>
    public class Prüfsequenz : ICloneable
    {
        #region Constructors

        public Prüfsequenz()
        {
            Initialize();
        }

        private void Initialize()
        {
            DatabaseID = 0;
            Identnummer = string.Empty;
            Text = string.Empty;
            DeviceID = DeviceID.No_Device_ID;
            VID = string.Empty;
            PID = string.Empty;
            OrderNumber = string.Empty;
            MinimumFirmware = string.Empty;
            Prüfschritte = new List<Objekt>();
        }
        #endregion

        #region Properties

        public int DatabaseID { get; set; }

        public string Identnummer { get; set; }

        public string Text { get; set; }

        public DeviceID DeviceID { get; set; }

        public string VID { get; set; }

        public string PID { get; set; }

        public string OrderNumber { get; set; }

        public string MinimumFirmware { get; set; }

        /// <summary>
        /// The test steps in the order they are run.
        /// </summary>
        public List<Objekt> Prüfschritte { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Appends a test step at the end of the sequence.
        /// </summary>
        public void AddPrüfschritt(Objekt prüfschritt)
        {
            Prüfschritte.Add(prüfschritt);
        }

        /// <summary>
        /// Copies the sequence with copies of its steps, so that editing the copy leaves the
        /// original unchanged.
        /// </summary>
        public object Clone()
        {
            Prüfsequenz prüfsequenz = (Prüfsequenz)this.MemberwiseClone();
            prüfsequenz.Prüfschritte = new List<Objekt>();
            foreach (Objekt prüfschritt in Prüfschritte)
            {
                prüfsequenz.Prüfschritte.Add((Objekt)prüfschritt.Clone());
            }
            return prüfsequenz;
        }
        #endregion
    }

    /// <summary>
    /// All test sequences that are read from or written to a test instrument or a file.
    /// </summary>
    public class Prüfsequenzen
    {
        /// <summary>
        /// A static switch shared by all instances: when false, the sequences are left out of the
        /// XML written for an instrument (e.g. when only the selection lists are sent).
        /// </summary>
        public static bool SendePrüfsequenzen = true;

        public Prüfsequenzen()
        {
            PrüfsequenzenList = new List<Prüfsequenz>();
        }

        public List<Prüfsequenz> PrüfsequenzenList { get; set; }
    }
}
