/*
 * Keeps one test limit as raw strings (condition, limit value, range, limit type, Si and
 * precision) in an Objekt node of type Limit. Each constructor calls the parameterless base
 * constructor and then Initialize. The constructors with arguments copy them only afterwards,
 * because Initialize resets Text to empty.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
	public class Limit : Objekt
	{
		public static int AnzahlObjekte = 0;

        //proband
        //[Item] Item: 
        //              Text: Limit_Ia
        //              <*>
        //                  <len> 4
        //                  <type> 0
        //                  <val -nan
        //              </*>
        //              <uplim> 
        //                  <val 3.200000e+001
        //                  <type> 8
        //              </uplim>
        //              <lolim>
        //                  <type> -1
        //                  <val -nan
        //              </lolim>

        #region Eigenschaften
        public string Condition
        { get; set; }

        public string LimitValue
        { get; set; }

        public string Range
        { get; set; }

        public string LimitType
        { get; set; }

        public string Si
        { get; set; }

        public string Precision
        { get; set; }
		#endregion

        #region Konstruktor
		public Limit()
			: base()
		{
			this.Initialize();
		}

		public Limit(string ident, string text)
			: base()
		{
			this.Initialize();
			this.Identnummer = ident;
			this.Text = text;
		}

        /// <summary>
        /// Builds a limit straight from its text fields. Values stay text, so sample entries such
        /// as "-nan" or "3.200000e+001" are stored exactly as given. Identnummer remains empty
        /// here.
        /// </summary>
        public Limit(string txt, string condition, string limitValue,
            string range, string type, string si, string precision)
            : base()
        {
            this.Initialize();

            this.Text = txt;
            this.Condition = condition;
            this.LimitValue = limitValue;
            this.Range = range;
            this.LimitType = type;
            this.Si = si;
            this.Precision = precision;
        }
		#endregion

        #region Hilfsmethoden
        /// <summary>
        /// Condition is not reset here, so it stays null unless the seven-argument constructor
        /// supplies it.
        /// </summary>
        private void Initialize()
		{
            this.myType = ObjektTypes.Limit;
			this.Text = string.Empty;
            this.LimitValue = string.Empty;
			this.Range = string.Empty;
            this.LimitType = string.Empty;
			this.Si = string.Empty;
			this.Precision = string.Empty;
		}
        #endregion
	}
}
