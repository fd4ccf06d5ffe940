// The schema-context helper that the XAML build task writes beside each compiled activity
// (*.g.cs): the activities in this part read XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext.
namespace XamlStaticHelperNamespace {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    internal class _XamlStaticHelper {
        
        private static System.WeakReference schemaContextField;
        
        /// <summary>
        /// One schema context over the assemblies loaded in the application domain, kept while
        /// something holds it.
        /// </summary>
        internal static System.Xaml.XamlSchemaContext SchemaContext {
            get {
                System.Xaml.XamlSchemaContext xsc = null;
                if ((schemaContextField != null)) {
                    xsc = ((System.Xaml.XamlSchemaContext)(schemaContextField.Target));
                    if ((xsc != null)) {
                        return xsc;
                    }
                }
                xsc = new System.Xaml.XamlSchemaContext();
                schemaContextField = new System.WeakReference(xsc);
                return xsc;
            }
        }
    }
}
