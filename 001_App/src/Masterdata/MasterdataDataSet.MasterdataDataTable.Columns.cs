/*
 * Builds the column schema of the MasterdataDataTable inside the typed MasterdataDataSet: one
 * private method creates 192 DataColumn objects, keeps each in a columnN field and appends it to
 * the table's Columns collection, then adds four non-null constraints and one length limit. Each
 * column's name is whatever Resources2.StringTable.DecodeString returns for the integer passed to
 * it, while its .NET type (long, DateTime, bool, int, string or double) is fixed here. Because Add
 * appends, the order of the calls sets every column's ordinal, which positional row access such as
 * ItemArray and LoadDataRow relies on. The columnN fields are the table's handles on its columns
 * and stay unset until this method has run.
 */
namespace Masterdata {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MasterdataDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MasterdataDataTable : global::System.Data.TypedTableBase<MasterdataDataSet.MasterdataRow2> {
            
            /// <summary>
            /// Creates every column in a fixed order and applies constraints only after the last
            /// one exists. Each step assigns a field and then adds that same instance, so after a
            /// full run columnK is base.Columns[K-32] for K from 32 to 192 and base.Columns[K+160]
            /// for K from 1 to 31, covering ordinals 0 through 191. If an Add throws, for example
            /// on a name that repeats one already added, the method stops there: earlier columns
            /// stay in the table, the field just assigned holds a column that is not in it, and
            /// later fields keep their previous values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitializeColumns() {
                // Ordinal 0, Int64. The constructor takes name, type, expression and mapping; a
                // null expression makes this a stored column whose values code must write, unlike
                // a computed column, and MappingType.Element makes DataSet XML output write it as
                // a child element of each row element. AutoIncrement, Unique and ReadOnly stay at
                // their defaults here, so nothing in this method generates values for this column
                // or rejects duplicates in it.
                this.column32 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787434), typeof(long), null, global::System.Data.MappingType.Element);
                // Add appends at the end of the collection, which is why the sequence of these
                // calls fixes ordinals. Add throws if the name returned above already names a
                // column of this table, so DecodeString has to yield a distinct name for every one
                // of the 192 arguments used here.
                base.Columns.Add(this.column32);
                // Ordinal 1, a second Int64 column. Like ordinal 0 it is made non-nullable at the
                // end of this method, and no DefaultValue is set for either, so a row from NewRow
                // still holds DBNull in both until code assigns them.
                this.column33 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787448), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column33);
                // Ordinals 2 and 3 are DateTime. DateTimeMode is not set, so it keeps the
                // DataColumn default, UnspecifiedLocal. AllowDBNull stays true, so a missing date
                // is stored as DBNull, which is distinct from DateTime.MinValue and must be tested
                // separately.
                this.column34 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787480), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787498), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column35);
                // Ordinals 4 and 5 are Boolean and nullable, so each can hold true, false or
                // DBNull; reading code has to handle DBNull as a third state instead of treating
                // it as false.
                this.column36 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787524), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column36);
                this.column37 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787556), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column37);
                // Ordinal 6 is Int32, so only values from -2,147,483,648 to 2,147,483,647 can be
                // stored. For example 3,000,000,000 fits the Int64 columns at ordinals 0, 1 and 7
                // but raises an exception when assigned here.
                this.column38 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787594), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column38);
                this.column39 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787612), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column39);
                // Ordinal 8 is the only string column in the table and the only column given a
                // MaxLength, set to 99 at the end of this method. Every other column keeps the
                // default MaxLength of -1, meaning no limit.
                this.column40 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787632), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column40);
                // Ordinal 9, Int64. A value read back from an Int64 column is boxed as long, so
                // casting the object directly to int throws InvalidCastException even for a small
                // number like 5; the Int32 and Int64 columns here are not interchangeable for
                // reading code.
                this.column41 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787656), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column41);
                // Ordinal 10, Int32. With ordinals 0, 1 and 131 it is one of the four columns
                // later made non-nullable, so new rows need a value here before Rows.Add accepts
                // them.
                this.column42 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787680), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column42);
                // Ordinals 11 and 12 are Boolean. As with every column in this method, no
                // DefaultValue is given, so a fresh row starts with DBNull here and keeps it until
                // code assigns a value.
                this.column43 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787694), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787728), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column44);
                // Ordinals 13 and 14 are Int32. A value of another numeric type is converted when
                // stored, so a double 2.0 is stored as 2, while a value that cannot be converted
                // to Int32 raises an exception instead.
                this.column45 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787752), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column45);
                this.column46 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787772), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column46);
                // Ordinal 18, Boolean, ends the mixed block at ordinals 0 to 18. Row.ItemArray and
                // LoadDataRow map values by position, so the order of Add calls in this block must
                // match any array built for it: element 8 of such an array lands in the string
                // column and element 10 in a non-nullable Int32 column.
                this.column47 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787792), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787822), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column48);
                this.column49 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787848), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column49);
                this.column50 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787878), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column50);
                // Ordinal 19 starts the first run of Double columns, which continues through
                // ordinal 34. Doubles are binary floating point, so a stored 0.1 is not exact and
                // equality tests against values computed elsewhere can miss by a tiny margin.
                this.column51 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787906), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column51);
                this.column52 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787918), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column52);
                this.column53 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787934), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column53);
                // Ordinal 22. Within this run each field's ordinal is its number minus 32, so
                // column54 is base.Columns[22] and column66 is base.Columns[34].
                this.column54 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787948), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column54);
                this.column55 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787976), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column55);
                this.column56 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(787994), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column56);
                this.column57 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788028), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column57);
                this.column58 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column58);
                this.column59 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788114), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column59);
                this.column60 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788166), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column60);
                this.column61 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788226), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column61);
                this.column62 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788262), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column62);
                this.column63 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788304), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column63);
                this.column64 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788346), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column64);
                this.column65 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788388), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column65);
                this.column66 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788422), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column66);
                // Ordinal 35 is an Int64 column inside the Double runs; it splits them into
                // ordinals 19 to 34 and 36 to 97. Inserting or removing an Add anywhere before
                // this line shifts this ordinal and every later one by one.
                this.column67 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788456), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column67);
                // Ordinal 36 begins the longest unbroken Double run, column68 through column129,
                // which is 62 columns ending at ordinal 97.
                this.column68 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788500), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column68);
                this.column69 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788540), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column69);
                this.column70 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788574), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column70);
                this.column71 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788598), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column71);
                this.column72 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788616), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column72);
                this.column73 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788638), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column73);
                this.column74 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788656), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column74);
                this.column75 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788678), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column75);
                this.column76 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788696), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column76);
                this.column77 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788714), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column77);
                this.column78 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788734), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column78);
                this.column79 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788754), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column79);
                this.column80 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788776), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column80);
                this.column81 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788802), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column81);
                // Ordinal 50. Double columns accept double.NaN and the infinities as ordinary
                // values, separate from DBNull, so a missing value and a NaN read back differently
                // and need separate checks.
                this.column82 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788824), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column82);
                this.column83 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788850), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column83);
                this.column84 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788872), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column84);
                this.column85 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788894), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column85);
                this.column86 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788918), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column86);
                this.column87 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788942), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column87);
                this.column88 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788966), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column88);
                this.column89 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(788984), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column89);
                this.column90 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789006), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column90);
                this.column91 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789024), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column91);
                this.column92 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789046), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column92);
                this.column93 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789064), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column93);
                this.column94 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789082), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column94);
                this.column95 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789102), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column95);
                this.column96 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789122), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column96);
                // Ordinal 65: column97 minus 32. Name lookup through base.Columns depends on the
                // string DecodeString returns, while the field and the ordinal do not, so code
                // using the field keeps working if ColumnName is changed later.
                this.column97 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789144), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column97);
                this.column98 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789170), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column98);
                this.column99 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789192), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column99);
                this.column100 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789218), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column100);
                this.column101 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789240), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column101);
                this.column102 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789262), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column102);
                this.column103 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789286), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column103);
                this.column104 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789310), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column104);
                this.column105 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789322), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column105);
                this.column106 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789360), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column106);
                this.column107 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789398), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column107);
                this.column108 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789432), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column108);
                this.column109 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789466), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column109);
                this.column110 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789496), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column110);
                this.column111 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789508), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column111);
                // Ordinal 80. When DataSet XML is written, a column holding DBNull in a row gets
                // no element for that row, so a Double that was never set is absent from the
                // output rather than written as zero.
                this.column112 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789542), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column112);
                this.column113 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789562), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column113);
                this.column114 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789574), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column114);
                this.column115 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789612), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column115);
                this.column116 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789618), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column116);
                this.column117 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789644), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column117);
                this.column118 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789682), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column118);
                this.column119 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789726), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column119);
                this.column120 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789770), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column120);
                this.column121 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789814), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column121);
                this.column122 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789858), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column122);
                this.column123 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789902), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column123);
                this.column124 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789946), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column124);
                this.column125 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(789986), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column125);
                this.column126 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790026), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column126);
                this.column127 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790066), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column127);
                this.column128 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790106), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column128);
                // Ordinal 97, column129, closes the long Double run.
                this.column129 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790146), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column129);
                // Ordinals 98 and 99 are Boolean. From here to ordinal 130 Boolean, Int32 and
                // Double columns alternate in short groups, so moving a single Add in this stretch
                // changes the type expected at several positions of a row array.
                this.column130 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790186), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column130);
                this.column131 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790218), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column131);
                // Ordinal 100, Int32, followed by two more Boolean columns at ordinals 101 and
                // 102.
                this.column132 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790252), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column132);
                this.column133 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790288), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column133);
                this.column134 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790310), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column134);
                // Ordinal 103 is Double; from here Double and Int32 alternate through ordinal 108,
                // and ordinal 109 is a second Int32 in a row.
                this.column135 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790336), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column135);
                this.column136 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790354), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column136);
                this.column137 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790384), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column137);
                this.column138 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790414), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column138);
                this.column139 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790450), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column139);
                this.column140 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790484), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column140);
                this.column141 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790524), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column141);
                // Ordinals 110 to 112 are Double, followed by Int32 at 113; the same three Doubles
                // then one Int32 grouping repeats at ordinals 114 to 117 and 118 to 121.
                this.column142 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790576), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column142);
                this.column143 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790606), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column143);
                this.column144 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790636), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column144);
                this.column145 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790666), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column145);
                this.column146 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790722), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column146);
                this.column147 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790756), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column147);
                this.column148 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790790), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column148);
                this.column149 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790824), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column149);
                this.column150 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790876), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column150);
                this.column151 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790906), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column151);
                this.column152 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790936), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column152);
                this.column153 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(790966), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column153);
                // Ordinals 122 to 128, column154 through column160, are Double.
                this.column154 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791022), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column154);
                this.column155 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791056), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column155);
                this.column156 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791090), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column156);
                this.column157 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791124), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column157);
                this.column158 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791154), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column158);
                this.column159 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791188), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column159);
                this.column160 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791218), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column160);
                // Ordinals 129 and 130 are Boolean and nullable.
                this.column161 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791252), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column161);
                this.column162 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791284), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column162);
                // Ordinal 131 is Int32 and the last of the four columns made non-nullable, the
                // only one of them outside ordinals 0 to 10.
                this.column163 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791316), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column163);
                // Ordinals 132 to 140, column164 through column172, are Double.
                this.column164 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791344), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column164);
                this.column165 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791386), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column165);
                this.column166 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791426), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column166);
                this.column167 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791450), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column167);
                this.column168 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791464), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column168);
                this.column169 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791492), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column169);
                this.column170 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791510), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column170);
                this.column171 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791540), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column171);
                this.column172 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791562), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column172);
                // Ordinals 141 and 142 are the last Boolean columns added to the table.
                this.column173 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791574), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column173);
                this.column174 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791608), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column174);
                // Ordinal 143 begins a Double run that continues past column192 into column1
                // through column9, ending at ordinal 169, 27 columns in all.
                this.column175 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791662), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column175);
                this.column176 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791706), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column176);
                this.column177 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791750), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column177);
                this.column178 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791794), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column178);
                this.column179 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791838), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column179);
                this.column180 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791882), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column180);
                this.column181 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791926), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column181);
                // Ordinal 150: column182 minus 32.
                this.column182 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791956), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column182);
                this.column183 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(791986), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column183);
                this.column184 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792016), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column184);
                this.column185 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792046), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column185);
                this.column186 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792062), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column186);
                this.column187 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792104), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column187);
                this.column188 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792138), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column188);
                this.column189 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792168), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column189);
                this.column190 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792184), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column190);
                this.column191 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792222), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column191);
                // Ordinal 160, column192, is the last field for which the number-minus-32 rule
                // gives the ordinal.
                this.column192 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792252), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column192);
                // column1 is added after column192, so it sits at ordinal 161, not 0; from here
                // each columnK takes ordinal K+160. Indexing base.Columns by a field's number
                // therefore reaches a different column, for example base.Columns[1] is column33,
                // not column1.
                this.column1 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792294), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column1);
                this.column2 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792310), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column2);
                this.column3 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792352), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column3);
                this.column4 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792386), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column4);
                // Ordinal 165: 5 plus 160.
                this.column5 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792416), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column5);
                this.column6 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792432), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column6);
                this.column7 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792470), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column7);
                this.column8 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792500), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column8);
                this.column9 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792542), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column9);
                // Ordinals 170 and 171 are Int32, then ordinal 172 is Double and ordinal 173
                // Int32.
                this.column10 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792560), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column10);
                this.column11 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column11);
                this.column12 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792632), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column12);
                this.column13 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792672), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column13);
                // Ordinals 174 to 176 are Double.
                this.column14 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792714), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column14);
                this.column15 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792750), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column15);
                this.column16 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792782), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column16);
                // Ordinals 177 to 187, column17 through column27, form a run of eleven Int32
                // columns.
                this.column17 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792814), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column17);
                this.column18 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792856), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column18);
                this.column19 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792894), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column19);
                // Ordinal 180: 20 plus 160.
                this.column20 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792936), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column20);
                this.column21 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(792974), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column21);
                this.column22 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793016), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column22);
                this.column23 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793060), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793088), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column24);
                this.column25 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793124), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column25);
                this.column26 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793144), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column26);
                this.column27 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793184), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column27);
                // Ordinals 188 to 190 are Double.
                this.column28 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793208), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column28);
                this.column29 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793218), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column29);
                this.column30 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793232), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column30);
                // Ordinal 191, the last column added, is Int64. After this Add the collection
                // holds 192 columns, so ItemArray arrays for this table have length 192 with
                // indexes 0 to 191.
                this.column31 = new global::System.Data.DataColumn(Resources2.StringTable.DecodeString(793254), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column31);
                // Constraints come after all columns exist. Setting AllowDBNull to false checks
                // rows already in the table and throws if any holds DBNull here; for rows added
                // later, Rows.Add of a row still holding DBNull in this column throws
                // NoNullAllowedException.
                this.column32.AllowDBNull = false;
                // Ordinal 1 becomes non-nullable as well, so both Int64 columns at the start of
                // the row must be set before a new row is added.
                this.column33.AllowDBNull = false;
                // Only the string column gets a length limit: a value of 99 characters is accepted
                // and one of 100 is rejected with an exception when assigned. DBNull is not
                // subject to the limit, and the column stays nullable.
                this.column40.MaxLength = 99;
                // Ordinal 10 joins the non-nullable set; only DBNull is refused, so 0 is still a
                // valid value that lets a row be added.
                this.column42.AllowDBNull = false;
                // Ordinal 131 is the fourth and last non-nullable column; every other column keeps
                // AllowDBNull true.
                this.column163.AllowDBNull = false;
            }
        }
    }
}
