/*
 * Collects the print file name and stylesheet name for SubCanPrint and writes them into the
 * firmware information when parsing ends. Trigger stores the first SubCanPrint value as Filename
 * and the second as FilenameStylesheet, and a later non-null value throws. TriggerInternalEnd
 * requires both names and keeps only their file name parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;

namespace QuariRo.FirmwareBuilder;

internal sealed class SubCanPrintFirmwareBoardApparatlist : ApparatlistCreator
{
	private string filename;

	private string filenameStylesheet;

	public string Filename
	{
		get
		{
			return filename;
		}
		set
		{
			filename = value;
		}
	}

	public string FilenameStylesheet
	{
		get
		{
			return filenameStylesheet;
		}
		set
		{
			filenameStylesheet = value;
		}
	}

	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	public SubCanPrintFirmwareBoardApparatlist()
	{
		List<FlasherType> handledTypes = new List<FlasherType>();
		handledTypes.Add(FlasherType.SubCanPrint);
		handledTypes.Add(FlasherType.SubCanPrintBang);
		FlasherTypes = handledTypes;
		// SubCanPrintBang is listed too, but Trigger acts only when both types are SubCanPrint.
		FlasherTypes = ListUtilities.findElementdifference(FlasherTypes);
	}

	public override bool Trigger(FlasherType inflasherType, FlasherType outflasherType, string value)
	{
		log.Debug(string.Format("Trigger. FlasherTypes={0}. Item={1}. Value={2}.", inflasherType, outflasherType, value));
		bool result = false;
		if (FlasherType.SubCanPrint == inflasherType && outflasherType == FlasherType.SubCanPrint)
		{
			if (Filename == null)
			{
				Filename = value;
				result = true;
				return result;
			}
		}
		// Reached with Filename already set; a null value here leaves the stylesheet empty, so the
		// next value fills it instead.
		if (FlasherType.SubCanPrint == inflasherType && outflasherType == FlasherType.SubCanPrint && FilenameStylesheet == null)
		{
			FilenameStylesheet = value;
			result = true;
		}
		else
		{
			// Both names are set when this runs, so a third non-null value always throws the
			// Filename message; a null one returns false.
			if (FlasherType.SubCanPrint == inflasherType && FlasherType.SubCanPrint == outflasherType && Filename != null && value != null)
			{
				throw new ArgumentException(string.Format("Element Filename has already been added earlier. Filename={0}.", Filename));
			}
			if (FlasherType.SubCanPrint == inflasherType && FlasherType.SubCanPrint == outflasherType && FilenameStylesheet != null && value != null)
			{
				throw new ArgumentException(string.Format("Element FilenameStylesheet has already been added earlier. Filename={0}.", FilenameStylesheet));
			}
		}
		return result;
	}

	public override bool TriggerInternalEnd(FlasherType inflasherType, FlasherType outflasherType, string value, List<Package> packages, List<FirmwareUpdateFile> files, FirmwareInformation firmwareInformation)
	{
		if (Filename == null)
		{
			throw new ArgumentException("Missing Filename in packages.txt. Stopped.");
		}
		if (FilenameStylesheet == null)
		{
			throw new ArgumentException("Missing FilenameStyleSheet in packages.txt. Stopped.");
		}
		string message = "Action Trigger_Internal_End. FlasherTypes={0}. Item={1}. Value={2}. Packages={3}. Files={4}.";
		object[] messageArguments = new object[5];
		messageArguments[0] = inflasherType;
		messageArguments[1] = outflasherType;
		messageArguments[2] = value;
		messageArguments[3] = string.Join(", ", packages);
		messageArguments[4] = string.Join(", ", files);
		log.Debug(string.Format(message, messageArguments));
		firmwareInformation.Print = FirmwareInformationFactory.CreatePrint();
		// Any directory part is dropped and the name is placed in the current working directory:
		// Filename "docs/board.xml" with working directory "/build" gives "/build/board.xml". The
		// stylesheet keeps only its bare name, such as "s.xsl".
		firmwareInformation.Print.Filename = Path.Combine(Environment.CurrentDirectory, Path.GetFileName(Filename));
		firmwareInformation.Print.FilenameStylesheet = Path.GetFileName(FilenameStylesheet);
		return false;
	}
}
