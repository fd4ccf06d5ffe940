/*
 * Gives tree objects a key identity based on Id and Type, so two keys count as the same tree
 * object even when their Ident differs. Equals and GetHashCode use the same two fields, which
 * keeps equal keys hashing alike for hash-based lookups.
 */
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine;
using Infralution.Localization;
using Infralution.Localization.Wpf;
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using System;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.NetworkInformation;
using static QuariRo.Utilities.Statics.MDColumn;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Private CLASSES
        /// <summary>
        /// eindeutige Treeobject-Identifikation aus ID, Typ und String-Ident für den Treeviewaufbau
        /// </summary>
        private partial class TreeObjectKey
        {
            public override string ToString()
            {
                // Type is printed twice, once as its raw value and once cast to ObjektTypes, so
                // the log shows both the number and the enum name.
                return String.Format("ID: {0}, TYPE: {1} {2} {3}", Id, Type, (ObjektTypes)Type, Ident);
            }

            public override bool Equals(object obj)
            {
                TreeObjectKey other = (TreeObjectKey)obj;
                // Ident is left out on purpose, so keys differing only in Ident compare as equal.
                return Id.Equals(other.Id) && Type.Equals(other.Type);
            }

            public override int GetHashCode()
            {
                var code1 = Id.GetHashCode();
                var code2 = Type.GetHashCode();
                // Mixes both hashes with different multipliers; for example, hash codes 1 and 1
                // give 13 + 17 = 30.
                return code1 * 13 + code2 * 17;
            }
        }
        #endregion
    }
}
