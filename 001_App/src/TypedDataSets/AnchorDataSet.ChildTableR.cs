/*
 * Defines a typed DataTable, nested in AnchorDataSet, whose rows are AnchorRow5 objects keyed by
 * one long column that is also the primary key. InitClass builds the schema from nothing: 46
 * columns in a fixed order, the key constraint and the non-null and length rules. InitVars instead
 * points the column fields, by name, at columns that already exist, which Clone needs. Rows enter
 * through AddAnchorRow, or through NewAnchorRow followed by an add, and leave through
 * RemoveAnchorRow. Each row change or delete runs the standard DataTable events first, then is
 * passed to the typed handlers as an AnchorRowChangeEvent5.
 */
namespace TypedDataSets {
    public partial class AnchorDataSet : global::System.Data.DataSet {
        public partial class ChildTableR : global::System.Data.TypedTableBase<AnchorRow5> {
            /// <summary>
            /// Creates, fills and attaches a row in one call and returns it. Values are placed by
            /// position, not by name: the nth argument lands in the nth column InitClass added, so
            /// argument order and types must stay in step with InitClass. For example, the 13th
            /// argument, NiceKoeff (int), goes into targetColumn, the only int column, and the
            /// 46th, PLS_Radius (float), goes into radiusColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AnchorRow5 AddAnchorRow(long AnchorID, long Fixture, string AnchorName, long AnchorType, bool Datum, double AbsoluteX, double AbsoluteY, double AbsoluteZ, double RelativeX, double RelativeY, long RefPlanes, long Clock, int NiceKoeff, bool MirrorX, bool MirrorY, long ObjectAttraction, bool BoardEnable, bool Attractable, bool ShowAttraction, bool Subcontract, bool Clocker, double SubNomX, double SubNomY, double SubNomZ, double SubTolUpX, double SubTolUpY, double SubTolUpZ, double SubTolLowX, double SubTolLowY, double SubTolLowZ, double PlanNomX, double PlanNomY, double PlanNomZ, double PlanTolUpX, double PlanTolUpY, double PlanTolUpZ, double PlanTolLowX, double PlanTolLowY, double PlanTolLowZ, long Line, double AbsoluteDiameter, float PLS_BevelX, float PLS_CurlX, float PLS_BevelY, bool PLS_Mirror, float PLS_Radius) {
                // NewRow goes through NewRowFromBuilder, so the result is always an AnchorRow5 and
                // the cast holds; the row is still detached at this point.
                AnchorRow5 rowAnchorsRow = ((AnchorRow5)(this.NewRow()));
                // Every argument is boxed into one array in column order. Adding, removing or
                // reordering a column in InitClass without changing this list shifts each later
                // value into the wrong column, or makes the assignment fail on a type mismatch.
                object[] columnValuesArray = new object[] {
                        AnchorID,
                        Fixture,
                        AnchorName,
                        AnchorType,
                        Datum,
                        AbsoluteX,
                        AbsoluteY,
                        AbsoluteZ,
                        RelativeX,
                        RelativeY,
                        RefPlanes,
                        Clock,
                        NiceKoeff,
                        MirrorX,
                        MirrorY,
                        ObjectAttraction,
                        BoardEnable,
                        Attractable,
                        ShowAttraction,
                        Subcontract,
                        Clocker,
                        SubNomX,
                        SubNomY,
                        SubNomZ,
                        SubTolUpX,
                        SubTolUpY,
                        SubTolUpZ,
                        SubTolLowX,
                        SubTolLowY,
                        SubTolLowZ,
                        PlanNomX,
                        PlanNomY,
                        PlanNomZ,
                        PlanTolUpX,
                        PlanTolUpY,
                        PlanTolUpZ,
                        PlanTolLowX,
                        PlanTolLowY,
                        PlanTolLowZ,
                        Line,
                        AbsoluteDiameter,
                        PLS_BevelX,
                        PLS_CurlX,
                        PLS_BevelY,
                        PLS_Mirror,
                        PLS_Radius};
                // Setting ItemArray converts each value to its column's type and applies column
                // rules such as the 99-character limit on the string column, throwing
                // ArgumentException if AnchorName is longer. This runs while the row is still
                // detached, so a failure leaves the table unchanged.
                rowAnchorsRow.ItemArray = columnValuesArray;
                // Adding raises RowChanging and RowChanged with action Add, which reach the
                // overrides below. It also enforces the primary key: while constraints are
                // enforced, a second row with an AnchorID already present throws
                // ConstraintException.
                this.Rows.Add(rowAnchorsRow);
                // The returned row is the attached instance, so later edits to it go straight into
                // the table and raise the change events.
                return rowAnchorsRow;
            }
            
            /// <summary>
            /// Looks a row up through the primary key that InitClass sets on the key column. It
            /// returns null when no row has that AnchorID, so callers must check the result before
            /// using it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AnchorRow5 FindByKey(long AnchorID) {
                // The one-element array matches the single-column key; a key with more columns
                // would need one entry per key column, in key order.
                return ((AnchorRow5)(this.Rows.Find(new object[] {
                            AnchorID})));
            }
            
            /// <summary>
            /// Copies the schema, not the rows, into a new ChildTableR and makes the copy usable
            /// through its typed column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::System.Data.DataTable Clone() {
                // base.Clone gets the new object from CreateInstance below, which is why the cast
                // to ChildTableR holds.
                ChildTableR cln = ((ChildTableR)(base.Clone()));
                // Points the copy's column fields at the copy's own DataColumn objects. Without
                // this step, typed access on the clone would not go through the clone's columns.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone and similar base operations call this to get an empty table of the
            /// right type; returning a plain DataTable here would break the cast in Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ChildTableR();
            }

            /// <summary>
            /// Binds each typed column field to the column of that name already in this table, and
            /// creates no columns or constraints. The names come from the string table. If a name
            /// is not present, the Columns name indexer returns null and the field is left null, so
            /// typed access through it fails later. It must run after the columns exist, as it does
            /// in Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void InitVars() {
                // Unlike in InitClass, the order of these lookups has no effect, because each
                // field is found by name rather than by position.
                this.keyColumn = base.Columns[global::Resources2.StringTable.DecodeString(700680)];
                this.titleColumn = base.Columns[global::Resources2.StringTable.DecodeString(700688)];
                this.summaryColumn = base.Columns[global::Resources2.StringTable.DecodeString(700702)];
                this.authorColumn = base.Columns[global::Resources2.StringTable.DecodeString(700714)];
                this.createdDateColumn = base.Columns[global::Resources2.StringTable.DecodeString(700726)];
                this.updatedDateColumn = base.Columns[global::Resources2.StringTable.DecodeString(700770)];
                this.statusColumn = base.Columns[global::Resources2.StringTable.DecodeString(700818)];
                this.priorityColumn = base.Columns[global::Resources2.StringTable.DecodeString(700872)];
                this.categoryColumn = base.Columns[global::Resources2.StringTable.DecodeString(700916)];
                this.tagColumn = base.Columns[global::Resources2.StringTable.DecodeString(700956)];
                this.ownerColumn = base.Columns[global::Resources2.StringTable.DecodeString(701004)];
                this.sourceColumn = base.Columns[global::Resources2.StringTable.DecodeString(701032)];
                this.targetColumn = base.Columns[global::Resources2.StringTable.DecodeString(701064)];
                this.commentColumn = base.Columns[global::Resources2.StringTable.DecodeString(701084)];
                this.startDateColumn = base.Columns[global::Resources2.StringTable.DecodeString(701114)];
                this.endDateColumn = base.Columns[global::Resources2.StringTable.DecodeString(701140)];
                this.dueDateColumn = base.Columns[global::Resources2.StringTable.DecodeString(701174)];
                this.versionColumn = base.Columns[global::Resources2.StringTable.DecodeString(701206)];
                this.parentIdColumn = base.Columns[global::Resources2.StringTable.DecodeString(701242)];
                this.linkColumn = base.Columns[global::Resources2.StringTable.DecodeString(701276)];
                this.regionColumn = base.Columns[global::Resources2.StringTable.DecodeString(701298)];
                this.countryColumn = base.Columns[global::Resources2.StringTable.DecodeString(701324)];
                this.cityColumn = base.Columns[global::Resources2.StringTable.DecodeString(701360)];
                this.addressColumn = base.Columns[global::Resources2.StringTable.DecodeString(701396)];
                this.phoneColumn = base.Columns[global::Resources2.StringTable.DecodeString(701432)];
                this.emailColumn = base.Columns[global::Resources2.StringTable.DecodeString(701468)];
                this.websiteColumn = base.Columns[global::Resources2.StringTable.DecodeString(701504)];
                this.toleranceColumn = base.Columns[global::Resources2.StringTable.DecodeString(701540)];
                this.quantityColumn = base.Columns[global::Resources2.StringTable.DecodeString(701576)];
                this.priceColumn = base.Columns[global::Resources2.StringTable.DecodeString(701612)];
                this.discountColumn = base.Columns[global::Resources2.StringTable.DecodeString(701648)];
                this.taxColumn = base.Columns[global::Resources2.StringTable.DecodeString(701684)];
                this.totalColumn = base.Columns[global::Resources2.StringTable.DecodeString(701720)];
                this.currencyColumn = base.Columns[global::Resources2.StringTable.DecodeString(701756)];
                this.noteColumn = base.Columns[global::Resources2.StringTable.DecodeString(701792)];
                this.flagColumn = base.Columns[global::Resources2.StringTable.DecodeString(701828)];
                this.rankColumn = base.Columns[global::Resources2.StringTable.DecodeString(701864)];
                this.scoreColumn = base.Columns[global::Resources2.StringTable.DecodeString(701900)];
                this.weightColumn = base.Columns[global::Resources2.StringTable.DecodeString(701936)];
                this.heightColumn = base.Columns[global::Resources2.StringTable.DecodeString(701972)];
                this.widthColumn = base.Columns[global::Resources2.StringTable.DecodeString(702016)];
                this.depthColumn = base.Columns[global::Resources2.StringTable.DecodeString(702036)];
                this.colorColumn = base.Columns[global::Resources2.StringTable.DecodeString(702078)];
                this.imageColumn = base.Columns[global::Resources2.StringTable.DecodeString(702124)];
                this.iconColumn = base.Columns[global::Resources2.StringTable.DecodeString(702168)];
                this.radiusColumn = base.Columns[global::Resources2.StringTable.DecodeString(702200)];
            }
            
            /// <summary>
            /// Builds the schema from nothing: adds each column, then a primary-key unique
            /// constraint, then the nullability and length rules. The order in which columns are
            /// added is the order ItemArray uses, so it fixes the argument order of AddAnchorRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void InitClass() {
                // The null third argument means the column has no computed expression;
                // MappingType.Element means it is written as an XML child element when the table
                // is serialized.
                this.keyColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702242), typeof(long), null, global::System.Data.MappingType.Element);
                // Adding a column assigns its ordinal, so moving one create-and-add pair changes
                // which AddAnchorRow argument lands in which column.
                base.Columns.Add(this.keyColumn);
                this.titleColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702250), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.titleColumn);
                // This is the only string column; its 99-character limit is set further down.
                this.summaryColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702264), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.summaryColumn);
                this.authorColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702276), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.authorColumn);
                this.createdDateColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702288), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdDateColumn);
                this.updatedDateColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702332), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.updatedDateColumn);
                this.statusColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702380), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.statusColumn);
                this.priorityColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702434), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priorityColumn);
                this.categoryColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702478), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.categoryColumn);
                this.tagColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702518), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tagColumn);
                this.ownerColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702566), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ownerColumn);
                this.sourceColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702594), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sourceColumn);
                this.targetColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702626), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.targetColumn);
                this.commentColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702646), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.commentColumn);
                this.startDateColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702676), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startDateColumn);
                this.endDateColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702702), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endDateColumn);
                this.dueDateColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702736), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dueDateColumn);
                this.versionColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702768), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.versionColumn);
                this.parentIdColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702804), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parentIdColumn);
                this.linkColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702838), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.linkColumn);
                this.regionColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702860), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.regionColumn);
                // The 18 double columns from here through weightColumn take AddAnchorRow's SubNom,
                // SubTolUp, SubTolLow, PlanNom, PlanTolUp and PlanTolLow arguments, three
                // coordinates at a time, in that order.
                this.countryColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702886), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.countryColumn);
                this.cityColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702922), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cityColumn);
                this.addressColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702958), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.addressColumn);
                this.phoneColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(702994), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.phoneColumn);
                this.emailColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703030), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.emailColumn);
                this.websiteColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703066), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.websiteColumn);
                this.toleranceColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703102), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.toleranceColumn);
                this.quantityColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703138), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.priceColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703174), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priceColumn);
                this.discountColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703210), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.discountColumn);
                this.taxColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703246), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxColumn);
                this.totalColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703282), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalColumn);
                this.currencyColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703318), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.currencyColumn);
                this.noteColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703354), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.noteColumn);
                this.flagColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703390), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn);
                this.rankColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703426), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rankColumn);
                this.scoreColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703462), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.scoreColumn);
                this.weightColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703498), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.weightColumn);
                this.heightColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703534), typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.heightColumn);
                this.widthColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703578), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.widthColumn);
                this.depthColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703598), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.depthColumn);
                this.colorColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703640), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                this.imageColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703686), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imageColumn);
                this.iconColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703730), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.iconColumn);
                this.radiusColumn = new global::System.Data.DataColumn(global::Resources2.StringTable.DecodeString(703762), typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.radiusColumn);
                // The constraint can only be built once keyColumn belongs to this table. Passing
                // true makes the key column the table's primary key, which FindByKey relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Resources2.StringTable.DecodeString(703804), new global::System.Data.DataColumn[] {
                                this.keyColumn}, true));
                // The AllowDBNull lines below make 18 of the 46 columns required; the other 28
                // accept DBNull. Adding a row with DBNull in any required column throws
                // NoNullAllowedException, which matters most for rows built with NewAnchorRow.
                this.keyColumn.AllowDBNull = false;
                this.keyColumn.Unique = true;
                this.titleColumn.AllowDBNull = false;
                this.summaryColumn.AllowDBNull = false;
                // A longer string assigned to this column is rejected with ArgumentException; a
                // value of exactly 99 characters is accepted.
                this.summaryColumn.MaxLength = 99;
                this.createdDateColumn.AllowDBNull = false;
                this.commentColumn.AllowDBNull = false;
                this.startDateColumn.AllowDBNull = false;
                this.dueDateColumn.AllowDBNull = false;
                this.versionColumn.AllowDBNull = false;
                this.parentIdColumn.AllowDBNull = false;
                this.linkColumn.AllowDBNull = false;
                this.regionColumn.AllowDBNull = false;
                this.heightColumn.AllowDBNull = false;
                this.widthColumn.AllowDBNull = false;
                this.depthColumn.AllowDBNull = false;
                this.colorColumn.AllowDBNull = false;
                this.imageColumn.AllowDBNull = false;
                this.iconColumn.AllowDBNull = false;
                this.radiusColumn.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached AnchorRow5 in which every column holds DBNull, because no column
            /// here sets a default value. The row joins the table only when it is passed to
            /// Rows.Add, and all 18 required columns must be set before that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AnchorRow5 NewAnchorRow() {
                // The cast holds for the same reason as in AddAnchorRow: NewRow always builds
                // through NewRowFromBuilder.
                return ((AnchorRow5)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this for every row the table creates, including the rows the base class
            /// creates itself. So every row of this table is an AnchorRow5, and the casts in this
            /// class depend on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnchorRow5(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class it uses; this must name the same class that
            /// NewRowFromBuilder builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Type GetRowType() {
                return typeof(AnchorRow5);
            }
            
            /// <summary>
            /// The base call comes first, so standard RowChanged subscribers run before the typed
            /// handler. The typed handler gets the row already cast and the same action, such as
            /// Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // With no typed subscriber nothing more happens; the check avoids invoking a null
                // delegate.
                if ((this.rowChangedHandler != null)) {
                    // A new event object is built for each call, and e.Action is passed on
                    // unchanged.
                    this.rowChangedHandler(this, new AnchorRowChangeEvent5(((AnchorRow5)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied, so an exception thrown by any subscriber,
            /// standard or typed, stops the change from taking effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new AnchorRowChangeEvent5(((AnchorRow5)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted or removed. For a row in Deleted state, reading
            /// current column values throws DeletedRowInaccessibleException, so handlers must not
            /// rely on them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new AnchorRowChangeEvent5(((AnchorRow5)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete takes effect, so column values can still be read here; the
            /// typed handler follows the standard subscribers as in the other overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new AnchorRowChangeEvent5(((AnchorRow5)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row at once instead of marking it Deleted, so it will not appear as a
            /// pending delete when changes are collected; use the row's Delete method when the
            /// removal must reach a data source. RowDeleting and RowDeleted still fire through the
            /// overrides above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void RemoveAnchorRow(AnchorRow5 row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
