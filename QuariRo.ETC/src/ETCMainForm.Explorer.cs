using System;
using System.Collections;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;

namespace QuariRo.ETC
{
    public partial class ETCMainForm
    {
        /// <summary>
        /// The explorer's steps that need nothing of the window: writing the shown object to the
        /// database and searching the tree. A class of its own, which loads without the window's
        /// base form.
        /// </summary>
        public static class Explorer
        {
            /// <summary>
            /// Writes the object, as its details panel has changed it, to the database and shows it
            /// in its tree node as the tree does. RCDs are written here, as DataLogicEngine.Modify
            /// leaves them to the main form. For a level and an earth electrode Modify writes the
            /// fields of the panel with the identnumber and text; for installations, definable
            /// objects, areas, locations, potential equalisations and points of measure, whose
            /// panels edit only these two, it writes nothing; for the other types it writes all but
            /// these two. The identnumber and text are then written as for RCDs (the column names
            /// are the same in every object table).
            /// </summary>
            public static bool UpdateObjekt(DataLogicEngine engine, Objekt objekt, int databaseID, ObjektTypes type, TreeNode node)
            {
                bool ok;
                if (objekt is RCD rcd)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add(MDColumn.T007_RCD_C001_IdentNummer, rcd.Identnummer);
                    ht.Add(MDColumn.T007_RCD_C002_Text, rcd.Text);
                    ht.Add(MDColumn.T007_RCD_C003_IN, rcd.IN);
                    ht.Add(MDColumn.T007_RCD_C004_IDN, rcd.IDN);
                    ht.Add(MDColumn.T007_RCD_C005_Typ, rcd.RCDTyp);
                    ht.Add(MDColumn.T007_RCD_C006_Charakter, rcd.Charakteristik);
                    ht.Add(MDColumn.T007_RCD_C007_Bemerkung, rcd.Bemerkung);
                    ok = engine.UpdateObjekt(databaseID, ht, type);
                }
                else
                {
                    Hashtable ht = new Hashtable();
                    ht.Add(MDColumn.T001_Kunde_C001_IdentNummer, objekt.Identnummer);
                    ht.Add(MDColumn.T001_Kunde_C002_Text, objekt.Text);
                    ok = engine.Modify(objekt, databaseID, type) && engine.UpdateObjekt(databaseID, ht, type);
                }

                if (ok)
                {
                    // Objekt.GetTreeNode shows the identnumber, with the text as tooltip, where the
                    // view settings show identnumbers in the tree.
                    node.Text = Objekt.ShowIdentnumbersInTree ? objekt.Identnummer : objekt.Text;
                    node.ToolTipText = Objekt.ShowIdentnumbersInTree ? objekt.Text : objekt.Identnummer;
                }
                return ok;
            }

            /// <summary>
            /// The first object below the given nodes whose text or identnumber (the node's text or
            /// tooltip) holds the text; the root, whose text is the database file's name, is no
            /// object and is passed over.
            /// </summary>
            public static TreeNode FindNode(TreeNodeCollection nodes, string text)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.ImageIndex != (int)ObjektTypes.Root && (node.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 || node.ToolTipText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    {
                        return node;
                    }
                    TreeNode found = FindNode(node.Nodes, text);
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }
    }
}
