/*
 * Defines the columns, value rules, typed row creation, typed row events and XML schema
 * description for one table of a typed in-memory data set. InitColumns builds sixty-four columns
 * and then applies a uniqueness constraint, non-null flags and string length limits to them. The
 * table's NewRow path goes through NewRowFromBuilder, so the rows it creates are MasterdataRow4
 * instances, which NewMasterdataRow and the four event overrides rely on when they cast. Each
 * event override lets the base DataTable raise its own event first and then re-raises the event to
 * the typed handler with a MasterdataRowChangeEvent. GetTypedTableSchema is static and uses no
 * table instance; it describes the table as an XML schema type and adds the data set's schema to
 * the caller's XmlSchemaSet unless the stream comparison finds a matching one already there.
 */
namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MasterdataTable : global::System.Data.TypedTableBase<MasterdataRow4> {
            /// <summary>
            /// Creates every column, then applies the rules that tie them together. The order of
            /// the Add calls fixes each column's ordinal, so column01 sits at index 0 and column64
            /// at index 63. Inserting, removing or reordering a pair of lines shifts every later
            /// position seen by index-based access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitColumns() {
                // Each column gets a name from the string table, a CLR data type and a null
                // expression, so its values are stored rather than computed. Element mapping makes
                // XML serialization write the values as child elements instead of attributes.
                this.column01 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810186), typeof(long), null, global::System.Data.MappingType.Element);
                // Adding a column whose name already exists in this table throws
                // DuplicateNameException. Each name taken from the string table therefore has to
                // differ from all the others.
                base.Columns.Add(this.column01);
                this.column02 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810194), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column02);
                // First of the two string columns; its length limit is applied further down, after
                // all columns exist.
                this.column03 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810208), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column03);
                this.column04 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810230), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column04);
                // The numeric types differ from column to column (long, int, double, float). A
                // value assigned later must convert to that exact column type, otherwise the
                // assignment throws.
                this.column05 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810252), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column05);
                this.column06 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810272), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column06);
                this.column07 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810326), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column07);
                this.column08 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810374), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column08);
                this.column09 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810428), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column09);
                this.column10 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810472), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column10);
                this.column11 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column11);
                this.column12 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810560), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column12);
                this.column13 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810590), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column13);
                this.column14 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810616), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column14);
                this.column15 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810648), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column15);
                this.column16 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810690), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column16);
                this.column17 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810726), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column17);
                this.column18 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810772), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column18);
                this.column19 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810806), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column19);
                this.column20 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810850), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column20);
                this.column21 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810872), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column21);
                // The only column that carries extended properties. They are set before the column
                // is added to the table.
                this.column22 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810898), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column22);
                this.column23 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810934), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(810970), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column24);
                this.column25 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811006), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column25);
                this.column26 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811042), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column26);
                this.column27 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811078), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column27);
                this.column28 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811114), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column28);
                this.column29 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811150), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column29);
                this.column30 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811186), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column30);
                this.column31 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811222), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column31);
                this.column32 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811258), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column32);
                this.column33 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811294), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column33);
                this.column34 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811330), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811366), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column35);
                this.column36 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811402), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column36);
                this.column37 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811438), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column37);
                this.column38 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811474), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column38);
                this.column39 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811510), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column39);
                this.column40 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811546), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column40);
                this.column41 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811566), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column41);
                this.column42 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811586), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column42);
                this.column43 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811606), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811626), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column44);
                this.column45 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811646), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column45);
                this.column46 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811666), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column46);
                this.column47 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811686), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811706), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column48);
                this.column49 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811726), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column49);
                this.column50 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811764), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column50);
                this.column51 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811792), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column51);
                this.column52 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811818), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column52);
                this.column53 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811848), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column53);
                this.column54 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811884), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column54);
                this.column55 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811916), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column55);
                this.column56 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811962), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column56);
                this.column57 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(811990), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column57);
                this.column58 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812028), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column58);
                this.column59 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812080), typeof(bool), null, global::System.Data.MappingType.Element);
                // Each call stores one key/value pair in the column's ExtendedProperties. This
                // metadata travels with the column's schema, but the table does not use it when it
                // checks values. A key added twice throws, because ExtendedProperties is a
                // hashtable.
                this.column59.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(812126), global::Resources2.StringTable.DecodeString(812188));
                this.column59.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(812234), global::Resources2.StringTable.DecodeString(812300));
                this.column59.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(812358), global::Resources2.StringTable.DecodeString(812422));
                this.column59.ExtendedProperties.Add(global::Resources2.StringTable.DecodeString(812480), global::Resources2.StringTable.DecodeString(812532));
                base.Columns.Add(this.column59);
                this.column60 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812578), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column60);
                this.column61 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812630), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column61);
                this.column62 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812696), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column62);
                this.column63 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812714), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column63);
                this.column64 = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(812746), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column64);
                // Added only after every column exists, because a constraint must refer to columns
                // already in this table. The false argument means this is not the primary key, so
                // PrimaryKey stays unset. While constraints are enforced, adding a row whose
                // column01 value is already present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Resources2.StringTable.DecodeString(812788), new global::System.Data.DataColumn[] {
                                this.column01}, false));
                // Makes the column report the same uniqueness rule, so code that reads
                // column01.Unique sees true.
                this.column01.Unique = true;
                // The listed columns reject DBNull: adding a row, or ending an edit, that leaves
                // one of them null throws NoNullAllowedException. Columns not named here accept
                // DBNull, for example column01, column04 and column07 through column11.
                this.column02.AllowDBNull = false;
                this.column03.AllowDBNull = false;
                // Caps column03 at 99 characters. Assigning a 100-character string throws instead
                // of truncating, so callers must shorten longer text first.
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
                this.column54.AllowDBNull = false;
                this.column55.AllowDBNull = false;
                // Same kind of limit for column55: a 40-character string is accepted, and a
                // 41-character one is rejected with an exception.
                this.column55.MaxLength = 40;
                this.column57.AllowDBNull = false;
                // Column59 is non-nullable as well as carrying the extended properties set above.
                this.column59.AllowDBNull = false;
                this.column60.AllowDBNull = false;
                this.column61.AllowDBNull = false;
                this.column63.AllowDBNull = false;
                this.column64.AllowDBNull = false;
            }
            
            /// <summary>
            /// Typed factory for a new row. The row comes back detached and holds each column's
            /// default, so it is not in the table until it is passed to Rows.Add. At that point the
            /// non-null and length rules above are checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterdataRow4 NewMasterdataRow() {
                // The cast succeeds because NewRow builds its rows through the NewRowFromBuilder
                // override below.
                return ((MasterdataRow4)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Overriding this makes the table's own row creation, both NewRow and the rows it
                // builds while loading data, produce MasterdataRow4. Every cast to MasterdataRow4
                // elsewhere in this class depends on it.
                return new MasterdataRow4(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Type GetRowType() {
                // Tells the base table the concrete row type, which it uses for example when it
                // creates arrays of rows. It must stay in step with NewRowFromBuilder.
                return typeof(MasterdataRow4);
            }
            
            /// <summary>
            /// Raised after a row has been added, changed or committed. This override adds a typed
            /// notification on top of the standard one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so subscribers to the ordinary RowChanged event run
                // before the typed handler.
                base.OnRowChanged(e);
                // When nothing has subscribed, the handler field is null and no wrapper object is
                // created.
                if ((this.rowChangedHandler != null)) {
                    // Passes the original action along, so a subscriber can tell an add from a
                    // change or a commit without looking at the untyped arguments.
                    this.rowChangedHandler(this, new MasterdataRowChangeEvent(((MasterdataRow4)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change takes effect. An exception thrown by either the base
            /// subscribers or the typed handler propagates to the code that made the change, and
            /// the change is not applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Base subscribers see the pending change before the typed handler does, in the
                // same order as the other overrides.
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new MasterdataRowChangeEvent(((MasterdataRow4)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been marked deleted. A handler can still get the row, but
            /// reading its current column values then throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Same order as the other events: base subscribers first, then the typed handler
                // if one is attached.
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new MasterdataRowChangeEvent(((MasterdataRow4)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion. An exception from a handler propagates and the row is not
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Lets ordinary RowDeleting subscribers run before the typed handler.
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new MasterdataRowChangeEvent(((MasterdataRow4)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it deleted. The deleting and deleted
            /// events above still fire, but afterwards the row is detached, so no pending deletion
            /// remains for later change processing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void RemoveMasterdataRow(MasterdataRow4 row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that describes this table inside the data set. As a side
            /// effect it registers the data set's own schema in xs, unless the comparison below
            /// finds a matching one already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway data set instance, used only to read its Namespace and its
                // serializable schema.
                MasterdataDataSet ds = new MasterdataDataSet();
                // First wildcard: any number of elements, including none, from the namespace given
                // by the string table.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::Resources2.StringTable.DecodeString(812814);
                // MinOccurs 0 makes this wildcard optional.
                any1.MinOccurs = new decimal(0);
                // Setting MaxOccurs to decimal.MaxValue is how XmlSchemaParticle expresses
                // unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates matched elements only when a schema for them is
                // available and otherwise accepts them unchecked.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: exactly one element, since MinOccurs is 1 and MaxOccurs keeps
                // its default of 1. It must follow the first wildcard in sequence order.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::Resources2.StringTable.DecodeString(812882);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The attributes pin values on the described element. Instance documents must
                // match the fixed values or fail validation.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::Resources2.StringTable.DecodeString(812968);
                // Ties the first attribute to the data set's namespace, so the type only validates
                // data belonging to this data set.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::Resources2.StringTable.DecodeString(812990);
                // The second attribute's fixed value also comes from the string table.
                attribute2.FixedValue = global::Resources2.StringTable.DecodeString(813020);
                type.Attributes.Add(attribute2);
                // The sequence holding both wildcards becomes the type's content model.
                type.Particle = sequence;
                // The data set's complete schema, whose target namespace decides whether xs may
                // already hold a copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs has no schema for that namespace, the comparison is skipped and the
                // schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // The two in-memory buffers hold serialized schemas so they can be compared as
                    // bytes.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The candidate schema is serialized once and reused for every comparison
                        // in the loop.
                        dsSchema.Write(s1);
                        // Only schemas in the same target namespace are compared; schemas in other
                        // namespaces in xs are ignored.
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Clears the bytes left from the previous schema, so s2 holds exactly
                            // one serialization at a time.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths are compared first, so schemas of different sizes skip the
                            // byte loop. For example, with a 1180-byte candidate, a stored
                            // 1200-byte schema is passed over at once.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left their positions at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // All the work happens in the condition: each pass reads one byte
                                // from each stream. The loop ends when s1 reaches its end or when
                                // the two bytes just read differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the loop left s1 at its end, the existing schema is treated
                                // as the same one and the data set's schema is not added again.
                                if ((s1.Position == s1.Length)) {
                                    // Returning here still runs the finally block, so both streams
                                    // are closed.
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both buffers whether the method returns early,
                        // finishes the loop or throws during serialization.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace or no stored schema passed the
                // comparison, so the data set's schema is registered in the caller's set.
                xs.Add(dsSchema);
                // The same type object is returned on both paths; only the contents of xs differ.
                return type;
            }
        }
    }
}
#pragma warning restore 1591
