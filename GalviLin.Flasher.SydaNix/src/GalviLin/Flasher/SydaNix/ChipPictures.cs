/*
 * Uploads a byte image to the picture chip page by page and checks each page by reading it back.
 * SendAsync calls SetManufacturerModeAsync, SendUpdateFileAsync and ExexuteProggramAsync in that
 * order. SendUpdateFileAsync opens the device communication, then runs the page loop on a
 * background task and closes the communication afterwards. For each page it sends a header, writes
 * the page and reads it back through SendUpdateFile. It repeats the page until the read-back
 * matches. A running byte offset drives both the page position and the progress reports.
 */
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Progress;
using GalviLin.Flasher.SydaNix.Comands;
using log4net;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GalviLin.Flasher.SydaNix
{
    public class ChipPictures : Chip
    {
        private static readonly ILog m_log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        public         
        ChipPictures(IDevice device, string name, int index) 
        : 
        base(device, name, index)
        {
            // Adds PictureCommands to the command list inherited from Chip, on top of whatever the
            // base constructor set up.
            CommandList.Add(new PictureCommands());
        }

        public override void Initialize(IDevice device)
        {
            Device = device;
            BaseAdress = 0x40;
            BasePageSize = 0x20; 
            BaseStartAddress = 0xC0000;
            BaseEndAddress = 0x180000;
        }

        /// <summary>
        /// Returns true only after all three steps complete; an exception from any step propagates
        /// to the caller instead of producing false.
        /// </summary>
        public override async Task<bool> SendAsync(long address, byte[] data, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            await SetManufacturerModeAsync();
            await SendUpdateFileAsync(data, progress);
            await ExexuteProggramAsync();
            return true;
        }

        public async Task SetSambaModeAsync()
        {
            await SendSetPictureCommandAsync("UPATE_FILE", "SAMBA_FILE");
        }

        /// <summary>
        /// The first command must be answered with "OK", otherwise it logs and throws before
        /// NORMAL_FILE is sent. The NORMAL_FILE answer is not checked, and the method then waits
        /// for the device.
        /// </summary>
        public async Task SetNormalModeAsync()
        {
            string answer = (await Device.SendAsync("UPATE_FILE", null, 0, CancellationToken.None)).Value.GetValue<string>();
            if (answer != "OK")
            {
                m_log.ErrorFormat("Unexpected answer {0} to {1}", answer, "UPATE_FILE");
                throw new Exception("Switching to normal mode failed");
            }
            await Device.SendAsync("NORMAL_FILE", null, 0, CancellationToken.None);
            await WaitForDeviceAsync();
        }

        public override async Task SendUpdateFileAsync(byte[] data, System.IProgress<IProgressInfo> progressInfo = null)
        {
            Device.Communication.Open();
            await Task.Run(() =>
            {
                m_log.Debug("SendUpdateFileAsync");
                // index is the running byte offset into the image. page starts at the device PID
                // and advances by the same chunk lengths, so both move in step.
                var index = 0;
                var page = Device.Device.PID;
                // The padded copy holds whole pages; cnt counts a final partial page too, so with
                // a page size of 32 and 100 bytes, cnt is 4.
                var fileData = data.AddPadding(Device.Device.BasePageSize);
                var cnt = ((int)data.Length + Device.Device.BasePageSize - 1) / Device.Device.BasePageSize;
                var remainingByte = (int)data.Length;
                IProgressInfo progressInfo1 = NullProgressInfo.Instance;
                // A real progress object, sized to the total byte count, is created only when the
                // caller passed a reporter; otherwise the shared null instance absorbs updates.
                if (progressInfo != null) progressInfo1 = new ProgressInfo((int)data.Length, 0, "", true);
                for (int i = 0; i < cnt; i += 1)
                {
                    byte[] writeData = null;
                    int sendCounter = 0;
                    // Each pass sends the header, writes the chunk and checks the "OK" answers.
                    // The loop repeats the same page while the read-back in SendUpdateFile does
                    // not match.
                    do
                    {
                        writeData = fileData.CreateSubArray((long)(Device.Device.BasePageSize * i));
                        // The source offset is the number of bytes already sent: with 100 bytes
                        // and 32-byte pages, after two pages remainingByte is 36, so copying
                        // starts at 64.
                        Array.Copy(fileData, (int)data.Length - remainingByte, writeData, 0, writeData.Length);
                        string pid = $"{(this as IChip).Name.GetHex()}{page.GetHex((int)writeData.Length)}{index.GetHex((int)writeData.Length)}";
                        m_log.Debug(pid);

                        string answer =
                            Device.SendAsync("cmdSendUpdateFile", pid).GetValue<string>();
                        if (answer != "OK") throw new Exception("");


                        ++sendCounter;
                        m_log.Debug($"writeData#{sendCounter}  {(int)writeData.Length}");
                        answer = Device.WriteAsync(writeData, "", "cmdSendUpdateFile").GetValue<string>();
                        answer = answer.GetBytes().Utf8ToBase64().Base64ToUTf8();
                        if (answer != "OK") throw new Exception("");

                        m_log.Debug($"{answer} : {sendCounter.GetString("", 4)}");
                        // The counter is checked after the write, so passes one to five may retry,
                        // and the sixth pass throws before any further verification.
                        if (sendCounter > 5) throw new Exception("");
                    }
                    while (!SendUpdateFile(page, (int)writeData.Length, writeData));

                    remainingByte = (remainingByte - (int)writeData.Length);
                    index += (int)writeData.Length;
                    page += (int)writeData.Length;
                    if (progressInfo1 != null)
                    {
                        // Progress receives the cumulative byte count, measured against the data
                        // length given when the progress object was created.
                        progressInfo1.Progress(index);
                        progressInfo?.Report(progressInfo1);
                    }
                }
            });
            Device.Communication.Close();
        }
    
        /// <summary>
        /// Requests byteToSend + 1 bytes but compares only the first byteToSend. Any mismatch or
        /// any exception from the read returns false, which makes the caller resend the page.
        /// </summary>
        private bool SendUpdateFile(int pageAddress, int byteToSend, byte[] data)
        {
            var pid = $"{(Device as IDevice).Address}{pageAddress.GetHex()}{byteToSend.GetHex()}";
            try
            {
                var readData = base.Execute("rdUpdateFile",
                    pid,
                    byteToSend + 1,
                    Device.Device.Protocol.RecvTimeoutMS).GetValue<byte[]>();
                for (var i = 0; i < byteToSend; i++)
                {
                    if (data[i] != readData[i])
                        return false;
                }
            }
            catch (Exception)
            {            
                return false;
            }
            return true;
        }
    }
}
