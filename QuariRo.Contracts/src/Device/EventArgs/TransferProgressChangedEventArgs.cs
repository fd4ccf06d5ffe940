using System;

namespace QuariRo.Contracts.Device.EventArgs
{
    /// <summary>
    /// Defines the <see cref="TransferProgressChangedEventArgs" />
    /// </summary>
    public class TransferProgressChangedEventArgs
    {

        #region Properties

        private long bytesToTransfer;
        private long bytesTransferred;

        public long BytesToTransfer { get => bytesToTransfer; private set => bytesToTransfer = value; }
        public long BytesTransferred { get => bytesTransferred; private set => bytesTransferred = value; }

        /// <summary>
        /// Gives 0 when BytesToTransfer is 0, so it never divides by zero. The value is truncated,
        /// so 999 of 1000 bytes shows 99.
        /// </summary>
        public int ProgressPercentage
        {
            get
            {
                if (BytesToTransfer == 0) return 0;
                // No clamp is applied; a count above the total gives more than 100, for example
                // 150 of 100 bytes gives 150.
                return (int)((double)BytesTransferred / (double)BytesToTransfer * 100);
            }

        }
        #endregion Properties
        #region Constructor

        public TransferProgressChangedEventArgs(long bytesToTransfer, long bytesTransferred)
        {
            this.BytesToTransfer = bytesToTransfer;
            this.BytesTransferred = bytesTransferred;
        }
        #endregion
    }
}
