/*
 * Holds one measured value as strings in an Objekt node of type MValue: name, value, unit, pass
 * flag, Bmu and Uref applicability, main flag, Si, precision and sign flag. The ten-argument
 * constructor fills every field in the order of the commented sample, after Initialize has emptied
 * them. The two-argument constructor keeps identnummer and text from the base constructor, because
 * Initialize does not touch them.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
  
	public class MValue : Objekt
	{
		public static int AnzahlObjekte = 0;

        //[Item] Item: 
        //  Text: Main
        //  Flags: 1
        //  <*>
        //  <name> r.m.s. value
        //  </*>
        //  <val> 78.385
        //  <*>
        //  <unit> Ohm
        //  </*>
        //  <passed> 2
        //  <*>
        //  <bmu> 0
        //  </*>
        //  <uref> 0
        //  <*>
        //  <main> 1
        //  </*>
        //  <*>
        //  <si> 0
        //  </*>
        //  <*>
        //  <prec> 2
        //  </*>
        //  <*>
        //  <rsign> 0
        //  </*>
		#region Eigenschaften
		public string Name
		{ get; set; }

		public string Value
		{ get; set; }

		public string Unit
		{ get; set; }

        public string Erfolgreich
        { get; set; }

        public string BmuApplicable
        { get; set; }

        public string UrefApplicable
        { get; set; }

        public string Main
        { get; set; }

		public string Si
		{ get; set; }

		public string Precision
		{ get; set; }

        public string Rsign
        { get; set; }
		#endregion

        #region Konstruktor
		public MValue()
			: base()
		{
			this.Initialize();
		}


		public MValue(string ident, string text)
			: base(ident, text)
		{
			this.Initialize();
		}

		/// <summary>
		/// Uses the parameterless base constructor, so Identnummer and Text stay empty. The passed
		/// argument lands in Erfolgreich, bmu in BmuApplicable and uref in UrefApplicable.
		/// </summary>
		public MValue(string name, string value, string unit, string passed, string bmu,
			string uref, string main, string si, string precision, string rsign)
			: base()
		{
			this.Initialize();

			this.Name = name;
			this.Value = value;
			this.Unit = unit;
            this.Erfolgreich = passed;
            this.BmuApplicable = bmu;
            this.UrefApplicable = uref;
            this.Main = main;
            this.Si = si;
            this.Precision = precision;
            this.Rsign = rsign;
		}
		#endregion

        #region Hilfsmethoden
        /// <summary>
        /// Every string property starts empty rather than null, so a freshly built value never
        /// reads null.
        /// </summary>
        private void Initialize()
		{
            this.myType = ObjektTypes.MValue;
			this.Name = string.Empty;
			this.Value = string.Empty;
			this.Unit = string.Empty;
            this.Erfolgreich = string.Empty;
            this.BmuApplicable = string.Empty;
            this.UrefApplicable = string.Empty;
			this.Main = string.Empty;
			this.Si = string.Empty;			
			this.Precision = string.Empty;
            this.Rsign = string.Empty;
		}
        #endregion
	}
}
