namespace QuariRo.Contracts.Device
{
    using System.Collections.Generic;

    /// <summary>
    /// Chips of one device, indexable by chip name as well as by position.
    /// </summary>
    public interface IChips : IList<IChip>
    {
        IChip this[string name] { get; }
    }
}
