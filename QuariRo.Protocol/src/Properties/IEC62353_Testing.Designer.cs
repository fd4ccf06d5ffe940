namespace QuariRo.Protocol.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IEC62353_Testing {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal IEC62353_Testing() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Protocol.Properties.IEC62353_Testing", typeof(IEC62353_Testing).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ω.
        /// </summary>
        internal static string D000 {
            get {
                return ResourceManager.GetString("D000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MΩ.
        /// </summary>
        internal static string D001 {
            get {
                return ResourceManager.GetString("D001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A.
        /// </summary>
        internal static string D002 {
            get {
                return ResourceManager.GetString("D002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mA.
        /// </summary>
        internal static string D003 {
            get {
                return ResourceManager.GetString("D003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M\u2126.
        /// </summary>
        internal static string D004 {
            get {
                return ResourceManager.GetString("D004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DomΩ.
        /// </summary>
        internal static string D005 {
            get {
                return ResourceManager.GetString("D005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kΩ.
        /// </summary>
        internal static string D006 {
            get {
                return ResourceManager.GetString("D006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string D007 {
            get {
                return ResourceManager.GetString("D007", resourceCulture);
            }
        }
    }
}
