/*
 * Provides typed row wrappers for MasterdataDataSet, so callers can read and write a row's cells
 * as typed properties instead of through untyped DataRow indexing. Each row type's constructor
 * casts the row's own Table to a concrete table type and caches it in a field. Every property then
 * takes one DataColumn from that cached table and reads or writes the cell through the DataRow
 * indexer. Getters unbox the stored object to the property's type. In MasterdataRow2, most getters
 * turn a failed cast into a StrongTypingException whose message comes from
 * Resources2.StringTable.DecodeString. ExtraRow and KeyLabelRow both sit on ExtraTable and use its
 * IdColumn and LabelColumn, while MasterdataRow2 sits on MasterdataDataTable.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
namespace Masterdata {
    public partial class MasterdataDataSet : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ExtraRow : DataRow {
            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, which the framework supplies
            /// when a table creates a row, so rows come from their table rather than from free
            /// construction. base(a) attaches the row to that table before the body runs, so
            /// this.Table is already set when the body casts it. DebuggerNonUserCode makes the
            /// debugger step over this code by default, and NoInlining keeps the JIT from inlining
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ExtraRow(DataRowBuilder a) : base(a) {
                // Caches the owning table as ExtraTable so that Id and Name can reach its columns
                // without casting on every access. If the builder belongs to a table of another
                // type, this cast throws InvalidCastException and no row is produced.
                this.keyNameTable = ((ExtraTable)(this.Table));
            }

            /// <summary>
            /// Id reads and writes ExtraTable's IdColumn through keyNameTable, so both accessors
            /// depend on the constructor having run its cast first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Id {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // The indexer returns the cell boxed as object, and C# unboxing needs the
                    // exact type. A cell holding a boxed int 5 makes this cast throw
                    // InvalidCastException instead of widening to 5L. A DBNull cell also throws
                    // here, and the exception reaches the caller bare, with no
                    // StrongTypingException around it.
                    return ((long)(this[this.keyNameTable.IdColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Writing through the DataRow indexer leaves conversion to the column's
                    // DataType, read-only and null checks, and the table's ColumnChanging and
                    // ColumnChanged events to the framework. When the row is not inside an edit,
                    // it also moves an Unchanged row to Modified.
                    this[this.keyNameTable.IdColumn] = value;
                }
            }

            /// <summary>
            /// Name is backed by LabelColumn, not by a column of its own name. This is the same
            /// ExtraTable column that KeyLabelRow exposes as Label, so code that searches for a
            /// name column will find the value under LabelColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Name {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // A string cast succeeds on a null reference but throws InvalidCastException
                    // on DBNull.Value. A cell that holds no value therefore makes this getter
                    // throw instead of returning null or an empty string.
                    return ((string)(this[this.keyNameTable.LabelColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter mirrors the getter: it uses the same cached table and the same
                    // LabelColumn. A string the column accepts reads back unchanged through Name
                    // or through KeyLabelRow.Label.
                    this[this.keyNameTable.LabelColumn] = value;
                }
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class KeyLabelRow : DataRow {
            /// <summary>
            /// This is the concrete table reference shared by Id and Label. KeyLabelRow is not
            /// partial, and the only assignment is in the constructor, so after construction the
            /// field keeps pointing at the table the row was built for.
            /// </summary>
            private ExtraTable keyLabelTable;
            /// <summary>
            /// This constructor follows the same pattern as ExtraRow's: base(a) binds the row to
            /// its table first, so the cast below sees a non-null Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal KeyLabelRow(DataRowBuilder a) : base(a) {
                // The owning table is cached here in its concrete type, and every property uses it
                // to reach its column. The cast requires that the builder comes from a
                // ExtraTable.
                this.keyLabelTable = ((ExtraTable)(this.Table));
            }

            /// <summary>
            /// Id reads the same IdColumn as ExtraRow.Id, but it reaches it through keyLabelTable
            /// instead of keyNameTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Id {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // There is no try/catch here, so a DBNull cell, or a boxed value of any type
                    // other than long, surfaces to the caller as a plain InvalidCastException.
                    return ((long)(this[this.keyLabelTable.IdColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter boxes a long, and the framework converts it to IdColumn's
                    // DataType before storing it. If that DataType were Int32, storing 5L would
                    // succeed but the getter's exact unbox would then throw, so the column must
                    // hold Int64 for Id to round-trip.
                    this[this.keyLabelTable.IdColumn] = value;
                }
            }

            /// <summary>
            /// Label shares LabelColumn with ExtraRow.Name, so the two properties describe one cell
            /// under two names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Label {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // As with Name, a DBNull cell throws InvalidCastException here. Callers that
                    // may see an empty label have to check the cell themselves before reading this
                    // property.
                    return ((string)(this[this.keyLabelTable.LabelColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Assigning a value runs the same indexer path as every other setter here, so
                    // constraints and change events on LabelColumn apply to this write as well.
                    this[this.keyLabelTable.LabelColumn] = value;
                }
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MasterdataRow2 : DataRow {
            /// <summary>
            /// This cached MasterdataDataTable is used by every property of MasterdataRow2. Each
            /// access is one column property read plus an indexer call by DataColumn, which avoids
            /// looking the column up by name.
            /// </summary>
            private MasterdataDataTable columns;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal MasterdataRow2(DataRowBuilder a) : base(a) {
                // If the building table is not a MasterdataDataTable, this cast throws and
                // construction fails before any property can be used.
                this.columns = ((MasterdataDataTable)(this.Table));
            }

            /// <summary>
            /// SourceId, Quantity and Kind are the three properties in this class without a
            /// try/catch. A caller that catches only StrongTypingException will therefore miss read
            /// failures from these three, which arrive as bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long SourceId {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // The cast requires SourceIdColumn to store Int64. A DBNull cell or a value
                    // stored under another numeric type throws here.
                    return ((long)(this[this.columns.SourceIdColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The framework converts the boxed long to the column's DataType when it is
                    // stored. Any failure in that conversion comes from the indexer, not from this
                    // property.
                    this[this.columns.SourceIdColumn] = value;
                }
            }

            /// <summary>
            /// Quantity is typed long with no wrapping, the same as SourceId, so reading it from an
            /// empty cell throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Quantity {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((long)(this[this.columns.QuantityColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Because long is a non-nullable value type, this setter cannot clear the
                    // cell. Writing DBNull has to go through the DataRow indexer directly.
                    this[this.columns.QuantityColumn] = value;
                }
            }

            /// <summary>
            /// The try/catch pattern used from here on works as follows. The getter unboxes the
            /// cell, and if that fails because the cell holds DBNull or a type other than DateTime,
            /// the InvalidCastException is kept as the InnerException of a new
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public System.DateTime CreatedOn {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // Only a boxed DateTime passes this cast. A date stored as a string or as
                        // a tick count in a long fails it and takes the catch path.
                        return ((global::System.DateTime)(this[this.columns.CreatedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // DecodeString runs only when the cast has already failed, so a successful
                        // read never calls it. Each wrapping getter in this class passes its own
                        // number, and no two properties share one.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(816714), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // DateTime is a value type, so this setter always writes a real date and never
                    // clears the cell. Nulling CreatedOn needs the untyped indexer.
                    this[this.columns.CreatedOnColumn] = value;
                }
            }

            /// <summary>
            /// UpdatedOn follows CreatedOn exactly: it uses its own column, and its own
            /// DecodeString number for the failure message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public System.DateTime UpdatedOn {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A DBNull UpdatedOn cell, for example on a row that was never written,
                        // throws StrongTypingException here rather than returning a default date.
                        return ((global::System.DateTime)(this[this.columns.UpdatedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(816842), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.UpdatedOnColumn] = value;
                }
            }

            /// <summary>
            /// bool unboxing is exact too. A cell that stores 0 or 1 as an integer fails the cast
            /// and becomes a StrongTypingException instead of false or true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsActive {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The cell must hold a boxed System.Boolean. Every other stored type, and
                        // DBNull, goes to the catch below.
                        return ((bool)(this[this.columns.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(816978), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsActiveColumn] = value;
                }
            }

            /// <summary>
            /// IsVisible uses the same wrapped bool read as IsActive, with a separate column and
            /// message number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsVisible {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((bool)(this[this.columns.IsVisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817120), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsVisibleColumn] = value;
                }
            }

            /// <summary>
            /// For int cells, a boxed long or short fails the unbox even when its value fits. A
            /// boxed 3L throws here rather than returning 3, so RankColumn must store Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Rank {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.columns.RankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught. Any other exception from the
                        // indexer, such as one raised for a deleted or detached row, passes
                        // through unwrapped.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817268), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.RankColumn] = value;
                }
            }

            /// <summary>
            /// Serial is a long read through the wrapped path, unlike SourceId and Quantity. An
            /// empty Serial cell throws StrongTypingException while an empty SourceId throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Serial {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((long)(this[this.columns.SerialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817396), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.SerialColumn] = value;
                }
            }

            /// <summary>
            /// Code is the only string-typed property in MasterdataRow2. Unlike ExtraRow.Name and
            /// KeyLabelRow.Label, a DBNull cell here is reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public string Code {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // The string cast accepts any string, including an empty one. It fails
                        // only on DBNull or a non-string object, and both take the catch path.
                        return ((string)(this[this.columns.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817526), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter accepts a null reference at compile time. What ends up in the
                    // cell is decided by the DataRow indexer and CodeColumn's settings, not by
                    // this property.
                    this[this.columns.CodeColumn] = value;
                }
            }

            /// <summary>
            /// Total is a long that shares the wrapped pattern. Whatever arithmetic produces it
            /// happens outside this class, and the property only stores and unboxes the number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public long Total {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((long)(this[this.columns.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817660), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.TotalColumn] = value;
                }
            }

            /// <summary>
            /// Kind is the third unwrapped property. Like SourceId and Quantity, its read failures
            /// propagate as InvalidCastException, which is a different exception type from the
            /// neighbouring IsLocked and Rank.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Kind {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    // The cast needs KindColumn to hold Int32. A boxed long or an enum value
                    // stored under another underlying type would not unbox to int here.
                    return ((int)(this[this.columns.KindColumn]));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.KindColumn] = value;
                }
            }

            /// <summary>
            /// IsLocked is another wrapped bool read. Nothing in this class ties IsLocked to the
            /// setters, so a locked row can still be changed through any property here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsLocked {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // As with the other bool columns, only a boxed Boolean reads back. DBNull
                        // gives StrongTypingException.
                        return ((bool)(this[this.columns.IsLockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817794), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsLockedColumn] = value;
                }
            }

            /// <summary>
            /// IsDeleted is an ordinary bool column and is independent of the DataRow's own
            /// RowState. Setting it to true does not remove the row from its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((bool)(this[this.columns.IsDeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(817938), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter only writes the column. The row stays in the table and keeps its
                    // RowState apart from the usual Unchanged-to-Modified change.
                    this[this.columns.IsDeletedColumn] = value;
                }
            }

            /// <summary>
            /// Sequence, Version and Position are int columns read through the wrapped path. Each
            /// one needs its column to store Int32 exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Sequence {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // A value widened on its way in, for example stored as Int64, fails this
                        // unbox and becomes a StrongTypingException.
                        return ((int)(this[this.columns.SequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818072), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.SequenceColumn] = value;
                }
            }

            /// <summary>
            /// Version is stored and read like any other int here. Nothing in this class increments
            /// it or compares it on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Version {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.columns.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818202), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Setting Version replaces the cell's current value. The DataRow still keeps
                    // the previous value as its Original version until AcceptChanges is called,
                    // which is standard DataRow behaviour.
                    this[this.columns.VersionColumn] = value;
                }
            }

            /// <summary>
            /// IsDefault and IsPublished are further wrapped bool columns, each with its own
            /// message number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsDefault {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((bool)(this[this.columns.IsDefaultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The failure message comes from DecodeString with IsDefault's own number,
                        // which lets a caller tell which column failed from the exception message
                        // alone.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818332), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsDefaultColumn] = value;
                }
            }

            /// <summary>
            /// IsPublished reads its own column with the same exact Boolean unbox as the other
            /// flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsPublished {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((bool)(this[this.columns.IsPublishedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818472), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsPublishedColumn] = value;
                }
            }

            /// <summary>
            /// Position is an int column read with the wrapped pattern. This class does not check
            /// the value's range, so negative numbers and zero pass through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Position {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((int)(this[this.columns.PositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818608), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.PositionColumn] = value;
                }
            }

            /// <summary>
            /// IsSelected is the last bool column. Reading or writing it follows the same path as
            /// IsActive.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public bool IsSelected {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((bool)(this[this.columns.IsSelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818748), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.IsSelectedColumn] = value;
                }
            }

            /// <summary>
            /// For double unboxing, a cell holding a boxed decimal, float or int fails even for
            /// values like 2.5m or 2. Only a boxed double reads back, so WeightColumn must store
            /// System.Double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Weight {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        // There is no range or NaN check. A stored NaN or infinity is returned as
                        // is.
                        return ((double)(this[this.columns.WeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(818886), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.WeightColumn] = value;
                }
            }

            /// <summary>
            /// Height, Width and Depth repeat Weight's pattern, each on its own double column with
            /// its own message number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Height {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.HeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819008), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.HeightColumn] = value;
                }
            }

            /// <summary>
            /// Width is read with an exact double unbox, so a value the framework stored as another
            /// type through the setter path would not read back here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Width {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.WidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819134), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.WidthColumn] = value;
                }
            }

            /// <summary>
            /// Depth is the last of the size columns and behaves the same as Height and Width.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Depth {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.DepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819258), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.DepthColumn] = value;
                }
            }

            /// <summary>
            /// Price, Discount, Tax and Rate are plain doubles. The getters only unbox them, so
            /// binary rounding from the stored value is returned as is; 0.1 + 0.2 set here reads
            /// back as 0.30000000000000004.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Price {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819396), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // No currency rounding or scaling happens on write. The double goes into the
                    // cell as given, subject only to the indexer's conversion to PriceColumn's
                    // DataType.
                    this[this.columns.PriceColumn] = value;
                }
            }

            /// <summary>
            /// Discount is stored independently of Price. Nothing here computes one value from the
            /// other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Discount {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819524), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.DiscountColumn] = value;
                }
            }

            /// <summary>
            /// Tax is another independent double cell with the same wrapped read and direct write
            /// as Discount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Tax {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.TaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819668), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.TaxColumn] = value;
                }
            }

            /// <summary>
            /// Rate and Ratio are separate columns with separate message numbers, even though both
            /// are read with the same double unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Rate {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.RateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819818), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.RateColumn] = value;
                }
            }

            /// <summary>
            /// Ratio is returned exactly as stored. A zero or negative value passes through
            /// unchanged, since this class does no division or validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Ratio {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.RatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(819974), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.columns.RatioColumn] = value;
                }
            }

            /// <summary>
            /// Score is the last property in the class, and it ends the run of wrapped double
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public double Score {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    try {
                        return ((double)(this[this.columns.ScoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // As with every wrapped getter, the original InvalidCastException stays
                        // available as the InnerException of the thrown StrongTypingException.
                        throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(820136), e);
                    }
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // The setter writes straight to ScoreColumn. Like every setter here, it relies
                    // on the framework for type conversion, constraints and change tracking.
                    this[this.columns.ScoreColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
