/*
 * Holds the view settings as plain properties: visibility flags for areas and tree entries, layout
 * choices, a selected tab index, several size values and a list of distance entries. The
 * constructor gives every property a default, so a new instance is complete before any setter
 * runs, and any value assigned later replaces its default.
 */
using System;
using System.Collections;
using QuariRo.Contracts.Enums;


namespace QuariRo.ETC
{
    public class ETCSettingsAnsicht
    {
        #region Properties

        public int                                  AnzahlSichtbarerZeilen { get; set; }
        public int                                  SelectedErgebnisseTab { get; set; }
        public bool                                 AlleDokumentationstextAnzeigen { get; set; }
        public bool                                 AlleMessungenAnzeigen { get; set; }

        public bool                                 ObjektBereich { get; set; }
        public bool                                 AktionsBereich { get; set; }
        public LayoutType 				            LayoutType { get; set; }
        public LayoutViewOrder 			            LayoutViewOrderErgebnisse { get; set; }

        public Boolean				                ShowStammdaten { get; set; }
        public Boolean			                    ShowIdentInTree { get; set; }

        public int                                  WidthNavigation { get; set; }
        public int                                  HeightEigenschaften { get; set; }
        public int                                  HeightTreeEigenschaften { get; set; }
        public int                                  HeightTableObjekt { get; set; }
        public int                                  HeightButtonAktion { get; set; }

        /// <summary>
        /// Untyped list behind UCDistanceAL; with XmlSerializer it is written as a UCDISTANCES
        /// element holding one UCDISTANCE element per item, and those elements are read back as
        /// ETCSettingsUCDistance objects.
        /// </summary>
        private ArrayList				            myUCDistanceAL;
        [System.Xml.Serialization.XmlArrayItemAttribute(Type = typeof(ETCSettingsUCDistance), ElementName = "UCDISTANCE")]
        [System.Xml.Serialization.XmlArrayAttribute("UCDISTANCES")]
        public ArrayList UCDistanceAL { get { return myUCDistanceAL; } set { myUCDistanceAL = value; } }

        public bool                                 SetDistanceForUC { get; set; }
        public bool                                 SetDistanceForUCFit { get; set; }

        public bool                                 ShowReportDeviceInTree { get; set; }
        public bool								    ShowMeasurementsInTree { get; set; }
        #endregion


        #region Constructor

        /// <summary>
        /// Runs Initialize so the defaults below are in place before any setter, including one
        /// called during deserialization, overwrites them.
        /// </summary>
        public ETCSettingsAnsicht() { Initialize(); }

        #endregion


        #region private Function

        /// <summary>
        /// Sets every property of the class; a property not assigned here would keep the language
        /// default instead, which is 0, false or null.
        /// </summary>
        private void Initialize()
        {
            this.HeightEigenschaften = 100;
            this.WidthNavigation = 100;
            this.HeightTreeEigenschaften = 0;
            this.HeightButtonAktion = 40;
            this.HeightTableObjekt = 200;
    
            // Starts as an empty list rather than null, so callers can add distance entries
            // without a null check.
            this.UCDistanceAL = new ArrayList();
            this.SetDistanceForUC = true;
            this.SetDistanceForUCFit = false;

            this.ShowStammdaten = false;
            this.ShowReportDeviceInTree = true;
		    this.ShowMeasurementsInTree = true;
            this.ShowIdentInTree		= false;

            this.ObjektBereich = true;
            this.AktionsBereich = true;
            this.LayoutViewOrderErgebnisse = LayoutViewOrder.PASS_FAIL;
            this.LayoutType = LayoutType.MEASUREMENT;

            this.SelectedErgebnisseTab = 0;

            this.AlleDokumentationstextAnzeigen = true;
            this.AlleMessungenAnzeigen = true;

            this.AnzahlSichtbarerZeilen = 3;
        }

        #endregion
    }
}
