/*
 * Progress state passed through IProgress<IProgressInfo>: text, value, maximum and an
 * indeterminate flag. Only PercentDone cannot be set.
 */
namespace QuariRo.Contracts.Progress
{
    public interface IProgressInfo
    {
        string Text { get; set; }
        
        int PercentDone { get; }
        
        long Maximum { get; set; }

        long Value { get; set; }

        bool IsIndeterminate { get; set; }
    }
}
