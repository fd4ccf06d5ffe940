#pragma warning disable 1591

namespace QuariRo.Dataobjects.ProtocolDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet_Pruefung_Blitzschutzsystems : global::System.Data.DataSet {

        private DUMMYDataTable tableDUMMY;
        
        private _9_Pruefung_durch_BesichtigungDataTable table9_Pruefung_durch_Besichtigung;
        
        private _1_Anschrift_PruefobjektDataTable table1_Anschrift_Pruefobjekt;
        
        private _1_Objekteigentuemer_AuftraggeberDataTable table1_Objekteigentuemer_Auftraggeber;
        
        private _1_Anschrift_PrueferDataTable table1_Anschrift_Pruefer;
        
        private _1_Anschrift_Errichter_BlitzschutzsystemDataTable table1_Anschrift_Errichter_Blitzschutzsystem;
        
        private _2_Angaben_zur_baulichen_AnlageDataTable table2_Angaben_zur_baulichen_Anlage;
        
        private _3_Grundlagen_der_PruefungDataTable table3_Grundlagen_der_Pruefung;
        
        private _4_Umfang_der_PruefungDataTable table4_Umfang_der_Pruefung;
        
        private _5_Art_der_PruefungDataTable table5_Art_der_Pruefung;
        
        private _6_Angaben_zur_PruefungDataTable table6_Angaben_zur_Pruefung;
        
        private _7_FangeinrichtungenDataTable table7_Fangeinrichtungen;
        
        private _7_AbleitungseinrichtungenDataTable table7_Ableitungseinrichtungen;
        
        private _7_ErdungsanlageDataTable table7_Erdungsanlage;
        
        private _7_TrennungsabstandDataTable table7_Trennungsabstand;
        
        private _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen;
        
        private _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen;
        
        private _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen;
        
        private _8_Pruefung_der_technischen_UnterlagenDataTable table8_Pruefung_der_technischen_Unterlagen;
        
        private _11_Gesamt_Erdungswiderstand_der_AnlageDataTable table11_Gesamt_Erdungswiderstand_der_Anlage;
        
        private _12_PruefberichtDataTable table12_Pruefbericht;
        
        private _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable table13_Angaben_nach_der_Vorgabe_von_Behoerden;
        
        private UnterschriftDataTable tableUnterschrift;
        
        private AllgemeinesDataTable tableAllgemeines;
        
        private _10_1_Messen_IDataTable table10_1_Messen_I;
        
        private _10_2_Messen_IIDataTable table10_2_Messen_II;
        
        private _10_3_Messen_IIIDataTable table10_3_Messen_III;
        
        private RE_MessungenDataTable tableRE_Messungen;
        
        private _10_1_Messen_IbDataTable table10_1_Messen_Ib;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DataSet_Pruefung_Blitzschutzsystems() {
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
        public _9_Pruefung_durch_BesichtigungDataTable _9_Pruefung_durch_Besichtigung {
            get {
                return this.table9_Pruefung_durch_Besichtigung;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _2_Angaben_zur_baulichen_AnlageDataTable _2_Angaben_zur_baulichen_Anlage {
            get {
                return this.table2_Angaben_zur_baulichen_Anlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _3_Grundlagen_der_PruefungDataTable _3_Grundlagen_der_Pruefung {
            get {
                return this.table3_Grundlagen_der_Pruefung;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _4_Umfang_der_PruefungDataTable _4_Umfang_der_Pruefung {
            get {
                return this.table4_Umfang_der_Pruefung;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_FangeinrichtungenDataTable _7_Fangeinrichtungen {
            get {
                return this.table7_Fangeinrichtungen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_AbleitungseinrichtungenDataTable _7_Ableitungseinrichtungen {
            get {
                return this.table7_Ableitungseinrichtungen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_ErdungsanlageDataTable _7_Erdungsanlage {
            get {
                return this.table7_Erdungsanlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_TrennungsabstandDataTable _7_Trennungsabstand {
            get {
                return this.table7_Trennungsabstand;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable _7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen {
            get {
                return this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen {
            get {
                return this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen {
            get {
                return this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _8_Pruefung_der_technischen_UnterlagenDataTable _8_Pruefung_der_technischen_Unterlagen {
            get {
                return this.table8_Pruefung_der_technischen_Unterlagen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _11_Gesamt_Erdungswiderstand_der_AnlageDataTable _11_Gesamt_Erdungswiderstand_der_Anlage {
            get {
                return this.table11_Gesamt_Erdungswiderstand_der_Anlage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _12_PruefberichtDataTable _12_Pruefbericht {
            get {
                return this.table12_Pruefbericht;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable _13_Angaben_nach_der_Vorgabe_von_Behoerden {
            get {
                return this.table13_Angaben_nach_der_Vorgabe_von_Behoerden;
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
        public AllgemeinesDataTable Allgemeines {
            get {
                return this.tableAllgemeines;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _10_1_Messen_IDataTable _10_1_Messen_I {
            get {
                return this.table10_1_Messen_I;
            }
        }
        

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _10_3_Messen_IIIDataTable _10_3_Messen_III {
            get {
                return this.table10_3_Messen_III;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RE_MessungenDataTable RE_Messungen {
            get {
                return this.tableRE_Messungen;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _10_1_Messen_IbDataTable _10_1_Messen_Ib {
            get {
                return this.table10_1_Messen_Ib;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DataSet_Pruefung_Blitzschutzsystems cln = ((DataSet_Pruefung_Blitzschutzsystems)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DUMMY"] != null)) {
                    base.Tables.Add(new DUMMYDataTable(ds.Tables["DUMMY"]));
                }
                if ((ds.Tables["9_Pruefung_durch_Besichtigung"] != null)) {
                    base.Tables.Add(new _9_Pruefung_durch_BesichtigungDataTable(ds.Tables["9_Pruefung_durch_Besichtigung"]));
                }
                if ((ds.Tables["1_Anschrift_Pruefobjekt"] != null)) {
                    base.Tables.Add(new _1_Anschrift_PruefobjektDataTable(ds.Tables["1_Anschrift_Pruefobjekt"]));
                }
                if ((ds.Tables["1_Objekteigentuemer_Auftraggeber"] != null)) {
                    base.Tables.Add(new _1_Objekteigentuemer_AuftraggeberDataTable(ds.Tables["1_Objekteigentuemer_Auftraggeber"]));
                }
                if ((ds.Tables["1_Anschrift_Pruefer"] != null)) {
                    base.Tables.Add(new _1_Anschrift_PrueferDataTable(ds.Tables["1_Anschrift_Pruefer"]));
                }
                if ((ds.Tables["1_Anschrift_Errichter_Blitzschutzsystem"] != null)) {
                    base.Tables.Add(new _1_Anschrift_Errichter_BlitzschutzsystemDataTable(ds.Tables["1_Anschrift_Errichter_Blitzschutzsystem"]));
                }
                if ((ds.Tables["2_Angaben_zur_baulichen_Anlage"] != null)) {
                    base.Tables.Add(new _2_Angaben_zur_baulichen_AnlageDataTable(ds.Tables["2_Angaben_zur_baulichen_Anlage"]));
                }
                if ((ds.Tables["3_Grundlagen_der_Pruefung"] != null)) {
                    base.Tables.Add(new _3_Grundlagen_der_PruefungDataTable(ds.Tables["3_Grundlagen_der_Pruefung"]));
                }
                if ((ds.Tables["4_Umfang_der_Pruefung"] != null)) {
                    base.Tables.Add(new _4_Umfang_der_PruefungDataTable(ds.Tables["4_Umfang_der_Pruefung"]));
                }
                if ((ds.Tables["5_Art_der_Pruefung"] != null)) {
                    base.Tables.Add(new _5_Art_der_PruefungDataTable(ds.Tables["5_Art_der_Pruefung"]));
                }
                if ((ds.Tables["6_Angaben_zur_Pruefung"] != null)) {
                    base.Tables.Add(new _6_Angaben_zur_PruefungDataTable(ds.Tables["6_Angaben_zur_Pruefung"]));
                }
                if ((ds.Tables["7_Fangeinrichtungen"] != null)) {
                    base.Tables.Add(new _7_FangeinrichtungenDataTable(ds.Tables["7_Fangeinrichtungen"]));
                }
                if ((ds.Tables["7_Ableitungseinrichtungen"] != null)) {
                    base.Tables.Add(new _7_AbleitungseinrichtungenDataTable(ds.Tables["7_Ableitungseinrichtungen"]));
                }
                if ((ds.Tables["7_Erdungsanlage"] != null)) {
                    base.Tables.Add(new _7_ErdungsanlageDataTable(ds.Tables["7_Erdungsanlage"]));
                }
                if ((ds.Tables["7_Trennungsabstand"] != null)) {
                    base.Tables.Add(new _7_TrennungsabstandDataTable(ds.Tables["7_Trennungsabstand"]));
                }
                if ((ds.Tables["7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen"] != null)) {
                    base.Tables.Add(new _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable(ds.Tables["7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen"]));
                }
                if ((ds.Tables["7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen"] != null)) {
                    base.Tables.Add(new _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable(ds.Tables["7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen"]));
                }
                if ((ds.Tables["7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen"] != null)) {
                    base.Tables.Add(new _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable(ds.Tables["7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen"]));
                }
                if ((ds.Tables["8_Pruefung_der_technischen_Unterlagen"] != null)) {
                    base.Tables.Add(new _8_Pruefung_der_technischen_UnterlagenDataTable(ds.Tables["8_Pruefung_der_technischen_Unterlagen"]));
                }
                if ((ds.Tables["11_Gesamt_Erdungswiderstand_der_Anlage"] != null)) {
                    base.Tables.Add(new _11_Gesamt_Erdungswiderstand_der_AnlageDataTable(ds.Tables["11_Gesamt_Erdungswiderstand_der_Anlage"]));
                }
                if ((ds.Tables["12_Pruefbericht"] != null)) {
                    base.Tables.Add(new _12_PruefberichtDataTable(ds.Tables["12_Pruefbericht"]));
                }
                if ((ds.Tables["13_Angaben_nach_der_Vorgabe_von_Behoerden"] != null)) {
                    base.Tables.Add(new _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable(ds.Tables["13_Angaben_nach_der_Vorgabe_von_Behoerden"]));
                }
                if ((ds.Tables["Unterschrift"] != null)) {
                    base.Tables.Add(new UnterschriftDataTable(ds.Tables["Unterschrift"]));
                }
                if ((ds.Tables["Allgemeines"] != null)) {
                    base.Tables.Add(new AllgemeinesDataTable(ds.Tables["Allgemeines"]));
                }
                if ((ds.Tables["10_1_Messen_I"] != null)) {
                    base.Tables.Add(new _10_1_Messen_IDataTable(ds.Tables["10_1_Messen_I"]));
                }
                if ((ds.Tables["10_2_Messen_II"] != null)) {
                    base.Tables.Add(new _10_2_Messen_IIDataTable(ds.Tables["10_2_Messen_II"]));
                }
                if ((ds.Tables["10_3_Messen_III"] != null)) {
                    base.Tables.Add(new _10_3_Messen_IIIDataTable(ds.Tables["10_3_Messen_III"]));
                }
                if ((ds.Tables["RE_Messungen"] != null)) {
                    base.Tables.Add(new RE_MessungenDataTable(ds.Tables["RE_Messungen"]));
                }
                if ((ds.Tables["10_1_Messen_Ib"] != null)) {
                    base.Tables.Add(new _10_1_Messen_IbDataTable(ds.Tables["10_1_Messen_Ib"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableDUMMY = ((DUMMYDataTable)(base.Tables["DUMMY"]));
            if ((initTable == true)) {
                if ((this.tableDUMMY != null)) {
                    this.tableDUMMY.InitVars();
                }
            }
            this.table9_Pruefung_durch_Besichtigung = ((_9_Pruefung_durch_BesichtigungDataTable)(base.Tables["9_Pruefung_durch_Besichtigung"]));
            if ((initTable == true)) {
                if ((this.table9_Pruefung_durch_Besichtigung != null)) {
                    this.table9_Pruefung_durch_Besichtigung.InitVars();
                }
            }
            this.table1_Anschrift_Pruefobjekt = ((_1_Anschrift_PruefobjektDataTable)(base.Tables["1_Anschrift_Pruefobjekt"]));
            if ((initTable == true)) {
                if ((this.table1_Anschrift_Pruefobjekt != null)) {
                    this.table1_Anschrift_Pruefobjekt.InitVars();
                }
            }
            this.table1_Objekteigentuemer_Auftraggeber = ((_1_Objekteigentuemer_AuftraggeberDataTable)(base.Tables["1_Objekteigentuemer_Auftraggeber"]));
            if ((initTable == true)) {
                if ((this.table1_Objekteigentuemer_Auftraggeber != null)) {
                    this.table1_Objekteigentuemer_Auftraggeber.InitVars();
                }
            }
            this.table1_Anschrift_Pruefer = ((_1_Anschrift_PrueferDataTable)(base.Tables["1_Anschrift_Pruefer"]));
            if ((initTable == true)) {
                if ((this.table1_Anschrift_Pruefer != null)) {
                    this.table1_Anschrift_Pruefer.InitVars();
                }
            }
            this.table1_Anschrift_Errichter_Blitzschutzsystem = ((_1_Anschrift_Errichter_BlitzschutzsystemDataTable)(base.Tables["1_Anschrift_Errichter_Blitzschutzsystem"]));
            if ((initTable == true)) {
                if ((this.table1_Anschrift_Errichter_Blitzschutzsystem != null)) {
                    this.table1_Anschrift_Errichter_Blitzschutzsystem.InitVars();
                }
            }
            this.table2_Angaben_zur_baulichen_Anlage = ((_2_Angaben_zur_baulichen_AnlageDataTable)(base.Tables["2_Angaben_zur_baulichen_Anlage"]));
            if ((initTable == true)) {
                if ((this.table2_Angaben_zur_baulichen_Anlage != null)) {
                    this.table2_Angaben_zur_baulichen_Anlage.InitVars();
                }
            }
            this.table3_Grundlagen_der_Pruefung = ((_3_Grundlagen_der_PruefungDataTable)(base.Tables["3_Grundlagen_der_Pruefung"]));
            if ((initTable == true)) {
                if ((this.table3_Grundlagen_der_Pruefung != null)) {
                    this.table3_Grundlagen_der_Pruefung.InitVars();
                }
            }
            this.table4_Umfang_der_Pruefung = ((_4_Umfang_der_PruefungDataTable)(base.Tables["4_Umfang_der_Pruefung"]));
            if ((initTable == true)) {
                if ((this.table4_Umfang_der_Pruefung != null)) {
                    this.table4_Umfang_der_Pruefung.InitVars();
                }
            }
            this.table5_Art_der_Pruefung = ((_5_Art_der_PruefungDataTable)(base.Tables["5_Art_der_Pruefung"]));
            if ((initTable == true)) {
                if ((this.table5_Art_der_Pruefung != null)) {
                    this.table5_Art_der_Pruefung.InitVars();
                }
            }
            this.table6_Angaben_zur_Pruefung = ((_6_Angaben_zur_PruefungDataTable)(base.Tables["6_Angaben_zur_Pruefung"]));
            if ((initTable == true)) {
                if ((this.table6_Angaben_zur_Pruefung != null)) {
                    this.table6_Angaben_zur_Pruefung.InitVars();
                }
            }
            this.table7_Fangeinrichtungen = ((_7_FangeinrichtungenDataTable)(base.Tables["7_Fangeinrichtungen"]));
            if ((initTable == true)) {
                if ((this.table7_Fangeinrichtungen != null)) {
                    this.table7_Fangeinrichtungen.InitVars();
                }
            }
            this.table7_Ableitungseinrichtungen = ((_7_AbleitungseinrichtungenDataTable)(base.Tables["7_Ableitungseinrichtungen"]));
            if ((initTable == true)) {
                if ((this.table7_Ableitungseinrichtungen != null)) {
                    this.table7_Ableitungseinrichtungen.InitVars();
                }
            }
            this.table7_Erdungsanlage = ((_7_ErdungsanlageDataTable)(base.Tables["7_Erdungsanlage"]));
            if ((initTable == true)) {
                if ((this.table7_Erdungsanlage != null)) {
                    this.table7_Erdungsanlage.InitVars();
                }
            }
            this.table7_Trennungsabstand = ((_7_TrennungsabstandDataTable)(base.Tables["7_Trennungsabstand"]));
            if ((initTable == true)) {
                if ((this.table7_Trennungsabstand != null)) {
                    this.table7_Trennungsabstand.InitVars();
                }
            }
            this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable)(base.Tables["7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen"]));
            if ((initTable == true)) {
                if ((this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen != null)) {
                    this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen.InitVars();
                }
            }
            this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable)(base.Tables["7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen"]));
            if ((initTable == true)) {
                if ((this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen != null)) {
                    this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen.InitVars();
                }
            }
            this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable)(base.Tables["7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen"]));
            if ((initTable == true)) {
                if ((this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen != null)) {
                    this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen.InitVars();
                }
            }
            this.table8_Pruefung_der_technischen_Unterlagen = ((_8_Pruefung_der_technischen_UnterlagenDataTable)(base.Tables["8_Pruefung_der_technischen_Unterlagen"]));
            if ((initTable == true)) {
                if ((this.table8_Pruefung_der_technischen_Unterlagen != null)) {
                    this.table8_Pruefung_der_technischen_Unterlagen.InitVars();
                }
            }
            this.table11_Gesamt_Erdungswiderstand_der_Anlage = ((_11_Gesamt_Erdungswiderstand_der_AnlageDataTable)(base.Tables["11_Gesamt_Erdungswiderstand_der_Anlage"]));
            if ((initTable == true)) {
                if ((this.table11_Gesamt_Erdungswiderstand_der_Anlage != null)) {
                    this.table11_Gesamt_Erdungswiderstand_der_Anlage.InitVars();
                }
            }
            this.table12_Pruefbericht = ((_12_PruefberichtDataTable)(base.Tables["12_Pruefbericht"]));
            if ((initTable == true)) {
                if ((this.table12_Pruefbericht != null)) {
                    this.table12_Pruefbericht.InitVars();
                }
            }
            this.table13_Angaben_nach_der_Vorgabe_von_Behoerden = ((_13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable)(base.Tables["13_Angaben_nach_der_Vorgabe_von_Behoerden"]));
            if ((initTable == true)) {
                if ((this.table13_Angaben_nach_der_Vorgabe_von_Behoerden != null)) {
                    this.table13_Angaben_nach_der_Vorgabe_von_Behoerden.InitVars();
                }
            }
            this.tableUnterschrift = ((UnterschriftDataTable)(base.Tables["Unterschrift"]));
            if ((initTable == true)) {
                if ((this.tableUnterschrift != null)) {
                    this.tableUnterschrift.InitVars();
                }
            }
            this.tableAllgemeines = ((AllgemeinesDataTable)(base.Tables["Allgemeines"]));
            if ((initTable == true)) {
                if ((this.tableAllgemeines != null)) {
                    this.tableAllgemeines.InitVars();
                }
            }
            this.table10_1_Messen_I = ((_10_1_Messen_IDataTable)(base.Tables["10_1_Messen_I"]));
            if ((initTable == true)) {
                if ((this.table10_1_Messen_I != null)) {
                    this.table10_1_Messen_I.InitVars();
                }
            }
            this.table10_2_Messen_II = ((_10_2_Messen_IIDataTable)(base.Tables["10_2_Messen_II"]));
            if ((initTable == true)) {
                if ((this.table10_2_Messen_II != null)) {
                    this.table10_2_Messen_II.InitVars();
                }
            }
            this.table10_3_Messen_III = ((_10_3_Messen_IIIDataTable)(base.Tables["10_3_Messen_III"]));
            if ((initTable == true)) {
                if ((this.table10_3_Messen_III != null)) {
                    this.table10_3_Messen_III.InitVars();
                }
            }
            this.tableRE_Messungen = ((RE_MessungenDataTable)(base.Tables["RE_Messungen"]));
            if ((initTable == true)) {
                if ((this.tableRE_Messungen != null)) {
                    this.tableRE_Messungen.InitVars();
                }
            }
            this.table10_1_Messen_Ib = ((_10_1_Messen_IbDataTable)(base.Tables["10_1_Messen_Ib"]));
            if ((initTable == true)) {
                if ((this.table10_1_Messen_Ib != null)) {
                    this.table10_1_Messen_Ib.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DataSet_Pruefung_Blitzschutzsystems";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet_Pruefung_Blitzschutzsystems.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDUMMY = new DUMMYDataTable();
            base.Tables.Add(this.tableDUMMY);
            this.table9_Pruefung_durch_Besichtigung = new _9_Pruefung_durch_BesichtigungDataTable();
            base.Tables.Add(this.table9_Pruefung_durch_Besichtigung);
            this.table1_Anschrift_Pruefobjekt = new _1_Anschrift_PruefobjektDataTable();
            base.Tables.Add(this.table1_Anschrift_Pruefobjekt);
            this.table1_Objekteigentuemer_Auftraggeber = new _1_Objekteigentuemer_AuftraggeberDataTable();
            base.Tables.Add(this.table1_Objekteigentuemer_Auftraggeber);
            this.table1_Anschrift_Pruefer = new _1_Anschrift_PrueferDataTable();
            base.Tables.Add(this.table1_Anschrift_Pruefer);
            this.table1_Anschrift_Errichter_Blitzschutzsystem = new _1_Anschrift_Errichter_BlitzschutzsystemDataTable();
            base.Tables.Add(this.table1_Anschrift_Errichter_Blitzschutzsystem);
            this.table2_Angaben_zur_baulichen_Anlage = new _2_Angaben_zur_baulichen_AnlageDataTable();
            base.Tables.Add(this.table2_Angaben_zur_baulichen_Anlage);
            this.table3_Grundlagen_der_Pruefung = new _3_Grundlagen_der_PruefungDataTable();
            base.Tables.Add(this.table3_Grundlagen_der_Pruefung);
            this.table4_Umfang_der_Pruefung = new _4_Umfang_der_PruefungDataTable();
            base.Tables.Add(this.table4_Umfang_der_Pruefung);
            this.table5_Art_der_Pruefung = new _5_Art_der_PruefungDataTable();
            base.Tables.Add(this.table5_Art_der_Pruefung);
            this.table6_Angaben_zur_Pruefung = new _6_Angaben_zur_PruefungDataTable();
            base.Tables.Add(this.table6_Angaben_zur_Pruefung);
            this.table7_Fangeinrichtungen = new _7_FangeinrichtungenDataTable();
            base.Tables.Add(this.table7_Fangeinrichtungen);
            this.table7_Ableitungseinrichtungen = new _7_AbleitungseinrichtungenDataTable();
            base.Tables.Add(this.table7_Ableitungseinrichtungen);
            this.table7_Erdungsanlage = new _7_ErdungsanlageDataTable();
            base.Tables.Add(this.table7_Erdungsanlage);
            this.table7_Trennungsabstand = new _7_TrennungsabstandDataTable();
            base.Tables.Add(this.table7_Trennungsabstand);
            this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen = new _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable();
            base.Tables.Add(this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen);
            this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen = new _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable();
            base.Tables.Add(this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen);
            this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen = new _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable();
            base.Tables.Add(this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen);
            this.table8_Pruefung_der_technischen_Unterlagen = new _8_Pruefung_der_technischen_UnterlagenDataTable();
            base.Tables.Add(this.table8_Pruefung_der_technischen_Unterlagen);
            this.table11_Gesamt_Erdungswiderstand_der_Anlage = new _11_Gesamt_Erdungswiderstand_der_AnlageDataTable();
            base.Tables.Add(this.table11_Gesamt_Erdungswiderstand_der_Anlage);
            this.table12_Pruefbericht = new _12_PruefberichtDataTable();
            base.Tables.Add(this.table12_Pruefbericht);
            this.table13_Angaben_nach_der_Vorgabe_von_Behoerden = new _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable();
            base.Tables.Add(this.table13_Angaben_nach_der_Vorgabe_von_Behoerden);
            this.tableUnterschrift = new UnterschriftDataTable();
            base.Tables.Add(this.tableUnterschrift);
            this.tableAllgemeines = new AllgemeinesDataTable();
            base.Tables.Add(this.tableAllgemeines);
            this.table10_1_Messen_I = new _10_1_Messen_IDataTable();
            base.Tables.Add(this.table10_1_Messen_I);
            this.table10_2_Messen_II = new _10_2_Messen_IIDataTable();
            base.Tables.Add(this.table10_2_Messen_II);
            this.table10_3_Messen_III = new _10_3_Messen_IIIDataTable();
            base.Tables.Add(this.table10_3_Messen_III);
            this.tableRE_Messungen = new RE_MessungenDataTable();
            base.Tables.Add(this.tableRE_Messungen);
            this.table10_1_Messen_Ib = new _10_1_Messen_IbDataTable();
            base.Tables.Add(this.table10_1_Messen_Ib);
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
        public partial class DUMMYDataTable : global::System.Data.TypedTableBase<DUMMYRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DUMMYDataTable() {
                this.TableName = "DUMMY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DUMMYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                DUMMYDataTable cln = ((DUMMYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DUMMYDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DUMMYRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DUMMYRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _9_Pruefung_durch_BesichtigungDataTable : global::System.Data.TypedTableBase<_9_Pruefung_durch_BesichtigungRow> {
            
            private global::System.Data.DataColumn columnWas;
            
            private global::System.Data.DataColumn columnJa_Nein;
            
            private global::System.Data.DataColumn columnBemerkung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _9_Pruefung_durch_BesichtigungDataTable() {
                this.TableName = "9_Pruefung_durch_Besichtigung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _9_Pruefung_durch_BesichtigungDataTable(global::System.Data.DataTable table) {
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
            public _9_Pruefung_durch_BesichtigungRow Add_9_Pruefung_durch_BesichtigungRow(string Was, string Ja_Nein, string Bemerkung) {
                _9_Pruefung_durch_BesichtigungRow row_9_Pruefung_durch_BesichtigungRow = ((_9_Pruefung_durch_BesichtigungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Was,
                        Ja_Nein,
                        Bemerkung};
                row_9_Pruefung_durch_BesichtigungRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_9_Pruefung_durch_BesichtigungRow);
                return row_9_Pruefung_durch_BesichtigungRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _9_Pruefung_durch_BesichtigungDataTable cln = ((_9_Pruefung_durch_BesichtigungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _9_Pruefung_durch_BesichtigungDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnWas = base.Columns["Was"];
                this.columnJa_Nein = base.Columns["Ja_Nein"];
                this.columnBemerkung = base.Columns["Bemerkung"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnWas = new global::System.Data.DataColumn("Was", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWas);
                this.columnJa_Nein = new global::System.Data.DataColumn("Ja_Nein", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJa_Nein);
                this.columnBemerkung = new global::System.Data.DataColumn("Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBemerkung);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _9_Pruefung_durch_BesichtigungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_9_Pruefung_durch_BesichtigungRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _1_Anschrift_PruefobjektDataTable : global::System.Data.TypedTableBase<_1_Anschrift_PruefobjektRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _1_Anschrift_PruefobjektDataTable() {
                this.TableName = "1_Anschrift_Pruefobjekt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_PruefobjektDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _1_Anschrift_PruefobjektDataTable cln = ((_1_Anschrift_PruefobjektDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _1_Anschrift_PruefobjektDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _1_Anschrift_PruefobjektRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_1_Anschrift_PruefobjektRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _1_Objekteigentuemer_AuftraggeberDataTable : global::System.Data.TypedTableBase<_1_Objekteigentuemer_AuftraggeberRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _1_Objekteigentuemer_AuftraggeberDataTable() {
                this.TableName = "1_Objekteigentuemer_Auftraggeber";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Objekteigentuemer_AuftraggeberDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _1_Objekteigentuemer_AuftraggeberDataTable cln = ((_1_Objekteigentuemer_AuftraggeberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _1_Objekteigentuemer_AuftraggeberDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _1_Objekteigentuemer_AuftraggeberRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_1_Objekteigentuemer_AuftraggeberRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _1_Anschrift_PrueferDataTable : global::System.Data.TypedTableBase<_1_Anschrift_PrueferRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _1_Anschrift_PrueferDataTable() {
                this.TableName = "1_Anschrift_Pruefer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_PrueferDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _1_Anschrift_PrueferDataTable cln = ((_1_Anschrift_PrueferDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _1_Anschrift_PrueferDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _1_Anschrift_PrueferRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_1_Anschrift_PrueferRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _1_Anschrift_Errichter_BlitzschutzsystemDataTable : global::System.Data.TypedTableBase<_1_Anschrift_Errichter_BlitzschutzsystemRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _1_Anschrift_Errichter_BlitzschutzsystemDataTable() {
                this.TableName = "1_Anschrift_Errichter_Blitzschutzsystem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_Errichter_BlitzschutzsystemDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _1_Anschrift_Errichter_BlitzschutzsystemDataTable cln = ((_1_Anschrift_Errichter_BlitzschutzsystemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _1_Anschrift_Errichter_BlitzschutzsystemDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _1_Anschrift_Errichter_BlitzschutzsystemRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_1_Anschrift_Errichter_BlitzschutzsystemRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _2_Angaben_zur_baulichen_AnlageDataTable : global::System.Data.TypedTableBase<_2_Angaben_zur_baulichen_AnlageRow> {
            
            private global::System.Data.DataColumn columnGebaeudebezeichnung;
            
            private global::System.Data.DataColumn columnStandort;
            
            private global::System.Data.DataColumn columnNutzung;
            
            private global::System.Data.DataColumn columnBaujahr;
            
            private global::System.Data.DataColumn columnErweiterung;
            
            private global::System.Data.DataColumn columnGebaeudehoehe;
            
            private global::System.Data.DataColumn columnGebaeudeabmessung;
            
            private global::System.Data.DataColumn columnBauart;
            
            private global::System.Data.DataColumn columnDachform;
            
            private global::System.Data.DataColumn columnArt_der_Dacheindeckung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _2_Angaben_zur_baulichen_AnlageDataTable() {
                this.TableName = "2_Angaben_zur_baulichen_Anlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _2_Angaben_zur_baulichen_AnlageDataTable(global::System.Data.DataTable table) {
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
            public _2_Angaben_zur_baulichen_AnlageRow Add_2_Angaben_zur_baulichen_AnlageRow(string Gebaeudebezeichnung, string Standort, string Nutzung, string Baujahr, string Erweiterung, string Gebaeudehoehe, string Gebaeudeabmessung, string Bauart, string Dachform, string Art_der_Dacheindeckung) {
                _2_Angaben_zur_baulichen_AnlageRow row_2_Angaben_zur_baulichen_AnlageRow = ((_2_Angaben_zur_baulichen_AnlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Gebaeudebezeichnung,
                        Standort,
                        Nutzung,
                        Baujahr,
                        Erweiterung,
                        Gebaeudehoehe,
                        Gebaeudeabmessung,
                        Bauart,
                        Dachform,
                        Art_der_Dacheindeckung};
                row_2_Angaben_zur_baulichen_AnlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_2_Angaben_zur_baulichen_AnlageRow);
                return row_2_Angaben_zur_baulichen_AnlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _2_Angaben_zur_baulichen_AnlageDataTable cln = ((_2_Angaben_zur_baulichen_AnlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _2_Angaben_zur_baulichen_AnlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGebaeudebezeichnung = base.Columns["Gebaeudebezeichnung"];
                this.columnStandort = base.Columns["Standort"];
                this.columnNutzung = base.Columns["Nutzung"];
                this.columnBaujahr = base.Columns["Baujahr"];
                this.columnErweiterung = base.Columns["Erweiterung"];
                this.columnGebaeudehoehe = base.Columns["Gebaeudehoehe"];
                this.columnGebaeudeabmessung = base.Columns["Gebaeudeabmessung"];
                this.columnBauart = base.Columns["Bauart"];
                this.columnDachform = base.Columns["Dachform"];
                this.columnArt_der_Dacheindeckung = base.Columns["Art_der_Dacheindeckung"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnGebaeudebezeichnung = new global::System.Data.DataColumn("Gebaeudebezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGebaeudebezeichnung);
                this.columnStandort = new global::System.Data.DataColumn("Standort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandort);
                this.columnNutzung = new global::System.Data.DataColumn("Nutzung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNutzung);
                this.columnBaujahr = new global::System.Data.DataColumn("Baujahr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaujahr);
                this.columnErweiterung = new global::System.Data.DataColumn("Erweiterung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErweiterung);
                this.columnGebaeudehoehe = new global::System.Data.DataColumn("Gebaeudehoehe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGebaeudehoehe);
                this.columnGebaeudeabmessung = new global::System.Data.DataColumn("Gebaeudeabmessung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGebaeudeabmessung);
                this.columnBauart = new global::System.Data.DataColumn("Bauart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBauart);
                this.columnDachform = new global::System.Data.DataColumn("Dachform", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDachform);
                this.columnArt_der_Dacheindeckung = new global::System.Data.DataColumn("Art_der_Dacheindeckung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArt_der_Dacheindeckung);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _2_Angaben_zur_baulichen_AnlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_2_Angaben_zur_baulichen_AnlageRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _3_Grundlagen_der_PruefungDataTable : global::System.Data.TypedTableBase<_3_Grundlagen_der_PruefungRow> {
            
            private global::System.Data.DataColumn columnBeschreibung;
            
            private global::System.Data.DataColumn columnBlitzschutznormen;
            
            private global::System.Data.DataColumn columnSchutzklasse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _3_Grundlagen_der_PruefungDataTable() {
                this.TableName = "3_Grundlagen_der_Pruefung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _3_Grundlagen_der_PruefungDataTable(global::System.Data.DataTable table) {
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
            public _3_Grundlagen_der_PruefungRow Add_3_Grundlagen_der_PruefungRow(string Beschreibung, string Blitzschutznormen, string Schutzklasse) {
                _3_Grundlagen_der_PruefungRow row_3_Grundlagen_der_PruefungRow = ((_3_Grundlagen_der_PruefungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Beschreibung,
                        Blitzschutznormen,
                        Schutzklasse};
                row_3_Grundlagen_der_PruefungRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_3_Grundlagen_der_PruefungRow);
                return row_3_Grundlagen_der_PruefungRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _3_Grundlagen_der_PruefungDataTable cln = ((_3_Grundlagen_der_PruefungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _3_Grundlagen_der_PruefungDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBeschreibung = base.Columns["Beschreibung"];
                this.columnBlitzschutznormen = base.Columns["Blitzschutznormen"];
                this.columnSchutzklasse = base.Columns["Schutzklasse"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnBeschreibung = new global::System.Data.DataColumn("Beschreibung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeschreibung);
                this.columnBlitzschutznormen = new global::System.Data.DataColumn("Blitzschutznormen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlitzschutznormen);
                this.columnSchutzklasse = new global::System.Data.DataColumn("Schutzklasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchutzklasse);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _3_Grundlagen_der_PruefungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_3_Grundlagen_der_PruefungRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _4_Umfang_der_PruefungDataTable : global::System.Data.TypedTableBase<_4_Umfang_der_PruefungRow> {
            
            private global::System.Data.DataColumn columnUmfang;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _4_Umfang_der_PruefungDataTable() {
                this.TableName = "4_Umfang_der_Pruefung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _4_Umfang_der_PruefungDataTable(global::System.Data.DataTable table) {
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
            public _4_Umfang_der_PruefungRow Add_4_Umfang_der_PruefungRow(string Umfang) {
                _4_Umfang_der_PruefungRow row_4_Umfang_der_PruefungRow = ((_4_Umfang_der_PruefungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Umfang};
                row_4_Umfang_der_PruefungRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_4_Umfang_der_PruefungRow);
                return row_4_Umfang_der_PruefungRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _4_Umfang_der_PruefungDataTable cln = ((_4_Umfang_der_PruefungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _4_Umfang_der_PruefungDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnUmfang = base.Columns["Umfang"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnUmfang = new global::System.Data.DataColumn("Umfang", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUmfang);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _4_Umfang_der_PruefungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_4_Umfang_der_PruefungRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _5_Art_der_PruefungDataTable : global::System.Data.TypedTableBase<_5_Art_der_PruefungRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _5_Art_der_PruefungDataTable() {
                this.TableName = "5_Art_der_Pruefung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _5_Art_der_PruefungDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _5_Art_der_PruefungDataTable cln = ((_5_Art_der_PruefungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _5_Art_der_PruefungDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _5_Art_der_PruefungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_5_Art_der_PruefungRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _6_Angaben_zur_PruefungDataTable : global::System.Data.TypedTableBase<_6_Angaben_zur_PruefungRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _6_Angaben_zur_PruefungDataTable() {
                this.TableName = "6_Angaben_zur_Pruefung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _6_Angaben_zur_PruefungDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _6_Angaben_zur_PruefungDataTable cln = ((_6_Angaben_zur_PruefungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _6_Angaben_zur_PruefungDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _6_Angaben_zur_PruefungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_6_Angaben_zur_PruefungRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_FangeinrichtungenDataTable : global::System.Data.TypedTableBase<_7_FangeinrichtungenRow> {
            
            private global::System.Data.DataColumn columnZeichnungsnummer;
            
            private global::System.Data.DataColumn columnMaschenweite;
            
            private global::System.Data.DataColumn columnSchutzwinkel;
            
            private global::System.Data.DataColumn columnFangeinrichtung;
            
            private global::System.Data.DataColumn columnWerkstoff;
            
            private global::System.Data.DataColumn columnDachaufbauten;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_FangeinrichtungenDataTable() {
                this.TableName = "7_Fangeinrichtungen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_FangeinrichtungenDataTable(global::System.Data.DataTable table) {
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
            public _7_FangeinrichtungenRow Add_7_FangeinrichtungenRow(string Zeichnungsnummer, string Maschenweite, string Schutzwinkel, string Fangeinrichtung, string Werkstoff, string Dachaufbauten, string Sonstiges) {
                _7_FangeinrichtungenRow row_7_FangeinrichtungenRow = ((_7_FangeinrichtungenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Zeichnungsnummer,
                        Maschenweite,
                        Schutzwinkel,
                        Fangeinrichtung,
                        Werkstoff,
                        Dachaufbauten,
                        Sonstiges};
                row_7_FangeinrichtungenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_FangeinrichtungenRow);
                return row_7_FangeinrichtungenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_FangeinrichtungenDataTable cln = ((_7_FangeinrichtungenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_FangeinrichtungenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnZeichnungsnummer = base.Columns["Zeichnungsnummer"];
                this.columnMaschenweite = base.Columns["Maschenweite"];
                this.columnSchutzwinkel = base.Columns["Schutzwinkel"];
                this.columnFangeinrichtung = base.Columns["Fangeinrichtung"];
                this.columnWerkstoff = base.Columns["Werkstoff"];
                this.columnDachaufbauten = base.Columns["Dachaufbauten"];
                this.columnSonstiges = base.Columns["Sonstiges"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnZeichnungsnummer = new global::System.Data.DataColumn("Zeichnungsnummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZeichnungsnummer);
                this.columnMaschenweite = new global::System.Data.DataColumn("Maschenweite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaschenweite);
                this.columnSchutzwinkel = new global::System.Data.DataColumn("Schutzwinkel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchutzwinkel);
                this.columnFangeinrichtung = new global::System.Data.DataColumn("Fangeinrichtung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFangeinrichtung);
                this.columnWerkstoff = new global::System.Data.DataColumn("Werkstoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWerkstoff);
                this.columnDachaufbauten = new global::System.Data.DataColumn("Dachaufbauten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDachaufbauten);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_FangeinrichtungenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_FangeinrichtungenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_AbleitungseinrichtungenDataTable : global::System.Data.TypedTableBase<_7_AbleitungseinrichtungenRow> {
            
            private global::System.Data.DataColumn columnAbleitung;
            
            private global::System.Data.DataColumn columnWerkstoff;
            
            private global::System.Data.DataColumn columnQuerschnitt;
            
            private global::System.Data.DataColumn columnAnzahl;
            
            private global::System.Data.DataColumn columnAnzahl_Ableitungen;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_AbleitungseinrichtungenDataTable() {
                this.TableName = "7_Ableitungseinrichtungen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_AbleitungseinrichtungenDataTable(global::System.Data.DataTable table) {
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
            public _7_AbleitungseinrichtungenRow Add_7_AbleitungseinrichtungenRow(string Ableitung, string Werkstoff, string Querschnitt, string Anzahl, string Anzahl_Ableitungen, string Sonstiges) {
                _7_AbleitungseinrichtungenRow row_7_AbleitungseinrichtungenRow = ((_7_AbleitungseinrichtungenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ableitung,
                        Werkstoff,
                        Querschnitt,
                        Anzahl,
                        Anzahl_Ableitungen,
                        Sonstiges};
                row_7_AbleitungseinrichtungenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_AbleitungseinrichtungenRow);
                return row_7_AbleitungseinrichtungenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_AbleitungseinrichtungenDataTable cln = ((_7_AbleitungseinrichtungenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_AbleitungseinrichtungenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAbleitung = base.Columns["Ableitung"];
                this.columnWerkstoff = base.Columns["Werkstoff"];
                this.columnQuerschnitt = base.Columns["Querschnitt"];
                this.columnAnzahl = base.Columns["Anzahl"];
                this.columnAnzahl_Ableitungen = base.Columns["Anzahl_Ableitungen"];
                this.columnSonstiges = base.Columns["Sonstiges"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAbleitung = new global::System.Data.DataColumn("Ableitung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbleitung);
                this.columnWerkstoff = new global::System.Data.DataColumn("Werkstoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWerkstoff);
                this.columnQuerschnitt = new global::System.Data.DataColumn("Querschnitt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuerschnitt);
                this.columnAnzahl = new global::System.Data.DataColumn("Anzahl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl);
                this.columnAnzahl_Ableitungen = new global::System.Data.DataColumn("Anzahl_Ableitungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_Ableitungen);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_AbleitungseinrichtungenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_AbleitungseinrichtungenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_ErdungsanlageDataTable : global::System.Data.TypedTableBase<_7_ErdungsanlageRow> {
            
            private global::System.Data.DataColumn columnWerkstoff;
            
            private global::System.Data.DataColumn columnErdung_metrisches_Segment;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            private global::System.Data.DataColumn columnAnzahl_der_EP_in_das_Segment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_ErdungsanlageDataTable() {
                this.TableName = "7_Erdungsanlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_ErdungsanlageDataTable(global::System.Data.DataTable table) {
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
            public _7_ErdungsanlageRow Add_7_ErdungsanlageRow(string Werkstoff, string Erdung_metrisches_Segment, string Sonstiges, string Anzahl_der_EP_in_das_Segment) {
                _7_ErdungsanlageRow row_7_ErdungsanlageRow = ((_7_ErdungsanlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Werkstoff,
                        Erdung_metrisches_Segment,
                        Sonstiges,
                        Anzahl_der_EP_in_das_Segment};
                row_7_ErdungsanlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_ErdungsanlageRow);
                return row_7_ErdungsanlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_ErdungsanlageDataTable cln = ((_7_ErdungsanlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_ErdungsanlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnWerkstoff = base.Columns["Werkstoff"];
                this.columnErdung_metrisches_Segment = base.Columns["Erdung_metrisches_Segment"];
                this.columnSonstiges = base.Columns["Sonstiges"];
                this.columnAnzahl_der_EP_in_das_Segment = base.Columns["Anzahl_der_EP_in_das_Segment"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnWerkstoff = new global::System.Data.DataColumn("Werkstoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWerkstoff);
                this.columnErdung_metrisches_Segment = new global::System.Data.DataColumn("Erdung_metrisches_Segment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErdung_metrisches_Segment);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
                this.columnAnzahl_der_EP_in_das_Segment = new global::System.Data.DataColumn("Anzahl_der_EP_in_das_Segment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_der_EP_in_das_Segment);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_ErdungsanlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_ErdungsanlageRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_TrennungsabstandDataTable : global::System.Data.TypedTableBase<_7_TrennungsabstandRow> {
            
            private global::System.Data.DataColumn columnGefahrenpunkt;
            
            private global::System.Data.DataColumn columnTrennungsabstand;
            
            private global::System.Data.DataColumn columnMassnahmen;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_TrennungsabstandDataTable() {
                this.TableName = "7_Trennungsabstand";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_TrennungsabstandDataTable(global::System.Data.DataTable table) {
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
            public _7_TrennungsabstandRow Add_7_TrennungsabstandRow(string Gefahrenpunkt, string Trennungsabstand, string Massnahmen, string Sonstiges) {
                _7_TrennungsabstandRow row_7_TrennungsabstandRow = ((_7_TrennungsabstandRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Gefahrenpunkt,
                        Trennungsabstand,
                        Massnahmen,
                        Sonstiges};
                row_7_TrennungsabstandRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_TrennungsabstandRow);
                return row_7_TrennungsabstandRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_TrennungsabstandDataTable cln = ((_7_TrennungsabstandDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_TrennungsabstandDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGefahrenpunkt = base.Columns["Gefahrenpunkt"];
                this.columnTrennungsabstand = base.Columns["Trennungsabstand"];
                this.columnMassnahmen = base.Columns["Massnahmen"];
                this.columnSonstiges = base.Columns["Sonstiges"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnGefahrenpunkt = new global::System.Data.DataColumn("Gefahrenpunkt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGefahrenpunkt);
                this.columnTrennungsabstand = new global::System.Data.DataColumn("Trennungsabstand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrennungsabstand);
                this.columnMassnahmen = new global::System.Data.DataColumn("Massnahmen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMassnahmen);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_TrennungsabstandRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_TrennungsabstandRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable : global::System.Data.TypedTableBase<_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow> {
            
            private global::System.Data.DataColumn columnBlitzkugelradius_Laenge_der_Falschfangspitze;
            
            private global::System.Data.DataColumn columnAnschlussort;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable() {
                this.TableName = "7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable(global::System.Data.DataTable table) {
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
            public _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow Add_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow(string Blitzkugelradius_Laenge_der_Falschfangspitze, string Anschlussort, string Sonstiges) {
                _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow row_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow = ((_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Blitzkugelradius_Laenge_der_Falschfangspitze,
                        Anschlussort,
                        Sonstiges};
                row_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow);
                return row_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable cln = ((_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBlitzkugelradius_Laenge_der_Falschfangspitze = base.Columns["Blitzkugelradius_Laenge_der_Falschfangspitze"];
                this.columnAnschlussort = base.Columns["Anschlussort"];
                this.columnSonstiges = base.Columns["Sonstiges"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnBlitzkugelradius_Laenge_der_Falschfangspitze = new global::System.Data.DataColumn("Blitzkugelradius_Laenge_der_Falschfangspitze", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlitzkugelradius_Laenge_der_Falschfangspitze);
                this.columnAnschlussort = new global::System.Data.DataColumn("Anschlussort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnschlussort);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable : global::System.Data.TypedTableBase<_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow> {
            
            private global::System.Data.DataColumn columnSystemform;
            
            private global::System.Data.DataColumn columnSPD_Typ1;
            
            private global::System.Data.DataColumn columnSonstiges;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable() {
                this.TableName = "7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable(global::System.Data.DataTable table) {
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
            public _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow Add_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow(string Systemform, string SPD_Typ1, string Sonstiges) {
                _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow row_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow = ((_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Systemform,
                        SPD_Typ1,
                        Sonstiges};
                row_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow);
                return row_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable cln = ((_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSystemform = base.Columns["Systemform"];
                this.columnSPD_Typ1 = base.Columns["SPD_Typ1"];
                this.columnSonstiges = base.Columns["Sonstiges"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSystemform = new global::System.Data.DataColumn("Systemform", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemform);
                this.columnSPD_Typ1 = new global::System.Data.DataColumn("SPD_Typ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPD_Typ1);
                this.columnSonstiges = new global::System.Data.DataColumn("Sonstiges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSonstiges);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable : global::System.Data.TypedTableBase<_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow> {
            
            private global::System.Data.DataColumn columnDaten;
            
            private global::System.Data.DataColumn columnMSR_Technik;
            
            private global::System.Data.DataColumn columnKoaxiale_Leitung;
            
            private global::System.Data.DataColumn columnBlitzstrom_Typ1;
            
            private global::System.Data.DataColumn columnBlitzstrom_Typ1_2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable() {
                this.TableName = "7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable(global::System.Data.DataTable table) {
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
            public _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow Add_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow(string Daten, string MSR_Technik, string Koaxiale_Leitung, string Blitzstrom_Typ1, string Blitzstrom_Typ1_2) {
                _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow row_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow = ((_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Daten,
                        MSR_Technik,
                        Koaxiale_Leitung,
                        Blitzstrom_Typ1,
                        Blitzstrom_Typ1_2};
                row_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow);
                return row_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable cln = ((_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnDaten = base.Columns["Daten"];
                this.columnMSR_Technik = base.Columns["MSR_Technik"];
                this.columnKoaxiale_Leitung = base.Columns["Koaxiale_Leitung"];
                this.columnBlitzstrom_Typ1 = base.Columns["Blitzstrom_Typ1"];
                this.columnBlitzstrom_Typ1_2 = base.Columns["Blitzstrom_Typ1_2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnDaten = new global::System.Data.DataColumn("Daten", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaten);
                this.columnMSR_Technik = new global::System.Data.DataColumn("MSR_Technik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSR_Technik);
                this.columnKoaxiale_Leitung = new global::System.Data.DataColumn("Koaxiale_Leitung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKoaxiale_Leitung);
                this.columnBlitzstrom_Typ1 = new global::System.Data.DataColumn("Blitzstrom_Typ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlitzstrom_Typ1);
                this.columnBlitzstrom_Typ1_2 = new global::System.Data.DataColumn("Blitzstrom_Typ1_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlitzstrom_Typ1_2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _8_Pruefung_der_technischen_UnterlagenDataTable : global::System.Data.TypedTableBase<_8_Pruefung_der_technischen_UnterlagenRow> {
            
            private global::System.Data.DataColumn columnOrdnung;
            
            private global::System.Data.DataColumn columnOrdnung_Text;
            
            private global::System.Data.DataColumn columnVollstaendig;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _8_Pruefung_der_technischen_UnterlagenDataTable() {
                this.TableName = "8_Pruefung_der_technischen_Unterlagen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _8_Pruefung_der_technischen_UnterlagenDataTable(global::System.Data.DataTable table) {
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
            public _8_Pruefung_der_technischen_UnterlagenRow Add_8_Pruefung_der_technischen_UnterlagenRow(string Ordnung, string Ordnung_Text, string Vollstaendig) {
                _8_Pruefung_der_technischen_UnterlagenRow row_8_Pruefung_der_technischen_UnterlagenRow = ((_8_Pruefung_der_technischen_UnterlagenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ordnung,
                        Ordnung_Text,
                        Vollstaendig};
                row_8_Pruefung_der_technischen_UnterlagenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_8_Pruefung_der_technischen_UnterlagenRow);
                return row_8_Pruefung_der_technischen_UnterlagenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _8_Pruefung_der_technischen_UnterlagenDataTable cln = ((_8_Pruefung_der_technischen_UnterlagenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _8_Pruefung_der_technischen_UnterlagenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnOrdnung = base.Columns["Ordnung"];
                this.columnOrdnung_Text = base.Columns["Ordnung_Text"];
                this.columnVollstaendig = base.Columns["Vollstaendig"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnOrdnung = new global::System.Data.DataColumn("Ordnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdnung);
                this.columnOrdnung_Text = new global::System.Data.DataColumn("Ordnung_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrdnung_Text);
                this.columnVollstaendig = new global::System.Data.DataColumn("Vollstaendig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVollstaendig);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _8_Pruefung_der_technischen_UnterlagenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_8_Pruefung_der_technischen_UnterlagenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _11_Gesamt_Erdungswiderstand_der_AnlageDataTable : global::System.Data.TypedTableBase<_11_Gesamt_Erdungswiderstand_der_AnlageRow> {
            
            private global::System.Data.DataColumn columnAnzeige;
            
            private global::System.Data.DataColumn columnMessung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _11_Gesamt_Erdungswiderstand_der_AnlageDataTable() {
                this.TableName = "11_Gesamt_Erdungswiderstand_der_Anlage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _11_Gesamt_Erdungswiderstand_der_AnlageDataTable(global::System.Data.DataTable table) {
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
            public _11_Gesamt_Erdungswiderstand_der_AnlageRow Add_11_Gesamt_Erdungswiderstand_der_AnlageRow(string Anzeige, string Messung) {
                _11_Gesamt_Erdungswiderstand_der_AnlageRow row_11_Gesamt_Erdungswiderstand_der_AnlageRow = ((_11_Gesamt_Erdungswiderstand_der_AnlageRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Anzeige,
                        Messung};
                row_11_Gesamt_Erdungswiderstand_der_AnlageRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_11_Gesamt_Erdungswiderstand_der_AnlageRow);
                return row_11_Gesamt_Erdungswiderstand_der_AnlageRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _11_Gesamt_Erdungswiderstand_der_AnlageDataTable cln = ((_11_Gesamt_Erdungswiderstand_der_AnlageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _11_Gesamt_Erdungswiderstand_der_AnlageDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnAnzeige = base.Columns["Anzeige"];
                this.columnMessung = base.Columns["Messung"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnAnzeige = new global::System.Data.DataColumn("Anzeige", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzeige);
                this.columnMessung = new global::System.Data.DataColumn("Messung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessung);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _11_Gesamt_Erdungswiderstand_der_AnlageRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_11_Gesamt_Erdungswiderstand_der_AnlageRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _12_PruefberichtDataTable : global::System.Data.TypedTableBase<_12_PruefberichtRow> {
            
            private global::System.Data.DataColumn columnMaengel;
            
            private global::System.Data.DataColumn columnMaengel_Text;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _12_PruefberichtDataTable() {
                this.TableName = "12_Pruefbericht";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _12_PruefberichtDataTable(global::System.Data.DataTable table) {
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
            public _12_PruefberichtRow Add_12_PruefberichtRow(string Maengel, string Maengel_Text) {
                _12_PruefberichtRow row_12_PruefberichtRow = ((_12_PruefberichtRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Maengel,
                        Maengel_Text};
                row_12_PruefberichtRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_12_PruefberichtRow);
                return row_12_PruefberichtRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _12_PruefberichtDataTable cln = ((_12_PruefberichtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _12_PruefberichtDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnMaengel = base.Columns["Maengel"];
                this.columnMaengel_Text = base.Columns["Maengel_Text"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnMaengel = new global::System.Data.DataColumn("Maengel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaengel);
                this.columnMaengel_Text = new global::System.Data.DataColumn("Maengel_Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaengel_Text);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _12_PruefberichtRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_12_PruefberichtRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable : global::System.Data.TypedTableBase<_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow> {
            
            private global::System.Data.DataColumn columnIntervall_zwischen_den_vollstaendigen_Pruefungen;
            
            private global::System.Data.DataColumn columnNaechste_Pruefung_im_Jahr;
            
            private global::System.Data.DataColumn columnAnzahl_Seiten_Pruefbericht;
            
            private global::System.Data.DataColumn columnAnzahl_Seiten_Zeichnungen;
            
            private global::System.Data.DataColumn columnAnzahl_Fotos_zum_Pruefbericht;
            
            private global::System.Data.DataColumn columnAnzahl_Seiten_Anlagen_insg;
            
            private global::System.Data.DataColumn columnAnlagen_zum_Pruefbericht;
            
            private global::System.Data.DataColumn columnZeichnungs_Nr;
            
            private global::System.Data.DataColumn columnHinweise_fuer_den_Eigentuemer_der_Anlagen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable() {
                this.TableName = "13_Angaben_nach_der_Vorgabe_von_Behoerden";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable(global::System.Data.DataTable table) {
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
            public _13_Angaben_nach_der_Vorgabe_von_BehoerdenRow Add_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow(string Intervall_zwischen_den_vollstaendigen_Pruefungen, string Naechste_Pruefung_im_Jahr, string Anzahl_Seiten_Pruefbericht, string Anzahl_Seiten_Zeichnungen, string Anzahl_Fotos_zum_Pruefbericht, string Anzahl_Seiten_Anlagen_insg, string Anlagen_zum_Pruefbericht, string Zeichnungs_Nr, string Hinweise_fuer_den_Eigentuemer_der_Anlagen) {
                _13_Angaben_nach_der_Vorgabe_von_BehoerdenRow row_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow = ((_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Intervall_zwischen_den_vollstaendigen_Pruefungen,
                        Naechste_Pruefung_im_Jahr,
                        Anzahl_Seiten_Pruefbericht,
                        Anzahl_Seiten_Zeichnungen,
                        Anzahl_Fotos_zum_Pruefbericht,
                        Anzahl_Seiten_Anlagen_insg,
                        Anlagen_zum_Pruefbericht,
                        Zeichnungs_Nr,
                        Hinweise_fuer_den_Eigentuemer_der_Anlagen};
                row_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow);
                return row_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable cln = ((_13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIntervall_zwischen_den_vollstaendigen_Pruefungen = base.Columns["Intervall_zwischen_den_vollstaendigen_Pruefungen"];
                this.columnNaechste_Pruefung_im_Jahr = base.Columns["Naechste_Pruefung_im_Jahr"];
                this.columnAnzahl_Seiten_Pruefbericht = base.Columns["Anzahl_Seiten_Pruefbericht"];
                this.columnAnzahl_Seiten_Zeichnungen = base.Columns["Anzahl_Seiten_Zeichnungen"];
                this.columnAnzahl_Fotos_zum_Pruefbericht = base.Columns["Anzahl_Fotos_zum_Pruefbericht"];
                this.columnAnzahl_Seiten_Anlagen_insg = base.Columns["Anzahl_Seiten_Anlagen_insg"];
                this.columnAnlagen_zum_Pruefbericht = base.Columns["Anlagen_zum_Pruefbericht"];
                this.columnZeichnungs_Nr = base.Columns["Zeichnungs_Nr"];
                this.columnHinweise_fuer_den_Eigentuemer_der_Anlagen = base.Columns["Hinweise_fuer_den_Eigentuemer_der_Anlagen"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnIntervall_zwischen_den_vollstaendigen_Pruefungen = new global::System.Data.DataColumn("Intervall_zwischen_den_vollstaendigen_Pruefungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall_zwischen_den_vollstaendigen_Pruefungen);
                this.columnNaechste_Pruefung_im_Jahr = new global::System.Data.DataColumn("Naechste_Pruefung_im_Jahr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaechste_Pruefung_im_Jahr);
                this.columnAnzahl_Seiten_Pruefbericht = new global::System.Data.DataColumn("Anzahl_Seiten_Pruefbericht", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_Seiten_Pruefbericht);
                this.columnAnzahl_Seiten_Zeichnungen = new global::System.Data.DataColumn("Anzahl_Seiten_Zeichnungen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_Seiten_Zeichnungen);
                this.columnAnzahl_Fotos_zum_Pruefbericht = new global::System.Data.DataColumn("Anzahl_Fotos_zum_Pruefbericht", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_Fotos_zum_Pruefbericht);
                this.columnAnzahl_Seiten_Anlagen_insg = new global::System.Data.DataColumn("Anzahl_Seiten_Anlagen_insg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnzahl_Seiten_Anlagen_insg);
                this.columnAnlagen_zum_Pruefbericht = new global::System.Data.DataColumn("Anlagen_zum_Pruefbericht", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnlagen_zum_Pruefbericht);
                this.columnZeichnungs_Nr = new global::System.Data.DataColumn("Zeichnungs_Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZeichnungs_Nr);
                this.columnHinweise_fuer_den_Eigentuemer_der_Anlagen = new global::System.Data.DataColumn("Hinweise_fuer_den_Eigentuemer_der_Anlagen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHinweise_fuer_den_Eigentuemer_der_Anlagen);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _13_Angaben_nach_der_Vorgabe_von_BehoerdenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_13_Angaben_nach_der_Vorgabe_von_BehoerdenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class UnterschriftDataTable : global::System.Data.TypedTableBase<UnterschriftRow> {
            
            private global::System.Data.DataColumn columnOrt;
            
            private global::System.Data.DataColumn columnDatum;
            
            private global::System.Data.DataColumn columnUnterschrift_des_Pruefers;
            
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
            public global::System.Data.DataColumn Unterschrift_des_PruefersColumn {
                get {
                    return this.columnUnterschrift_des_Pruefers;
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
            public UnterschriftRow AddUnterschriftRow(string Ort, string Datum, byte[] Unterschrift_des_Pruefers, byte[] Firmenlogo) {
                UnterschriftRow rowUnterschriftRow = ((UnterschriftRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ort,
                        Datum,
                        Unterschrift_des_Pruefers,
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
                this.columnUnterschrift_des_Pruefers = base.Columns["Unterschrift_des_Pruefers"];
                this.columnFirmenlogo = base.Columns["Firmenlogo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnOrt = new global::System.Data.DataColumn("Ort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrt);
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum);
                this.columnUnterschrift_des_Pruefers = new global::System.Data.DataColumn("Unterschrift_des_Pruefers", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnterschrift_des_Pruefers);
                this.columnFirmenlogo = new global::System.Data.DataColumn("Firmenlogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirmenlogo);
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
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AllgemeinesDataTable : global::System.Data.TypedTableBase<AllgemeinesRow> {
            
            private global::System.Data.DataColumn columnPruefbericht_Nr;
            
            private global::System.Data.DataColumn columnDatum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AllgemeinesDataTable() {
                this.TableName = "Allgemeines";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AllgemeinesDataTable(global::System.Data.DataTable table) {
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
            public AllgemeinesRow AddAllgemeinesRow(string Pruefbericht_Nr, string Datum) {
                AllgemeinesRow rowAllgemeinesRow = ((AllgemeinesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Pruefbericht_Nr,
                        Datum};
                rowAllgemeinesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAllgemeinesRow);
                return rowAllgemeinesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                AllgemeinesDataTable cln = ((AllgemeinesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AllgemeinesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPruefbericht_Nr = base.Columns["Pruefbericht_Nr"];
                this.columnDatum = base.Columns["Datum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPruefbericht_Nr = new global::System.Data.DataColumn("Pruefbericht_Nr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefbericht_Nr);
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AllgemeinesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(AllgemeinesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _10_1_Messen_IDataTable : global::System.Data.TypedTableBase<_10_1_Messen_IRow> {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnErgebnis;
            
            private global::System.Data.DataColumn columnBemerkung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _10_1_Messen_IDataTable() {
                this.TableName = "10_1_Messen_I";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_1_Messen_IDataTable(global::System.Data.DataTable table) {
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
            public _10_1_Messen_IRow Add_10_1_Messen_IRow(string Name, string Ergebnis, string Bemerkung) {
                _10_1_Messen_IRow row_10_1_Messen_IRow = ((_10_1_Messen_IRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Ergebnis,
                        Bemerkung};
                row_10_1_Messen_IRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_10_1_Messen_IRow);
                return row_10_1_Messen_IRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _10_1_Messen_IDataTable cln = ((_10_1_Messen_IDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _10_1_Messen_IDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnErgebnis = base.Columns["Ergebnis"];
                this.columnBemerkung = base.Columns["Bemerkung"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnErgebnis = new global::System.Data.DataColumn("Ergebnis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErgebnis);
                this.columnBemerkung = new global::System.Data.DataColumn("Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBemerkung);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _10_1_Messen_IRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_10_1_Messen_IRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _10_2_Messen_IIDataTable : global::System.Data.TypedTableBase<_10_2_Messen_IIRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _10_2_Messen_IIDataTable() {
                this.TableName = "10_2_Messen_II";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_2_Messen_IIDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _10_2_Messen_IIDataTable cln = ((_10_2_Messen_IIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _10_2_Messen_IIDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _10_2_Messen_IIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_10_2_Messen_IIRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _10_3_Messen_IIIDataTable : global::System.Data.TypedTableBase<_10_3_Messen_IIIRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _10_3_Messen_IIIDataTable() {
                this.TableName = "10_3_Messen_III";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_3_Messen_IIIDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                _10_3_Messen_IIIDataTable cln = ((_10_3_Messen_IIIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _10_3_Messen_IIIDataTable();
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _10_3_Messen_IIIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_10_3_Messen_IIIRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RE_MessungenDataTable : global::System.Data.TypedTableBase<RE_MessungenRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columntext;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public RE_MessungenDataTable() {
                this.TableName = "RE_Messungen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal RE_MessungenDataTable(global::System.Data.DataTable table) {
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
            public RE_MessungenRow AddRE_MessungenRow(string value, string text) {
                RE_MessungenRow rowRE_MessungenRow = ((RE_MessungenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        value,
                        text};
                rowRE_MessungenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRE_MessungenRow);
                return rowRE_MessungenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                RE_MessungenDataTable cln = ((RE_MessungenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RE_MessungenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnvalue = base.Columns["value"];
                this.columntext = base.Columns["text"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columntext = new global::System.Data.DataColumn("text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext);
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RE_MessungenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(RE_MessungenRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _10_1_Messen_IbDataTable : global::System.Data.TypedTableBase<_10_1_Messen_IbRow> {
            
            private global::System.Data.DataColumn columnGas_0;
            
            private global::System.Data.DataColumn columnGas_1;
            
            private global::System.Data.DataColumn columnGas_2;
            
            private global::System.Data.DataColumn columnWasser_0;
            
            private global::System.Data.DataColumn columnWasser_1;
            
            private global::System.Data.DataColumn columnWasser_2;
            
            private global::System.Data.DataColumn columnHeizung_0;
            
            private global::System.Data.DataColumn columnHeizung_1;
            
            private global::System.Data.DataColumn columnHeizung_2;
            
            private global::System.Data.DataColumn columnLueftung_0;
            
            private global::System.Data.DataColumn columnLueftung_1;
            
            private global::System.Data.DataColumn columnLueftung_2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public _10_1_Messen_IbDataTable() {
                this.TableName = "10_1_Messen_Ib";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_1_Messen_IbDataTable(global::System.Data.DataTable table) {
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
            public _10_1_Messen_IbRow Add_10_1_Messen_IbRow(string Gas_0, string Gas_1, string Gas_2, string Wasser_0, string Wasser_1, string Wasser_2, string Heizung_0, string Heizung_1, string Heizung_2, string Lueftung_0, string Lueftung_1, string Lueftung_2) {
                _10_1_Messen_IbRow row_10_1_Messen_IbRow = ((_10_1_Messen_IbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Gas_0,
                        Gas_1,
                        Gas_2,
                        Wasser_0,
                        Wasser_1,
                        Wasser_2,
                        Heizung_0,
                        Heizung_1,
                        Heizung_2,
                        Lueftung_0,
                        Lueftung_1,
                        Lueftung_2};
                row_10_1_Messen_IbRow.ItemArray = columnValuesArray;
                this.Rows.Add(row_10_1_Messen_IbRow);
                return row_10_1_Messen_IbRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                _10_1_Messen_IbDataTable cln = ((_10_1_Messen_IbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _10_1_Messen_IbDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnGas_0 = base.Columns["Gas_0"];
                this.columnGas_1 = base.Columns["Gas_1"];
                this.columnGas_2 = base.Columns["Gas_2"];
                this.columnWasser_0 = base.Columns["Wasser_0"];
                this.columnWasser_1 = base.Columns["Wasser_1"];
                this.columnWasser_2 = base.Columns["Wasser_2"];
                this.columnHeizung_0 = base.Columns["Heizung_0"];
                this.columnHeizung_1 = base.Columns["Heizung_1"];
                this.columnHeizung_2 = base.Columns["Heizung_2"];
                this.columnLueftung_0 = base.Columns["Lueftung_0"];
                this.columnLueftung_1 = base.Columns["Lueftung_1"];
                this.columnLueftung_2 = base.Columns["Lueftung_2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnGas_0 = new global::System.Data.DataColumn("Gas_0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGas_0);
                this.columnGas_1 = new global::System.Data.DataColumn("Gas_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGas_1);
                this.columnGas_2 = new global::System.Data.DataColumn("Gas_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGas_2);
                this.columnWasser_0 = new global::System.Data.DataColumn("Wasser_0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWasser_0);
                this.columnWasser_1 = new global::System.Data.DataColumn("Wasser_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWasser_1);
                this.columnWasser_2 = new global::System.Data.DataColumn("Wasser_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWasser_2);
                this.columnHeizung_0 = new global::System.Data.DataColumn("Heizung_0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeizung_0);
                this.columnHeizung_1 = new global::System.Data.DataColumn("Heizung_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeizung_1);
                this.columnHeizung_2 = new global::System.Data.DataColumn("Heizung_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeizung_2);
                this.columnLueftung_0 = new global::System.Data.DataColumn("Lueftung_0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLueftung_0);
                this.columnLueftung_1 = new global::System.Data.DataColumn("Lueftung_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLueftung_1);
                this.columnLueftung_2 = new global::System.Data.DataColumn("Lueftung_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLueftung_2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _10_1_Messen_IbRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(_10_1_Messen_IbRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DUMMYRow : global::System.Data.DataRow {
            
            private DUMMYDataTable tableDUMMY;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DUMMYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDUMMY = ((DUMMYDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _9_Pruefung_durch_BesichtigungRow : global::System.Data.DataRow {
            
            private _9_Pruefung_durch_BesichtigungDataTable table9_Pruefung_durch_Besichtigung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _9_Pruefung_durch_BesichtigungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table9_Pruefung_durch_Besichtigung = ((_9_Pruefung_durch_BesichtigungDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _1_Anschrift_PruefobjektRow : global::System.Data.DataRow {
            
            private _1_Anschrift_PruefobjektDataTable table1_Anschrift_Pruefobjekt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_PruefobjektRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table1_Anschrift_Pruefobjekt = ((_1_Anschrift_PruefobjektDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _1_Objekteigentuemer_AuftraggeberRow : global::System.Data.DataRow {
            
            private _1_Objekteigentuemer_AuftraggeberDataTable table1_Objekteigentuemer_Auftraggeber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Objekteigentuemer_AuftraggeberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table1_Objekteigentuemer_Auftraggeber = ((_1_Objekteigentuemer_AuftraggeberDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _1_Anschrift_PrueferRow : global::System.Data.DataRow {
            
            private _1_Anschrift_PrueferDataTable table1_Anschrift_Pruefer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_PrueferRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table1_Anschrift_Pruefer = ((_1_Anschrift_PrueferDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _1_Anschrift_Errichter_BlitzschutzsystemRow : global::System.Data.DataRow {
            
            private _1_Anschrift_Errichter_BlitzschutzsystemDataTable table1_Anschrift_Errichter_Blitzschutzsystem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _1_Anschrift_Errichter_BlitzschutzsystemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table1_Anschrift_Errichter_Blitzschutzsystem = ((_1_Anschrift_Errichter_BlitzschutzsystemDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _2_Angaben_zur_baulichen_AnlageRow : global::System.Data.DataRow {
            
            private _2_Angaben_zur_baulichen_AnlageDataTable table2_Angaben_zur_baulichen_Anlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _2_Angaben_zur_baulichen_AnlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table2_Angaben_zur_baulichen_Anlage = ((_2_Angaben_zur_baulichen_AnlageDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _3_Grundlagen_der_PruefungRow : global::System.Data.DataRow {
            
            private _3_Grundlagen_der_PruefungDataTable table3_Grundlagen_der_Pruefung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _3_Grundlagen_der_PruefungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table3_Grundlagen_der_Pruefung = ((_3_Grundlagen_der_PruefungDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _4_Umfang_der_PruefungRow : global::System.Data.DataRow {
            
            private _4_Umfang_der_PruefungDataTable table4_Umfang_der_Pruefung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _4_Umfang_der_PruefungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table4_Umfang_der_Pruefung = ((_4_Umfang_der_PruefungDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _5_Art_der_PruefungRow : global::System.Data.DataRow {
            
            private _5_Art_der_PruefungDataTable table5_Art_der_Pruefung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _5_Art_der_PruefungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table5_Art_der_Pruefung = ((_5_Art_der_PruefungDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _6_Angaben_zur_PruefungRow : global::System.Data.DataRow {
            
            private _6_Angaben_zur_PruefungDataTable table6_Angaben_zur_Pruefung;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _6_Angaben_zur_PruefungRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table6_Angaben_zur_Pruefung = ((_6_Angaben_zur_PruefungDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_FangeinrichtungenRow : global::System.Data.DataRow {
            
            private _7_FangeinrichtungenDataTable table7_Fangeinrichtungen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_FangeinrichtungenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Fangeinrichtungen = ((_7_FangeinrichtungenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_AbleitungseinrichtungenRow : global::System.Data.DataRow {
            
            private _7_AbleitungseinrichtungenDataTable table7_Ableitungseinrichtungen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_AbleitungseinrichtungenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Ableitungseinrichtungen = ((_7_AbleitungseinrichtungenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_ErdungsanlageRow : global::System.Data.DataRow {
            
            private _7_ErdungsanlageDataTable table7_Erdungsanlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_ErdungsanlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Erdungsanlage = ((_7_ErdungsanlageDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_TrennungsabstandRow : global::System.Data.DataRow {
            
            private _7_TrennungsabstandDataTable table7_Trennungsabstand;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_TrennungsabstandRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Trennungsabstand = ((_7_TrennungsabstandDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow : global::System.Data.DataRow {
            
            private _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Blitzschutz_Potentialausgleich_zu_metallenen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_metallenen_InstallationenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow : global::System.Data.DataRow {
            
            private _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Blitzschutz_Potentialausgleich_zu_energietechnischen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_energietechnischen_InstallationenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow : global::System.Data.DataRow {
            
            private _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_Installationen = ((_7_Blitzschutz_Potentialausgleich_zu_informationstechnischen_InstallationenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _8_Pruefung_der_technischen_UnterlagenRow : global::System.Data.DataRow {
            
            private _8_Pruefung_der_technischen_UnterlagenDataTable table8_Pruefung_der_technischen_Unterlagen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _8_Pruefung_der_technischen_UnterlagenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table8_Pruefung_der_technischen_Unterlagen = ((_8_Pruefung_der_technischen_UnterlagenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _11_Gesamt_Erdungswiderstand_der_AnlageRow : global::System.Data.DataRow {
            
            private _11_Gesamt_Erdungswiderstand_der_AnlageDataTable table11_Gesamt_Erdungswiderstand_der_Anlage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _11_Gesamt_Erdungswiderstand_der_AnlageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table11_Gesamt_Erdungswiderstand_der_Anlage = ((_11_Gesamt_Erdungswiderstand_der_AnlageDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _12_PruefberichtRow : global::System.Data.DataRow {
            
            private _12_PruefberichtDataTable table12_Pruefbericht;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _12_PruefberichtRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table12_Pruefbericht = ((_12_PruefberichtDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _13_Angaben_nach_der_Vorgabe_von_BehoerdenRow : global::System.Data.DataRow {
            
            private _13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable table13_Angaben_nach_der_Vorgabe_von_Behoerden;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _13_Angaben_nach_der_Vorgabe_von_BehoerdenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table13_Angaben_nach_der_Vorgabe_von_Behoerden = ((_13_Angaben_nach_der_Vorgabe_von_BehoerdenDataTable)(this.Table));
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AllgemeinesRow : global::System.Data.DataRow {
            
            private AllgemeinesDataTable tableAllgemeines;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AllgemeinesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAllgemeines = ((AllgemeinesDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _10_1_Messen_IRow : global::System.Data.DataRow {
            
            private _10_1_Messen_IDataTable table10_1_Messen_I;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_1_Messen_IRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table10_1_Messen_I = ((_10_1_Messen_IDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _10_2_Messen_IIRow : global::System.Data.DataRow {
            
            private _10_2_Messen_IIDataTable table10_2_Messen_II;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_2_Messen_IIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table10_2_Messen_II = ((_10_2_Messen_IIDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _10_3_Messen_IIIRow : global::System.Data.DataRow {
            
            private _10_3_Messen_IIIDataTable table10_3_Messen_III;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_3_Messen_IIIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table10_3_Messen_III = ((_10_3_Messen_IIIDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RE_MessungenRow : global::System.Data.DataRow {
            
            private RE_MessungenDataTable tableRE_Messungen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal RE_MessungenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRE_Messungen = ((RE_MessungenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _10_1_Messen_IbRow : global::System.Data.DataRow {
            
            private _10_1_Messen_IbDataTable table10_1_Messen_Ib;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal _10_1_Messen_IbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table10_1_Messen_Ib = ((_10_1_Messen_IbDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
