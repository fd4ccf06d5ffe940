/*
 * Collects up to three values for SubCanDelegate and writes them into the firmware information
 * when parsing ends. Each value whose in and out types are both SubCanDelegate fills the first
 * still-empty slot, in the order FirmwareVersion, BootBeforeFlash, BootAfterFlash. A further
 * non-null value after all three are set throws. The constructor registers no flasher types of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace QuariRo.FirmwareBuilder;

internal sealed class SubCanDelegateApparatlistCreator : ApparatlistCreator
{
	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	public Version FirmwareVersion { get; set; }

	public string BootBeforeFlash { get; set; }

	public string BootAfterFlash { get; set; }

	public bool Release { get; set; }

	public SubCanDelegateApparatlistCreator()
	{
		FlasherTypes = new List<FlasherType>();
		FlasherTypes = ListUtilities.findElementdifference(FlasherTypes);
	}

	public override bool Trigger(FlasherType inflasherType, FlasherType outflasherType, string value)
	{
		log.Debug(string.Format("Trigger. FlasherTypes={0}. Item={1}. Value={2}.", inflasherType, outflasherType, value));
		bool result = false;
		// Example: values "2.1", "A", "B" set FirmwareVersion from "2.1", BootBeforeFlash to "A"
		// and BootAfterFlash to "B"; a fourth value throws, naming the stored version. Each slot
		// is tested for null, so a null value leaves it empty and the next value lands there
		// again. The same happens with any value for which TryParseVersion yields null.
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate)
		{
			if (FirmwareVersion == null)
			{
				FirmwareVersion = FirmwareProcessTool.TryParseVersion(value);
				result = true;
				return result;
			}
		}
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate)
		{
			if (BootBeforeFlash == null)
			{
				BootBeforeFlash = value;
				result = true;
				return result;
			}
		}
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate)
		{
			if (BootAfterFlash == null)
			{
				BootAfterFlash = value;
				result = true;
				return result;
			}
		}
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate && FirmwareVersion != null && value != null)
		{
			throw new ArgumentException(string.Format("Element FirmwareVersion={0} has already been added earlier.", FirmwareVersion));
		}
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate && BootBeforeFlash != null && value != null)
		{
			throw new ArgumentException(string.Format("Element BootBeforeFlash={0} has already been added earlier.", BootBeforeFlash));
		}
		if (FlasherType.SubCanDelegate == inflasherType && outflasherType == FlasherType.SubCanDelegate && BootAfterFlash != null && value != null)
		{
			throw new ArgumentException(string.Format("Element BootAfterFlash={0} has already been added earlier.", BootAfterFlash));
		}
		return result;
	}

	public override bool TriggerInternalEnd(FlasherType inflasherType, FlasherType outflasherType, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation firmwareInformation)
	{
		log.Debug(string.Format("Action Trigger_Internal_End. FlasherTypes={0}. Item={1}. Value={2}. Packages={3}. Files={4}.", inflasherType, outflasherType, value, string.Join(", ", packages), string.Join(", ", files)));
		// The version is copied only when set, so an existing Version on firmwareInformation
		// survives; the two boot strings are copied even when null.
		if (FirmwareVersion != null)
		{
			firmwareInformation.Version = FirmwareVersion;
		}
		firmwareInformation.BootBeforeFlash = BootBeforeFlash;
		firmwareInformation.BootAfterFlash = BootAfterFlash;
		return false;
	}
}
