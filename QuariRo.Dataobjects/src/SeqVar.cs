/*
 * Represents a named sequence variable as an Objekt tagged ObjektTypes.SeqVar. Its value, string
 * value, unit, precision and kind are all stored as text with no parsing. Both constructors call
 * Initialize before assigning Identnummer and Text through the inherited properties.
 */
using QuariRo.Contracts.Enums;
using log4net;
using QuariRo.Utilities;
namespace QuariRo.Dataobjects
{
    public class SeqVar : Objekt
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Value_str { get; set; }
        public string Unit { get; set; }
        public string Si { get; set; }
        public string Precision { get; set; }
        public string SeqVarType { get; set; } 
        public static int AnzahlObjekte=0;
        #region Constructors

        public SeqVar()
        {
            Initialize();
        }

        public SeqVar(string ident, string text)
        {
            Initialize();
            Identnummer = ident;
            Text = text;
        }

        /// <summary>
        /// Sets the type tag and resets every string property to empty, and must run before any
        /// values supplied by the caller are set.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.SeqVar;
            Name = string.Empty;
            Value = string.Empty;
            Value_str = string.Empty;
            Unit = string.Empty;
            Si = string.Empty;
            Precision = string.Empty;
            SeqVarType = string.Empty;
        }

        #endregion
    }
}
