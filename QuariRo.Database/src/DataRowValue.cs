/*
 * Holds one parent–child link read from a DataRow of the T019_LT_Objects columns, together with
 * the parent's id and type as passed by the caller. The constructor reads each field once and
 * converts it to int, enum, string or bool, so a missing column or a value that will not convert
 * throws during construction.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;
using System;
using System.Data;

namespace QuariRo.Database
{
    /// <summary>
    /// Diese Klasse stellt die Typ und Textinformationen für den Parent und Child Zweig zur Verfügung
    /// </summary>
    public class DataRowValue
    {
        public int ParentDatabaseID { get; set; }
        public int ParentDatabaseTypeInt { get; set; }
        public ObjektTypes ParentDatabaseType { get; set; }
        public string ParentIdent { get; set; }
        public string ParentText { get; set; }

        public int ObjChildID { get; set; }
        public int ObjChildTypeInt { get; set; }
        public ObjektTypes ObjChildType { get; set; }
        public string ObjChildIdent { get; set; }
        public string ObjChildText { get; set; }
        public bool HasChild { get; set; }

        /// <summary>
        /// Erstellt eine Instanz der DataRowValue Klasse
        /// </summary>
        public DataRowValue(int did, int type, DataRow dr)
        {
            ParentDatabaseID = did;
            ParentDatabaseTypeInt = type;
            // Casting an int to the enum never fails, so a number without a matching member is
            // kept as is.
            ParentDatabaseType = (ObjektTypes)type;
            // A direct string cast throws InvalidCastException if the cell holds DBNull or any
            // non-string value.
            ParentIdent = (string)dr[MDColumn.T019_LT_Objects_C002_ParentIdent];
            ParentText = (string)dr[MDColumn.T019_LT_Objects_C003_ParentText];

            // Convert.ToInt32 accepts a boxed number or a numeric string, e.g. "12" gives 12.
            ObjChildID = Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C004_ID_ObjChild]);
            ObjChildTypeInt = Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]);
            ObjChildType = (ObjektTypes)Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]);
            ObjChildIdent = (string)dr[MDColumn.T019_LT_Objects_C006_ChildIdent];
            ObjChildText = (string)dr[MDColumn.T019_LT_Objects_C007_ChildText];
            // Convert.ToBoolean accepts a bool or the strings "True" and "False" in any case; a
            // string such as "1" throws.
            HasChild = Convert.ToBoolean(dr[MDColumn.T019_LT_Objects_C008_HasChilds]);
        }
    }
}
