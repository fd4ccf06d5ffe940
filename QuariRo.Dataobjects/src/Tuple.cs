/*
 * Stores a duration and a main value as text on an Objekt tagged ObjektTypes.Tuple. Both
 * constructors call Initialize first, then set Identnummer and Text.
 */
using System;
using QuariRo.Contracts.Enums;
using log4net;
using QuariRo.Utilities;



namespace QuariRo.Dataobjects
{
    public class Tuple : Objekt
    {
        #region Class Variables
        public static int AnzahlObjekte=0;
        #endregion
        /// <summary>
        /// Kept as a string, so no time format is checked.
        /// </summary>
        public string Duration { get; set; }
        public string Main { get; set; }
        #region Constructors

        public Tuple()
        {
            Initialize();
        }

        public Tuple(string ident, string text)
        {
            Initialize();
            Identnummer = ident;
            Text = text;
        }

        private void Initialize()
        {
            myType = ObjektTypes.Tuple;
            Duration = string.Empty;
            Main = string.Empty;
        }

        #endregion
    }
}
