namespace QuariRo.Barcode.Properties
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
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Barcode.Properties.Resources", typeof(Resources).Assembly);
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
    
    internal static string BARCODE {
      get {
        return ResourceManager.GetString("BARCODE", resourceCulture);
      }
    }
    
    internal static string BARCODE_LIST {
      get {
        return ResourceManager.GetString("BARCODE_LIST", resourceCulture);
      }
    }
    
    internal static string BUILDING {
      get {
        return ResourceManager.GetString("BUILDING", resourceCulture);
      }
    }
    
    internal static string CUSTOMER {
      get {
        return ResourceManager.GetString("CUSTOMER", resourceCulture);
      }
    }
    
    internal static string DEVICE {
      get {
        return ResourceManager.GetString("DEVICE", resourceCulture);
      }
    }
    
    internal static string DISTRIBUTOR {
      get {
        return ResourceManager.GetString("DISTRIBUTOR", resourceCulture);
      }
    }
    
    internal static string EARTH_ELECTRODE {
      get {
        return ResourceManager.GetString("EARTH_ELECTRODE", resourceCulture);
      }
    }
    
    internal static string ELECTRICAL_CIRCUIT {
      get {
        return ResourceManager.GetString("ELECTRICAL_CIRCUIT", resourceCulture);
      }
    }
    
    internal static string ELECTRICAL_EQUIPMENT {
      get {
        return ResourceManager.GetString("ELECTRICAL_EQUIPMENT", resourceCulture);
      }
    }
    
    internal static string ESD {
      get {
        return ResourceManager.GetString("ESD", resourceCulture);
      }
    }
    
    internal static string ESD_CONTROL_ELEMENT {
      get {
        return ResourceManager.GetString("ESD_CONTROL_ELEMENT", resourceCulture);
      }
    }
    
    internal static string EXCEL_FILES {
      get {
        return ResourceManager.GetString("EXCEL_FILES", resourceCulture);
      }
    }
    
    internal static string EXPORTING_BARCODES_0_1 {
      get {
        return ResourceManager.GetString("EXPORTING_BARCODES_0_1", resourceCulture);
      }
    }
    
    internal static string FILE_NOT_FOUND {
      get {
        return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
      }
    }
    
    internal static string GENERATING_BARCODE_LIST {
      get {
        return ResourceManager.GetString("GENERATING_BARCODE_LIST", resourceCulture);
      }
    }
    
    internal static string LEVEL {
      get {
        return ResourceManager.GetString("LEVEL", resourceCulture);
      }
    }
    
    internal static string MACHINE {
      get {
        return ResourceManager.GetString("MACHINE", resourceCulture);
      }
    }
    
    internal static string NO_DATA {
      get {
        return ResourceManager.GetString("NO_DATA", resourceCulture);
      }
    }
    
    internal static string PDF_FILES {
      get {
        return ResourceManager.GetString("PDF_FILES", resourceCulture);
      }
    }
    
    internal static string PROPERTY {
      get {
        return ResourceManager.GetString("PROPERTY", resourceCulture);
      }
    }
    
    internal static string PRUEFOBJEKT {
      get {
        return ResourceManager.GetString("PRUEFOBJEKT", resourceCulture);
      }
    }
    
    internal static string RCD {
      get {
        return ResourceManager.GetString("RCD", resourceCulture);
      }
    }
    
    internal static string ROOM {
      get {
        return ResourceManager.GetString("ROOM", resourceCulture);
      }
    }
    
    internal static string THREAD_STILL_WORKING {
      get {
        return ResourceManager.GetString("THREAD_STILL_WORKING", resourceCulture);
      }
    }
  }
}
