/*
 * One file in a firmware update: its paths on disk and in the cab, name, MD5 hash, size,
 * destination path and raw bytes.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System.Xml.Serialization;

    public interface IFirmwareUpdateFile
    {
        string FilePath { get; set; }
        
        string CabPath { get; set; }
        
        string Filename { get; set; }
        
        string MD5Hash { get; set; }
        
        long Size { get; set; }
        
        string DestinationPath { get; set; }
        
        byte[] Bytes { get; set; }
    }
}
