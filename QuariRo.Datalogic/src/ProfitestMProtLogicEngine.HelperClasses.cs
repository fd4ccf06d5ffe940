/*
 * Declares shared members of the partial engine class: a class-wide logger, a public static random
 * generator and two private nested data holders. DtObjectClass stores one parent–child link
 * between objects, and ProtocolObjectListElement pairs a headline string with one such link;
 * neither does more than hold values.
 */
namespace QuariRo.Datalogic
{
    using System;

    using QuariRo.Dataobjects;
    using QuariRo.Dataobjects.ProtocolDataSets;
    using QuariRo.Contracts.Enums;
    using QuariRo.Utilities.Statics;

    using log4net;
    using log4net.Config;
    using System.IO.Compression;
    using QuariRo.Contracts.Progress;
    using ConverterProvider;
    using Infralution.Localization.Wpf;
    using QuariRo.Datalogic.UI_Elements;


    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ProfitestMProtLogicEngine));

        /// <summary>
        /// Public and static, so every instance and any outside caller draws from the same
        /// sequence.
        /// </summary>
        public static Random r1 = new Random();

        #region Helper classes

        /// <summary>
        /// simple class for holding the object relationships
        /// </summary>
        private class DtObjectClass
        {
            public int ID_OBJECT_PARENT { get; set; }
            public int ID_OBJECT_PARENT_TYPE { get; set; }
            public string OBJECT_PARENT_IDENT { get; set; }
            public string OBJECT_PARENT_TEXT { get; set; }
            /// <summary>
            /// Child fields mirror the parent fields above: numeric ID, type ID, ident and text.
            /// </summary>
            public int ID_OBJECT_CHILD { get; set; }
            public int ID_OBJECT_CHILD_TYPE { get; set; }
            public string OBJECT_CHILD_IDENT { get; set; }
            public string OBJECT_CHILD_TEXT { get; set; }
            public int ORDER { get; set; }
        }

        /// <summary>
        /// simple class for building tree structure for protocol row numbering
        /// </summary>
        private class ProtocolObjectListElement
        {
            /// <summary>
            /// Stores both arguments as given; neither is checked for null.
            /// </summary>
            public ProtocolObjectListElement(string headline, DtObjectClass dtObjectClass)
            {
                Headline = headline;
                DtObjectClass = dtObjectClass;
            }

            public string Headline { get; set; }

            public DtObjectClass DtObjectClass { get; set; }
        }

        #endregion Helper classes
    }
}
