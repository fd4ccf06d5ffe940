    using System;

namespace CYTETIA.Updater.Resources {
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute ( string str )
        {
        }
    }
}
