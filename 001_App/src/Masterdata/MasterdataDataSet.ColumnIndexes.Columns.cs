/*
 * Defines two typed tables nested in MasterdataDataSet. ColumnIndexes builds fifty columns in
 * InitializeColumns, takes each column name from Resources2.StringTable.DecodeString with a
 * numeric key, then adds a primary key on column01, not-null rules and two length limits. Its row
 * factory and change and delete hooks make every row a MasterdataRow and forward each event to a
 * handler field as an ItemRowChangeEvent. GetTypedTableSchema describes the table for XML schema
 * export and adds the data set's schema to the caller's set unless a byte comparison finds a match
 * already there. ColumnNames declares fifty-five column fields and four handler fields, and its
 * constructor sets the table name before building columns between BeginInit and EndInit.
 */
namespace Masterdata {
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        
        public partial class ColumnIndexes : global::System.Data.TypedTableBase<MasterdataDataSet.MasterdataRow> {
            /// <summary>
            /// Builds the table's columns. Each column is created, stored in its field and added to
            /// base.Columns in a fixed sequence, so the order of the Add calls sets the column
            /// ordinals. Every column uses MappingType.Element, so it is written as a child element
            /// in XML rather than as an attribute. The third constructor argument is null, so no
            /// column is a computed expression. Constraints and not-null rules are applied only
            /// after all fifty columns belong to the table, because a constraint can only name
            /// columns already in it.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitializeColumns() {
                // column01 holds a long and later becomes the table's single-column primary key,
                // so its values must be present and distinct.
                this.column01 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800800), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column01);
                this.column02 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800808), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column02);
                // column03 is the first string column; it is later limited to 99 characters and
                // made non-nullable.
                this.column03 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800822), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column03);
                this.column04 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800844), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column04);
                this.column05 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800866), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column05);
                this.column06 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800886), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column06);
                this.column07 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800940), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column07);
                this.column08 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(800988), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column08);
                this.column09 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801042), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column09);
                this.column10 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801086), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column10);
                this.column11 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801126), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column11);
                this.column12 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801174), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column12);
                this.column13 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801204), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column13);
                this.column14 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801230), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column14);
                // column15 is the first float column. Float and double columns are kept as
                // different CLR types, so a double assigned to a float column is converted on
                // store and may lose precision.
                this.column15 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801262), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column15);
                this.column16 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801304), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column16);
                this.column17 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801340), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column17);
                this.column18 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801386), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column18);
                this.column19 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801420), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column19);
                this.column20 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801464), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column20);
                this.column21 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801486), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column21);
                this.column22 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column22);
                this.column23 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801548), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801584), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column24);
                this.column25 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801620), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column25);
                this.column26 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801656), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column26);
                this.column27 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801692), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column27);
                this.column28 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801728), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column28);
                this.column29 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801764), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column29);
                this.column30 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801800), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column30);
                this.column31 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801836), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column31);
                this.column32 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801872), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column32);
                this.column33 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801908), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column33);
                this.column34 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801944), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(801980), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column35);
                this.column36 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802016), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column36);
                this.column37 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802052), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column37);
                this.column38 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802088), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column38);
                this.column39 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802124), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column39);
                // column40 through column42 mix long and string types; column41 is later limited
                // to 40 characters.
                this.column40 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802160), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column40);
                this.column41 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802192), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column41);
                this.column42 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802238), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column42);
                // column43 and column44 are int columns, so assigning a value outside the Int32
                // range fails during conversion rather than being truncated.
                this.column43 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802266), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802304), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column44);
                // column45 is the only column here that gets extended properties. They are set
                // before the column joins the table.
                this.column45 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802356), typeof(bool), null, global::System.Data.MappingType.Element);
                // ExtendedProperties is a Hashtable-based PropertyCollection, so reusing a key in
                // a second Add would throw ArgumentException. The four keys therefore must stay
                // distinct, and each value is decoded the same way as the column names.
                this.column45.ExtendedProperties.Add(Resources2.StringTable.DecodeString(802402), Resources2.StringTable.DecodeString(802464));
                this.column45.ExtendedProperties.Add(Resources2.StringTable.DecodeString(802510), Resources2.StringTable.DecodeString(802576));
                this.column45.ExtendedProperties.Add(Resources2.StringTable.DecodeString(802634), Resources2.StringTable.DecodeString(802698));
                this.column45.ExtendedProperties.Add(Resources2.StringTable.DecodeString(802756), Resources2.StringTable.DecodeString(802808));
                base.Columns.Add(this.column45);
                this.column46 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802854), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column46);
                this.column47 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802906), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802972), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column48);
                this.column49 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(802990), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column49);
                this.column50 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(803022), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column50);
                // The final true marks this constraint as the primary key, so the table's
                // PrimaryKey becomes column01. Adding a row whose column01 equals an existing
                // row's value throws ConstraintException. For example, a second row with column01
                // = 7 is rejected when it is added. The constraint name is decoded like the column
                // names.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(Resources2.StringTable.DecodeString(803064), new global::System.Data.DataColumn[] {
                                this.column01}, true));
                // After the primary key constraint, column01.Unique already reads true. Setting it
                // again does not add a second unique constraint.
                this.column01.AllowDBNull = false;
                this.column01.Unique = true;
                // Columns marked here reject a null or DBNull value once a row is added or
                // changed. Columns not listed here, such as column04, column07 to column11,
                // column22 to column39, column42, column44 and column48, accept null.
                this.column02.AllowDBNull = false;
                this.column03.AllowDBNull = false;
                // A string longer than 99 characters assigned to column03 throws ArgumentException
                // on assignment. A 99-character string is accepted.
                this.column03.MaxLength = 99;
                this.column05.AllowDBNull = false;
                this.column06.AllowDBNull = false;
                this.column12.AllowDBNull = false;
                this.column13.AllowDBNull = false;
                this.column14.AllowDBNull = false;
                // The float and bool columns from column12 through column21 all require a value,
                // so a new row must fill each of them before it can join the table.
                this.column15.AllowDBNull = false;
                this.column16.AllowDBNull = false;
                this.column17.AllowDBNull = false;
                this.column18.AllowDBNull = false;
                this.column19.AllowDBNull = false;
                this.column20.AllowDBNull = false;
                this.column21.AllowDBNull = false;
                // column40 and column41 are the only columns past column21 in the long/string
                // group that must be non-null; column42 stays optional.
                this.column40.AllowDBNull = false;
                this.column41.AllowDBNull = false;
                // column41 allows at most 40 characters, checked the same way as column03's limit.
                this.column41.MaxLength = 40;
                this.column43.AllowDBNull = false;
                // column45 carries the extended properties and must also be non-null, like the
                // neighbouring column46, column47, column49 and column50.
                this.column45.AllowDBNull = false;
                this.column46.AllowDBNull = false;
                this.column47.AllowDBNull = false;
                this.column49.AllowDBNull = false;
                this.column50.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema and column defaults. The cast is
            /// valid because NewRow builds rows through NewRowFromBuilder below. The row is not in
            /// Rows until the caller adds it, so the not-null and primary key checks run only at
            /// that point.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterdataDataSet.MasterdataRow NewItemDataRow() {
                return ((MasterdataDataSet.MasterdataRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, for NewRow as well as for rows
            /// loaded from data or XML. That is why every row in this table is a MasterdataRow, and
            /// the casts in the event hooks below rely on it.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterdataDataSet.MasterdataRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table uses, so row arrays it creates internally
            /// are typed as MasterdataRow. It must agree with NewRowFromBuilder.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Type GetRowType() {
                return typeof(MasterdataDataSet.MasterdataRow);
            }
            
            /// <summary>
            /// Runs after a row has been added, changed, committed or rolled back. The base call
            /// comes first, so subscribers of the table's own RowChanged event are notified before
            /// recordChangedHandler. The handler is skipped when the field is null. args.Action is
            /// passed through unchanged, so a handler can tell an Add from a Change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs args) {
                base.OnRowChanged(args);
                if ((this.recordChangedHandler != null)) {
                    this.recordChangedHandler(this, new MasterdataDataSet.ItemRowChangeEvent(((MasterdataDataSet.MasterdataRow)(args.Row)), args.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row change is applied. The base call raises RowChanging first, then
            /// recordChangingHandler receives the same row and action as a typed event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs args) {
                base.OnRowChanging(args);
                if ((this.recordChangingHandler != null)) {
                    this.recordChangingHandler(this, new MasterdataDataSet.ItemRowChangeEvent(((MasterdataDataSet.MasterdataRow)(args.Row)), args.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been deleted. The row's state is Deleted at this point, so a
            /// handler reading its current values gets DeletedRowInaccessibleException; only the
            /// Original version is still readable, and only for rows that had one.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs args) {
                base.OnRowDeleted(args);
                if ((this.recordDeletedHandler != null)) {
                    this.recordDeletedHandler(this, new MasterdataDataSet.ItemRowChangeEvent(((MasterdataDataSet.MasterdataRow)(args.Row)), args.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is deleted. The typed event goes to recordChangingHandler, the
            /// same field OnRowChanging uses, so its subscribers see deletions there too, with the
            /// Delete action.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs args) {
                base.OnRowDeleting(args);
                if ((this.recordChangingHandler != null)) {
                    this.recordChangingHandler(this, new MasterdataDataSet.ItemRowChangeEvent(((MasterdataDataSet.MasterdataRow)(args.Row)), args.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// the removal is not kept as a pending delete. DataRowCollection.Remove throws
            /// ArgumentException when the row does not belong to this table.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void RemoveItemDataRow(MasterdataDataSet.MasterdataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type for this table: a sequence of two wildcard elements plus
            /// two fixed-value attributes. It also makes sure the data set's own schema is in
            /// schemaSet. The returned type is the same in every path; only whether the data set
            /// schema gets added differs.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType complexType = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new MasterdataDataSet is built on each call only to read its Namespace and
                // schema, so each call pays for building the whole data set.
                MasterdataDataSet dataSet = new MasterdataDataSet();
                // The first wildcard allows zero to unbounded elements from its namespace;
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded MaxOccurs.
                global::System.Xml.Schema.XmlSchemaAny anyElement1 = new global::System.Xml.Schema.XmlSchemaAny();
                anyElement1.Namespace = Resources2.StringTable.DecodeString(803090);
                anyElement1.MinOccurs = new decimal(0);
                anyElement1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates a wildcard element only when a schema for it is known
                // and accepts it otherwise.
                anyElement1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyElement1);
                // The second wildcard requires at least one element. MaxOccurs is left at its
                // default of one.
                global::System.Xml.Schema.XmlSchemaAny anyElement2 = new global::System.Xml.Schema.XmlSchemaAny();
                anyElement2.Namespace = Resources2.StringTable.DecodeString(803158);
                anyElement2.MinOccurs = new decimal(1);
                anyElement2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyElement2);
                // This attribute's value is fixed to the data set's namespace, so a document with
                // a different value fails validation against this type.
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = Resources2.StringTable.DecodeString(803244);
                namespaceAttribute.FixedValue = dataSet.Namespace;
                complexType.Attributes.Add(namespaceAttribute);
                // The second attribute has a fixed value taken from the string table, like the
                // other names here.
                global::System.Xml.Schema.XmlSchemaAttribute tableNameAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableNameAttribute.Name = Resources2.StringTable.DecodeString(803266);
                tableNameAttribute.FixedValue = Resources2.StringTable.DecodeString(803296);
                complexType.Attributes.Add(tableNameAttribute);
                complexType.Particle = sequence;
                // The data set's serializable schema is what gets compared with, or added to,
                // schemaSet below.
                global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // Byte comparison runs only when schemaSet already has a schema with the same
                // target namespace. In every other case the code goes straight to adding the
                // schema.
                if (schemaSet.Contains(dataSetSchema.TargetNamespace)) {
                    // Both streams are closed in the finally block, including on the early return
                    // and when Write throws.
                    global::System.IO.MemoryStream schemaStream = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream otherStream = new global::System.IO.MemoryStream();
                    try {
                        // The data set schema is written once; each candidate schema is written
                        // into otherStream and compared against it.
                        dataSetSchema.Write(schemaStream);
                        // Goes through every schema in schemaSet under the same target namespace
                        // and stops at the first one that passes the comparison.
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dataSetSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema otherSchema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Resetting the length clears the previous candidate's bytes. Without
                            // it, a shorter schema would leave old trailing bytes and its length
                            // would be wrong.
                            otherStream.SetLength(0);
                            otherSchema.Write(otherStream);
                            // Unequal lengths skip the byte loop. For example, 1200 bytes against
                            // 1180 bytes moves straight to the next candidate.
                            if ((schemaStream.Length == otherStream.Length)) {
                                // Both streams are rewound because each Write leaves its stream
                                // positioned at the end.
                                schemaStream.Position = 0;
                                otherStream.Position = 0;
                                // ReadByte advances both streams before the bytes are compared.
                                // The loop ends when schemaStream's position reaches its length or
                                // a compared pair differs.
                                for (; ((schemaStream.Position != schemaStream.Length) 
                                            && (schemaStream.ReadByte() == otherStream.ReadByte())); ) {
                                    ;
                                }
                                // When the position reached the end, the candidate counts as a
                                // match. The existing schema is kept, nothing is added, and the
                                // type is returned at once.
                                if ((schemaStream.Position == schemaStream.Length)) {
                                    return complexType;
                                }
                            }
                        }
                    }
                    finally {
                        // Closing in finally runs on every exit from the try block, so the streams
                        // are released whether the loop returned, finished or threw.
                        if ((schemaStream != null)) {
                            schemaStream.Close();
                        }
                        if ((otherStream != null)) {
                            otherStream.Close();
                        }
                    }
                }
                // Reached when no schema shares the namespace or no candidate passed the
                // comparison, so the data set schema is added before the type is returned.
                schemaSet.Add(dataSetSchema);
                return complexType;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ColumnNames : global::System.Data.TypedTableBase<MasterdataDataSet.MasterDataRow3> {
            
            /// <summary>
            /// Each of the fifty-five fields holds one column of this table. Being reference
            /// fields, they are null until assigned during column setup in the constructor.
            /// </summary>
            private global::System.Data.DataColumn column01;
            
            private global::System.Data.DataColumn column02;
            
            private global::System.Data.DataColumn column03;
            
            private global::System.Data.DataColumn column04;
            
            private global::System.Data.DataColumn column05;
            
            private global::System.Data.DataColumn column06;
            
            private global::System.Data.DataColumn column07;
            
            private global::System.Data.DataColumn column08;
            
            private global::System.Data.DataColumn column09;
            
            private global::System.Data.DataColumn column10;
            
            private global::System.Data.DataColumn column11;
            
            private global::System.Data.DataColumn column12;
            
            private global::System.Data.DataColumn column13;
            
            private global::System.Data.DataColumn column14;
            
            private global::System.Data.DataColumn column15;
            
            private global::System.Data.DataColumn column16;
            
            private global::System.Data.DataColumn column17;
            
            private global::System.Data.DataColumn column18;
            
            private global::System.Data.DataColumn column19;
            
            private global::System.Data.DataColumn column20;
            
            private global::System.Data.DataColumn column21;
            
            private global::System.Data.DataColumn column22;
            
            private global::System.Data.DataColumn column23;
            
            private global::System.Data.DataColumn column24;
            
            private global::System.Data.DataColumn column25;
            
            private global::System.Data.DataColumn column26;
            
            private global::System.Data.DataColumn column27;
            
            private global::System.Data.DataColumn column28;
            
            private global::System.Data.DataColumn column29;
            
            private global::System.Data.DataColumn column30;
            
            private global::System.Data.DataColumn column31;
            
            private global::System.Data.DataColumn column32;
            
            private global::System.Data.DataColumn column33;
            
            private global::System.Data.DataColumn column34;
            
            private global::System.Data.DataColumn column35;
            
            private global::System.Data.DataColumn column36;
            
            private global::System.Data.DataColumn column37;
            
            private global::System.Data.DataColumn column38;
            
            private global::System.Data.DataColumn column39;
            
            private global::System.Data.DataColumn column40;
            
            private global::System.Data.DataColumn column41;
            
            private global::System.Data.DataColumn column42;
            
            private global::System.Data.DataColumn column43;
            
            private global::System.Data.DataColumn column44;
            
            private global::System.Data.DataColumn column45;
            
            private global::System.Data.DataColumn column46;
            
            private global::System.Data.DataColumn column47;
            
            private global::System.Data.DataColumn column48;
            
            private global::System.Data.DataColumn column49;
            
            private global::System.Data.DataColumn column50;
            
            private global::System.Data.DataColumn column51;
            
            private global::System.Data.DataColumn column52;
            
            private global::System.Data.DataColumn column53;
            
            private global::System.Data.DataColumn column54;
            
            private global::System.Data.DataColumn column55;
            
            /// <summary>
            /// ReviewRelationOne and ReviewRelationTwo are typed handler fields of
            /// MasterdataRowChangeEventHandler2; each is null while it has no subscriber.
            /// </summary>
            private MasterdataDataSet.MasterdataRowChangeEventHandler2 ReviewRelationOne;
            
            private MasterdataDataSet.MasterdataRowChangeEventHandler2 ReviewRelationTwo;
            
            /// <summary>
            /// rowChanging and rowChanged hold the typed handlers for this table's change
            /// notifications and are null while nothing is subscribed.
            /// </summary>
            private MasterdataDataSet.MasterdataRowChangeEventHandler2 rowChanging;
            
            private MasterdataDataSet.MasterdataRowChangeEventHandler2 rowChanged;
            
            /// <summary>
            /// Sets TableName before building columns. BeginInit and EndInit form the
            /// ISupportInitialize pair DataTable implements, so the InitColumns work between them
            /// is treated as one initialization, and EndInit must follow BeginInit for the table to
            /// finish setup.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ColumnNames() {
                this.TableName = Resources2.StringTable.DecodeString(803338);
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
