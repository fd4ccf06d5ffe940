/*
 * A question text with three independent status flags: ok, not ok and not used.
 */
namespace QuariRo.Contracts.InspectionQuestion
{
    public interface IInspectionQuestion
    {
        string Text { get; set; }
        bool StatusOk { get; set; }
        bool StatusNotOk { get; set; }
        bool StatusNotUsed { get; set; }
    }
}
