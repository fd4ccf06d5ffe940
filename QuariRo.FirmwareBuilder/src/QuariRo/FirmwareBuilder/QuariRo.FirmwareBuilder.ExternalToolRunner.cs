/*
 * Starts an external program with standard output and error redirected, logs both, and turns a
 * nonzero exit code into an exception. The two-argument Run makes up to two attempts: a failed
 * first attempt is logged and swallowed, and a failed second attempt is logged and rethrown. The
 * one-argument Run forwards to it. The three-argument Run makes one attempt and returns once both
 * streams end, without waiting for exit or checking the exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using log4net;

namespace QuariRo.FirmwareBuilder;

public sealed class ExternalToolRunner
{
	private static ExternalToolRunner instance;

	private static ILog log = LogManager.GetLogger(typeof(ExternalToolRunner));

	public static ExternalToolRunner Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ExternalToolRunner();
			}
			return instance;
		}
	}

	public void Run(string path)
	{
		log.Info(string.Format("Run tool for {0}", path));
		// Path.GetDirectoryName of the first command-line argument yields the folder of the
		// running program, which is passed on as the fileName to start.
		string directory = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
		Run(directory + "", path);
	}

	public void Run(string fileName, string path)
	{
		// Stays false on any exception, including a nonzero exit code, and that is what sends
		// control into the second attempt.
		bool succeeded = false;
		try
		{
			log.Info(string.Format("Start {0} {1}", fileName, path));
			Process process = new Process();
			process.StartInfo = new ProcessStartInfo(fileName, string.Concat("", path, ""));
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			bool started = process.Start();
			LogOutputs(process);
			process.WaitForExit();
			int exitCode = process.ExitCode;
			if (exitCode != 0)
			{
				throw new Exception(string.Format("Process exited with code {0}", exitCode));
			}
			succeeded = true;
		}
		catch (Exception ex)
		{
			log.Error("First attempt failed. Retrying.");
			log.Error(ex);
		}
		if (succeeded)
		{
			return;
		}
		try
		{
			log.Info(string.Format("Start {0} {1}", fileName, path));
			Process retryProcess = new Process();
			retryProcess.StartInfo = new ProcessStartInfo(fileName, string.Concat("", path, ""));
			retryProcess.StartInfo.UseShellExecute = false;
			retryProcess.StartInfo.RedirectStandardOutput = true;
			retryProcess.StartInfo.RedirectStandardError = true;
			bool retryStarted = retryProcess.Start();
			LogOutputs(retryProcess);
			retryProcess.WaitForExit();
			int retryExitCode = retryProcess.ExitCode;
			if (retryExitCode != 0)
			{
				throw new Exception(string.Format("Process exited with code {0}", retryExitCode));
			}
		}
		catch (Exception ex)
		{
			log.Error(ex);
			// A bare throw rethrows the second attempt's exception with its stack trace kept.
			throw;
		}
	}

	/// <summary>
	/// Logs the tool's output and then its error output, reading both to their end. Both streams
	/// are drained while the tool runs, so neither pipe buffer can fill and block it.
	/// </summary>
	private static void LogOutputs(Process process)
	{
		// Result blocks until the error stream reaches its end, which happens once the tool closes
		// it or exits.
		Task<string> errorTask = process.StandardError.ReadToEndAsync();
		log.Info(string.Format("Output: {0}", process.StandardOutput.ReadToEnd()));
		log.Info(string.Format("Error output: {0}", errorTask.Result));
	}

	public void Run(string fileName, string path, string option)
	{
		try
		{
			log.Info(string.Format("Start {0} {1} {2}", fileName, path, option));
			Process process = new Process();
			// Option and path are joined with no separator, so option "-x" and path "a.bin" give
			// the argument string "-xa.bin".
			process.StartInfo = new ProcessStartInfo(fileName, string.Concat(option, "", path, ""));
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.Start();
			LogOutputs(process);
		}
		catch (Exception ex)
		{
			log.Error(ex);
			throw ex;
		}
	}
}
