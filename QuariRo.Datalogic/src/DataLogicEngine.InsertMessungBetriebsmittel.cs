/*
 * Writes imported measurement and equipment objects into database tables. Each method fills a
 * Hashtable mapping MDColumn keys to values and passes it to myIDB.InsertIntoTable, which returns
 * the new row's ID. InsertObjektMessung inserts the measurement row first. It then uses that ID to
 * link each measured value, parameter and verification through the T017, T018 and T028 link
 * tables. InsertObjektBetriebsmittel and InsertObjektMaschine resolve selection-list fields
 * through GetAuswahllisteFromXMLDevice and GetAWLValueOrDefault; InsertObjektErder and
 * InsertObjektAnlage copy fields directly. Type IDs resolved from text are cached in static
 * dictionaries that persist across calls.
 */
using System;
using System.Collections;
using System.Linq;
using log4net;

using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataLogic;
using QuariRo.Transfer;
using QuariRo.Dataobjects;
using QuariRo.XMLEngine;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Database;



namespace QuariRo.Datalogic
{
  public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
  {
    #region Insert der neuen dynamischen Objekte

    /// <summary>
    /// Inserts the objekt messung childs.
    /// </summary>
    /// <param name="childObjekt">The child objekt.</param>
    /// <param name="parentDatabaseID">The parent database ID.</param>
    /// <param name="parentType">Type of the parent.</param>
    /// <returns></returns>
    protected int InsertObjektMessung(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType,DeviceID device)
    {
      // Any exception, including a failed cast or a failed insert, is logged and rethrown
      // unchanged, so the caller sees the original failure.
      try
      {
          
        if (log.IsDebugEnabled) log.Debug(null);

        // One Hashtable per row; Hashtable.Add throws ArgumentException on a repeated key, so
        // every branch below adds each column exactly once.
        Hashtable ht = new Hashtable();
        int newIDMessungObj = 0;

        // Throws InvalidCastException if childObjekt is not a Messung; the catch below logs it and
        // rethrows.
        Messung messung = (Messung)childObjekt;

        ht.Add(MDColumn.T014_Messung_C001_IdentNummer, messung.Identnummer);
        ht.Add(MDColumn.T014_Messung_C002_Text, messung.Text);

        // A MessartID of 3333 means the type ID comes from the device via the Messart text rather
        // than from the enum. The result is cached in the static dictAWLMessungenID by device and
        // text, so each text costs one lookup per device and process.
        if (messung.MessartID == MessartID.NO_MEASUREMENT_ID)
        {
            // The cache key joins the device's string form and the Messart text with a pipe, so
            // the same text on two devices gets two separate entries and two lookups.
            if (DataLogicEngine.dictAWLMessungenID.ContainsKey(device + "|" + messung.Messart))
            {
                ht.Add(MDColumn.T014_Messung_C003_ID_Typ, DataLogicEngine.dictAWLMessungenID[device + "|" + messung.Messart]);
            }
            else
            {
                // A cache miss asks GetMessartID for the ID, stores it in the row and adds it to
                // the cache, so later measurements with the same device and text skip the lookup.
                int MessartID = (int)this.GetMessartID(messung.Messart, device);
                ht.Add(MDColumn.T014_Messung_C003_ID_Typ, MessartID);
                DataLogicEngine.dictAWLMessungenID.Add(device + "|" + messung.Messart, MessartID);
            }
        }
        else
        {
            // A known Messart enum value is stored as its integer value without touching the
            // cache.
            ht.Add(MDColumn.T014_Messung_C003_ID_Typ, (int)messung.MessartID);
        }

        ht.Add(MDColumn.T014_Messung_C004_Typ, messung.Messart);
        ht.Add(MDColumn.T014_Messung_C005_Testdate, messung.Datum);
        ht.Add(MDColumn.T014_Messung_C006_Tester, messung.Prüfer);
        ht.Add(MDColumn.T014_Messung_C009_Vollständig, messung.Komplett);
        ht.Add(MDColumn.T014_Messung_C010_Erfolgreich, messung.Erfolgreich);

        // With no import test-device list, the TestdeviceIdentID from the import is stored as it
        // is; otherwise it is mapped to a database ID in the branches below.
        if (myImportTestDeviceList == null)
        {
          ht.Add(MDColumn.T014_Messung_C011_ID_Messgerät, messung.TestdeviceIdentID);
        }
        else
        {
          // A nonzero ID is looked up in the import list. When found, it goes through
          // InsertMessgerät and the returned ID is stored; when not found, 0 is stored.
          if (messung.TestdeviceIdentID != 0)
          {
            QuariRo.Dataobjects.TestdeviceIdent item = GetTestdeviceListItem(messung.TestdeviceIdentID);

            if (item != null)
            {
              int idx = InsertMessgerät(item);
              ht.Add(MDColumn.T014_Messung_C011_ID_Messgerät, idx);
            }
            else
            {
              ht.Add(MDColumn.T014_Messung_C011_ID_Messgerät, 0);
            }
          }
          else if (myImportTestDeviceList.Count == 0)
          {
            ht.Add(MDColumn.T014_Messung_C011_ID_Messgerät, MessGeräteID);

          }
          else
          {
            ht.Add(MDColumn.T014_Messung_C011_ID_Messgerät, 0);
          }
        }

        // The parent's row ID and its ObjektTypes value together record which object this
        // measurement hangs under.
        ht.Add(MDColumn.T014_Messung_C012_ID_ParentObj, parentDatabaseID);
        ht.Add(MDColumn.T014_Messung_C013_ID_ParentObjType, (int)parentType);

        // Only the first measured value fills the MW and GW summary columns. With an empty
        // MesswerteList both columns are left out of the Hashtable.
        if (messung.MesswerteList.Count > 0)
        {
          ht.Add(MDColumn.T014_Messung_C007_MW, Messwert.GetMesswert(messung.MesswerteList[0].Value, messung.MesswerteList[0].Unit));
          ht.Add(MDColumn.T014_Messung_C008_GW, Messwert.GetGrenzwert(messung.MesswerteList[0]));
        }

        //Einfuegen der Messung als Objekt
        newIDMessungObj = myIDB.InsertIntoTable(MDTable.T014_Messung, ht);

        //Einfuegen der Messwertliste und Verknuepfung Messung Messwert
        foreach (Messwert messWert in messung.MesswerteList)
        {
          // A new Hashtable per value is needed, since re-adding the same column keys to one table
          // would throw.
          Hashtable htm = new Hashtable();

          // Same 3333 rule as for the measurement type, resolved through GetMessgrößenID and
          // cached in dictAWLMessgrößenID by device and variable text.
          if (messWert.VariableID == MessGrößenID.NO_VARIABLE_ID)
          {
            // Uses the same device-and-text cache key pattern as the Messart lookup, in the
            // separate dictAWLMessgrößenID dictionary.
            if (DataLogicEngine.dictAWLMessgrößenID.ContainsKey(device + "|" + messWert.Variable))
            {
                htm.Add(MDColumn.T015_Messwert_C001_ID_Variable, DataLogicEngine.dictAWLMessgrößenID[device + "|" + messWert.Variable]);
            }
            else
            {
                int MessgrößenID = (int)this.GetMessgrößenID(messWert.Variable, device);
                htm.Add(MDColumn.T015_Messwert_C001_ID_Variable, MessgrößenID);
                DataLogicEngine.dictAWLMessgrößenID.Add(device + "|" + messWert.Variable, MessgrößenID);
            }
          }
          else
          {
            htm.Add(MDColumn.T015_Messwert_C001_ID_Variable, (int)messWert.VariableID);
          }

          htm.Add(MDColumn.T015_Messwert_C002_Variable, messWert.Variable);
          htm.Add(MDColumn.T015_Messwert_C003_Wert, messWert.Value);
          htm.Add(MDColumn.T015_Messwert_C004_Einheit, messWert.Unit);
          htm.Add(MDColumn.T015_Messwert_C005_UntererGrenzwert, messWert.Lowerlimit);
          htm.Add(MDColumn.T015_Messwert_C006_ObererGrenzwert, messWert.Upperlimit);
          htm.Add(MDColumn.T015_Messwert_C007_UntereToleranz, messWert.LowerToleranz);
          htm.Add(MDColumn.T015_Messwert_C008_ObereToleranz, messWert.UpperToleranz);
          htm.Add(MDColumn.T015_Messwert_C009_Sollwert, messWert.Sollwert);
          htm.Add(MDColumn.T015_Messwert_C010_Erfolgreich, messWert.Erfolgreich);

          // Each measured value gets its own T015 row; its returned ID is then paired with the
          // measurement ID in a T017 link row.
          int newIDMessWert = myIDB.InsertIntoTable(MDTable.T015_Messwert, htm);

          Hashtable htmlt = new Hashtable();

          htmlt.Add(MDColumn.T017_LT_Result_C000_ID_Messung, newIDMessungObj);
          htmlt.Add(MDColumn.T017_LT_Result_C001_ID_Messwert, newIDMessWert);

          myIDB.InsertIntoTable(MDTable.T017_LT_Result, htmlt);
        }

        //Einfuegen der Parameterliste und Verknuepfung Messung Parameter
        foreach (Parameter param in messung.ParameterList)
        {
          Hashtable htp = new Hashtable();

          // Only a parameter without a selection-list type ID is resolved. This cache is keyed by
          // the Selectionlist text alone, not by device.
          if (param.SelectionlistTypeID == AWLListe.AWL_NO_ID)
          {
            if (DataLogicEngine.dictAWLListMapping.ContainsKey(param.Selectionlist))
            {
                // Writes the resolved ID back into the Parameter object, so the caller's object
                // keeps it after this method returns.
                param.SelectionlistTypeID = DataLogicEngine.dictAWLListMapping[param.Selectionlist];
            }
            else
            {

                // Both error-level messages are logged only on a cache miss; later parameters with
                // the same Selectionlist text resolve silently from dictAWLListMapping.
                log.Error("Keine AWL_ID für " + param.Selectionlist + ", value: " + param.Value);

                // The ID returned by GetAWLType is stored on the parameter and cached as it is,
                // and becomes the value for the T016 type-ID column.
                var selectionListEnum = GetAWLType(param.Selectionlist);

                param.SelectionlistTypeID = selectionListEnum;

                DataLogicEngine.dictAWLListMapping.Add(param.Selectionlist, param.SelectionlistTypeID);

                log.Error("Ermittung der AuswahllistenID anhand des Textes: " + param.SelectionlistTypeID);

            }
          }

          htp.Add(MDColumn.T016_Parameter_C001_Auswahlliste, param.Selectionlist);
          htp.Add(MDColumn.T016_Parameter_C002_AuswahllisteTypeID, param.SelectionlistTypeID);
          htp.Add(MDColumn.T016_Parameter_C003_Parameter, param.Value);

          // One T016 row per parameter; its ID and the measurement ID then form a T018 link row.
          int newIDParam = myIDB.InsertIntoTable(MDTable.T016_Parameter, htp);

          Hashtable htmpar = new Hashtable();

          htmpar.Add(MDColumn.T018_LT_Param_C000_ID_Messung, newIDMessungObj);
          htmpar.Add(MDColumn.T018_LT_Param_C001_ID_Parameter, newIDParam);

          myIDB.InsertIntoTable(MDTable.T018_LT_Param, htmpar);
        }

        //Einfuegen der Verifikationsliste und Verknempfung 
        foreach (Verification verification in messung.VerificationList)
        {
          Hashtable htv = new Hashtable();

          // The verification variable ID is looked up with GetMessgrößenID and cached in
          // dictAWLMessgrößenID by device and text. Every verification goes through this
          // lookup; there is no 3333 check here.
          if (DataLogicEngine.dictAWLMessgrößenID.ContainsKey(device + "|" + verification.Variable))
          {
            // A cache hit reuses the ID already stored for this device and text, whether it came
            // from a measured value or from an earlier verification.
            htv.Add(MDColumn.T027_Verification_C001_ID_Variable, DataLogicEngine.dictAWLMessgrößenID[device + "|" + verification.Variable]);
          }
          else
          {
            // On a miss the ID comes from GetMessgrößenID, the same lookup used for measured
            // values, and is cached for both kinds of row.
            int MessgrößenID = (int)this.GetMessgrößenID(verification.Variable, device);
            htv.Add(MDColumn.T027_Verification_C001_ID_Variable, MessgrößenID);
            DataLogicEngine.dictAWLMessgrößenID.Add(device + "|" + verification.Variable, MessgrößenID);

          }

          htv.Add(MDColumn.T027_Verification_C002_Variable, verification.Variable);
          htv.Add(MDColumn.T027_Verification_C003_Wert, verification.Value);
          htv.Add(MDColumn.T027_Verification_C004_Sollwert, verification.Sollwert);
          htv.Add(MDColumn.T027_Verification_C005_Erfolgreich, verification.Erfolgreich);

          // One T027 row per verification, linked to the measurement through a T028 row holding
          // both IDs.
          int newIDVer = myIDB.InsertIntoTable(MDTable.T027_Verification, htv);

          Hashtable htlv = new Hashtable();

          htlv.Add(MDColumn.T028_LT_Verification_C000_ID_Messung, newIDMessungObj);
          htlv.Add(MDColumn.T028_LT_Verification_C001_ID_Verification, newIDVer);

          myIDB.InsertIntoTable(MDTable.T028_LT_Verification, htlv);
        }

        // Returns the T014 measurement row ID; the value, parameter and verification rows are
        // reachable only through the link tables.
        return newIDMessungObj;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }


    /// <summary>
    /// Returns the device's selection list whose ID converts to the integer value of awlListe, or
    /// null when there is none. Null is also returned when the device, its Auswahllisten or
    /// AuswahllistenAL is null, and when the search fails. Convert.ToInt32 throws for an ID it
    /// cannot convert, and SingleOrDefault throws when more than one list matches. Both of those
    /// exceptions are caught and logged here, so a malformed list yields null instead of aborting
    /// the calling insert.
    /// </summary>
    private Auswahlliste GetAuswahllisteFromXMLDevice(IXMLDevice iXMLDevice, AWLListe awlListe)
    {
      // The outer handler logs and rethrows; the inner handler below swallows lookup failures and
      // leaves retVal null.
      try
      {
        if (log.IsDebugEnabled) log.Debug(null);


        Auswahlliste retVal = null;

        if (iXMLDevice != null
            && iXMLDevice.Auswahllisten != null
            && iXMLDevice.Auswahllisten.AuswahllistenAL != null)
        {
            try
            {

                // SingleOrDefault gives null when no list matches. Convert.ToInt32 turns a null ID
                // into 0.
                retVal = iXMLDevice.Auswahllisten.AuswahllistenAL
                                                    .Where(awl => Convert.ToInt32(awl.ID) == (int)awlListe)
                                                    .SingleOrDefault();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        return retVal;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }


    /// <summary>
    /// Inserts the objekt betriebsmittel childs.
    /// </summary>
    /// <param name="childObjekt">The child objekt.</param>
    /// <param name="parentDatabaseID">The parent database ID.</param>
    /// <param name="iXMLDevice">The i XML device.</param>
    /// <param name="parentType">Type of the parent.</param>
    /// <returns></returns>
    protected int InsertObjektBetriebsmittel(Objekt childObjekt, int parentDatabaseID, IXMLDevice iXMLDevice, ObjektTypes parentType)
    {
      try
      {
        if (log.IsDebugEnabled) log.Debug(null);

        Hashtable ht = new Hashtable();
        int newIDBetriebsmittel = 0;

        // Throws InvalidCastException if childObjekt is not a Betriebsmittel; the catch logs and
        // rethrows it.
        Betriebsmittel betriebsmittel = (Betriebsmittel)childObjekt;

        ht.Add(MDColumn.T009_Betriebsmittel_C001_IdentNummer, betriebsmittel.Identnummer);
        ht.Add(MDColumn.T009_Betriebsmittel_C002_Text, betriebsmittel.Text);


        // Fetches the five selection lists this row needs from the device on every call, with no
        // caching. Each may be null when the device lacks that list.
        Auswahlliste awlArt = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_BM_ART);
        Auswahlliste awlLeitungsart = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERART);
        Auswahlliste awlQuerschnitt = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_QUERSCHNITT);
        Auswahlliste awlAderanzahl = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERANZAHL);
        Auswahlliste awlStandort = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_LOCATION);

        // Each selection-list column is computed by GetAWLValueOrDefault from the fetched list and
        // the object's own field, so that the fallback stays in one method.
        ht.Add(MDColumn.T009_Betriebsmittel_C004_Typ, GetAWLValueOrDefault(awlArt, betriebsmittel.Art));
        ht.Add(MDColumn.T009_Betriebsmittel_C005_Leitungsart, GetAWLValueOrDefault(awlLeitungsart, betriebsmittel.Leitungsart));
        ht.Add(MDColumn.T009_Betriebsmittel_C006_Querschnitt, GetAWLValueOrDefault(awlQuerschnitt, betriebsmittel.Leiterquerschnitt));
        ht.Add(MDColumn.T009_Betriebsmittel_C007_Aderanzahl, GetAWLValueOrDefault(awlAderanzahl, betriebsmittel.Aderanzahl));
        ht.Add(MDColumn.T009_Betriebsmittel_C008_Standort, GetAWLValueOrDefault(awlStandort, betriebsmittel.Standort));
        ht.Add(MDColumn.T009_Betriebsmittel_C009_Bemerkung, betriebsmittel.Bemerkung);
        ht.Add(MDColumn.T009_Betriebsmittel_C010_Def_01, betriebsmittel.Def01);
        ht.Add(MDColumn.T009_Betriebsmittel_C011_Def_02, betriebsmittel.Def02);
        ht.Add(MDColumn.T009_Betriebsmittel_C012_Def_03, betriebsmittel.Def03);
        ht.Add(MDColumn.T009_Betriebsmittel_C013_Def_04, betriebsmittel.Def04);
        ht.Add(MDColumn.T009_Betriebsmittel_C014_Def_05, betriebsmittel.Def05);
        ht.Add(MDColumn.T009_Betriebsmittel_C015_Def_06, betriebsmittel.Def06);
        // Parent row ID and parent type place this row under its owner, as in the other insert
        // methods.
        ht.Add(MDColumn.T009_Betriebsmittel_C016_ID_ParentObj, parentDatabaseID);
        ht.Add(MDColumn.T009_Betriebsmittel_C017_ID_ParentObjType, (int)parentType);

        // Returns the new T009 row ID, with no child rows or link tables.
        newIDBetriebsmittel = myIDB.InsertIntoTable(MDTable.T009_Betriebsmittel, ht);

        return newIDBetriebsmittel;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }

    /// <summary>
    /// Inserts the objekt erder childs.
    /// </summary>
    /// <param name="childObjekt">The child objekt.</param>
    /// <param name="parentDatabaseID">The parent database ID.</param>
    /// <param name="parentType">Type of the parent.</param>
    /// <returns></returns>
    protected int InsertObjektErder(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
      try
      {
        if (log.IsDebugEnabled) log.Debug(null);

        Hashtable ht = new Hashtable();
        int newIDErder = 0;

        // Throws InvalidCastException if childObjekt is not an Erder; the catch logs and rethrows
        // it.
        Erder erder = (Erder)childObjekt;

        // Every column is copied straight from the Erder object, with no selection-list lookup and
        // no device parameter.
        ht.Add(MDColumn.T013_Erder_C001_IdentNummer, erder.Identnummer);
        ht.Add(MDColumn.T013_Erder_C002_Text, erder.Text);
        ht.Add(MDColumn.T013_Erder_C003_Bemerkung, erder.Bemerkung);
        ht.Add(MDColumn.T013_Erder_C004_Def_01, erder.Def01);
        ht.Add(MDColumn.T013_Erder_C005_Def_02, erder.Def02);
        ht.Add(MDColumn.T013_Erder_C006_Def_03, erder.Def03);
        ht.Add(MDColumn.T013_Erder_C007_Def_04, erder.Def04);
        ht.Add(MDColumn.T013_Erder_C008_Def_05, erder.Def05);
        ht.Add(MDColumn.T013_Erder_C009_Def_06, erder.Def06);
        ht.Add(MDColumn.T013_Erder_C010_ID_ParentObj, parentDatabaseID);
        ht.Add(MDColumn.T013_Erder_C011_ID_ParentObjType, (int)parentType);

        // Returns the new T013 row ID.
        newIDErder = myIDB.InsertIntoTable(MDTable.T013_Erder, ht);

        return newIDErder;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }

    /// <summary>
    /// Inserts the objekt maschine childs.
    /// </summary>
    /// <param name="childObjekt">The child objekt.</param>
    /// <param name="parentDatabaseID">The parent database ID.</param>
    /// <param name="iXMLDevice">The i XML device.</param>
    /// <param name="parentType">Type of the parent.</param>
    /// <returns></returns>
    protected int InsertObjektMaschine(Objekt childObjekt, int parentDatabaseID, IXMLDevice iXMLDevice, ObjektTypes parentType)
    {
      try
      {
        if (log.IsDebugEnabled) log.Debug(null);

        Hashtable ht = new Hashtable();
        int newIDMaschine = 0;

        // Throws InvalidCastException if childObjekt is not a Maschine; the catch logs and
        // rethrows it.
        Maschine maschine = (Maschine)childObjekt;

        // Two selection lists feed the rated current and characteristic columns. The three below
        // are the same line-type, cross-section and conductor-count lists that
        // InsertObjektBetriebsmittel uses.
        Auswahlliste awlIN = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_I_N);
        Auswahlliste awlCharakteristik = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_CHARAKTERISTIK);

        //# 468 
        Auswahlliste awlLeitungsart = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERART);
        Auswahlliste awlQuerschnitt = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_QUERSCHNITT);
        Auswahlliste awlAderanzahl = GetAuswahllisteFromXMLDevice(iXMLDevice, AWLListe.AWL_STKR_LEITERANZAHL);



        ht.Add(MDColumn.T011_Maschine_C001_IdentNummer, maschine.Identnummer);
        ht.Add(MDColumn.T011_Maschine_C002_Text, maschine.Text);
        // Selection-list columns go through GetAWLValueOrDefault with the matching field, as in
        // InsertObjektBetriebsmittel.
        ht.Add(MDColumn.T011_Maschine_C003_IN, GetAWLValueOrDefault(awlIN, maschine.IN));
        ht.Add(MDColumn.T011_Maschine_C004_Charakter, GetAWLValueOrDefault(awlCharakteristik, maschine.Charakteristik));

        //# 468
        ht.Add(MDColumn.T011_Maschine_C005_Leitungsart, GetAWLValueOrDefault(awlLeitungsart, maschine.Leitungsart));
        ht.Add(MDColumn.T011_Maschine_C006_Querschnitt, GetAWLValueOrDefault(awlQuerschnitt, maschine.Leiterquerschnitt));
        ht.Add(MDColumn.T011_Maschine_C007_Aderanzahl, GetAWLValueOrDefault(awlAderanzahl, maschine.Aderanzahl));


        ht.Add(MDColumn.T011_Maschine_C008_Bemerkung, maschine.Bemerkung);
        ht.Add(MDColumn.T011_Maschine_C009_Def_01, maschine.Def01);
        ht.Add(MDColumn.T011_Maschine_C010_Def_02, maschine.Def02);
        ht.Add(MDColumn.T011_Maschine_C011_Def_03, maschine.Def03);
        ht.Add(MDColumn.T011_Maschine_C012_Def_04, maschine.Def04);
        ht.Add(MDColumn.T011_Maschine_C013_Def_05, maschine.Def05);
        ht.Add(MDColumn.T011_Maschine_C014_Def_06, maschine.Def06);
        // Parent row ID and parent type link the machine row to its owner.
        ht.Add(MDColumn.T011_Maschine_C015_ID_ParentObj, parentDatabaseID);
        ht.Add(MDColumn.T011_Maschine_C016_ID_ParentObjType, (int)parentType);

        // Returns the new T011 row ID.
        newIDMaschine = myIDB.InsertIntoTable(MDTable.T011_Maschine, ht);

        return newIDMaschine;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }

    /// <summary>
    /// Inserts the objekt anlage childs.
    /// </summary>
    /// <param name="childObjekt">The child objekt.</param>
    /// <param name="parentDatabaseID">The parent database ID.</param>
    /// <param name="parentType">Type of the parent.</param>
    /// <returns></returns>
    protected int InsertObjektAnlage(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
    {
      try
      {
        if (log.IsDebugEnabled) log.Debug(null);

        Hashtable ht = new Hashtable();
        int newIDAnlage = 0;

        // Throws InvalidCastException if childObjekt is not an Anlage; the catch logs and rethrows
        // it.
        Anlage anlage = (Anlage)childObjekt;

        // All columns are copied directly from the Anlage object, the same way InsertObjektErder
        // fills its row.
        ht.Add(MDColumn.T010_Anlage_C001_IdentNummer, anlage.Identnummer);
        ht.Add(MDColumn.T010_Anlage_C002_Text, anlage.Text);
        ht.Add(MDColumn.T010_Anlage_C003_Bemerkung, anlage.Bemerkung);
        ht.Add(MDColumn.T010_Anlage_C004_Def_01, anlage.Def01);
        ht.Add(MDColumn.T010_Anlage_C005_Def_02, anlage.Def02);
        ht.Add(MDColumn.T010_Anlage_C006_Def_03, anlage.Def03);
        ht.Add(MDColumn.T010_Anlage_C007_Def_04, anlage.Def04);
        ht.Add(MDColumn.T010_Anlage_C008_Def_05, anlage.Def05);
        ht.Add(MDColumn.T010_Anlage_C009_Def_06, anlage.Def06);
        ht.Add(MDColumn.T010_Anlage_C010_ID_ParentObj, parentDatabaseID);
        ht.Add(MDColumn.T010_Anlage_C011_ID_ParentObjType, (int)parentType);

        // Returns the new T010 row ID, which the caller can pass as parentDatabaseID when
        // inserting child objects.
        newIDAnlage = myIDB.InsertIntoTable(MDTable.T010_Anlage, ht);

        return newIDAnlage;
      }
      catch (Exception e)
      {
        log.Error(e);
        throw;
      }
    }

    #endregion
  }
}
