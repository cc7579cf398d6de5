/*
 * Gives one row of a typed DataSet thirty-three typed properties over the cells of the underlying
 * DataRow: thirty-two of type double and one, Column07, of type long. Every getter reads its cell
 * through the DataRow indexer, using the column reference kept in this.columns, and then unboxes
 * the result to the property type. If that cast fails with an InvalidCastException, the getter
 * throws a StrongTypingException instead, with a message from Resources2.StringTable.DecodeString
 * and a numeric key that differs for each property. Every setter writes straight back through the
 * same indexer, so the DataRow's change tracking, events and checks all apply. The properties keep
 * no state of their own, because the row holds every value.
 */
namespace Masterdata {
    using System;
    
    
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MasterdataRow2 : global::System.Data.DataRow {
            
            /// <summary>
            /// Reading this property never yields DBNull, unlike a plain DataRow lookup. A cell
            /// holding DBNull.Value can't be unboxed to double, so the getter throws instead. For
            /// example, if the Column01 cell of a row holds DBNull.Value, reading Column01 throws a
            /// StrongTypingException rather than returning a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column01 {
                // NoInlining stops the JIT from inlining this accessor, so it stays a separate
                // method and shows up as its own frame in stack traces. It has no effect on the
                // value read or written.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // This cast is an unboxing conversion, which succeeds only when the stored
                        // object is exactly a boxed double. A boxed float, int or decimal fails
                        // here even when it holds a small whole number, because unboxing never
                        // performs a numeric conversion.
                        return ((double)(this[this.columns.Column01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is passed in as the inner exception, so the
                        // cause stays reachable from the StrongTypingException. Only
                        // InvalidCastException is caught, so other errors from the indexer pass
                        // through unchanged. For example, reading a row in the Deleted state
                        // raises DeletedRowInaccessibleException, which reaches the caller as is.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820306), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Assigning through the DataRow indexer raises the table's ColumnChanging and
                    // ColumnChanged events and records the change for later AcceptChanges or
                    // RejectChanges. The property type is double, which can't be null, so this
                    // setter can never store DBNull in the cell.
                    this[this.columns.Column01Column] = value;
                }
            }
            
            /// <summary>
            /// Reads follow the DataRow's default version. While the row is between BeginEdit and
            /// EndEdit, the getter returns the proposed value; otherwise it returns the current
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column02 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // DecodeString is called only on this failure path, so a successful read
                        // never builds a message. Each of the thirty-three getters passes a
                        // different numeric key.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820452), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter has no try block, so errors from the indexer reach the caller
                    // unwrapped. For example, a column marked ReadOnly makes this assignment throw
                    // ReadOnlyException.
                    this[this.columns.Column02Column] = value;
                }
            }
            
            /// <summary>
            /// If the table enforces a unique constraint or primary key on this column, a value
            /// already held by another row can make the assignment throw ConstraintException. This
            /// happens when the row is attached to the table and not inside BeginEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column03 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // NaN and the infinities unbox like any other double and are returned as
                        // they are. The getter does no range checking, so callers must check
                        // values that have to be finite.
                        return ((double)(this[this.columns.Column03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820604), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column03Column] = value;
                }
            }
            
            /// <summary>
            /// A row in the Deleted state can't be read through this property. Its old values are
            /// reachable only through the base indexer with DataRowVersion.Original, because the
            /// default version used here has no data for a deleted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column04 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The column set must declare double as this column's DataType. If it
                        // declared decimal, a cell holding 1.5m would stay a boxed decimal, and
                        // this cast would fail on every non-null value.
                        return ((double)(this[this.columns.Column04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820756), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The indexer checks the assigned value against the column's DataType. A value
                    // the column can't accept raises ArgumentException, not the
                    // StrongTypingException used by the getter.
                    this[this.columns.Column04Column] = value;
                }
            }
            
            /// <summary>
            /// DebuggerNonUserCode marks this accessor as non-user code. With Just My Code enabled,
            /// the debugger steps over it rather than into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column05 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820908), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column05Column] = value;
                }
            }
            
            /// <summary>
            /// No null test sits beside these properties. To read a cell that may hold DBNull
            /// without catching StrongTypingException, test it first with the base DataRow.IsNull
            /// and the same column reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column06 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821052), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column06Column] = value;
                }
            }
            
            /// <summary>
            /// This is the only property typed long rather than double, so its cell must hold a
            /// boxed long. Code that treats every column alike as double has to handle this
            /// property separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Column07 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing to long needs an exact boxed long. A boxed int 5 in the cell
                        // makes this line throw InvalidCastException, even though 5 fits in a
                        // long, and the getter then rethrows it as a StrongTypingException.
                        return ((long)(this[this.columns.Column07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821196), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Callers may pass an int, because C# widens it to long before the call. For
                    // example, assigning 5 stores the boxed long 5L, which the getter can unbox
                    // again.
                    this[this.columns.Column07Column] = value;
                }
            }
            
            /// <summary>
            /// A value written here comes back unchanged. Assigning 2.5 stores a boxed double 2.5,
            /// and the next read returns exactly 2.5, with no rounding inside the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column08 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821350), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column08Column] = value;
                }
            }
            
            /// <summary>
            /// Each assignment goes through the row's change tracking. An Unchanged row becomes
            /// Modified, while an Added row stays Added. The DataSet's GetChanges and HasChanges
            /// then include the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column09 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821500), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column09Column] = value;
                }
            }
            
            /// <summary>
            /// Because the setter records the prior value, RejectChanges on the row brings back the
            /// value from before the last AcceptChanges. After that, this getter returns the
            /// restored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column10 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821644), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column10Column] = value;
                }
            }
            
            /// <summary>
            /// The accessors do no locking. A DataRow allows concurrent reads, but any write
            /// through these setters must be synchronized with every other reader and writer of the
            /// same DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column11 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821778), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column11Column] = value;
                }
            }
            
            /// <summary>
            /// The getter returns a double by value. Changing the returned number in a local
            /// variable leaves the cell untouched; only the setter writes back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column12 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(821906), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column12Column] = value;
                }
            }
            
            /// <summary>
            /// Between BeginEdit and EndEdit, assignments stay proposed and CancelEdit throws them
            /// away. Constraint checks on the row wait until EndEdit, so a duplicate value assigned
            /// here is only reported then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column13 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822038), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column13Column] = value;
                }
            }
            
            /// <summary>
            /// After AcceptChanges, the value last assigned becomes the row's original version.
            /// RejectChanges can no longer bring back anything older.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column14 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822166), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column14Column] = value;
                }
            }
            
            /// <summary>
            /// Nothing is cached. Every read goes to the row's storage, so a value written through
            /// the base indexer or through ItemArray is seen on the next get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column15 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822298), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column15Column] = value;
                }
            }
            
            /// <summary>
            /// ItemArray and the base indexer can put DBNull.Value into this cell, which this typed
            /// setter can never do. After such a write, this getter throws until a double is stored
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column16 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822426), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column16Column] = value;
                }
            }
            
            /// <summary>
            /// Once a row is removed from its table it becomes Detached. Reading it through this
            /// getter then throws RowNotInTableException, which is not caught here because it isn't
            /// an InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column17 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822554), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column17Column] = value;
                }
            }
            
            /// <summary>
            /// The setter writes through the indexer, so DataViews over this table pick up the new
            /// value. Views filtered or sorted on this column refresh their order and membership.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column18 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822684), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column18Column] = value;
                }
            }
            
            /// <summary>
            /// A failed cast doesn't mark the row. RowError and the per-column errors set with
            /// SetColumnError are left as they were, and only the thrown exception reports the
            /// problem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column19 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822814), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column19Column] = value;
                }
            }
            
            /// <summary>
            /// Values written here take part in DataSet.Merge and in change lists like any other
            /// column edit. The typed property adds no checks of its own beyond the indexer's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column20 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(822946), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column20Column] = value;
                }
            }
            
            /// <summary>
            /// A ColumnChanging handler can change the value being stored by setting
            /// e.ProposedValue, so a read can differ from the value just assigned. For example, a
            /// handler that caps values at 100 turns an assigned 120 into 100, and the getter then
            /// returns 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column21 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823082), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column21Column] = value;
                }
            }
            
            /// <summary>
            /// If a ColumnChanging handler throws, the exception leaves the setter unwrapped, and
            /// the cell keeps its previous value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column22 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823214), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column22Column] = value;
                }
            }
            
            /// <summary>
            /// The cell must hold a boxed double. A cell that holds a boxed long, such as 3L, fails
            /// this cast even though converting 3 to a double would lose nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column23 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823350), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column23Column] = value;
                }
            }
            
            /// <summary>
            /// Every accessor repeats the same read-and-cast shape. Only the column reference, the
            /// cast type and the message key change between properties, and these three have to
            /// stay in step for a given column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column24 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.Column24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823482), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column24Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column25 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The indexer is given the column object itself, so no name lookup takes
                        // place on each read.
                        return ((double)(this[this.columns.Column25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823614), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column25Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column26 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A negative zero stored in the cell comes back as negative zero. The
                        // getter passes the stored bits through without normalizing them.
                        return ((double)(this[this.columns.Column26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823748), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column26Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column27 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Nothing outside the try block can raise the InvalidCastException handled
                        // here. The read and the cast are the only statements guarded.
                        return ((double)(this[this.columns.Column27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(823882), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column27Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column28 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A cell loaded as DBNull, for example from a database NULL through a data
                        // adapter, makes this read throw. The fill succeeds, and the failure
                        // appears only when the property is read.
                        return ((double)(this[this.columns.Column28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824016), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column28Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column29 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The getter never substitutes a default such as 0.0. Every cell that
                        // isn't a boxed double ends in an exception here.
                        return ((double)(this[this.columns.Column29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824144), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column29Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column30 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The result isn't rounded or formatted here. Any display rounding is left
                        // to the code that reads the property.
                        return ((double)(this[this.columns.Column30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824276), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column30Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column31 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Boxing the assigned double on set and unboxing it on get both keep the
                        // exact bit pattern, so the value survives the round trip.
                        return ((double)(this[this.columns.Column31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824404), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column31Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column32 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Since the cast is exact, a column whose DataType was changed after data
                        // was loaded makes this getter fail for each cell that still holds the old
                        // type.
                        return ((double)(this[this.columns.Column32Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824536), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.Column32Column] = value;
                }
            }
            
            /// <summary>
            /// Column33 is the highest-numbered property. A new column would need a property of the
            /// same shape, its own column reference in this.columns and its own message key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Column33 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // This read, like every other one here, uses the row's default version.
                        // Original values stay reachable only through the base indexer.
                        return ((double)(this[this.columns.Column33Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // StrongTypingException derives from System.Data.DataException. A handler
                        // that catches DataException also catches the failures raised by these
                        // getters.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(824664), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // As with every setter here, the write can be reverted with RejectChanges
                    // until AcceptChanges is called on the row, table or DataSet.
                    this[this.columns.Column33Column] = value;
                }
            }
        }
    }
}
