using CYTETIA.Core.BarcodeScanner;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.FormCommon.Mediator.Interfaces;
using QuariRo.Datalogic.AufgabeLifeCycles;
using QuariRo.Datalogic.Engineering.StateMachine.RuleManager;
using QuariRo.Datalogic.Engineering.StateMachine.TypeManager;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.TreeListBase.Common;
using QuariRo.Datalogic.Engineering.PostProcessing;
using QuariRo.Datalogic.Engineering.StateMachine.MessageManager;
using QuariRo.Datalogic.Helper;
using QuariRo.Datalogic.Trees;
using QuariRo.Datalogic.Trees.ListNodes;
using QuariRo.Utilities;
using QuariRo.Utilities.GMMessageBox;
using QuariRo.Utilities.Statics;
using QuariRo.Utilities.TreeListBase.Trees;
using QuariRo.XMLEngine;
using Infralution.Localization;
using Infralution.Localization.Wpf;
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using System;
using System.Collections.Generic.Extended;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Threading;
using static QuariRo.Utilities.Statics.MDColumn;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using MA = QuariRo.Utilities.Statics.MDColumn.T024_Auswahlliste;
using static QuariRo.Utilities.Statics.ConstDefinitions;
using static QuariRo.Utilities.Statics.MDColumn.T000_Main;
using V2Constants = QuariRo.Utilities.Statics.MDColumn.V2Constants;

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
                // Type is written twice, as its raw value and as its ObjektTypes name, so unknown
                // values still show up in logs.
                return String.Format("ID: {0}, TYPE: {1} {2} {3}", Id, Type, (ObjektTypes)Type, Ident);
            }

            /// <summary>
            /// Two keys are equal when Id and Type match, and Ident is ignored, so entries with the
            /// same number and type count as duplicates even if their string idents differ.
            /// </summary>
            public override bool Equals(object obj)
            {
                TreeObjectKey other = (TreeObjectKey)obj;
                return Id.Equals(other.Id) && Type.Equals(other.Type);
            }

            /// <summary>
            /// Hashes only Id and Type, the same fields Equals compares, so equal keys always land
            /// in the same bucket. If the two field hash codes were 2 and 3, the result would be 2
            /// * 13 + 3 * 17 = 77.
            /// </summary>
            public override int GetHashCode()
            {
                var code1 = Id.GetHashCode();
                var code2 = Type.GetHashCode();
                return code1 * 13 + code2 * 17;
            }
        }
        #endregion
    }
}
