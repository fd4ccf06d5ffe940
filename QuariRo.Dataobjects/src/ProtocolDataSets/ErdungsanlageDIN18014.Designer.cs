#pragma warning disable 1591

namespace QuariRo.Dataobjects.ProtocolDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ErdungsanlageDIN18014")]
    public partial class ErdungsanlageDIN18014 : global::System.Data.DataSet {
        
        private StammdatenDataTable tableStammdaten;
        
        private UnterschriftDataTable tableUnterschrift;
        
        private Angaben_zum_GebaudeDataTable tableAngaben_zum_Gebaude;
        
        private Ausfuerung_der_ErdungsanlageDataTable tableAusfuerung_der_Erdungsanlage;
        
        private BodenbeschaffenheitDataTable tableBodenbeschaffenheit;
        
        private BodeneigenschaftenDataTable tableBodeneigenschaften;
        
        private Eigentuemer_des_GebaeudesDataTable tableEigentuemer_des_Gebaeudes;
        
        private Errichter_der_ErdungsanlageDataTable tableErrichter_der_Erdungsanlage;
        
        private Planer_der_ErdungsanlageDataTable tablePlaner_der_Erdungsanlage;
        
        private Pruefbericht_besteht_ausDataTable tablePruefbericht_besteht_aus;
        
        private PruefergebnisDataTable tablePruefergebnis;
        
        private Verwendung_der_ErdungsanlageDataTable tableVerwendung_der_Erdungsanlage;
        
        private Zweck_DokumentationDataTable tableZweck_Dokumentation;
        
        private Beschreibung_Zeichnungen_BilderDataTable tableBeschreibung_Zeichnungen_Bilder;
        
        private MesswerteDataTable tableMesswerte;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ErdungsanlageDIN18014() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StammdatenDataTable Stammdaten {
            get {
                return this.tableStammdaten;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UnterschriftDataTable Unterschrift {
            get {
                return this.tableUnterschrift;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Angaben_zum_GebaudeDataTable Angaben_zum_Gebaude {
            get {
                return this.tableAngaben_zum_Gebaude;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ausfuerung_der_ErdungsanlageDataTable Ausfuerung_der_Erdungsanlage {
            get {
                return this.tableAusfuerung_der_Erdungsanlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BodenbeschaffenheitDataTable Bodenbeschaffenheit {
            get {
                return this.tableBodenbeschaffenheit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BodeneigenschaftenDataTable Bodeneigenschaften {
            get {
                return this.tableBodeneigenschaften;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Eigentuemer_des_GebaeudesDataTable Eigentuemer_des_Gebaeudes {
            get {
                return this.tableEigentuemer_des_Gebaeudes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Errichter_der_ErdungsanlageDataTable Errichter_der_Erdungsanlage {
            get {
                return this.tableErrichter_der_Erdungsanlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Planer_der_ErdungsanlageDataTable Planer_der_Erdungsanlage {
            get {
                return this.tablePlaner_der_Erdungsanlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Pruefbericht_besteht_ausDataTable Pruefbericht_besteht_aus {
            get {
                return this.tablePruefbericht_besteht_aus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PruefergebnisDataTable Pruefergebnis {
            get {
                return this.tablePruefergebnis;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Verwendung_der_ErdungsanlageDataTable Verwendung_der_Erdungsanlage {
            get {
                return this.tableVerwendung_der_Erdungsanlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Zweck_DokumentationDataTable Zweck_Dokumentation {
            get {
                return this.tableZweck_Dokumentation;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Beschreibung_Zeichnungen_BilderDataTable Beschreibung_Zeichnungen_Bilder {
            get {
                return this.tableBeschreibung_Zeichnungen_Bilder;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MesswerteDataTable Messwerte {
            get {
                return this.tableMesswerte;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            ErdungsanlageDIN18014 cln = ((ErdungsanlageDIN18014)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableStammdaten = ((StammdatenDataTable)(base.Tables["Stammdaten"]));
            if ((initTable == true)) {
                if ((this.tableStammdaten != null)) {
                    this.tableStammdaten.InitVars();
                }
            }
            this.tableUnterschrift = ((UnterschriftDataTable)(base.Tables["Unterschrift"]));
            if ((initTable == true)) {
                if ((this.tableUnterschrift != null)) {
                    this.tableUnterschrift.InitVars();
                }
            }
            this.tableAngaben_zum_Gebaude = ((Angaben_zum_GebaudeDataTable)(base.Tables["Angaben_zum_Gebaude"]));
            if ((initTable == true)) {
                if ((this.tableAngaben_zum_Gebaude != null)) {
                    this.tableAngaben_zum_Gebaude.InitVars();
                }
            }
            this.tableAusfuerung_der_Erdungsanlage = ((Ausfuerung_der_ErdungsanlageDataTable)(base.Tables["Ausfuerung_der_Erdungsanlage"]));
            if ((initTable == true)) {
                if ((this.tableAusfuerung_der_Erdungsanlage != null)) {
                    this.tableAusfuerung_der_Erdungsanlage.InitVars();
                }
            }
            this.tableBodenbeschaffenheit = ((BodenbeschaffenheitDataTable)(base.Tables["Bodenbeschaffenheit"]));
            if ((initTable == true)) {
                if ((this.tableBodenbeschaffenheit != null)) {
                    this.tableBodenbeschaffenheit.InitVars();
                }
            }
            this.tableBodeneigenschaften = ((BodeneigenschaftenDataTable)(base.Tables["Bodeneigenschaften"]));
            if ((initTable == true)) {
                if ((this.tableBodeneigenschaften != null)) {
                    this.tableBodeneigenschaften.InitVars();
                }
            }
            this.tableEigentuemer_des_Gebaeudes = ((Eigentuemer_des_GebaeudesDataTable)(base.Tables["Eigentuemer_des_Gebaeudes"]));
            if ((initTable == true)) {
                if ((this.tableEigentuemer_des_Gebaeudes != null)) {
                    this.tableEigentuemer_des_Gebaeudes.InitVars();
                }
            }
            this.tableErrichter_der_Erdungsanlage = ((Errichter_der_ErdungsanlageDataTable)(base.Tables["Errichter_der_Erdungsanlage"]));
            if ((initTable == true)) {
                if ((this.tableErrichter_der_Erdungsanlage != null)) {
                    this.tableErrichter_der_Erdungsanlage.InitVars();
                }
            }
            this.tablePlaner_der_Erdungsanlage = ((Planer_der_ErdungsanlageDataTable)(base.Tables["Planer_der_Erdungsanlage"]));
            if ((initTable == true)) {
                if ((this.tablePlaner_der_Erdungsanlage != null)) {
                    this.tablePlaner_der_Erdungsanlage.InitVars();
                }
            }
            this.tablePruefbericht_besteht_aus = ((Pruefbericht_besteht_ausDataTable)(base.Tables["Pruefbericht_besteht_aus"]));
            if ((initTable == true)) {
                if ((this.tablePruefbericht_besteht_aus != null)) {
                    this.tablePruefbericht_besteht_aus.InitVars();
                }
            }
            this.tablePruefergebnis = ((PruefergebnisDataTable)(base.Tables["Pruefergebnis"]));
            if ((initTable == true)) {
                if ((this.tablePruefergebnis != null)) {
                    this.tablePruefergebnis.InitVars();
                }
            }
            this.tableVerwendung_der_Erdungsanlage = ((Verwendung_der_ErdungsanlageDataTable)(base.Tables["Verwendung_der_Erdungsanlage"]));
            if ((initTable == true)) {
                if ((this.tableVerwendung_der_Erdungsanlage != null)) {
                    this.tableVerwendung_der_Erdungsanlage.InitVars();
                }
            }
            this.tableZweck_Dokumentation = ((Zweck_DokumentationDataTable)(base.Tables["Zweck_Dokumentation"]));
            if ((initTable == true)) {
                if ((this.tableZweck_Dokumentation != null)) {
                    this.tableZweck_Dokumentation.InitVars();
                }
            }
            this.tableBeschreibung_Zeichnungen_Bilder = ((Beschreibung_Zeichnungen_BilderDataTable)(base.Tables["Beschreibung_Zeichnungen_Bilder"]));
            if ((initTable == true)) {
                if ((this.tableBeschreibung_Zeichnungen_Bilder != null)) {
                    this.tableBeschreibung_Zeichnungen_Bilder.InitVars();
                }
            }
            this.tableMesswerte = ((MesswerteDataTable)(base.Tables["Messwerte"]));
            if ((initTable == true)) {
                if ((this.tableMesswerte != null)) {
                    this.tableMesswerte.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ErdungsanlageDIN18014";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ErdungsanlageDIN18014.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableStammdaten = new StammdatenDataTable();
            base.Tables.Add(this.tableStammdaten);
            this.tableUnterschrift = new UnterschriftDataTable();
            base.Tables.Add(this.tableUnterschrift);
            this.tableAngaben_zum_Gebaude = new Angaben_zum_GebaudeDataTable();
            base.Tables.Add(this.tableAngaben_zum_Gebaude);
            this.tableAusfuerung_der_Erdungsanlage = new Ausfuerung_der_ErdungsanlageDataTable();
            base.Tables.Add(this.tableAusfuerung_der_Erdungsanlage);
            this.tableBodenbeschaffenheit = new BodenbeschaffenheitDataTable();
            base.Tables.Add(this.tableBodenbeschaffenheit);
            this.tableBodeneigenschaften = new BodeneigenschaftenDataTable();
            base.Tables.Add(this.tableBodeneigenschaften);
            this.tableEigentuemer_des_Gebaeudes = new Eigentuemer_des_GebaeudesDataTable();
            base.Tables.Add(this.tableEigentuemer_des_Gebaeudes);
            this.tableErrichter_der_Erdungsanlage = new Errichter_der_ErdungsanlageDataTable();
            base.Tables.Add(this.tableErrichter_der_Erdungsanlage);
            this.tablePlaner_der_Erdungsanlage = new Planer_der_ErdungsanlageDataTable();
            base.Tables.Add(this.tablePlaner_der_Erdungsanlage);
            this.tablePruefbericht_besteht_aus = new Pruefbericht_besteht_ausDataTable();
            base.Tables.Add(this.tablePruefbericht_besteht_aus);
            this.tablePruefergebnis = new PruefergebnisDataTable();
            base.Tables.Add(this.tablePruefergebnis);
            this.tableVerwendung_der_Erdungsanlage = new Verwendung_der_ErdungsanlageDataTable();
            base.Tables.Add(this.tableVerwendung_der_Erdungsanlage);
            this.tableZweck_Dokumentation = new Zweck_DokumentationDataTable();
            base.Tables.Add(this.tableZweck_Dokumentation);
            this.tableBeschreibung_Zeichnungen_Bilder = new Beschreibung_Zeichnungen_BilderDataTable();
            base.Tables.Add(this.tableBeschreibung_Zeichnungen_Bilder);
            this.tableMesswerte = new MesswerteDataTable();
            base.Tables.Add(this.tableMesswerte);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StammdatenDataTable : global::System.Data.TypedTableBase<StammdatenRow> {
            
            private global::System.Data.DataColumn columnProtokoll_Nr;
            
            private global::System.Data.DataColumn columnDatum_der_Pruefung;
            
            private global::System.Data.DataColumn columnName_des_Erstellers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public StammdatenDataTable() {
                this.TableName = "Stammdaten";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal StammdatenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Protokoll_NrColumn {
                get {
                    return this.columnProtokoll_Nr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Datum_der_PruefungColumn {
                get {
                    return this.columnDatum_der_Pruefung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Name_des_ErstellersColumn {
                get {
                    return this.columnName_des_Erstellers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public StammdatenRow this[int index] {
                get {
                    return ((StammdatenRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddStammdatenRow(StammdatenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public StammdatenRow AddStammdatenRow(string Protokoll_Nr, global::System.DateTime Datum_der_Pruefung, string Name_des_Erstellers) {
                StammdatenRow rowStammdatenRow = ((StammdatenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Protokoll_Nr,
                        Datum_der_Pruefung,
                        Name_des_Erstellers};
                rowStammdatenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStammdatenRow);
                return rowStammdatenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                StammdatenDataTable cln = ((StammdatenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StammdatenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnProtokoll_Nr = base.Columns["Protokoll_Nr"];
                this.columnDatum_der_Pruefung = base.Columns["Datum_der_Pruefung"];
                this.columnName_des_Erstellers = base.Columns["Name_des_Erstellers"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnProtokoll_Nr = new global::System.Data.DataColumn("Protokoll_Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProtokoll_Nr);
                this.columnDatum_der_Pruefung = new global::System.Data.DataColumn("Datum_der_Pruefung", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum_der_Pruefung);
                this.columnName_des_Erstellers = new global::System.Data.DataColumn("Name_des_Erstellers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName_des_Erstellers);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public StammdatenRow NewStammdatenRow() {
                return ((StammdatenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StammdatenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(StammdatenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveStammdatenRow(StammdatenRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class UnterschriftDataTable : global::System.Data.TypedTableBase<UnterschriftRow> {
            
            private global::System.Data.DataColumn columnOrt;
            
            private global::System.Data.DataColumn columnDatum;
            
            private global::System.Data.DataColumn columnUnterschrift;
            
            private global::System.Data.DataColumn columnFirmenlogo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UnterschriftDataTable() {
                this.TableName = "Unterschrift";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal UnterschriftDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OrtColumn {
                get {
                    return this.columnOrt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DatumColumn {
                get {
                    return this.columnDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn UnterschriftColumn {
                get {
                    return this.columnUnterschrift;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FirmenlogoColumn {
                get {
                    return this.columnFirmenlogo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UnterschriftRow this[int index] {
                get {
                    return ((UnterschriftRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddUnterschriftRow(UnterschriftRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UnterschriftRow AddUnterschriftRow(string Ort, global::System.DateTime Datum, byte[] Unterschrift, byte[] Firmenlogo) {
                UnterschriftRow rowUnterschriftRow = ((UnterschriftRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ort,
                        Datum,
                        Unterschrift,
                        Firmenlogo};
                rowUnterschriftRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnterschriftRow);
                return rowUnterschriftRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                UnterschriftDataTable cln = ((UnterschriftDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UnterschriftDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnOrt = base.Columns["Ort"];
                this.columnDatum = base.Columns["Datum"];
                this.columnUnterschrift = base.Columns["Unterschrift"];
                this.columnFirmenlogo = base.Columns["Firmenlogo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnOrt = new global::System.Data.DataColumn("Ort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrt);
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum);
                this.columnUnterschrift = new global::System.Data.DataColumn("Unterschrift", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnterschrift);
                this.columnFirmenlogo = new global::System.Data.DataColumn("Firmenlogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirmenlogo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public UnterschriftRow NewUnterschriftRow() {
                return ((UnterschriftRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnterschriftRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UnterschriftRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveUnterschriftRow(UnterschriftRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Angaben_zum_GebaudeDataTable : global::System.Data.TypedTableBase<Angaben_zum_GebaudeRow> {
            
            private global::System.Data.DataColumn columnStandort;
            
            private global::System.Data.DataColumn columnNutzung;
            
            private global::System.Data.DataColumn columnBauart;
            
            private global::System.Data.DataColumn columnArt_des_Fundamentes;
            
            private global::System.Data.DataColumn columnBauunternehmer;
            
            private global::System.Data.DataColumn columnBaujahr;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Angaben_zum_GebaudeDataTable() {
                this.TableName = "Angaben_zum_Gebaude";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Angaben_zum_GebaudeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StandortColumn {
                get {
                    return this.columnStandort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NutzungColumn {
                get {
                    return this.columnNutzung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BauartColumn {
                get {
                    return this.columnBauart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Art_des_FundamentesColumn {
                get {
                    return this.columnArt_des_Fundamentes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BauunternehmerColumn {
                get {
                    return this.columnBauunternehmer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BaujahrColumn {
                get {
                    return this.columnBaujahr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Angaben_zum_GebaudeRow this[int index] {
                get {
                    return ((Angaben_zum_GebaudeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddAngaben_zum_GebaudeRow(Angaben_zum_GebaudeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Angaben_zum_GebaudeRow AddAngaben_zum_GebaudeRow(string Standort, string Nutzung, string Bauart, string Art_des_Fundamentes, string Bauunternehmer, string Baujahr) {
                Angaben_zum_GebaudeRow rowAngaben_zum_GebaudeRow = ((Angaben_zum_GebaudeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Standort,
                        Nutzung,
                        Bauart,
                        Art_des_Fundamentes,
                        Bauunternehmer,
                        Baujahr};
                rowAngaben_zum_GebaudeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAngaben_zum_GebaudeRow);
                return rowAngaben_zum_GebaudeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Angaben_zum_GebaudeDataTable cln = ((Angaben_zum_GebaudeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Angaben_zum_GebaudeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnStandort = base.Columns["Standort"];
                this.columnNutzung = base.Columns["Nutzung"];
                this.columnBauart = base.Columns["Bauart"];
                this.columnArt_des_Fundamentes = base.Columns["Art_des_Fundamentes"];
                this.columnBauunternehmer = base.Columns["Bauunternehmer"];
                this.columnBaujahr = base.Columns["Baujahr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnStandort = new global::System.Data.DataColumn("Standort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandort);
                this.columnNutzung = new global::System.Data.DataColumn("Nutzung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNutzung);
                this.columnBauart = new global::System.Data.DataColumn("Bauart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBauart);
                this.columnArt_des_Fundamentes = new global::System.Data.DataColumn("Art_des_Fundamentes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArt_des_Fundamentes);
                this.columnBauunternehmer = new global::System.Data.DataColumn("Bauunternehmer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBauunternehmer);
                this.columnBaujahr = new global::System.Data.DataColumn("Baujahr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaujahr);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Angaben_zum_GebaudeRow NewAngaben_zum_GebaudeRow() {
                return ((Angaben_zum_GebaudeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Angaben_zum_GebaudeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Angaben_zum_GebaudeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveAngaben_zum_GebaudeRow(Angaben_zum_GebaudeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Ausfuerung_der_ErdungsanlageDataTable : global::System.Data.TypedTableBase<Ausfuerung_der_ErdungsanlageRow> {
            
            private global::System.Data.DataColumn columnArt_der_Erdungsanlage;
            
            private global::System.Data.DataColumn columnWerkstoff_Fundamenterder;
            
            private global::System.Data.DataColumn columnWerkstoff_Ringerder;
            
            private global::System.Data.DataColumn columnMaterial;
            
            private global::System.Data.DataColumn columnAbmessungen;
            
            private global::System.Data.DataColumn columnEntsprechen_die_Verbindungen;
            
            private global::System.Data.DataColumn columnAnschlussteile_innen;
            
            private global::System.Data.DataColumn columnAnschlussteile_aussen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Ausfuerung_der_ErdungsanlageDataTable() {
                this.TableName = "Ausfuerung_der_Erdungsanlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Ausfuerung_der_ErdungsanlageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Art_der_ErdungsanlageColumn {
                get {
                    return this.columnArt_der_Erdungsanlage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Werkstoff_FundamenterderColumn {
                get {
                    return this.columnWerkstoff_Fundamenterder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Werkstoff_RingerderColumn {
                get {
                    return this.columnWerkstoff_Ringerder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MaterialColumn {
                get {
                    return this.columnMaterial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AbmessungenColumn {
                get {
                    return this.columnAbmessungen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Entsprechen_die_VerbindungenColumn {
                get {
                    return this.columnEntsprechen_die_Verbindungen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Anschlussteile_innenColumn {
                get {
                    return this.columnAnschlussteile_innen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Anschlussteile_aussenColumn {
                get {
                    return this.columnAnschlussteile_aussen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Ausfuerung_der_ErdungsanlageRow this[int index] {
                get {
                    return ((Ausfuerung_der_ErdungsanlageRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddAusfuerung_der_ErdungsanlageRow(Ausfuerung_der_ErdungsanlageRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Ausfuerung_der_ErdungsanlageRow AddAusfuerung_der_ErdungsanlageRow(string Art_der_Erdungsanlage, string Werkstoff_Fundamenterder, string Werkstoff_Ringerder, string Material, string Abmessungen, string Entsprechen_die_Verbindungen, string Anschlussteile_innen, string Anschlussteile_aussen) {
                Ausfuerung_der_ErdungsanlageRow rowAusfuerung_der_ErdungsanlageRow = ((Ausfuerung_der_ErdungsanlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Art_der_Erdungsanlage,
                        Werkstoff_Fundamenterder,
                        Werkstoff_Ringerder,
                        Material,
                        Abmessungen,
                        Entsprechen_die_Verbindungen,
                        Anschlussteile_innen,
                        Anschlussteile_aussen};
                rowAusfuerung_der_ErdungsanlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAusfuerung_der_ErdungsanlageRow);
                return rowAusfuerung_der_ErdungsanlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Ausfuerung_der_ErdungsanlageDataTable cln = ((Ausfuerung_der_ErdungsanlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Ausfuerung_der_ErdungsanlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnArt_der_Erdungsanlage = base.Columns["Art_der_Erdungsanlage"];
                this.columnWerkstoff_Fundamenterder = base.Columns["Werkstoff_Fundamenterder"];
                this.columnWerkstoff_Ringerder = base.Columns["Werkstoff_Ringerder"];
                this.columnMaterial = base.Columns["Material"];
                this.columnAbmessungen = base.Columns["Abmessungen"];
                this.columnEntsprechen_die_Verbindungen = base.Columns["Entsprechen_die_Verbindungen"];
                this.columnAnschlussteile_innen = base.Columns["Anschlussteile_innen"];
                this.columnAnschlussteile_aussen = base.Columns["Anschlussteile_aussen"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnArt_der_Erdungsanlage = new global::System.Data.DataColumn("Art_der_Erdungsanlage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArt_der_Erdungsanlage);
                this.columnWerkstoff_Fundamenterder = new global::System.Data.DataColumn("Werkstoff_Fundamenterder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWerkstoff_Fundamenterder);
                this.columnWerkstoff_Ringerder = new global::System.Data.DataColumn("Werkstoff_Ringerder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWerkstoff_Ringerder);
                this.columnMaterial = new global::System.Data.DataColumn("Material", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterial);
                this.columnAbmessungen = new global::System.Data.DataColumn("Abmessungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbmessungen);
                this.columnEntsprechen_die_Verbindungen = new global::System.Data.DataColumn("Entsprechen_die_Verbindungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntsprechen_die_Verbindungen);
                this.columnAnschlussteile_innen = new global::System.Data.DataColumn("Anschlussteile_innen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnschlussteile_innen);
                this.columnAnschlussteile_aussen = new global::System.Data.DataColumn("Anschlussteile_aussen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnschlussteile_aussen);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Ausfuerung_der_ErdungsanlageRow NewAusfuerung_der_ErdungsanlageRow() {
                return ((Ausfuerung_der_ErdungsanlageRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Ausfuerung_der_ErdungsanlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Ausfuerung_der_ErdungsanlageRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveAusfuerung_der_ErdungsanlageRow(Ausfuerung_der_ErdungsanlageRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BodenbeschaffenheitDataTable : global::System.Data.TypedTableBase<BodenbeschaffenheitRow> {
            
            private global::System.Data.DataColumn columnBodenbeschaffenheit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodenbeschaffenheitDataTable() {
                this.TableName = "Bodenbeschaffenheit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BodenbeschaffenheitDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BodenbeschaffenheitColumn {
                get {
                    return this.columnBodenbeschaffenheit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodenbeschaffenheitRow this[int index] {
                get {
                    return ((BodenbeschaffenheitRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBodenbeschaffenheitRow(BodenbeschaffenheitRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodenbeschaffenheitRow AddBodenbeschaffenheitRow(string Bodenbeschaffenheit) {
                BodenbeschaffenheitRow rowBodenbeschaffenheitRow = ((BodenbeschaffenheitRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Bodenbeschaffenheit};
                rowBodenbeschaffenheitRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBodenbeschaffenheitRow);
                return rowBodenbeschaffenheitRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BodenbeschaffenheitDataTable cln = ((BodenbeschaffenheitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BodenbeschaffenheitDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBodenbeschaffenheit = base.Columns["Bodenbeschaffenheit"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnBodenbeschaffenheit = new global::System.Data.DataColumn("Bodenbeschaffenheit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodenbeschaffenheit);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodenbeschaffenheitRow NewBodenbeschaffenheitRow() {
                return ((BodenbeschaffenheitRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BodenbeschaffenheitRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BodenbeschaffenheitRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBodenbeschaffenheitRow(BodenbeschaffenheitRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BodeneigenschaftenDataTable : global::System.Data.TypedTableBase<BodeneigenschaftenRow> {
            
            private global::System.Data.DataColumn columnBodeneigenschaften;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodeneigenschaftenDataTable() {
                this.TableName = "Bodeneigenschaften";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BodeneigenschaftenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BodeneigenschaftenColumn {
                get {
                    return this.columnBodeneigenschaften;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodeneigenschaftenRow this[int index] {
                get {
                    return ((BodeneigenschaftenRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBodeneigenschaftenRow(BodeneigenschaftenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodeneigenschaftenRow AddBodeneigenschaftenRow(string Bodeneigenschaften) {
                BodeneigenschaftenRow rowBodeneigenschaftenRow = ((BodeneigenschaftenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Bodeneigenschaften};
                rowBodeneigenschaftenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBodeneigenschaftenRow);
                return rowBodeneigenschaftenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BodeneigenschaftenDataTable cln = ((BodeneigenschaftenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BodeneigenschaftenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBodeneigenschaften = base.Columns["Bodeneigenschaften"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnBodeneigenschaften = new global::System.Data.DataColumn("Bodeneigenschaften", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBodeneigenschaften);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BodeneigenschaftenRow NewBodeneigenschaftenRow() {
                return ((BodeneigenschaftenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BodeneigenschaftenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BodeneigenschaftenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBodeneigenschaftenRow(BodeneigenschaftenRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Eigentuemer_des_GebaeudesDataTable : global::System.Data.TypedTableBase<Eigentuemer_des_GebaeudesRow> {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnStrasse;
            
            private global::System.Data.DataColumn columnPlzOrt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Eigentuemer_des_GebaeudesDataTable() {
                this.TableName = "Eigentuemer_des_Gebaeudes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Eigentuemer_des_GebaeudesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StrasseColumn {
                get {
                    return this.columnStrasse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PlzOrtColumn {
                get {
                    return this.columnPlzOrt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Eigentuemer_des_GebaeudesRow this[int index] {
                get {
                    return ((Eigentuemer_des_GebaeudesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddEigentuemer_des_GebaeudesRow(Eigentuemer_des_GebaeudesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Eigentuemer_des_GebaeudesRow AddEigentuemer_des_GebaeudesRow(string Name, string Strasse, string PlzOrt) {
                Eigentuemer_des_GebaeudesRow rowEigentuemer_des_GebaeudesRow = ((Eigentuemer_des_GebaeudesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Strasse,
                        PlzOrt};
                rowEigentuemer_des_GebaeudesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEigentuemer_des_GebaeudesRow);
                return rowEigentuemer_des_GebaeudesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Eigentuemer_des_GebaeudesDataTable cln = ((Eigentuemer_des_GebaeudesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Eigentuemer_des_GebaeudesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnPlzOrt = base.Columns["PlzOrt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnStrasse = new global::System.Data.DataColumn("Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse);
                this.columnPlzOrt = new global::System.Data.DataColumn("PlzOrt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlzOrt);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Eigentuemer_des_GebaeudesRow NewEigentuemer_des_GebaeudesRow() {
                return ((Eigentuemer_des_GebaeudesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Eigentuemer_des_GebaeudesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Eigentuemer_des_GebaeudesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveEigentuemer_des_GebaeudesRow(Eigentuemer_des_GebaeudesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Errichter_der_ErdungsanlageDataTable : global::System.Data.TypedTableBase<Errichter_der_ErdungsanlageRow> {
            
            private global::System.Data.DataColumn columnFachbetrieb;
            
            private global::System.Data.DataColumn columnFirma;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnStrasse;
            
            private global::System.Data.DataColumn columnPlzOrt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Errichter_der_ErdungsanlageDataTable() {
                this.TableName = "Errichter_der_Erdungsanlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Errichter_der_ErdungsanlageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FachbetriebColumn {
                get {
                    return this.columnFachbetrieb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FirmaColumn {
                get {
                    return this.columnFirma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StrasseColumn {
                get {
                    return this.columnStrasse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PlzOrtColumn {
                get {
                    return this.columnPlzOrt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Errichter_der_ErdungsanlageRow this[int index] {
                get {
                    return ((Errichter_der_ErdungsanlageRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddErrichter_der_ErdungsanlageRow(Errichter_der_ErdungsanlageRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Errichter_der_ErdungsanlageRow AddErrichter_der_ErdungsanlageRow(string Fachbetrieb, string Firma, string Name, string Strasse, string PlzOrt) {
                Errichter_der_ErdungsanlageRow rowErrichter_der_ErdungsanlageRow = ((Errichter_der_ErdungsanlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Fachbetrieb,
                        Firma,
                        Name,
                        Strasse,
                        PlzOrt};
                rowErrichter_der_ErdungsanlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowErrichter_der_ErdungsanlageRow);
                return rowErrichter_der_ErdungsanlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Errichter_der_ErdungsanlageDataTable cln = ((Errichter_der_ErdungsanlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Errichter_der_ErdungsanlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFachbetrieb = base.Columns["Fachbetrieb"];
                this.columnFirma = base.Columns["Firma"];
                this.columnName = base.Columns["Name"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnPlzOrt = base.Columns["PlzOrt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFachbetrieb = new global::System.Data.DataColumn("Fachbetrieb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFachbetrieb);
                this.columnFirma = new global::System.Data.DataColumn("Firma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirma);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnStrasse = new global::System.Data.DataColumn("Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse);
                this.columnPlzOrt = new global::System.Data.DataColumn("PlzOrt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlzOrt);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Errichter_der_ErdungsanlageRow NewErrichter_der_ErdungsanlageRow() {
                return ((Errichter_der_ErdungsanlageRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Errichter_der_ErdungsanlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Errichter_der_ErdungsanlageRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveErrichter_der_ErdungsanlageRow(Errichter_der_ErdungsanlageRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Planer_der_ErdungsanlageDataTable : global::System.Data.TypedTableBase<Planer_der_ErdungsanlageRow> {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnStrasse;
            
            private global::System.Data.DataColumn columnPlzOrt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Planer_der_ErdungsanlageDataTable() {
                this.TableName = "Planer_der_Erdungsanlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Planer_der_ErdungsanlageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn StrasseColumn {
                get {
                    return this.columnStrasse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PlzOrtColumn {
                get {
                    return this.columnPlzOrt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Planer_der_ErdungsanlageRow this[int index] {
                get {
                    return ((Planer_der_ErdungsanlageRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddPlaner_der_ErdungsanlageRow(Planer_der_ErdungsanlageRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Planer_der_ErdungsanlageRow AddPlaner_der_ErdungsanlageRow(string Name, string Strasse, string PlzOrt) {
                Planer_der_ErdungsanlageRow rowPlaner_der_ErdungsanlageRow = ((Planer_der_ErdungsanlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Strasse,
                        PlzOrt};
                rowPlaner_der_ErdungsanlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPlaner_der_ErdungsanlageRow);
                return rowPlaner_der_ErdungsanlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Planer_der_ErdungsanlageDataTable cln = ((Planer_der_ErdungsanlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Planer_der_ErdungsanlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnPlzOrt = base.Columns["PlzOrt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnStrasse = new global::System.Data.DataColumn("Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrasse);
                this.columnPlzOrt = new global::System.Data.DataColumn("PlzOrt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlzOrt);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Planer_der_ErdungsanlageRow NewPlaner_der_ErdungsanlageRow() {
                return ((Planer_der_ErdungsanlageRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Planer_der_ErdungsanlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Planer_der_ErdungsanlageRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovePlaner_der_ErdungsanlageRow(Planer_der_ErdungsanlageRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Pruefbericht_besteht_ausDataTable : global::System.Data.TypedTableBase<Pruefbericht_besteht_ausRow> {
            
            private global::System.Data.DataColumn columnPruefbericht_besteht_aus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Pruefbericht_besteht_ausDataTable() {
                this.TableName = "Pruefbericht_besteht_aus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Pruefbericht_besteht_ausDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Pruefbericht_besteht_ausColumn {
                get {
                    return this.columnPruefbericht_besteht_aus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Pruefbericht_besteht_ausRow this[int index] {
                get {
                    return ((Pruefbericht_besteht_ausRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddPruefbericht_besteht_ausRow(Pruefbericht_besteht_ausRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Pruefbericht_besteht_ausRow AddPruefbericht_besteht_ausRow(string Pruefbericht_besteht_aus) {
                Pruefbericht_besteht_ausRow rowPruefbericht_besteht_ausRow = ((Pruefbericht_besteht_ausRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Pruefbericht_besteht_aus};
                rowPruefbericht_besteht_ausRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPruefbericht_besteht_ausRow);
                return rowPruefbericht_besteht_ausRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Pruefbericht_besteht_ausDataTable cln = ((Pruefbericht_besteht_ausDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Pruefbericht_besteht_ausDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPruefbericht_besteht_aus = base.Columns["Pruefbericht_besteht_aus"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPruefbericht_besteht_aus = new global::System.Data.DataColumn("Pruefbericht_besteht_aus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefbericht_besteht_aus);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Pruefbericht_besteht_ausRow NewPruefbericht_besteht_ausRow() {
                return ((Pruefbericht_besteht_ausRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Pruefbericht_besteht_ausRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Pruefbericht_besteht_ausRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovePruefbericht_besteht_ausRow(Pruefbericht_besteht_ausRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PruefergebnisDataTable : global::System.Data.TypedTableBase<PruefergebnisRow> {
            
            private global::System.Data.DataColumn columnDie_Anlage_stimmt;
            
            private global::System.Data.DataColumn columnDie_Anlage_ist_ohne_Maengel;
            
            private global::System.Data.DataColumn columnDie_Pruefung_hat_folgende_Maengel_ergeben;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PruefergebnisDataTable() {
                this.TableName = "Pruefergebnis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PruefergebnisDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Die_Anlage_stimmtColumn {
                get {
                    return this.columnDie_Anlage_stimmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Die_Anlage_ist_ohne_MaengelColumn {
                get {
                    return this.columnDie_Anlage_ist_ohne_Maengel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Die_Pruefung_hat_folgende_Maengel_ergebenColumn {
                get {
                    return this.columnDie_Pruefung_hat_folgende_Maengel_ergeben;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PruefergebnisRow this[int index] {
                get {
                    return ((PruefergebnisRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddPruefergebnisRow(PruefergebnisRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PruefergebnisRow AddPruefergebnisRow(string Die_Anlage_stimmt, string Die_Anlage_ist_ohne_Maengel, string Die_Pruefung_hat_folgende_Maengel_ergeben) {
                PruefergebnisRow rowPruefergebnisRow = ((PruefergebnisRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Die_Anlage_stimmt,
                        Die_Anlage_ist_ohne_Maengel,
                        Die_Pruefung_hat_folgende_Maengel_ergeben};
                rowPruefergebnisRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPruefergebnisRow);
                return rowPruefergebnisRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PruefergebnisDataTable cln = ((PruefergebnisDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PruefergebnisDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnDie_Anlage_stimmt = base.Columns["Die_Anlage_stimmt"];
                this.columnDie_Anlage_ist_ohne_Maengel = base.Columns["Die_Anlage_ist_ohne_Maengel"];
                this.columnDie_Pruefung_hat_folgende_Maengel_ergeben = base.Columns["Die_Pruefung_hat_folgende_Maengel_ergeben"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnDie_Anlage_stimmt = new global::System.Data.DataColumn("Die_Anlage_stimmt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDie_Anlage_stimmt);
                this.columnDie_Anlage_ist_ohne_Maengel = new global::System.Data.DataColumn("Die_Anlage_ist_ohne_Maengel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDie_Anlage_ist_ohne_Maengel);
                this.columnDie_Pruefung_hat_folgende_Maengel_ergeben = new global::System.Data.DataColumn("Die_Pruefung_hat_folgende_Maengel_ergeben", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDie_Pruefung_hat_folgende_Maengel_ergeben);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public PruefergebnisRow NewPruefergebnisRow() {
                return ((PruefergebnisRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PruefergebnisRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PruefergebnisRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovePruefergebnisRow(PruefergebnisRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Verwendung_der_ErdungsanlageDataTable : global::System.Data.TypedTableBase<Verwendung_der_ErdungsanlageRow> {
            
            private global::System.Data.DataColumn columnSchutzerdung_fuer_elektrische_Anlagen;
            
            private global::System.Data.DataColumn columnFunktionserder_fuer;
            
            private global::System.Data.DataColumn columnGelten_weitere_Anforderungen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Verwendung_der_ErdungsanlageDataTable() {
                this.TableName = "Verwendung_der_Erdungsanlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Verwendung_der_ErdungsanlageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Schutzerdung_fuer_elektrische_AnlagenColumn {
                get {
                    return this.columnSchutzerdung_fuer_elektrische_Anlagen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Funktionserder_fuerColumn {
                get {
                    return this.columnFunktionserder_fuer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Gelten_weitere_AnforderungenColumn {
                get {
                    return this.columnGelten_weitere_Anforderungen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Verwendung_der_ErdungsanlageRow this[int index] {
                get {
                    return ((Verwendung_der_ErdungsanlageRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddVerwendung_der_ErdungsanlageRow(Verwendung_der_ErdungsanlageRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Verwendung_der_ErdungsanlageRow AddVerwendung_der_ErdungsanlageRow(bool Schutzerdung_fuer_elektrische_Anlagen, string Funktionserder_fuer, string Gelten_weitere_Anforderungen) {
                Verwendung_der_ErdungsanlageRow rowVerwendung_der_ErdungsanlageRow = ((Verwendung_der_ErdungsanlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Schutzerdung_fuer_elektrische_Anlagen,
                        Funktionserder_fuer,
                        Gelten_weitere_Anforderungen};
                rowVerwendung_der_ErdungsanlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVerwendung_der_ErdungsanlageRow);
                return rowVerwendung_der_ErdungsanlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Verwendung_der_ErdungsanlageDataTable cln = ((Verwendung_der_ErdungsanlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Verwendung_der_ErdungsanlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSchutzerdung_fuer_elektrische_Anlagen = base.Columns["Schutzerdung_fuer_elektrische_Anlagen"];
                this.columnFunktionserder_fuer = base.Columns["Funktionserder_fuer"];
                this.columnGelten_weitere_Anforderungen = base.Columns["Gelten_weitere_Anforderungen"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSchutzerdung_fuer_elektrische_Anlagen = new global::System.Data.DataColumn("Schutzerdung_fuer_elektrische_Anlagen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchutzerdung_fuer_elektrische_Anlagen);
                this.columnFunktionserder_fuer = new global::System.Data.DataColumn("Funktionserder_fuer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFunktionserder_fuer);
                this.columnGelten_weitere_Anforderungen = new global::System.Data.DataColumn("Gelten_weitere_Anforderungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGelten_weitere_Anforderungen);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Verwendung_der_ErdungsanlageRow NewVerwendung_der_ErdungsanlageRow() {
                return ((Verwendung_der_ErdungsanlageRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Verwendung_der_ErdungsanlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Verwendung_der_ErdungsanlageRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveVerwendung_der_ErdungsanlageRow(Verwendung_der_ErdungsanlageRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Zweck_DokumentationDataTable : global::System.Data.TypedTableBase<Zweck_DokumentationRow> {
            
            private global::System.Data.DataColumn columnZweck_Dokumentation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Zweck_DokumentationDataTable() {
                this.TableName = "Zweck_Dokumentation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Zweck_DokumentationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Zweck_DokumentationColumn {
                get {
                    return this.columnZweck_Dokumentation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Zweck_DokumentationRow this[int index] {
                get {
                    return ((Zweck_DokumentationRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddZweck_DokumentationRow(Zweck_DokumentationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Zweck_DokumentationRow AddZweck_DokumentationRow(string Zweck_Dokumentation) {
                Zweck_DokumentationRow rowZweck_DokumentationRow = ((Zweck_DokumentationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Zweck_Dokumentation};
                rowZweck_DokumentationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowZweck_DokumentationRow);
                return rowZweck_DokumentationRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Zweck_DokumentationDataTable cln = ((Zweck_DokumentationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Zweck_DokumentationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnZweck_Dokumentation = base.Columns["Zweck_Dokumentation"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnZweck_Dokumentation = new global::System.Data.DataColumn("Zweck_Dokumentation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZweck_Dokumentation);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Zweck_DokumentationRow NewZweck_DokumentationRow() {
                return ((Zweck_DokumentationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Zweck_DokumentationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Zweck_DokumentationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveZweck_DokumentationRow(Zweck_DokumentationRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Beschreibung_Zeichnungen_BilderDataTable : global::System.Data.TypedTableBase<Beschreibung_Zeichnungen_BilderRow> {
            
            private global::System.Data.DataColumn columnAeusseres_Blitzschutzsystem;
            
            private global::System.Data.DataColumn columnErdungsanlage;
            
            private global::System.Data.DataColumn columnLiegen_vor;
            
            private global::System.Data.DataColumn columnZeichnung_Nr;
            
            private global::System.Data.DataColumn columnBild_Nr;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Beschreibung_Zeichnungen_BilderDataTable() {
                this.TableName = "Beschreibung_Zeichnungen_Bilder";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Beschreibung_Zeichnungen_BilderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Aeusseres_BlitzschutzsystemColumn {
                get {
                    return this.columnAeusseres_Blitzschutzsystem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ErdungsanlageColumn {
                get {
                    return this.columnErdungsanlage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Liegen_vorColumn {
                get {
                    return this.columnLiegen_vor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Zeichnung_NrColumn {
                get {
                    return this.columnZeichnung_Nr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Bild_NrColumn {
                get {
                    return this.columnBild_Nr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Beschreibung_Zeichnungen_BilderRow this[int index] {
                get {
                    return ((Beschreibung_Zeichnungen_BilderRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBeschreibung_Zeichnungen_BilderRow(Beschreibung_Zeichnungen_BilderRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Beschreibung_Zeichnungen_BilderRow AddBeschreibung_Zeichnungen_BilderRow(string Aeusseres_Blitzschutzsystem, string Erdungsanlage, string Liegen_vor, string Zeichnung_Nr, string Bild_Nr) {
                Beschreibung_Zeichnungen_BilderRow rowBeschreibung_Zeichnungen_BilderRow = ((Beschreibung_Zeichnungen_BilderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Aeusseres_Blitzschutzsystem,
                        Erdungsanlage,
                        Liegen_vor,
                        Zeichnung_Nr,
                        Bild_Nr};
                rowBeschreibung_Zeichnungen_BilderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBeschreibung_Zeichnungen_BilderRow);
                return rowBeschreibung_Zeichnungen_BilderRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Beschreibung_Zeichnungen_BilderDataTable cln = ((Beschreibung_Zeichnungen_BilderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Beschreibung_Zeichnungen_BilderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAeusseres_Blitzschutzsystem = base.Columns["Aeusseres_Blitzschutzsystem"];
                this.columnErdungsanlage = base.Columns["Erdungsanlage"];
                this.columnLiegen_vor = base.Columns["Liegen_vor"];
                this.columnZeichnung_Nr = base.Columns["Zeichnung_Nr"];
                this.columnBild_Nr = base.Columns["Bild_Nr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAeusseres_Blitzschutzsystem = new global::System.Data.DataColumn("Aeusseres_Blitzschutzsystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAeusseres_Blitzschutzsystem);
                this.columnErdungsanlage = new global::System.Data.DataColumn("Erdungsanlage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErdungsanlage);
                this.columnLiegen_vor = new global::System.Data.DataColumn("Liegen_vor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiegen_vor);
                this.columnZeichnung_Nr = new global::System.Data.DataColumn("Zeichnung_Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZeichnung_Nr);
                this.columnBild_Nr = new global::System.Data.DataColumn("Bild_Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBild_Nr);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Beschreibung_Zeichnungen_BilderRow NewBeschreibung_Zeichnungen_BilderRow() {
                return ((Beschreibung_Zeichnungen_BilderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Beschreibung_Zeichnungen_BilderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Beschreibung_Zeichnungen_BilderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBeschreibung_Zeichnungen_BilderRow(Beschreibung_Zeichnungen_BilderRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MesswerteDataTable : global::System.Data.TypedTableBase<MesswerteRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MesswerteDataTable() {
                this.TableName = "Messwerte";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal MesswerteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MesswerteRow this[int index] {
                get {
                    return ((MesswerteRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddMesswerteRow(MesswerteRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                MesswerteDataTable cln = ((MesswerteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MesswerteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public MesswerteRow NewMesswerteRow() {
                return ((MesswerteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MesswerteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MesswerteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveMesswerteRow(MesswerteRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StammdatenRow : global::System.Data.DataRow {
            
            private StammdatenDataTable tableStammdaten;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal StammdatenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStammdaten = ((StammdatenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Protokoll_Nr {
                get {
                    try {
                        return ((string)(this[this.tableStammdaten.Protokoll_NrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Protokoll_Nr\' in table \'Stammdaten\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStammdaten.Protokoll_NrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime Datum_der_Pruefung {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStammdaten.Datum_der_PruefungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Datum_der_Pruefung\' in table \'Stammdaten\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStammdaten.Datum_der_PruefungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name_des_Erstellers {
                get {
                    try {
                        return ((string)(this[this.tableStammdaten.Name_des_ErstellersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name_des_Erstellers\' in table \'Stammdaten\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStammdaten.Name_des_ErstellersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsProtokoll_NrNull() {
                return this.IsNull(this.tableStammdaten.Protokoll_NrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetProtokoll_NrNull() {
                this[this.tableStammdaten.Protokoll_NrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsDatum_der_PruefungNull() {
                return this.IsNull(this.tableStammdaten.Datum_der_PruefungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetDatum_der_PruefungNull() {
                this[this.tableStammdaten.Datum_der_PruefungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsName_des_ErstellersNull() {
                return this.IsNull(this.tableStammdaten.Name_des_ErstellersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetName_des_ErstellersNull() {
                this[this.tableStammdaten.Name_des_ErstellersColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnterschriftRow : global::System.Data.DataRow {
            
            private UnterschriftDataTable tableUnterschrift;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal UnterschriftRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnterschrift = ((UnterschriftDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Ort {
                get {
                    try {
                        return ((string)(this[this.tableUnterschrift.OrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ort\' in table \'Unterschrift\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnterschrift.OrtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.DateTime Datum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUnterschrift.DatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Datum\' in table \'Unterschrift\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnterschrift.DatumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] Unterschrift {
                get {
                    try {
                        return ((byte[])(this[this.tableUnterschrift.UnterschriftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unterschrift\' in table \'Unterschrift\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnterschrift.UnterschriftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] Firmenlogo {
                get {
                    try {
                        return ((byte[])(this[this.tableUnterschrift.FirmenlogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firmenlogo\' in table \'Unterschrift\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnterschrift.FirmenlogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsOrtNull() {
                return this.IsNull(this.tableUnterschrift.OrtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetOrtNull() {
                this[this.tableUnterschrift.OrtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsDatumNull() {
                return this.IsNull(this.tableUnterschrift.DatumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetDatumNull() {
                this[this.tableUnterschrift.DatumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsUnterschriftNull() {
                return this.IsNull(this.tableUnterschrift.UnterschriftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetUnterschriftNull() {
                this[this.tableUnterschrift.UnterschriftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsFirmenlogoNull() {
                return this.IsNull(this.tableUnterschrift.FirmenlogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetFirmenlogoNull() {
                this[this.tableUnterschrift.FirmenlogoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Angaben_zum_GebaudeRow : global::System.Data.DataRow {
            
            private Angaben_zum_GebaudeDataTable tableAngaben_zum_Gebaude;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Angaben_zum_GebaudeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAngaben_zum_Gebaude = ((Angaben_zum_GebaudeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Standort {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.StandortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Standort\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.StandortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Nutzung {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.NutzungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nutzung\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.NutzungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Bauart {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.BauartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bauart\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.BauartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Art_des_Fundamentes {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.Art_des_FundamentesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Art_des_Fundamentes\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.Art_des_FundamentesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Bauunternehmer {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.BauunternehmerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bauunternehmer\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.BauunternehmerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Baujahr {
                get {
                    try {
                        return ((string)(this[this.tableAngaben_zum_Gebaude.BaujahrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Baujahr\' in table \'Angaben_zum_Gebaude\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAngaben_zum_Gebaude.BaujahrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsStandortNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.StandortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetStandortNull() {
                this[this.tableAngaben_zum_Gebaude.StandortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsNutzungNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.NutzungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetNutzungNull() {
                this[this.tableAngaben_zum_Gebaude.NutzungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBauartNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.BauartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBauartNull() {
                this[this.tableAngaben_zum_Gebaude.BauartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsArt_des_FundamentesNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.Art_des_FundamentesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetArt_des_FundamentesNull() {
                this[this.tableAngaben_zum_Gebaude.Art_des_FundamentesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBauunternehmerNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.BauunternehmerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBauunternehmerNull() {
                this[this.tableAngaben_zum_Gebaude.BauunternehmerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBaujahrNull() {
                return this.IsNull(this.tableAngaben_zum_Gebaude.BaujahrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBaujahrNull() {
                this[this.tableAngaben_zum_Gebaude.BaujahrColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Ausfuerung_der_ErdungsanlageRow : global::System.Data.DataRow {
            
            private Ausfuerung_der_ErdungsanlageDataTable tableAusfuerung_der_Erdungsanlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Ausfuerung_der_ErdungsanlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAusfuerung_der_Erdungsanlage = ((Ausfuerung_der_ErdungsanlageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Art_der_Erdungsanlage {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Art_der_ErdungsanlageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Art_der_Erdungsanlage\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Art_der_ErdungsanlageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Werkstoff_Fundamenterder {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_FundamenterderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Werkstoff_Fundamenterder\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_FundamenterderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Werkstoff_Ringerder {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_RingerderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Werkstoff_Ringerder\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_RingerderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Material {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.MaterialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Material\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.MaterialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Abmessungen {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.AbmessungenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Abmessungen\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.AbmessungenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Entsprechen_die_Verbindungen {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Entsprechen_die_VerbindungenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Entsprechen_die_Verbindungen\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Entsprechen_die_VerbindungenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Anschlussteile_innen {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_innenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Anschlussteile_innen\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_innenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Anschlussteile_aussen {
                get {
                    try {
                        return ((string)(this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_aussenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Anschlussteile_aussen\' in table \'Ausfuerung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_aussenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsArt_der_ErdungsanlageNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Art_der_ErdungsanlageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetArt_der_ErdungsanlageNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Art_der_ErdungsanlageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsWerkstoff_FundamenterderNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Werkstoff_FundamenterderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetWerkstoff_FundamenterderNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_FundamenterderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsWerkstoff_RingerderNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Werkstoff_RingerderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetWerkstoff_RingerderNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Werkstoff_RingerderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsMaterialNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.MaterialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetMaterialNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.MaterialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsAbmessungenNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.AbmessungenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetAbmessungenNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.AbmessungenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsEntsprechen_die_VerbindungenNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Entsprechen_die_VerbindungenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetEntsprechen_die_VerbindungenNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Entsprechen_die_VerbindungenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsAnschlussteile_innenNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_innenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetAnschlussteile_innenNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_innenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsAnschlussteile_aussenNull() {
                return this.IsNull(this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_aussenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetAnschlussteile_aussenNull() {
                this[this.tableAusfuerung_der_Erdungsanlage.Anschlussteile_aussenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BodenbeschaffenheitRow : global::System.Data.DataRow {
            
            private BodenbeschaffenheitDataTable tableBodenbeschaffenheit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BodenbeschaffenheitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBodenbeschaffenheit = ((BodenbeschaffenheitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Bodenbeschaffenheit {
                get {
                    try {
                        return ((string)(this[this.tableBodenbeschaffenheit.BodenbeschaffenheitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bodenbeschaffenheit\' in table \'Bodenbeschaffenheit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBodenbeschaffenheit.BodenbeschaffenheitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBodenbeschaffenheitNull() {
                return this.IsNull(this.tableBodenbeschaffenheit.BodenbeschaffenheitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBodenbeschaffenheitNull() {
                this[this.tableBodenbeschaffenheit.BodenbeschaffenheitColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BodeneigenschaftenRow : global::System.Data.DataRow {
            
            private BodeneigenschaftenDataTable tableBodeneigenschaften;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal BodeneigenschaftenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBodeneigenschaften = ((BodeneigenschaftenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Bodeneigenschaften {
                get {
                    try {
                        return ((string)(this[this.tableBodeneigenschaften.BodeneigenschaftenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bodeneigenschaften\' in table \'Bodeneigenschaften\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBodeneigenschaften.BodeneigenschaftenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBodeneigenschaftenNull() {
                return this.IsNull(this.tableBodeneigenschaften.BodeneigenschaftenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBodeneigenschaftenNull() {
                this[this.tableBodeneigenschaften.BodeneigenschaftenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Eigentuemer_des_GebaeudesRow : global::System.Data.DataRow {
            
            private Eigentuemer_des_GebaeudesDataTable tableEigentuemer_des_Gebaeudes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Eigentuemer_des_GebaeudesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEigentuemer_des_Gebaeudes = ((Eigentuemer_des_GebaeudesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableEigentuemer_des_Gebaeudes.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Eigentuemer_des_Gebaeudes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEigentuemer_des_Gebaeudes.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Strasse {
                get {
                    try {
                        return ((string)(this[this.tableEigentuemer_des_Gebaeudes.StrasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Strasse\' in table \'Eigentuemer_des_Gebaeudes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEigentuemer_des_Gebaeudes.StrasseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string PlzOrt {
                get {
                    try {
                        return ((string)(this[this.tableEigentuemer_des_Gebaeudes.PlzOrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlzOrt\' in table \'Eigentuemer_des_Gebaeudes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEigentuemer_des_Gebaeudes.PlzOrtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsNameNull() {
                return this.IsNull(this.tableEigentuemer_des_Gebaeudes.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetNameNull() {
                this[this.tableEigentuemer_des_Gebaeudes.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsStrasseNull() {
                return this.IsNull(this.tableEigentuemer_des_Gebaeudes.StrasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetStrasseNull() {
                this[this.tableEigentuemer_des_Gebaeudes.StrasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsPlzOrtNull() {
                return this.IsNull(this.tableEigentuemer_des_Gebaeudes.PlzOrtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetPlzOrtNull() {
                this[this.tableEigentuemer_des_Gebaeudes.PlzOrtColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Errichter_der_ErdungsanlageRow : global::System.Data.DataRow {
            
            private Errichter_der_ErdungsanlageDataTable tableErrichter_der_Erdungsanlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Errichter_der_ErdungsanlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableErrichter_der_Erdungsanlage = ((Errichter_der_ErdungsanlageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Fachbetrieb {
                get {
                    try {
                        return ((string)(this[this.tableErrichter_der_Erdungsanlage.FachbetriebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fachbetrieb\' in table \'Errichter_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableErrichter_der_Erdungsanlage.FachbetriebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Firma {
                get {
                    try {
                        return ((string)(this[this.tableErrichter_der_Erdungsanlage.FirmaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firma\' in table \'Errichter_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableErrichter_der_Erdungsanlage.FirmaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableErrichter_der_Erdungsanlage.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Errichter_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableErrichter_der_Erdungsanlage.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Strasse {
                get {
                    try {
                        return ((string)(this[this.tableErrichter_der_Erdungsanlage.StrasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Strasse\' in table \'Errichter_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableErrichter_der_Erdungsanlage.StrasseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string PlzOrt {
                get {
                    try {
                        return ((string)(this[this.tableErrichter_der_Erdungsanlage.PlzOrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlzOrt\' in table \'Errichter_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableErrichter_der_Erdungsanlage.PlzOrtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsFachbetriebNull() {
                return this.IsNull(this.tableErrichter_der_Erdungsanlage.FachbetriebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetFachbetriebNull() {
                this[this.tableErrichter_der_Erdungsanlage.FachbetriebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsFirmaNull() {
                return this.IsNull(this.tableErrichter_der_Erdungsanlage.FirmaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetFirmaNull() {
                this[this.tableErrichter_der_Erdungsanlage.FirmaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsNameNull() {
                return this.IsNull(this.tableErrichter_der_Erdungsanlage.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetNameNull() {
                this[this.tableErrichter_der_Erdungsanlage.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsStrasseNull() {
                return this.IsNull(this.tableErrichter_der_Erdungsanlage.StrasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetStrasseNull() {
                this[this.tableErrichter_der_Erdungsanlage.StrasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsPlzOrtNull() {
                return this.IsNull(this.tableErrichter_der_Erdungsanlage.PlzOrtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetPlzOrtNull() {
                this[this.tableErrichter_der_Erdungsanlage.PlzOrtColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Planer_der_ErdungsanlageRow : global::System.Data.DataRow {
            
            private Planer_der_ErdungsanlageDataTable tablePlaner_der_Erdungsanlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Planer_der_ErdungsanlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlaner_der_Erdungsanlage = ((Planer_der_ErdungsanlageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePlaner_der_Erdungsanlage.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Planer_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaner_der_Erdungsanlage.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Strasse {
                get {
                    try {
                        return ((string)(this[this.tablePlaner_der_Erdungsanlage.StrasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Strasse\' in table \'Planer_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaner_der_Erdungsanlage.StrasseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string PlzOrt {
                get {
                    try {
                        return ((string)(this[this.tablePlaner_der_Erdungsanlage.PlzOrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlzOrt\' in table \'Planer_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaner_der_Erdungsanlage.PlzOrtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsNameNull() {
                return this.IsNull(this.tablePlaner_der_Erdungsanlage.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetNameNull() {
                this[this.tablePlaner_der_Erdungsanlage.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsStrasseNull() {
                return this.IsNull(this.tablePlaner_der_Erdungsanlage.StrasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetStrasseNull() {
                this[this.tablePlaner_der_Erdungsanlage.StrasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsPlzOrtNull() {
                return this.IsNull(this.tablePlaner_der_Erdungsanlage.PlzOrtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetPlzOrtNull() {
                this[this.tablePlaner_der_Erdungsanlage.PlzOrtColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Pruefbericht_besteht_ausRow : global::System.Data.DataRow {
            
            private Pruefbericht_besteht_ausDataTable tablePruefbericht_besteht_aus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Pruefbericht_besteht_ausRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePruefbericht_besteht_aus = ((Pruefbericht_besteht_ausDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Pruefbericht_besteht_aus {
                get {
                    try {
                        return ((string)(this[this.tablePruefbericht_besteht_aus.Pruefbericht_besteht_ausColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pruefbericht_besteht_aus\' in table \'Pruefbericht_besteht_aus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefbericht_besteht_aus.Pruefbericht_besteht_ausColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsPruefbericht_besteht_ausNull() {
                return this.IsNull(this.tablePruefbericht_besteht_aus.Pruefbericht_besteht_ausColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetPruefbericht_besteht_ausNull() {
                this[this.tablePruefbericht_besteht_aus.Pruefbericht_besteht_ausColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PruefergebnisRow : global::System.Data.DataRow {
            
            private PruefergebnisDataTable tablePruefergebnis;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal PruefergebnisRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePruefergebnis = ((PruefergebnisDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Die_Anlage_stimmt {
                get {
                    try {
                        return ((string)(this[this.tablePruefergebnis.Die_Anlage_stimmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Die_Anlage_stimmt\' in table \'Pruefergebnis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefergebnis.Die_Anlage_stimmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Die_Anlage_ist_ohne_Maengel {
                get {
                    try {
                        return ((string)(this[this.tablePruefergebnis.Die_Anlage_ist_ohne_MaengelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Die_Anlage_ist_ohne_Maengel\' in table \'Pruefergebnis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefergebnis.Die_Anlage_ist_ohne_MaengelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Die_Pruefung_hat_folgende_Maengel_ergeben {
                get {
                    try {
                        return ((string)(this[this.tablePruefergebnis.Die_Pruefung_hat_folgende_Maengel_ergebenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Die_Pruefung_hat_folgende_Maengel_ergeben\' in table \'Pruefergebnis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePruefergebnis.Die_Pruefung_hat_folgende_Maengel_ergebenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsDie_Anlage_stimmtNull() {
                return this.IsNull(this.tablePruefergebnis.Die_Anlage_stimmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetDie_Anlage_stimmtNull() {
                this[this.tablePruefergebnis.Die_Anlage_stimmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsDie_Anlage_ist_ohne_MaengelNull() {
                return this.IsNull(this.tablePruefergebnis.Die_Anlage_ist_ohne_MaengelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetDie_Anlage_ist_ohne_MaengelNull() {
                this[this.tablePruefergebnis.Die_Anlage_ist_ohne_MaengelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsDie_Pruefung_hat_folgende_Maengel_ergebenNull() {
                return this.IsNull(this.tablePruefergebnis.Die_Pruefung_hat_folgende_Maengel_ergebenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetDie_Pruefung_hat_folgende_Maengel_ergebenNull() {
                this[this.tablePruefergebnis.Die_Pruefung_hat_folgende_Maengel_ergebenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Verwendung_der_ErdungsanlageRow : global::System.Data.DataRow {
            
            private Verwendung_der_ErdungsanlageDataTable tableVerwendung_der_Erdungsanlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Verwendung_der_ErdungsanlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVerwendung_der_Erdungsanlage = ((Verwendung_der_ErdungsanlageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool Schutzerdung_fuer_elektrische_Anlagen {
                get {
                    try {
                        return ((bool)(this[this.tableVerwendung_der_Erdungsanlage.Schutzerdung_fuer_elektrische_AnlagenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Schutzerdung_fuer_elektrische_Anlagen\' in table \'Verwendung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVerwendung_der_Erdungsanlage.Schutzerdung_fuer_elektrische_AnlagenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Funktionserder_fuer {
                get {
                    try {
                        return ((string)(this[this.tableVerwendung_der_Erdungsanlage.Funktionserder_fuerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Funktionserder_fuer\' in table \'Verwendung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVerwendung_der_Erdungsanlage.Funktionserder_fuerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Gelten_weitere_Anforderungen {
                get {
                    try {
                        return ((string)(this[this.tableVerwendung_der_Erdungsanlage.Gelten_weitere_AnforderungenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gelten_weitere_Anforderungen\' in table \'Verwendung_der_Erdungsanlage\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVerwendung_der_Erdungsanlage.Gelten_weitere_AnforderungenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsSchutzerdung_fuer_elektrische_AnlagenNull() {
                return this.IsNull(this.tableVerwendung_der_Erdungsanlage.Schutzerdung_fuer_elektrische_AnlagenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetSchutzerdung_fuer_elektrische_AnlagenNull() {
                this[this.tableVerwendung_der_Erdungsanlage.Schutzerdung_fuer_elektrische_AnlagenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsFunktionserder_fuerNull() {
                return this.IsNull(this.tableVerwendung_der_Erdungsanlage.Funktionserder_fuerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetFunktionserder_fuerNull() {
                this[this.tableVerwendung_der_Erdungsanlage.Funktionserder_fuerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsGelten_weitere_AnforderungenNull() {
                return this.IsNull(this.tableVerwendung_der_Erdungsanlage.Gelten_weitere_AnforderungenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetGelten_weitere_AnforderungenNull() {
                this[this.tableVerwendung_der_Erdungsanlage.Gelten_weitere_AnforderungenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Zweck_DokumentationRow : global::System.Data.DataRow {
            
            private Zweck_DokumentationDataTable tableZweck_Dokumentation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Zweck_DokumentationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZweck_Dokumentation = ((Zweck_DokumentationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Zweck_Dokumentation {
                get {
                    try {
                        return ((string)(this[this.tableZweck_Dokumentation.Zweck_DokumentationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zweck_Dokumentation\' in table \'Zweck_Dokumentation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZweck_Dokumentation.Zweck_DokumentationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsZweck_DokumentationNull() {
                return this.IsNull(this.tableZweck_Dokumentation.Zweck_DokumentationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetZweck_DokumentationNull() {
                this[this.tableZweck_Dokumentation.Zweck_DokumentationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Beschreibung_Zeichnungen_BilderRow : global::System.Data.DataRow {
            
            private Beschreibung_Zeichnungen_BilderDataTable tableBeschreibung_Zeichnungen_Bilder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Beschreibung_Zeichnungen_BilderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBeschreibung_Zeichnungen_Bilder = ((Beschreibung_Zeichnungen_BilderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Aeusseres_Blitzschutzsystem {
                get {
                    try {
                        return ((string)(this[this.tableBeschreibung_Zeichnungen_Bilder.Aeusseres_BlitzschutzsystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aeusseres_Blitzschutzsystem\' in table \'Beschreibung_Zeichnungen_Bilder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBeschreibung_Zeichnungen_Bilder.Aeusseres_BlitzschutzsystemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Erdungsanlage {
                get {
                    try {
                        return ((string)(this[this.tableBeschreibung_Zeichnungen_Bilder.ErdungsanlageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Erdungsanlage\' in table \'Beschreibung_Zeichnungen_Bilder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBeschreibung_Zeichnungen_Bilder.ErdungsanlageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Liegen_vor {
                get {
                    try {
                        return ((string)(this[this.tableBeschreibung_Zeichnungen_Bilder.Liegen_vorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Liegen_vor\' in table \'Beschreibung_Zeichnungen_Bilder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBeschreibung_Zeichnungen_Bilder.Liegen_vorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Zeichnung_Nr {
                get {
                    try {
                        return ((string)(this[this.tableBeschreibung_Zeichnungen_Bilder.Zeichnung_NrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zeichnung_Nr\' in table \'Beschreibung_Zeichnungen_Bilder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBeschreibung_Zeichnungen_Bilder.Zeichnung_NrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Bild_Nr {
                get {
                    try {
                        return ((string)(this[this.tableBeschreibung_Zeichnungen_Bilder.Bild_NrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bild_Nr\' in table \'Beschreibung_Zeichnungen_Bilder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBeschreibung_Zeichnungen_Bilder.Bild_NrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsAeusseres_BlitzschutzsystemNull() {
                return this.IsNull(this.tableBeschreibung_Zeichnungen_Bilder.Aeusseres_BlitzschutzsystemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetAeusseres_BlitzschutzsystemNull() {
                this[this.tableBeschreibung_Zeichnungen_Bilder.Aeusseres_BlitzschutzsystemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsErdungsanlageNull() {
                return this.IsNull(this.tableBeschreibung_Zeichnungen_Bilder.ErdungsanlageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetErdungsanlageNull() {
                this[this.tableBeschreibung_Zeichnungen_Bilder.ErdungsanlageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsLiegen_vorNull() {
                return this.IsNull(this.tableBeschreibung_Zeichnungen_Bilder.Liegen_vorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetLiegen_vorNull() {
                this[this.tableBeschreibung_Zeichnungen_Bilder.Liegen_vorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsZeichnung_NrNull() {
                return this.IsNull(this.tableBeschreibung_Zeichnungen_Bilder.Zeichnung_NrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetZeichnung_NrNull() {
                this[this.tableBeschreibung_Zeichnungen_Bilder.Zeichnung_NrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsBild_NrNull() {
                return this.IsNull(this.tableBeschreibung_Zeichnungen_Bilder.Bild_NrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetBild_NrNull() {
                this[this.tableBeschreibung_Zeichnungen_Bilder.Bild_NrColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MesswerteRow : global::System.Data.DataRow {
            
            private MesswerteDataTable tableMesswerte;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal MesswerteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMesswerte = ((MesswerteDataTable)(this.Table));
            }
        }
        
    }
}

#pragma warning restore 1591
