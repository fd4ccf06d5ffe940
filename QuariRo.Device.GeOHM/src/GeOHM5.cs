/*
 * Talks to a GeOHM 5 test device over a serial port. Both constructors set the device ID and the
 * port settings. SendData writes a command as one byte per character, reads until eight reply
 * bytes have arrived, and returns them as a string. It either rethrows errors or records them in
 * Error and ErrorMessage, and it closes the port unless the caller keeps it open.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;

namespace QuariRo.Device.GeOHM
{
    public class GeOHM5 : Testdevice
    {
        #region Constructors

        public GeOHM5()
        {
            Initialize();
        }
        public GeOHM5(DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();
            DelegateThreadFinished = delegateThreadFinished;
        }

        #endregion

        #region Methods

        // called by constructor
        private void Initialize()
        {
            DeviceID = DeviceID.GeOHM_5;
            ComPortSettings = new ComPortSettings(DeviceID, false);
        }

        #region Sending

        public override string SendData(string senddata, bool closecomport = true, bool suspressException = true)
        {
            string strResponse = null;
            try
            {
                InitializeComPort();

                char[] chData = senddata.ToCharArray();
                byte[] byteData = new byte[chData.Length];
                for (int i = 0; i < chData.Length; i++)
                {
                    // The cast keeps only the low byte of each char, so characters above 255 lose
                    // their high bits.
                    byteData[i] = (byte)chData[i]; //cast char to byte      
                }
                // send data
                SerialPort.Write(byteData, 0, byteData.Length);

                // receive answer
                byteData = new byte[8]; //"R Bereich" --> 8 Zeichen
                // SerialPort.Read can return fewer than 8 bytes, so it is repeated until all 8
                // have arrived.
                int bytesRead = 0;
                while (bytesRead < 8)
                {
                    bytesRead += SerialPort.Read(byteData, bytesRead, 8 - bytesRead);
                }
                strResponse = FileOperations.ConvertBytesToString(byteData);
            }
            catch (System.Exception exc)
            {
                // When suspressException is false, the exception propagates after the finally
                // block has run, so the port is still closed if closecomport is true.
                if (!suspressException) throw;
                else
                {
                    Error = true;
                    ErrorMessage = exc.Message.ToString();
                }
            }
            finally
            {
                if (closecomport)
                {
                    CloseComPort();
                }
            }
            // Returns null when an error was suppressed, because strResponse is only set after a
            // full reply arrives.
            return strResponse;
        }

        #endregion

        #endregion
    }
}
