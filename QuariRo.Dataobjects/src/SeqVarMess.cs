/*
 * Holds one sequence variable measurement as an Objekt node: name, value and its string form,
 * unit, Si, precision and a type string. Both constructors run the base constructor first and then
 * Initialize, which keeps identnummer and text but replaces the type.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class SeqVarMess : Objekt
    {
        public static int AnzahlObjekte = 0;

        #region Eigenschaften
        public string Name
        { get; set; }

        public string Value
        { get; set; }

        public string Value_str
        { get; set; }

        public string Unit
        { get; set; }

        public string Si
        { get; set; }

        public string Precision
        { get; set; }

        public string SeqVarMessType
        { get; set; }
        #endregion

        #region Konstruktor
        public SeqVarMess()
            : base()
        {
            this.Initialize();
        }


        public SeqVarMess(string ident, string text)
            : base(ident, text)
        {
            this.Initialize();
        }
        #endregion

        #region Hilfsmethoden
        /// <summary>
        /// The node type is SeqVarStep, not a type named after the class, so lookups by ObjektTypes
        /// have to use SeqVarStep.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.SeqVarStep;
            this.Name = string.Empty;
            this.Value = string.Empty;
            this.Value_str = string.Empty;
            this.Unit = string.Empty;
            this.Si = string.Empty;
            this.Precision = string.Empty;
            this.SeqVarMessType = string.Empty;
        }
        #endregion
    }
}
