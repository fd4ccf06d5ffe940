/*
 * Collects one switch for SubCanDelegate2 and, when it is true, copies six named environment
 * variables into the firmware information at the end of parsing. Trigger reads the first value
 * whose in and out types are both SubCanDelegate2 as a boolean and throws on any later one.
 * TriggerInternalEnd requires every listed name to be present and fills a new EnvironmentReadout
 * from them; it returns false in every case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace QuariRo.FirmwareBuilder;

internal sealed class SubCanDelegate2ApparatlistCreator : ApparatlistCreator
{
	/// <summary>
	/// Names of the environment variables that must exist; they are also the keys of the dictionary
	/// read in TriggerInternalEnd.
	/// </summary>
	private List<string> exportKeys = new List<string>();

	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	/// <summary>
	/// Null means no value has arrived yet, which is how Trigger tells the first value from a
	/// repeat.
	/// </summary>
	public bool? EnableEnvironmentReadout { get; set; } = null;

	public SubCanDelegate2ApparatlistCreator()
	{
		exportKeys.Add("SystemInfoDetail");
		exportKeys.Add("SystemInfoResult");
		exportKeys.Add("FWR_Version");
		exportKeys.Add("SensorSN");
		exportKeys.Add("FWR_ReleaseNotes");
		exportKeys.Add("FWR_Datum");
		FlasherTypes = new List<FlasherType>();
		FlasherTypes.Add(FlasherType.SubCanDelegate2);
		FlasherTypes = ListUtilities.findElementdifference(FlasherTypes);
	}

	public override bool Trigger(FlasherType inflasherType, FlasherType outflasherType, string value)
	{
		log.Debug(string.Format("Trigger. FlasherTypes={0}. Item={1}. Value={2}.", inflasherType, outflasherType, value));
		bool result = false;
		if (FlasherType.SubCanDelegate2 == inflasherType && FlasherType.SubCanDelegate2 == outflasherType)
		{
			bool? readoutEnabled = EnableEnvironmentReadout;
			if (!readoutEnabled.HasValue)
			{
				// bool.Parse accepts only "True" or "False" in any letter case, with surrounding
				// white space; other text, such as "1", throws FormatException and leaves the
				// property null.
				EnableEnvironmentReadout = bool.Parse(value);
				result = true;
				return result;
			}
		}
		if (FlasherType.SubCanDelegate2 == inflasherType && FlasherType.SubCanDelegate2 == outflasherType && EnableEnvironmentReadout.HasValue)
		{
			throw new ArgumentException(string.Format("Element {0} has already been added earlier.", EnableEnvironmentReadout));
		}
		return result;
	}

	public override bool TriggerInternalEnd(FlasherType inflasherType, FlasherType outflasherType, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation firmwareInformation)
	{
		string message = "Action Trigger_Internal_End. FlasherTypes={0}. Item={1}. Value={2}. Packages={3}. Files={4}.";
		object[] messageArguments = new object[5];
		messageArguments[0] = inflasherType;
		messageArguments[1] = outflasherType;
		messageArguments[2] = value;
		messageArguments[3] = string.Join(", ", packages);
		messageArguments[4] = string.Join(", ", files);
		log.Debug(string.Format(message, messageArguments));
		bool? readoutEnabled = EnableEnvironmentReadout;
		// True only when the value is set and true: null gives GetValueOrDefault false, so the
		// left side is false, and an explicit false fails the same way.
		if ((!readoutEnabled.GetValueOrDefault()) == false && readoutEnabled.HasValue)
		{
			Dictionary<string, string> exportedValues;
			IDictionary environment = Environment.GetEnvironmentVariables();
			exportedValues = new Dictionary<string, string>();
			IEnumerator enumerator = environment.Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					object variableName = enumerator.Current;
					// List.Contains compares names by exact, case-sensitive string equality.
					if (exportKeys.Contains(variableName.ToString()))
					{
						exportedValues.Add(variableName.ToString(), environment[variableName].ToString());
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			// Presence is checked before anything is written, so a missing name throws without
			// creating EnvironmentReadout.
			foreach (string exportKey in exportKeys)
			{
				if (!environment.Contains(exportKey))
				{
					throw new ArgumentException(string.Format("The key {0} does not exist in metadata dictionary.", exportKey));
				}
			}
			firmwareInformation.EnvironmentReadout = FirmwareInformationFactory.CreateEnvironmentReadout();
			// Version.Parse needs two to four numeric parts: "1.2.3" parses, while "5" throws.
			firmwareInformation.EnvironmentReadout.Version = Version.Parse(exportedValues["FWR_Version"]);
			firmwareInformation.EnvironmentReadout.SensorSN = exportedValues["SensorSN"];
			firmwareInformation.EnvironmentReadout.SystemInfoResult = exportedValues["SystemInfoResult"];
			firmwareInformation.EnvironmentReadout.ReleaseNotes = exportedValues["FWR_ReleaseNotes"];
			firmwareInformation.EnvironmentReadout.SystemInfoDetail = exportedValues["SystemInfoDetail"];
			firmwareInformation.EnvironmentReadout.Date = exportedValues["FWR_Datum"];
		}
		return false;
	}
}
