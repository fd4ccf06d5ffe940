/*
 * Turns an XML tree read from a test device into a tree of Objekt instances and supplies the
 * string converters that this parsing relies on. GetObjekt picks a builder method from the
 * upper-cased tag name, fixes up the ident number and then recurses into every child node,
 * attaching each non-null child result to the parent. Builders such as GetObjektESD read
 * attributes through GetAttributValue and turn numbers with GetIntFromString. The enum converters
 * do not throw on bad input; they fall back to a sentinel member and log an error. The DBNO
 * helpers split and build database numbers made of a one- or two-digit object type followed by
 * eight digits.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using log4net;

using QuariRo.Dataobjects;

namespace QuariRo.XMLEngine
{
	/// <summary>
	/// Abstrakte Klasse für ein Prüfgerät.
	/// </summary>
    public abstract partial class XMLDevice : IXMLDevice
    {
		#region Konstanten/Statische Typdeklarationen

        /// <summary>
        /// Logger für Log4Net
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(XMLDevice));

		#endregion

		#region Funktionen

        /// <summary>
        /// Funktion: Gibt das entsprechende Objekt zu ESD-Objektknoten zurück
        /// </summary>
        /// <param name="tempNode">Der Knoten</param>
        /// <returns>Gibt das entsprechende Objekt zu ESD-Objektknoten zurück</returns>
        protected virtual Objekt GetObjektESD(XmlNode tempNode)
        {
            Objekt tempObj = null;
            string strTemp = String.Empty;

            // Each attribute is copied only when present, so a missing attribute leaves the ESD
            // property at whatever its constructor sets.
            ESD esd = new ESD();

            if (GetAttributValue(out strTemp, ATTRIBUTES.databaseid, tempNode.Attributes))
                esd.DatabaseID = GetIntFromString(strTemp);

            if (GetAttributValue(out strTemp, ATTRIBUTES.id, tempNode.Attributes))
                esd.Identnummer = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.txt, tempNode.Attributes))
                esd.Text = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.type, tempNode.Attributes))
                esd.ESDType = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.classe, tempNode.Attributes))
                esd.ESDClass = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.count, tempNode.Attributes))
                esd.Messpunkte = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.notice, tempNode.Attributes))
                esd.Bemerkung = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def01, tempNode.Attributes))
                esd.Def01 = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def02, tempNode.Attributes))
                esd.Def02 = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def03, tempNode.Attributes))
                esd.Def03 = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def04, tempNode.Attributes))
                esd.Def04 = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def05, tempNode.Attributes))
                esd.Def05 = strTemp;

            if (GetAttributValue(out strTemp, ATTRIBUTES.def06, tempNode.Attributes))
                esd.Def06 = strTemp;

            tempObj = esd;

            // The static counter goes up on every call, including for ESD nodes whose result the
            // caller later discards because their parent produced no object.
            ESD.AnzahlObjekte++;
            
            return tempObj;
        }
        
        /// <summary>
        /// Funktion: Gibt das entsprechende Objekt zu einem Objektknoten zurück
        /// </summary>
        /// <param name="tempNode">Der Knoten</param>
        /// <returns>Gibt das entsprechende Objekt zu einem Objektknoten zurück</returns>
        protected virtual Objekt GetObjekt(XmlNode tempNode)
        {
            Objekt tempObj = null;
            // Tag names are upper-cased before comparison, so the TAGS constants must be
            // upper-case to match. Only the first chain below is a true else-if chain; the later
            // blocks are separate if statements, so a later match would replace an earlier result.
            if (tempNode.Name.ToUpper().Equals(TAGS.Kunde)) tempObj = this.GetObjektKunde(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Gebäude)) tempObj = this.GetObjektGebäude(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Verteiler)) tempObj = this.GetObjektVerteiler(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.RCD)) tempObj = this.GetObjektRCD(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.STKR))
            {
                string strValue;
                // With a databaseid, the object type is read from the leading digits of that
                // number, and an STKR node whose prefix decodes to Machine is built as a machine.
                // Without the attribute, or with any other type, including 0 for an unreadable
                // prefix, it becomes an STKR object.
                if (GetAttributValue(out strValue, ATTRIBUTES.databaseid, tempNode.Attributes))
                {
                      int intSTKRDBNO = GetDBNOFromDBNO(strValue);
                      Contracts.Enums.ObjektTypes type = GetObjektTypFromDBNO(strValue);
                      if (type == Contracts.Enums.ObjektTypes.Machine)
                          tempObj = this.GetObjektMaschine(tempNode);
                      else
                          tempObj = this.GetObjektSTKR(tempNode);
                }
                else
                    tempObj = this.GetObjektSTKR(tempNode);
            }
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Messung) || tempNode.Name.ToUpper().Equals(TAGS.SeqStepMeasurement)) tempObj = this.GetObjektMessung(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Betriebsmittel)) tempObj = this.GetObjektBetriebsmittel(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Erder)) tempObj = this.GetObjektErder(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Maschine)) tempObj = this.GetObjektMaschine(tempNode); 
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Anlage)) tempObj = this.GetObjektAnlage(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Gerät)) tempObj = this.GetObjektGerät(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Liegenschaft)) tempObj = this.GetObjektLiegenschaft(tempNode);

            #region Datastar
            if (tempNode.Name.ToUpper().Equals(TAGS.Ebene)) tempObj = this.GetObjektEbene(tempNode);
            if (tempNode.Name.ToUpper().Equals(TAGS.Raum)) tempObj = this.GetObjektRaum(tempNode);
            if (tempNode.Name.ToUpper().Equals(TAGS.Definable)) tempObj = this.GetObjektDefinable(tempNode);
            if (tempNode.Name.ToUpper().Equals(TAGS.Fläche)) tempObj = this.GetObjektFläche(tempNode);
            if (tempNode.Name.ToUpper().Equals(TAGS.Standort)) tempObj = this.GetObjektStandort(tempNode);
            if (tempNode.Name.ToUpper().Equals(TAGS.Potenzial)) tempObj = this.GetObjektPotenzialausgleich(tempNode);
            #endregion

            if (tempNode.Name.ToUpper().Equals(TAGS.Messpunkt)) tempObj = this.GetObjektMesspunkt(tempNode);
            else
            if (tempNode.Name.ToUpper().Equals(TAGS.Report) || tempNode.Name.ToUpper().Equals(TAGS.SeqStepReport)) tempObj = this.GetObjektReportDevice(tempNode);

            if (tempNode.Name.ToUpper().Equals(TAGS.ESD)) tempObj = this.GetObjektESD(tempNode);

            if (tempNode.Name.ToUpper().Equals(TAGS.Pruefobjekt)) tempObj = GetObjektPruefobjekt(tempNode);
            else
                if (tempNode.Name.ToUpper().Equals(TAGS.SeqVar)) tempObj = GetObjektSeqVar(tempNode);
            else
                    if (tempNode.Name.ToUpper().Equals(TAGS.Classification)) tempObj = GetObjektClassification(tempNode);
            else
                        if (tempNode.Name.ToUpper().Equals(TAGS.MeasurementStep)) tempObj = GetObjektMeasurementStep(tempNode);
            else
                            if (tempNode.Name.ToUpper().Equals(TAGS.SightCheck)) tempObj = GetObjektSightCheck(tempNode);
            else
                                if (tempNode.Name.ToUpper().Equals(TAGS.SeqVarStep)) tempObj = GetObjektSeqVarMess(tempNode);
            else
                                    if (tempNode.Name.ToUpper().Equals(TAGS.Limit)) tempObj = GetObjektLimit(tempNode);
            else
                                        if (tempNode.Name.ToUpper().Equals(TAGS.Param)) tempObj = GetObjektParam(tempNode);
            else
                                            if (tempNode.Name.ToUpper().Equals(TAGS.Tuple)) tempObj = GetObjektTuple(tempNode);
            else
                                                if (tempNode.Name.ToUpper().Equals(TAGS.MValue)) tempObj = GetObjektMValue(tempNode);
            else
                                                    if (tempNode.Name.ToUpper().Equals(TAGS.Gruppe)) tempObj = this.GetObjektGruppe(tempNode);

            // When UseTxtForIdent is set, an object whose ident number is blank or only whitespace
            // takes its Text as its ident number. This happens before any children are attached.
            if (tempObj != null)
                if ((tempObj.Identnummer.Trim() == String.Empty) && (Objekt.UseTxtForIdent))
                    tempObj.Identnummer = tempObj.Text;

            // All child nodes are processed, not only elements, and recursion goes as deep as the
            // XML does. A child whose tag matches no builder returns null but is still descended
            // into, and its null result is dropped. If the parent itself is null, its children's
            // objects are built and then thrown away.
            if (tempNode.HasChildNodes)
            {
                XmlNodeList children = tempNode.ChildNodes;
                foreach (XmlNode childNode in children)
                {
                    Objekt tempChild = this.GetObjekt(childNode);
                    if ((tempChild != null) && (tempObj != null))
                        tempObj.Add(tempChild);
                }
            }

            return tempObj;
        }

        /// <summary>
        /// Funktion: Holt aus einer Attributliste ein bestimmtes Attribut und gibt den Wert zurück.
        /// Kommt das Attribut nicht vor, dann wird <code>false</code> zurückgegeben.
        /// </summary>
        /// <param name="value">Der zurückgelieferte Wert</param>
        /// <param name="attribut">Das zu suchende Attribut</param>
        /// <param name="attributs">Die zu durchsuchende Attributliste</param>
        /// <returns>Attribut wird geliefert, dann <c>true</c>, sonst <c>false</c></returns>
        public static bool GetAttributValue(out string value, string attribut, XmlAttributeCollection attributs)
        {
            // This is a linear scan with a case-sensitive name comparison, and the first attribute
            // with a matching name wins.
            foreach (XmlAttribute attr in attributs)
            {
                if (attr.Name.Equals(attribut))
                {
                    value = attr.Value;
                    return true;
                }
            }
            // When the attribute is absent, the value is an empty string rather than null. Callers
            // can therefore use it without a null check, but they must use the return value to
            // tell an absent attribute from an empty one.
            value = "";
            return false;
        }
        /// <summary>
        /// Funktion: Wandelt einen String in einen Integer um.
        /// Bei einem Fehler wird 0 zurückgeliefert.
        /// </summary>
        /// <param name="value">Der zu wandelnde String</param>
        /// <returns>Gibt den int-Wert zurück</returns>
        public static int GetIntFromString(string value)
        {
            int data = 0;
            // Null or empty input returns 0 without attempting a conversion. Convert.ToInt32
            // throws for text such as "abc" or for values beyond the int range, such as
            // "3000000000", and both also give 0. A real 0 therefore cannot be told apart from a
            // failure.
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    data = Convert.ToInt32(value);
                }
                catch (Exception)
                {
                }
            }
            return data;
        }
        /// <summary>
        /// Funktion: Wandelt einen String in einen Boolean um.
        /// Bei einem Fehler wird <c>false</c> zurückgeliefert.
        /// </summary>
        /// <param name="value">Der zu wandelnde String</param>
        /// <returns>Gibt den bool-Wert zurück</returns>
        public static bool GetBoolFromString(string value)
        {
            bool data = false;
            try
            {
                // Convert.ToBoolean accepts only "True" or "False", in any letter case. Input such
                // as "1" or "yes" throws, which shows a message box and returns false, so this
                // call blocks while the box is open.
                data = Convert.ToBoolean(value);
            }
            catch (Exception Ex)
            {
                string strMessage = Ex.Message.ToString();
                System.Windows.Forms.MessageBox.Show("GetBoolFromString: " + strMessage);
            }
            return data;
        }

        /// <summary>
        /// Funktion: Wandelt einen String in den entsprechenden Messgroessentype um.
        /// Bei einem Fehler wird ein Fehler protokolliert.
        /// </summary>
        /// <param name="messgrößeID">Der zu wandelnde String</param>
        /// <returns>Gibt den Messgroessentyp zurück</returns>
        public static Contracts.Enums.MessGrößenID GetMessgrößeID(string messgrößeID)
        {
            Contracts.Enums.MessGrößenID tempMessgrößeID = Contracts.Enums.MessGrößenID.RESERVIERT;
            try
            {
                // Enum.Parse is case-sensitive here. Numeric text parses even when it is not a
                // defined member.
                tempMessgrößeID = (Contracts.Enums.MessGrößenID)Enum.Parse(typeof(Contracts.Enums.MessGrößenID), messgrößeID, false);
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message.ToString();
            }

            // A failed parse leaves RESERVIERT in place and logs an error. An input that really
            // names RESERVIERT is logged the same way.
            if (tempMessgrößeID == Contracts.Enums.MessGrößenID.RESERVIERT)
                log.Error("Messgröße konnten nicht gefunden werden: " + messgrößeID);

            return tempMessgrößeID;
        }

        /// <summary>
        /// Uses the same parse-or-RESERVIERT pattern as GetMessgrößeID, but is virtual so a derived
        /// device can map its own measurement-type strings.
        /// </summary>
        public virtual Contracts.Enums.MessartID GetMessartID(string messartID)
        {
            Contracts.Enums.MessartID tempMessartID = Contracts.Enums.MessartID.RESERVIERT;
            try
            {
                tempMessartID = (Contracts.Enums.MessartID)Enum.Parse(typeof(Contracts.Enums.MessartID), messartID, false);
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message.ToString();
            }

            if (tempMessartID == Contracts.Enums.MessartID.RESERVIERT)
                log.Error("Messart konnten nicht gefunden werden: " + messartID);

            return tempMessartID;
        }

        /// <summary>
        /// The base class supports no type strings at all; any device that calls this must override
        /// it.
        /// </summary>
        public virtual Contracts.Enums.MessartID GetMessartIDByType(string type)
        {
            throw new NotSupportedException("Type '" + type + "' wird nicht unterstützt!");
        }

        /// <summary>
        /// Funktion: Wandelt einen String in den DeviceID-Type um.
        /// </summary>
        /// <param name="deviceID">Der String</param>
        /// <returns>Gibt den entsprechenden DeviceID-Type zurück</returns>
        public static Contracts.Enums.DeviceID GetDeviceIDFromString(string deviceID)
        {
            // Any text that does not parse falls back to No_Device_ID, and that case is logged.
            Contracts.Enums.DeviceID tempDeviceID = Contracts.Enums.DeviceID.No_Device_ID;
            try
            {
                tempDeviceID = (Contracts.Enums.DeviceID)Enum.Parse(typeof(Contracts.Enums.DeviceID), deviceID, false);
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message.ToString();
            }

            if (tempDeviceID == Contracts.Enums.DeviceID.No_Device_ID)
                log.Error("Gerätetyp konnte nicht gefunden werden: " + deviceID);

            return tempDeviceID;
        }
        /// <summary>
        /// Uses the same pattern for report types: a parse failure leaves NoReportTypeID in place
        /// and logs an error.
        /// </summary>
        public static Contracts.Enums.ReportTypes GetReportTypeID(string reportDeviceID)
        {
            Contracts.Enums.ReportTypes tempReportDeviceID = Contracts.Enums.ReportTypes.NoReportTypeID;
            try
            {
                tempReportDeviceID = (Contracts.Enums.ReportTypes)Enum.Parse(typeof(Contracts.Enums.ReportTypes), reportDeviceID, false);
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message.ToString();
            }

            if (tempReportDeviceID == Contracts.Enums.ReportTypes.NoReportTypeID)
                log.Error("Reporttype konnte nicht gefunden werden: " + reportDeviceID);

            return tempReportDeviceID;
        }

        /// <summary>
        /// Funktion: Rückgabe der AuswahllistenID zu einem übergebenen String.
        /// </summary>
        /// <param name="auswahllistenID">DeviceModE oder DeviceModTyp aus XML</param>
        /// <returns>AWLListe für CMBEigenschaft</returns>
        public static Contracts.Enums.AWLListe GetAWLIDFromString(string auswahllistenID)
        {
            // An unparsable list ID yields AWL_NO_ID and a log entry instead of an exception.
            Contracts.Enums.AWLListe data = Contracts.Enums.AWLListe.AWL_NO_ID;
            try
            {
                data = (Contracts.Enums.AWLListe)Enum.Parse(typeof(Contracts.Enums.AWLListe), auswahllistenID, false);
            }
            catch (Exception Ex)
            {
                string msg = Ex.Message.ToString();
            }
            if (data == Contracts.Enums.AWLListe.AWL_NO_ID)
                log.Error("Keine AuswahllistenID gefunden für: " + auswahllistenID);
            return data;
        }
        /// <summary>
        /// Strings shorter than 9 characters return type 0. At 9 characters the type is the first
        /// digit, for example "312345678" gives 3. At exactly 10 characters it is the first two
        /// digits, for example "1012345678" gives 10. Longer strings still use only the first
        /// character.
        /// </summary>
        public static Contracts.Enums.ObjektTypes GetObjektTypFromDBNO(string dbno)
        {
            Contracts.Enums.ObjektTypes type = 0;
            if (dbno.Length >= 9)
            {
                string first = String.Empty;
                first += dbno[0]; //only first
                //type has 1 or 2 digits
                if (dbno.Length == 10)
                    first += dbno[1];
                try
                {
                    // A prefix that is not a number leaves type at 0, since the exception is
                    // swallowed.
                    type = (Contracts.Enums.ObjektTypes)Enum.Parse(typeof(Contracts.Enums.ObjektTypes), first);
                }
                catch (Exception Ex)
                {
                    string msg = Ex.Message.ToString();
                }
            }
            return type;
        }

        public static int GetDBNOFromDBNO(string dbno)
        {
            string intStr = dbno;
            int intDBNO = 0;
            // This mirrors GetObjektTypFromDBNO by stripping the type prefix and keeping eight
            // digits. For example, "1000000042" becomes "00000042", which gives 42. For any other
            // length the whole string is parsed as it stands.
            if (dbno.Length == 9)
                intStr = intStr.Substring(1,8); //cut 1 byte
            if (dbno.Length == 10)
                intStr = intStr.Substring(2, 8); //cut 2 byte
            // A failed parse returns 0 and logs the text that could not be parsed.
            if(!Int32.TryParse(intStr, out intDBNO))
                log.Error("Folgenden DBNO konnte nicht geparst werden: " + intStr);
            return intDBNO;
        }

        public static string GetDBNO(Contracts.Enums.ObjektTypes type, int dbno)
        {
            // Builds the inverse form: a two-digit type followed by an eight-digit number. For
            // example, type 3 with dbno 42 gives "03" + "00000042" = "0300000042". That is 10
            // characters, so GetObjektTypFromDBNO reads "03" as 3 and GetDBNOFromDBNO gets 42
            // back. Numbers above 99999999 give a longer string that no longer splits this way.
            string strDBNO = dbno.ToString("00000000");
            strDBNO = ((int)type).ToString("00") + strDBNO; //to string with 2 digits
            return strDBNO;
        }

        #endregion
    }
}
