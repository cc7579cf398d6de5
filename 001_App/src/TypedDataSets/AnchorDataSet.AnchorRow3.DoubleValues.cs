/*
 * Gives each cell of an AnchorRow3 a typed property. Each getter reads the row's value through the
 * column object that anchorDataTable holds, then unboxes it to double, int, long or bool. Each
 * setter writes back through the same DataRow column indexer. No values are kept in this class:
 * DataRow stores them, so a read returns the default row version (the proposed value during an
 * edit, otherwise the current one). Some getters wrap a failed unbox in a StrongTypingException
 * whose message comes from Resources2.StringTable.DecodeString, while others let the
 * InvalidCastException through unchanged. Every setter is marked NoInlining.
 */
namespace TypedDataSets {
    using System;
    using System.Runtime.CompilerServices;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;

    public partial class AnchorDataSet : global::System.Data.DataSet {
        public partial class AnchorRow3 : DataRow {

            /// <summary>
            /// Maps to the column that anchorDataTable exposes as NVnm5Wk9sk. Reads and writes go
            /// through DataRow rather than a field, so every AnchorRow3 reference to the same row
            /// sees the same value.
            /// </summary>
            public double DoubleValue01 {
                get {
                    try {
                        // The cast is an unbox, so it succeeds only when the stored object is
                        // exactly a boxed double. If the cell holds DBNull.Value or a boxed value
                        // of another type, this line throws InvalidCastException.
                        return ((double)(this[this.anchorDataTable.NVnm5Wk9sk]));
                    } catch (global::System.InvalidCastException e) {
                        // Rethrows the cast failure as a StrongTypingException, keeping it as the
                        // inner exception. The message is fetched by numeric key only on this
                        // failure path, so successful reads never call DecodeString.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(728520), e);
                    }
                }

                // NoInlining stops the JIT from inlining this setter into its callers, so each
                // write stays a real call with its own stack frame.
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    // Assigning boxes the double and passes it to the DataRow indexer. The indexer
                    // raises the table's ColumnChanging and ColumnChanged events and marks an
                    // unchanged attached row as modified. It throws instead of storing if the
                    // column is read-only or the row has been deleted.
                    this[this.anchorDataTable.NVnm5Wk9sk] = value;
                }
            }

            /// <summary>
            /// Same pattern on BMImldYQmy. A DBNull or non-double cell reaches the caller as a
            /// StrongTypingException with its own message key, never as a bare cast error.
            /// </summary>
            public double DoubleValue02 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.BMImldYQmy]));
                    } catch (global::System.InvalidCastException e) {
                        // Each wrapped property passes a different key to DecodeString, so the
                        // exception message differs per property even though the failure is the
                        // same kind.
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(728664), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.BMImldYQmy] = value;
                }
            }

            /// <summary>
            /// Reads and writes ucMm9dYr0d. Like the properties above, reading it is only safe once
            /// the cell holds a double.
            /// </summary>
            public double DoubleValue03 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.ucMm9dYr0d]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(728800), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.ucMm9dYr0d] = value;
                }
            }

            /// <summary>
            /// Uses the column anchorDataTable exposes as hve, with the same unbox-and-wrap getter
            /// and pass-through setter.
            /// </summary>
            public double DoubleValue04 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.hve]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(728932), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.hve] = value;
                }
            }

            /// <summary>
            /// Bound to utpmfTDMA4. Writing any double, including NaN or infinity, goes straight to
            /// the row, because this setter does no range check of its own.
            /// </summary>
            public double DoubleValue05 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.utpmfTDMA4]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729050), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.utpmfTDMA4] = value;
                }
            }

            /// <summary>
            /// Bound to V1ZmM7ALMG. A caller that must tolerate an empty cell has to catch
            /// StrongTypingException here, not InvalidCastException.
            /// </summary>
            public double DoubleValue06 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.V1ZmM7ALMG]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729190), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.V1ZmM7ALMG] = value;
                }
            }

            /// <summary>
            /// Uses hvf. The getter and setter address the same column object, so a value written
            /// here reads back unchanged unless a ColumnChanging handler alters it.
            /// </summary>
            public double DoubleValue07 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.hvf]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729322), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.hvf] = value;
                }
            }

            /// <summary>
            /// Bound to XQXm1lLI57, using the same wrapped getter.
            /// </summary>
            public double DoubleValue08 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.XQXm1lLI57]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729466), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.XQXm1lLI57] = value;
                }
            }

            /// <summary>
            /// Bound to Wlemv0nYal. Unboxing does not convert between numeric types, so a boxed
            /// float or decimal in this cell would also fail the cast.
            /// </summary>
            public double DoubleValue09 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.Wlemv0nYal]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729598), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.Wlemv0nYal] = value;
                }
            }

            /// <summary>
            /// Bound to kypmQfdnq4, with the same wrapped getter and its own message key.
            /// </summary>
            public double DoubleValue10 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.kypmQfdnq4]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729730), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.kypmQfdnq4] = value;
                }
            }

            /// <summary>
            /// Bound to NA4myxLlm9. This is the last wrapped double before the boolean flags.
            /// </summary>
            public double DoubleValue11 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.NA4myxLlm9]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729862), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.NA4myxLlm9] = value;
                }
            }

            /// <summary>
            /// Unlike the doubles above, this getter has no try/catch. Unboxing DBNull.Value or any
            /// non-bool object throws a plain InvalidCastException straight to the caller.
            /// </summary>
            public bool BoolFlag01 {
                get {
                    // For example, if the dnUmWYRSfP cell holds DBNull.Value, this line throws
                    // InvalidCastException, not StrongTypingException.
                    return ((bool)(this[this.anchorDataTable.dnUmWYRSfP]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.dnUmWYRSfP] = value;
                }
            }

            /// <summary>
            /// Bound to edrmauk4eF. Like BoolFlag01, a failed cast is not wrapped.
            /// </summary>
            public bool BoolFlag02 {
                get {
                    return ((bool)(this[this.anchorDataTable.edrmauk4eF]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.edrmauk4eF] = value;
                }
            }

            /// <summary>
            /// Bound to imLmZZ1uYq, and back to the wrapped getter pattern used for the earlier
            /// doubles.
            /// </summary>
            public double DoubleValue12 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.imLmZZ1uYq]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(729994), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.imLmZZ1uYq] = value;
                }
            }

            /// <summary>
            /// No wrapping, and the unbox must match exactly. If the dCZmkiJ4wp cell held a boxed
            /// int, the cast would throw even though the number fits in a long: object o = 5;
            /// (long)o fails.
            /// </summary>
            public long LongValue01 {
                get {
                    return ((long)(this[this.anchorDataTable.dCZmkiJ4wp]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.dCZmkiJ4wp] = value;
                }
            }

            /// <summary>
            /// Bound to wnYm89wG2x. It needs an exactly boxed long in the cell, and any failure
            /// surfaces as InvalidCastException.
            /// </summary>
            public long LongValue02 {
                get {
                    return ((long)(this[this.anchorDataTable.wnYm89wG2x]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.wnYm89wG2x] = value;
                }
            }

            /// <summary>
            /// Uses hvg, with the wrapped getter like DoubleValue01.
            /// </summary>
            public double DoubleValue13 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.hvg]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730114), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.hvg] = value;
                }
            }

            /// <summary>
            /// Bound to NRmmXXtds6, with the same wrapped getter.
            /// </summary>
            public double DoubleValue14 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.NRmmXXtds6]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730248), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.NRmmXXtds6] = value;
                }
            }

            /// <summary>
            /// Bound to pEcmLe4jxG, with the same wrapped getter.
            /// </summary>
            public double DoubleValue15 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.pEcmLe4jxG]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730382), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.pEcmLe4jxG] = value;
                }
            }

            /// <summary>
            /// One of the int properties whose getter wraps the cast failure. A boxed long or short
            /// in sQwm60WjaP would fail the unbox just as DBNull.Value would.
            /// </summary>
            public int IntValue01 {
                get {
                    try {
                        return ((int)(this[this.anchorDataTable.sQwm60WjaP]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730520), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.sQwm60WjaP] = value;
                }
            }

            /// <summary>
            /// Bound to VrQDeQ7MeR, with the wrapped getter.
            /// </summary>
            public double DoubleValue16 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.VrQDeQ7MeR]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730664), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.VrQDeQ7MeR] = value;
                }
            }

            /// <summary>
            /// Bound to PYsDtanwab. Like IntValue01, a failed cast becomes a StrongTypingException.
            /// </summary>
            public int IntValue02 {
                get {
                    try {
                        return ((int)(this[this.anchorDataTable.PYsDtanwab]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730806), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.PYsDtanwab] = value;
                }
            }

            /// <summary>
            /// From here through IntValue14, the int getters have no try/catch. Reading THKDmhbhv1
            /// while it holds DBNull.Value throws InvalidCastException directly.
            /// </summary>
            public int IntValue03 {
                get {
                    return ((int)(this[this.anchorDataTable.THKDmhbhv1]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.THKDmhbhv1] = value;
                }
            }

            /// <summary>
            /// Bound to yPjDPZjCRI, with no wrapping on failure.
            /// </summary>
            public int IntValue04 {
                get {
                    return ((int)(this[this.anchorDataTable.yPjDPZjCRI]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.yPjDPZjCRI] = value;
                }
            }

            /// <summary>
            /// Bound to D44DrxM7l2, with no wrapping on failure.
            /// </summary>
            public int IntValue05 {
                get {
                    return ((int)(this[this.anchorDataTable.D44DrxM7l2]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.D44DrxM7l2] = value;
                }
            }

            /// <summary>
            /// Bound to D8bDUawBUL, with no wrapping on failure.
            /// </summary>
            public int IntValue06 {
                get {
                    return ((int)(this[this.anchorDataTable.D8bDUawBUL]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.D8bDUawBUL] = value;
                }
            }

            /// <summary>
            /// Bound to OgqDqqEwPn, with no wrapping on failure.
            /// </summary>
            public int IntValue07 {
                get {
                    return ((int)(this[this.anchorDataTable.OgqDqqEwPn]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.OgqDqqEwPn] = value;
                }
            }

            /// <summary>
            /// Bound to sp1DG62g0j, with no wrapping on failure.
            /// </summary>
            public int IntValue08 {
                get {
                    return ((int)(this[this.anchorDataTable.sp1DG62g0j]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.sp1DG62g0j] = value;
                }
            }

            /// <summary>
            /// Bound to yh1DFGQ8j3, with no wrapping on failure.
            /// </summary>
            public int IntValue09 {
                get {
                    return ((int)(this[this.anchorDataTable.yh1DFGQ8j3]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.yh1DFGQ8j3] = value;
                }
            }

            /// <summary>
            /// Bound to xZvDRgLhHu, with no wrapping on failure.
            /// </summary>
            public int IntValue10 {
                get {
                    return ((int)(this[this.anchorDataTable.xZvDRgLhHu]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.xZvDRgLhHu] = value;
                }
            }

            /// <summary>
            /// Bound to DhFDsOicKp. This getter is wrapped, so an empty cell raises
            /// StrongTypingException.
            /// </summary>
            public double DoubleValue17 {
                get {
                    try {
                        return ((double)(this[this.anchorDataTable.DhFDsOicKp]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(730954), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.DhFDsOicKp] = value;
                }
            }

            /// <summary>
            /// Unlike most doubles in this class, this getter has no catch. An empty or mistyped
            /// JPYD5bBcgx cell surfaces as InvalidCastException, so callers handling several double
            /// properties must expect both exception types.
            /// </summary>
            public double DoubleValue18 {
                get {
                    return ((double)(this[this.anchorDataTable.JPYD5bBcgx]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.JPYD5bBcgx] = value;
                }
            }

            /// <summary>
            /// Bound to G1eDl6PuKL, with no wrapping on failure.
            /// </summary>
            public int IntValue11 {
                get {
                    return ((int)(this[this.anchorDataTable.G1eDl6PuKL]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.G1eDl6PuKL] = value;
                }
            }

            /// <summary>
            /// Bound to sIyD96jStu, with no wrapping on failure.
            /// </summary>
            public int IntValue12 {
                get {
                    return ((int)(this[this.anchorDataTable.sIyD96jStu]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.sIyD96jStu] = value;
                }
            }

            /// <summary>
            /// Bound to SLbDA7sTIA, with no wrapping on failure.
            /// </summary>
            public int IntValue13 {
                get {
                    return ((int)(this[this.anchorDataTable.SLbDA7sTIA]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.SLbDA7sTIA] = value;
                }
            }

            /// <summary>
            /// Bound to KTTDfn7DFm, with no wrapping on failure.
            /// </summary>
            public int IntValue14 {
                get {
                    return ((int)(this[this.anchorDataTable.KTTDfn7DFm]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.KTTDfn7DFm] = value;
                }
            }

            /// <summary>
            /// The last int property, and it wraps the cast failure like IntValue01 and IntValue02,
            /// using its own message key.
            /// </summary>
            public int IntValue15 {
                get {
                    try {
                        return ((int)(this[this.anchorDataTable.aMJDMWCqTq]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Resources2.StringTable.DecodeString(731066), e);
                    }
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.aMJDMWCqTq] = value;
                }
            }

            /// <summary>
            /// Bound to Z9GDSVM8aC, with no catch like DoubleValue18. The setter, like every other
            /// one here, writes through the DataRow indexer and triggers the table's column-change
            /// events.
            /// </summary>
            public double DoubleValue19 {
                get {
                    return ((double)(this[this.anchorDataTable.Z9GDSVM8aC]));
                }

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set {
                    this[this.anchorDataTable.Z9GDSVM8aC] = value;
                }
            }
        }
    }
}
