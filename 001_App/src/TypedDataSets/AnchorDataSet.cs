/*
 * Binds a strongly typed table's column fields to the columns its base DataTable already holds.
 * The nested table class derives from TypedTableBase<AnchorRow3>, so the rows it yields are typed
 * as AnchorRow3. Its single method here walks through 168 fields, from column001 to column168. It
 * sets each field to the DataColumn whose name comes back from Resources2.StringTable.DecodeString
 * for a fixed integer key. No columns are created, removed or changed, so the result depends on
 * base.Columns being filled before the call, and running it again rebinds every field to the
 * current columns.
 */
namespace TypedDataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AnchorDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AnchorDataTable4 : global::System.Data.TypedTableBase<AnchorRow3> {
            /// <summary>
            /// Reassigns every column field from the table's DataColumnCollection by name, one
            /// independent assignment per field, with nothing returned and no check afterwards. The
            /// string indexer of DataColumnCollection returns null instead of throwing when no
            /// column has that name. So a missing or renamed column does not fail here; the
            /// matching field simply becomes null, and the error shows up later wherever that field
            /// is read. DebuggerNonUserCode makes the debugger step over the body, and NoInlining
            /// keeps the method as its own call rather than letting the JIT fold it into its
            /// caller.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InitializeColumns() {
                // Each line follows one pattern: DecodeString turns the integer key into a column
                // name, and the indexer looks that name up in base.Columns at the moment of the
                // call. The field holds a reference to the DataColumn object found, so renaming
                // that column later keeps the field valid. Removing the column from the
                // collection, though, leaves the field pointing at a column that no longer belongs
                // to this table until the method runs again.
                this.column001 = base.Columns[Resources2.StringTable.DecodeString(667168)];
                this.column002 = base.Columns[Resources2.StringTable.DecodeString(667176)];
                this.column003 = base.Columns[Resources2.StringTable.DecodeString(667204)];
                this.column004 = base.Columns[Resources2.StringTable.DecodeString(667216)];
                this.column005 = base.Columns[Resources2.StringTable.DecodeString(667232)];
                this.column006 = base.Columns[Resources2.StringTable.DecodeString(667246)];
                this.column007 = base.Columns[Resources2.StringTable.DecodeString(667274)];
                this.column008 = base.Columns[Resources2.StringTable.DecodeString(667292)];
                this.column009 = base.Columns[Resources2.StringTable.DecodeString(667326)];
                this.column010 = base.Columns[Resources2.StringTable.DecodeString(667366)];
                this.column011 = base.Columns[Resources2.StringTable.DecodeString(667412)];
                this.column012 = base.Columns[Resources2.StringTable.DecodeString(667464)];
                this.column013 = base.Columns[Resources2.StringTable.DecodeString(667524)];
                this.column014 = base.Columns[Resources2.StringTable.DecodeString(667544)];
                this.column015 = base.Columns[Resources2.StringTable.DecodeString(667578)];
                this.column016 = base.Columns[Resources2.StringTable.DecodeString(667606)];
                this.column017 = base.Columns[Resources2.StringTable.DecodeString(667642)];
                this.column018 = base.Columns[Resources2.StringTable.DecodeString(667684)];
                this.column019 = base.Columns[Resources2.StringTable.DecodeString(667726)];
                this.column020 = base.Columns[Resources2.StringTable.DecodeString(667768)];
                this.column021 = base.Columns[Resources2.StringTable.DecodeString(667802)];
                this.column022 = base.Columns[Resources2.StringTable.DecodeString(667836)];
                this.column023 = base.Columns[Resources2.StringTable.DecodeString(667876)];
                this.column024 = base.Columns[Resources2.StringTable.DecodeString(667910)];
                this.column025 = base.Columns[Resources2.StringTable.DecodeString(667934)];
                // Every key passed in this method is different, yet the code never compares the
                // names it gets back. If two keys ever produced the same text, both fields would
                // refer to one column, and the column meant for the second field would have no
                // field at all. One distinct name per field is a rule the whole list relies on.
                this.column026 = base.Columns[Resources2.StringTable.DecodeString(667952)];
                this.column027 = base.Columns[Resources2.StringTable.DecodeString(667974)];
                this.column028 = base.Columns[Resources2.StringTable.DecodeString(667992)];
                this.column029 = base.Columns[Resources2.StringTable.DecodeString(668014)];
                this.column030 = base.Columns[Resources2.StringTable.DecodeString(668032)];
                this.column031 = base.Columns[Resources2.StringTable.DecodeString(668050)];
                this.column032 = base.Columns[Resources2.StringTable.DecodeString(668070)];
                this.column033 = base.Columns[Resources2.StringTable.DecodeString(668090)];
                this.column034 = base.Columns[Resources2.StringTable.DecodeString(668112)];
                this.column035 = base.Columns[Resources2.StringTable.DecodeString(668138)];
                this.column036 = base.Columns[Resources2.StringTable.DecodeString(668160)];
                this.column037 = base.Columns[Resources2.StringTable.DecodeString(668186)];
                this.column038 = base.Columns[Resources2.StringTable.DecodeString(668208)];
                this.column039 = base.Columns[Resources2.StringTable.DecodeString(668230)];
                this.column040 = base.Columns[Resources2.StringTable.DecodeString(668254)];
                this.column041 = base.Columns[Resources2.StringTable.DecodeString(668278)];
                this.column042 = base.Columns[Resources2.StringTable.DecodeString(668302)];
                this.column043 = base.Columns[Resources2.StringTable.DecodeString(668320)];
                this.column044 = base.Columns[Resources2.StringTable.DecodeString(668342)];
                this.column045 = base.Columns[Resources2.StringTable.DecodeString(668360)];
                this.column046 = base.Columns[Resources2.StringTable.DecodeString(668382)];
                this.column047 = base.Columns[Resources2.StringTable.DecodeString(668400)];
                this.column048 = base.Columns[Resources2.StringTable.DecodeString(668418)];
                this.column049 = base.Columns[Resources2.StringTable.DecodeString(668438)];
                this.column050 = base.Columns[Resources2.StringTable.DecodeString(668458)];
                this.column051 = base.Columns[Resources2.StringTable.DecodeString(668480)];
                this.column052 = base.Columns[Resources2.StringTable.DecodeString(668506)];
                this.column053 = base.Columns[Resources2.StringTable.DecodeString(668528)];
                this.column054 = base.Columns[Resources2.StringTable.DecodeString(668554)];
                this.column055 = base.Columns[Resources2.StringTable.DecodeString(668576)];
                this.column056 = base.Columns[Resources2.StringTable.DecodeString(668598)];
                this.column057 = base.Columns[Resources2.StringTable.DecodeString(668622)];
                this.column058 = base.Columns[Resources2.StringTable.DecodeString(668646)];
                // The assignments do not depend on each other, so their order does not change the
                // outcome, and the same 168 fields end up bound however the lines are arranged.
                // Each run calls DecodeString once per line, 168 calls in all, and the method
                // itself keeps no names from one run to the next.
                this.column059 = base.Columns[Resources2.StringTable.DecodeString(668658)];
                this.column060 = base.Columns[Resources2.StringTable.DecodeString(668696)];
                this.column061 = base.Columns[Resources2.StringTable.DecodeString(668734)];
                this.column062 = base.Columns[Resources2.StringTable.DecodeString(668768)];
                this.column063 = base.Columns[Resources2.StringTable.DecodeString(668802)];
                this.column064 = base.Columns[Resources2.StringTable.DecodeString(668832)];
                this.column065 = base.Columns[Resources2.StringTable.DecodeString(668844)];
                this.column066 = base.Columns[Resources2.StringTable.DecodeString(668878)];
                this.column067 = base.Columns[Resources2.StringTable.DecodeString(668898)];
                this.column068 = base.Columns[Resources2.StringTable.DecodeString(668910)];
                this.column069 = base.Columns[Resources2.StringTable.DecodeString(668948)];
                this.column070 = base.Columns[Resources2.StringTable.DecodeString(668954)];
                this.column071 = base.Columns[Resources2.StringTable.DecodeString(668980)];
                this.column072 = base.Columns[Resources2.StringTable.DecodeString(669018)];
                this.column073 = base.Columns[Resources2.StringTable.DecodeString(669062)];
                this.column074 = base.Columns[Resources2.StringTable.DecodeString(669106)];
                this.column075 = base.Columns[Resources2.StringTable.DecodeString(669150)];
                this.column076 = base.Columns[Resources2.StringTable.DecodeString(669194)];
                this.column077 = base.Columns[Resources2.StringTable.DecodeString(669238)];
                this.column078 = base.Columns[Resources2.StringTable.DecodeString(669282)];
                this.column079 = base.Columns[Resources2.StringTable.DecodeString(669322)];
                this.column080 = base.Columns[Resources2.StringTable.DecodeString(669362)];
                this.column081 = base.Columns[Resources2.StringTable.DecodeString(669402)];
                this.column082 = base.Columns[Resources2.StringTable.DecodeString(669442)];
                this.column083 = base.Columns[Resources2.StringTable.DecodeString(669482)];
                this.column084 = base.Columns[Resources2.StringTable.DecodeString(669522)];
                this.column085 = base.Columns[Resources2.StringTable.DecodeString(669554)];
                this.column086 = base.Columns[Resources2.StringTable.DecodeString(669588)];
                this.column087 = base.Columns[Resources2.StringTable.DecodeString(669610)];
                this.column088 = base.Columns[Resources2.StringTable.DecodeString(669636)];
                this.column089 = base.Columns[Resources2.StringTable.DecodeString(669684)];
                this.column090 = base.Columns[Resources2.StringTable.DecodeString(669722)];
                this.column091 = base.Columns[Resources2.StringTable.DecodeString(669740)];
                this.column092 = base.Columns[Resources2.StringTable.DecodeString(669770)];
                this.column093 = base.Columns[Resources2.StringTable.DecodeString(669800)];
                // A field bound here stays as it is until this method runs again, and nothing in
                // this code notices changes to base.Columns in between. If a column is replaced by
                // a new one with the same name, the field keeps the old object until the next
                // call, when the lookup picks up the replacement.
                this.column094 = base.Columns[Resources2.StringTable.DecodeString(669836)];
                this.column095 = base.Columns[Resources2.StringTable.DecodeString(669870)];
                this.column096 = base.Columns[Resources2.StringTable.DecodeString(669910)];
                this.column097 = base.Columns[Resources2.StringTable.DecodeString(669962)];
                this.column098 = base.Columns[Resources2.StringTable.DecodeString(669992)];
                this.column099 = base.Columns[Resources2.StringTable.DecodeString(670022)];
                this.column100 = base.Columns[Resources2.StringTable.DecodeString(670052)];
                this.column101 = base.Columns[Resources2.StringTable.DecodeString(670108)];
                this.column102 = base.Columns[Resources2.StringTable.DecodeString(670142)];
                this.column103 = base.Columns[Resources2.StringTable.DecodeString(670176)];
                this.column104 = base.Columns[Resources2.StringTable.DecodeString(670210)];
                this.column105 = base.Columns[Resources2.StringTable.DecodeString(670262)];
                this.column106 = base.Columns[Resources2.StringTable.DecodeString(670292)];
                this.column107 = base.Columns[Resources2.StringTable.DecodeString(670322)];
                this.column108 = base.Columns[Resources2.StringTable.DecodeString(670352)];
                this.column109 = base.Columns[Resources2.StringTable.DecodeString(670408)];
                this.column110 = base.Columns[Resources2.StringTable.DecodeString(670442)];
                this.column111 = base.Columns[Resources2.StringTable.DecodeString(670476)];
                this.column112 = base.Columns[Resources2.StringTable.DecodeString(670510)];
                this.column113 = base.Columns[Resources2.StringTable.DecodeString(670540)];
                this.column114 = base.Columns[Resources2.StringTable.DecodeString(670574)];
                this.column115 = base.Columns[Resources2.StringTable.DecodeString(670604)];
                this.column116 = base.Columns[Resources2.StringTable.DecodeString(670638)];
                this.column117 = base.Columns[Resources2.StringTable.DecodeString(670682)];
                this.column118 = base.Columns[Resources2.StringTable.DecodeString(670726)];
                this.column119 = base.Columns[Resources2.StringTable.DecodeString(670770)];
                this.column120 = base.Columns[Resources2.StringTable.DecodeString(670814)];
                this.column121 = base.Columns[Resources2.StringTable.DecodeString(670858)];
                this.column122 = base.Columns[Resources2.StringTable.DecodeString(670902)];
                this.column123 = base.Columns[Resources2.StringTable.DecodeString(670918)];
                this.column124 = base.Columns[Resources2.StringTable.DecodeString(670960)];
                this.column125 = base.Columns[Resources2.StringTable.DecodeString(670994)];
                this.column126 = base.Columns[Resources2.StringTable.DecodeString(671024)];
                // To add a column to the typed table, it needs its own field and its own line in
                // this list that looks it up by name. A field with no line here keeps whatever
                // value it had before, which is null for a reference field that was never set.
                // Removing a line has the same effect on its field, even though the column itself
                // stays in the table.
                this.column127 = base.Columns[Resources2.StringTable.DecodeString(671040)];
                this.column128 = base.Columns[Resources2.StringTable.DecodeString(671078)];
                this.column129 = base.Columns[Resources2.StringTable.DecodeString(671108)];
                this.column130 = base.Columns[Resources2.StringTable.DecodeString(671150)];
                this.column131 = base.Columns[Resources2.StringTable.DecodeString(671166)];
                this.column132 = base.Columns[Resources2.StringTable.DecodeString(671208)];
                this.column133 = base.Columns[Resources2.StringTable.DecodeString(671242)];
                this.column134 = base.Columns[Resources2.StringTable.DecodeString(671272)];
                this.column135 = base.Columns[Resources2.StringTable.DecodeString(671288)];
                this.column136 = base.Columns[Resources2.StringTable.DecodeString(671326)];
                this.column137 = base.Columns[Resources2.StringTable.DecodeString(671356)];
                this.column138 = base.Columns[Resources2.StringTable.DecodeString(671398)];
                this.column139 = base.Columns[Resources2.StringTable.DecodeString(671428)];
                this.column140 = base.Columns[Resources2.StringTable.DecodeString(671458)];
                this.column141 = base.Columns[Resources2.StringTable.DecodeString(671488)];
                this.column142 = base.Columns[Resources2.StringTable.DecodeString(671518)];
                this.column143 = base.Columns[Resources2.StringTable.DecodeString(671550)];
                this.column144 = base.Columns[Resources2.StringTable.DecodeString(671582)];
                this.column145 = base.Columns[Resources2.StringTable.DecodeString(671600)];
                this.column146 = base.Columns[Resources2.StringTable.DecodeString(671646)];
                this.column147 = base.Columns[Resources2.StringTable.DecodeString(671690)];
                this.column148 = base.Columns[Resources2.StringTable.DecodeString(671722)];
                this.column149 = base.Columns[Resources2.StringTable.DecodeString(671754)];
                this.column150 = base.Columns[Resources2.StringTable.DecodeString(671790)];
                this.column151 = base.Columns[Resources2.StringTable.DecodeString(671832)];
                this.column152 = base.Columns[Resources2.StringTable.DecodeString(671872)];
                this.column153 = base.Columns[Resources2.StringTable.DecodeString(671918)];
                this.column154 = base.Columns[Resources2.StringTable.DecodeString(671944)];
                this.column155 = base.Columns[Resources2.StringTable.DecodeString(671982)];
                this.column156 = base.Columns[Resources2.StringTable.DecodeString(672024)];
                this.column157 = base.Columns[Resources2.StringTable.DecodeString(672062)];
                this.column158 = base.Columns[Resources2.StringTable.DecodeString(672104)];
                this.column159 = base.Columns[Resources2.StringTable.DecodeString(672140)];
                this.column160 = base.Columns[Resources2.StringTable.DecodeString(672184)];
                this.column161 = base.Columns[Resources2.StringTable.DecodeString(672214)];
                // A lookup that misses gives a null field rather than an exception, as with every
                // line here. This happens, for example, when the table was built with a different
                // set of column names. If base.Columns held only the first 160 names, column161
                // through column168 would all be null after this call, while column001 through
                // column160 would be bound normally.
                this.column162 = base.Columns[Resources2.StringTable.DecodeString(672224)];
                this.column163 = base.Columns[Resources2.StringTable.DecodeString(672238)];
                this.column164 = base.Columns[Resources2.StringTable.DecodeString(672280)];
                this.column165 = base.Columns[Resources2.StringTable.DecodeString(672320)];
                this.column166 = base.Columns[Resources2.StringTable.DecodeString(672356)];
                this.column167 = base.Columns[Resources2.StringTable.DecodeString(672380)];
                // The last binding ends the method, with no final step that checks for null fields
                // or counts the columns. Columns that exist in base.Columns but have no line in
                // this list stay in the table and keep working through the untyped DataTable API.
                // They simply have no typed field pointing at them.
                this.column168 = base.Columns[Resources2.StringTable.DecodeString(672400)];
            }
        }
    }
}
#pragma warning restore 1591
