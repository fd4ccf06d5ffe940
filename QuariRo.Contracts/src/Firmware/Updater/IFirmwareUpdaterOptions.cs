/*
 * Settings for one firmware-updater run: command, file, package, GM file, chip, script and
 * firmware names, destination, address, timeout, and flags for automatic quit, silent flashing and
 * help.
 */
namespace QuariRo.Contracts.Firmware.Updater
{
    public interface IFirmwareUpdaterOptions
    {
        string Command { get; set; }
        
        string FileName { get; set; }
        
        int Address { get; set; }
        
        bool QuitAutomaticly { get; set; }
        
        bool SilentFlash { get; set; }
        
        bool Help { get; set; }
        
        string Package { get; set; }
        
        string GmFile { get; set; }
        
        string Destination { get; set; }
        
        string Chip { get; set; }
        
        string ScriptFile { get; set; }
        
        string ExecuteCommand { get; set; }
        
        string Firmware { get; set; }
        
        int Timeout { get; set; }
    }
}
