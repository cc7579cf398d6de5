/*
 * Holds one table of a typed data set whose rows are MasterdataRow objects, and lets callers
 * subscribe to record change and delete notifications, add rows, find a row by a single key value
 * and copy the table's schema. AddRecord creates a detached row, fills all fifty columns by
 * position and then attaches it, so its parameter order is bound to the table's column order.
 * Clone and InitColumns work as a pair: the copy gets its own column objects, and InitColumns then
 * points the cached column fields at them by name. The three event accessors share one lock-free
 * pattern so that subscriptions made on several threads at once are not lost.
 */
namespace Masterdata {
    using System;
    
    
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        
        public partial class ColumnIndexes : global::System.Data.TypedTableBase<MasterdataRow> {
            
            /// <summary>
            /// Subscribers are kept as one multicast delegate in recordChangedHandler, and adding
            /// or removing replaces that delegate as a whole instead of changing it in place.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event RecordChangeHandler RecordChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    // Take a snapshot of the current list, which another thread may replace before
                    // the swap below.
                    RecordChangeHandler current = this.recordChangedHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        // Delegate.Combine returns a new delegate and leaves previous untouched;
                        // if value is null, the result is previous itself.
                        RecordChangeHandler combined = ((RecordChangeHandler)(global::System.Delegate.Combine(previous, value)));
                        // The swap only happens if the field still holds the snapshot. Example:
                        // this thread reads H1 while another thread installs H1+H2 first;
                        // CompareExchange then returns H1+H2, which differs from H1, so the loop
                        // runs again and stores H1+H2+H3 instead of overwriting H2.
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordChangedHandler, combined, previous);
                    } while (current != previous);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    // The remove path mirrors the add path, but it builds the new list with
                    // Delegate.Remove.
                    RecordChangeHandler current = this.recordChangedHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        // Delegate.Remove drops the last occurrence of value; if value was never
                        // subscribed, it returns the same list, so the swap stores an identical
                        // reference and the loop ends after one pass.
                        RecordChangeHandler reduced = ((RecordChangeHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordChangedHandler, reduced, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Uses the same retry loop as RecordChanged, but on its own field,
            /// recordChangingHandler, so subscribers to one event never appear in the other.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event RecordChangeHandler RecordChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    RecordChangeHandler current = this.recordChangingHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        RecordChangeHandler combined = ((RecordChangeHandler)(global::System.Delegate.Combine(previous, value)));
                        // On a failed swap, current holds the list another thread stored, and it
                        // becomes the base for the next try.
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordChangingHandler, combined, previous);
                    } while (current != previous);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    RecordChangeHandler current = this.recordChangingHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        RecordChangeHandler reduced = ((RecordChangeHandler)(global::System.Delegate.Remove(previous, value)));
                        // Removing a handler that was subscribed twice takes out only one copy per
                        // call, so it stays subscribed once.
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordChangingHandler, reduced, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Deletion subscribers live in recordDeletedHandler and follow the same
            /// compare-and-retry rule as the two events above.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event RecordChangeHandler RecordDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    RecordChangeHandler current = this.recordDeletedHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        RecordChangeHandler combined = ((RecordChangeHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordDeletedHandler, combined, previous);
                    } while (current != previous);
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    RecordChangeHandler current = this.recordDeletedHandler;
                    RecordChangeHandler previous;
                    do {
                        previous = current;
                        RecordChangeHandler reduced = ((RecordChangeHandler)(global::System.Delegate.Remove(previous, value)));
                        // The loop exits only when nothing changed the field between the read and
                        // the swap.
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.recordDeletedHandler, reduced, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Adds an existing row to Rows. The DataRowCollection rejects a row that is already in
            /// a table or belongs to another table, and a key or null violation raises a constraint
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void AddRow(MasterdataRow row) {
                // The row becomes part of the table only through this call, and constraints are
                // checked here.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and attaches a row in one call. Each parameter maps to the column at the same
            /// position, so value01 lands in the first column and value50 in the fiftieth.
            /// Reordering parameters or columns silently shifts data, or makes the type conversion
            /// fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterdataRow AddRecord(long value01, long value02, string value03, long value04, double value05, bool value06, double value07, double value08, double value09, double value10, double value11, bool value12, bool value13, bool value14, float value15, bool value16, float value17, bool value18, float value19, bool value20, bool value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, long value40, string value41, long value42, int value43, int value44, bool value45, long value46, long value47, int value48, bool value49, float value50) {
                // NewRow gives a detached row that carries the table's schema and column defaults;
                // it is not yet in Rows.
                MasterdataRow row = ((MasterdataRow)(this.NewRow()));
                // The array order defines the column mapping. Value types are boxed here and
                // converted to each column's DataType when ItemArray is assigned.
                object[] columnValuesArray = new object[] {
                        value01,
                        value02,
                        value03,
                        value04,
                        value05,
                        value06,
                        value07,
                        value08,
                        value09,
                        value10,
                        value11,
                        value12,
                        value13,
                        value14,
                        value15,
                        value16,
                        value17,
                        value18,
                        value19,
                        value20,
                        value21,
                        value22,
                        value23,
                        value24,
                        value25,
                        value26,
                        value27,
                        value28,
                        value29,
                        value30,
                        value31,
                        value32,
                        value33,
                        value34,
                        value35,
                        value36,
                        value37,
                        value38,
                        value39,
                        value40,
                        value41,
                        value42,
                        value43,
                        value44,
                        value45,
                        value46,
                        value47,
                        value48,
                        value49,
                        value50};
                // The values are set while the row is still detached. If a value cannot be
                // converted, or there are more values than columns, the assignment throws and
                // nothing is added to the table.
                row.ItemArray = columnValuesArray;
                // A duplicate key or a null in a non-null column throws here, leaving the filled
                // row detached and unreturned.
                this.Rows.Add(row);
                // The caller gets the same instance that is now in Rows, so later edits to it
                // change the table.
                return row;
            }
            
            /// <summary>
            /// Looks up a row through the table's primary key. The table must have a primary key of
            /// exactly one column: with none, Find throws a missing-primary-key exception, and with
            /// a multi-column key, a one-value array is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterdataRow FindById(long id) {
                // Find returns null when no row has this key, so callers must check the result
                // before using it.
                return ((MasterdataRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            /// <summary>
            /// Copies the schema without rows. Because the copy holds different column objects, its
            /// cached column fields have to be rebuilt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::System.Data.DataTable Clone() {
                // DataTable.Clone builds the new instance through CreateInstance and then copies
                // columns and constraints onto it.
                ColumnIndexes cln = ((ColumnIndexes)(base.Clone()));
                // Without this step, the clone's column fields would stay unset and would not
                // refer to the clone's own columns, so any access through them would go to the
                // wrong place or fail.
                cln.InitColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returning the typed table here is what lets the cast in Clone succeed; a plain
                // DataTable would make that cast throw.
                return new ColumnIndexes();
            }
            
            /// <summary>
            /// Caches each column object in a field by looking it up by name. It must run after the
            /// columns exist in base.Columns, and again whenever the table gets new column objects,
            /// as in Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InitColumns() {
                // The name-based indexer of DataColumnCollection returns null for an unknown name,
                // so a name that fails to match leaves this field null without any error here.
                this.column01 = base.Columns[global::Resources2.StringTable.DecodeString(798988)];
                this.column02 = base.Columns[global::Resources2.StringTable.DecodeString(798996)];
                this.column03 = base.Columns[global::Resources2.StringTable.DecodeString(799010)];
                this.column04 = base.Columns[global::Resources2.StringTable.DecodeString(799032)];
                this.column05 = base.Columns[global::Resources2.StringTable.DecodeString(799054)];
                this.column06 = base.Columns[global::Resources2.StringTable.DecodeString(799074)];
                this.column07 = base.Columns[global::Resources2.StringTable.DecodeString(799128)];
                this.column08 = base.Columns[global::Resources2.StringTable.DecodeString(799176)];
                this.column09 = base.Columns[global::Resources2.StringTable.DecodeString(799230)];
                this.column10 = base.Columns[global::Resources2.StringTable.DecodeString(799274)];
                this.column11 = base.Columns[global::Resources2.StringTable.DecodeString(799314)];
                this.column12 = base.Columns[global::Resources2.StringTable.DecodeString(799362)];
                this.column13 = base.Columns[global::Resources2.StringTable.DecodeString(799392)];
                this.column14 = base.Columns[global::Resources2.StringTable.DecodeString(799418)];
                this.column15 = base.Columns[global::Resources2.StringTable.DecodeString(799450)];
                this.column16 = base.Columns[global::Resources2.StringTable.DecodeString(799492)];
                // NretETf7WO holds the seventeenth column, in the slot between column16 and
                // column18.
                this.NretETf7WO = base.Columns[global::Resources2.StringTable.DecodeString(799528)];
                this.column18 = base.Columns[global::Resources2.StringTable.DecodeString(799574)];
                this.column19 = base.Columns[global::Resources2.StringTable.DecodeString(799608)];
                this.column20 = base.Columns[global::Resources2.StringTable.DecodeString(799652)];
                this.column21 = base.Columns[global::Resources2.StringTable.DecodeString(799674)];
                this.column22 = base.Columns[global::Resources2.StringTable.DecodeString(799700)];
                this.column23 = base.Columns[global::Resources2.StringTable.DecodeString(799736)];
                this.column24 = base.Columns[global::Resources2.StringTable.DecodeString(799772)];
                this.column25 = base.Columns[global::Resources2.StringTable.DecodeString(799808)];
                this.column26 = base.Columns[global::Resources2.StringTable.DecodeString(799844)];
                this.column27 = base.Columns[global::Resources2.StringTable.DecodeString(799880)];
                this.column28 = base.Columns[global::Resources2.StringTable.DecodeString(799916)];
                this.column29 = base.Columns[global::Resources2.StringTable.DecodeString(799952)];
                this.column30 = base.Columns[global::Resources2.StringTable.DecodeString(799988)];
                this.column31 = base.Columns[global::Resources2.StringTable.DecodeString(800024)];
                this.column32 = base.Columns[global::Resources2.StringTable.DecodeString(800060)];
                this.column33 = base.Columns[global::Resources2.StringTable.DecodeString(800096)];
                this.column34 = base.Columns[global::Resources2.StringTable.DecodeString(800132)];
                this.column35 = base.Columns[global::Resources2.StringTable.DecodeString(800168)];
                this.column36 = base.Columns[global::Resources2.StringTable.DecodeString(800204)];
                this.column37 = base.Columns[global::Resources2.StringTable.DecodeString(800240)];
                this.column38 = base.Columns[global::Resources2.StringTable.DecodeString(800276)];
                this.column39 = base.Columns[global::Resources2.StringTable.DecodeString(800312)];
                this.column40 = base.Columns[global::Resources2.StringTable.DecodeString(800348)];
                this.column41 = base.Columns[global::Resources2.StringTable.DecodeString(800380)];
                this.column42 = base.Columns[global::Resources2.StringTable.DecodeString(800426)];
                this.column43 = base.Columns[global::Resources2.StringTable.DecodeString(800454)];
                this.column44 = base.Columns[global::Resources2.StringTable.DecodeString(800492)];
                // LmutuNEHY8 holds the forty-fifth column, between column44 and column46.
                this.LmutuNEHY8 = base.Columns[global::Resources2.StringTable.DecodeString(800544)];
                this.column46 = base.Columns[global::Resources2.StringTable.DecodeString(800590)];
                this.column47 = base.Columns[global::Resources2.StringTable.DecodeString(800642)];
                this.column48 = base.Columns[global::Resources2.StringTable.DecodeString(800708)];
                this.column49 = base.Columns[global::Resources2.StringTable.DecodeString(800726)];
                // The last lookup, column50, fills the fiftieth field, matching value50, the last
                // value in AddRecord.
                this.column50 = base.Columns[global::Resources2.StringTable.DecodeString(800758)];
            }
        }
    }
}
