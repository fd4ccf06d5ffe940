/*
 * Data container for one Profitest 204 readout: general header, measurements, report devices,
 * machine and customer. Both constructors leave Messungen null, and only the second stores a
 * completion callback.
 */
using System.Collections.Generic;
using System.Linq;
using QuariRo.Dataobjects;
using QuariRo.Contracts;

namespace QuariRo.Device.Profitest
{
	public class DatenProfitest204
	{
		public AllgemeinProfitest204 Allgemein{get; set;}
		public List<Messung> Messungen{get;set;}
		public List<ReportDevice> ReportDevices{get;set;}
		public Maschine Maschine{get;set;}
		public Kunde Kunde{get;set;}

		private DelegateThreadFinished DelegateThreadFinished;
		
		public DatenProfitest204()
		{
			InitializeComponents();
		}

		public DatenProfitest204(DelegateThreadFinished delegateThreadFinished)
		{
			InitializeComponents();
			this.DelegateThreadFinished = delegateThreadFinished;
		}

		private void InitializeComponents()
		{
			this.DelegateThreadFinished = null;
			Messungen = null;
		}

		public static string RemoveCheckSum(string data)
		{
			string d = data;
			// Everything from the last "$" on is dropped and the rest trimmed, so "AB;12$3F "
			// becomes "AB;12"; text without "$" is only trimmed.
			if (data.Contains("$"))
				d = d.Substring(0, d.LastIndexOf("$"));
			return d.Trim();
		}

    }
}
