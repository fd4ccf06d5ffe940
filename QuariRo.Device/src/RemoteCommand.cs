/*
 * Starts one remote measurement on a device. It maps the parameter's measure type to a start
 * command, appends the parameter string, and sends the result. It then lets the device check the
 * reply for an error code, and a failed check becomes a false result with its message kept in
 * Error.
 */
using System;
using QuariRo.Contracts.TestDevice;
using QuariRo.Utilities.Statics;

namespace QuariRo.Device
{
    public class RemoteCommand : IRemoteCommand
    {
        public Contracts.Values.IRemoteMeasureParameter Parameter { get; private set; }

        public string Error { get; private set; }
        
        public RemoteCommand(Contracts.Values.IRemoteMeasureParameter parameter)
        {
            Parameter = parameter;
            // Error starts empty and is written only when the check fails; a later successful
            // Execute does not clear it.
            Error = String.Empty;
        }

        public bool Execute(IDevice device)
        {
            // Throws ArgumentOutOfRangeException for an unmapped type before anything is sent.
            // This call and SendData are outside the try, so their exceptions reach the caller
            // instead of setting Error.
            var command = GetCommandString(Parameter);
            // Joined by one space, so an empty MeasureParameterString still leaves a trailing
            // space.
            var commandString = string.Format("{0} {1}", command, Parameter.MeasureParameterString);

            var response = device.SendData(commandString, false, true);
            try
            {
                device.CheckAndRemoveErrorCode(response, command);
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
            return true;
        }

        private static string GetCommandString(Contracts.Values.IRemoteMeasureParameter parameter)
        {
            string measureCommand;
            // Only seven measure types are mapped; any other falls to default and throws.
            switch (parameter.MeasureType)
            {
                case EnumMeasureType.Rpe:
                    measureCommand = MDCommandSeculifeSR.MES_START_RPE;
                    break;
                case EnumMeasureType.Rins:
                    measureCommand = MDCommandSeculifeSR.MES_START_RINS;
                    break;
                case EnumMeasureType.Ie:
                    measureCommand = MDCommandSeculifeSR.MES_START_IE;
                    break;
                case EnumMeasureType.It:
                    measureCommand = MDCommandSeculifeSR.MES_START_IT;
                    break;
                case EnumMeasureType.Ip:
                    measureCommand = MDCommandSeculifeSR.MES_START_IP;
                    break;
                case EnumMeasureType.Iap:
                    measureCommand = MDCommandSeculifeSR.MES_START_IAP;
                    break;
                case EnumMeasureType.Functest:
                    measureCommand = MDCommandSeculifeSR.MES_START_FUNCTEST;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("measureType");
            }

            return measureCommand;
        }
    }
}
