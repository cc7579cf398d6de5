namespace TypedDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.schemaMode;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.schemaMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection TableCollection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection RelationCollection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitializeDataSet();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies the schema but leaves the typed table fields of the copy unset, so
            // they are rebound here; without it every typed accessor on the clone would point at
            // nothing.
            AnchorDataSet cln = ((AnchorDataSet)(base.Clone()));
            cln.InitializeBindings();
            // The clone keeps the source's schema mode, since base.Clone does not carry this
            // override's backing value across.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // When the XML embeds its schema, the typed tables are rebuilt from that schema;
            // otherwise the existing typed schema is assumed and the XML is read straight into it.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Clearing first keeps tables or relations from an earlier state from mixing with
                // the loaded ones.
                this.Reset();
                // An untyped set reads the XML first so its schema can be inspected before any
                // typed table is created.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // Each typed table is added only when the loaded XML contains a table of that
                // name, so a document missing a table leaves that table out rather than failing.
                if ((ds.Tables[Resources2.StringTable.DecodeString(521350)] != null)) {
                    // The lookup name and the name handed to the constructor are decoded from
                    // different keys, so a change to one must be matched in the other.
                    base.Tables.Add(new DetailDataTable(ds.Tables[Resources2.StringTable.DecodeString(521378)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521406)] != null)) {
                    base.Tables.Add(new AnchorTable2(ds.Tables[Resources2.StringTable.DecodeString(521434)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521462)] != null)) {
                    base.Tables.Add(new AnchorTable(ds.Tables[Resources2.StringTable.DecodeString(521480)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521498)] != null)) {
                    base.Tables.Add(new AnchorDataTable4(ds.Tables[Resources2.StringTable.DecodeString(521516)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521534)] != null)) {
                    base.Tables.Add(new DetailTable(ds.Tables[Resources2.StringTable.DecodeString(521562)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521590)] != null)) {
                    base.Tables.Add(new ChildTableE(ds.Tables[Resources2.StringTable.DecodeString(521618)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521646)] != null)) {
                    base.Tables.Add(new CategoryTable(ds.Tables[Resources2.StringTable.DecodeString(521670)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521694)] != null)) {
                    base.Tables.Add(new ChapterTable(ds.Tables[Resources2.StringTable.DecodeString(521714)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521734)] != null)) {
                    base.Tables.Add(new ChildTableH(ds.Tables[Resources2.StringTable.DecodeString(521754)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521774)] != null)) {
                    base.Tables.Add(new AnchorDataTable3(ds.Tables[Resources2.StringTable.DecodeString(521792)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521810)] != null)) {
                    base.Tables.Add(new ChildTable(ds.Tables[Resources2.StringTable.DecodeString(521838)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521866)] != null)) {
                    base.Tables.Add(new AccountTable(ds.Tables[Resources2.StringTable.DecodeString(521894)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521922)] != null)) {
                    base.Tables.Add(new AnchorDataTable2(ds.Tables[Resources2.StringTable.DecodeString(521940)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(521958)] != null)) {
                    base.Tables.Add(new AddressTable(ds.Tables[Resources2.StringTable.DecodeString(521986)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522014)] != null)) {
                    base.Tables.Add(new AnchorSchemaTable(ds.Tables[Resources2.StringTable.DecodeString(522028)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522042)] != null)) {
                    base.Tables.Add(new AnchorDataTable(ds.Tables[Resources2.StringTable.DecodeString(522070)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522098)] != null)) {
                    base.Tables.Add(new AnchorDetailTable(ds.Tables[Resources2.StringTable.DecodeString(522128)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522158)] != null)) {
                    base.Tables.Add(new ChildTableQ(ds.Tables[Resources2.StringTable.DecodeString(522180)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522202)] != null)) {
                    base.Tables.Add(new ChildTableR(ds.Tables[Resources2.StringTable.DecodeString(522222)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522242)] != null)) {
                    base.Tables.Add(new ArchiveTable(ds.Tables[Resources2.StringTable.DecodeString(522282)]));
                }
                if ((ds.Tables[Resources2.StringTable.DecodeString(522322)] != null)) {
                    base.Tables.Add(new AuditTable(ds.Tables[Resources2.StringTable.DecodeString(522360)]));
                }
                // Dataset-level settings are copied before the merge so that rows are compared and
                // constrained under the loaded locale and case rules.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is taken from the loaded set, so if it was off there, broken
                // keys from the file are accepted here too.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add keeps any table or column in the file that
                // has no typed counterpart, adding it as plain schema instead of dropping its
                // data; false means existing changes are not preserved over incoming rows.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Typed fields are bound only after the merge, because the tables they point at
                // exist only once the merge is done.
                this.InitializeBindings();
            }
            else {
                // Without an embedded schema the rows go into the tables already built by this
                // typed set, and the bindings are refreshed afterwards.
                this.ReadXml(reader);
                this.InitializeBindings();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and read back because WriteXmlSchema gives text,
            // while the caller needs an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound so the reader starts at the first byte written rather than at
            // the end.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void InitializeBindings() {
            // Passing true also lets each present table rebuild its column fields, which is needed
            // after loading or cloning when the column objects are new.
            this.BindTables(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void BindTables(bool initTable) {
            // Each table is looked up by name and cast to its typed class; a missing name gives
            // null, and a table of that name that is not the typed class would throw on the cast.
            this.itemTable01 = ((DetailDataTable)(base.Tables[Resources2.StringTable.DecodeString(522398)]));
            // Column setup runs only when asked and only for tables that are present, so a set
            // lacking a table leaves its field null without failing.
            if ((initTable == true)) {
                if ((this.itemTable01 != null)) {
                    // Some typed tables set up columns through InitializeColumns, others through
                    // InitVars or InitColumns; the call must match the method each table defines.
                    this.itemTable01.InitializeColumns();
                }
            }
            this.itemTable02 = ((AnchorTable2)(base.Tables[Resources2.StringTable.DecodeString(522426)]));
            if ((initTable == true)) {
                if ((this.itemTable02 != null)) {
                    this.itemTable02.InitVars();
                }
            }
            this.itemTable03 = ((AnchorTable)(base.Tables[Resources2.StringTable.DecodeString(522454)]));
            if ((initTable == true)) {
                if ((this.itemTable03 != null)) {
                    this.itemTable03.InitVars();
                }
            }
            this.detailTable = ((AnchorDataTable4)(base.Tables[Resources2.StringTable.DecodeString(522472)]));
            if ((initTable == true)) {
                if ((this.detailTable != null)) {
                    this.detailTable.InitializeColumns();
                }
            }
            this.historyTable = ((DetailTable)(base.Tables[Resources2.StringTable.DecodeString(522490)]));
            if ((initTable == true)) {
                if ((this.historyTable != null)) {
                    this.historyTable.InitVars();
                }
            }
            this.itemTable06 = ((ChildTableE)(base.Tables[Resources2.StringTable.DecodeString(522518)]));
            if ((initTable == true)) {
                if ((this.itemTable06 != null)) {
                    this.itemTable06.InitVars();
                }
            }
            this.categoryTable = ((CategoryTable)(base.Tables[Resources2.StringTable.DecodeString(522546)]));
            if ((initTable == true)) {
                if ((this.categoryTable != null)) {
                    this.categoryTable.InitVars();
                }
            }
            this.cpu = ((ChapterTable)(base.Tables[Resources2.StringTable.DecodeString(522570)]));
            if ((initTable == true)) {
                if ((this.cpu != null)) {
                    this.cpu.InitVars();
                }
            }
            this.itemTable09 = ((ChildTableH)(base.Tables[Resources2.StringTable.DecodeString(522590)]));
            if ((initTable == true)) {
                if ((this.itemTable09 != null)) {
                    this.itemTable09.InitVars();
                }
            }
            this.itemTable10 = ((AnchorDataTable3)(base.Tables[Resources2.StringTable.DecodeString(522610)]));
            if ((initTable == true)) {
                if ((this.itemTable10 != null)) {
                    // This table uses InitColumns, unlike its neighbours, so the name must stay as
                    // it is.
                    this.itemTable10.InitColumns();
                }
            }
            this.itemTable11 = ((ChildTable)(base.Tables[Resources2.StringTable.DecodeString(522628)]));
            if ((initTable == true)) {
                if ((this.itemTable11 != null)) {
                    this.itemTable11.InitVars();
                }
            }
            this.accountTable = ((AccountTable)(base.Tables[Resources2.StringTable.DecodeString(522656)]));
            if ((initTable == true)) {
                if ((this.accountTable != null)) {
                    this.accountTable.InitVars();
                }
            }
            this.contactTable = ((AnchorDataTable2)(base.Tables[Resources2.StringTable.DecodeString(522684)]));
            if ((initTable == true)) {
                if ((this.contactTable != null)) {
                    this.contactTable.InitVars();
                }
            }
            this.addressTable = ((AddressTable)(base.Tables[Resources2.StringTable.DecodeString(522702)]));
            if ((initTable == true)) {
                if ((this.addressTable != null)) {
                    this.addressTable.InitVars();
                }
            }
            this.itemTable15 = ((AnchorSchemaTable)(base.Tables[Resources2.StringTable.DecodeString(522730)]));
            if ((initTable == true)) {
                if ((this.itemTable15 != null)) {
                    this.itemTable15.InitVars();
                }
            }
            this.itemTable16 = ((AnchorDataTable)(base.Tables[Resources2.StringTable.DecodeString(522744)]));
            if ((initTable == true)) {
                if ((this.itemTable16 != null)) {
                    this.itemTable16.InitializeColumns();
                }
            }
            this.attachmentTable = ((AnchorDetailTable)(base.Tables[Resources2.StringTable.DecodeString(522772)]));
            if ((initTable == true)) {
                if ((this.attachmentTable != null)) {
                    this.attachmentTable.InitVars();
                }
            }
            this.itemTable18 = ((ChildTableQ)(base.Tables[Resources2.StringTable.DecodeString(522802)]));
            if ((initTable == true)) {
                if ((this.itemTable18 != null)) {
                    this.itemTable18.InitVars();
                }
            }
            this.itemTable19 = ((ChildTableR)(base.Tables[Resources2.StringTable.DecodeString(522824)]));
            if ((initTable == true)) {
                if ((this.itemTable19 != null)) {
                    this.itemTable19.InitVars();
                }
            }
            this.archiveTable = ((ArchiveTable)(base.Tables[Resources2.StringTable.DecodeString(522844)]));
            if ((initTable == true)) {
                if ((this.archiveTable != null)) {
                    this.archiveTable.InitVars();
                }
            }
            this.auditTable = ((AuditTable)(base.Tables[Resources2.StringTable.DecodeString(522884)]));
            if ((initTable == true)) {
                if ((this.auditTable != null)) {
                    this.auditTable.InitVars();
                }
            }
            // Relations are looked up by name with no null check; a relation missing from the
            // collection leaves its field null, and any code using that field must allow for it.
            this.primaryLookupRelation = base.Relations[Resources2.StringTable.DecodeString(522922)];
            this.primaryDetailRelation = base.Relations[Resources2.StringTable.DecodeString(522982)];
            this.primaryHistoryRelation = base.Relations[Resources2.StringTable.DecodeString(523038)];
            this.primaryStatusRelation = base.Relations[Resources2.StringTable.DecodeString(523080)];
            this.relation05 = base.Relations[Resources2.StringTable.DecodeString(523122)];
            this.relation06 = base.Relations[Resources2.StringTable.DecodeString(523166)];
            this.itemOrderRelation = base.Relations[Resources2.StringTable.DecodeString(523218)];
            this.itemPaymentRelation = base.Relations[Resources2.StringTable.DecodeString(523258)];
            this.itemReportRelation = base.Relations[Resources2.StringTable.DecodeString(523308)];
            this.itemAccountRelation = base.Relations[Resources2.StringTable.DecodeString(523358)];
            this.accountContactRelation = base.Relations[Resources2.StringTable.DecodeString(523398)];
            this.accountAddressRelation = base.Relations[Resources2.StringTable.DecodeString(523448)];
            this.accountNoteRelation = base.Relations[Resources2.StringTable.DecodeString(523484)];
            this.noteTagRelation = base.Relations[Resources2.StringTable.DecodeString(523536)];
            this.noteAttachmentRelation = base.Relations[Resources2.StringTable.DecodeString(523592)];
            this.profileSettingRelation = base.Relations[Resources2.StringTable.DecodeString(523646)];
            this.profileArchiveRelation = base.Relations[Resources2.StringTable.DecodeString(523710)];
            this.profileAuditRelation = base.Relations[Resources2.StringTable.DecodeString(523772)];
            this.orderTagRelation = base.Relations[Resources2.StringTable.DecodeString(523822)];
            this.orderAuditRelation = base.Relations[Resources2.StringTable.DecodeString(523872)];
        }
    }
}
