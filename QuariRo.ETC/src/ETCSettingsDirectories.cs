/*
 * Keeps file and path choices as string properties: a default configuration file, the last DB, AWL
 * and SEQ files on the receive and send side, the last e-mail entry, the last used file with a
 * list of recent files, a file to load and a database file. The constructor fills them so that no
 * string starts as null and the list starts empty. Callers can therefore test for String.Empty
 * until a setter stores null.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using QuariRo.Utilities.Statics;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;

namespace QuariRo.ETC
{
    public class ETCSettingsDirectories
    {
        #region Properties

        private String myDefaultConfigDatei;
        public String DefaultConfigDatei { get { return myDefaultConfigDatei; } set { myDefaultConfigDatei = value; } }

        private String myLetzteReceiveDBDatei;
        public String LetzteReceiveDBDatei { get { return myLetzteReceiveDBDatei; } set { myLetzteReceiveDBDatei = value; } }
        private String myLetzteReceiveAWLDatei;
        public String LetzteReceiveAWLDatei { get { return myLetzteReceiveAWLDatei; } set { myLetzteReceiveAWLDatei = value; } }
        private String myLetzteReceiveSEQDatei;
        public String LetzteReceiveSEQDatei { get { return myLetzteReceiveSEQDatei; } set { myLetzteReceiveSEQDatei = value; } }

        private String myLetzteSendDBDatei;
        public String LetzteSendDBDatei { get { return myLetzteSendDBDatei; } set { myLetzteSendDBDatei = value; } }
        private String myLetzteSendAWLDatei;
        public String LetzteSendAWLDatei { get { return myLetzteSendAWLDatei; } set { myLetzteSendAWLDatei = value; } }
        private String myLetzteSendSEQDatei;
        public String LetzteSendSEQDatei { get { return myLetzteSendSEQDatei; } set { myLetzteSendSEQDatei = value; } }
        private String myLetzteSendEMAIL;
        public String LetzteSendEMAIL { get { return myLetzteSendEMAIL; } set { myLetzteSendEMAIL = value; } }

        private String myLetzteVerwendeteDatei;
        public String LetzteVerwendeteDatei { get { return myLetzteVerwendeteDatei; } set { myLetzteVerwendeteDatei = value; } }

        /// <summary>
        /// Recent-file list; it starts empty, and this class neither caps its length nor removes
        /// duplicates.
        /// </summary>
        private List<String> myLetzteVerwendeteDateien;
        public List<String> LetzteVerwendeteDateien { get { return myLetzteVerwendeteDateien; } set { myLetzteVerwendeteDateien = value; } }

        private String myFileToLoad;
        public String FileToLoad { get { return myFileToLoad; } set { myFileToLoad = value; } }


        private String myDatabaseFile;
        public String DatabaseFile { get { return myDatabaseFile; } set { myDatabaseFile = value; } }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Every new instance starts with the defaults from Initialize.
        /// </summary>
        public ETCSettingsDirectories() { Initialize(); }
        #endregion


        #region private Function

        private void Initialize()
        {
            // Builds the default path from the data-config directory, an en-GB subfolder and a
            // file name made of CF_, the enum name UNDEF, an underscore and en-GB, followed by the
            // XML extension constant. The result therefore ends in en-GB\CF_UNDEF_en-GB plus that
            // extension. The parts are joined by plain string concatenation, so DataConfig has to
            // end with its own separator.
            this.myDefaultConfigDatei = RelativeDirectories.DataConfig + @"en-GB\" + "CF_" + DeviceID.UNDEF.ToString() + "_" + "en-GB" + Statics.Extensions.XML;

            this.myLetzteReceiveAWLDatei = String.Empty;
            this.myLetzteReceiveSEQDatei = String.Empty;
            this.myLetzteReceiveDBDatei = String.Empty;

            this.myLetzteSendAWLDatei = String.Empty;
            this.myLetzteSendSEQDatei = String.Empty;
            this.myLetzteSendDBDatei = String.Empty;
            this.myLetzteSendEMAIL = String.Empty;

            this.LetzteVerwendeteDatei = String.Empty;
            this.myLetzteVerwendeteDateien = new List<String>();
            this.FileToLoad = String.Empty;

            this.myDatabaseFile = String.Empty;
        }

        #endregion
    }
}
