using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace CYTETIA.Device.Properties {
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode()]
  internal sealed class ErrorMessages {
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ErrorMessages() {

    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager { get { if (object.ReferenceEquals(resourceMan, null)) { ResourceManager resourceManager = new ResourceManager("CYTETIA.Device.Properties.ErrorMessages", typeof(ErrorMessages).Assembly); resourceMan = resourceManager; } return resourceMan; } }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

    internal static string Error_200 { get { return ResourceManager.GetString("Error_200", resourceCulture); } }

    internal static string Error_201 { get { return ResourceManager.GetString("Error_201", resourceCulture); } }

    internal static string Error_202 { get { return ResourceManager.GetString("Error_202", resourceCulture); } }

    internal static string Error_203 { get { return ResourceManager.GetString("Error_203", resourceCulture); } }

    internal static string Error_204 { get { return ResourceManager.GetString("Error_204", resourceCulture); } }

    internal static string Error_205 { get { return ResourceManager.GetString("Error_205", resourceCulture); } }

    internal static string Error_206 { get { return ResourceManager.GetString("Error_206", resourceCulture); } }

    internal static string Error_207 { get { return ResourceManager.GetString("Error_207", resourceCulture); } }

    internal static string Error_208 { get { return ResourceManager.GetString("Error_208", resourceCulture); } }

    internal static string Error_209 { get { return ResourceManager.GetString("Error_209", resourceCulture); } }

    internal static string Error_210 { get { return ResourceManager.GetString("Error_210", resourceCulture); } }

    internal static string Error_211 { get { return ResourceManager.GetString("Error_211", resourceCulture); } }

    internal static string Error_212 { get { return ResourceManager.GetString("Error_212", resourceCulture); } }

    internal static string Error_213 { get { return ResourceManager.GetString("Error_213", resourceCulture); } }

    internal static string Error_214 { get { return ResourceManager.GetString("Error_214", resourceCulture); } }

    internal static string Error_215 { get { return ResourceManager.GetString("Error_215", resourceCulture); } }

    internal static string Error_216 { get { return ResourceManager.GetString("Error_216", resourceCulture); } }

    internal static string Error_217 { get { return ResourceManager.GetString("Error_217", resourceCulture); } }

    internal static string Error_500 { get { return ResourceManager.GetString("Error_500", resourceCulture); } }

    internal static string Error_501 { get { return ResourceManager.GetString("Error_501", resourceCulture); } }

    internal static string Error_502 { get { return ResourceManager.GetString("Error_502", resourceCulture); } }

    internal static string Error_504 { get { return ResourceManager.GetString("Error_504", resourceCulture); } }

    internal static string InvalidCharacterInPath { get { return ResourceManager.GetString("InvalidCharacterInPath", resourceCulture); } }

    internal static string SetBootApplicationFailed { get { return ResourceManager.GetString("SetBootApplicationFailed", resourceCulture); } }

    internal static string UnknownError { get { return ResourceManager.GetString("UnknownError", resourceCulture); } }
  }
}
