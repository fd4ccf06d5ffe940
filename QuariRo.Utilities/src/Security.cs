using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace QuariRo.Utilities
{
	public static class Security
	{

		private const int BCM_FIRST = 5632;
		private const int BCM_SETSHIELD = 5644;


		[DllImport("user32", EntryPoint = "SendMessage")]
		private static extern uint SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

		public static void AddShieldToButton(Button b)
		{
			// Add UAC shield to button as buttons ignore this property
			b.FlatStyle = FlatStyle.System;
			// FlatStyle.System is set first because only the native-drawn button shows the shield.
			// Reading Handle creates the window handle if it does not exist yet. A nonzero lParam
			// turns the shield on.
			SendMessage(b.Handle, 5644, 0, 0xFFFFFFFF);
		}

		/// <summary>
		/// Start a process with elevated permissions using shell execution (prompts for credentials/UAC)
		/// </summary>
		public static Process StartElevated(string workingDirectory, string filename, string arguments)
		{
			if (!Directory.Exists (workingDirectory)) {
				// Working directory does not exist
				return null;
			}
			if (!File.Exists(filename)) {
				// File to start does not exist
				return null;
			}

			ProcessStartInfo psi = new ProcessStartInfo();
			psi.UseShellExecute = true;
			psi.WorkingDirectory = workingDirectory;
			psi.FileName = filename;
			psi.Arguments = arguments;
			// The "runas" verb only works with UseShellExecute set to true.
			psi.Verb = "runas";

			try {
				return Process.Start (psi);
			} catch (Win32Exception) {
				// The user did not allow the application to run as administrator
				return null;
			}
		}

		public static Process RestartElevated()
		{
			// Returns null if the process is already elevated, and no second copy is started.
			if (IsAdmin ()) {
				return null;
			}
			string[] args = Environment.GetCommandLineArgs ();
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			// Starts at 1 because index 0 is the executable path.
			for (int i = 1; i < args.Length; i++) {
				sb.Append (QuoteArgument (args [i]) + " ");
			}
			// Drops the trailing space. With no arguments the builder is empty and nothing is
			// removed.
			if (sb.Length >= 1) {
				sb.Remove (sb.Length - 1, 1);
			}
			return StartElevated (Environment.CurrentDirectory, Application.ExecutablePath, sb.ToString ());
		}

		private static string QuoteArgument(string arg)
		{
			System.Text.StringBuilder q = new System.Text.StringBuilder ("\"");
			int slashes = 0;
			foreach (char c in arg) {
				if (c == '\\') {
					slashes++;
					continue;
				}
				q.Append ('\\', c == '"' ? slashes * 2 + 1 : slashes);
				q.Append (c);
				slashes = 0;
			}
			q.Append ('\\', slashes * 2);
			return q.Append ('"').ToString ();
		}

		public static bool IsAdmin()
		{
			WindowsIdentity identity = WindowsIdentity.GetCurrent();
			WindowsPrincipal principal = new WindowsPrincipal(identity);
			return principal.IsInRole(WindowsBuiltInRole.Administrator);
		}

	} // class Security
} // namespace
