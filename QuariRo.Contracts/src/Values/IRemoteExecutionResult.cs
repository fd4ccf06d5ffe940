/*
 * One remote execution's outcome: whether it was a measurement, was cancelled or holds valid data,
 * plus its measured values.
 */
namespace QuariRo.Contracts.Values
{
    using System.Collections.Generic;

    public interface IRemoteExecutionResult
    {
        bool IsMeasureResult { get; }
        
        bool Cancled { get; }
        
        bool DataValid { get; }

        List< IMeasureValue > Values { get; }
    }
}
