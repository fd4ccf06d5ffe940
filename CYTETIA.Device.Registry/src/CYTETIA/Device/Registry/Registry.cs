/*
 * Reads, writes and deletes typed values on a device by sending text commands over an
 * IDeviceCommunication channel. GetValue and SetValue first map T to a wire type name through
 * GetTypeName. They then join table strings, that type name, the key and, for writes, the value
 * into one command, which SendCommand delivers. The channel is resolved from the container on
 * first use and cached, and every access needs a non-null device first.
 */
using System;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using log4net;

namespace CYTETIA.Device.Registry
{
    public class Registry : IRegistry
    {
        private const string ComponentName = "REGISTRY";
        /// <summary>
        /// Backing field for the Device property.
        /// </summary>
        private IDevice device;
        private IDeviceCommunication deviceCommunication;

        /// <summary>
        /// A null device is rejected here, before it reaches SetDevice, so no half-built instance
        /// escapes.
        /// </summary>
        public Registry(IDevice device)
        {
            if ((object)device == null)
            {
                throw new ArgumentNullException();
            }
            Proxies.SetDevice.Invoke(this, device);
        }

        /// <summary>
        /// The logger is keyed on the ILauncher type, not on Registry.
        /// </summary>
        private static readonly ILog Log = Proxies.GetLogger.Invoke(Proxies.GetTypeFromHandle.Invoke(Proxies.LauncherTypeHandle.Invoke()));

        private IDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        /// <summary>
        /// Lazily resolved: throws a state exception while GetDevice yields null, returns the
        /// cached channel if one exists, and otherwise asks the container for a named
        /// IDeviceCommunication built with one constructor argument taken from the device.
        /// </summary>
        private IDeviceCommunication DeviceCommunication
        {
            get
            {
                if ((object)Proxies.GetDevice.Invoke(this) == null)
                {
                    throw Proxies.CreateStateException.Invoke(Proxies.StringTable.GetString(1));
                }
                if ((object)deviceCommunication != null)
                {
                    return deviceCommunication;
                }
                IContainer container = Proxies.GetContainer.Invoke();
                string name = Proxies.StringTable.GetString(28);
                // Array size and slot index both come from NumberTable.
                object[] parameters = Proxies.ObjectArray.Invoke(Proxies.NumberTable.GetInt32(0));
                parameters[Proxies.NumberTable.GetInt32(4)] = Proxies.GetMemberValue.Invoke(Proxies.GetDeviceMember.Invoke(Proxies.GetDevice.Invoke(this)));
                // Assigning through the setter stores the channel in the field, so later reads
                // take the cached branch above.
                DeviceCommunication = container.Resolve<IDeviceCommunication>(name, (IConstructorParameter)Proxies.CreateConstructorParameter.Invoke(parameters));
                return deviceCommunication;
            }
            set
            {
                deviceCommunication = value;
            }
        }

        /// <summary>
        /// Sends one four-part command (table string, type name, table separator, key) and reads
        /// the reply payload as a string before converting it to T.
        /// </summary>
        public T GetValue<T>(string key)
        {
            string typeName = GetTypeName(Proxies.GetTypeFromHandle.Invoke(typeof(T).TypeHandle));
            string text = Proxies.GetReplyPayload.Invoke(Proxies.SendCommand.Invoke(DeviceCommunication, Proxies.ConcatFour.Invoke(Proxies.StringTable.GetString(67), typeName, Proxies.StringTable.GetString(94), key), null, Proxies.NumberTable.GetInt32(8))).GetValue<string>();
            // When the table marker appears past a NumberTable position, the text is cut with
            // Substring before conversion.
            if (Proxies.IndexOfString.Invoke(text, Proxies.StringTable.GetString(97)) > Proxies.NumberTable.GetInt32(12))
            {
                text = Proxies.Substring.Invoke(text, Proxies.NumberTable.GetInt32(16), Proxies.IndexOfString.Invoke(text, Proxies.StringTable.GetString(97)));
            }
            // ChangeType turns the trimmed reply text into T, so the reply text must parse as that
            // type.
            return (T)Proxies.ChangeType.Invoke(text, Proxies.GetTypeFromHandle.Invoke(typeof(T).TypeHandle));
        }

        /// <summary>
        /// Both branches send six segments: prefix, type name, separator, key, separator, value
        /// text. Only the value text differs.
        /// </summary>
        public void SetValue<T>(string key, T value)
        {
            string typeName = GetTypeName(Proxies.GetTypeFromHandle.Invoke(typeof(T).TypeHandle));
            if (Proxies.TypeEquals.Invoke(Proxies.GetTypeFromHandle.Invoke(typeof(T).TypeHandle), Proxies.GetTypeFromHandle.Invoke(Proxies.BooleanTypeHandle.Invoke())))
            {
                IDeviceCommunication communication = DeviceCommunication;
                string[] parts = Proxies.StringArray.Invoke(Proxies.NumberTable.GetInt32(20));
                parts[Proxies.NumberTable.GetInt32(24)] = Proxies.StringTable.GetString(100);
                parts[Proxies.NumberTable.GetInt32(28)] = typeName;
                parts[Proxies.NumberTable.GetInt32(32)] = Proxies.StringTable.GetString(94);
                parts[Proxies.NumberTable.GetInt32(36)] = key;
                parts[Proxies.NumberTable.GetInt32(40)] = Proxies.StringTable.GetString(94);
                // Booleans go through FormatBoolean instead of plain ToString.
                parts[Proxies.NumberTable.GetInt32(44)] = Proxies.FormatBoolean.Invoke(value.ToString());
                Proxies.SendCommand.Invoke(communication, Proxies.ConcatArray.Invoke(parts), null, Proxies.NumberTable.GetInt32(48));
                return;
            }
            IDeviceCommunication channel = DeviceCommunication;
            string[] segments = Proxies.StringArray.Invoke(Proxies.NumberTable.GetInt32(52));
            segments[Proxies.NumberTable.GetInt32(56)] = Proxies.StringTable.GetString(100);
            segments[Proxies.NumberTable.GetInt32(60)] = typeName;
            segments[Proxies.NumberTable.GetInt32(64)] = Proxies.StringTable.GetString(94);
            segments[Proxies.NumberTable.GetInt32(68)] = key;
            segments[Proxies.NumberTable.GetInt32(72)] = Proxies.StringTable.GetString(94);
            // A null value leaves its segment null rather than throwing.
            segments[Proxies.NumberTable.GetInt32(76)] = (object)value != null ? value.ToString() : null;
            Proxies.SendCommand.Invoke(channel, Proxies.ConcatArray.Invoke(segments), null, Proxies.NumberTable.GetInt32(80));
        }

        /// <summary>
        /// One command made of a table prefix and the key; no type name is needed.
        /// </summary>
        public void DeleteKey(string key)
        {
            Proxies.SendCommand.Invoke(DeviceCommunication, Proxies.ConcatTwo.Invoke(Proxies.StringTable.GetString(127), key), null, Proxies.NumberTable.GetInt32(84));
        }

        /// <summary>
        /// Only string, double, ulong, long and bool are mapped, tested in that order. For example,
        /// GetValue&lt;int&gt; reaches the final throw before any command is sent.
        /// </summary>
        private string GetTypeName(Type type)
        {
            if (Proxies.TypeEquals.Invoke(type, Proxies.GetTypeFromHandle.Invoke(Proxies.StringTypeHandle.Invoke())))
            {
                return Proxies.StringTable.GetString(160);
            }
            if (Proxies.TypeEquals.Invoke(type, Proxies.GetTypeFromHandle.Invoke(Proxies.DoubleTypeHandle.Invoke())))
            {
                return Proxies.StringTable.GetString(173);
            }
            if (Proxies.TypeEquals.Invoke(type, Proxies.GetTypeFromHandle.Invoke(Proxies.UInt64TypeHandle.Invoke())))
            {
                return Proxies.StringTable.GetString(186);
            }
            if (Proxies.TypeEquals.Invoke(type, Proxies.GetTypeFromHandle.Invoke(Proxies.Int64TypeHandle.Invoke())))
            {
                return Proxies.StringTable.GetString(197);
            }
            if (Proxies.TypeEquals.Invoke(type, Proxies.GetTypeFromHandle.Invoke(Proxies.BooleanTypeHandle.Invoke())))
            {
                return Proxies.StringTable.GetString(206);
            }
            throw Proxies.CreateException.Invoke(Proxies.StringTable.GetString(215), Proxies.GetExceptionArgument.Invoke());
        }
    }
}
