// Stand-in for Microsoft.Office.Interop.Access.Application (Microsoft Access automation, Windows and
// Office only). Access is not there: creating the application fails as COM does when Access is not
// installed, with a COMException REGDB_E_CLASSNOTREG, so no instance ever exists.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    /// <summary>
    /// The Access application object. Its constructor reports that Microsoft Access is not installed.
    /// </summary>
    public class Application
    {
        /// <summary>HRESULT of COM for a class that is not registered (REGDB_E_CLASSNOTREG).</summary>
        public const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public Application()
        {
            throw NotAvailable();
        }

        private static COMException NotAvailable()
        {
            return new COMException("Microsoft Access is not available on this system: the Access automation class is not registered.", REGDB_E_CLASSNOTREG);
        }

        public bool Visible
        {
            get { throw NotAvailable(); }
            set { throw NotAvailable(); }
        }

        public CurrentData CurrentData
        {
            get { throw NotAvailable(); }
        }

        public void OpenCurrentDatabase(string filepath, bool Exclusive = false, string bstrPassword = "")
        {
            throw NotAvailable();
        }

        public void CloseCurrentDatabase()
        {
            throw NotAvailable();
        }

        public void Quit(AcQuitOption Option)
        {
            throw NotAvailable();
        }

        public string SysCmd(AcSysCmdAction Action)
        {
            throw NotAvailable();
        }

        public Dao.Database CurrentDb()
        {
            throw NotAvailable();
        }
    }
}
