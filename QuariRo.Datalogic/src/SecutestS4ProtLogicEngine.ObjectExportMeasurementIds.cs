/*
 * Collects an object and every object linked below it, each as an id/type pair, for measurement
 * export. It first turns the object link table into a map from each parent to its children,
 * keeping only links whose parent type is in a fixed set. It then walks that map breadth-first
 * from the given object and returns every object it reached, in visit order, with the start object
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {

        private List<MesswerteExportObjekteId> FindAllMeasurementIdsMesswerteExportObjekte(int databaseID, ObjektTypes selectedType)
        {
            // The lookup further down builds keys with null ident and text, so whether it finds an
            // entry depends on how TreeObjectKeyComparer compares keys.
            Dictionary<TreeObjectKey, List<TreeObjectKey>> tree = new Dictionary<TreeObjectKey, List<TreeObjectKey>>(new TreeObjectKeyComparer());
            // Links whose parent type is not listed are dropped, so the walk never descends below
            // objects of other types.
            List<int> downwardsOnlyType = new List<int>() { 0, 1, 12, 2, 13, 14, 22, 32, 33 };
            var objs = this.GetTable(Statics.MDTable.T019_LT_Objects, true).AsEnumerable();
            foreach (var obj in objs)
            {
                int childType = Convert.ToInt32(obj["ID_Object_Child_Type"]);
                int parentType = Convert.ToInt32(obj["ID_Object_Parent_Type"]);
                if (!downwardsOnlyType.Contains(parentType))
                {
                    continue;
                }

                var child = new TreeObjectKey(Convert.ToInt32(obj["ID_Object_Child"]), childType, (string)obj["Object_Child_Ident"], (string)obj["Object_Child_Text"]);
                var parent = new TreeObjectKey(Convert.ToInt32(obj["ID_Object_Parent"]), Convert.ToInt32(obj["ID_Object_Parent_Type"]), (string)obj["Object_Parent_Ident"], (string)obj["Object_Parent_Text"]);

                // Repeated link rows put the same child in a parent's list twice; the seen set in
                // the walk filters these out.
                if (tree.ContainsKey(parent))
                {
                    tree[parent].Add(child);
                }
                else
                {
                    tree.Add(parent, new List<TreeObjectKey>() { child });
                }
            }

            //Breitensuche, um für den geforderten ObjektTyp alle Messwerte bei allen verknüpften Objekten zu finden
            List<MesswerteExportObjekteId> visited = new List<MesswerteExportObjekteId>();
            List<MesswerteExportObjekteId> queue = new List<MesswerteExportObjekteId>();
            // If the start object has no children, the result holds only the start object.
            var start = new MesswerteExportObjekteId(databaseID, (int)selectedType);
            queue.Add(start);
            // Every object ever queued, so the check for one already visited or queued is a lookup.
            var seen = new HashSet<MesswerteExportObjekteId> { start };
            while (queue.Count > 0)
            {
                var node = queue[0];
                visited.Add(node);
                queue.RemoveAt(0);
                TreeObjectKey currentItem = new TreeObjectKey(node.Id, node.Type, null, null);
                // Leaf objects, and objects of unlisted types, have no entry but stay in the
                // result.
                if (!tree.ContainsKey(currentItem))
                {
                    continue;
                }

                // Children already visited or queued are skipped, so an object reached through
                // several parents is returned only once.
                foreach (var child in tree[currentItem])
                {
                    var id = new MesswerteExportObjekteId(child.Id, child.Type);
                    if (seen.Add(id))
                    {
                        queue.Add(id);
                    }
                }
            }

            // Breadth-first order: the start object, then its children, then their children.
            return visited;
        }
    }
}
