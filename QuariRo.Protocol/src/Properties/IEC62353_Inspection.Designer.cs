namespace QuariRo.Protocol.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IEC62353_Inspection {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal IEC62353_Inspection() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Protocol.Properties.IEC62353_Inspection", typeof(IEC62353_Inspection).Assembly);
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
        ///   Looks up a localized string similar to  visuelle Kontrolle ......................... OK.
        /// </summary>
        internal static string C000 {
            get {
                return ResourceManager.GetString("C000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Schutzleiterwiderstand ................... OK.
        /// </summary>
        internal static string C001 {
            get {
                return ResourceManager.GetString("C001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Isolationswiderstand ...................... OK.
        /// </summary>
        internal static string C002 {
            get {
                return ResourceManager.GetString("C002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Schutzleiterstrom........... .............. OK.
        /// </summary>
        internal static string C003 {
            get {
                return ResourceManager.GetString("C003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Ersatzableitstrom ......................... OK.
        /// </summary>
        internal static string C004 {
            get {
                return ResourceManager.GetString("C004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Berührungsstrom .......................... OK.
        /// </summary>
        internal static string C005 {
            get {
                return ResourceManager.GetString("C005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besondere Bemerkungen:
        /// </summary>
        internal static string C006 {
            get {
                return ResourceManager.GetString("C006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dieses Prüfprotokoll besteht aus 5 Seiten.
        /// </summary>
        internal static string C007 {
            get {
                return ResourceManager.GetString("C007", resourceCulture);
            }
        }
    }
}
