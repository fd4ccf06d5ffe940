namespace QuariRo.Contracts.Device.Commands
{
    /// <summary>
    /// Reply format of the connected device, read by Reply and ReplyData when they are created
    /// without an explicit legacy flag (as XmlSerializer does).
    /// </summary>
    public static class DeviceCommandInfos
    {
        /// <summary>
        /// True when the device answers in the older text format instead of the XML reply.
        /// </summary>
        public static bool IsLegacy { get; set; }
    }

    /// <summary>
    /// Names used in the XML reply of the device commands.
    /// </summary>
    public static class DeviceCommand2Reply
    {
        /// <summary>
        /// Values of the "type" attribute of the reply's data element.
        /// </summary>
        public static class DataTypes
        {
            /// <summary>
            /// The data text is base64 (gzip inside base64 when "compressed" is set).
            /// </summary>
            public const string BinaryBase64 = "base64";
        }
    }
}
