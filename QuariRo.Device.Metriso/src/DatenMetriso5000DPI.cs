/*
 * Holds one device read-out: general data, measurements, report devices, machine and customer. It
 * also offers a static helper that cuts the trailing '$' checksum from a device reply.
 */
using System;
using System.Collections.Generic;
using QuariRo.Dataobjects;
using QuariRo.Contracts;

namespace QuariRo.Device.Metriso
{
	public class DatenMetriso5000DPI
	{
		
		private DelegateThreadFinished DelegateThreadFinished;
		public AllgemeinMetriso5000DPI Allgemein { get; set; }
		public List<Messung> Messungen { get; set; }
		public List<ReportDevice> ReportDevices { get; set; }
		public Maschine Maschine { get; set; }
        public Kunde Kunde { get; set; }


		public DatenMetriso5000DPI()
		{
			InitializeComponents();
		}
		
		public DatenMetriso5000DPI(DelegateThreadFinished delegateThreadFinished)
		{
			InitializeComponents();
			DelegateThreadFinished = delegateThreadFinished;
		}
		
	
		/// <summary>
		/// Runs before the delegate is assigned in the second constructor, so the passed callback
		/// is not reset to null.
		/// </summary>
		private void InitializeComponents()
		{
			DelegateThreadFinished = null;
			Messungen = null;
		}
		

		/// <summary>
		/// Cuts at the last '$' and then trims, so "AB$A7\r" gives "AB". Text without '$' is only
		/// trimmed, and null input throws on Contains.
		/// </summary>
		public static string RemoveCheckSum(string data)
		{
			string returnval = data;
			if (data.Contains("$"))
			{
				returnval = returnval.Substring(0, 	data.LastIndexOf("$"));
			}
			return returnval.Trim();
		}

	}

}
