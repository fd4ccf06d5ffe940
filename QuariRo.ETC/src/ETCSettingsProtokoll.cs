/*
 * Holds report settings: a storage path, a template, a separator text and a flag for inserting the
 * ident number. The fields are protected, so subclasses can read or change them directly,
 * bypassing the property setters. The constructor sets all strings to String.Empty and the flag to
 * false.
 */
using System;

namespace QuariRo.ETC
{
    public class ETCSettingsProtokoll
    {
        #region Properties

        protected Boolean           myInsertIdentnoForSTKR;
        public Boolean              InsertIdentnoForSTKR { get { return myInsertIdentnoForSTKR; } set { myInsertIdentnoForSTKR = value; } }

        /// <summary>
        /// Starts empty; the class never checks or splits this text, so a value of any length,
        /// including none, is stored as given.
        /// </summary>
        protected String            myTrennzeichenIdentText;
        public String               TrennzeichenIdentText { get { return myTrennzeichenIdentText; } set { myTrennzeichenIdentText = value; } }

        protected String            myProtokollSpeicherPfad;
        public String               ProtokollSpeicherPfad { get { return myProtokollSpeicherPfad; } set { myProtokollSpeicherPfad = value; } }

        protected String            myProtokollVorlage;
        public String               ProtokollVorlage { get { return myProtokollVorlage; } set { myProtokollVorlage = value; } }
        #endregion


        #region Constructor

        public ETCSettingsProtokoll() { Initialize(); }

        #endregion


        #region private Function

        private void Initialize()
        {
            this.myProtokollSpeicherPfad = String.Empty;
            this.myProtokollVorlage = String.Empty;
            this.myTrennzeichenIdentText = String.Empty;

            this.myInsertIdentnoForSTKR = false;
        }

        #endregion
    }
}
