using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace QuariRo.ETC
{
    /// <summary>
    /// Log helper of the details panels: log.Debug(Objects.MethodName) writes the name of the
    /// method that reads it.
    /// </summary>
    internal static class Objects
    {
        public static string MethodName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new StackFrame(1).GetMethod().Name; }
        }
    }
}
