using System;
using System.Diagnostics;

namespace CYTETIA.Core.Process
{
    using Process = System.Diagnostics.Process;

    public static partial class ProcessInfo
    {
        /// <summary>
        /// A process counts as one of ours when the company or product named in the version
        /// information of its executable is FENMETRO or CYTETIA. Processes whose executable cannot
        /// be read (system processes, access denied, already exited) do not count.
        /// </summary>
        private static bool CheckIfCytetiaProcess(Process process)
        {
            try
            {
                var info = FileVersionInfo.GetVersionInfo(CytetiaProcess.ExecutableFilePath(process));
                string names = (info.CompanyName + " " + info.ProductName).ToUpperInvariant();
                return names.Contains("FENMETRO") || names.Contains("CYTETIA");
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public partial class CytetiaProcess
    {
        /// <summary>
        /// Full path of the executable the process was started from.
        /// </summary>
        internal static string ExecutableFilePath(Process process)
        {
            return process.MainModule.FileName;
        }
    }
}
