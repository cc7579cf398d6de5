/*
 * Exposes the cells of a MasterDataRow3 row as typed properties, each reading and writing one
 * column through the DataRow indexer, using a column object taken from the row's columnKeys field.
 * Getters unbox the stored object to double, bool or float, and setters box the value back into
 * the same cell, so all properties share the row's single record storage and its edit state.
 * DoubleValue02 through DoubleValue26 turn a failed cast, such as a DBNull cell, into a
 * StrongTypingException, while DoubleValue01 and every bool and float property let the
 * InvalidCastException escape unchanged. No property depends on another, so they can be read or
 * written in any order.
 */
using System;
using System.Data;

namespace Masterdata {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class MasterdataDataSet : global::System.Data.DataSet {
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class MasterDataRow3 : global::System.Data.DataRow {
			/// <summary>
			/// DoubleValue01 reads and writes its column without any try/catch, unlike
			/// DoubleValue02 onward. An empty (DBNull) cell therefore reaches the caller as a bare
			/// InvalidCastException rather than a StrongTypingException, and callers that catch
			/// only StrongTypingException will not see it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue01 {
				// NoInlining keeps this accessor as a method of its own that the JIT does not fold
				// into callers, so it shows up as a separate frame in stack traces. Every getter
				// and setter in this class carries the same attribute.
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// The DataRow indexer returns the row's default version, which is the proposed
					// value while an edit begun with BeginEdit is open and the current value
					// otherwise. A deleted row throws DeletedRowInaccessibleException here. The
					// unboxing cast succeeds only when the cell holds a boxed double exactly: a
					// cell holding the Int32 value 3 throws, even though 3 fits in a double.
					return ((double)(this[this.columnKeys.DoubleValue01Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					// Assigning through the indexer fires the table's ColumnChanging and
					// ColumnChanged events. Outside an edit it marks an Unchanged row as Modified,
					// and a read-only column makes it throw ReadOnlyException. A double cannot be
					// null, so this setter can never store DBNull; clearing the cell needs the
					// indexer with DBNull.Value.
					this[this.columnKeys.DoubleValue01Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag01 has the same unguarded shape as DoubleValue01, applied to a bool column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag01 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// Unboxing to bool accepts only a boxed Boolean. A DBNull cell, or a cell
					// holding a number such as 1, throws InvalidCastException straight to the
					// caller with no wrapping.
					return ((bool)(this[this.columnKeys.BoolFlag01Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					// The bool is boxed before it is stored. Validation, events and row-state
					// changes are left to the DataRow indexer, not done here.
					this[this.columnKeys.BoolFlag01Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue02 is the first of the guarded double properties. Its setter matches
			/// DoubleValue01, but its getter reports a failed cast as StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue02 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// Only the read sits inside the try. Exceptions other than
					// InvalidCastException, such as DeletedRowInaccessibleException or an
					// ArgumentException for a column from another table, pass through unchanged.
					try {
						return ((double)(this[this.columnKeys.DoubleValue02Column]));
					}
					catch (global::System.InvalidCastException e) {
						// The original InvalidCastException becomes the InnerException, so the
						// actual stored type is still visible. The message text comes from
						// Resources2.StringTable.DecodeString with a numeric key; it is looked up
						// only on this failure path, and each guarded property passes a different
						// key.
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(854386), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					// Writing is unchecked as in DoubleValue01, so a value written here reads back
					// without error. Only a cell left as DBNull, or filled through the untyped
					// indexer with another type, makes the getter throw.
					this[this.columnKeys.DoubleValue02Column] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue03 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						// Same read as DoubleValue02, against the DoubleValue03 column; the cast
						// fails for DBNull or any non-double boxed value.
						return ((double)(this[this.columnKeys.DoubleValue03Column]));
					}
					catch (global::System.InvalidCastException e) {
						// The key passed to DecodeString differs from DoubleValue02's, so the two
						// properties produce separate messages when each fails.
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(854552), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue03Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue04 repeats the guarded pattern. Only the column and the message key
			/// differ from the neighbouring properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue04 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue04Column]));
					}
					catch (global::System.InvalidCastException e) {
						// The exception is thrown, not returned, so no default such as 0.0 ever
						// replaces a missing value.
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(854724), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue04Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue05 follows the guarded pattern: reads convert cast failures into
			/// StrongTypingException, and writes go straight to the cell.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue05 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue05Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(854886), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue05Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue06 closes the first run of guarded doubles. The bool and float properties
			/// that follow go back to the unguarded form.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue06 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue06Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855044), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue06Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag02, like every other BoolFlag property, lets an InvalidCastException from a
			/// DBNull or wrongly typed cell escape unwrapped.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag02 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag02Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag02Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag03 touches only its own column. Writing it leaves the other cells of the row
			/// unchanged apart from the shared row state.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag03 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag03Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag03Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag04 reads the default version too, so during an open edit it returns the
			/// value just assigned, not the value last accepted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag04 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag04Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag04Column] = value;
				}
			}

			/// <summary>
			/// FloatValue01 is typed float, and unboxing is exact: a cell holding a boxed double,
			/// for example 2.5 stored as Double, throws InvalidCastException even though the value
			/// would convert.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public float FloatValue01 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// The result is a 32-bit float, and this getter has no guard, so DBNull or a
					// boxed double surfaces as InvalidCastException.
					return ((float)(this[this.columnKeys.FloatValue01Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					// The setter boxes a float, so the value the indexer receives is a Single, not
					// a Double.
					this[this.columnKeys.FloatValue01Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag05 has the same unguarded bool read and write as the other flags.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag05 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag05Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag05Column] = value;
				}
			}

			/// <summary>
			/// FloatValue02 behaves like FloatValue01: an exact unbox to float with no exception
			/// wrapping.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public float FloatValue02 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// A cell that was written with a double through the untyped indexer fails
					// here, even if the number is small enough for a float.
					return ((float)(this[this.columnKeys.FloatValue02Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.FloatValue02Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag06 is unguarded; a caller reading it from a row with missing data must
			/// expect InvalidCastException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag06 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag06Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag06Column] = value;
				}
			}

			/// <summary>
			/// FloatValue03 is the last float property and shares the unguarded read and boxed
			/// write of the other two.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public float FloatValue03 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					// The cast result is returned unchanged, with no rounding or range check, so
					// NaN or infinity stored in the cell comes back as is.
					return ((float)(this[this.columnKeys.FloatValue03Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.FloatValue03Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag07 follows the same pattern as the other flags.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag07 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag07Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag07Column] = value;
				}
			}

			/// <summary>
			/// BoolFlag08 is the last unguarded property; every property after it is a guarded
			/// double.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public bool BoolFlag08 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					return ((bool)(this[this.columnKeys.BoolFlag08Column]));
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.BoolFlag08Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue07 starts the second run of guarded doubles, which goes on to
			/// DoubleValue26 at the end of the class.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue07 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue07Column]));
					}
					catch (global::System.InvalidCastException e) {
						// As with the earlier guarded properties, the cause is kept as
						// InnerException, and the message comes from DecodeString with this
						// property's own key.
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855210), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue07Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue08 is guarded on read only; its setter accepts any double, including NaN.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue08 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue08Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855364), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue08Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue09 follows the guarded pattern for its own column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue09 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue09Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855518), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue09Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue10: reading a DBNull cell yields StrongTypingException, not a default
			/// value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue10 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue10Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855672), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue10Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue11 uses the same try/catch shape, with its own column and message key.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue11 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue11Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855826), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue11Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue12 works like its neighbours; only the column object and the DecodeString
			/// key change.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue12 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue12Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(855980), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue12Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue13 reads the default version, so an open edit shows the proposed value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue13 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue13Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856134), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue13Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue14 is guarded on read; writes still go through the indexer's events and
			/// read-only checks.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue14 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue14Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856288), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue14Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue15 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue15 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue15Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856442), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue15Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue16: a boxed Int32 or Decimal in this cell also fails the unbox and is
			/// wrapped like DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue16 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue16Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856596), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue16Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue17 follows the guarded pattern with its own message key.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue17 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue17Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856750), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue17Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue18 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue18 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue18Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(856904), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue18Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue19 reads and writes only its own column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue19 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue19Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857058), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue19Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue20 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue20 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue20Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857212), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue20Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue21 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue21 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue21Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857366), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue21Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue22 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue22 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue22Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857520), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue22Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue23 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue23 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue23Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857674), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue23Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue24 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue24 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue24Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857828), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue24Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue25 follows the guarded pattern.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue25 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue25Column]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(857982), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					this[this.columnKeys.DoubleValue25Column] = value;
				}
			}

			/// <summary>
			/// DoubleValue26 is the last property of the row and has the same guarded read and
			/// unchecked write as DoubleValue02.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public double DoubleValue26 {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get {
					try {
						return ((double)(this[this.columnKeys.DoubleValue26Column]));
					}
					catch (global::System.InvalidCastException e) {
						// A new property added to this class needs its own column entry in
						// columnKeys, and, if it follows the guarded form, its own DecodeString
						// key.
						throw new global::System.Data.StrongTypingException(Resources2.StringTable.DecodeString(858122), e);
					}
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				set {
					// This write leaves the row in whatever state the indexer sets, for example
					// Modified, until the table or data set accepts or rejects changes.
					this[this.columnKeys.DoubleValue26Column] = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
