namespace CYTETIA.Core.Device
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up the texts of the serial-port log lines.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Strings() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CYTETIA.Core.Device.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        
        internal static string Data {
            get {
                return ResourceManager.GetString("Data", Culture);
            }
        }
        
        internal static string PortNotClosedError {
            get {
                return ResourceManager.GetString("PortNotClosedError", Culture);
            }
        }
        
        internal static string Write {
            get {
                return ResourceManager.GetString("Write", Culture);
            }
        }
    }
}
