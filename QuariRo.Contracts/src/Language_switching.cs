namespace QuariRo.Contracts {
    /// <summary>
    /// Every key here is read from the embedded string table rather than written out, so the
    /// resource base name and each key depend on the offsets below staying in step with that table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Language_switching {
        
        /// <summary>
        /// Created on first use by ResourceManager and then reused for every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is set; ResourceManager.GetString then uses the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language_switching() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The check and the assignment are not locked, so two threads can each build a
                // manager at the same time; whichever is stored last is kept, and both give the
                // same lookups.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Offset 1 in the string table holds the resource base name; changing that
                    // table without changing this offset breaks every lookup below.
                    resourceMan = new global::System.Resources.ResourceManager(EmbeddedStrings.Get(1), typeof(Language_switching).Assembly);
                }
                return resourceMan;
            }
        }
        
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
        /// Each property below passes a fixed offset into the string table to get its resource key.
        /// The offsets rise in the same order as the properties, so a new entry needs its own
        /// offset and must not reuse one.
        /// </summary>
        internal static string EnumCurrent_mA150 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(12), resourceCulture);
            }
        }
        
        internal static string EnumCurrent_mA200 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(47), resourceCulture);
            }
        }
        
        internal static string EnumCurrent_mA50 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(82), resourceCulture);
            }
        }
        
        internal static string EnumFrequency_Hz200 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(115), resourceCulture);
            }
        }
        
        internal static string EnumFrequency_Hz50 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(154), resourceCulture);
            }
        }
        
        internal static string EnumFrequency_Hz60 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(191), resourceCulture);
            }
        }
        
        internal static string EnumIapType_Alternative {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(228), resourceCulture);
            }
        }
        
        internal static string EnumIapType_Direct {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(275), resourceCulture);
            }
        }
        
        internal static string EnumIeType_Alternative {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(312), resourceCulture);
            }
        }
        
        internal static string EnumIeType_Difference {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(357), resourceCulture);
            }
        }
        
        internal static string EnumIeType_Direct {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(400), resourceCulture);
            }
        }
        
        internal static string EnumIpType_Direct {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(435), resourceCulture);
            }
        }
        
        internal static string EnumPolarity_LN {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(470), resourceCulture);
            }
        }
        
        internal static string EnumPolarity_NL {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(501), resourceCulture);
            }
        }
        
        internal static string EnumRinsType_Fix {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(532), resourceCulture);
            }
        }
        
        internal static string EnumRinsType_PC1 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(565), resourceCulture);
            }
        }
        
        internal static string EnumRinsType_PC2 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(598), resourceCulture);
            }
        }
        
        internal static string EnumRinsVoltage_V300 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(631), resourceCulture);
            }
        }
        
        internal static string EnumRinsVoltage_V400 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(672), resourceCulture);
            }
        }
        
        internal static string EnumRinsVoltage_V500 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(713), resourceCulture);
            }
        }
        
        internal static string EnumRpeType_Fix {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(754), resourceCulture);
            }
        }
        
        internal static string EnumRpeType_Socket {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(785), resourceCulture);
            }
        }
        
        /// <summary>
        /// Hz0 is one test frequency option beside 20 and 50 Hz, and it has its own localized
        /// label.
        /// </summary>
        internal static string EnumTestFrequency_Hz0 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(822), resourceCulture);
            }
        }
        
        internal static string EnumTestFrequency_Hz20 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(865), resourceCulture);
            }
        }
        
        internal static string EnumTestFrequency_Hz50 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(910), resourceCulture);
            }
        }
        
        internal static string EnumTime_Continuous {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(955), resourceCulture);
            }
        }
        
        internal static string EnumTime_Sec10 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(994), resourceCulture);
            }
        }
        
        internal static string EnumTime_Sec5 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1023), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V100 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1050), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V110 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1083), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V115 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1116), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V117 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1149), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V120 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1182), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V127 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1215), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V220 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1248), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V230 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1281), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V240 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1314), resourceCulture);
            }
        }
        
        internal static string EnumVoltage_V250 {
            get {
                return ResourceManager.GetString(EmbeddedStrings.Get(1347), resourceCulture);
            }
        }
    }
}
