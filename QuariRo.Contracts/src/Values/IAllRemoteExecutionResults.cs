/*
 * Indexes remote results by position and exposes the worst one. Tolerance is write-only.
 */
namespace QuariRo.Contracts.Values
{
    public interface IAllRemoteExecutionResults
    {
        bool IsMeasureResult { get; }
        IToleranceValue Tolerance { set; }

        IRemoteExecutionResult WorstResult { get; }

        IRemoteExecutionResult this[ int i ] { get; }
    }
}
