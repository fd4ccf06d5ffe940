/*
 * Stores a name/value pair with a classification type and a ToTranslate string as an Objekt node
 * of type Classification. Both constructors run the base constructor first and then Initialize.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{   
    public class Classification : Objekt
    {
        public static int AnzahlObjekte = 0;

        #region Eigenschaften
        public string Name
        { get; set; }

        public string Value
        { get; set; }

        public string ClassificationType
        { get; set; }

        public string ToTranslate
        { get; set; }


        #endregion
         #region Konstruktor
        public Classification()
            : base()
        {
            this.Initialize();
        }


        public Classification(string ident, string text)
            : base(ident, text)
        {
            this.Initialize();
        }

        #endregion
        #region Hilfsmethoden
        /// <summary>
        /// Runs after the base constructor, so it overrides the Root type and leaves the four
        /// strings empty rather than null. The identnummer and text passed to the base stay intact.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.Classification;
            this.Name = string.Empty;            
            this.ClassificationType = string.Empty;
            this.Value = string.Empty;
            this.ToTranslate = string.Empty;
        }
        #endregion
    }
}
