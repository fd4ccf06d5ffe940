/*
 * Reads and writes a firmware version string on a device by sending text commands through an
 * IDeviceCommunication. The constructor stores the device and the communication object, and both
 * property accessors use them on every call. Each accessor first checks the device's info value
 * against a stored string and throws when the matcher reports a match. Reading parses the reply
 * into a status and a value. Writing sends one formatted command and discards the reply.
 */
namespace CYTETIA.Device.System;

using Protection;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;

public class FactoryDefaults : IFactoryDefaults
{
    private IDeviceCommunication Communication { get; set; }

    private IDevice Device { get; set; }

    public string FirmwareVersion
    {
        get
        {
            // When the matcher reports a match for the device's info value, the property is
            // unavailable, and an exception built from a stored message is thrown before any
            // command is sent.
            if (DeviceInfoMatcher.S(DeviceInfoValueGetter.S(DeviceInfoGetter.S(FactoryDefaultsDeviceGetter.S(this))), StringData.Get(67)))
            {
                throw FactoryDefaultsErrorCreator.S(StringData.Get(92));
            }

            // The command is sent with a null third argument and a constant fourth one, and the
            // reply's value is read as a string.
            string reply = ReplyValueGetter.S(CommandSender.S(FactoryDefaultsCommunicationGetter.S(this), StringData.Get(161), null, ConstantData.ReadInt32(8))).GetValue<string>();
            string[] separators = StringArrayCreator.Create(ConstantData.ReadInt32(12));
            separators[ConstantData.ReadInt32(16)] = StringData.Get(228);
            // The separator array is sized and filled from stored constants. One constant index of
            // the parts picks the status and another picks the returned value, so a reply with too
            // few parts makes the indexing throw IndexOutOfRangeException.
            string[] parts = StringSplitter.S(reply, separators, (global::System.StringSplitOptions)ConstantData.ReadInt32(20));
            int status = StatusParser.S(parts[ConstantData.ReadInt32(24)]);
            // A nonzero status aborts with an error built from that status instead of returning a
            // value.
            if (status != 0)
            {
                throw StatusErrorCreator.S(status);
            }

            return parts[ConstantData.ReadInt32(28)];
        }

        set
        {
            if (DeviceInfoMatcher.S(DeviceInfoValueGetter.S(DeviceInfoGetter.S(FactoryDefaultsDeviceGetter.S(this))), StringData.Get(67)))
            {
                throw FactoryDefaultsErrorCreator.S(StringData.Get(92));
            }

            // The new value is inserted into a command template, and the result of the send is
            // discarded, so writes do not parse a status the way reads do.
            CommandSender.S(FactoryDefaultsCommunicationGetter.S(this), CommandFormatter.S(StringData.Get(231), value), null, ConstantData.ReadInt32(32));
        }
    }

    public FactoryDefaults(IDevice device, IDeviceCommunication communication)
    {
        FactoryDefaultsDeviceSetter.S(this, device);
        FactoryDefaultsCommunicationSetter.S(this, communication);
    }
}
