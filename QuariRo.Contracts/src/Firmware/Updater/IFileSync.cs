/*
 * Declares one Task-returning call that takes a mode string and an optional progress sink.
 */
namespace QuariRo.Contracts.Firmware.Updater
{
    using QuariRo.Contracts.Progress;
    using System.Threading.Tasks;

    public interface IFileSync
    {
        Task FirmwareFilesToDeviceAsync( string mode, System.IProgress<IProgressInfo> progress = null );
    }
}
