/*
 * Serves as the root object for one device: it stores the device and creates its communication
 * channel and factory-defaults accessor on first use. The channel is resolved by name from a
 * container, with the device's component manager passed as a constructor argument, and is cached
 * in a field. FactoryDefaults is built once from the device and the channel and then reused.
 */
namespace CYTETIA.Device.System;

using Protection;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;

public class System : ISystem
{
    private IFactoryDefaults factoryDefaults;

    private IDeviceCommunication communication;

    internal IDevice Device { get; private set; }

    public IDeviceCommunication Communication
    {
        get
        {
            // Without a device there is nothing to resolve the channel from, so access fails with
            // an error rather than returning null.
            if (SystemDeviceGetter.S(this) == null)
            {
                throw SystemErrorCreator.S(StringData.Get(1));
            }

            if (this.communication != null)
            {
                return this.communication;
            }

            IContainer container = ContainerProvider.S();
            string name = StringData.Get(28);
            // The arguments array is sized and indexed by stored constants and carries the
            // component manager taken from the device's component.
            object[] arguments = ObjectArrayCreator.Create(ConstantData.ReadInt32(0));
            arguments[ConstantData.ReadInt32(4)] = ComponentManagerGetter.S(DeviceComponentGetter.S(SystemDeviceGetter.S(this)));
            // The resolved instance is stored through a setter helper and then read back from the
            // field, so later reads return it from the cache above.
            SystemCommunicationSetter.S(this, container.Resolve<IDeviceCommunication>(name, (IConstructorParameter)ConstructorParameterCreator.S(arguments)));
            return this.communication;
        }

        private set => this.communication = value;
    }

    /// <summary>
    /// Built on the first read and reused afterwards, because ??= assigns only while the field is
    /// null.
    /// </summary>
    public IFactoryDefaults FactoryDefaults => this.factoryDefaults ??= FactoryDefaultsCreator.S(SystemDeviceGetter.S(this), SystemCommunicationGetter.S(this));

    /// <summary>
    /// Only the device is taken here; the channel and the factory defaults are created on demand.
    /// </summary>
    public System(IDevice device)
    {
        SystemDeviceSetter.S(this, device);
    }
}
