/*
 * Exposes cells Column028 through Column061 of the row's table as thirty-four read-write double
 * properties, Metric01 to Metric34, on the AnchorRow3 row type nested in AnchorDataSet. Each
 * getter reads its cell through the DataRow indexer, using the column object held by
 * anchorDataTable, and then unboxes the result to double. Each setter boxes the double and writes
 * it back through the same indexer. A property number plus 27 always gives its column number, so
 * MetricN maps to Column(N+27). A cell that cannot be unboxed to double, such as one holding
 * DBNull, reaches the caller as a StrongTypingException whose inner exception is the original
 * InvalidCastException.
 */
#pragma warning disable 1591

namespace TypedDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : global::System.Data.DataSet {

        public partial class AnchorRow3 : global::System.Data.DataRow {

            /// <summary>
            /// Metric01 is backed by Column028 (1 + 27 = 28) and opens the run of properties that
            /// ends with Metric34 and Column061. DebuggerNonUserCode makes a debugger with Just My
            /// Code enabled step over these accessors, so a failing cast shows up at the caller's
            /// line rather than inside the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric01 {
                get {
                    try {
                        // The indexer returns object, so this cast is an unboxing conversion. It
                        // succeeds only when the stored object is exactly a boxed double.
                        // DBNull.Value, or a boxed value of any other type, raises
                        // InvalidCastException at this point.
                        return ((double)(this[this.anchorDataTable.Column028]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught, and it is passed along as the inner
                        // exception so the failing cast is still visible. The integer given to
                        // DecodeString selects the message text, and each property passes its own
                        // integer. Other failures from the indexer are not caught and reach the
                        // caller unchanged. Reading a row that has been deleted is one such
                        // failure: it throws DeletedRowInaccessibleException.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716088), e);
                    }
                }
                set {
                    // Writing goes through the same DataRow indexer, so the table's ColumnChanging
                    // and ColumnChanged events fire as they would for any assignment. Because the
                    // parameter is a double, this setter can never store DBNull. It therefore
                    // cannot clear the cell.
                    this[this.anchorDataTable.Column028] = value;
                }
            }
            
            /// <summary>
            /// Metric02 is backed by Column029 (2 + 27 = 29). Its accessors follow the same read,
            /// unbox and wrap steps as Metric01.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric02 {
                get {
                    try {
                        // A null Column029 shows up only as the StrongTypingException below. A
                        // caller that may meet null cells should test DataRow.IsNull on this
                        // column before reading.
                        return ((double)(this[this.anchorDataTable.Column029]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716212), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column029] = value;
                }
            }
            
            /// <summary>
            /// Metric03 reads and writes Column030 (3 + 27 = 30). The getter throws on a null cell
            /// and the setter takes only a double, so once a value is written, this property alone
            /// cannot return the cell to null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric03 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column030]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716332), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column030] = value;
                }
            }
            
            /// <summary>
            /// Metric04 is backed by Column031 (4 + 27 = 31). Nothing is cached on the row: every
            /// get and every set goes straight to the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric04 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column031]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716452), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column031] = value;
                }
            }
            
            /// <summary>
            /// Metric05 is backed by Column032 (5 + 27 = 32).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric05 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column032]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716574), e);
                    }
                }
                set {
                    // Assigning 0.0 stores a boxed 0.0. That is a real value, not DBNull, so a
                    // later read of Metric05 returns 0.0 instead of throwing.
                    this[this.anchorDataTable.Column032] = value;
                }
            }
            
            /// <summary>
            /// Metric06 is backed by Column033 (6 + 27 = 33).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric06 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column033]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text comes from DecodeString with this property's own
                        // integer, so the text differs from one column to the next. The inner
                        // exception is an InvalidCastException for every property.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716696), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column033] = value;
                }
            }
            
            /// <summary>
            /// Metric07 is backed by Column034 (7 + 27 = 34).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric07 {
                get {
                    try {
                        // Trace: if Column034 holds a boxed 3.5, the unboxing succeeds and
                        // Metric07 returns 3.5. If it holds DBNull.Value, the unboxing fails and
                        // the caller gets a StrongTypingException instead.
                        return ((double)(this[this.anchorDataTable.Column034]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716820), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column034] = value;
                }
            }
            
            /// <summary>
            /// Metric08 is backed by Column035 (8 + 27 = 35).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric08 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column035]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(716948), e);
                    }
                }
                set {
                    // No range check is made, so double.NaN and the infinities are stored as
                    // given. They read back unchanged, because each is still a boxed double.
                    this[this.anchorDataTable.Column035] = value;
                }
            }
            
            /// <summary>
            /// Metric09 is backed by Column036 (9 + 27 = 36).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric09 {
                get {
                    try {
                        // A boxed float or decimal in this cell would fail here even though its
                        // value fits in a double, because unboxing never converts between numeric
                        // types.
                        return ((double)(this[this.anchorDataTable.Column036]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717072), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column036] = value;
                }
            }
            
            /// <summary>
            /// Metric10 is backed by Column037 (10 + 27 = 37).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric10 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column037]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717200), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column037] = value;
                }
            }
            
            /// <summary>
            /// Metric11 is backed by Column038 (11 + 27 = 38).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric11 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column038]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // If the row has been deleted, the indexer read above throws
                        // DeletedRowInaccessibleException before any cast happens. That exception
                        // is not wrapped here.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717324), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column038] = value;
                }
            }
            
            /// <summary>
            /// Metric12 is backed by Column039 (12 + 27 = 39).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric12 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column039]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717448), e);
                    }
                }
                set {
                    // Between BeginEdit and EndEdit, this assignment is held as a proposed value.
                    // Outside an edit, it becomes the current value right away.
                    this[this.anchorDataTable.Column039] = value;
                }
            }
            
            /// <summary>
            /// Metric13 is backed by Column040 (13 + 27 = 40).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric13 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column040]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717574), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column040] = value;
                }
            }
            
            /// <summary>
            /// Metric14 is backed by Column041 (14 + 27 = 41).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric14 {
                get {
                    try {
                        // The indexer reads the default version: the proposed value while the row
                        // is being edited, and the current value otherwise. A value written by the
                        // setter below can therefore be read back at once, even before EndEdit.
                        return ((double)(this[this.anchorDataTable.Column041]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717700), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column041] = value;
                }
            }
            
            /// <summary>
            /// Metric15 is backed by Column042 (15 + 27 = 42).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric15 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column042]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717826), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column042] = value;
                }
            }
            
            /// <summary>
            /// Metric16 is backed by Column043 (16 + 27 = 43).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric16 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column043]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A caller that wants to tolerate bad cells can catch
                        // StrongTypingException and inspect InnerException, which holds the
                        // InvalidCastException from the cast above.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(717946), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column043] = value;
                }
            }
            
            /// <summary>
            /// Metric17 is backed by Column044 (17 + 27 = 44).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric17 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column044]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718070), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column044] = value;
                }
            }
            
            /// <summary>
            /// Metric18 is backed by Column045 (18 + 27 = 45).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric18 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column045]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718190), e);
                    }
                }
                set {
                    // Writing to a deleted row also fails inside the indexer. The setter has no
                    // try block, so that exception goes to the caller as it is.
                    this[this.anchorDataTable.Column045] = value;
                }
            }
            
            /// <summary>
            /// Metric19 is backed by Column046 (19 + 27 = 46).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric19 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column046]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718314), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column046] = value;
                }
            }
            
            /// <summary>
            /// Metric20 is backed by Column047 (20 + 27 = 47).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric20 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column047]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718434), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column047] = value;
                }
            }
            
            /// <summary>
            /// Metric21 is backed by Column048 (21 + 27 = 48).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric21 {
                get {
                    try {
                        // Trace: for a newly added row where Column048 was never set and holds
                        // DBNull, this cast fails and Metric21 throws. After Metric21 = 2.0, the
                        // same read returns 2.0.
                        return ((double)(this[this.anchorDataTable.Column048]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718554), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column048] = value;
                }
            }
            
            /// <summary>
            /// Metric22 is backed by Column049 (22 + 27 = 49).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric22 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column049]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718676), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column049] = value;
                }
            }
            
            /// <summary>
            /// Metric23 is backed by Column050 (23 + 27 = 50).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric23 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column050]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718798), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column050] = value;
                }
            }
            
            /// <summary>
            /// Metric24 is backed by Column051 (24 + 27 = 51).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric24 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column051]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(718922), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column051] = value;
                }
            }
            
            /// <summary>
            /// Metric25 is backed by Column052 (25 + 27 = 52).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric25 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column052]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719050), e);
                    }
                }
                set {
                    // Large magnitudes such as 1e308 are boxed and stored without checks. Any
                    // limit on the value has to come from the table's own rules, not from this
                    // setter.
                    this[this.anchorDataTable.Column052] = value;
                }
            }
            
            /// <summary>
            /// Metric26 is backed by Column053 (26 + 27 = 53).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric26 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column053]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719174), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column053] = value;
                }
            }
            
            /// <summary>
            /// Metric27 is backed by Column054 (27 + 27 = 54).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric27 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column054]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719302), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column054] = value;
                }
            }
            
            /// <summary>
            /// Metric28 is backed by Column055 (28 + 27 = 55).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric28 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column055]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719426), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column055] = value;
                }
            }
            
            /// <summary>
            /// Metric29 is backed by Column056 (29 + 27 = 56).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric29 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column056]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719550), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column056] = value;
                }
            }
            
            /// <summary>
            /// Metric30 is backed by Column057 (30 + 27 = 57).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric30 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column057]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719676), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column057] = value;
                }
            }
            
            /// <summary>
            /// Metric31 is backed by Column058 (31 + 27 = 58).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric31 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column058]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719802), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column058] = value;
                }
            }
            
            /// <summary>
            /// Metric32 is backed by Column059 (32 + 27 = 59).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric32 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column059]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(719916), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column059] = value;
                }
            }
            
            /// <summary>
            /// Metric33 is backed by Column060 (33 + 27 = 60).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric33 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Column060]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(720056), e);
                    }
                }
                set {
                    this[this.anchorDataTable.Column060] = value;
                }
            }
            
            /// <summary>
            /// Metric34 is backed by Column061 (34 + 27 = 61) and is the last of the run. Adding or
            /// renumbering a property in the middle would break the offset of 27 that every pair
            /// here keeps, so check each column reference after such a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Metric34 {
                get {
                    try {
                        // As with the earlier properties, a null or wrongly typed Column061 cell
                        // fails here and is rethrown below as a StrongTypingException.
                        return ((double)(this[this.anchorDataTable.Column061]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(720196), e);
                    }
                }
                set {
                    // The boxed value goes through the indexer, so the same change events and
                    // edit-version rules apply as for the other thirty-three setters.
                    this[this.anchorDataTable.Column061] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
