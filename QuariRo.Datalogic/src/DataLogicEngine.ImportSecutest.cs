/*
 * Imports data from a Secutest tester into the object tree. ImportSecutest first resolves a
 * customer, then resolves or creates a device under that customer or under the root. It then
 * attaches the measurements and reports to that device as children. Customer and device lookups
 * run against their tables by text or ident number, and the überschreiben flag decides whether
 * stored fields of a found record are updated. Other methods write a profile configuration into
 * two tables, register a measuring device, and map a customer object onto a table row for
 * insertion.
 */
namespace QuariRo.Datalogic
{
    using QuariRo.Contracts.DataLogic;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Contracts.Enums;
    using QuariRo.Database;
    using QuariRo.Dataobjects;
    using QuariRo.Utilities;
    using QuariRo.Utilities.Statics;
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// The order matters: the customer is resolved first because its ID picks the parent for
        /// the device. Measurements and reports are inserted only when the device ID is nonzero;
        /// otherwise they are dropped without error. Every exception is logged and rethrown.
        /// </summary>
        public void ImportSecutest(Kunde kunde, Gerät gerät, List<Messung> messungen, List<ReportDevice> reports, bool überschreiben, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                int kundenID = this.ImportSecutestKunde(kunde, überschreiben, device);
                int geräteID = this.ImportSecutestGerät(gerät, kundenID, überschreiben, device);

                if (geräteID != 0)
                {
                    // The device object is loaded once and used as the parent for every child
                    // insert.
                    Objekt geräteObj = this.GetObject(geräteID, ObjektTypes.Device);

                    foreach( Messung messung in messungen )
	                {
		                InsertObjekt(messung, geräteObj, device, null, null);
	                }
	                foreach( ReportDevice report in reports )
	                {
		                InsertObjekt(report, geräteObj, device, null, null);
	                }

                    // The child status changes only if at least one measurement or report was
                    // inserted. For example, with both lists empty, the device's status is left as
                    // it was.
                    if (messungen.Count > 0 || reports.Count > 0)
                    {
                        ChangeChildStatus(geräteID, ObjektTypes.Device);
                    }
                }
            }
            catch (Exception ex) { log.Error(ex); throw; }
        }

        /// <summary>
        /// Returns 0 when the customer has no text. The caller then places the device under the
        /// root.
        /// </summary>
        private int ImportSecutestKunde(Kunde kunde, bool überschreiben, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                int kundenID = 0;

                // An empty customer name means no customer is imported.
                if (kunde.Text == string.Empty)
                {
                    return kundenID;
                }

	            // A customer without a database ID is looked up by text. One that has an ID is
	            // checked for existence in the else branch.
	            if (kunde.DatabaseID == 0)
	            {
                    Hashtable rows = new Hashtable();
                    // The same text is searched in the ident number and the name columns, combined
                    // with OR. A stored customer therefore matches when either column equals the
                    // imported text.
                    rows.Add(MDColumn.T001_Kunde_C001_IdentNummer, kunde.Text);
                    rows.Add(MDColumn.T001_Kunde_C002_Text, kunde.Text);
                    DataTable dbtable = this.myIDB.GetDataFromTable(GetTableNameFromType(ObjektTypes.Customer), rows, DatabaseAlgebraID.OR);

                    if (dbtable.Rows.Count == 0)
                    {
                        // A new customer gets a generated ident number but keeps the imported text
                        // as its name. A later import with the same text then matches it through
                        // the Text column. The new ID is read from kunde.DatabaseID after the
                        // insert.
                        kunde.Identnummer = Dataobjects.Objekt.GetIdentnummer(ObjektTypes.Customer);
                        // ID 0 with type Root addresses the start node of the tree.
                        Objekt parentObj = GetObject(0, ObjektTypes.Root);
                        this.InsertObjekt(kunde, parentObj, device, null, null);
                        kundenID = kunde.DatabaseID;
                    }
                    else if (dbtable.Rows.Count == 1)
                    {
                        // A single match is taken as the customer. Its ID column is read as text
                        // and converted to int.
                        kundenID = Convert.ToInt32(dbtable.Rows[0][MDColumn.T001_Kunde_C000_ID_Kunde].ToString());
                        if (überschreiben)
                        {
                            // Only the postcode, town and address are overwritten. All other
                            // stored customer fields stay as they are.
                            Hashtable rows2 = new Hashtable();
                            rows2.Add(MDColumn.T001_Kunde_C009_PLZ, kunde.Postleitzahl);
                            rows2.Add(MDColumn.T001_Kunde_C010_Ort, kunde.Ort);
                            rows2.Add(MDColumn.T001_Kunde_C008_Anschrift, kunde.Anschrift);

                            UpdateObjekt(kundenID, rows2, ObjektTypes.Customer, null);
                        }
                    }
                    else if (dbtable.Rows.Count > 1)
                    {
                        // With several matches, the first row is the default. The loop prefers a
                        // row whose ident number equals the imported text. Example: for text "X",
                        // a row with name "X" and ident "K-5" loses to a row with ident "X",
                        // wherever that row sits in the result.
                        kundenID = Convert.ToInt32(dbtable.Rows[0][MDColumn.T001_Kunde_C000_ID_Kunde].ToString());

                        // Nach dem Text mit der übereinstimmenden Nummer suchen
                        foreach (DataRow row in dbtable.Rows)
                        {
                            if (row[MDColumn.T001_Kunde_C001_IdentNummer].ToString() == kunde.Text)
                            {
                                kundenID = Convert.ToInt32(row[MDColumn.T001_Kunde_C000_ID_Kunde].ToString());
                                break;
                            }
                        }

                        // The same three address fields are overwritten on the chosen customer
                        // only.
                        if (überschreiben)
                        {                           
                            Hashtable rows3 = new Hashtable();
                            rows3.Add(MDColumn.T001_Kunde_C009_PLZ, kunde.Postleitzahl);
                            rows3.Add(MDColumn.T001_Kunde_C010_Ort, kunde.Ort);
                            rows3.Add(MDColumn.T001_Kunde_C008_Anschrift, kunde.Anschrift);

                            UpdateObjekt(kundenID, rows3, ObjektTypes.Customer, null);
                        }
                    }
                }
                else
                {
                    // A given database ID is checked against the database before it is used.
                    Kunde kunde1 = (Kunde)GetObject(kunde.DatabaseID, ObjektTypes.Customer);
                    if (kunde1 == null)
                    {
                        // When the stored ID no longer resolves, it is cleared and the method runs
                        // again. Because the ID is now 0, the second call takes the lookup path
                        // and does not recurse further.
                        kunde.DatabaseID = 0;
                        kundenID = ImportSecutestKunde(kunde, überschreiben, device);
                    }
                    else
                    {
                        kundenID = kunde1.DatabaseID;
                    }
                }
                return kundenID;
            }
            catch (Exception ex) { log.Error(ex); throw; }
        }

        /// <summary>
        /// Importiert ein Secutest-Geraet
        /// </summary>
        private int ImportSecutestGerät(Gerät gerät, int kundenID, bool überschreiben, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                // The device is found by its ident number alone. The row count of that single
                // query chooses between three cases: create, reuse one match, or choose among
                // several. dataTab is not re-read after an insert, so only one of the three count
                // checks applies.
                int geraeteID = 0;

                // A missing ident number is generated and written back into the caller's device
                // object. The lookup below then uses it.
                if (gerät.Identnummer == string.Empty)
                {
                    gerät.Identnummer = Dataobjects.Objekt.GetIdentnummer(ObjektTypes.Device);
                }

                Hashtable rows = new Hashtable();
                rows.Add(MDColumn.T012_Gerät_C001_IdentNummer, gerät.Identnummer);
                DataTable dataTab = this.myIDB.GetDataFromTable(GetTableNameFromType(ObjektTypes.Device), rows, DatabaseAlgebraID.AND);

                if (dataTab.Rows.Count == 0)
                {
                    #region Geraet ist noch nicht vorhanden

                    // A device without a name takes its ident number as the name.
                    if (gerät.Text == string.Empty)
                    {
                        gerät.Text = gerät.Identnummer;
                    }

			        // Without a customer the device goes under the root, and no child status is
			        // changed there. With a customer, the customer's child status is updated after
			        // the insert.
			        if (kundenID == 0)
			        {
                        // Geaet unter Startknoten einfuegen
                        Objekt parentObj = this.GetObject(0, ObjektTypes.Root);
                        this.InsertObjekt(gerät, parentObj, device, null, null);
                        geraeteID = gerät.DatabaseID;
			        }
			        else
			        {
                        Objekt parentObj = this.GetObject(kundenID, ObjektTypes.Customer);
                        this.InsertObjekt(gerät, parentObj, device, null, null);
                        geraeteID = gerät.DatabaseID;

                        // Status des Kunden aendern
                        this.ChangeChildStatus(kundenID, ObjektTypes.Customer);
			        }

                    #endregion Geraet ist noch nicht vorhanden
                }

		        // With exactly one match, its ID is kept unless a copy has to be made for the
		        // customer.
		        if (dataTab.Rows.Count == 1)
		        {
                    // Geraet hat bereits eine valide GeraeteID
                    geraeteID = Convert.ToInt32(dataTab.Rows[0][MDColumn.T012_Gerät_C000_ID_Device].ToString());

                    // Geraet ist schon unter einem Kunden angelegt
                    if (kundenID != 0 && !this.HasObjektSpecialParent(geraeteID, ObjektTypes.Device, kundenID, ObjektTypes.Customer))
                    {
                        #region Kunden das Geraet neu anlegen

                        // Geraet ist schon unter einem Kunden angelegt
                        if (gerät.Text == string.Empty)
                        {
                            gerät.Text = gerät.Identnummer;
                        }

                        // The copy carries only the ident number, text, manufacturer, model type,
                        // protection class, applied part and remark. Other fields of the imported
                        // device are not carried over.
                        Dataobjects.Gerät gerät1 = new Gerät(gerät.Identnummer, gerät.Text);
                        gerät1.Hersteller = gerät.Hersteller;
                        gerät1.ModellTyp= gerät.ModellTyp;
                        gerät1.Schutzklasse = gerät.Schutzklasse;
                        gerät1.AnwendungsTeil = gerät.AnwendungsTeil;
                        gerät1.Bemerkung = gerät.Bemerkung;

                        Objekt parentObj = this.GetObject(kundenID, ObjektTypes.Customer);

                        this.InsertObjekt(gerät1, parentObj, device, null, null);
                        geraeteID = gerät1.DatabaseID;

                        // Status des Kunden aendern
                        this.ChangeChildStatus(kundenID, ObjektTypes.Customer);

                        #endregion Kunden das Geraet neu anlegen
                    }
                    else if (überschreiben)
                    {
                        // Geraet überschreiben
                        Hashtable device11 = new Hashtable();
                        // The name is overwritten only when the import supplies one, so an empty
                        // imported name never blanks the stored name. The remaining fields are
                        // written even when empty.
                        if (gerät.Text != string.Empty)
                        {
                            device11.Add(MDColumn.T012_Gerät_C002_Text, gerät.Text);
                        }

                        device11.Add(MDColumn.T012_Gerät_C003_Hersteller, gerät.Hersteller);
                        device11.Add(MDColumn.T012_Gerät_C004_TypModell, gerät.ModellTyp);
                        device11.Add(MDColumn.T012_Gerät_C007_Schutzklasse, gerät.Schutzklasse);
                        device11.Add(MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, gerät.AnwendungsTeil);
                        device11.Add(MDColumn.T012_Gerät_C019_Bemerkung, gerät.Bemerkung);

                        UpdateObjekt(geraeteID, device11, ObjektTypes.Device, null);
                    }
		        }
		
		        // With several matches, the expected parent is the customer, or the root when no
		        // customer was resolved.
		        if (dataTab.Rows.Count > 1)
		        {
                    int parentID = kundenID;
                    ObjektTypes parentType = ObjektTypes.Customer;

                    if (kundenID == 0)
                    {
                        parentID = 0;
                        parentType = ObjektTypes.Root;
                    }

                    bool objektIsParent = false;

                    // Eingefuegtes Geraet pruefen
                    for (int i = 0; i < dataTab.Rows.Count; i++)
                    {
                        geraeteID = Convert.ToInt32(dataTab.Rows[i][MDColumn.T012_Gerät_C000_ID_Device].ToString());

                        if (this.HasObjektSpecialParent(geraeteID, ObjektTypes.Device, parentID, parentType))
                        {
                            objektIsParent = true;
                            break;
                        }
                    }

                    // No match sits under the expected parent, so a copy is created there. Unlike
                    // the zero-row branch, the child status is updated here even when the parent
                    // is the root.
                    if (!objektIsParent)
                    {
                        #region Kunden das Geraet neu anlegen

                        if (gerät.Text == string.Empty)
                        {
                            gerät.Text = gerät.Identnummer;
                        }

                        Dataobjects.Gerät gerät1 = new Gerät(gerät.Identnummer, gerät.Text);
                        gerät1.Hersteller = gerät.Hersteller;
                        gerät1.ModellTyp = gerät.ModellTyp;
                        gerät1.Schutzklasse = gerät.Schutzklasse;
                        gerät1.AnwendungsTeil = gerät.AnwendungsTeil;
                        gerät1.Bemerkung = gerät.Bemerkung;

                        Objekt parentObj = GetObject(parentID, parentType);

                        this.InsertObjekt(gerät1, parentObj, device, null, null);
                        geraeteID = gerät1.DatabaseID;

                        // Status des Kunden aendern
                        ChangeChildStatus(parentID, parentType);

                        #endregion Kunden das Geraet neu anlegen

                    }
                    else if (überschreiben)
                    {
                        // Geraet überschreiben
                        Hashtable device11 = new Hashtable();
                        // The overwrite follows the same rules as in the one-match branch. It
                        // targets the first row found under the expected parent.
                        if (gerät.Text != string.Empty)
                        {
                            device11.Add(MDColumn.T012_Gerät_C002_Text, gerät.Text);
                        }
                            
                        device11.Add(MDColumn.T012_Gerät_C003_Hersteller, gerät.Hersteller);
                        device11.Add(MDColumn.T012_Gerät_C004_TypModell, gerät.ModellTyp);
                        device11.Add(MDColumn.T012_Gerät_C007_Schutzklasse, gerät.Schutzklasse);
                        device11.Add(MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, gerät.AnwendungsTeil);
                        device11.Add(MDColumn.T012_Gerät_C019_Bemerkung, gerät.Bemerkung);

                        UpdateObjekt(geraeteID, device11, ObjektTypes.Device, null);

                     }

		        }
                // The result is 0 only if no branch assigned an ID.
                return geraeteID;
            }
            catch (Exception ex) { log.Error(ex); throw; }
        }

        /// <summary>
        /// Writes one header row from config.Profiles into the profiles table, then one row per
        /// profile into the profile table. AcceptChanges is called once, after all inserts. If any
        /// insert throws, AcceptChanges is skipped and the exception is logged and rethrown.
        /// </summary>
        public void ImportConfig(Config config)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                Hashtable rows = new Hashtable();
                // Header columns hold the profile set's ID, text, info, count, and selected and
                // default indexes.
                rows.Add(MDColumn.T021_Profiles_C001_IdentNummer, config.Profiles.ID);
                rows.Add(MDColumn.T021_Profiles_C002_Text, config.Profiles.TXT);
                rows.Add(MDColumn.T021_Profiles_C003_Info, config.Profiles.Info);
                rows.Add(MDColumn.T021_Profiles_C004_Count, config.Profiles.Count);
                rows.Add(MDColumn.T021_Profiles_C005_Selected, config.Profiles.SelectedIndex);
                rows.Add(MDColumn.T021_Profiles_C006_Default, config.Profiles.DefaultIndex);
                this.myIDB.InsertIntoTable(MDTable.T021_Profiles, rows);

                // Each profile property is mapped to the profile-table column of the same name.
                // The profile set's own identity is not written into these rows.
                foreach (Profile profile in config.Profiles.ProfilesAL)
                {
                    Hashtable hashtable = new Hashtable();
                    hashtable.Add(MDColumn.T022_Profile_C001_IdentNummer, profile.ID);
                    hashtable.Add(MDColumn.T022_Profile_C002_Text, profile.TXT);
                    hashtable.Add(MDColumn.T022_Profile_C003_Root, profile.Root);
                    hashtable.Add(MDColumn.T022_Profile_C004_Kunde, profile.Kunde);
                    hashtable.Add(MDColumn.T022_Profile_C005_Liegenschaft, profile.Liegenschaft);
                    hashtable.Add(MDColumn.T022_Profile_C006_Gebäude, profile.Gebäude);
                    hashtable.Add(MDColumn.T022_Profile_C007_Ebene, profile.Ebene);
                    hashtable.Add(MDColumn.T022_Profile_C008_Raum, profile.Raum);
                    hashtable.Add(MDColumn.T022_Profile_C009_Verteiler, profile.Verteiler);
                    hashtable.Add(MDColumn.T022_Profile_C010_RCD, profile.RCD);
                    hashtable.Add(MDColumn.T022_Profile_C011_Stromkreis, profile.Stromkreis);
                    hashtable.Add(MDColumn.T022_Profile_C012_Betriebsmittel, profile.Betriebsmittel);
                    hashtable.Add(MDColumn.T022_Profile_C013_Anlage, profile.Anlage);
                    hashtable.Add(MDColumn.T022_Profile_C014_Maschine, profile.Maschine);
                    hashtable.Add(MDColumn.T022_Profile_C015_Gerät, profile.Gerät);
                    hashtable.Add(MDColumn.T022_Profile_C016_Erder, profile.Erder);
                    hashtable.Add(MDColumn.T022_Profile_C017_Messung, profile.Messung);
                    hashtable.Add(MDColumn.T022_Profile_C018_Definable, profile.Definable);
                    hashtable.Add(MDColumn.T022_Profile_C019_Fläche, profile.Fläche);
                    hashtable.Add(MDColumn.T022_Profile_C020_Standort, profile.Standort);
                    hashtable.Add(MDColumn.T022_Profile_C021_Potenzialausgleich, profile.Potenzialausgleich);
                    hashtable.Add(MDColumn.T022_Profile_C022_Messpunkt, profile.Messpunkt);
                    hashtable.Add(MDColumn.T022_Profile_C023_ReportDevice, profile.ReportDevice);
                    hashtable.Add(MDColumn.T022_Profile_C024_ESD, profile.ESD);
                    hashtable.Add(MDColumn.T022_Profile_C025_Pruefobjekt, profile.Pruefobjekt);
                    hashtable.Add(MDColumn.T022_Profile_C026_SeqVar, profile.SeqVar);
                    hashtable.Add(MDColumn.T022_Profile_C027_Classification, profile.Classification);
                    hashtable.Add(MDColumn.T022_Profile_C028_MeasurementStep, profile.MeasurementStep);
                    hashtable.Add(MDColumn.T022_Profile_C029_SightCheck, profile.SightCheck);
                    hashtable.Add(MDColumn.T022_Profile_C030_Limit, profile.Limit);
                    hashtable.Add(MDColumn.T022_Profile_C031_Param, profile.Param);
                    hashtable.Add(MDColumn.T022_Profile_C032_Tuple, profile.Tuple);
                    hashtable.Add(MDColumn.T022_Profile_C033_MValue, profile.MValue);
                    hashtable.Add(MDColumn.T022_Profile_C034_Gruppe, profile.Gruppe);
                    hashtable.Add(MDColumn.T022_Profile_C035_SeqVarMess, profile.SeqVarMess);
                    hashtable.Add(MDColumn.T022_Profile_C036_SecutestS5Measurement, profile.SecutestS5Measurement);
                    this.myIDB.InsertIntoTable(MDTable.T022_Profile, hashtable);
                }
                // Committing happens here, after the header row and every profile row have been
                // inserted.
                this.myIDB.AcceptChanges();
            }
            catch (Exception exception) { log.Error(exception); throw; }
        }

        /// <summary>
        /// Registers the identity of a measuring device by passing it to InsertMessgerät. Failures
        /// are logged and rethrown.
        /// </summary>
        protected void ImportDeviceIdent(IIdent identity, DeviceID deviceID)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                InsertMessgerät(identity, deviceID);
            }
            catch (Exception exception) { log.Error(exception); throw; }
        }

        /// <summary>
        /// Casts the child object to a customer, so any other object type fails the cast; that
        /// exception is logged and rethrown. Every customer field, plus the parent ID and parent
        /// type, is mapped to its column, with the enum values Art and parentType stored as int.
        /// The value returned by InsertIntoTable is returned unchanged.
        /// </summary>
        protected int InsertObjektKunde(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);
                Hashtable rows = new Hashtable();
                int num = 0;
                Kunde kunde = (Kunde)childObjekt;

                rows.Add(MDColumn.T001_Kunde_C001_IdentNummer, kunde.Identnummer);
                rows.Add(MDColumn.T001_Kunde_C002_Text, kunde.Text);
                rows.Add(MDColumn.T001_Kunde_C003_Art, (int)kunde.Art);
                rows.Add(MDColumn.T001_Kunde_C004_Titel, kunde.Titel);
                rows.Add(MDColumn.T001_Kunde_C005_Anrede, kunde.Anrede);
                rows.Add(MDColumn.T001_Kunde_C006_Vorname, kunde.Vorname);
                rows.Add(MDColumn.T001_Kunde_C007_Nachname, kunde.Nachname);
                rows.Add(MDColumn.T001_Kunde_C008_Anschrift, kunde.Anschrift);
                rows.Add(MDColumn.T001_Kunde_C009_PLZ, kunde.Postleitzahl);
                rows.Add(MDColumn.T001_Kunde_C010_Ort, kunde.Ort);
                rows.Add(MDColumn.T001_Kunde_C011_Land, kunde.Land);
                rows.Add(MDColumn.T001_Kunde_C012_Telefon, kunde.Telefon);
                rows.Add(MDColumn.T001_Kunde_C013_Mobile, kunde.Mobile);
                rows.Add(MDColumn.T001_Kunde_C014_Fax, kunde.Fax);
                rows.Add(MDColumn.T001_Kunde_C015_EMail, kunde.EMail);
                rows.Add(MDColumn.T001_Kunde_C016_Hompage, kunde.Homepage);
                rows.Add(MDColumn.T001_Kunde_C017_Bemerkung, kunde.Bemerkung);
                rows.Add(MDColumn.T001_Kunde_C018_Kostenstelle, kunde.Kostenstelle);
                rows.Add(MDColumn.T001_Kunde_C019_Def_01, kunde.Def01);
                rows.Add(MDColumn.T001_Kunde_C020_Def_02, kunde.Def02);
                rows.Add(MDColumn.T001_Kunde_C021_Def_03, kunde.Def03);
                rows.Add(MDColumn.T001_Kunde_C022_Def_04, kunde.Def04);
                rows.Add(MDColumn.T001_Kunde_C023_Def_05, kunde.Def05);
                rows.Add(MDColumn.T001_Kunde_C024_Def_06, kunde.Def06);
                // The parent link is stored as a pair of ID and type, for example 0 with the Root
                // type value for a customer at the top of the tree.
                rows.Add(MDColumn.T001_Kunde_C025_ID_ParentObj, parentDatabaseID);
                rows.Add(MDColumn.T001_Kunde_C026_ID_ParentObjType, (int)parentType);

                num = this.myIDB.InsertIntoTable(MDTable.T001_Kunde, rows);
                return num;
            }
            catch (Exception exception) { log.Error(exception); throw; }
        }
    }
}
