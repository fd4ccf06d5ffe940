/*
 * Collects the firmware updater settings for the SubCanIdle family and writes them into the
 * firmware information when parsing ends. Trigger treats a change of type into SubCanIdle as a
 * switch that permits construction states. It routes each SubCanIdle value to Vid first, then Pid,
 * then the construction state list or the minimum updater version. TriggerInternalEnd requires Vid
 * and Pid, builds a new FirmwareUpdater from the collected fields and returns false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace QuariRo.FirmwareBuilder;

internal sealed class SubCanIdleBootloaderFirmwareApparatlist : ApparatlistCreator
{
	/// <summary>
	/// Starts false and is only ever set to true, by a transition into SubCanIdle; it decides
	/// whether construction states are collected and reported.
	/// </summary>
	private bool statesAreAllowed { get; set; }

	private List<string> StatesOfConstructionList { get; set; }

	public string Vid { get; set; }

	public string Pid { get; set; }

	public Version FirmwareUpdaterMinVersion { get; set; }

	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	public SubCanIdleBootloaderFirmwareApparatlist()
	{
		List<FlasherType> handledTypes = new List<FlasherType>();
		handledTypes.Add(FlasherType.SubCanIdle);
		handledTypes.Add(FlasherType.SubCanIdleBootloader);
		handledTypes.Add(FlasherType.SubCanIdleTool);
		handledTypes.Add(FlasherType.SubCanIdleBusbridge);
		FlasherTypes = handledTypes;
		FlasherTypes = ListUtilities.findElementdifference(FlasherTypes);
		StatesOfConstructionList = new List<string>();
		Vid = null;
		Pid = null;
	}

	public override bool Trigger(FlasherType inflasherType, FlasherType outflasherType, string value)
	{
		log.Debug(string.Format("Trigger. FlasherTypes={0}. Item={1}. Value={2}.", inflasherType, outflasherType, value));
		bool result = false;
		// Any call whose out type is SubCanIdle and whose in type differs counts as the switch,
		// whatever the value, and returns true.
		if (outflasherType != inflasherType && outflasherType == FlasherType.SubCanIdle)
		{
			bool previouslyAllowed = statesAreAllowed;
			statesAreAllowed = true;
			log.DebugFormat("Switch statesAreAllowed:{0}->{1}", previouslyAllowed, statesAreAllowed);
			result = true;
		}
		else
		{
			if (FlasherType.SubCanIdle == inflasherType && outflasherType == FlasherType.SubCanIdle)
			{
				if (Vid == null)
				{
					Vid = value;
					result = true;
					return result;
				}
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				if (Pid == null)
				{
					Pid = value;
					result = true;
					return result;
				}
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				// With states allowed, every new distinct value is stored here. The minimum
				// version below is then reached only by a value sent before the switch or by a
				// repeat. Example with states allowed: values "V", "P", "A", "A" store "A" once
				// and hand the repeated "A" to TryParseVersion.
				if (!StatesOfConstructionList.Contains(value) && statesAreAllowed)
				{
					log.DebugFormat("Add state of construction {0}", value);
					StatesOfConstructionList.Add(value);
					result = true;
					return result;
				}
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				if (FirmwareUpdaterMinVersion == null)
				{
					FirmwareUpdaterMinVersion = FirmwareProcessTool.TryParseVersion(value);
					result = true;
					return result;
				}
			}
			// Vid is always set by this point, since an empty Vid would have taken the value
			// above, so any value that no earlier slot accepted throws here.
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				if (Vid != null)
				{
					throw new ArgumentException(string.Format("Element Vid={0} has already been added earlier.", value));
				}
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType && Pid != null)
			{
				throw new ArgumentException(string.Format("Element Pid={0} has already been added earlier.", value));
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType && value != null)
			{
				throw new ArgumentException("States of construction are not allowed.");
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				if (StatesOfConstructionList.Contains(value) && value != null)
				{
					throw new ArgumentException(string.Format("Element StateOfConstruction={0} has already been added earlier.", value));
				}
			}
			if (FlasherType.SubCanIdle == inflasherType && FlasherType.SubCanIdle == outflasherType)
			{
				if (FirmwareUpdaterMinVersion != null && value != null)
				{
					throw new ArgumentException(string.Format("Element FirmwareUpdaterMinVersion={0} has already been added earlier.", FirmwareUpdaterMinVersion));
				}
			}
		}
		return result;
	}

	public override bool TriggerInternalEnd(FlasherType inflasherType, FlasherType outflasherType, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation firmwareInformation)
	{
		// Both identifiers are checked before logging or touching firmwareInformation, so a
		// missing one leaves it unchanged.
		if (Vid == null)
		{
			throw new ArgumentException("Missing Vid in packages.txt. Stopped.");
		}
		if (Pid == null)
		{
			throw new ArgumentException("Missing Pid in packages.txt. Stopped.");
		}
		string message = "Action Trigger_Internal_End. FlasherTypes={0}. Item={1}. Value={2}. Packages={3}. Files={4}.";
		object[] messageArguments = new object[5];
		messageArguments[0] = inflasherType;
		messageArguments[1] = outflasherType;
		messageArguments[2] = value;
		messageArguments[3] = string.Join(", ", packages);
		messageArguments[4] = string.Join(", ", files);
		log.Debug(string.Format(message, messageArguments));
		firmwareInformation.FirmwareUpdater = FirmwareInformationFactory.CreateFirmwareUpdater();
		firmwareInformation.FirmwareUpdater.Vid = Vid;
		firmwareInformation.FirmwareUpdater.Pid = Pid;
		if (statesAreAllowed)
		{
			// The list itself is assigned, not copied, so the creator and the updater share one
			// instance.
			firmwareInformation.FirmwareUpdater.StatesOfConstruction = StatesOfConstructionList;
		}
		else
		{
			// Without the switch, states are reported as null rather than as the empty list.
			firmwareInformation.FirmwareUpdater.StatesOfConstruction = null;
		}
		// May be null when no value reached that slot; the log line below then prints empty text
		// through the null-conditional ToString.
		firmwareInformation.FirmwareUpdater.MinVersion = FirmwareUpdaterMinVersion;
		log.Info("Firmware updater");
		log.Info(string.Format("Vid {0}", Vid));
		log.Info(string.Format("Pid {0}", Pid));
		string statesMessage = "statesAreAllowed {0}";
		bool statesAllowed = statesAreAllowed;
		log.Info(string.Format(statesMessage, statesAllowed.ToString()));
		log.Info(string.Format("StatesOfConstruction {0}", string.Join(", ", StatesOfConstructionList)));
		log.Info(string.Format("FirmwareUpdaterMinVersion {0}", FirmwareUpdaterMinVersion?.ToString()));
		return false;
	}
}
