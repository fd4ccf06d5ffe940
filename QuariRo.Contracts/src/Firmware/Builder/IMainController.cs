/*
 * Packs and unpacks firmware update containers. It checks a signature name in a stream or a cab
 * file, decrypts and decompresses a GM file into files, a stream or objects, builds and extracts
 * cab archives, and writes firmware information as XML. Dirpath, Distpath, Cabfile and Encfile
 * hold the working paths.
 */
namespace QuariRo.Contracts.Firmware.Builder
{
    using System.Collections.Generic;
    using System.IO;

    public interface IMainController
    {
        string Dirpath { get; set; }
        
        string Distpath { get; set; }
        
        string Cabfile { get; set; }
        
        string Encfile { get; set; }

        bool CheckSignatureNameMemoryStream( MemoryStream ms );
        
        bool CheckSignatureNameCab( string filename );

        /// <summary>
        /// distpath defaults to null and memoryStream to false when omitted.
        /// </summary>
        void DecryptDecompressValidGMFile( string filename, string distpath = null, bool memoryStream = false );
        
        IFirmwareInformation DecryptDecompressValidGMFileObjects( string filename );

        void CompressCab( List< IFirmwareUpdateFile > fis );
        
        void DecompressCab( string distpath, string cabfile );

        /// <summary>
        /// sw is null when omitted.
        /// </summary>
        void CreateXML( IFirmwareInformation firmwareInformation, StreamWriter sw = null );
    }
}
