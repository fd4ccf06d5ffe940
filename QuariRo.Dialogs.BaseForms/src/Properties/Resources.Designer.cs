namespace QuariRo.Dialogs.BaseForms.Properties
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Resources {
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Dialogs.BaseForms.Properties.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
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
    
    internal static string DATA_LOADED_SUCCESSFULLY {
      get {
        return ResourceManager.GetString("DATA_LOADED_SUCCESSFULLY", resourceCulture);
      }
    }
    
    internal static string ERROR {
      get {
        return ResourceManager.GetString("ERROR", resourceCulture);
      }
    }
    
    internal static string FILE_NOT_FOUND {
      get {
        return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
      }
    }
    
    internal static string SETTINGS_LOADED_SUCCESSFULLY {
      get {
        return ResourceManager.GetString("SETTINGS_LOADED_SUCCESSFULLY", resourceCulture);
      }
    }
  }
}
