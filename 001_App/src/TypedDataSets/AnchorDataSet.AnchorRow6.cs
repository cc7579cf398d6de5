/*
 * Gives typed access to the values of one row: each property reads or writes a single column of
 * the underlying DataRow, using a column object taken from anchorTable. A getter fetches the boxed
 * cell through the DataRow indexer and unboxes it to double, int or bool. For the double and int
 * properties, an InvalidCastException is rethrown as StrongTypingException, with a message from
 * Resources2.StringTable.DecodeString and the original exception as its inner exception. The bool
 * properties have no such wrapper. Setters hand the value to the same indexer, so DataRow does the
 * type conversion, change events and constraint checks, and this code keeps no state of its own.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.ComponentModel.Design;
using System.Diagnostics;
namespace TypedDataSets {
#pragma warning disable 1591
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AnchorRow6 : DataRow {
            /// <summary>
            /// Measure01 is backed by Column036 and starts a run of double properties whose columns
            /// go up by one per property, to Column054 at Measure194. The property names do not
            /// follow that numbering, so read the column from the accessor body rather than from
            /// the name. Every accessor here dereferences anchorTable first, so a row whose
            /// anchorTable is null throws NullReferenceException before DataRow is reached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure01 {
                // NoInlining keeps this accessor as a separate frame, so a StrongTypingException
                // thrown from it names this property in the stack trace rather than only its
                // caller.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The indexer returns object, so this cast is an unbox and works only when
                        // the cell holds a boxed double. A cell holding DBNull.Value, or a boxed
                        // int such as 5, throws InvalidCastException even though 5 would fit in a
                        // double. Errors the indexer raises itself, such as reading a deleted row,
                        // are not InvalidCastException and pass through the catch unchanged.
                        return ((double)(this[this.anchorTable.Column036]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only the exception type changes here: the cast failure is kept as the
                        // inner exception, and each getter passes its own numeric argument to
                        // DecodeString, so the message differs per property.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(738820), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Boxing the double and storing it through the DataRow indexer lets DataRow
                    // convert it to the column's DataType, raise the table's ColumnChanging and
                    // ColumnChanged events and apply constraints. A value the column cannot take
                    // fails inside DataRow, not in this setter.
                    this[this.anchorTable.Column036] = value;
                }
            }
            
            /// <summary>
            /// Measure02 is backed by Column037 and repeats the Measure01 pattern, so a null cell
            /// again surfaces as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure02 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Between BeginEdit and EndEdit the indexer reads the proposed version, so
                        // this getter returns a value just set through Measure02 even before the
                        // edit is accepted.
                        return ((double)(this[this.anchorTable.Column037]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(738952), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // NaN and infinities are passed to DataRow unchanged. Because the parameter is
                    // a non-nullable double, none of these setters can write DBNull; they can only
                    // replace it with a number.
                    this[this.anchorTable.Column037] = value;
                }
            }
            
            /// <summary>
            /// Measure033 is backed by Column038. The three digits in its name do not change which
            /// column it uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure033 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Trace: a row added without a value for Column038 holds DBNull there, so
                        // this unbox throws, the catch below runs, and the caller receives
                        // StrongTypingException instead of a default of 0.
                        return ((double)(this[this.anchorTable.Column038]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wrapping lets callers catch StrongTypingException as one type for any
                        // unreadable typed cell across the double and int properties.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739084), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column038] = value;
                }
            }
            
            /// <summary>
            /// Measure04 is backed by Column039.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure04 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The unbox requires an exact double. If the column's DataType were
                        // decimal or float, every read of a non-null cell would fail here, even
                        // for a value such as 1.5.
                        return ((double)(this[this.anchorTable.Column039]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739214), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // If Column039 is read-only, for example a computed column, DataRow rejects
                    // this assignment with a ReadOnlyException.
                    this[this.anchorTable.Column039] = value;
                }
            }
            
            /// <summary>
            /// Measure054 is backed by Column040. As with the other properties, it reads the row's
            /// default version of the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure054 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column040]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The wrapped exception is thrown only on the read path. Writing a number
                        // to Column040 never goes through this catch.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739348), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column040] = value;
                }
            }
            
            /// <summary>
            /// Measure063 is backed by Column041 and follows the same get, unbox and wrap sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure063 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column041]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739482), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Setting a value on a row already marked deleted fails inside DataRow, so
                    // callers must check RowState before writing Column041.
                    this[this.anchorTable.Column041] = value;
                }
            }
            
            /// <summary>
            /// Measure073 is backed by Column042.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure073 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Trace: with Column042 holding a boxed 2.25, the unbox returns 2.25. With
                        // DBNull it throws, and the catch below converts the failure.
                        return ((double)(this[this.anchorTable.Column042]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739602), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column042] = value;
                }
            }
            
            /// <summary>
            /// Measure08 is backed by Column043.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure08 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column043]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739726), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Assigning the same number the cell already holds still goes through the
                    // DataRow indexer, so any column-change handlers on the table run as for a new
                    // value.
                    this[this.anchorTable.Column043] = value;
                }
            }
            
            /// <summary>
            /// Measure094 is backed by Column044.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure094 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The getter adds no rounding or conversion: the stored double is returned
                        // bit for bit as the indexer yields it.
                        return ((double)(this[this.anchorTable.Column044]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739846), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column044] = value;
                }
            }
            
            /// <summary>
            /// Measure10 is backed by Column045.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure10 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column045]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A failed read of Column045 gets its message from DecodeString with this
                        // getter's own argument, which keeps messages for different columns apart.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(739966), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column045] = value;
                }
            }
            
            /// <summary>
            /// Measure114 is backed by Column046.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure114 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column046]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740094), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Storing a double into a column whose DataType is narrower, such as int,
                    // relies on DataRow's conversion, which can throw when the number does not
                    // fit.
                    this[this.anchorTable.Column046] = value;
                }
            }
            
            /// <summary>
            /// Measure123 is backed by Column047.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure123 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column047]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740222), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column047] = value;
                }
            }
            
            /// <summary>
            /// Measure132 is backed by Column048.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure132 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Only InvalidCastException is caught. An exception from the indexer, such
                        // as a column that belongs to another table, reaches the caller as it is.
                        return ((double)(this[this.anchorTable.Column048]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740352), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column048] = value;
                }
            }
            
            /// <summary>
            /// Measure142 is backed by Column049.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure142 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column049]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740482), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column049] = value;
                }
            }
            
            /// <summary>
            /// Measure15 is backed by Column050.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure15 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Trace: after an assignment of 7.0 to Measure15, this unbox returns 7.0.
                        // A cell cleared to DBNull by other code would instead throw.
                        return ((double)(this[this.anchorTable.Column050]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740620), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column050] = value;
                }
            }
            
            /// <summary>
            /// Measure162 is backed by Column051.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure162 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column051]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740758), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column051] = value;
                }
            }
            
            /// <summary>
            /// Measure172 is backed by Column052.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure172 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column052]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(740890), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column052] = value;
                }
            }
            
            /// <summary>
            /// Measure183 is backed by Column053.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure183 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column053]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741022), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column053] = value;
                }
            }
            
            /// <summary>
            /// Measure194 is backed by Column054, the last of the first run of double properties.
            /// The int properties that follow use the next column numbers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure194 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column054]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741162), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // This is the last setter of the first double run. Writes to Column054 are
                    // subject to the same DataRow conversion and event rules as the earlier
                    // setters.
                    this[this.anchorTable.Column054] = value;
                }
            }
            
            /// <summary>
            /// Quantity01 starts eight int properties backed by Column055 to Column062, one column
            /// each in order. They keep the same try/catch wrapper as the double properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity01 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Unboxing to int needs an exact boxed int. A cell holding a boxed long 3
                        // or a double 3.0 throws InvalidCastException even though the number would
                        // fit in an int.
                        return ((int)(this[this.anchorTable.Column055]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Trace: reading Quantity01 while Column055 is DBNull fails the unbox, and
                        // the caller receives StrongTypingException with the InvalidCastException
                        // inside it.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741302), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The int is boxed as is. If Column055 has a different DataType, DataRow
                    // converts the value, and an int too large for a narrower type fails there.
                    this[this.anchorTable.Column055] = value;
                }
            }
            
            /// <summary>
            /// Quantity02 is backed by Column056.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity02 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column056]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741434), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column056] = value;
                }
            }
            
            /// <summary>
            /// Quantity03 is backed by Column057.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity03 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column057]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741564), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column057] = value;
                }
            }
            
            /// <summary>
            /// Quantity04 is backed by Column058.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity04 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column058]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741696), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column058] = value;
                }
            }
            
            /// <summary>
            /// Quantity05 is backed by Column059.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity05 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column059]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741826), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column059] = value;
                }
            }
            
            /// <summary>
            /// Quantity06 is backed by Column060.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity06 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column060]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(741958), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column060] = value;
                }
            }
            
            /// <summary>
            /// Quantity07 is backed by Column061.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity07 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column061]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(742088), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column061] = value;
                }
            }
            
            /// <summary>
            /// Quantity08 is backed by Column062, the last int property. The next column numbers
            /// belong to the bool properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public int Quantity08 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.anchorTable.Column062]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(742220), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // As with every setter here, a null value cannot be passed, so Column062 can
                    // be changed from DBNull to a number but not back through this property.
                    this[this.anchorTable.Column062] = value;
                }
            }

            /// <summary>
            /// Flag1 to Flag5 are backed by Column063 to Column067 and, unlike the numeric
            /// properties, their getters have no try/catch. A DBNull or non-bool cell therefore
            /// reaches the caller as a plain InvalidCastException rather than
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool Flag1 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // Trace: a new row whose Column063 was never set and has no default holds
                    // DBNull, so this unbox throws InvalidCastException straight out of Flag1.
                    return ((bool)(this[this.anchorTable.Column063]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Storing true or false goes through DataRow like the numeric setters, with
                    // the same events and constraint checks.
                    this[this.anchorTable.Column063] = value;
                }
            }
            
            /// <summary>
            /// Flag2 is backed by Column064. A read failure surfaces as InvalidCastException, not
            /// as the wrapped exception type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool Flag2 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.anchorTable.Column064]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column064] = value;
                }
            }
            
            /// <summary>
            /// Flag3 is backed by Column065.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool Flag3 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.anchorTable.Column065]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column065] = value;
                }
            }
            
            /// <summary>
            /// Flag4 is backed by Column066.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool Flag4 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.anchorTable.Column066]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column066] = value;
                }
            }
            
            /// <summary>
            /// Flag5 is backed by Column067, the last bool property before the double properties
            /// resume.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool Flag5 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((bool)(this[this.anchorTable.Column067]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column067] = value;
                }
            }
            
            /// <summary>
            /// Measure203 is backed by Column068 and returns to the wrapped double pattern for
            /// Column068 to Column070.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure203 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A DBNull cell in Column068 is converted to StrongTypingException by the
                        // catch below, as for the earlier double properties.
                        return ((double)(this[this.anchorTable.Column068]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(742350), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorTable.Column068] = value;
                }
            }
            
            /// <summary>
            /// Measure21 is backed by Column069.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure21 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.anchorTable.Column069]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(742498), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Writes to Column069 go through the same DataRow conversion and change events
                    // as the other setters.
                    this[this.anchorTable.Column069] = value;
                }
            }
            
            /// <summary>
            /// Measure22 is backed by Column070, the highest column this row type exposes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public double Measure22 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The unbox works only for a boxed double, so a DBNull or other boxed type
                        // in Column070 leads to the wrapped exception below.
                        return ((double)(this[this.anchorTable.Column070]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(742648), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The value is stored in the row's current or proposed version, depending on
                    // whether an edit is open, and the next read of Measure22 returns it.
                    this[this.anchorTable.Column070] = value;
                }
            }
        }
    }
        
#pragma warning restore 1591
}
