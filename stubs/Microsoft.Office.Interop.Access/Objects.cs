// Stand-in for the object model of Microsoft.Office.Interop.Access (CurrentData, AllObjects,
// AccessObject) and its enums AcSysCmdAction and AcQuitOption, with the values of the real library.
namespace Microsoft.Office.Interop.Access
{
    public interface CurrentData
    {
        AllObjects AllTables { get; }
    }

    public interface AllObjects
    {
        int Count { get; }

        AccessObject this[object var] { get; }
    }

    public interface AccessObject
    {
        string FullName { get; }
    }

    public enum AcSysCmdAction
    {
        acSysCmdAccessVer = 7,
        acSysCmdAccessDir = 9
    }

    public enum AcQuitOption
    {
        acQuitSaveNone = 2
    }
}
