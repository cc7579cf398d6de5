namespace Masterdata {
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        public partial class MasterDataTable2 : global::System.Data.TypedTableBase<MasterDataRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitializeColumns2() {
                this.idColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779500), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.nameColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779508), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.codeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779540), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779552), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.categoryColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779574), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.categoryColumn);
                this.priceColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779602), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priceColumn);
                this.SL4hG3Bsge = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779622), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.SL4hG3Bsge);
                this.supplierColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779658), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.supplierColumn);
                this.brandColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779686), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.brandColumn);
                this.modelColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779738), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modelColumn);
                this.colorColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779784), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                this.sizeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779850), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sizeColumn);
                this.weightColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779862), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.weightColumn);
                this.unitColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779884), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unitColumn);
                this.quantityColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779910), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.createdDateColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779942), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdDateColumn);
                this.modifiedDateColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(779962), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modifiedDateColumn);
                this.activeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780004), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.activeColumn);
                this.noteColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780036), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noteColumn);
                this.originColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780070), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.originColumn);
                this.barcodeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780090), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.barcodeColumn);
                this.imageColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780126), typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imageColumn);
                this.orderIndexColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780150), typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderIndexColumn);
                this.locationColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780178), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.locationColumn);
                this.ownerColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780196), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ownerColumn);
                this.versionColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780222), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.versionColumn);
                this.remarksColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(780236), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarksColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(Resources2.StringTable.DecodeString(780256), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                this.nameColumn.AllowDBNull = false;
                this.codeColumn.AllowDBNull = false;
                this.codeColumn.MaxLength = 99;
                this.descriptionColumn.AllowDBNull = false;
                this.descriptionColumn.MaxLength = 40;
                this.priceColumn.AllowDBNull = false;
                this.SL4hG3Bsge.AllowDBNull = false;
                this.brandColumn.AllowDBNull = false;
                this.modelColumn.AllowDBNull = false;
                this.colorColumn.AllowDBNull = false;
                this.unitColumn.AllowDBNull = false;
                this.createdDateColumn.MaxLength = 50;
                this.modifiedDateColumn.MaxLength = 150;
                this.originColumn.MaxLength = 67106816;
                this.barcodeColumn.AllowDBNull = false;
                this.versionColumn.AllowDBNull = false;
                this.remarksColumn.AllowDBNull = false;
                this.remarksColumn.MaxLength = 20;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterDataRow NewMasterDataRow() {
                return ((MasterDataRow)(this.NewRow()));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterDataRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Type GetRowType() {
                return typeof(MasterDataRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowChanged(a);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new RecordRowChangeEvent(((MasterDataRow)(a.Row)), a.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowChanging(a);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new RecordRowChangeEvent(((MasterDataRow)(a.Row)), a.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowDeleted(a);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new RecordRowChangeEvent(((MasterDataRow)(a.Row)), a.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowDeleting(a);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new RecordRowChangeEvent(((MasterDataRow)(a.Row)), a.Action));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void RemoveRecord(MasterDataRow a) {
                this.Rows.Remove(a);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet a) {
                global::System.Xml.Schema.XmlSchemaComplexType b = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence c = new global::System.Xml.Schema.XmlSchemaSequence();
                MasterdataDataSet d = new MasterdataDataSet();
                global::System.Xml.Schema.XmlSchemaAny e = new global::System.Xml.Schema.XmlSchemaAny();
                e.Namespace = Resources2.StringTable.DecodeString(780282);
                e.MinOccurs = new decimal(0);
                e.MaxOccurs = decimal.MaxValue;
                e.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                c.Items.Add(e);
                global::System.Xml.Schema.XmlSchemaAny f = new global::System.Xml.Schema.XmlSchemaAny();
                f.Namespace = Resources2.StringTable.DecodeString(780350);
                f.MinOccurs = new decimal(1);
                f.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                c.Items.Add(f);
                global::System.Xml.Schema.XmlSchemaAttribute h = new global::System.Xml.Schema.XmlSchemaAttribute();
                h.Name = Resources2.StringTable.DecodeString(780436);
                h.FixedValue = d.Namespace;
                b.Attributes.Add(h);
                global::System.Xml.Schema.XmlSchemaAttribute i = new global::System.Xml.Schema.XmlSchemaAttribute();
                i.Name = Resources2.StringTable.DecodeString(780458);
                i.FixedValue = Resources2.StringTable.DecodeString(780488);
                b.Attributes.Add(i);
                b.Particle = c;
                global::System.Xml.Schema.XmlSchema l = d.GetSchemaSerializable();
                if (a.Contains(l.TargetNamespace)) {
                    global::System.IO.MemoryStream m = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream n = new global::System.IO.MemoryStream();
                    try {
                        l.Write(m);
                        global::System.Collections.IEnumerator o = a.Schemas(l.TargetNamespace).GetEnumerator();
                        while ((o.MoveNext() == true)) {
                            global::System.Xml.Schema.XmlSchema r = ((global::System.Xml.Schema.XmlSchema)(o.Current));
                            n.SetLength(0);
                            r.Write(n);
                            if ((m.Length == n.Length)) {
                                m.Position = 0;
                                n.Position = 0;
                                do {
                                } while (((m.Position != m.Length) 
                                            && (m.ReadByte() == n.ReadByte())));
                                if ((m.Position == m.Length)) {
                                    return b;
                                }
                            }
                        }
                    }
                    finally {
                        if ((m != null)) {
                            m.Close();
                        }
                        if ((n != null)) {
                            n.Close();
                        }
                    }
                }
                a.Add(l);
                return b;
            }
        }
        /// <summary>
        ///Repräsentiert die typisierte Tabelle der Daten.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class LookupTable : global::System.Data.TypedTableBase<LookupRow> {
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn labelColumn;
            
            private KeyedTextRowChangeEventHandler rowChangingHandler;
            
            private KeyedTextRowChangeEventHandler rowChangedHandler;
            
            private KeyedTextRowChangeEventHandler rowDeletingHandler;
            
            private KeyedTextRowChangeEventHandler rowDeletedHandler;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public LookupTable() {
                global::Runtime.Bootstrap.Initialize();
                this.TableName = Resources2.StringTable.DecodeString(780538);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal LookupTable(global::System.Data.DataTable a) {
                global::Runtime.Bootstrap.Initialize();
                this.TableName = a.TableName;
                if ((a.CaseSensitive != a.DataSet.CaseSensitive)) {
                    this.CaseSensitive = a.CaseSensitive;
                }
                if ((a.Locale.ToString() != a.DataSet.Locale.ToString())) {
                    this.Locale = a.Locale;
                }
                if ((a.Namespace != a.DataSet.Namespace)) {
                    this.Namespace = a.Namespace;
                }
                this.Prefix = a.Prefix;
                this.MinimumCapacity = a.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected LookupTable(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
                    base(a, b) {
                global::Runtime.Bootstrap.Initialize();
                this.InitVars();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn KeyColumn {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.idColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn NameColumn {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.labelColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int RowCount {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.IndexerName("ies")]
            public LookupRow this[int a] {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((LookupRow)(this.Rows[a]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event KeyedTextRowChangeEventHandler RowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowChangingHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Combine(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowChangingHandler, c, b);
                    }
                    while ((ac != b));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowChangingHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Remove(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowChangingHandler, c, b);
                    }
                    while ((ac != b));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event KeyedTextRowChangeEventHandler RowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowChangedHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Combine(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowChangedHandler, c, b);
                    }
                    while ((ac != b));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowChangedHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Remove(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowChangedHandler, c, b);
                    }
                    while ((ac != b));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event KeyedTextRowChangeEventHandler RowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowDeletingHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Combine(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletingHandler, c, b);
                    }
                    while ((ac != b));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    KeyedTextRowChangeEventHandler ac;
                    KeyedTextRowChangeEventHandler b;
                    ac = this.rowDeletingHandler;
                    do {
                        b = ac;
                        KeyedTextRowChangeEventHandler c;
                        c = ((KeyedTextRowChangeEventHandler)(global::System.Delegate.Remove(b, value)));
                        ac = global::System.Threading.Interlocked.CompareExchange(ref this.rowDeletingHandler, c, b);
                    }
                    while ((ac != b));
                }
            }
        }
    }
}

#pragma warning restore 1591
