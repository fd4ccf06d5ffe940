// Stand-in for Microsoft.Reporting.WinForms.Warning and LocalProcessingException (Report Viewer): a
// warning of a rendering, and the error of a local report that cannot be processed.
using System;

namespace Microsoft.Reporting.WinForms
{
    public sealed class Warning
    {
        internal Warning(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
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
