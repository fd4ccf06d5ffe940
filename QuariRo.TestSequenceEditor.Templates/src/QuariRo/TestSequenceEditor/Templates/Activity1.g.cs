namespace QuariRo.TestSequenceEditor.Templates {
    
    
    /// <summary>
    /// Activity1
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class Activity1 : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public Activity1() {
            this.InitializeComponent();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(Activity1).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader readerFromStream = null;
            System.Xaml.XamlObjectWriter writerFromStream = null;
            try {
                System.Xaml.XamlSchemaContext xamlSchemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                readerFromStream = new System.Xaml.XamlXmlReader(reader, xamlSchemaContext, new System.Xaml.XamlXmlReaderSettings()
                {
                    LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly(),
                    AllowProtectedMembersOnRoot = true
                });
                writerFromStream = new System.Xaml.XamlObjectWriter(xamlSchemaContext, new System.Xaml.XamlObjectWriterSettings()
                {
                    RootObjectInstance = this,
                    AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Activity1))
                });
                System.Xaml.XamlServices.Transform(readerFromStream, writerFromStream);
            }
            finally {
                if (reader != null) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if (readerFromStream != null) {
                    ((System.IDisposable)(readerFromStream)).Dispose();
                }
                if (writerFromStream != null) {
                    ((System.IDisposable)(writerFromStream)).Dispose();
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            string defaultName = "Activity1.g.xaml";
            string[] resourceNames = typeof(Activity1).Assembly.GetManifestResourceNames();
            foreach (string resName in resourceNames) {
                if ((resName.Contains(".Activity1.g.xaml") || resName.Equals(defaultName))) {
                    return resName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
