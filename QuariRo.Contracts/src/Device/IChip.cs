namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// One programmable chip of a device, found by its name in the flasher's chip list.
    /// </summary>
    public interface IChip
    {
        string Name { get; }

        IDevice Device { get; set; }

        bool IsInitialized { get; }

        void Initialize( IDevice device );

        /// <summary>
        /// Points the chip back at the list it was taken from.
        /// </summary>
        void SetChips( IChips chips );
    }
}
