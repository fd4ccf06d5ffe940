/*
 * Custom tracking record that carries a device execution result to tracking participants;
 * SequenceCodeActivity emits it under the name "MeasureData" when a step's bookmark resumes.
 */
using System.Activities.Hosting;
using System.Activities.Tracking;
using QuariRo.Contracts.Values;

namespace QuariRo.TestSequencesLib
{
	public class MeasureValuesTrackingRecord : CustomTrackingRecord
	{
		#region Properties

		public IRemoteExecutionResult RemoteExecutionResult { get; private set; }

		#endregion

		#region Constructors

		public MeasureValuesTrackingRecord(string name, IRemoteExecutionResult values) : base(name)
		{
			RemoteExecutionResult = values;
		}

		#endregion

	}
}
