namespace Device.FileSystem.Measurands
{
	/// <summary>
	/// A measurand as the instrument's files name it, with the two codes it is listed under.
	/// </summary>
	internal abstract class Measurand
	{
		protected Measurand(string name, int firstCode, int secondCode)
		{
			this.Name = name;
			this.FirstCode = firstCode;
			this.SecondCode = secondCode;
		}

		internal string Name { get; }

		internal int FirstCode { get; }

		internal int SecondCode { get; }
	}

	internal sealed partial class AcMicroampereMeasurand : Measurand
	{
		private AcMicroampereMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class AcMilliampereMeasurand : Measurand
	{
		private AcMilliampereMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class AcVoltageMeasurand : Measurand
	{
		private AcVoltageMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class AccelerationMeasurand : Measurand
	{
		private AccelerationMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class ActivePowerMeasurand : Measurand
	{
		private ActivePowerMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class AltitudeMeasurand : Measurand
	{
		private AltitudeMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class ApparentPowerMeasurand : Measurand
	{
		private ApparentPowerMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class CountMeasurand : Measurand
	{
		private CountMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class DcMicroampereMeasurand : Measurand
	{
		private DcMicroampereMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class DcMilliampereMeasurand : Measurand
	{
		private DcMilliampereMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class DcMillivoltMeasurand : Measurand
	{
		private DcMillivoltMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class DcVoltageMeasurand : Measurand
	{
		private DcVoltageMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class EnergyMeasurand : Measurand
	{
		private EnergyMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class FrequencyMeasurand : Measurand
	{
		private FrequencyMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class ImpedanceMeasurand : Measurand
	{
		private ImpedanceMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class ReactivePowerMeasurand : Measurand
	{
		private ReactivePowerMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}

	internal sealed partial class ResolutionMeasurand : Measurand
	{
		private ResolutionMeasurand(string name, int firstCode, int secondCode)
			: base(name, firstCode, secondCode)
		{
		}
	}
}
