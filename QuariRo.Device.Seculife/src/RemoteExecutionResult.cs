namespace QuariRo.Values
{
    using System.Collections.Generic;
    using QuariRo.Contracts.Values;

    /// <summary>
    /// The result that SeculifeSR hands out through ValuesFetchd: one measurement or message result with its values.
    /// </summary>
    public class RemoteExecutionResult : IRemoteExecutionResult
    {
        public RemoteExecutionResult(bool isMeasureResult, bool cancled, bool dataValid, List<IMeasureValue> values)
        {
            IsMeasureResult = isMeasureResult;
            Cancled = cancled;
            DataValid = dataValid;
            Values = values;
        }

        public bool IsMeasureResult { get; private set; }

        public bool Cancled { get; private set; }

        public bool DataValid { get; private set; }

        public List<IMeasureValue> Values { get; private set; }
    }
}
