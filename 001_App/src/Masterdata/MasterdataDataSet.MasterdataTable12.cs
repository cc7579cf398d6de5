/*
 * Defines a strongly typed DataTable of fifteen columns, keyed by the pair of its first and fifth
 * columns, whose rows are IejRow objects. InitClass builds the columns and constraints, and
 * InitVars rebinds the column fields by name after Clone. AddRecord, FindByKeys, NewRecord, AddRow
 * and RemoveRow wrap the untyped DataRowCollection calls with IejRow casts. Each row-change
 * override first runs the DataTable base handler and then raises a matching typed event whose
 * delegate is kept in a private field. GetTypedTableSchema builds an XML schema type for the table
 * and adds the dataset's schema to a schema set unless an identical one is already there.
 */
namespace Masterdata {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MasterdataTable12 : global::System.Data.TypedTableBase<IejRow> {
            /// <summary>
            /// Typed event raised by OnRowChanging; its delegate lives in recordRelation. Because
            /// it has the same name as DataTable's event but a different type, it hides the base
            /// event, so handlers attached through a MasterdataTable12 reference land here and
            /// handlers attached through a DataTable reference land on the base event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event DetailRelation RowChanging {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                add {
                    // Lock-free subscribe: take a snapshot of the field and build the combined
                    // delegate. Then store it only if the field still holds the snapshot, and
                    // retry otherwise, so two threads adding at once cannot lose a handler.
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.recordRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Combine(value4, value);
                        // CompareExchange returns the value the field held before the call; if
                        // that differs from the snapshot in value4, another thread changed the
                        // field, and the loop repeats with that newer value.
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.recordRelation, value5, value4);
                    } while ((object)value2 != value4);
                }

                // Same retry loop as add, but with Delegate.Remove; removing a handler that was
                // never added leaves the list unchanged, and removing the last one sets the field
                // to null.
                [global::System.Diagnostics.DebuggerNonUserCode()]
                remove {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.recordRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Remove(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.recordRelation, value5, value4);
                    } while ((object)value2 != value4);
                }
            }

            /// <summary>
            /// Typed event raised by OnRowDeleting and backed by ownerRelation, with the same
            /// compare-and-swap add and remove as RowChanging.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event DetailRelation RowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                add {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.ownerRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Combine(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.ownerRelation, value5, value4);
                    } while ((object)value2 != value4);
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                remove {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.ownerRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Remove(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.ownerRelation, value5, value4);
                    } while ((object)value2 != value4);
                }
            }

            /// <summary>
            /// Typed event raised by OnRowChanged and backed by parentRelation; note the field
            /// names do not follow the event names, so use this mapping when changing either.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event DetailRelation RowChanged {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                add {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.parentRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Combine(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.parentRelation, value5, value4);
                    } while ((object)value2 != value4);
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                remove {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.parentRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Remove(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.parentRelation, value5, value4);
                    } while ((object)value2 != value4);
                }
            }

            /// <summary>
            /// Typed event raised by OnRowDeleted and backed by itemRelation.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event DetailRelation RowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                add {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.itemRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Combine(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.itemRelation, value5, value4);
                    } while ((object)value2 != value4);
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                remove {
                    global::Masterdata.MasterdataDataSet.DetailRelation value2 = this.itemRelation;
                    global::Masterdata.MasterdataDataSet.DetailRelation value4;
                    do {
                        value4 = value2;
                        var value5 = (global::Masterdata.MasterdataDataSet.DetailRelation)global::System.Delegate.Remove(value4, value);
                        value2 = global::System.Threading.Interlocked.CompareExchange(ref this.itemRelation, value5, value4);
                    } while ((object)value2 != value4);
                }
            }

            /// <summary>
            /// Adds a row made by NewRecord or NewRow; Rows.Add throws if the row already belongs
            /// to a table or breaks a constraint, such as a duplicate key pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddRow(IejRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call and returns it, so the caller gets the
            /// attached row back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public IejRow AddRecord(long MaterialID, long LostID, string Description, int ID_Hu, long ID, string Name, long Cost, string AltCurrency, long Hours, string Note, string Reference, bool InProject, int VUserID, int VState, int VLastState) {
                IejRow rowIejRow = ((IejRow)(this.NewRow()));
                // Values are matched to columns by position, not by name, in the order InitClass
                // added them. So the first argument goes to detailIdColumn, the fifth (ID) to
                // amountColumn, the seventh to noteColumn, and so on, with each parameter type
                // matching its column type.
                object[] columnValuesArray = new object[] {
                        MaterialID,
                        LostID,
                        Description,
                        ID_Hu,
                        ID,
                        Name,
                        Cost,
                        AltCurrency,
                        Hours,
                        Note,
                        Reference,
                        InProject,
                        VUserID,
                        VState,
                        VLastState};
                // Setting ItemArray converts and checks each value against its column, and a
                // string longer than the column's MaxLength throws here before the row is added.
                rowIejRow.ItemArray = columnValuesArray;
                // Adding checks the not-null and unique-key rules; a second record with the same
                // first and fifth values throws and leaves the table unchanged.
                this.Rows.Add(rowIejRow);
                return rowIejRow;
            }

            /// <summary>
            /// Looks a row up through the primary key set in InitClass. The two values are matched
            /// in key order (detailIdColumn, then amountColumn), so LostID is compared with the
            /// amount column. Returns null when no row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public IejRow FindByKeys(long MaterialID, long LostID) {
                return ((IejRow)(this.Rows.Find(new object[] {
                            MaterialID,
                            LostID})));
            }

            /// <summary>
            /// DataTable.Clone builds the new table through CreateInstance and copies the schema.
            /// InitVars then points the clone's typed column fields at its own columns instead of
            /// leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                MasterdataTable12 cln = ((MasterdataTable12)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Called by DataTable when it needs a fresh table of the same type, for example during
            /// Clone, so copies stay MasterdataTable12 rather than plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterdataTable12();
            }

            /// <summary>
            /// Looks each column up by name and stores it in its field; the name indexer returns
            /// null for a missing name, so a schema without one of these columns leaves that field
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.detailIdColumn = base.Columns[global::Resources2.StringTable.DecodeString(797970)];
                this.idColumn = base.Columns[global::Resources2.StringTable.DecodeString(797984)];
                this.codeColumn = base.Columns[global::Resources2.StringTable.DecodeString(798016)];
                this.countColumn = base.Columns[global::Resources2.StringTable.DecodeString(798038)];
                this.amountColumn = base.Columns[global::Resources2.StringTable.DecodeString(798056)];
                this.descriptionColumn = base.Columns[global::Resources2.StringTable.DecodeString(798080)];
                this.noteColumn = base.Columns[global::Resources2.StringTable.DecodeString(798108)];
                this.tagColumn = base.Columns[global::Resources2.StringTable.DecodeString(798140)];
                this.kindColumn = base.Columns[global::Resources2.StringTable.DecodeString(798168)];
                this.stampColumn = base.Columns[global::Resources2.StringTable.DecodeString(798200)];
                this.notesColumn = base.Columns[global::Resources2.StringTable.DecodeString(798230)];
                this.activeColumn = base.Columns[global::Resources2.StringTable.DecodeString(798248)];
                this.orderColumn = base.Columns[global::Resources2.StringTable.DecodeString(798274)];
                this.levelColumn = base.Columns[global::Resources2.StringTable.DecodeString(798290)];
                this.createdAtColumn = base.Columns[global::Resources2.StringTable.DecodeString(798304)];
            }

            /// <summary>
            /// Builds the schema from scratch. The order of the Columns.Add calls fixes each
            /// column's ordinal, which AddRecord's positional array depends on, so reordering these
            /// lines shifts every value AddRecord stores.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // Each column is created with no expression and mapped as an XML element, with the
                // CLR type that values in that column must convert to.
                this.detailIdColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798332), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailIdColumn);
                this.idColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798346), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.codeColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798378), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.countColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798400), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.countColumn);
                this.amountColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798418), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amountColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798442), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.noteColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798470), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noteColumn);
                this.tagColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798502), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tagColumn);
                this.kindColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798530), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kindColumn);
                this.stampColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798562), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stampColumn);
                this.notesColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798592), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.activeColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798610), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.activeColumn);
                this.orderColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798636), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderColumn);
                this.levelColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798652), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.levelColumn);
                this.createdAtColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(798666), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdAtColumn);
                // The final true makes this pair the table's primary key, which also makes both
                // columns non-null and lets Rows.Find in FindByKeys work; uniqueness applies to
                // the pair, so rows may share either value alone.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Resources2.StringTable.DecodeString(798694), new global::System.Data.DataColumn[] {
                                this.detailIdColumn,
                                this.amountColumn}, true));
                // Rows missing a value in a non-null column throw when added or ended. Only
                // countColumn, notesColumn and createdAtColumn are left nullable.
                this.detailIdColumn.AllowDBNull = false;
                this.idColumn.AllowDBNull = false;
                this.codeColumn.AllowDBNull = false;
                // MaxLength applies to these string columns only; assigning a longer string throws
                // rather than truncating.
                this.codeColumn.MaxLength = 40;
                this.amountColumn.AllowDBNull = false;
                this.descriptionColumn.AllowDBNull = false;
                this.descriptionColumn.MaxLength = 255;
                this.noteColumn.AllowDBNull = false;
                this.tagColumn.AllowDBNull = false;
                this.tagColumn.MaxLength = 255;
                this.kindColumn.AllowDBNull = false;
                this.stampColumn.AllowDBNull = false;
                this.stampColumn.MaxLength = 255;
                // notesColumn has a length limit of 512 but no not-null rule, so DBNull is
                // accepted there.
                this.notesColumn.MaxLength = 512;
                this.activeColumn.AllowDBNull = false;
                this.orderColumn.AllowDBNull = false;
                this.levelColumn.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with this table's schema and defaults; it is not in Rows
            /// until it is passed to AddRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public IejRow NewRecord() {
                return ((IejRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it creates, which is why the IejRow casts in
            /// NewRecord, AddRecord and FindByKeys succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IejRow(builder);
            }

            /// <summary>
            /// Tells DataTable the row class, which it uses when it creates typed row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(IejRow);
            }

            /// <summary>
            /// Runs the base handler first, so DataTable's own RowChanged subscribers fire before
            /// the typed RowChanged event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs ea) {
                base.OnRowChanged(ea);
                // The null check skips raising the event when nobody has subscribed; the raw
                // DataRow is cast to IejRow, which holds because NewRowFromBuilder creates every
                // row.
                if ((this.parentRelation != null)) {
                    this.parentRelation(this, new RecordChangeEvent2(((IejRow)(ea.Row)), ea.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed, so an exception thrown by a typed subscriber
            /// here stops the change, as with the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs ea) {
                base.OnRowChanging(ea);
                if ((this.recordRelation != null)) {
                    this.recordRelation(this, new RecordChangeEvent2(((IejRow)(ea.Row)), ea.Action));
                }
            }

            /// <summary>
            /// Fires after a row is deleted; the row passed along is in the Deleted state, so
            /// reading its current column values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs ea) {
                base.OnRowDeleted(ea);
                if ((this.itemRelation != null)) {
                    this.itemRelation(this, new RecordChangeEvent2(((IejRow)(ea.Row)), ea.Action));
                }
            }

            /// <summary>
            /// Fires before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs ea) {
                base.OnRowDeleting(ea);
                if ((this.ownerRelation != null)) {
                    this.ownerRelation(this, new RecordChangeEvent2(((IejRow)(ea.Row)), ea.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes and then accepts the change, so the row leaves the table
            /// entirely and no deleted row stays behind to be sent to a database later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveRow(IejRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the schema type used when the table is serialized alone, and makes sure the
            /// whole dataset's schema is in xs, adding it only when no identical schema is already
            /// present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MasterdataDataSet ds = new MasterdataDataSet();
                // First wildcard element: optional and unbounded (0 to decimal.MaxValue), with lax
                // validation, so unknown content is accepted and known content is checked.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::Resources2.StringTable.DecodeString(798720);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: MinOccurs 1 with MaxOccurs left at its default of 1, so exactly
                // one such element is required after any matches of the first.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::Resources2.StringTable.DecodeString(798788);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // This attribute is fixed to the dataset's Namespace, read from the fresh
                // MasterdataDataSet made above.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::Resources2.StringTable.DecodeString(798874);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::Resources2.StringTable.DecodeString(798896);
                attribute2.FixedValue = global::Resources2.StringTable.DecodeString(798926);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset's full schema; its target namespace decides whether xs may already
                // hold an equal copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already has schemas under the same target namespace is a byte
                // comparison needed; otherwise the schema is simply added below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each candidate is written into s2 after s2 is cleared, so every
                        // comparison starts from an empty buffer while s1 keeps the dataset
                        // schema.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            // Streams of different lengths are skipped without reading; for equal
                            // lengths both positions are reset and the bytes are read in step.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the loop has read s1 to its end, the candidate is taken as
                                // identical and the type is returned without adding a duplicate;
                                // the finally block still closes both streams.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the method returns early, finishes the
                        // loop or throws while writing a schema.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no identical schema was found, or when none shares the namespace;
                // Add can throw if xs already holds a schema it cannot accept alongside this one.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
