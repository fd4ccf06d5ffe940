// Stand-in for the DAO types of Microsoft Access (Microsoft.Office.Interop.Access.Dao: Database,
// Recordset, Fields, Field, TableDefs, TableDef, RecordsetTypeEnum with the values of the real
// library). They are only reached through Application.CurrentDb(), which Access provides.
using System.Collections;

namespace Microsoft.Office.Interop.Access.Dao
{
    public interface Database
    {
        TableDefs TableDefs { get; }

        Recordset OpenRecordset(string Name, object Type = null);

        void Close();
    }

    public interface Recordset
    {
        Fields Fields { get; }

        int RecordCount { get; }

        bool EOF { get; }

        void MoveFirst();

        void MoveNext();

        void Close();
    }

    public interface Fields
    {
        int Count { get; }

        Field this[object Item] { get; }
    }

    public interface Field
    {
        string Name { get; }

        object Value { get; set; }
    }

    public interface TableDefs : IEnumerable
    {
        int Count { get; }
    }

    public interface TableDef
    {
        string Name { get; }
    }

    public enum RecordsetTypeEnum
    {
        dbOpenDynaset = 2,
        dbOpenSnapshot = 4
    }
}
