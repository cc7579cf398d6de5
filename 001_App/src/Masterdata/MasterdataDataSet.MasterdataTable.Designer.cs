#pragma warning disable 1591

namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MasterdataTable : global::System.Data.TypedTableBase<MasterdataRow4> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column58 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column58;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column59 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column59;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column60 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column60;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column61 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column61;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column62 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column62;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column63 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column63;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column64 {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.column64;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int RowCount {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.IndexerName("Item")]
            public MasterdataRow4 this[int index] {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
                    return ((MasterdataRow4)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public new event RowChangeEventHandler RowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowChangingHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public new event RowChangeEventHandler RowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowChangedHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public new event RowChangeEventHandler RowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowDeletingHandler -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public new event RowChangeEventHandler RowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowDeletedHandler -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void AddRow(MasterdataRow4 row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MasterdataRow4 AddRowFromValues(long value01, long value02, string value03, long value04, double value05, bool value06, double value07, double value08, double value09, double value10, double value11, bool value12, bool value13, bool value14, float value15, bool value16, float value17, bool value18, float value19, bool value20, bool value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, double value41, double value42, double value43, double value44, double value45, double value46, double value47, double value48, double value49, int value50, int value51, int value52, int value53, long value54, string value55, long value56, int value57, int value58, bool value59, long value60, long value61, int value62, bool value63, float value64) {
                MasterdataRow4 rowMasterdataRow = ((MasterdataRow4)(this.NewRow()));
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
                        value50,
                        value51,
                        value52,
                        value53,
                        value54,
                        value55,
                        value56,
                        value57,
                        value58,
                        value59,
                        value60,
                        value61,
                        value62,
                        value63,
                        value64};
                rowMasterdataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMasterdataRow);
                return rowMasterdataRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::System.Data.DataTable Clone() {
                MasterdataTable cln = ((MasterdataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MasterdataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InitVars() {
                this.column01 = base.Columns[Resources2.StringTable.DecodeString(808036)];
                this.column02 = base.Columns[Resources2.StringTable.DecodeString(808044)];
                this.column03 = base.Columns[Resources2.StringTable.DecodeString(808058)];
                this.column04 = base.Columns[Resources2.StringTable.DecodeString(808080)];
                this.column05 = base.Columns[Resources2.StringTable.DecodeString(808102)];
                this.column06 = base.Columns[Resources2.StringTable.DecodeString(808122)];
                this.column07 = base.Columns[Resources2.StringTable.DecodeString(808176)];
                this.column08 = base.Columns[Resources2.StringTable.DecodeString(808224)];
                this.column09 = base.Columns[Resources2.StringTable.DecodeString(808278)];
                this.column10 = base.Columns[Resources2.StringTable.DecodeString(808322)];
                this.column11 = base.Columns[Resources2.StringTable.DecodeString(808362)];
                this.column12 = base.Columns[Resources2.StringTable.DecodeString(808410)];
                this.column13 = base.Columns[Resources2.StringTable.DecodeString(808440)];
                this.column14 = base.Columns[Resources2.StringTable.DecodeString(808466)];
                this.column15 = base.Columns[Resources2.StringTable.DecodeString(808498)];
                this.column16 = base.Columns[Resources2.StringTable.DecodeString(808540)];
                this.column17 = base.Columns[Resources2.StringTable.DecodeString(808576)];
                this.LmutuNEHY8 = base.Columns[Resources2.StringTable.DecodeString(808622)];
                this.column19 = base.Columns[Resources2.StringTable.DecodeString(808656)];
                this.column20 = base.Columns[Resources2.StringTable.DecodeString(808700)];
                this.column21 = base.Columns[Resources2.StringTable.DecodeString(808722)];
                this.column22 = base.Columns[Resources2.StringTable.DecodeString(808748)];
                this.column23 = base.Columns[Resources2.StringTable.DecodeString(808784)];
                this.column24 = base.Columns[Resources2.StringTable.DecodeString(808820)];
                this.column25 = base.Columns[Resources2.StringTable.DecodeString(808856)];
                this.column26 = base.Columns[Resources2.StringTable.DecodeString(808892)];
                this.column27 = base.Columns[Resources2.StringTable.DecodeString(808928)];
                this.column28 = base.Columns[Resources2.StringTable.DecodeString(808964)];
                this.column29 = base.Columns[Resources2.StringTable.DecodeString(809000)];
                this.column30 = base.Columns[Resources2.StringTable.DecodeString(809036)];
                this.column31 = base.Columns[Resources2.StringTable.DecodeString(809072)];
                this.column32 = base.Columns[Resources2.StringTable.DecodeString(809108)];
                this.column33 = base.Columns[Resources2.StringTable.DecodeString(809144)];
                this.column34 = base.Columns[Resources2.StringTable.DecodeString(809180)];
                this.column35 = base.Columns[Resources2.StringTable.DecodeString(809216)];
                this.column36 = base.Columns[Resources2.StringTable.DecodeString(809252)];
                this.column37 = base.Columns[Resources2.StringTable.DecodeString(809288)];
                this.column38 = base.Columns[Resources2.StringTable.DecodeString(809324)];
                this.column39 = base.Columns[Resources2.StringTable.DecodeString(809360)];
                this.column40 = base.Columns[Resources2.StringTable.DecodeString(809396)];
                this.column41 = base.Columns[Resources2.StringTable.DecodeString(809416)];
                this.I94YSTZONG = base.Columns[Resources2.StringTable.DecodeString(809436)];
                this.column43 = base.Columns[Resources2.StringTable.DecodeString(809456)];
                this.column44 = base.Columns[Resources2.StringTable.DecodeString(809476)];
                this.column45 = base.Columns[Resources2.StringTable.DecodeString(809496)];
                this.column46 = base.Columns[Resources2.StringTable.DecodeString(809516)];
                this.column47 = base.Columns[Resources2.StringTable.DecodeString(809536)];
                this.column48 = base.Columns[Resources2.StringTable.DecodeString(809556)];
                this.column49 = base.Columns[Resources2.StringTable.DecodeString(809576)];
                this.column50 = base.Columns[Resources2.StringTable.DecodeString(809614)];
                this.column51 = base.Columns[Resources2.StringTable.DecodeString(809642)];
                this.column52 = base.Columns[Resources2.StringTable.DecodeString(809668)];
                this.column53 = base.Columns[Resources2.StringTable.DecodeString(809698)];
                this.column54 = base.Columns[Resources2.StringTable.DecodeString(809734)];
                this.column55 = base.Columns[Resources2.StringTable.DecodeString(809766)];
                this.b4BYZIogyE = base.Columns[Resources2.StringTable.DecodeString(809812)];
                this.column57 = base.Columns[Resources2.StringTable.DecodeString(809840)];
                this.column58 = base.Columns[Resources2.StringTable.DecodeString(809878)];
                this.column59 = base.Columns[Resources2.StringTable.DecodeString(809930)];
                this.column60 = base.Columns[Resources2.StringTable.DecodeString(809976)];
                this.column61 = base.Columns[Resources2.StringTable.DecodeString(810028)];
                this.column62 = base.Columns[Resources2.StringTable.DecodeString(810094)];
                this.column63 = base.Columns[Resources2.StringTable.DecodeString(810112)];
                this.column64 = base.Columns[Resources2.StringTable.DecodeString(810144)];
            }
        }
    }
}

#pragma warning restore 1591
