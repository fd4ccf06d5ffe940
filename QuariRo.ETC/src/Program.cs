/*
 * Starts the application in one of three modes chosen from the command line: help output, the
 * interactive main window, or an unattended remote mode that talks to a test device over a serial
 * port and reports its outcome as the process exit code. Main first refuses to run while a
 * firmware updater process is open. It then sorts by argument count: zero to two arguments open
 * the window through RunMainForm, three to five are parsed as --key=value options, and more are
 * only listed in a message box. IsStartedFromCmd lets help mode write to the calling shell's
 * console, and the static logger is set up only on the remote path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Globalization;
using System.Windows.Forms;
using log4net;
using QuariRo.Contracts.Enums;
using QuariRo.ETC.Properties;
using System.Diagnostics;
using CYTETIA.LanguageManager;
using System.Resources;
using QuariRo.Device;
using QuariRo.Dialogs.BaseForms;
using DevExpress.UserSkins;

namespace QuariRo.ETC
{
    static class Program
    {
        #region Interop
        /// <summary>
        /// A Windows Forms process has no console of its own, so help output reaches the shell only
        /// after attaching to the parent's console with this Win32 call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int dwProcessId);
        #endregion
        #region member
        /// <summary>
        /// The value the Win32 AttachConsole API takes to mean "the console of the parent process"
        /// instead of a real process id.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;
        /// <summary>
        /// Assigned only in the three-to-five-argument branch of Main, so it stays null on the help
        /// and window paths and must not be used there.
        /// </summary>
        private static ILog log;
        #endregion

        #region methods
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Process names come without the .exe extension and are compared exactly and
            // case-sensitively, so only these two spellings block startup.
            Process[] processlist = Process.GetProcesses();
            List<string> listApps = new List<string> { "Firmware Updater", "FirmwareUpdaterGui" };

            if (processlist.Any(p => (p.ProcessName != null && listApps.Any(la => la == p.ProcessName))))
            {
                MessageBox.Show(Resources.STARTING_ETC_AND_FU_IS_RUNNING, Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns -1 before any argument is looked at, so even help and remote calls fail
                // while an updater runs.
                return -1;
            }

            if (args.Length > 0)
            {
                // Help is recognised only as the first argument, and the rest of the arguments are
                // passed on unchanged.
                if (args[0] == "--hilfe" || args[0] == "--help")  // Help-Funktion
                {
                    // Attaching happens only when the direct parent is cmd.exe; from any other
                    // parent the flag is false and the help call gets that flag.
                    Boolean macro = IsStartedFromCmd();
                    if (macro == true)
                        AttachConsole(ATTACH_PARENT_PROCESS);
                    Help.DoWork(args, macro);
                    return 0;
                }
            }

            // Both calls precede creating the first window; SetCompatibleTextRenderingDefault
            // throws InvalidOperationException once a control has been created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // A FileNotFoundException here, raised when the skin assembly or one of its
                // dependencies cannot be loaded, is shown to the user and startup continues
                // without the extra skins.
                DevExpress.UserSkins.BonusSkins.Register();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Resources.ERROR);

                // Walks the InnerException chain and shows one message box per nested exception,
                // so a chain of three inner exceptions gives four boxes in all.
                Exception innerEx = ex.InnerException;
                do
                {
                    if (innerEx != null)  // Zeige alle Inner-Exceptions bis diese null ist
                        System.Windows.Forms.MessageBox.Show(innerEx.Message, Resources.ERROR);
                    innerEx = innerEx != null ? innerEx.InnerException : null;
                } while (innerEx != null);
            }

            if (args.Length == 0)
            {
                RunMainForm(false);
            }
            else if (args.Length == 1 && args[0] == "--reset")
            {
                RunMainForm(true);
            }
            else if (args.Length == 1)
            {
                string path = args[0];
                ActionID action = ActionID.Open;
                RunMainForm(false, path, action);
            }
            else if (args.Length == 2)
            {
                string path = args[0];
                // The second argument must be the numeric value of an ActionID: for example
                // "C:\a.dat 2" casts 2 to ActionID. Convert.ToInt32 throws FormatException on
                // non-numeric text, and the cast does not check that the number names a defined
                // action.
                ActionID action = (ActionID)Convert.ToInt32(args[1]);
                RunMainForm(false, path, action);
            }
            else if (args.Length == 3 || args.Length == 4 || args.Length == 5)
            {
                // A log4net.config.xml next to the executable takes precedence; without it log4net
                // reads its settings from the application configuration file.
                if (File.Exists(Application.StartupPath + "\\log4net.config.xml") == true)
                {
                    System.IO.FileInfo configFile = new System.IO.FileInfo(Application.StartupPath + "\\log4net.config.xml");
                    log4net.Config.XmlConfigurator.Configure(configFile);
                }
                else
                {
                    log4net.Config.XmlConfigurator.Configure();
                }
                log = LogManager.GetLogger(typeof(Program));

#region remote
                log.DebugFormat("Remoteaufruf: {0}", string.Join(" ", args));

                ActionID actionID = ActionID.None;
                DeviceID deviceID = DeviceID.No_Device_ID;
                string file = string.Empty;
                string port = string.Empty;

                // Options are matched with Contains, not StartsWith, and the first matching test
                // in this chain wins, so each argument sets at most one value. A repeated option
                // overwrites the earlier value, and an argument matching no option is ignored.
                foreach (string actArg in args)
                {
                    if (actArg.Contains("--language="))
                    {
                        // Maps both full names and short codes to culture names; for example
                        // --language=DK becomes "dk" after ToLower and selects culture "da". Keys
                        // are lower case, so the input is lowered before lookup.
                        Dictionary<string, string> strLanguages = new Dictionary<string, string> { { "german", "de" }, { "de", "de" }, { "english", "en" }, { "en", "en" }, { "portuguese", "pt" }, { "pr", "pt" }, { "italien", "it" }, { "it", "it" }, { "french", "fr" }, { "fr", "fr" }, { "dutch", "nl" }, { "nl", "nl" }, { "czech", "cs" }, { "cs", "cs" }, { "swedish", "sv" }, { "sv", "sv" }, { "romanian", "ro" }, { "ro", "ro" }, { "spanish", "es" }, { "es", "es" }, { "bulgarian", "bg" }, { "bg", "bg" }, { "danish", "da" }, { "dk", "da" }, { "norwegain", "no" }, { "no", "no" }, { "finnish", "fi" }, { "fi", "fi" }, { "russian", "ru" }, { "ru", "ru" }, { "croatian", "hr" }, { "hr", "hr" }, { "slovenian", "sl" }, { "sl", "sl" }, { "pl", "pl" }, { "polish", "pl" } };

                        // Writes to debug output each LanguageID name whose lower-case form has no
                        // key in the map; this has no effect on the result.
                        string[] langs = Enum.GetNames(typeof(LanguageID));
                        foreach (string actLang in langs)
                        {
                            if (strLanguages.ContainsKey(actLang.ToLower()) == false)
                                Debug.WriteLine(actLang);
                        }

                        // Eleven is the length of "--language=", so the rest of the argument is
                        // the language text; an unknown one ends the process with exit code 600
                        // before the other options are read.
                        string inpLang = actArg.Substring(11).ToLower();
                        string strLanguageCode = strLanguages.ContainsKey(inpLang) ? strLanguages[inpLang] : null;

                        if (strLanguageCode == null)
                        {
                            log.DebugFormat("ErrorCode:{0} -> EXIT", 600);
                            return 600;
                        }
                        log.DebugFormat("Sprache:{0}", strLanguageCode);
                        LanguageManager lng = LanguageManager.GetInstance(new ResourceManager(typeof(Properties.Resources)));
                        // Sets the culture on the LanguageManager instance built over this
                        // program's resources.
                        lng.ActiveCulture = new CultureInfo(strLanguageCode);
                    }
                    else if (actArg.Contains("--file="))  // Dateipfad
                    {
                        // Seven is the length of "--file="; quote characters are stripped so a
                        // quoted path still reaches File.Exists and the transfer calls as a plain
                        // path.
                        file = actArg.Substring(7).Replace("\"", "");
                        log.DebugFormat("file:{0}", file);
                    }
                    else if (actArg.Contains("--device="))  // Gerätetyp
                    {
                        string[] devices = Enum.GetNames(typeof(DeviceID));
                        // Nine is the length of "--device="; the value must equal a DeviceID name
                        // ignoring case, otherwise deviceID stays No_Device_ID and the call later
                        // ends with 201.
                        string inpDevice = actArg.Substring(9);
                        foreach (string actDevice in devices)
                        {
                            if (inpDevice.ToLower() == actDevice.ToLower())
                            {
                                deviceID = (DeviceID)Enum.Parse(typeof(DeviceID), actDevice);
                                log.DebugFormat("deviceID:{0}", deviceID);
                            }
                        }
                    }
                    else if (actArg.Contains("--todo="))  // Aktion)
                    {
                        string[] actions = Enum.GetNames(typeof(ActionID));
                        string arg_actionID = actArg.Substring(7);
                        foreach (string actAction in actions)
                        {
                            if (arg_actionID.ToLower() == actAction.ToLower())
                            {
                                actionID = (ActionID)Enum.Parse(typeof(ActionID), actAction);
                                log.DebugFormat("actionID:{0}", actionID);
                            }
                        }
                    }
                    else if (actArg.Contains("--comport="))  // Comport
                    {
                        // Ten is the length of "--comport="; the text is passed on unchecked as
                        // the port name.
                        port = actArg.Substring(10);
                        log.DebugFormat("comPort:{0}", port);
                    }
                }

                // Four arguments must include a file and five must include a port, since in those
                // forms the file and port are what the transfer uses.
                if ((file == string.Empty && args.Length == 4) || (port == string.Empty && args.Length == 5))
                {
                    log.DebugFormat("ErrorCode:{0} -> EXIT", 201);
                    return 201;
                }
                if (deviceID == DeviceID.No_Device_ID || actionID == ActionID.None)
                {
                    log.DebugFormat("ErrorCode:{0} -> EXIT", 201);
                    return 201;
                }
                else if (File.Exists(file) == false && (actionID == ActionID.Send || actionID == ActionID.SendCommandFile))
                {
                    log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.File_nichtGefunden);
                    return (int)Errorcode.File_nichtGefunden;
                }
#endregion
                // The three-argument form only looks for the device's USB serial port and reports
                // via exit code whether it was found; any action other than Seach gives 200.
                if (args.Length == 3)  // Suche nach Comport
                {
                    port = string.Empty;
                    if (actionID == ActionID.Seach)
                    {
                        // An MXTRA that does not answer to its own vendor and product ids is tried
                        // again with the Profitest_M ids before the search counts as failed.
                        string vid = Testdevice.GetVID(deviceID);
                        string pid = Testdevice.GetPID(deviceID);
                        port = Testdevice.SearchUSBDevice(vid, pid);
                        // beim MXTRA die 2 möglichen Kennungen testen
                        if(deviceID==DeviceID.MXTRA && port==string.Empty)
                        {
                            vid = Testdevice.GetVID(DeviceID.Profitest_M);
                            pid = Testdevice.GetPID(DeviceID.Profitest_M);
                            port = Testdevice.SearchUSBDevice(vid, pid);
                        }
                        if (port == string.Empty)
                        {
                            log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.FalscherComport);
                            return (int)Errorcode.FalscherComport;
                        }

                        log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.AllesOK);
                        return (int)Errorcode.AllesOK;

                    }
                    else
                    {
                        log.DebugFormat("ErrorCode:{0} -> EXIT", 200);
                        return 200;
                    }
                }
                else if (args.Length == 4 || args.Length == 5)  // Kommunikation
                {
                    // With four arguments the port is found by USB search. For MXTRA up to three
                    // id pairs are tried in order: MXTRA's own, then Profitest_M_NEW_VID, then
                    // Profitest_M, stopping once a port is found. With five arguments the port
                    // from --comport is used.
                    if (args.Length == 4)
                    {
                        DeviceID searchDevice = deviceID;
                        string vid = Testdevice.GetVID(searchDevice);
                        string pid = Testdevice.GetPID(searchDevice);
                        port = Testdevice.SearchUSBDevice(vid, pid);
                        if (!string.IsNullOrWhiteSpace(port))
                            log.DebugFormat("comPort von Profitest M gefunden:{0}",port);

                        if (deviceID == DeviceID.MXTRA && port == string.Empty)
                        {
                            searchDevice = DeviceID.Profitest_M;
                            vid = Testdevice.GetVID(DeviceID.Profitest_M_NEW_VID);
                            pid = Testdevice.GetPID(DeviceID.Profitest_M_NEW_VID);
                            port = Testdevice.SearchUSBDevice(vid, pid);
                            log.DebugFormat("comPort von MXTRA gefunden:{0}", port);
                        }
                        if (deviceID == DeviceID.MXTRA && port == string.Empty)
                        {
                            searchDevice = DeviceID.Profitest_M;
                            vid = Testdevice.GetVID(DeviceID.Profitest_M);
                            pid = Testdevice.GetPID(DeviceID.Profitest_M);
                            port = Testdevice.SearchUSBDevice(vid, pid);
                            log.DebugFormat("comPort von Profitest M (alt) gefunden:{0}", port);
                        }
                    }

                    // Any empty port at this point ends with the FalscherComport exit code,
                    // whatever the device type.
                    if (port == string.Empty)
                    {
                        if (deviceID == DeviceID.Iso ||
                            deviceID == DeviceID.Secutest)
                        {
                           
                            log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.FalscherComport);
                            return (int)Errorcode.FalscherComport;
                        }
                        else
                        {
                            log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.FalscherComport);
                            return (int)Errorcode.FalscherComport;
                        }

                    }

                    // Each action gets a fresh SendeEmpfang and its return value becomes the exit
                    // code; Update uses the same send routine as Send, and any exception from the
                    // transfer is turned into exit code 200.
                    try{
                        if (actionID == ActionID.Receive)
                        {
                            SendeEmpfang sendeEmpfang = new SendeEmpfang();
                            return sendeEmpfang.StartEmpfangen(deviceID, file, port);
                        }
                        else if (actionID == ActionID.Send)
                        {
                            SendeEmpfang sendeEmpfang = new SendeEmpfang();
                            return sendeEmpfang.StartSenden(deviceID, file, port);
                        }
                        else if (actionID == ActionID.Update)
                        {
                            SendeEmpfang sendeEmpfang = new SendeEmpfang();
                            return sendeEmpfang.StartSenden(deviceID, file, port);
                        }
                        else if (actionID == ActionID.SendSequences)
                        {
                            SendeEmpfang sendeEmpfang = new SendeEmpfang();
                            return sendeEmpfang.StartSequencesSenden(deviceID, file, port);
                        }
                        else if (actionID == ActionID.SendCommandFile)
                        {
                            SendeEmpfang sendeEmpfang = new SendeEmpfang();
                            return sendeEmpfang.StartSendeCommandFile(deviceID, file, port);
                        }
                        else
                        {
                            log.DebugFormat("ErrorCode:{0} -> EXIT", 200);
                            return 200;
                        }
                    }
                    catch (Exception)
                    {
                        log.DebugFormat("ErrorCode:{0} -> EXIT", 200);
                        return 200;
                    }
                }
                else
                {
                    log.DebugFormat("ErrorCode:{0} -> EXIT", (int)Errorcode.AllesOK);
                    return (int)Errorcode.AllesOK;
                }
            }
            else
            {
                // More than five arguments are not understood; each one is shown on its own line
                // in a message box and the process exits with 0.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (string arg in args)
                {
                    sb.Append("Arg: " + arg + Environment.NewLine);
                }
                // Error
                MessageBox.Show(sb.ToString());

            }

            return 0;
        }


        /// <summary>
        /// Runs the main window: new ETCMainForm(reset), or new ETCMainForm(path, action, true)
        /// for a file. It stands apart from Main so that the command-line checks in Main run also
        /// where the main window's types cannot be loaded (the JIT compiles a method whole).
        /// The splash screen with the program's version shows while the window is built and
        /// fades out once it is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RunMainForm(bool reset, string path = null, ActionID action = ActionID.Open)
        {
            QuariRo.Dialogs.SplashScreen splash = new QuariRo.Dialogs.SplashScreen(Application.ProductVersion.Split('.'));
            splash.Show();
            // Without a path the form is built for a normal or reset start; with a path it gets
            // the path and the requested action.
            ETCMainForm mainForm = path == null ? new ETCMainForm(reset) : new ETCMainForm(path, action, true);
            mainForm.Shown += (s, e) => splash.UpdateProgressBar(0, 1, 1, string.Empty);
            // Blocks until the main form closes, after which Main returns 0.
            Application.Run(mainForm);
        }

        /// <summary>
        /// ist das Programm von einer Shell gestartet
        /// </summary>
        /// <returns></returns>
        public static bool IsStartedFromCmd()
        {
            // Reads every running process through WMI to find this program's own entry and, from
            // it, its parent.
            ManagementObjectSearcher search =
            new ManagementObjectSearcher(
            "SELECT * " +
            "FROM WIN32_Process "
            );

            int parentProcessId = -1;
            System.Collections.Generic.IDictionary<int, string> dic = new System.Collections.Generic.Dictionary<int, string>();
            foreach (ManagementObject item in search.Get())
            {
                string name = item["Name"].ToString();
                // Matches both the plain executable name and the Visual Studio hosting name; if
                // several instances run, the parent of the last one enumerated is kept.
                if (name == Application.ProductName + ".exe" ||
                    name == Application.ProductName + ".vshost.exe")
                {
                    parentProcessId = int.Parse(item["ParentProcessId"].ToString());
                }
                // Records each process id with its name so the parent id found above can be looked
                // up after the loop.
                dic.Add(int.Parse(item["ProcessId"].ToString()), name);
            }

            // Without a matching entry the parent id stays -1, which is never a key, so the result
            // is false; only a parent named exactly cmd.exe gives true.
            return dic.ContainsKey(parentProcessId) && dic[parentProcessId] == "cmd.exe";
        }

        #endregion
    }
}
