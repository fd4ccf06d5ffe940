#pragma warning disable 1591

namespace QuariRo.Dataobjects.ProtocolDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet_Pruefung_Blitzschutzsystems : global::System.Data.DataSet {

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
    }
}

#pragma warning restore 1591
