/*
 * A test device reached over a COM port or USB. It holds port settings, identity, database and
 * file settings, and error state. Its calls read identification, selection lists, metadata and the
 * database, transfer files, sequences and databases, fetch display images, measurements and key
 * presses, and send raw text or bytes. Several calls take an optional IProgress<IProgressInfo>.
 * Only the database backup and restore return Tasks.
 */
namespace QuariRo.Contracts.TestDevice
{
    using System;
    using System.IO.Ports;
    using System.Threading.Tasks;
    using Device;
    using Enums;
    using QuariRo.Contracts.DataLogic;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Contracts.Progress;

    public interface IDevice
    {
        /// <summary>
        /// Device.IDevice is the interface from the QuariRo.Contracts.Device namespace, not this
        /// TestDevice.IDevice. The qualifier is needed because both share the name.
        /// </summary>
        Device.IDevice NewDevice { get; set;}

        IComPortSettings ComPortSettings { get; set; }
        
        IMessung Messung { get; }

        string BinärFile { get; set; }
        
        int StartAdress { get; set; }
        
        int EndAdress { get; set; }
        
        int Buffer { get; set; }
        
        string XMLFile { get; set; }
        
        IIdent Ident { get; set; }
        
        DeviceID DeviceID { get; set; }
        
        bool Error { get; set; }
        
        string ErrorMessage { get; set; }
        
        bool ThreadStop { get; set; }
        
        string ComPort { get; set; }
        
        bool IsUsbConnection { get; set; }
        
        bool XmlDatabaseTransferActive { get; set; }

        void GetDeviceIdentData(IProgress<IProgressInfo> progress = null);
        
        void SetDeviceIdentData();
        
        string GetErrorMessageFromCode(string fehlercode);
        
        void GetSelectionlists();
        
        void GetMetaData();

        void GetDatabase();

        string ExportFileExtension { get; }

        /// <summary>
        /// closePort is true when omitted, and befehl is untyped.
        /// </summary>
        byte[] GetDisplayContent( object befehl, bool closePort = true );

        /// <summary>
        /// This behaves like GetDisplayContent, but also takes sizeX and sizeY.
        /// </summary>
        byte[] GetDisplayContentRGB( object befehl, int sizeX, int sizeY, bool closePort = true );

        void SendSequencesToDevice( IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress = null );

        /// <summary>
        /// Unlike SendSequencesToDevice above, progress has no default here and must be passed.
        /// </summary>
        void SendingDatabaseHoldSequences( string databaseFile, IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress );
        
        void SendFileToDevice( string command, string fullFileName, IProgress<IProgressInfo> progress = null );
        
        void ReceiveFileFromDevice( string command, string fullFileName, IProgress<IProgressInfo> progress = null );
        
        MessungOnlineState GetMeasurement();
        
        DeviceTastePressed GetPressedButton();
        
        /// <summary>
        /// closeComport and suspressException are both true when omitted.
        /// </summary>
        string SendData( string data, bool closeComport = true, bool suspressException = true );
        
        /// <summary>
        /// The two SendDataBin overloads differ only in whether the payload is a byte array or a
        /// string. Both take an end character.
        /// </summary>
        byte[] SendDataBin( byte[] data, char endezeichen );
        
        byte[] SendDataBin( string data, char endezeichen );
        
        string ReceiveData();
        
        /// <summary>
        /// The object parameter gives this method the void(object) shape of
        /// ParameterizedThreadStart, so it can start a Thread directly.
        /// </summary>
        void GetUSBDevice( object param );
        
        void SetDelegates( DelegateThreadFinished delegateThreadFinished );
        
        void SetSerialPortEncodingToDeviceEncoding();
        
        string CheckAndRemoveErrorCode( string wert, string command );
        
        /// <summary>
        /// Like GetUSBDevice, this takes object, which matches ParameterizedThreadStart.
        /// </summary>
        void SendScriptFile( object filename );
        
        void ReceiveMultilineData( object param, IProgress<IProgressInfo> progress = null );

        string ReceiveLinesUntilEndestring( string command, string endestring );

        void SwitchToCmdModeRs232( IProgress<IProgressInfo> progress = null );

        void SwitchBackFromCmdModeRs232( IProgress<IProgressInfo> progress = null );
        
        void SendDatabaseFile( string filename, IDataLogicEngine dataLogicEngine, IProgress<IProgressInfo> progress );

        void SetTextMode( bool value );

        bool GetTextMode();

        Task BackupDeviceDatabaseAsync( string fileName );

        /// <summary>
        /// An omitted token is default(CancellationToken), which is CancellationToken.None and
        /// never signals cancellation.
        /// </summary>
        Task RestoreDeviceDatabaseAsync( string fileName, IProgress<IProgressInfo> progress = null, System.Threading.CancellationToken cancelationToken = default );
    }
}
