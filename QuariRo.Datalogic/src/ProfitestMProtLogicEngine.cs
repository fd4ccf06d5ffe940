/*
 * Declares a profile-test protocol logic engine that extends ProtLogicEngine, keeps its own list
 * of protocol object entries, and on construction hands the database and thread-finished callback
 * to the base engine, then writes a debug log entry. The class is partial, so the list and
 * constructor form one type together with any further declarations of the same class.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;

using Linq = System.Linq;

using GMGlobals = QuariRo.Contracts.Globals;
using DelegateThreadFinished = QuariRo.Contracts.DelegateThreadFinished;
using DialogMessageResult = QuariRo.Contracts.DialogMessageResult;
using ConstantsLogic = QuariRo.Contracts.ConstantsLogic;
using EParameterModel = QuariRo.Contracts.Enums.EParameterModel;
using EParameterDomain = QuariRo.Contracts.Enums.EParameterDomain;
using EParameterEngData = QuariRo.Contracts.Enums.EParameterEngData;
using EParameterEngDataValue = QuariRo.Contracts.Enums.EParameterEngDataValue;
using EParameterProt = QuariRo.Contracts.Enums.EParameterProt;
using EParameterProtValue = QuariRo.Contracts.Enums.EParameterProtValue;
using EParameterPrtData = QuariRo.Contracts.Enums.EParameterPrtData;
using EParameterPrtDataValue = QuariRo.Contracts.Enums.EParameterPrtDataValue;
using MessGrößenID = QuariRo.Contracts.Enums.MessGrößenID;

using Dec = QuariRo.Dataobjects.Decls;
using CommonDataset = QuariRo.Dataobjects.CommonDataset;
using Messung = QuariRo.Dataobjects.Messung;
using MV = QuariRo.Dataobjects.MesswertView;

using IXMLProtSchema = QuariRo.Contracts.IXMLProtSchema;
using GADIApplication = QuariRo.Contracts.GADIApplication;
using GADISelectNode = QuariRo.Contracts.GADISelectNode;
using GADISelectedTab = QuariRo.Contracts.GADISelectedTab;
using GMFlowChartUtil = QuariRo.Contracts.GMFlowChartUtil;

using Datenbasis = QuariRo.Contracts.Datenbasis;
using DBStrings = QuariRo.Database.Strings;
using Hashtable = System.Collections.Hashtable;
using Stromkreis = QuariRo.Dataobjects.Stromkreis;
using Messwerttabelle = QuariRo.Dataobjects.Messwerttabelle;
using Betriebsmittel = QuariRo.Dataobjects.Betriebsmittel;
using MuWaThread = QuariRo.Contracts.MuWaThread;
using Maschine = QuariRo.Dataobjects.Maschine;
using RCD = QuariRo.Dataobjects.RCD;
using DialogResult = System.Windows.Forms.DialogResult;
using PathTool = QuariRo.Utilities.PathTool;
using MessungHistorie = QuariRo.Dataobjects.MessungHistorie;
using OperatingState = QuariRo.Transfer.OperatingState;
using ReportDevice = QuariRo.Dataobjects.ReportDevice;
using QuariRo.Transfer;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Database;
using QuariRo.XMLEngine;
using QuariRo.Utilities;

namespace QuariRo.Datalogic
{
    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Created empty for every engine instance, so the list is never null and starts with no
        /// entries; each engine owns its own list rather than sharing one.
        /// </summary>
        List<ProtocolObjectListElement> protocolObjectListElements = new List<ProtocolObjectListElement>();

        /// <summary>
        /// The database and the delegate pass unchanged to the ProtLogicEngine constructor, which
        /// runs before this body, so base setup is complete by the time logging happens.
        /// </summary>
        public ProfitestMProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
            : base(iDB, delegateThreadFinished)
        {
            // Checking the level first skips the logging call entirely when debug output is off.
            if (log.IsDebugEnabled)
            {
                // The entry carries a null message, so it records only that the constructor ran,
                // without any details.
                log.Debug(null);
            }
        }
    }
}
