/*
 * Holds one USB controller-to-device record read from a WMI object: the seven WMI properties as
 * strings plus two IDs cut out of the Antecedent and Dependent object paths. Convert reads the
 * seven values through Management.GetValue, then derives USBControllerID from Antecedent and
 * DeviceID from Dependent, so those two assignments must stay after the reads. ToString prints
 * only the seven read values, not the derived IDs.
 */
using System;
using System.Management;

using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.SystemInformation
{
	public class Win32_USBControllerDevice
	{
		#region PROP

		/// <summary>
		/// Derived in Convert from Dependent and Antecedent rather than read from WMI, and left
		/// empty for a default-constructed object.
		/// </summary>
		public string DeviceID { get; set; }
		public string USBControllerID { get; set; }

		public string AccessState { get; set; }
		public string Antecedent { get; set; }
		public string Dependent { get; set; }
		public string NegotiatedDataWidth { get; set; }
		public string NegotiatedSpeed { get; set; }
		public string NumberOfHardResets { get; set; }
		public string NumberOfSoftResets { get; set; }

		#endregion

		#region CTOR

		public Win32_USBControllerDevice()
		{
			Initialize();
		}

		public Win32_USBControllerDevice(ManagementObject managemetObject)
		{
			Initialize();
			Convert(managemetObject);
		}

		#endregion

		#region METHODS

		private void Initialize()
		{
			AccessState = string.Empty;
			Antecedent = string.Empty;
			Dependent = string.Empty;
			NegotiatedDataWidth = string.Empty;
			NegotiatedSpeed = string.Empty;
			NumberOfHardResets = string.Empty;
			NumberOfSoftResets = string.Empty;
			DeviceID = string.Empty;
			USBControllerID = string.Empty;
		}

		public override string ToString()
		{
			string returnValue = string.Empty;
			// Sets the shared static formatter settings again before aligning labels, because
			// other callers of StringFormater may have changed them.
			StringFormater.Alignment = Alignment.Right;
			StringFormater.AnzahlGesamtZeichen = 40;
			StringFormater.Füllzeichen = " ";
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("AccessState"),
				AccessState,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("Antecedent"),
				Antecedent,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("Dependent"),
				Dependent,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("NegotiatedDataWidth"),
				NegotiatedDataWidth,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("NegotiatedSpeed"),
				NegotiatedSpeed,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("NumberOfHardResets"),
				NumberOfHardResets,
				Environment.NewLine);
			returnValue += string.Format(
				"{0}: {1}{2}",
				StringFormater.TextAlign("NumberOfSoftResets"),
				NumberOfSoftResets,
				Environment.NewLine);
			return returnValue;
		}

		private void Convert(ManagementObject managemetObject)
		{
			AccessState = Management.GetValue(managemetObject, "AccessState");
			Antecedent = Management.GetValue(managemetObject, "Antecedent");
			Dependent = Management.GetValue(managemetObject, "Dependent");
			NegotiatedDataWidth = Management.GetValue(managemetObject, "NegotiatedDataWidth");
			NegotiatedSpeed = Management.GetValue(managemetObject, "NegotiatedSpeed");
			NumberOfHardResets = Management.GetValue(managemetObject, "NumberOfHardResets");
			NumberOfSoftResets = Management.GetValue(managemetObject, "NumberOfSoftResets");
			USBControllerID = GetUSBControllerID(Antecedent);
			DeviceID = GetDeviceID(Dependent);
		}

		/// <summary>
		/// Takes the text between the first and second '=' and drops its first and last characters,
		/// which in a WMI path are the quotes around the key value. Each doubled backslash then
		/// becomes one. For a Dependent ending in DeviceID="USB\\A\\B" the result is USB\A\B.
		/// Without any '=', or with a piece shorter than two characters, the result is empty.
		/// </summary>
		private string GetDeviceID(string myDependent)
		{
			string returnValue = string.Empty;
			if (myDependent.Contains("="))
			{
				string[] liste = myDependent.Split('=');
				// Length > 1 keeps Substring's length argument, Length - 2, from going negative; a
				// piece of exactly two characters yields an empty string.
				if (liste.Length >= 2 && liste[1].Length > 1) returnValue = liste[1].Substring(1, liste[1].Length - 2).Replace("\\\\", "\\");
			}
			return returnValue;
		}

		/// <summary>
		/// Same extraction as GetDeviceID, applied to the controller path held in Antecedent.
		/// </summary>
		private string GetUSBControllerID(string antecedent)
		{
			string returnValue = string.Empty;
			if (antecedent.Contains("="))
			{
				string[] liste = antecedent.Split('=');
				if (liste.Length >= 2 && liste[1].Length > 1) returnValue = liste[1].Substring(1, liste[1].Length - 2).Replace("\\\\", "\\");
			}
			return returnValue;
		}

		#endregion
	}
}
