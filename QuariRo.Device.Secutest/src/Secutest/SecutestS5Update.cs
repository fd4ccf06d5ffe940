using QuariRo.Device.Profitest;
using QuariRo.Device.Update;
using log4net;
using System;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using QuariRo.Extentions;
using QuariRo.Utilities;
using QuariRo.Contracts.Progress;

namespace QuariRo.Device.Secutest
{
    /// <summary>
    /// Update class for all Secutest S5 devices
    /// </summary>
    public class SecutestS5Update : Profitest_M_Update, IUpdateDevice
    {
        #region Private Members
        /// <summary>
        /// Global static logger instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(SecutestS5Update));
        private string FirmwareFilename { get; set; }
        #endregion

        public SecutestS5Update() : base()
        {
            InitializeComponents();
            // The firmware file name is fixed to FIRMWARE.BIN for this model.
            FirmwareFilename = "FIRMWARE.BIN";
        }
        /// <summary>
        /// Stores the callback to be invoked when the update thread finishes, while still calling
        /// the parameterless base constructor.
        /// </summary>
        public SecutestS5Update(DelegateThreadFinished delegateThreadFinished) :
            base()
        {
            InitializeComponents();
            DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents()
        {
            // No used member at the moment!
        }

        /// <summary>
        /// Activate normal mode. After the command it is expected that the device reboots.
        /// </summary>
        /// <param name="progress"></param>
        void IUpdateDevice.SetNormalMode(IProgress<IProgressInfo> progress = null)
        {
            // Reachable only through an IUpdateDevice reference, because the member is implemented
            // explicitly, and every such call throws.
            throw new NotImplementedException("No implementation here!");
        }

        /// <summary>
        /// Overriding this means any base update step that clears a chip throws
        /// NotImplementedException for this model instead of running the inherited clear.
        /// </summary>
        protected override void ClearChip(UpdateChips chipID)
        {
            throw new NotImplementedException("No implementation here!");
        }

        /// <summary>
        /// Number of files to be updated/loaded, required for progress indication
        /// </summary> 
        public static int UpdateFilesCount = 8;


        /// <summary>
        /// Start the update process(UpdateFirmwareBoot)
        /// </summary>
        /// <exception cref="Exception"></exception>
        void IUpdateDevice.UpdateFirmwareBootloader(IProgress<IProgressInfo> progress = null)
        {
            // Bootloader updates are not supported for this model, so callers get
            // NotImplementedException rather than the base update sequence.
            throw new NotImplementedException("No implementation here!");
        }

        void IUpdateDevice.UpdateFirmwareMessteil(IProgress<IProgressInfo> progress = null)
        {
            // Updating the Messteil through IUpdateDevice always throws NotImplementedException.
            throw new NotImplementedException("No implementation here!");
        }
    }
}
