/*
 * Holds two fixed lookup tables, built once by the static constructor, that map a FlasherType to
 * the ApparatlistCreator subclasses listed for it. IsAllowedState and IsRequiredState report
 * whether a creator's runtime type appears in the list for a flasher type, and return false for a
 * flasher type with no entry. Matching is by exact type, so a subclass of a listed type does not
 * count.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace QuariRo.FirmwareBuilder;

public static class CanApparatListCreator
{
	private static ILog log;

	/// <summary>
	/// Seven flasher types have entries here; it is private and is read only by IsAllowedState.
	/// </summary>
	private static IDictionary<FlasherType, List<Type>> allowedStates;

	/// <summary>
	/// Public and assignable, so code elsewhere can replace or edit the table that IsRequiredState
	/// consults; as built, only SubCanPrint and SubCanPrintBang have entries.
	/// </summary>
	public static IDictionary<FlasherType, List<Type>> RequiredStates;

	/// <summary>
	/// Dictionary.Add throws on a repeated key, so listing one FlasherType twice here would make
	/// type initialization fail on first use of the class.
	/// </summary>
	static CanApparatListCreator()
	{
		log = LogManager.GetLogger(typeof(CanApparatListCreator));
		Dictionary<FlasherType, List<Type>> states = new Dictionary<FlasherType, List<Type>>();
		List<Type> allowedForSubCanIdle = new List<Type>();
		allowedForSubCanIdle.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		allowedForSubCanIdle.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		states.Add(FlasherType.SubCanIdle, allowedForSubCanIdle);
		List<Type> allowedForSubCanIdleBootloader = new List<Type>();
		allowedForSubCanIdleBootloader.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		states.Add(FlasherType.SubCanIdleBootloader, allowedForSubCanIdleBootloader);
		List<Type> allowedForSubCanIdleTool = new List<Type>();
		allowedForSubCanIdleTool.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		allowedForSubCanIdleTool.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		states.Add(FlasherType.SubCanIdleTool, allowedForSubCanIdleTool);
		List<Type> allowedForSubCanIdleBusbridge = new List<Type>();
		allowedForSubCanIdleBusbridge.Add(typeof(SubCanDelegateApparatlistCreator));
		states.Add(FlasherType.SubCanIdleBusbridge, allowedForSubCanIdleBusbridge);
		List<Type> allowedForSubCanDelegate = new List<Type>();
		allowedForSubCanDelegate.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		allowedForSubCanDelegate.Add(typeof(SubCanDelegateApparatlistCreator));
		states.Add(FlasherType.SubCanDelegate, allowedForSubCanDelegate);
		List<Type> allowedForSubCanDelegate2 = new List<Type>();
		allowedForSubCanDelegate2.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		allowedForSubCanDelegate2.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		allowedForSubCanDelegate2.Add(typeof(SubCanDelegateApparatlistCreator));
		states.Add(FlasherType.SubCanDelegate2, allowedForSubCanDelegate2);
		List<Type> allowedForSubCanDelegate4 = new List<Type>();
		allowedForSubCanDelegate4.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		allowedForSubCanDelegate4.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		allowedForSubCanDelegate4.Add(typeof(SubCanDelegateApparatlistCreator));
		states.Add(FlasherType.SubCanDelegate4, allowedForSubCanDelegate4);
		allowedStates = states;
		// The local gets a fresh dictionary so the required table is its own instance rather than
		// sharing allowedStates.
		states = new Dictionary<FlasherType, List<Type>>();
		List<Type> requiredForSubCanPrint = new List<Type>();
		requiredForSubCanPrint.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		states.Add(FlasherType.SubCanPrint, requiredForSubCanPrint);
		List<Type> requiredForSubCanPrintBang = new List<Type>();
		requiredForSubCanPrintBang.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		requiredForSubCanPrintBang.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		states.Add(FlasherType.SubCanPrintBang, requiredForSubCanPrintBang);
		RequiredStates = states;
	}

	/// <summary>
	/// Example: SubCanIdleBusbridge with a SubCanDelegateApparatlistCreator gives true, the same
	/// type with a SubCanPrintFirmwareBoardApparatlist gives false, and SubCanPrint gives false for
	/// any creator because it has no entry here. GetType runs only when the key exists, so a null
	/// flasher throws only for a listed flasher type.
	/// </summary>
	public static bool IsAllowedState(FlasherType flasherType, ApparatlistCreator flasher)
	{
		if (allowedStates.ContainsKey(flasherType))
		{
			return allowedStates[flasherType].Contains(flasher.GetType());
		}
		return false;
	}

	public static bool IsRequiredState(FlasherType flasherType, ApparatlistCreator flasher)
	{
		if (RequiredStates.ContainsKey(flasherType))
		{
			return RequiredStates[flasherType].Contains(flasher.GetType());
		}
		return false;
	}
}
