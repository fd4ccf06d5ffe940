/*
 * Removes an object and everything below it from a parent/child link table and from the per-type
 * object tables, and maintains the HasChilds flag on link rows. It also reads and writes the
 * selected profile, loads one profile's column values, builds tree views and wraps table fetching.
 * DeleteRows builds a parent-to-children map from the link rows and walks it breadth-first to
 * collect the objects to remove. It then removes matching rows type by type, removes the link rows
 * naming those objects as child, and calls myIDB.AcceptChanges once at the end. Both
 * GetTreeViewStruktur overloads assign ExportStartObjekt before calling ExportDatabase, then build
 * the node from MyDevice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Database;
using log4net;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;
using QuariRo.Contracts.DataLogic;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// ht must hold the object's id and type under the T019 child keys as boxed ints. Returns
        /// false, removing nothing, when any type in the subtree maps to no table.
        /// </summary>
        private bool DeleteRows(Hashtable ht, string tablename, IProgress<IProgressInfo> progress)
        {
            DataTable dt = myIDB.GetTable(tablename, false);
            EnumerableRowCollection<DataRow> drc = dt.AsEnumerable();

            // The unboxing casts throw if either entry is missing or is not a boxed Int32.
            int ID_ObjChild = (int)ht[MDColumn.T019_LT_Objects_C004_ID_ObjChild];
            int TypeObjChild = (int)ht[MDColumn.T019_LT_Objects_C005_ID_ObjChildType];
            
            // Stays null when no link row names the object as parent or child, and the lookup keys
            // built from it below then carry a null ident.
            string ChildIdent = null;

            Dictionary<TreeObjectKey, List<TreeObjectKey>> dict = new Dictionary<TreeObjectKey, List<TreeObjectKey>>();
            Dictionary<int, DataTable> dictTable = new Dictionary<int, DataTable>();

            // Evaluated lazily inside the foreach; Convert.ToInt32 accepts any numeric column
            // type, but the string casts throw on DBNull idents.
            var drc2 = drc.Select(t => new
            {
                ParentId = Convert.ToInt32(t["ID_Object_Parent"]),
                ParentType = Convert.ToInt32(t["ID_Object_Parent_Type"]),
                ParentIdent = (string)t["Object_Parent_Ident"],
                ChildId = Convert.ToInt32(t["ID_Object_Child"]),
                ChildType = Convert.ToInt32(t["ID_Object_Child_Type"]),
                ChildIdent = (string)t["Object_Child_Ident"],
            });

            // Each link row adds one child key under its parent key, and duplicate rows add
            // duplicate entries. The object's ident is taken from whichever row mentions it, and
            // the last such row wins.
            foreach (var d in drc2)
            {
                TreeObjectKey to = new TreeObjectKey(d.ParentId, d.ParentType, d.ParentIdent);

                if (d.ParentId == ID_ObjChild && d.ParentType == TypeObjChild)
                {
                    // als parent auch vorhanden ist
                    ChildIdent = d.ParentIdent;
                }

                // Both branches run the same ident check and differ only in creating the child
                // list or appending to it.
                if (!dict.ContainsKey(to))
                {
                    if (d.ChildId == ID_ObjChild && d.ChildType == TypeObjChild)
                    {
                        // als child auch vorhanden ist
                        ChildIdent = d.ChildIdent;
                    }

                    dict.Add(to, new List<TreeObjectKey> { new TreeObjectKey(d.ChildId, d.ChildType, d.ChildIdent) });
                }
                else
                {
                    if (d.ChildId == ID_ObjChild && d.ChildType == TypeObjChild)
                    {
                        // als child auch vorhanden ist
                        ChildIdent = d.ChildIdent;
                    }

                    dict[to].Add(new TreeObjectKey(d.ChildId, d.ChildType, d.ChildIdent));
                }
            }

            List<TreeObjectKey> listToDelete = new List<TreeObjectKey>();
            // The delete list starts with the object itself, and the walk below appends its
            // descendants in breadth-first order. Example: with links A→B, A→C and B→D, deleting A
            // gives [A, B, C, D]. A's list starts as [B, C]; popping B appends D, then C and D are
            // popped.
            listToDelete.Add(new TreeObjectKey(ID_ObjChild, TypeObjChild, ChildIdent));


            if (dict.ContainsKey(new TreeObjectKey(ID_ObjChild, TypeObjChild, ChildIdent)))
            {
                // lto2 is the list stored in dict itself, so the walk drains and refills that
                // entry in place. A node reachable by several paths is appended once per path, so
                // listToDelete can hold duplicates.
                List<TreeObjectKey> lto2 = dict[new TreeObjectKey(ID_ObjChild, TypeObjChild, ChildIdent)];

                while (lto2.Count > 0)
                {
                    TreeObjectKey to2 = lto2[0];
                    lto2.RemoveAt(0);

                    listToDelete.Add(to2);

                    if (dict.ContainsKey(to2))
                    {
                        lto2.AddRange(dict[to2]);
                    }
                }
            }

            foreach (var to in listToDelete)
            {
                // Each distinct type is resolved once. The table comes from this class's GetTable
                // wrapper, which also updates Error and ErrorMessage.
                if (!dictTable.ContainsKey(to.Type))
                {
                    string table = GetTableNameFromType((ObjektTypes)to.Type);
                    log.DebugFormat("{0} {1} => {2}", to.Type, (ObjektTypes)to.Type, table);
                    dictTable.Add(to.Type, GetTable(table, false));
                }
            }

            // The root has no table of its own: it is not deleted, nor anything below it.
            if (dictTable.ContainsValue(null))
            {
                return false;
            }

            int i = 0;

            foreach (var type in dictTable.Keys)
            {
                DataTable dtt = dictTable[type];

                log.DebugFormat("{0} {1} => {2}", type, (ObjektTypes)type, dtt.TableName);

                List<DataRow> drtl = new List<DataRow>();

                // Only keys of this type are checked against this table's rows. A row matches on
                // its ID_<TableName> column plus the T001 IdentNummer column name, which is used
                // for every table.
                List<TreeObjectKey> lto3 = listToDelete.FindAll(d => d.Type == type);

                // Matches are collected first and removed afterwards, because removing from Rows
                // while enumerating it throws.
                foreach (DataRow dr in dtt.Rows)
                {
                    // The counter advances only when progress is given, and the total reported is
                    // this table's row count.
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(dtt.Rows.Count, i, string.Format("{0}/{1}", i, dtt.Rows.Count)));
                        i++;
                    }

                    foreach (var to in lto3)
                    {
                        if ((int)dr[string.Format("ID_{0}", dtt.TableName)] == to.Id && (string)dr[MDColumn.T001_Kunde_C001_IdentNummer] == to.Ident)
                        {
                            drtl.Add(dr);
                            break;
                        }
                    }
                }

                // The second phase reports removal progress against the number of matched rows.
                // The final Report(1, 1, "") marks this type as finished.
                i = 0;

                foreach (var dr in drtl)
                {
                    dtt.Rows.Remove(dr);

                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(drtl.Count, i, string.Format("{0}/{1}", i, drtl.Count)));
                        i++;
                    }
                }

                if (progress != null)
                {
                    progress.Report(new ProgressInfo(1, 1, ""));
                }
            }

            List<DataRow> drl = new List<DataRow>();
            // Link rows are removed when their child key is in the delete list, using the same
            // TreeObjectKey equality the dictionary uses. This also drops the row tying the object
            // to its own parent.
            drl.AddRange(from DataRow dr in dt.Rows
                         where listToDelete.Contains(new TreeObjectKey(Convert.ToInt32(dr["ID_Object_Child"]),
                                                                       Convert.ToInt32(dr["ID_Object_Child_Type"]),
                                                                       (string)dr["Object_Child_Ident"]))
                         select dr);

            drl.ForEach(dr =>
            {
                dt.Rows.Remove(dr);
            });

            // Called once, after both the per-type removals and the link removals.
            myIDB.AcceptChanges();

            // Returns true once the rows are removed; failures surface as exceptions.
            return true;
        }

        /// <summary>
        /// Sets HasChilds on every link row where this object is the child. The value is true
        /// exactly when at least one link row lists the object as parent. Returns the last
        /// UpdateRow result, or true when no row matched.
        /// </summary>
        protected bool ChangeChildStatus(int databaseID, ObjektTypes type)
        {
            bool status = true;
            bool changeObject = false;

            // Anhand der ID die ChildObjekte ausfindig machen
            Hashtable hashtableParent = new Hashtable();
            hashtableParent.Add(MDColumn.T019_LT_Objects_C000_ID_ObjParent, databaseID);
            hashtableParent.Add(MDColumn.T019_LT_Objects_C001_ID_ObjParentType, (int)type);
            DataTable dtParent = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, hashtableParent, DatabaseAlgebraID.Equal);

            // Überprüfen, ob Parents vorhanden sind.
            // Wenn Parent-Objekte vorhanden sind, auf true setzen
            if (dtParent.Rows.Count == 0)
            {
                changeObject = false;
            }
            else
            {
                changeObject = true;
            }

            // Die gelöschten Datensätze selektieren
            Hashtable htChild = new Hashtable();
            htChild.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, databaseID);
            htChild.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)type);
            DataTable dt = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, htChild, DatabaseAlgebraID.Equal);

            foreach(DataRow dr in dt.Rows)
            {
                // newRow takes dt's schema and a column-by-column copy of dr, so UpdateRow
                // receives the stored row and an edited copy; newRow is never added to dt.
                DataRow newRow = dt.NewRow();

                foreach (DataColumn dc in dt.Columns)
                {
                    newRow[dc.ColumnName] = dr[dc.ColumnName];
                }

                newRow[MDColumn.T019_LT_Objects_C008_HasChilds] = changeObject;

                status = myIDB.UpdateRow(MDTable.T019_LT_Objects, dr, newRow);
            }


            return (status);
        }

        /// <summary>
        /// Matches link rows where parentObj appears as child with equal id, type, ident and text,
        /// then sets their HasChilds to status. UpdateRow results are ignored, and the method
        /// returns true in every case.
        /// </summary>
        public bool ChangeParentStatus(Objekt parentObj, bool status)
        {
            bool rowDeleted = true;

            // Anhand des übergebenen "Child" die child-Objekte finden
            Hashtable htChildObject = new Hashtable();
            htChildObject.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, parentObj.DatabaseID);
            htChildObject.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)parentObj.Type);
            htChildObject.Add(MDColumn.T019_LT_Objects_C006_ChildIdent, parentObj.Identnummer);
            htChildObject.Add(MDColumn.T019_LT_Objects_C007_ChildText, parentObj.Text);
            DataTable dtChildObject = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, htChildObject, DatabaseAlgebraID.Equal);

            foreach (DataRow dr in dtChildObject.Rows)
            {
                DataRow newRow = dtChildObject.NewRow();

                // Copies by column index, so both rows must share dtChildObject's column order,
                // which holds because newRow comes from NewRow.
                for (int i = 0; i < dtChildObject.Columns.Count; i++)
                {
                    newRow[i] = dr[i];
                }

                newRow[MDColumn.T019_LT_Objects_C008_HasChilds] = status;

                myIDB.UpdateRow(MDTable.T019_LT_Objects, dr, newRow);
            }

            return (rowDeleted);
        }

        /// <summary>
        /// Only the first row of T021 is read. With an empty table the result is the default
        /// SoftwareID, and the int is cast to the enum without a range check.
        /// </summary>
        public SoftwareID GetSelectedProfile()
        {
            SoftwareID profileID = new SoftwareID();

            DataTable dtProfiles = myIDB.GetTable(MDTable.T021_Profiles, true);

            if (dtProfiles.Rows.Count > 0)
            {
                int profile = Convert.ToInt32(dtProfiles.Rows[0][MDColumn.T021_Profiles_C005_Selected]);

                profileID = (SoftwareID)profile;
            }


            return profileID;
        }

        public Profiles GetProfiles()
        {
            // Profiles come from the exported configuration, not from a direct table query.
            return ExportConfig().Profiles;
        }

        public Profile GetProfileData(SoftwareID profileID)
        {
            Profile p = new Profile();

            Hashtable ht = new Hashtable();
            // The ident is the enum's numeric value as a string; for example, a SoftwareID of
            // value 3 looks up "3".
            ht.Add(MDColumn.T022_Profile_C001_IdentNummer, ((int)profileID).ToString());

            DataTable dt = myIDB.GetDataFromTable(MDTable.T022_Profile, ht, DatabaseAlgebraID.Equal);

            // With no matching row, an empty Profile with default fields is returned. ToString
            // turns DBNull columns into empty strings.
            if (dt.Rows.Count > 0)
            {
                p.ID = dt.Rows[0][MDColumn.T022_Profile_C001_IdentNummer].ToString();
                
                p.TXT = dt.Rows[0][MDColumn.T022_Profile_C002_Text].ToString();
                p.Root = dt.Rows[0][MDColumn.T022_Profile_C003_Root].ToString();
                p.Kunde = dt.Rows[0][MDColumn.T022_Profile_C004_Kunde].ToString();
                p.Liegenschaft = dt.Rows[0][MDColumn.T022_Profile_C005_Liegenschaft].ToString();
                p.Gebäude = dt.Rows[0][MDColumn.T022_Profile_C006_Gebäude].ToString();
                p.Ebene = dt.Rows[0][MDColumn.T022_Profile_C007_Ebene].ToString();
                p.Raum = dt.Rows[0][MDColumn.T022_Profile_C008_Raum].ToString();
                p.Verteiler = dt.Rows[0][MDColumn.T022_Profile_C009_Verteiler].ToString();
                p.RCD = dt.Rows[0][MDColumn.T022_Profile_C010_RCD].ToString();
                p.Stromkreis = dt.Rows[0][MDColumn.T022_Profile_C011_Stromkreis].ToString();
                p.Betriebsmittel = dt.Rows[0][MDColumn.T022_Profile_C012_Betriebsmittel].ToString();
                p.Anlage = dt.Rows[0][MDColumn.T022_Profile_C013_Anlage].ToString();
                p.Maschine = dt.Rows[0][MDColumn.T022_Profile_C014_Maschine].ToString();
                p.Gerät = dt.Rows[0][MDColumn.T022_Profile_C015_Gerät].ToString();
                p.Erder = dt.Rows[0][MDColumn.T022_Profile_C016_Erder].ToString();
                p.Messung = dt.Rows[0][MDColumn.T022_Profile_C017_Messung].ToString();
                p.Definable = dt.Rows[0][MDColumn.T022_Profile_C018_Definable].ToString();
                p.Fläche = dt.Rows[0][MDColumn.T022_Profile_C019_Fläche].ToString();
                p.Standort = dt.Rows[0][MDColumn.T022_Profile_C020_Standort].ToString();
                p.Potenzialausgleich = dt.Rows[0][MDColumn.T022_Profile_C021_Potenzialausgleich].ToString();
                p.Messpunkt = dt.Rows[0][MDColumn.T022_Profile_C022_Messpunkt].ToString();
                p.ReportDevice = dt.Rows[0][MDColumn.T022_Profile_C023_ReportDevice].ToString();
                p.ESD = dt.Rows[0][MDColumn.T022_Profile_C024_ESD].ToString();
                p.Pruefobjekt = dt.Rows[0][MDColumn.T022_Profile_C025_Pruefobjekt].ToString();
                p.SeqVar = dt.Rows[0][MDColumn.T022_Profile_C026_SeqVar].ToString();
                p.Classification = dt.Rows[0][MDColumn.T022_Profile_C027_Classification].ToString();
                p.MeasurementStep = dt.Rows[0][MDColumn.T022_Profile_C028_MeasurementStep].ToString();
                p.SightCheck = dt.Rows[0][MDColumn.T022_Profile_C029_SightCheck].ToString();
                p.Limit = dt.Rows[0][MDColumn.T022_Profile_C030_Limit].ToString();
                p.Param = dt.Rows[0][MDColumn.T022_Profile_C031_Param].ToString();
                p.Tuple = dt.Rows[0][MDColumn.T022_Profile_C032_Tuple].ToString();
                p.MValue = dt.Rows[0][MDColumn.T022_Profile_C033_MValue].ToString();
                p.Gruppe = dt.Rows[0][MDColumn.T022_Profile_C034_Gruppe].ToString();
                p.SeqVarMess = dt.Rows[0][MDColumn.T022_Profile_C035_SeqVarMess].ToString();
                p.SecutestS5Measurement = dt.Rows[0][MDColumn.T022_Profile_C036_SecutestS5Measurement].ToString();
            }

            return p;
        }

        /// <summary>
        /// Writes the numeric profile into the Selected column of the first T021 row, located by
        /// its ID_Profiles value. Nothing is written when the table is empty, and false is returned
        /// in every path.
        /// </summary>
        public bool SetSelectedProfile(SoftwareID profile)
        {
            int iProfile = (int)profile;

            Hashtable h = new Hashtable();
            h.Add(MDColumn.T021_Profiles_C005_Selected, iProfile);

            DataTable dtProfiles = myIDB.GetTable(MDTable.T021_Profiles, true);

            if (dtProfiles.Rows.Count > 0)
            {
                int id_profile = Convert.ToInt32(dtProfiles.Rows[0][MDColumn.T021_Profiles_C000_ID_Profiles]);

                myIDB.UpdateTable(MDTable.T021_Profiles, h, id_profile);
            }


            return false;
        }
        
        public TreeNode GetTreeViewStruktur(Dictionary<string, string> secutestLanguage)
        {
            // Assigned before ExportDatabase runs.
            ExportStartObjekt = new Objekt()
            {
                
            };

            DatabaseDevice db = ExportDatabase(false);

            // The device receives this engine's ETCObjVisible before GetTreeNode builds the nodes.
            db.ETCObjVisible = ETCObjVisible;

            TreeNode NodeSMU = db.GetTreeNode(MyDevice, secutestLanguage);

            return (NodeSMU);
        }

        /// <summary>
        /// Exports from the object given by databaseID and selectedType instead of an empty start
        /// object.
        /// </summary>
        public TreeNode GetTreeViewStruktur(int databaseID, ObjektTypes selectedType, Dictionary<string, string> secutestLanguage)
        {
            TreeNode ret = null;

            ExportStartObjekt = GetObject(databaseID, selectedType);

            DatabaseDevice db = ExportDatabase(false);

            db.ETCObjVisible = ETCObjVisible;

            TreeNode NodeSMU = db.GetTreeNode(MyDevice, secutestLanguage);

            // For a concrete non-root object, returns the first child of the built node, skipping
            // the top node. With id 0, a Root type or no children, the top node itself is
            // returned.
            if(databaseID != 0 && selectedType != ObjektTypes.Root && NodeSMU.Nodes.Count > 0)
            {
                ret = NodeSMU.Nodes[0];
            }
            else
            {
                ret = NodeSMU;
            }

            return ret;
        }


        /// <summary>
        /// new hides the base GetTable, so calls made through a DataLogicEngineBase reference reach
        /// the base version instead. ResetError runs first, so Error and ErrorMessage reflect only
        /// this fetch.
        /// </summary>
        public new DataTable GetTable(string tablename, bool copy = true)
        {
            ResetError(false);
            DataTable ret = myIDB.GetTable(tablename, copy);
            this.Error = myIDB.Error;
            this.ErrorMessage = myIDB.ErrorMessage;
            return (ret);
        }
    }
}
