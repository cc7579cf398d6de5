namespace TypedDataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AnchorDataTable2 : global::System.Data.TypedTableBase<AnchorRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InitVars() {
                this.keyColumn = base.Columns[Resources2.StringTable.DecodeString(694774)];
                this.pageColumn02 = base.Columns[Resources2.StringTable.DecodeString(694782)];
                this.pageColumn03 = base.Columns[Resources2.StringTable.DecodeString(694810)];
                this.pageColumn04 = base.Columns[Resources2.StringTable.DecodeString(694822)];
                this.pageColumn05 = base.Columns[Resources2.StringTable.DecodeString(694834)];
                this.pageColumn06 = base.Columns[Resources2.StringTable.DecodeString(694862)];
                this.pageColumn07 = base.Columns[Resources2.StringTable.DecodeString(694882)];
                this.pageColumn08 = base.Columns[Resources2.StringTable.DecodeString(694924)];
                this.pageColumn09 = base.Columns[Resources2.StringTable.DecodeString(694958)];
                this.pageColumn10 = base.Columns[Resources2.StringTable.DecodeString(694986)];
                this.pageColumn11 = base.Columns[Resources2.StringTable.DecodeString(695018)];
                this.pageColumn12 = base.Columns[Resources2.StringTable.DecodeString(695052)];
                this.pageColumn13 = base.Columns[Resources2.StringTable.DecodeString(695084)];
                this.pageColumn14 = base.Columns[Resources2.StringTable.DecodeString(695118)];
                this.idColumn = base.Columns[Resources2.StringTable.DecodeString(695130)];
                this.isActiveColumn = base.Columns[Resources2.StringTable.DecodeString(695142)];
                this.priceColumn = base.Columns[Resources2.StringTable.DecodeString(695156)];
                this.discountColumn = base.Columns[Resources2.StringTable.DecodeString(695170)];
                this.taxColumn = base.Columns[Resources2.StringTable.DecodeString(695178)];
                this.subtotalColumn = base.Columns[Resources2.StringTable.DecodeString(695190)];
                this.nameColumn = base.Columns[Resources2.StringTable.DecodeString(695224)];
                this.codeColumn = base.Columns[Resources2.StringTable.DecodeString(695266)];
                this.startDateColumn = base.Columns[Resources2.StringTable.DecodeString(695278)];
                this.endDateColumn = base.Columns[Resources2.StringTable.DecodeString(695290)];
                this.quantityColumn = base.Columns[Resources2.StringTable.DecodeString(695320)];
                this.unitColumn = base.Columns[Resources2.StringTable.DecodeString(695358)];
                this.notesColumn = base.Columns[Resources2.StringTable.DecodeString(695396)];
                this.pageColumn15 = base.Columns[Resources2.StringTable.DecodeString(695442)];
                this.categoryColumn = base.Columns[Resources2.StringTable.DecodeString(695470)];
                this.vendorColumn = base.Columns[Resources2.StringTable.DecodeString(695498)];
                this.regionCodeColumn = base.Columns[Resources2.StringTable.DecodeString(695534)];
                this.weightColumn = base.Columns[Resources2.StringTable.DecodeString(695570)];
                this.heightColumn = base.Columns[Resources2.StringTable.DecodeString(695588)];
                this.widthColumn = base.Columns[Resources2.StringTable.DecodeString(695606)];
                this.depthColumn = base.Columns[Resources2.StringTable.DecodeString(695632)];
                this.colorColumn = base.Columns[Resources2.StringTable.DecodeString(695658)];
                this.materialColumn = base.Columns[Resources2.StringTable.DecodeString(695684)];
                this.commentColumn = base.Columns[Resources2.StringTable.DecodeString(695710)];
                this.authorColumn = base.Columns[Resources2.StringTable.DecodeString(695744)];
                this.createdColumn = base.Columns[Resources2.StringTable.DecodeString(695778)];
                this.updatedColumn = base.Columns[Resources2.StringTable.DecodeString(695808)];
                this.statusColumn = base.Columns[Resources2.StringTable.DecodeString(695838)];
                this.priorityColumn = base.Columns[Resources2.StringTable.DecodeString(695876)];
                this.ownerColumn = base.Columns[Resources2.StringTable.DecodeString(695914)];
                this.remarksColumn = base.Columns[Resources2.StringTable.DecodeString(695962)];
                this.pageColumn16 = base.Columns[Resources2.StringTable.DecodeString(696000)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitClass() {
                this.keyColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696020), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.keyColumn);
                this.pageColumn02 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696028), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn02);
                this.pageColumn03 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696056), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn03);
                this.pageColumn04 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn04);
                this.pageColumn05 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696080), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn05);
                this.pageColumn06 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696108), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn06);
                this.pageColumn07 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696128), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn07);
                this.pageColumn08 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696170), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn08);
                this.pageColumn09 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696204), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn09);
                this.pageColumn10 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696232), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn10);
                this.pageColumn11 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696264), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn11);
                this.pageColumn12 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696298), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn12);
                this.pageColumn13 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696330), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn13);
                this.pageColumn14 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696364), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn14);
                this.idColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696376), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.isActiveColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696388), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isActiveColumn);
                this.priceColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696402), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priceColumn);
                this.discountColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696416), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.discountColumn);
                this.taxColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696424), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxColumn);
                this.subtotalColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696436), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.nameColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696470), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.codeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.startDateColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696524), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startDateColumn);
                this.endDateColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696536), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endDateColumn);
                this.quantityColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696566), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.unitColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696604), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unitColumn);
                this.notesColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696642), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.pageColumn15 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696688), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn15);
                this.categoryColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696716), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.categoryColumn);
                this.vendorColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696744), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vendorColumn);
                this.regionCodeColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696780), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.regionCodeColumn);
                this.weightColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696816), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.weightColumn);
                this.heightColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696834), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.heightColumn);
                this.widthColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696852), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.widthColumn);
                this.depthColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696878), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.depthColumn);
                this.colorColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696904), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                this.materialColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696930), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.materialColumn);
                this.commentColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696956), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.commentColumn);
                this.authorColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(696990), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.authorColumn);
                this.createdColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697024), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdColumn);
                this.updatedColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697054), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.updatedColumn);
                this.statusColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697084), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.statusColumn);
                this.priorityColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697122), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priorityColumn);
                this.ownerColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697160), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ownerColumn);
                this.remarksColumn = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697208), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarksColumn);
                this.pageColumn16 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(697246), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pageColumn16);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(Resources2.StringTable.DecodeString(697266), new global::System.Data.DataColumn[] {
                                this.keyColumn}, true));
                this.keyColumn.AllowDBNull = false;
                this.keyColumn.Unique = true;
                this.pageColumn02.AllowDBNull = false;
                this.pageColumn06.MaxLength = 50;
                this.pageColumn07.MaxLength = 150;
                this.pageColumn09.MaxLength = 500;
                this.remarksColumn.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AnchorRow NewAnchorRow() {
                return ((AnchorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnchorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Type GetRowType() {
                return typeof(AnchorRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new AnchorRowChangeEvent3(((AnchorRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new AnchorRowChangeEvent3(((AnchorRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new AnchorRowChangeEvent3(((AnchorRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new AnchorRowChangeEvent3(((AnchorRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void RemoveAnchorRow(AnchorRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AnchorDataSet ds = new AnchorDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = Resources2.StringTable.DecodeString(697292);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = Resources2.StringTable.DecodeString(697360);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = Resources2.StringTable.DecodeString(697446);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = Resources2.StringTable.DecodeString(697468);
                attribute2.FixedValue = Resources2.StringTable.DecodeString(697498);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
