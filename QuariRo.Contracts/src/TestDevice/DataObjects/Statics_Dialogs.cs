namespace QuariRo.Contracts.TestDevice.DataObjects
{
    /// <summary>
    /// Control characters used as line ends in the serial dialogs with the test devices.
    /// </summary>
    public class Statics_Dialogs
    {
        /// <summary>
        /// carriage return, the line end of the Metriso replies
        /// </summary>
        public static string CHAR_CR = "\r";
    }
}
