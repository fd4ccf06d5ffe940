using CYTETIA.Core.Process;
using QuariRo.Contracts.Progress;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace CYTETIA.Core.Process
{
    using Process = System.Diagnostics.Process;

    public static partial class ProcessInfo
    {
        /// <summary>
        /// Get all FENMETRO processes by checking all running processes. 
        /// This is a blocking(synchronous) version of GetFENMETROProcessesAsync.
        /// </summary>
        /// <returns>List of current running FENMETRO Processes</returns>
        public static IList<CytetiaProcess> GetFENMETROProcesses()
        {
            // Parallel.ForEach adds from several threads at once, so the results go into a
            // thread-safe bag, and the bag's order is arbitrary.
            ConcurrentBag<CytetiaProcess> processes = new ConcurrentBag<CytetiaProcess>();
            Process[] procs = System.Diagnostics.Process.GetProcesses();
            System.Threading.Tasks.Parallel.ForEach(procs, p =>
            {
                if (CheckIfCytetiaProcess(p))
                {
                    CytetiaProcess newProcess = new CytetiaProcess(p);
                    processes.Add(newProcess);
                }
            });

            // The bag comes back in no fixed order, so results are sorted by Name to give callers
            // a stable list.
            return processes.OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// Get all FENMETRO processes by checking all running processes. 
        /// This is the asynchronous version of GetFENMETROProcesses.
        /// </summary>
        /// <param name="includeOwnProcess">true to include itself (i.e. CYTETIA)</param>
        /// <param name="progress">Optional receiver of the scan progress</param>
        /// <returns>List of current running FENMETRO Processes</returns>
        public static async Task<IList<CytetiaProcess>> GetFENMETROProcessesAsync(bool includeOwnProcess, IProgress<IProgressInfo> progress = null)
        {
            List<CytetiaProcess> cytetiaProcessesSorted = new List<CytetiaProcess>();
            // The label text is set only when the receiver is the concrete ProgressInfo; any other
            // IProgress gets only the per-process reports below.
            ProgressInfo progressInfo = progress as ProgressInfo;
            if (progressInfo != null)
            {
                // ProgressInfo is presumably bound to the UI, so it is changed on the dispatcher
                // thread; this throws if no WPF Application is running.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    progressInfo.Text = Uebersetzung.TranslateWithReplace("Analyze running processes ...");
                }));
            }

            await Task.Run(() =>
            {
                List<Process> procs = Process.GetProcesses().ToList();
                string currentProcessName = Process.GetCurrentProcess().ProcessName;
                // Processes are matched by name only, so every process with the same name as this
                // one is dropped, not just the current instance.
                if (includeOwnProcess == false)
                {
                    var removed = procs.RemoveAll((p) =>
                    {
                        return p.ProcessName.Equals(currentProcessName);
                    });
                }

                ProgressInfo scanInfo = null;
                if (progress != null)
                {
                    // The total is the count after own-process removal, so that Counter can reach
                    // the size of the list being scanned.
                    scanInfo = new ProgressInfo(procs.Count, 0, string.Empty, false);
                }

                ConcurrentBag<CytetiaProcess> cytetiaProcessFound = new ConcurrentBag<CytetiaProcess>();
                int counter = 0;
                object processReporterLock = new object();

                Parallel.ForEach(procs, p =>
                {
                    if (CheckIfCytetiaProcess(p))
                    {
                        CytetiaProcess newProcess = new CytetiaProcess(p);
                        cytetiaProcessFound.Add(newProcess);
                    }

                    // The lock only serializes queuing the dispatcher calls. The counter itself is
                    // incremented inside the queued action, on the UI thread, in whatever order
                    // the dispatcher runs those actions.
                    lock (processReporterLock)
                    {
                        System.Windows.Application application = System.Windows.Application.Current;
                        // This return leaves only the current item's body, so with no Application
                        // or no progress receiver the scan still finishes without reporting.
                        if (application == null || scanInfo == null)
                            return;

                        application.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                        {
                            // The same scanInfo instance is reused for every report, so a receiver
                            // that keeps the reference sees it change later.
                            scanInfo.Value = counter++;
                            scanInfo.Text = p.ProcessName;
                            progress.Report(scanInfo);
                        }));
                    }
                });

                // The result is assigned inside the task and read after the await, so it is
                // complete once it is returned.
                cytetiaProcessesSorted = cytetiaProcessFound.OrderBy(p => p.Name).ToList();
            });

            return cytetiaProcessesSorted;
        }
    }

    public partial class CytetiaProcess
    {
        /// <summary>
        /// Show name of the process, but not entire path.
        /// </summary>
        string _Name;

        /// <summary>
        /// The system reference of the process
        /// </summary>
        Process _BaseProcess;

        /// <summary>
        /// The associated Icon of the process
        /// </summary>
        System.Drawing.Icon _Icon;

        /// <summary>
        /// The associated icon as BitmapImage (not frozen)
        /// </summary>
        System.Windows.Media.Imaging.BitmapImage _Bitmap;

        /// <summary>
        /// The associated icon as byte array.
        /// </summary>
        byte[] _BitmapArray;

        /// <summary>
        /// Creates a new instance assoziated with a process.
        /// </summary>
        /// <param name="process">Assoziated process to be used to create properties</param>
        /// <remarks>This is used and always created by the ProcessInfo inquiry methods of this class.</remarks>
        public CytetiaProcess(Process process)
        {
            // Windowed processes are listed by their window title, others by their bare process
            // name.
            Name = string.IsNullOrEmpty(process.MainWindowTitle) ? process.ProcessName : process.MainWindowTitle;
            BaseProcess = process;

            // Extract the icon from executable resources
            try
            {
                // Reading the executable path or icon can fail, for example on access denied or an
                // exited process. Icon and BitmapArray then stay null and the instance is still
                // created.
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(ExecutableFilePath(process));

                // init image properties (desktop version)
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                // The image is stored as BMP bytes. Bitmap is never assigned here and stays null.
                Icon.ToBitmap().Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                BitmapArray = stream.ToArray();
            }
            catch (Exception) { } // don't care
        }

        // This is a special mechanism, to create a faked process; which does not yet exist (like the pre-selected default selection). This is done to provide a faked process, which initially is to be preselected in the comboBox. Instead, passing a plain, null string would have the same problem like the comboBox possibly being null (if the default used item is created empty).
        public CytetiaProcess(string dummyName)
        {
            // Only Name is set, so BaseProcess, Icon and BitmapArray are null for this instance.
            Name = dummyName;
        }

        /// <summary>
        /// The name of the inquired FENMETRO process.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        /// <summary>
        /// The system reference for the inquired FENMETRO process.
        /// </summary>
        public Process BaseProcess
        {
            get { return _BaseProcess; }
            private set { _BaseProcess = value; }
        }

        /// <summary>
        /// Icon associated to the inquired FENMETRO process.
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get { return _Icon; }
            private set { _Icon = value; }
        }

        /// <summary>
        /// Image associated to the inquired FENMETRO process (not frozen)
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage Bitmap
        {
            get { return _Bitmap; }
            private set { _Bitmap = value; }
        }

        /// <summary>
        /// Image associated to the inquired FENMETRO process, as byte array.
        /// </summary>
        public byte[] BitmapArray
        {
            get { return _BitmapArray; }
            private set { _BitmapArray = value; }
        }
    }
}
