using QuariRo.Contracts.Device.EventArgs;

namespace QuariRo.Contracts.Device
{
    /// <summary>
    /// Defines the <see cref="Delegates" />
    /// </summary>
    public class Delegates
    {
        /// <summary>
        /// The first argument is the name of the target file, not the object that raised the event.
        /// </summary>
        public delegate void FilesystemTransferProgressChangedEventHandler(string destinationFilename, TransferProgressChangedEventArgs e);
        public delegate void ChipTransferProgressChangedEventHandler(IChip sender, TransferProgressChangedEventArgs e);
        public delegate void TransferProgressChangedEventHandler(IChip sender, TransferProgressChangedEventArgs e);
    }
}
