namespace CYTETIA.Device
{
    /// <summary>
    /// The string resources (Strings.resx) of the device database: device commands, messages and
    /// the firmware-to-database map, read by key through ResourceManager.
    /// </summary>
    internal class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Strings()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CYTETIA.Device.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
