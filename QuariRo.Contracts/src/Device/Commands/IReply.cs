/*
 * Describes a parsed device reply: the echoed command, an MD5 string, an error code, a typed
 * payload, and a checksum test over raw bytes.
 */
namespace QuariRo.Contracts.Device.Commands
{
    using System.ComponentModel;

    public interface IReply
    {
        string Command { get; set;}

        string MD5 { get; set;}

        int ErrorCode { get; set;}

        IReplyData Data { get; set; }

        /// <summary>
        /// DefaultValue only informs designers and serializers; it does not initialise the
        /// property, which still starts false as a bool.
        /// </summary>
        [DefaultValue(false)]
        bool IsLegacyReply { get; set;}

        bool IsCheckSumValid(byte[] data, string checkSum);
    }
}
