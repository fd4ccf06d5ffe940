using System.Collections.Generic;
using System.Windows.Forms;

using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;

using Linq = System.Linq;

using DelegateThreadFinished = QuariRo.Contracts.DelegateThreadFinished;
using MessGrößenID = QuariRo.Contracts.Enums.MessGrößenID;

using Messung = QuariRo.Dataobjects.Messung;


using Hashtable = System.Collections.Hashtable;
using Stromkreis = QuariRo.Dataobjects.Stromkreis;
using Betriebsmittel = QuariRo.Dataobjects.Betriebsmittel;
using Maschine = QuariRo.Dataobjects.Maschine;
using RCD = QuariRo.Dataobjects.RCD;
using DialogResult = System.Windows.Forms.DialogResult;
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
        /// Created with the instance, so the list is non-null before any constructor body runs. It
        /// starts empty and holds the entries for one test report. Because the class is partial,
        /// members declared elsewhere can work on this same list.
        /// </summary>
        List<ProtocolObjectListElement> protocolObjectListElements = new List<ProtocolObjectListElement>();

        /// <summary>
        /// The database connection and the completion callback go straight to the base class. This
        /// constructor adds nothing to them beyond a debug trace.
        /// </summary>
        public ProfitestMProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
            : base(iDB, delegateThreadFinished)
        {
            // The check skips the logging call entirely when debug output is switched off.
            if (log.IsDebugEnabled)
            {
                // This passes null as the message, so the entry carries no text. It only records
                // that an instance was constructed.
                log.Debug(null);
            }
        }
    }
}
