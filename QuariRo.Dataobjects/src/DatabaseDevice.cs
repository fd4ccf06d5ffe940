/*
 * Holds the top-level Objekt items of a device database in DatabaseAL and answers membership and
 * lookup queries by handing them to each item's own Contains and GetObjekt. GetTreeNode builds an
 * unlabeled root TreeNode from those items and uses the ETCObjVisible map to skip object types. No
 * constructor sets that map, so it must be assigned before GetTreeNode is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Xml.Serialization;

using log4net;

using Microsoft.Practices.Prism.Commands;

using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects.Properties;
using QuariRo.Dataobjects;
using QuariRo.Utilities;

using QuariRo.Contracts;
using Microsoft.Practices.Prism.ViewModel;

namespace QuariRo.Dataobjects
{
    public class DatabaseDevice : MainTagHeader
    {
        #region private Konstanten

        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseDevice));

        #endregion

        #region public Properties

        public ArrayList ReportAL { get; set; }
        public List<Objekt> DatabaseAL { get; set; }

        public Dictionary<ObjektTypes, bool> ETCObjVisible { get; set; }

        #endregion

        #region public Functions

        public DatabaseDevice()
		{
            DatabaseAL = new List<Objekt>();
		}

        /// <summary>
        /// A Root element is unwrapped: DatabaseAL becomes a reference to the root's own ObjektAL
        /// list, so later Add calls also change the root's list. Any other element becomes the only
        /// entry of a new list.
        /// </summary>
        public DatabaseDevice(Objekt rootelement)
		{
			if (rootelement.Type == ObjektTypes.Root)
			{
                DatabaseAL = rootelement.ObjektAL;
			}
			else
			{
                DatabaseAL = new List<Objekt>();
                DatabaseAL.Add(rootelement);
			}
		}

		public Boolean Add(Objekt neuesObjekt)
		{			
            DatabaseAL.Add(neuesObjekt);			
            return true;
		}

		/// <summary>
		/// Searches the top-level items in order and stops at the first one whose own Contains
		/// reports true; an empty DatabaseAL gives false.
		/// </summary>
		public Boolean Contains(Objekt objekt)
		{
            Boolean found = false;
			foreach (Objekt obj in DatabaseAL) 
			{				
                found = obj.Contains(objekt);
				if (found == true)
				{                    
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// Returns the first non-null result of the items' GetObjekt, or null if none match or the
		/// list is empty.
		/// </summary>
		public Objekt GetObjekt(Objekt objekt)
		{
            Objekt found = null;
			foreach (Objekt obj in DatabaseAL) 
			{
                found = obj.GetObjekt(objekt);
				if (found != null)
				{
					break;
				}
			}
			return found;
		}

        public TreeNode GetTreeNode(DeviceID deviceId, Dictionary<String, String> secutestLanguage)
        {
            TreeNode treeNode = new TreeNode();
            int anz = DatabaseAL.Count;
            foreach ( Objekt o in DatabaseAL )
            {
                try
                {
                    // A type missing from ETCObjVisible throws KeyNotFoundException here. The
                    // catch below logs it and moves on, so a failing item drops only its own
                    // subtree and the other items are still added.
                    if (ETCObjVisible[o.Type])
                    {
                        TreeNode child = o.GetTreeNode(ETCObjVisible, deviceId, secutestLanguage);
                        if (child != null)
                        {
                            treeNode.Nodes.Add(child);
                        }
                    }
                    else
                    {
                        log.Debug("Objekt " + o.Type + " ist Invisible");
                    }
                }
                catch ( Exception e )
                {
                    log.Error("Fehler bei Objekt " + o.Type);
                    log.Error(e);
                }
            }
            treeNode.Tag = 0;
            return treeNode;
        }

        #endregion
    }
}
