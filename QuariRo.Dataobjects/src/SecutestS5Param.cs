/*
 * Represents one parameter entry as an Objekt node of type SecutestS5Param, with type, value,
 * string value, unit, index, Si and precision. Si is an int while the other fields are strings, so
 * the eight-argument constructor expects it already parsed. Each constructor calls the
 * parameterless base constructor and Initialize, then copies its arguments so that Initialize
 * cannot blank them.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class SecutestS5Param : Objekt
    {
        public static int AnzahlObjekte = 0;

        //proband
        //[Item] Item: 
        //  Text: VAL_GRP_LOW_UREF
        //  <type> 0
        //  <value> 1.170180e-002
        //  <value_str> 
        //  <unit> V
        //  <index> -1
        //  <si> 0
        //  <prec> 2

        #region Eigenschaften
        public string ParamType
        { get; set; }

        public string Value
        { get; set; }

        public string Value_str
        { get; set; }

        public string Unit
        { get; set; }

        public string Index
        { get; set; }

        public int Si
        { get; set; }

        public string Precision
        { get; set; }
        #endregion

        #region Konstruktor
        public SecutestS5Param()
            : base()
        {
            this.Initialize();
        }


        /// <summary>
        /// Assigns ident and text after Initialize, because Initialize resets Text to empty.
        /// </summary>
        public SecutestS5Param(string ident, string text)
            : base()
        {
            this.Initialize();
            this.Identnummer = ident;
            this.Text = text;
        }

        /// <summary>
        /// Value and Value_str are stored side by side; in the sample, value is "1.170180e-002"
        /// while value_str is empty. Identnummer is not set here and stays empty.
        /// </summary>
        public SecutestS5Param(string type, string txt, string value, string value_str, string unit,
            string index, int si, string precision)
            : base()
        {
            this.Initialize();

            this.ParamType = type;
            this.Text = txt;
            this.Value = value;
            this.Value_str = value_str;
            this.Unit = unit;
            this.Index = index;
            this.Si = si;
            this.Precision = precision;
        }
        #endregion

        #region Hilfsmethoden
        /// <summary>
        /// Si starts at 0 and every string starts empty, not null.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.SecutestS5Param;
            this.ParamType = string.Empty;
            this.Text = string.Empty;
            this.Value = string.Empty;
            this.Value_str = string.Empty;
            this.Unit = string.Empty;
            this.Index = string.Empty;
            this.Si = 0;
            this.Precision = string.Empty;
        }
        #endregion
    }
}
