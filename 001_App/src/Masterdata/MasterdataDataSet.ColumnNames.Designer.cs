namespace Masterdata {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class ColumnNames : global::System.Data.TypedTableBase<MasterDataRow3> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event MasterdataRowChangeEventHandler2 RowChanging {
				add {
					this.rowChanging += value;
				}
				remove {
					this.rowChanging -= value;
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event MasterdataRowChangeEventHandler2 RowChanged {
				add {
					this.rowChanged += value;
				}
				remove {
					this.rowChanged -= value;
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void AddRow(MasterDataRow3 row) {
				this.Rows.Add(row);
			}
			
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public MasterDataRow3 AddNewRow(long value01, long value02, string value03, long value04, double value05, bool value06, double value07, double value08, double value09, double value10, double value11, bool value12, bool value13, bool value14, float value15, bool value16, float value17, bool value18, float value19, bool value20, bool value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, double value41, double value42, int value43, bool value44, long value45, string value46, long value47, int value48, int value49, bool value50, long value51, long value52, int value53, bool value54, float value55) {
                MasterDataRow3 row = ((MasterDataRow3)(this.NewRow()));
                object[] values = new object[] {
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
                        value55};
                row.ItemArray = values;
                this.Rows.Add(row);
                return row;
            }
			
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override global::System.Data.DataTable Clone() {
				ColumnNames cln = ((ColumnNames)(base.Clone()));
				cln.InitializeColumns();
				return cln;
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected override global::System.Data.DataTable CreateInstance() {
				return new ColumnNames();
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void InitializeColumns() {
				this.column01 = base.Columns[Resources2.StringTable.DecodeString(803372)];
				this.column02 = base.Columns[Resources2.StringTable.DecodeString(803380)];
				this.column03 = base.Columns[Resources2.StringTable.DecodeString(803394)];
				this.column04 = base.Columns[Resources2.StringTable.DecodeString(803416)];
				this.column05 = base.Columns[Resources2.StringTable.DecodeString(803438)];
				this.column06 = base.Columns[Resources2.StringTable.DecodeString(803458)];
				this.column07 = base.Columns[Resources2.StringTable.DecodeString(803512)];
				this.NretETf7WO = base.Columns[Resources2.StringTable.DecodeString(803560)];
				this.column09 = base.Columns[Resources2.StringTable.DecodeString(803614)];
				this.column10 = base.Columns[Resources2.StringTable.DecodeString(803658)];
				this.column11 = base.Columns[Resources2.StringTable.DecodeString(803698)];
				this.column12 = base.Columns[Resources2.StringTable.DecodeString(803746)];
				this.column13 = base.Columns[Resources2.StringTable.DecodeString(803776)];
				this.column14 = base.Columns[Resources2.StringTable.DecodeString(803802)];
				this.column15 = base.Columns[Resources2.StringTable.DecodeString(803834)];
				this.column16 = base.Columns[Resources2.StringTable.DecodeString(803876)];
				this.column17 = base.Columns[Resources2.StringTable.DecodeString(803912)];
				this.column18 = base.Columns[Resources2.StringTable.DecodeString(803958)];
				this.column19 = base.Columns[Resources2.StringTable.DecodeString(803992)];
				this.column20 = base.Columns[Resources2.StringTable.DecodeString(804036)];
				this.column21 = base.Columns[Resources2.StringTable.DecodeString(804058)];
				this.column22 = base.Columns[Resources2.StringTable.DecodeString(804084)];
				this.column23 = base.Columns[Resources2.StringTable.DecodeString(804120)];
				this.column24 = base.Columns[Resources2.StringTable.DecodeString(804156)];
				this.column25 = base.Columns[Resources2.StringTable.DecodeString(804192)];
				this.column26 = base.Columns[Resources2.StringTable.DecodeString(804228)];
				this.column27 = base.Columns[Resources2.StringTable.DecodeString(804264)];
				this.column28 = base.Columns[Resources2.StringTable.DecodeString(804300)];
				this.column29 = base.Columns[Resources2.StringTable.DecodeString(804336)];
				this.column30 = base.Columns[Resources2.StringTable.DecodeString(804372)];
				this.column31 = base.Columns[Resources2.StringTable.DecodeString(804408)];
				this.column32 = base.Columns[Resources2.StringTable.DecodeString(804444)];
				this.column33 = base.Columns[Resources2.StringTable.DecodeString(804480)];
				this.column34 = base.Columns[Resources2.StringTable.DecodeString(804516)];
				this.column35 = base.Columns[Resources2.StringTable.DecodeString(804552)];
				this.LmutuNEHY8 = base.Columns[Resources2.StringTable.DecodeString(804588)];
				this.column37 = base.Columns[Resources2.StringTable.DecodeString(804624)];
				this.column38 = base.Columns[Resources2.StringTable.DecodeString(804660)];
				this.column39 = base.Columns[Resources2.StringTable.DecodeString(804696)];
				this.column40 = base.Columns[Resources2.StringTable.DecodeString(804732)];
				this.column41 = base.Columns[Resources2.StringTable.DecodeString(804754)];
				this.column42 = base.Columns[Resources2.StringTable.DecodeString(804774)];
				this.column43 = base.Columns[Resources2.StringTable.DecodeString(804806)];
				this.column44 = base.Columns[Resources2.StringTable.DecodeString(804842)];
				this.column45 = base.Columns[Resources2.StringTable.DecodeString(804868)];
				this.column46 = base.Columns[Resources2.StringTable.DecodeString(804900)];
				this.column47 = base.Columns[Resources2.StringTable.DecodeString(804946)];
				this.column48 = base.Columns[Resources2.StringTable.DecodeString(804974)];
				this.column49 = base.Columns[Resources2.StringTable.DecodeString(805012)];
				this.column50 = base.Columns[Resources2.StringTable.DecodeString(805064)];
				this.column51 = base.Columns[Resources2.StringTable.DecodeString(805110)];
				this.column52 = base.Columns[Resources2.StringTable.DecodeString(805162)];
				this.column53 = base.Columns[Resources2.StringTable.DecodeString(805228)];
				this.column54 = base.Columns[Resources2.StringTable.DecodeString(805246)];
				this.column55 = base.Columns[Resources2.StringTable.DecodeString(805278)];
			}
		}
	}
}
