namespace CYTETIA.Device.FileSystem2_2_0.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CYTETIA.Device.FileSystem2_2_0.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string InvalidCharacterInPath
        {
            get
            {
                return ResourceManager.GetString("InvalidCharacterInPath", resourceCulture);
            }
        }

        internal static string chkDeviceNull
        {
            get
            {
                return ResourceManager.GetString("chkDeviceNull", resourceCulture);
            }
        }

        internal static string IDeviceCommunicationTypeName
        {
            get
            {
                return ResourceManager.GetString("IDeviceCommunicationTypeName", resourceCulture);
            }
        }

        internal static string XmlValueTrue
        {
            get
            {
                return ResourceManager.GetString("XmlValueTrue", resourceCulture);
            }
        }

        internal static string SCPICommandPartFormat
        {
            get
            {
                return ResourceManager.GetString("SCPICommandPartFormat", resourceCulture);
            }
        }

        internal static string SCPICommandPartDIR
        {
            get
            {
                return ResourceManager.GetString("SCPICommandPartDIR", resourceCulture);
            }
        }

        internal static string SCPICommandVOLSync
        {
            get
            {
                return ResourceManager.GetString("SCPICommandVOLSync", resourceCulture);
            }
        }

        internal static string XmlValueFourc00
        {
            get
            {
                return ResourceManager.GetString("XmlValueFourc00", resourceCulture);
            }
        }

        internal static string XmlValueFourZeroZero
        {
            get
            {
                return ResourceManager.GetString("XmlValueFourZeroZero", resourceCulture);
            }
        }

        internal static string Colon
        {
            get
            {
                return ResourceManager.GetString("Colon", resourceCulture);
            }
        }

        internal static string VolumesXmlElementName
        {
            get
            {
                return ResourceManager.GetString("VolumesXmlElementName", resourceCulture);
            }
        }

        internal static string Exception_NoCommunication
        {
            get
            {
                return ResourceManager.GetString("Exception_NoCommunication", resourceCulture);
            }
        }
    }
}
