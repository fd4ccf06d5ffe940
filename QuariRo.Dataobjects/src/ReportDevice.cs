/*
 * Carries report data for one device object: the report type as both text and enum, a date string,
 * a tester name and three status flags. Each constructor calls Initialize to set defaults, then
 * copies the supplied identity fields. Two static fields hold values shared by all instances
 * rather than per object.
 */
using System;
using QuariRo.Contracts.Enums;

namespace QuariRo.Dataobjects
{
    public class ReportDevice : Objekt
    {

        public static int AnzahlObjekte;
        /// <summary>
        /// Static and never set here, so it starts false and one value applies to every
        /// ReportDevice.
        /// </summary>
        public static bool SendeReports; 


        #region Constructors

        public ReportDevice()
        {
            Initialize();
        }
        public ReportDevice(string identnummer, string text)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
        }

        public ReportDevice(string identnummer, string text, int databaseID)
        {
            Initialize();
            myIdentnummer = identnummer;
            myText = text;
            myDatabaseID = databaseID;
        }
        #endregion

        #region Member   
        private string myReportType;
        /// <summary>
        /// Stored separately from ReportType; setting one does not update the other.
        /// </summary>
        private ReportTypes myReportTypeID;
        private string myDatum;
        private string myPrüfer;
        /// <summary>
        /// Three independent flags. The setters do not keep Erfolgreich and NichtErfolgreich
        /// opposite, so changing one leaves the other as it was.
        /// </summary>
        private bool myZuTesten;
        private bool myErfolgreich;
        private bool myNichtErfolgreich;
        #endregion

        #region Properties

        public string ReportType
        {
            get
            {
                return myReportType;
            }
            set
            {
                myReportType = value;
            }
        }

        public ReportTypes ReportTypeID
        {
            get
            {
                return myReportTypeID;
            }
            set
            {
                myReportTypeID = value;
            }
        }

        public string Datum
        {
            get
            {
                return myDatum;
            }
            set
            {
                myDatum = value;
            }
        }
        public string Prüfer
        {
            get
            {
                return myPrüfer;
            }
            set
            {
                myPrüfer = value;
            }
        }

        public bool ZuTesten
        {
            get
            {
                return myZuTesten;
            }
            set
            {
                myZuTesten = value;
            }
        }

        public bool Erfolgreich
        {
            get
            {
                return myErfolgreich;
            }
            set
            {
                myErfolgreich = value;
            }
        }

        public bool NichtErfolgreich
        {
            get
            {
                return myNichtErfolgreich;
            }
            set
            {
                myNichtErfolgreich = value;
            }

        }

        #endregion

        #region Methods

        private void Initialize()
        {
           // Captures the local time at construction as text in the current culture's default
           // format, so the string's layout varies with the culture the process runs under.
           myDatum         = System.DateTime.Now.ToString();
           myPrüfer        = String.Empty;
           myReportType    = String.Empty;
           myReportTypeID  = ReportTypes.SingleReport;
           // New objects start as to be tested and successful, with NichtErfolgreich false so the
           // two result flags agree.
           myZuTesten      = true;
           myErfolgreich   = true;
           myNichtErfolgreich = false;
           myType          = ObjektTypes.ReportDevice;
            
        }
        #endregion



    }
}
