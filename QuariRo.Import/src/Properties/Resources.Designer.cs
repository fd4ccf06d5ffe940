namespace QuariRo.Import.Properties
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
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuariRo.Import.Properties.Resources", typeof(Resources).Assembly);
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
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_CIRCUITS {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_CIRCUITS", resourceCulture);
      }
    }
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_DEVICES {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_DEVICES", resourceCulture);
      }
    }
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_ELECTRICAL_EQUIPMENTS {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_ELECTRICAL_EQUIPMENTS", resourceCulture);
      }
    }
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_ESDS {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_ESDS", resourceCulture);
      }
    }
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_MACHINES {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_MACHINES", resourceCulture);
      }
    }
    
    internal static string CREATING_EXCEL_EXAMPLE_FILE_FOR_TEST_DEVICES {
      get {
        return ResourceManager.GetString("CREATING_EXCEL_EXAMPLE_FILE_FOR_TEST_DEVICES", resourceCulture);
      }
    }
    
    internal static string DATABASE_CONNECTION_COULDNT_BE_TERMINATED {
      get {
        return ResourceManager.GetString("DATABASE_CONNECTION_COULDNT_BE_TERMINATED", resourceCulture);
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
    
    internal static string ERROR {
      get {
        return ResourceManager.GetString("ERROR", resourceCulture);
      }
    }
    
    internal static string ESD_CONTROL_ELEMENT {
      get {
        return ResourceManager.GetString("ESD_CONTROL_ELEMENT", resourceCulture);
      }
    }
    
    internal static string FILE_NOT_FOUND {
      get {
        return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
      }
    }
    
    internal static string IMPORTING_DEVICES_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_DEVICES_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string IMPORTING_ELECTRICAL_CIRCUITS_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_ELECTRICAL_CIRCUITS_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string IMPORTING_ELECTRICAL_EQUIPMENTS_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_ELECTRICAL_EQUIPMENTS_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string IMPORTING_ESDS_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_ESDS_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string IMPORTING_MACHINES_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_MACHINES_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string IMPORTING_TEST_DEVICES_FROM_EXCEL {
      get {
        return ResourceManager.GetString("IMPORTING_TEST_DEVICES_FROM_EXCEL", resourceCulture);
      }
    }
    
    internal static string INFORMATION {
      get {
        return ResourceManager.GetString("INFORMATION", resourceCulture);
      }
    }
    
    internal static string MS_OFFICE_IS_NOT_INSTALLED {
      get {
        return ResourceManager.GetString("MS_OFFICE_IS_NOT_INSTALLED", resourceCulture);
      }
    }
    
    internal static string NO_CONNECTION_TO_THE_DATABASE {
      get {
        return ResourceManager.GetString("NO_CONNECTION_TO_THE_DATABASE", resourceCulture);
      }
    }
    
    internal static string NO_DATABASE_HAS_BEEN_FOUND {
      get {
        return ResourceManager.GetString("NO_DATABASE_HAS_BEEN_FOUND", resourceCulture);
      }
    }
    
    internal static string NO_FORMAT_HAS_BEEN_SELECTED {
      get {
        return ResourceManager.GetString("NO_FORMAT_HAS_BEEN_SELECTED", resourceCulture);
      }
    }
    
    internal static string NO_TABLE_IN_THE_DATA_SET {
      get {
        return ResourceManager.GetString("NO_TABLE_IN_THE_DATA_SET", resourceCulture);
      }
    }
    
    internal static string PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION {
      get {
        return ResourceManager.GetString("PLEASE_INSERT_THE_TEXT_FOR_THE_QUESTION", resourceCulture);
      }
    }
    
    internal static string THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT {
      get {
        return ResourceManager.GetString("THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT", resourceCulture);
      }
    }
    
    internal static string UNKNOWN_SOFTWARE {
      get {
        return ResourceManager.GetString("UNKNOWN_SOFTWARE", resourceCulture);
      }
    }
  }
}
