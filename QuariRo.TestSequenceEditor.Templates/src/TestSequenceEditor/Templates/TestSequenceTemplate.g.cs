namespace TestSequenceEditor.Templates {
    
    
    /// <summary>
    /// TestSequenceTemplate
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class TestSequenceTemplate : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<QuariRo.Contracts.TestDevice.IRemoteDevice> _Device;
        
        private System.Activities.InArgument<System.Collections.ObjectModel.ObservableCollection<QuariRo.Contracts.Normen.INormToleranceValues>> _Normen;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public TestSequenceTemplate() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<QuariRo.Contracts.TestDevice.IRemoteDevice> Device {
            get {
                return this._Device;
            }
            set {
                this._Device = value;
            }
        }
        
        public System.Activities.InArgument<System.Collections.ObjectModel.ObservableCollection<QuariRo.Contracts.Normen.INormToleranceValues>> Normen {
            get {
                return this._Normen;
            }
            set {
                this._Normen = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(TestSequenceTemplate).Assembly.GetManifestResourceStream(resourceName);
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
                    AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(TestSequenceTemplate))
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
            string defaultName = "TestSequenceTemplate.g.xaml";
            string[] resourceNames = typeof(TestSequenceTemplate).Assembly.GetManifestResourceNames();
            foreach (string resName in resourceNames) {
                if ((resName.Contains(".TestSequenceTemplate.g.xaml") || resName.Equals(defaultName))) {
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
