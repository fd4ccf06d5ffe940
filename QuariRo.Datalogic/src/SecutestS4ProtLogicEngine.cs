/*
 * Declares four private lookup dictionaries in one part of a partial class derived from
 * ProtLogicEngine; nothing shown here fills or reads them.
 */
using System.Collections.Generic;
using QuariRo;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using System.Security.Principal;
using CYTETIA.Core.MoFiles;
using Infralution.Localization;
using QuariRo.Dataobjects;
using QuariRo.XMLEngine;
using QuariRo.Utilities;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {

        /// <summary>
        /// Keyed by double, so a lookup matches only an exactly equal key; a computed value that
        /// differs slightly finds nothing.
        /// </summary>
        private Dictionary<double, string> dictSi;
        private Dictionary<string, string> dictRange;
        private Dictionary<string, string> dictRangeAbs;

        private Dictionary<string, string> dictTranslations;

    }
}
