/*
 * Defines the column layout, row factory, change notifications and XML schema contract for a
 * strongly typed DataTable nested inside MasterdataDataSet, whose rows are all MasterDataRow3.
 * InitColumns creates the columns in a fixed order, reading every column name from
 * Resources2.StringTable.DecodeString by integer key, and then applies uniqueness, null and length
 * rules. The row-creation overrides make the table produce MasterDataRow3 objects, which lets
 * NewMasterdataRow and the four event overrides cast rows without checks. The event overrides run
 * the base DataTable handling first and then pass the same row and action to the matching typed
 * handler, if one is attached. GetTypedTableSchema describes the table to XML schema consumers and
 * adds the dataset's own schema to the caller's set unless an equal one is already there.
 */
namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ColumnNames : global::System.Data.TypedTableBase<MasterDataRow3> {
            
            /// <summary>
            /// Creates the table's columns in one pass, so each column's ordinal is its position in
            /// this sequence: column01 is ordinal 0 and column55 is ordinal 54, with NretETf7WO
            /// eighth and LmutuNEHY8 thirty-sixth. Each DataColumn gets a decoded name, a CLR type,
            /// a null expression and MappingType.Element, so its value is written as a child
            /// element in XML. The constraint and nullability block at the end reads the fields
            /// assigned here, so it has to stay after all of these assignments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitColumns() {
                this.column01 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805320), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column01);
                this.column02 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805328), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column02);
                this.column03 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805342), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column03);
                this.column04 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805364), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column04);
                this.column05 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805386), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column05);
                this.column06 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805406), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column06);
                this.column07 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805460), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column07);
                // NretETf7WO holds a double and takes the eighth slot, between column07 and
                // column09; its name comes from key 805508 like the others.
                this.NretETf7WO = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805508), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.NretETf7WO);
                this.column09 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805562), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column09);
                this.column10 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805606), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column10);
                this.column11 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805646), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column11);
                this.column12 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805694), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column12);
                this.column13 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805724), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column13);
                this.column14 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805750), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column14);
                this.column15 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805782), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column15);
                this.column16 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805824), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column16);
                this.column17 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805860), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column17);
                this.column18 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805906), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column18);
                this.column19 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805940), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column19);
                this.column20 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(805984), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column20);
                this.column21 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806006), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column21);
                this.column22 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806032), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column22);
                this.column23 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806104), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column24);
                this.column25 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806140), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column25);
                this.column26 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806176), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column26);
                this.column27 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806212), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column27);
                this.column28 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806248), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column28);
                this.column29 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806284), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column29);
                this.column30 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806320), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column30);
                this.column31 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806356), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column31);
                this.column32 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806392), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column32);
                this.column33 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806428), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column33);
                this.column34 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806464), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806500), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column35);
                // LmutuNEHY8 is the thirty-sixth column, a double, placed between column35 and
                // column37.
                this.LmutuNEHY8 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806536), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.LmutuNEHY8);
                this.column37 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806572), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column37);
                this.column38 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806608), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column38);
                this.column39 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806644), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column39);
                this.column40 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806680), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column40);
                this.column41 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806702), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column41);
                this.column42 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806722), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column42);
                this.column43 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806754), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806790), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column44);
                this.column45 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806816), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column45);
                this.column46 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806848), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column46);
                this.column47 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806894), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806922), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column48);
                this.column49 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(806960), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column49);
                // column50 is the only column here that carries extended properties; the four
                // key/value pairs are attached before the column is added to the table.
                // ExtendedProperties is a hashtable-based collection, so if two of the decoded
                // keys were equal, the second Add would throw.
                this.column50 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807012), typeof(bool), null, global::System.Data.MappingType.Element);
                this.column50.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(807058), global::Resources2.StringTable.DecodeString(807120));
                this.column50.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(807166), global::Resources2.StringTable.DecodeString(807232));
                this.column50.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(807290), global::Resources2.StringTable.DecodeString(807354));
                this.column50.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(807412), global::Resources2.StringTable.DecodeString(807464));
                base.Columns.Add(this.column50);
                this.column51 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807510), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column51);
                this.column52 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807562), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column52);
                this.column53 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807628), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column53);
                this.column54 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807646), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column54);
                this.column55 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(807678), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column55);
                // Adds a named, non-primary-key unique constraint over column01 alone, so adding a
                // row or changing a value that repeats an existing column01 value fails with a
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Resources2.StringTable.DecodeString(807720), new global::System.Data.DataColumn[] {
                                this.column01}, false));
                // column01 is not given AllowDBNull = false below, so uniqueness is the only rule
                // placed on it here.
                this.column01.Unique = true;
                // From here on, the listed columns reject DBNull: a row that reaches the table
                // with no value in any of them fails with NoNullAllowedException. Columns not
                // named in this block, such as column04, column07 to column11 and column22 to
                // column44, accept DBNull.
                this.column02.AllowDBNull = false;
                this.column03.AllowDBNull = false;
                // column03 is a string column capped at 99 characters; a 100-character value is
                // rejected with an exception when it is assigned.
                this.column03.MaxLength = 99;
                this.column05.AllowDBNull = false;
                this.column06.AllowDBNull = false;
                this.column12.AllowDBNull = false;
                this.column13.AllowDBNull = false;
                this.column14.AllowDBNull = false;
                this.column15.AllowDBNull = false;
                this.column16.AllowDBNull = false;
                this.column17.AllowDBNull = false;
                this.column18.AllowDBNull = false;
                this.column19.AllowDBNull = false;
                this.column20.AllowDBNull = false;
                this.column21.AllowDBNull = false;
                this.column45.AllowDBNull = false;
                this.column46.AllowDBNull = false;
                // column46 is the second string column and is capped at 40 characters, so a
                // 41-character value is rejected in the same way as for column03.
                this.column46.MaxLength = 40;
                this.column48.AllowDBNull = false;
                this.column50.AllowDBNull = false;
                this.column51.AllowDBNull = false;
                this.column52.AllowDBNull = false;
                this.column54.AllowDBNull = false;
                this.column55.AllowDBNull = false;
            }
        
            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override below, which is why the cast to
            /// MasterDataRow3 holds. The row that comes back is detached and gets its column
            /// defaults, so it is not yet in Rows and is not yet checked against the rules above
            /// until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public MasterDataRow3 NewMasterdataRow() {
                return ((MasterDataRow3)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, including rows made by NewRow, by
            /// loading and by merging, so every row in this table is a MasterDataRow3. The casts in
            /// the event overrides and in NewMasterdataRow depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder a) {
                return new MasterDataRow3(a);
            }
            
            /// <summary>
            /// Reports the concrete row type to DataTable. It must name the same type that
            /// NewRowFromBuilder constructs, or arrays the base class builds for rows of this table
            /// would not match the rows it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MasterDataRow3);
            }
            
            /// <summary>
            /// Runs the base class first so that subscribers to the untyped RowChanged event are
            /// notified, then passes the row, cast to MasterDataRow3, and its DataRowAction to the
            /// handler held in ReviewRelationTwo. The null check skips the typed call when no
            /// handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowChanged(a);
                if ((this.ReviewRelationTwo != null)) {
                    this.ReviewRelationTwo(this, new RowChangeEvent4(((MasterDataRow3)(a.Row)), a.Action));
                }
            }
            
            /// <summary>
            /// Fires before a row change is applied. Base handling raises the untyped RowChanging
            /// event first, and then the handler in ReviewRelationOne receives the same row and
            /// action wrapped in a RowChangeEvent4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowChanging(a);
                if ((this.ReviewRelationOne != null)) {
                    this.ReviewRelationOne(this, new RowChangeEvent4(((MasterDataRow3)(a.Row)), a.Action));
                }
            }
            
            /// <summary>
            /// Deletions are reported through the handler held in the rowChanged field, not through
            /// ReviewRelationTwo. The base call runs first so that untyped RowDeleted subscribers
            /// see the row before the typed handler does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowDeleted(a);
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new RowChangeEvent4(((MasterDataRow3)(a.Row)), a.Action));
                }
            }
            
            /// <summary>
            /// Mirrors OnRowDeleting: after the base class raises RowDeleting, the handler held in
            /// rowChanging, if any, receives the row and action wrapped in a RowChangeEvent4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs a) {
                base.OnRowDeleting(a);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new RowChangeEvent4(((MasterDataRow3)(a.Row)), a.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of marking it
            /// Deleted, so no pending deletion remains for a later change-tracking pass such as
            /// GetChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveMasterdataRow(MasterDataRow3 a) {
                this.Rows.Remove(a);
            }
            
            /// <summary>
            /// Builds the complex type that stands for this table in an XML schema: a sequence of
            /// two wildcards plus two fixed-value attributes. As a side effect it puts the full
            /// dataset schema into the given set a, unless a schema already in a under the same
            /// target namespace passes the byte comparison below. The returned type is the same
            /// object in both cases.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet a) {
                global::System.Xml.Schema.XmlSchemaComplexType b = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence c = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new, empty MasterdataDataSet is created only so that its Namespace and
                // serializable schema can be read; its data is never used.
                MasterdataDataSet d = new MasterdataDataSet();
                // The first wildcard is optional and repeatable: MinOccurs 0, and MaxOccurs set to
                // decimal.MaxValue, which is how the XmlSchema object model writes unbounded. Lax
                // processing validates matching elements only when a schema for them is known.
                global::System.Xml.Schema.XmlSchemaAny e = new global::System.Xml.Schema.XmlSchemaAny();
                e.Namespace = global::Resources2.StringTable.DecodeString(807746);
                e.MinOccurs = new decimal(0);
                e.MaxOccurs = decimal.MaxValue;
                e.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                c.Items.Add(e);
                // The second wildcard has MinOccurs 1 and keeps the default MaxOccurs of 1, so
                // exactly one such element must follow the optional ones.
                global::System.Xml.Schema.XmlSchemaAny f = new global::System.Xml.Schema.XmlSchemaAny();
                f.Namespace = global::Resources2.StringTable.DecodeString(807814);
                f.MinOccurs = new decimal(1);
                f.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                c.Items.Add(f);
                // Attribute h is pinned to the dataset's namespace and attribute i to a decoded
                // constant, so instance documents must carry exactly those values.
                global::System.Xml.Schema.XmlSchemaAttribute h = new global::System.Xml.Schema.XmlSchemaAttribute();
                h.Name = global::Resources2.StringTable.DecodeString(807900);
                h.FixedValue = d.Namespace;
                b.Attributes.Add(h);
                global::System.Xml.Schema.XmlSchemaAttribute i = new global::System.Xml.Schema.XmlSchemaAttribute();
                i.Name = global::Resources2.StringTable.DecodeString(807922);
                i.FixedValue = global::Resources2.StringTable.DecodeString(807952);
                b.Attributes.Add(i);
                b.Particle = c;
                // l is the dataset's complete schema. The comparison only happens when a already
                // holds at least one schema under l's target namespace; otherwise l is added
                // directly below.
                global::System.Xml.Schema.XmlSchema l = d.GetSchemaSerializable();
                if (a.Contains(l.TargetNamespace)) {
                    // m holds the serialized form of l, written once; n is reused for each
                    // candidate schema already in the set.
                    global::System.IO.MemoryStream m = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream n = new global::System.IO.MemoryStream();
                    try {
                        l.Write(m);
                        for (global::System.Collections.IEnumerator o = a.Schemas(l.TargetNamespace).GetEnumerator(); o.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema r = ((global::System.Xml.Schema.XmlSchema)(o.Current));
                            // Truncating n before each write stops bytes left over from a longer
                            // earlier candidate from staying at the end of the stream and
                            // distorting the length test.
                            n.SetLength(0);
                            r.Write(n);
                            // Equal byte length is a cheap first filter; only candidates of the
                            // same length go on to the byte-by-byte loop, and both streams are
                            // rewound to position 0 before it.
                            if ((m.Length == n.Length)) {
                                m.Position = 0;
                                n.Position = 0;
                                // Each step reads one byte from each stream and advances both,
                                // stopping when m reaches its end or a pair of bytes differs. For
                                // example, with two equal 3-byte streams it runs three steps,
                                // m.Position becomes 3 and equals m.Length, and b is returned
                                // without adding l. If the first bytes differ, Position stops at
                                // 1, and the loop moves on to the next candidate.
                                for (; ((m.Position != m.Length) 
                                            && (m.ReadByte() == n.ReadByte())); ) {
                                    ;
                                }
                                if ((m.Position == m.Length)) {
                                    return b;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, including the early
                        // return of b from inside the loop.
                        if ((m != null)) {
                            m.Close();
                        }
                        if ((n != null)) {
                            n.Close();
                        }
                    }
                }
                // Reached when a has no schema under l's target namespace, or when no candidate
                // passed the comparison. l is then added so that the set can resolve the types the
                // returned complex type depends on, and b is returned as in the early-exit path.
                a.Add(l);
                return b;
            }
        }
    }
}

#pragma warning restore 1591
