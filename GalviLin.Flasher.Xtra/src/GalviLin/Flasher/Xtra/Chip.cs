/*
 * Checks device memory against expected bytes by reading it back in chunks and comparing each
 * chunk, with a blocking version and an async version. Each chunk is built by addTempData, the
 * expected bytes are copied into it at dataLengthBeforeVerifyData, and dataAreEqual compares it
 * with what ReadBytes or ReadBytesAsync returns. Progress goes to the caller's progressInfo when
 * one is supplied, and otherwise to a fresh object from getProgressInfo. Both methods stop at the
 * first mismatch and call _completeBlockWrites on every return path.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;

using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Device.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.Request;

using CYTETIA.Extentions;

namespace GalviLin.Flasher.Xtra
{
    /// <summary>
    /// Chips.ReadXml turns each serialized chip into this type, and the type adds read-back
    /// verification to the base flasher chip.
    /// </summary>
    [XmlRoot(ElementName = "Chip", IsNullable = false)]
    public class Chip : CYTETIA.Device.Flasher.Chip
    {
        public Chip( IDevice device, string name, int index ) : base( device, name, index )
        {
        }
        protected Chip() : base()     // for deserialisation
        {
        }

        /// <summary>
        /// Returns true only when every chunk from address onward matches dataToVerify; an empty
        /// array skips the loop and returns true.
        /// </summary>
        public override bool Verify( long address, byte[] dataToVerify,
                                     IProgress<IProgressInfo> progress = null,
                                     IProgressInfo             progressInfo = null )
        {
            CYTETIA.Device.Flasher.Chip.Log.Debug( ">>Verify" + CYTETIA.Common.GetCallerMF( 2, this ) + " at 0x" + address.ToString( "X8" ) + ", size " + dataToVerify.Length );

            // Cancellation is checked once, here, and is not checked again inside the loop.
            _notCancelled();

            var dataToVerifyLen = dataToVerify.Length;
            // Each read is capped at this size, so a large image takes several round trips to the
            // device.
            int readBlockSize   = getMaxReadBlockSize();
            long verifyLen      = dataToVerifyLen;
            int offsetRead      = 0;

            // Any tail shorter than a block is read back as a final short block. For example, 0x105
            // bytes with a read block size of 0x100 compares one block of 0x100 and then the last 5 bytes.
            while( verifyLen > 0 ) // make it bigger for more speed e.g. : 0x10000
            {
                int lenToVerify = (int)( verifyLen < readBlockSize ? verifyLen : readBlockSize );
                Byte[] verifyData = new Byte[lenToVerify];
                // The returned buffer may be longer than lenToVerify, and the read below asks for
                // the whole buffer length, so any extra bytes are part of the comparison.
                verifyData = addTempData( verifyData ); // add temp data for id generation

                ByteUtil.CopyArray( dataToVerify, offsetRead, verifyData, dataLengthBeforeVerifyData, lenToVerify );

                var readResult = ReadBytes( address, (int)verifyData.Length, 0, 0x10, ReadTimeout );

                if ( !dataAreEqual( readResult, verifyData ) )
                {
                    if( progress != null )
                    {
                        if( progressInfo != null )
                        {
                            // On a mismatch, the remaining length is added so the reported
                            // progress covers the skipped part too. For example, with 0x300 bytes
                            // and a failure on the second 0x100 block, verifyLen is 0x200 and the
                            // progress rises by 0x200.
                            progressInfo.Progress = progressInfo.Progress + verifyLen;
                            progress.Report( progressInfo );
                        }
                        else
                        {
                            // Without a caller object, progress is rebuilt from the total length
                            // and the offset of the failing chunk, with notify_ set.
                            progress.Report( getProgressInfo( dataToVerifyLen, offsetRead, notify_: true ) );
                        }
                    }
                    CYTETIA.Device.Flasher.Chip.Log.Debug( "<<Verify" + CYTETIA.Common.GetCallerMF( 1, this ) + " ret: false" );
                    // This runs before both returns, so a caller sees the same cleanup after
                    // success and after failure.
                    _completeBlockWrites();
                    return false;
                }
                if ( progress != null )
                {
                    if( progressInfo != null )
                    {
                        progressInfo.Progress = progressInfo.Progress + verifyData.Length;
                        progress.Report( progressInfo );
                    }
                    else
                    {
                        progress.Report( getProgressInfo( dataToVerifyLen, offsetRead, notify_: false ) );
                    }
                }
                // Address and offset both advance by the buffer length, and the address uses a
                // uint cast.
                address     += (uint)verifyData.Length;
                verifyLen   -= verifyData.Length;
                offsetRead  += verifyData.Length;
            }

            CYTETIA.Device.Flasher.Chip.Log.Debug( "<<Verify" + CYTETIA.Common.GetCallerMF( 1, this ) + " ret: true" );
            _completeBlockWrites();
            return true;
        }
        /// <summary>
        /// Unlike Verify, this does not check cancellation or write debug logs, and it uses a
        /// different chunking.
        /// </summary>
        public override async Task<bool> VerifyAsync( long address, byte[] dataToVerify,
                                                      IProgress<IProgressInfo> progress = null,
                                                      IProgressInfo            progressInfo = null )
        {
            var dataToVerifyLen = dataToVerify.Length;
            int readBlockSize = getMaxReadBlockSize();
            if ( progress != null )
            {
                if( progressInfo != null )
                {
                    // The whole length is reported before any read, and each chunk below adds to
                    // the same progressInfo again.
                    progressInfo.Progress = progressInfo.Progress + dataToVerifyLen;
                    progress.Report( progressInfo );
                }
                else
                {
                    progress.Report( getProgressInfo( dataToVerifyLen, 0, notify_: true ) );
                }
            }

            long verifyLen = dataToVerifyLen;
            int offsetRead = 0;

            // The strict comparison means a length equal to readBlockSize skips this loop
            // entirely. For example, 0x100 bytes with a block size of 0x100 are all checked by the
            // 10-byte tail loop, which takes 26 reads (25 of 10 and one of 6).
            while ( verifyLen > readBlockSize ) // make it bigger for more speed e.g. : 0x10000
            {
                // Inside this loop verifyLen always exceeds readBlockSize, so every read here is a
                // full block.
                int lenToVerify = (int)( verifyLen < readBlockSize ? verifyLen : readBlockSize);
                Byte[] verifyData = new Byte[lenToVerify];
                verifyData = addTempData( verifyData ); // add temp data for id generation

                ByteUtil.CopyArray( dataToVerify, offsetRead, verifyData, dataLengthBeforeVerifyData, lenToVerify );

                var readResult = await ReadBytesAsync( address, (int)verifyData.Length, 0, 0x10, ReadTimeout);

                if ( !dataAreEqual( readResult, verifyData ) )
                {
                    if (progress != null)
                    {
                        if (progressInfo != null)
                        {
                            progressInfo.Progress = progressInfo.Progress + verifyLen;
                            progress.Report( progressInfo );
                        }
                        else
                        {
                            progress.Report( getProgressInfo( dataToVerifyLen, offsetRead, notify_: true ) );
                        }
                    }
                    _completeBlockWrites();
                    return false;
                }
                if (progress != null)
                {
                    if (progressInfo != null)
                    {
                        progressInfo.Progress = progressInfo.Progress + verifyData.Length;
                        progress.Report( progressInfo );
                    }
                    else
                    {
                        progress.Report( getProgressInfo( dataToVerifyLen, offsetRead, notify_: false ) );
                    }
                }
				address = address + (uint)verifyData.Length;
				verifyLen = verifyLen - verifyData.Length;
				offsetRead = offsetRead + verifyData.Length;
			}

            // The final bytes are compared in chunks of at most 10. For example, a remainder of 25 bytes
            // checks two chunks of 10 and then the last 5.
            while ( verifyLen > 0 ) // make it bigger for more speed e.g. : 0x10000
            {
                int lenToVerify = (int)( verifyLen < 10 ? verifyLen : 10 );
                Byte[] verifyData = new Byte[lenToVerify];
                verifyData = addTempData( verifyData ); // add temp data for id generation

                ByteUtil.CopyArray( dataToVerify, offsetRead, verifyData, dataLengthBeforeVerifyData, lenToVerify );

                // Tail reads pass no ReadTimeout, so they use whatever default ReadBytesAsync has.
                var readResult = await ReadBytesAsync( address, (int)verifyData.Length, 0, 0x10 );
                
                if ( !dataAreEqual( readResult, verifyData ) )
                {
                    if (progress != null)
                    {
                        if (progressInfo != null)
                        {
                            progressInfo.Progress = progressInfo.Progress + verifyLen;
                            progress.Report( progressInfo );
                        }
                        else
                        {
                            progress.Report( getProgressInfo(dataToVerifyLen, offsetRead, notify_:true ) );
                        }
                    }
                    _completeBlockWrites();
                    return false;
                }
                if (progress != null)
                {
                    if (progressInfo != null)
                    {
                        progressInfo.Progress = progressInfo.Progress + verifyData.Length;
                        progress.Report( progressInfo );
                    }
                    else
                    {
                        progress.Report( getProgressInfo( dataToVerifyLen, offsetRead, notify_: false ) );
                    }
                }
                address     = address     + (uint)verifyData.Length;
                verifyLen   = verifyLen   - verifyData.Length;
                offsetRead  = offsetRead  + verifyData.Length;
            }

            // Reached only when every block and tail chunk matched, including when dataToVerify is
            // empty.
            _completeBlockWrites();
            return true;
        }
    }
}
