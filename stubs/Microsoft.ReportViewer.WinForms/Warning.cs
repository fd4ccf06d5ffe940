// Stand-in for Microsoft.Reporting.WinForms.Warning and LocalProcessingException (Report Viewer): the
// warnings of a rendering (Render gives none), and the error of a local report that cannot be
// processed.
using System;

namespace Microsoft.Reporting.WinForms
{
    public sealed class Warning
    {
    }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message)
            : base(message)
        {
        }

        public LocalProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
