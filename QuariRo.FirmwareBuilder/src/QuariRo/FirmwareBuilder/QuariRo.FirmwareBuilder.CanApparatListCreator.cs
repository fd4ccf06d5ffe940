using System;
using System.Collections.Generic;
using log4net;

namespace QuariRo.FirmwareBuilder;

/// <summary>
/// Static registry of which handler types each device type allows or requires. A lookup on a device
/// type with no entry answers false.
/// </summary>
public static class CanApparatListCreator
{
	private static ILog log;

	private static IDictionary<FlasherType, List<Type>> allowedStates;

	/// <summary>
	/// This table is public and mutable, so changes made from outside affect every later
	/// IsRequiredState call.
	/// </summary>
	public static IDictionary<FlasherType, List<Type>> RequiredStates;

	/// <summary>
	/// Each device type may appear only once per table, because Dictionary.Add throws on a
	/// duplicate key, which would fail the type initializer.
	/// </summary>
	static CanApparatListCreator()
	{
		log = LogManager.GetLogger(typeof(CanApparatListCreator));
		Dictionary<FlasherType, List<Type>> dictionary = new Dictionary<FlasherType, List<Type>>();
		Dictionary<FlasherType, List<Type>> dictionary2 = dictionary;
		FlasherType key = FlasherType.SubCanIdle;
		List<Type> obj = new List<Type>();
		obj.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		obj.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		dictionary2.Add(key, obj);
		Dictionary<FlasherType, List<Type>> dictionary3 = dictionary;
		FlasherType key2 = FlasherType.SubCanIdleBootloader;
		List<Type> list = new List<Type>();
		list.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		dictionary3.Add(key2, list);
		Dictionary<FlasherType, List<Type>> dictionary4 = dictionary;
		FlasherType key3 = FlasherType.SubCanIdleTool;
		List<Type> list2 = new List<Type>();
		list2.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		list2.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		dictionary4.Add(key3, list2);
		Dictionary<FlasherType, List<Type>> dictionary5 = dictionary;
		FlasherType key4 = FlasherType.SubCanIdleBusbridge;
		List<Type> list3 = new List<Type>();
		list3.Add(typeof(SubCanDelegateApparatlistCreator));
		dictionary5.Add(key4, list3);
		Dictionary<FlasherType, List<Type>> dictionary6 = dictionary;
		FlasherType key5 = FlasherType.SubCanDelegate;
		List<Type> list4 = new List<Type>();
		list4.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		list4.Add(typeof(SubCanDelegateApparatlistCreator));
		dictionary6.Add(key5, list4);
		Dictionary<FlasherType, List<Type>> dictionary7 = dictionary;
		FlasherType key6 = FlasherType.SubCanDelegate2;
		List<Type> list5 = new List<Type>();
		list5.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		list5.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		list5.Add(typeof(SubCanDelegateApparatlistCreator));
		dictionary7.Add(key6, list5);
		Dictionary<FlasherType, List<Type>> dictionary8 = dictionary;
		FlasherType key7 = FlasherType.SubCanDelegate4;
		List<Type> list6 = new List<Type>();
		list6.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		list6.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		list6.Add(typeof(SubCanDelegateApparatlistCreator));
		dictionary8.Add(key7, list6);
		allowedStates = dictionary;
		dictionary = new Dictionary<FlasherType, List<Type>>();
		Dictionary<FlasherType, List<Type>> dictionary9 = dictionary;
		FlasherType key8 = FlasherType.SubCanPrint;
		List<Type> list7 = new List<Type>();
		list7.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		dictionary9.Add(key8, list7);
		Dictionary<FlasherType, List<Type>> dictionary10 = dictionary;
		FlasherType key9 = FlasherType.SubCanPrintBang;
		List<Type> list8 = new List<Type>();
		list8.Add(typeof(SubCanIdleBootloaderFirmwareApparatlist));
		list8.Add(typeof(SubCanPrintFirmwareBoardApparatlist));
		dictionary10.Add(key9, list8);
		RequiredStates = dictionary;
	}

	public static bool IsAllowedState(FlasherType flasherType, ApparatlistCreator flasher)
	{
		if (allowedStates.ContainsKey(flasherType))
		{
			// The match is on the exact runtime type, so a subclass of a listed handler is not
			// accepted.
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
