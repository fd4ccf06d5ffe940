/*
 * Turns the rows of a DataSet's first table into a tree of inspection objects and passes that tree
 * to the database import. ImportDataSet checks the table name and the minimum column count, then
 * calls the ImportDataSetGet* extractors for every row. The customer, location and RCD extractors
 * read the columns for that table's layout and return null when the ID and designation cells are
 * both empty. The non-null objects of a row go under a temporary root. ImportDataSetObjekte chains
 * them parent to child and merges the chain into one shared DatabaseDevice, which ImportDatabase
 * receives after the last row; ImportDS must be assigned before the call.
 */
namespace QuariRo.Datalogic
{
public partial class DataLogicEngine : DataLogicEngineBase, QuariRo.Contracts.DataLogic.IDataLogicEngine
{
 /// <summary>
 /// Reports failures through Error and ErrorMessage instead of throwing: every check failure below
 /// is raised inside the try and turned into those fields by the catch. The finally block signals
 /// DelegateThreadFinished when it is set, clears ThreadStop and sets ImportDS to null. Each loaded
 /// DataSet is therefore imported at most once, and a second call without a new ImportDS ends with
 /// the NO_DATA message.
 /// </summary>
 public void ImportDataSet(System.IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
 {QuariRo.Contracts.Enums.DeviceID device = MyDevice;
  this.ResetError(true);try
 {if (ImportDS != null)
   { if (ImportDS.Tables.Count > 0)
     { if (this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T005_Datei_ESD ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T006_Datei_Maschinen_Profitest204 ||
        this.ImportDS.Tables[0].TableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      { int iColumnCount = this.ImportDataSetGetColumnAnzahl(this.ImportDS.Tables[0].TableName);
       // Only a minimum is enforced, so extra columns pass; a T005 ESD table, for example, needs
       // at least 6. Unknown table names never get here because the name test above rejects them
       // with the NO_TABLE message.
       if (this.ImportDS.Tables[0].Columns.Count >= iColumnCount)
       { int iRowCount = this.ImportDS.Tables[0].Rows.Count;var dbDev = new QuariRo.Dataobjects.DatabaseDevice(this.GetObject(0, QuariRo.Contracts.Enums.ObjektTypes.Root));
            // dbDev, built just above on the object from GetObject(0, Root), collects the merged
            // objects of all rows and is handed on only after the loop. With zero rows the loop is
            // skipped and ImportDatabase still runs.
            for (int r = 0; r < iRowCount; r++)
           {if (progress != null) progress.Report(new CYTETIA.Core.ProgressInfo(iRowCount, r, QuariRo.Datalogic.Properties.Resources.IMPORT_DATA));
            // A fresh root for each row serves only as an ordered holder; ImportDataSetObjekte
            // adds its entries or their subtrees to dbDev, never the root itself.
            QuariRo.Dataobjects.Objekt root = new QuariRo.Dataobjects.Objekt();
                  System.Data.DataRow dr = this.ImportDS.Tables[0].Rows[r];
                  // The extractors run from customer inward, and only non-null results are added,
                  // so the order of these Add calls is the nesting order. A T001 row whose
                  // customer cells are empty, for example, starts its chain at Gebäude.
                  QuariRo.Dataobjects.Kunde kunde = this.ImportDataSetGetKunde(dr, this.ImportDS.Tables[0].TableName);     if (kunde != null) root.Add(kunde);
                  QuariRo.Dataobjects.Liegenschaft liegenschaft = this.ImportDataSetGetLiegenschaft(dr, this.ImportDS.Tables[0].TableName);  if (liegenschaft != null) root.Add(liegenschaft);
                  QuariRo.Dataobjects.Gebäude gebäude = this.ImportDataSetGetGebäude(dr, this.ImportDS.Tables[0].TableName);     if (gebäude != null) root.Add(gebäude);
                  QuariRo.Dataobjects.Verteiler verteiler = this.ImportDataSetGetVerteiler(dr, this.ImportDS.Tables[0].TableName);   if (verteiler != null) root.Add(verteiler);
                  QuariRo.Dataobjects.Ebene ebene = this.ImportDataSetGetEbene(dr, this.ImportDS.Tables[0].TableName);        if (ebene != null) root.Add(ebene);
                  QuariRo.Dataobjects.Raum raum = this.ImportDataSetGetRaum(dr, this.ImportDS.Tables[0].TableName);         if (raum != null) root.Add(raum);
                  QuariRo.Dataobjects.RCD rcd = this.ImportDataSetGetRCD(dr, this.ImportDS.Tables[0].TableName, device);       if (rcd != null) root.Add(rcd);
                  QuariRo.Dataobjects.Stromkreis stromkreis = this.ImportDataSetGetStromkreis(dr, this.ImportDS.Tables[0].TableName, device);  if (stromkreis != null) root.Add(stromkreis);
                  QuariRo.Dataobjects.Betriebsmittel betriebsm = this.ImportDataSetGetBetriebsmittel(dr, this.ImportDS.Tables[0].TableName, device);if (betriebsm != null) root.Add(betriebsm);
                  QuariRo.Dataobjects.Maschine maschine = this.ImportDataSetGetMaschine(dr, this.ImportDS.Tables[0].TableName, device);    if (maschine != null) root.Add(maschine);
                  QuariRo.Dataobjects.Gerät gerät = this.ImportDataSetGetGerät(dr, this.ImportDS.Tables[0].TableName);          if (gerät != null) root.Add(gerät);
                  QuariRo.Dataobjects.ESD esd = this.ImportDataSetGetESD(dr, this.ImportDS.Tables[0].TableName);           if (esd != null) root.Add(esd);
                  QuariRo.Dataobjects.Pruefobjekt prüfobjekt = this.ImportDataSetGetPruefobjekt(dr, this.ImportDS.Tables[0].TableName);   if (prüfobjekt != null) root.Add(prüfobjekt);

                  // Merging happens before the next row is read, so a later row with a matching
                  // customer and building can be attached under the nodes an earlier row created.
                  this.ImportDataSetObjekte(root, dbDev);if (progress != null) progress.Report(new CYTETIA.Core.ProgressInfo(iRowCount, r + 1, QuariRo.Datalogic.Properties.Resources.IMPORT_DATA));
                }
                // Runs once per import, only after every row has been merged.
                this.ImportDatabase(dbDev, device, null, null);
            }
            else throw new System.Exception(QuariRo.Datalogic.Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
          }
          else throw new System.Exception(QuariRo.Datalogic.Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
        }
        else throw new System.Exception(QuariRo.Datalogic.Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
      }
      else throw new System.Exception(QuariRo.Datalogic.Properties.Resources.NO_DATA);

      // Reached only when nothing threw; it closes the run with a 1-of-1 report after the per-row
      // reports.
      if (progress != null) progress.Report(new CYTETIA.Core.ProgressInfo(1, 1, QuariRo.Datalogic.Properties.Resources.IMPORT_DATA));
    }
    catch (System.Exception ex)
    { log.Error(ex);
      // Any failure ends here, including an extractor's rethrown exception for a missing column.
      // ImportDatabase is then skipped, so rows already merged into dbDev are not imported.
      Error = true;
      ErrorMessage = ex.Message.ToString();
    }
    finally
    { if (DelegateThreadFinished != null) DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.DL_Import_Database);
      ThreadStop = false;
      this.ImportDS = null;
    }
 }
    /// <summary>
    /// Internen Root aufteilen in zB  Kunde, Liegenschaft und Gebäude 
    /// </summary>
    /// <param name="root"></param>
    /// <param name="dbDev"></param>
    private void ImportDataSetObjekte(QuariRo.Dataobjects.Objekt root, QuariRo.Dataobjects.DatabaseDevice dbDev)
    {// Verteile die "Import-Objekte" jetzt (zu mindest die aufgesplitteten) richtig in die internen Objekte
      // Links root's list into one parent-child chain (item 0 holds item 1, item 1 holds item 2,
      // and so on, with HasChildren set on each parent). It then walks dbDev level by level with
      // GetObjekt and attaches the new chain below the deepest level that already exists. If every
      // level already exists, nothing is added. Example: a row yields K, G and V, and dbDev
      // already holds K with G below it. Then lvl00 is the existing K, lvl01 is the existing G and
      // lvl02 is null, so the new V is added under the existing G.
      QuariRo.Dataobjects.Objekt r = root;
      // A row for which every extractor returned null leaves the list empty and adds nothing.
      if (root != null && root.ObjektAL.Count > 0)
      {// Wenn ein Objekt gefunden wird, dies in den Tree integrieren
        r = root.ObjektAL[0];
        // Linking is spelled out for 2 to 6 items; a single item needs no linking and is itself
        // the chain r.
        if (root.ObjektAL.Count == 2)
        {r.ObjektAL.Add(root.ObjektAL[1]); r.HasChildren = true;}
        else if (root.ObjektAL.Count == 3)
        {r.ObjektAL.Add(root.ObjektAL[1]); r.HasChildren = true;
                  // r.ObjektAL[0] is r's first child, which is item 1 provided the freshly built
                  // object had no children before; every deeper [0] step follows the same rule.
                  r.ObjektAL[0].ObjektAL.Add(root.ObjektAL[2]); r.ObjektAL[0].HasChildren = true;}
        else if (root.ObjektAL.Count == 4)
        {r.ObjektAL.Add(root.ObjektAL[1]); r.HasChildren = true;
                  r.ObjektAL[0].ObjektAL.Add(root.ObjektAL[2]); r.ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[3]); r.ObjektAL[0].ObjektAL[0].HasChildren = true;}
        else if (root.ObjektAL.Count == 5)
        {r.ObjektAL.Add(root.ObjektAL[1]); r.HasChildren = true;
                  r.ObjektAL[0].ObjektAL.Add(root.ObjektAL[2]); r.ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[3]); r.ObjektAL[0].ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[4]); r.ObjektAL[0].ObjektAL[0].ObjektAL[0].HasChildren = true;}
        else if (root.ObjektAL.Count == 6)
        {r.ObjektAL.Add(root.ObjektAL[1]); r.HasChildren = true;
                  r.ObjektAL[0].ObjektAL.Add(root.ObjektAL[2]); r.ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[3]); r.ObjektAL[0].ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[4]); r.ObjektAL[0].ObjektAL[0].ObjektAL[0].HasChildren = true;
                  r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL.Add(root.ObjektAL[5]); r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL[0].HasChildren = true;}

        // The match for item 0 is decided by dbDev.GetObjekt, and the deeper levels are matched
        // through each found node's own GetObjekt.
        QuariRo.Dataobjects.Objekt lvl00 = dbDev.GetObjekt(root.ObjektAL[0]);
        // When no top-level node matches, the whole new chain r goes into dbDev.DatabaseAL in the
        // final else.
        if (lvl00 != null)
        {if (root.ObjektAL.Count > 1)
                  {QuariRo.Dataobjects.Objekt lvl01 = lvl00.GetObjekt(root.ObjektAL[1]);
                    // Each else attaches the new object at the first missing level together with
                    // everything the chain holds below it; here r.ObjektAL[0] is item 1 with items
                    // 2 onward underneath.
                    if (lvl01 != null)
                    {if (root.ObjektAL.Count > 2)
                              {QuariRo.Dataobjects.Objekt lvl02 = lvl01.GetObjekt(root.ObjektAL[2]);
                                if (lvl02 != null)
                                {if (root.ObjektAL.Count > 3)
                                          {QuariRo.Dataobjects.Objekt lvl03 = lvl02.GetObjekt(root.ObjektAL[3]);
                                            if (lvl03 != null)
                                            {if (root.ObjektAL.Count > 4)
                                                      { QuariRo.Dataobjects.Objekt lvl04 = lvl03.GetObjekt(root.ObjektAL[4]);
                                                        if (lvl04 != null)
                                                        {if (root.ObjektAL.Count > 5)
                                                                  {QuariRo.Dataobjects.Objekt lvl05 = lvl04.GetObjekt(root.ObjektAL[5]);
                                                                    // At the sixth level only a missing match is added;
                                                                    // a found match ends the merge without a change.
                                                                    if (lvl05 == null)
                                                                      lvl04.ObjektAL.Add(r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL[0]);
                                                                  }
                                                        }
                                                        else lvl03.ObjektAL.Add(r.ObjektAL[0].ObjektAL[0].ObjektAL[0].ObjektAL[0]);
                                                      }
                                            }
                                            else lvl02.ObjektAL.Add(r.ObjektAL[0].ObjektAL[0].ObjektAL[0]);
                                          }
                                }
                                else lvl01.ObjektAL.Add(r.ObjektAL[0].ObjektAL[0]);
                              }
                    }
                    else lvl00.ObjektAL.Add(r.ObjektAL[0]);
                  }
        }
        else dbDev.DatabaseAL.Add(r);
      }
    }
    /// <summary>
    /// Minimum column count for each recognized import table, compared with &gt;= by ImportDataSet.
    /// An unknown name yields 0, which is never used because ImportDataSet rejects such names
    /// first.
    /// </summary>
    private int ImportDataSetGetColumnAnzahl(string tableName)
 {int r = 0;
  if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis)                   r = 19;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel)          r = 26;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen)               r = 25;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)                  r = 17;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T005_Datei_ESD)                     r = 6;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T006_Datei_Maschinen_Profitest204)  r = 13;
  else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt) r = 18;
  return r;
 }

    /// <summary>
    /// Returns a Kunde built from the customer ID and designation cells, or null when both are
    /// empty after trimming. T001, T002, T003 and T006 share the T001 column names; T007 finds its
    /// columns by resource strings. DBNull cells become an empty string through ToString, so they
    /// count as empty. A missing column makes the DataRow indexer throw, and the exception is
    /// logged and rethrown to ImportDataSet. A table name that no branch matches yields null.
    /// </summary>
    private QuariRo.Dataobjects.Kunde ImportDataSetGetKunde(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Kunde r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T006_Datei_Maschinen_Profitest204)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C015_Kunde_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C016_Kunde_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T005_Datei_ESD)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T005_Datei_ESD_C000_Kunde_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T005_Datei_ESD_C001_Kunde_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      { id = dr[QuariRo.Datalogic.Properties.Resources.CUSTOMER_ID].ToString().Trim();
        bez = dr[QuariRo.Datalogic.Properties.Resources.CUSTOMER_DESIGNATION].ToString().Trim();
      }
      // An ID-only entry also becomes the designation, so ID "K7" with an empty designation gives
      // Kunde("K7", "K7"); a designation-only entry keeps an empty ID.
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Kunde(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Only the T004 and T007 layouts carry a Liegenschaft, so every other table yields null and
    /// has no such level in its chain. The empty and fallback rules are the same as for the
    /// customer.
    /// </summary>
    private QuariRo.Dataobjects.Liegenschaft ImportDataSetGetLiegenschaft(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Liegenschaft r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C013_Liegenschaft_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C014_Liegenschaft_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      {id = dr[QuariRo.Datalogic.Properties.Resources.PROPERTY_ID].ToString().Trim();
        bez = dr[QuariRo.Datalogic.Properties.Resources.PROPERTY_DESIGNATION].ToString().Trim();
      }
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Liegenschaft(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Read from T001, T002, T003 and T006 through the shared T001 column names, and from T004,
    /// T005 and T007 through their own columns.
    /// </summary>
    private QuariRo.Dataobjects.Gebäude ImportDataSetGetGebäude(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Gebäude r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T006_Datei_Maschinen_Profitest204)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C011_Gebäude_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C012_Gebäude_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T005_Datei_ESD)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T005_Datei_ESD_C002_Gebäude_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T005_Datei_ESD_C003_Gebäude_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      {id = dr[QuariRo.Datalogic.Properties.Resources.BUILDING_ID].ToString().Trim();
        bez = dr[QuariRo.Datalogic.Properties.Resources.BUILDING_DESIGNATION].ToString().Trim();
      }
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Gebäude(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {
      log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Like Liegenschaft and Raum, Ebene comes only from T004 and T007.
    /// </summary>
    private QuariRo.Dataobjects.Ebene ImportDataSetGetEbene(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Ebene r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C009_Ebene_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C010_Ebene_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      {id = dr[QuariRo.Datalogic.Properties.Resources.LEVEL_ID].ToString().Trim();
        bez = dr[QuariRo.Datalogic.Properties.Resources.LEVEL_DESIGNATION].ToString().Trim();
      }
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Ebene(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Raum comes from the same two layouts and follows Ebene in the order ImportDataSet adds
    /// objects.
    /// </summary>
    private QuariRo.Dataobjects.Raum ImportDataSetGetRaum(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Raum r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T004_Datei_Geräte)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C007_Raum_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T004_Datei_Gerät_C008_Raum_Bez].ToString().Trim();
      }
      else if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T007_Datei_Pruefobjekt)
      {id = dr[QuariRo.Datalogic.Properties.Resources.ROOM_ID].ToString().Trim();
        bez = dr[QuariRo.Datalogic.Properties.Resources.ROOM_DESIGNATION].ToString().Trim();
      }
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Raum(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Read only for T001, T002, T003 and T006, all through the T001 column names.
    /// </summary>
    private QuariRo.Dataobjects.Verteiler ImportDataSetGetVerteiler(System.Data.DataRow dr, string tableName)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.Verteiler r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T006_Datei_Maschinen_Profitest204)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez].ToString().Trim();
      }
      if (id != string.Empty || bez != string.Empty)
      {if (bez == string.Empty) bez = id;
        r = new QuariRo.Dataobjects.Verteiler(id, bez);
      }
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
    /// <summary>
    /// Builds the RCD for T001, T002 and T003 only, not T006, and normalizes its four values
    /// against the device's selection lists. If GetAWLItemByTXT finds no entry for the
    /// characteristic or the type, GetDefaultItemTxt replaces that value. The two current values
    /// are parsed instead; a parsed value is added as a new list entry, and only text that fails to
    /// parse falls back to the default.
    /// </summary>
    private QuariRo.Dataobjects.RCD ImportDataSetGetRCD(System.Data.DataRow dr, string tableName, QuariRo.Contracts.Enums.DeviceID device)
 {try
 {if (log.IsDebugEnabled) log.Debug(null);
  QuariRo.Dataobjects.RCD r = null;
  string id = string.Empty;
      string bez = string.Empty;
      if (tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T001_Datei_Stromkreis ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T002_Datei_Betriebsmittel ||
          tableName == QuariRo.Utilities.Statics.MDTableImport.Import_T003_Datei_Maschinen)
      {id = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID].ToString().Trim();
        bez = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez].ToString().Trim();
        // The RCD values are read only when an ID or designation is present; otherwise null is
        // returned.
        if (id != string.Empty || bez != string.Empty)
        {if (bez == string.Empty) bez = id;
          r = new QuariRo.Dataobjects.RCD(id, bez);

          r.Charakteristik = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char].ToString().Trim();
          r.RCDTyp = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type].ToString().Trim();
          r.IDN = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN].ToString().Trim();
          r.IN = dr[QuariRo.Utilities.Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN].ToString().Trim();

          if (this.GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_CHARAKTERISTIK, r.Charakteristik, device) == null)
                    r.Charakteristik = this.GetDefaultItemTxt(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_CHARAKTERISTIK, r.Charakteristik, device);
          if (this.GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_TYP, r.RCDTyp, device) == null)
                    r.RCDTyp = this.GetDefaultItemTxt(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_TYP, r.RCDTyp, device);

          // Example for an unlisted "30mA": no comma to replace, the text contains "mA" so its
          // last two characters are cut, "30" parses, the list gains key "30" with text "30mA",
          // and the RCD keeps "30mA". "0,03" becomes "0.03", which int.TryParse rejects, so the
          // default text is used.
          if (this.GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_DELTA_N, r.IDN, device) == null)
          { int iDN = 0; string textIDN = r.IDN.Replace(",", "."); if (textIDN.Contains("mA")) textIDN = textIDN.Substring(0, textIDN.Length - 2);
                    if (int.TryParse(textIDN, out iDN))
            { string key = iDN.ToString();
                      string txt = iDN.ToString() + "mA";
                      this.AddAuswahlistenItem(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_DELTA_N, key, txt, device);
                      r.IDN = txt;
                    }
            else
            {r.IDN = this.GetDefaultItemTxt(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_DELTA_N, r.IDN, device);
            }
          }

          // For an unlisted "16A", the last character is cut, giving key "16" and text "16A". Text
          // containing "mA" sets isMilli to false, and the value is divided by 1000, so "500mA"
          // gives 0.5 followed by "A" for both key and text. Parsing uses the invariant culture,
          // which is why commas become dots first ("25,5A" reads as 25.5); the ToString calls
          // afterwards use the current culture.
          if (this.GetAWLItemByTXT(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_N, r.IN, device) == null)
          { double iN = 0d; string textIN = r.IN.Replace(",", "."); bool isMilli = true; if (textIN.Contains("mA"))
            {textIN = textIN.Substring(0, textIN.Length - 2); isMilli = false;} else if (textIN.Contains("A")) textIN = textIN.Substring(0, textIN.Length - 1);
                    if (double.TryParse(textIN, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out iN))
            { string key = iN.ToString();
                      string txt = iN.ToString() + "A";if (!isMilli){key = (iN / 1000d).ToString() + "A"; txt = (iN / 1000d).ToString() + "A";}
                      this.AddAuswahlistenItem(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_N, key, txt, device);
                      r.IN = txt;
                    }
            else
            {r.IN = this.GetDefaultItemTxt(QuariRo.Contracts.Enums.AWLListe.AWL_RCD_I_N, r.IN, device);
            }                                                    
          }
          
        }
        // Runs for every T001 to T003 row, including rows that produced no RCD.
        this.myIDB.AcceptChanges();
      }
      
      return r;
    }
    catch (System.Exception ex)
    {log.Error(ex);
      throw;
    }
 }
}
}
