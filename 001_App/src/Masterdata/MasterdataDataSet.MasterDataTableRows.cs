/*
 * Builds the columns and constraints of MasterDataTable inside the typed DataSet
 * MasterdataDataSet, hands out and removes its rows as MasterDataRow2, forwards row events to
 * typed handlers, and describes the table to XML schema consumers. InitClasses creates the 24
 * columns and their rules, while InitColumns only re-binds the same fields to columns already
 * present in Columns, looked up by name. NewRowFromBuilder is the one place rows of this table are
 * built, so the casts in NewMasterdataRow and the event overrides depend on it. FirstRow2 and
 * MasterDataRow cache their owning table, cast to FirstTable2 and MasterDataTable2, once in their
 * constructors, and every property reads or writes a cell through a column reference of that
 * table.
 */
namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MasterDataTable : global::System.Data.TypedTableBase<MasterDataRow2> {
            
            /// <summary>
            /// Points each column field at the DataColumn of the given name in base.Columns. It
            /// creates nothing and sets no constraints, so it is only meaningful once the columns
            /// already exist. The DataColumnCollection name indexer returns null when no column has
            /// that name, so a missing name leaves the field null and any later access through that
            /// field fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitColumns() {
                this.id = base.Columns[Resources2.StringTable.DecodeString(813100)];
                this.siteCode = base.Columns[Resources2.StringTable.DecodeString(813108)];
                this.parentId = base.Columns[Resources2.StringTable.DecodeString(813120)];
                this.slug = base.Columns[Resources2.StringTable.DecodeString(813152)];
                this.version = base.Columns[Resources2.StringTable.DecodeString(813164)];
                this.title = base.Columns[Resources2.StringTable.DecodeString(813216)];
                this.url = base.Columns[Resources2.StringTable.DecodeString(813238)];
                this.sortOrder = base.Columns[Resources2.StringTable.DecodeString(813304)];
                this.width = base.Columns[Resources2.StringTable.DecodeString(813332)];
                this.ucchlHdyid = base.Columns[Resources2.StringTable.DecodeString(813354)];
                this.size = base.Columns[Resources2.StringTable.DecodeString(813378)];
                this.preview = base.Columns[Resources2.StringTable.DecodeString(813410)];
                this.isPublished = base.Columns[Resources2.StringTable.DecodeString(813438)];
                this.isHidden = base.Columns[Resources2.StringTable.DecodeString(813484)];
                this.level = base.Columns[Resources2.StringTable.DecodeString(813520)];
                this.author = base.Columns[Resources2.StringTable.DecodeString(813546)];
                this.createdAt = base.Columns[Resources2.StringTable.DecodeString(813566)];
                this.summary = base.Columns[Resources2.StringTable.DecodeString(813598)];
                this.keywords = base.Columns[Resources2.StringTable.DecodeString(813640)];
                this.language = base.Columns[Resources2.StringTable.DecodeString(813674)];
                this.updatedAt = base.Columns[Resources2.StringTable.DecodeString(813692)];
                this.rank = base.Columns[Resources2.StringTable.DecodeString(813718)];
                this.notes = base.Columns[Resources2.StringTable.DecodeString(813732)];
                this.tags = base.Columns[Resources2.StringTable.DecodeString(813752)];
            }
            
            /// <summary>
            /// Creates every column with its CLR type and MappingType.Element, so each is written
            /// as a child element in XML, and adds it to Columns. Columns are added in this order,
            /// so their ordinals follow it: id is ordinal 0, siteCode 1 and tags 23. No
            /// DefaultValue is set on any column, so each cell of a new row starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClasses() {
                this.id = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813772), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id);
                this.siteCode = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813780), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.siteCode);
                this.parentId = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813792), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parentId);
                this.slug = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813824), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.slug);
                this.version = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813836), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.version);
                this.title = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813888), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.title);
                this.url = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813910), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.url);
                this.sortOrder = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(813976), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortOrder);
                this.width = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814004), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.width);
                // ucchlHdyid and preview hold byte arrays, so their cells compare by reference,
                // not content, and MaxLength does not apply to them.
                this.ucchlHdyid = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814026), typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ucchlHdyid);
                this.size = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814050), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.size);
                this.preview = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814082), typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.preview);
                this.isPublished = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814110), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isPublished);
                this.isHidden = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814156), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isHidden);
                this.level = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814192), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.level);
                this.author = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814218), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.author);
                // Assigning a value that cannot be converted to a column's declared type throws
                // ArgumentException in the DataRow setter, so callers must pass DateTime values to
                // every column created with that type here.
                this.createdAt = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814238), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdAt);
                this.summary = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814270), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.summary);
                this.keywords = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814312), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.keywords);
                this.language = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814346), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.language);
                this.updatedAt = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814364), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.updatedAt);
                this.rank = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814390), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rank);
                this.notes = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814404), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notes);
                this.tags = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(814424), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tags);
                // The true argument makes this unique constraint the table's primary key. That
                // lets Rows.Find look rows up by id, and adding a row whose id equals an existing
                // row's id throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(Resources2.StringTable.DecodeString(814444), new global::System.Data.DataColumn[] {
                                this.id}, true));
                // id must be non-null and unique. Both are also implied by the primary key above,
                // so these lines restate rather than add to it.
                this.id.AllowDBNull = false;
                this.id.Unique = true;
                // The columns marked AllowDBNull = false are parentId, slug, version, title, url,
                // isPublished, isHidden, level, rank and notes. A row holding DBNull in any of
                // them is rejected with NoNullAllowedException when it is added or its edit ends.
                // Every other column accepts DBNull.
                this.parentId.AllowDBNull = false;
                this.slug.AllowDBNull = false;
                // MaxLength limits string columns only, and a longer value throws
                // ArgumentException on assignment. For example, a 100-character slug is refused at
                // 99, and a 41-character title is refused at 40.
                this.slug.MaxLength = 99;
                this.version.AllowDBNull = false;
                this.title.AllowDBNull = false;
                this.title.MaxLength = 40;
                this.url.AllowDBNull = false;
                this.isPublished.AllowDBNull = false;
                this.isHidden.AllowDBNull = false;
                this.level.AllowDBNull = false;
                // author and summary have length limits but stay nullable, so DBNull passes while
                // an over-long string does not.
                this.author.MaxLength = 50;
                this.summary.MaxLength = 150;
                this.rank.AllowDBNull = false;
                // notes must be present and at most 20 characters. An empty string satisfies both
                // rules, but DBNull does not.
                this.notes.AllowDBNull = false;
                this.notes.MaxLength = 20;
                // tags gets a very large length limit rather than none, so in practice only
                // extreme strings are refused.
                this.tags.MaxLength = 67106816;
            }
            
            /// <summary>
            /// NewRow calls NewRowFromBuilder, which returns MasterDataRow2, so this cast succeeds.
            /// The row returned is detached, with every cell at DBNull, until it is added to Rows,
            /// and the non-null columns must be filled before that add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public MasterDataRow2 NewMasterdataRow() {
                return ((MasterDataRow2)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable base calls this factory whenever it builds a row itself, for NewRow
            /// and when loading or importing data. That is why every row of this table can be cast
            /// to MasterDataRow2 elsewhere in the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterDataRow2(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base which DataRow subclass its rows are, which it uses when it
            /// creates row arrays of the right element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MasterDataRow2);
            }
            
            /// <summary>
            /// The base call raises the standard RowChanged event first. After that, only when
            /// rowChangingHandler has subscribers, it invokes that handler with a
            /// MasterdataRowChangeEvent2 wrapping the row, cast to MasterDataRow2, and e.Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new MasterdataRowChangeEvent2(((MasterDataRow2)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// base.OnRowChanging raises the standard RowChanging event before the change is
            /// committed. If a subscriber throws there, the exception propagates and the typed
            /// rowChangedHandler below is not invoked. With no subscribers, the null check skips
            /// the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new MasterdataRowChangeEvent2(((MasterDataRow2)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been deleted, with e.Action set to Delete. Handlers reached
            /// through rowDeletingHandler should not read the row's current values, because a
            /// deleted row's current version throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new MasterdataRowChangeEvent2(((MasterDataRow2)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion takes effect, so the row's values are still readable by
            /// subscribers of rowDeletedHandler. The same cast to MasterDataRow2 and null check
            /// apply here as in the other event overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new MasterdataRowChangeEvent2(((MasterDataRow2)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove detaches the row at once instead of marking it Deleted. Unlike
            /// row.Delete(), it therefore leaves no deleted row behind to be reported by GetChanges
            /// or picked up by a later update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveMasterdataRow(MasterDataRow2 row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns a complex type describing this table for XML schema consumers. Its sequence
            /// is any content from one namespace, zero or more times, then exactly one element from
            /// another, and it carries two attributes with fixed values. As a side effect, it makes
            /// sure the data set's own schema is in xs. That schema is added unless a schema for
            /// the same target namespace already serializes to identical bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh MasterdataDataSet is created only to read its Namespace and its
                // serializable schema. It holds no rows and is not returned.
                MasterdataDataSet ds = new MasterdataDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = Resources2.StringTable.DecodeString(814470);
                // MinOccurs 0 with MaxOccurs decimal.MaxValue means the first wildcard may repeat
                // without limit or be absent. Lax processing validates its elements only where a
                // matching declaration is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = Resources2.StringTable.DecodeString(814538);
                // MaxOccurs is left at its default of 1, so together with MinOccurs 1 this
                // wildcard must appear exactly once after the first.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = Resources2.StringTable.DecodeString(814624);
                // Fixing this attribute to ds.Namespace ties the type to the data set's namespace,
                // so instances must carry exactly that value.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = Resources2.StringTable.DecodeString(814646);
                attribute2.FixedValue = Resources2.StringTable.DecodeString(814676);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema compared and possibly added below comes from the data set, not from
                // the type built above.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison runs only when xs already holds schemas for this target
                // namespace. Otherwise control falls straight through to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // dsSchema is serialized once into s1, and each candidate is serialized
                        // into s2, which SetLength(0) empties first so that bytes from the
                        // previous candidate do not remain.
                        dsSchema.Write(s1);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal lengths are a cheap filter. Only then are both streams rewound
                            // to position 0 and compared byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty because the condition does the work: each
                                // test reads one byte from each stream and stops when s1 is
                                // exhausted or a pair differs. Reaching the end of s1 is taken as
                                // a match, and the type is returned without adding dsSchema again.
                                do {
                                }
                                while (((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())));
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every path, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no existing schema for the namespace passed the comparison, or when
                // the namespace was absent. Both paths return the same type object.
                xs.Add(dsSchema);
                return type;
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FirstRow2 : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor, that gives the
            /// properties their column objects without a lookup by name.
            /// </summary>
            private FirstTable2 lookupColumns;
            
            /// <summary>
            /// Casts the row's Table to FirstTable2. A row built by a table of any other type makes
            /// this cast throw InvalidCastException, so these rows must come from a FirstTable2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal FirstRow2(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.lookupColumns = ((FirstTable2)(this.Table));
            }
            
            /// <summary>
            /// The getter unboxes the cell as long with no catch. A DBNull cell therefore throws
            /// InvalidCastException directly, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Id {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((long)(this[this.lookupColumns.IdColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.lookupColumns.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Code reads and writes the cell of the table's TitleColumn as a string. Casting a
            /// DBNull cell to string throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Code {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((string)(this[this.lookupColumns.TitleColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.lookupColumns.TitleColumn] = value;
                }
            }
            
            /// <summary>
            /// Label reads and writes the cell of the table's DescriptionColumn. Like Code, it has
            /// no null check, so a DBNull cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Label {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((string)(this[this.lookupColumns.DescriptionColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.lookupColumns.DescriptionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MasterDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table as MasterDataTable2, cached once so that each property below resolves
            /// its column through a field rather than by name.
            /// </summary>
            private MasterDataTable2 table;
            
            /// <summary>
            /// The cast makes these rows valid only when created by a MasterDataTable2. Any other
            /// table type throws InvalidCastException here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal MasterDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table = ((MasterDataTable2)(this.Table));
            }
            
            /// <summary>
            /// MasterId maps to the table's IdColumn and unboxes the cell as long, so a DBNull cell
            /// throws InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long MasterId {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((long)(this[this.table.IdColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// ItemId reads and writes NameColumn as long. The setter stores the boxed long, and
            /// the column's own type decides whether that assignment is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long ItemId {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((long)(this[this.table.NameColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Title2 maps to CodeColumn as a string, with no catch, so a DBNull cell throws
            /// InvalidCastException from the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Title2 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((string)(this[this.table.CodeColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Notes2 maps to DescriptionColumn as a string, and reading it has the same DBNull
            /// behavior as Title2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Notes2 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((string)(this[this.table.DescriptionColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity2 is the only property here that catches a failed cast. An
            /// InvalidCastException, such as the one thrown when the CategoryColumn cell is DBNull,
            /// is rethrown as StrongTypingException, with the original kept as its inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Quantity2 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((long)(this[this.table.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text is looked up through
                        // Resources2.StringTable.DecodeString, and the caught exception is passed
                        // on so its stack trace is preserved.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(814724), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.CategoryColumn] = value;
                }
            }
            
            /// <summary>
            /// IsEnabled unboxes the PriceColumn cell as bool. A DBNull cell, or a cell holding
            /// another value type, throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsEnabled {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.table.PriceColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.PriceColumn] = value;
                }
            }
            
            /// <summary>
            /// IsLocked reads and writes StockColumn as bool. Writing goes through the DataRow
            /// indexer, so it raises the table's row change events and is checked against that
            /// column's rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsLocked {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.table.StockColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.table.StockColumn] = value;
                }
            }
        }
    }
}
