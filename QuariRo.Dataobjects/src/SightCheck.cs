/*
 * Stores a question and its answer as an Objekt node of type SightCheck. For SecuTEST devices,
 * Objekt.GetTreeNode translates the Text of such nodes through a language dictionary.
 */
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class SightCheck : Objekt
    {
        public static int AnzahlObjekte = 0;

        //proband
        //[SRT_09_01]  SRT_09_01   Dokumentation
        //             Item: 
        //                  Text: Question
        //                    <q 16># Ist eine Dokumentation vorhanden?

        #region Eigenschaften
        public string Question
        { get; set; }

        public string Answer
        { get; set; }
        #endregion

        #region Konstruktor
        public SightCheck()
            : base()
        {
            this.Initialize();
        }


        public SightCheck(string ident, string text)
            : base(ident, text)
        {
            this.Initialize();
        }
        #endregion

        #region Hilfsmethoden
        /// <summary>
        /// Question and Answer start empty. The identnummer and text from the two-argument
        /// constructor are left untouched, because only the type is overwritten.
        /// </summary>
        private void Initialize()
        {
            this.myType = ObjektTypes.SightCheck;
            this.Question = string.Empty;
            this.Answer = string.Empty; 
        }
        #endregion
    }
}
