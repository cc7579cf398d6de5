namespace TypedDataSets {
    
    
    public partial class AnchorDataSet {
        
        /// <summary>
        ///The Dashboard table that TableAdapters8.RecordTableAdapter reads and writes; its rows are CategoryRow.
        ///</summary>
        [global::System.Serializable()]
        public partial class DetailDataTable : global::System.Data.TypedTableBase<CategoryRow> {
            
            private global::System.Data.DataColumn columnDashID;
            
            private global::System.Data.DataColumn columnTag;
            
            private global::System.Data.DataColumn columnSubTag;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnDetailsName;
            
            private global::System.Data.DataColumn columnDetailsReference;
            
            private global::System.Data.DataColumn columnDetailsCaption;
            
            private global::System.Data.DataColumn columnDashGraph;
            
            private global::System.Data.DataColumn columnDashTitle;
            
            private global::System.Data.DataColumn columnDashSubTitle;
            
            private global::System.Data.DataColumn columnDashBox;
            
            private global::System.Data.DataColumn columnBoxPercent;
            
            private global::System.Data.DataColumn columnBoxExtra;
            
            private global::System.Data.DataColumn columnDashTable;
            
            private global::System.Data.DataColumn columnTablePercent;
            
            private global::System.Data.DataColumn columnGraphSQLText;
            
            private global::System.Data.DataColumn columnGraphCaptionField;
            
            private global::System.Data.DataColumn columnGraphValueField;
            
            private global::System.Data.DataColumn columnGraphCaption;
            
            private global::System.Data.DataColumn columnGraphSize;
            
            private global::System.Data.DataColumn columnGraphType;
            
            private global::System.Data.DataColumn columnGraphData;
            
            private global::System.Data.DataColumn columnGraphLabel;
            
            private global::System.Data.DataColumn columnBoxDataType;
            
            private global::System.Data.DataColumn columnBoxDataOutKind;
            
            private global::System.Data.DataColumn columnBoxDataTagId;
            
            private global::System.Data.DataColumn columnBoxDataReference;
            
            private global::System.Data.DataColumn columnMethod;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnAnchorTypeCode;
            private global::System.Data.DataColumn columnImageId;
            private global::System.Data.DataColumn columnSecondImageId;
            private global::System.Data.DataColumn columnPosition;
            private global::System.Data.DataColumn columnSeries;
            private global::System.Data.DataColumn columnItemId;
            private global::System.Data.DataColumn columnIsMovedDown;
            private global::System.Data.DataColumn columnMaterial;
            private global::System.Data.DataColumn columnCuringTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public DetailDataTable() {
                this.TableName = "Dashboard";
                this.InitClass();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal DetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.InitClass();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnDashID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentIdColumn {
                get {
                    return this.columnTag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnSubTag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerColumn {
                get {
                    return this.columnDetailsName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnDetailsReference;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnDetailsCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDashGraph;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnDashTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnDashSubTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Weight {
                get {
                    return this.columnDashBox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quantity {
                get {
                    return this.columnBoxPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rank {
                get {
                    return this.columnBoxExtra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tags {
                get {
                    return this.columnDashTable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Total {
                get {
                    return this.columnGraphSQLText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Level {
                get {
                    return this.columnTablePercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Notes {
                get {
                    return this.columnGraphCaptionField;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MethodColumn { get { return this.columnMethod; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FamilyCodeColumn { get { return this.columnCode; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnchorTypeCodeColumn { get { return this.columnAnchorTypeCode; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageIdColumn { get { return this.columnImageId; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecondImageIdColumn { get { return this.columnSecondImageId; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionColumn { get { return this.columnPosition; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriesColumn { get { return this.columnSeries; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIdColumn { get { return this.columnItemId; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsMovedDownColumn { get { return this.columnIsMovedDown; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialColumn { get { return this.columnMaterial; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CuringTimeColumn { get { return this.columnCuringTime; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LabelColumn { get { return this.columnGraphValueField; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn { get { return this.columnGraphCaption; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedDateColumn { get { return this.columnGraphSize; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CategoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CategoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitializeColumns() {
                this.columnDashID = base.Columns["DashID"];
                this.columnTag = base.Columns["Tag"];
                this.columnSubTag = base.Columns["SubTag"];
                this.columnDescription = base.Columns["Description"];
                this.columnDetailsName = base.Columns["DetailsName"];
                this.columnDetailsReference = base.Columns["DetailsReference"];
                this.columnDetailsCaption = base.Columns["DetailsCaption"];
                this.columnDashGraph = base.Columns["DashGraph"];
                this.columnDashTitle = base.Columns["DashTitle"];
                this.columnDashSubTitle = base.Columns["DashSubTitle"];
                this.columnDashBox = base.Columns["DashBox"];
                this.columnBoxPercent = base.Columns["BoxPercent"];
                this.columnBoxExtra = base.Columns["BoxExtra"];
                this.columnDashTable = base.Columns["DashTable"];
                this.columnTablePercent = base.Columns["TablePercent"];
                this.columnGraphSQLText = base.Columns["GraphSQLText"];
                this.columnGraphCaptionField = base.Columns["GraphCaptionField"];
                this.columnGraphValueField = base.Columns["GraphValueField"];
                this.columnGraphCaption = base.Columns["GraphCaption"];
                this.columnGraphSize = base.Columns["GraphSize"];
                this.columnGraphType = base.Columns["GraphType"];
                this.columnGraphData = base.Columns["GraphData"];
                this.columnGraphLabel = base.Columns["GraphLabel"];
                this.columnBoxDataType = base.Columns["BoxDataType"];
                this.columnBoxDataOutKind = base.Columns["BoxDataOutKind"];
                this.columnBoxDataTagId = base.Columns["BoxDataTagId"];
                this.columnBoxDataReference = base.Columns["BoxDataReference"];
                this.columnMethod = base.Columns["Method"];
                this.columnCode = base.Columns["Code"];
                this.columnAnchorTypeCode = base.Columns["AnchorTypeCode"];
                this.columnImageId = base.Columns["ImageId"];
                this.columnSecondImageId = base.Columns["SecondImageId"];
                this.columnPosition = base.Columns["Position"];
                this.columnSeries = base.Columns["Series"];
                this.columnItemId = base.Columns["ItemId"];
                this.columnIsMovedDown = base.Columns["IsMovedDown"];
                this.columnMaterial = base.Columns["Material"];
                this.columnCuringTime = base.Columns["CuringTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDashID = new global::System.Data.DataColumn("DashID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashID);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnSubTag = new global::System.Data.DataColumn("SubTag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTag);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDetailsName = new global::System.Data.DataColumn("DetailsName", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailsName);
                this.columnDetailsReference = new global::System.Data.DataColumn("DetailsReference", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailsReference);
                this.columnDetailsCaption = new global::System.Data.DataColumn("DetailsCaption", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailsCaption);
                this.columnDashGraph = new global::System.Data.DataColumn("DashGraph", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashGraph);
                this.columnDashTitle = new global::System.Data.DataColumn("DashTitle", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashTitle);
                this.columnDashSubTitle = new global::System.Data.DataColumn("DashSubTitle", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashSubTitle);
                this.columnDashBox = new global::System.Data.DataColumn("DashBox", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashBox);
                this.columnBoxPercent = new global::System.Data.DataColumn("BoxPercent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxPercent);
                this.columnBoxExtra = new global::System.Data.DataColumn("BoxExtra", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxExtra);
                this.columnDashTable = new global::System.Data.DataColumn("DashTable", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDashTable);
                this.columnTablePercent = new global::System.Data.DataColumn("TablePercent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTablePercent);
                this.columnGraphSQLText = new global::System.Data.DataColumn("GraphSQLText", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphSQLText);
                this.columnGraphCaptionField = new global::System.Data.DataColumn("GraphCaptionField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphCaptionField);
                this.columnGraphValueField = new global::System.Data.DataColumn("GraphValueField", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphValueField);
                this.columnGraphCaption = new global::System.Data.DataColumn("GraphCaption", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphCaption);
                this.columnGraphSize = new global::System.Data.DataColumn("GraphSize", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphSize);
                this.columnGraphType = new global::System.Data.DataColumn("GraphType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphType);
                this.columnGraphData = new global::System.Data.DataColumn("GraphData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphData);
                this.columnGraphLabel = new global::System.Data.DataColumn("GraphLabel", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphLabel);
                this.columnBoxDataType = new global::System.Data.DataColumn("BoxDataType", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxDataType);
                this.columnBoxDataOutKind = new global::System.Data.DataColumn("BoxDataOutKind", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxDataOutKind);
                this.columnBoxDataTagId = new global::System.Data.DataColumn("BoxDataTagId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxDataTagId);
                this.columnBoxDataReference = new global::System.Data.DataColumn("BoxDataReference", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoxDataReference);
                this.columnMethod = new global::System.Data.DataColumn("Method", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMethod);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnAnchorTypeCode = new global::System.Data.DataColumn("AnchorTypeCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnchorTypeCode);
                this.columnImageId = new global::System.Data.DataColumn("ImageId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageId);
                this.columnSecondImageId = new global::System.Data.DataColumn("SecondImageId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondImageId);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnSeries = new global::System.Data.DataColumn("Series", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries);
                this.columnItemId = new global::System.Data.DataColumn("ItemId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemId);
                this.columnIsMovedDown = new global::System.Data.DataColumn("IsMovedDown", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsMovedDown);
                this.columnMaterial = new global::System.Data.DataColumn("Material", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterial);
                this.columnCuringTime = new global::System.Data.DataColumn("CuringTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuringTime);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnDashID };
                this.columnDashID.AllowDBNull = false;
            }
        }
        
        /// <summary>
        ///The family columns that the anchor and rebar catalogue loaders read from CategoryRow.
        ///</summary>
        public partial class CategoryRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Method { get { return ((int)(this[this.table.MethodColumn])); } set { this[this.table.MethodColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code { get { return ((string)(this[this.table.FamilyCodeColumn])); } set { this[this.table.FamilyCodeColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AnchorTypeCode { get { return ((int)(this[this.table.AnchorTypeCodeColumn])); } set { this[this.table.AnchorTypeCodeColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() { return this.IsNull(this.table.AnchorTypeCodeColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ImageId { get { return ((long)(this[this.table.ImageIdColumn])); } set { this[this.table.ImageIdColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() { return this.IsNull(this.table.ImageIdColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long SecondImageId { get { return ((long)(this[this.table.SecondImageIdColumn])); } set { this[this.table.SecondImageIdColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() { return this.IsNull(this.table.SecondImageIdColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Position { get { return ((string)(this[this.table.PositionColumn])); } set { this[this.table.PositionColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Series { get { return ((long)(this[this.table.SeriesColumn])); } set { this[this.table.SeriesColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ItemId { get { return ((long)(this[this.table.ItemIdColumn])); } set { this[this.table.ItemIdColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovedDown { get { return ((bool)(this[this.table.IsMovedDownColumn])); } set { this[this.table.IsMovedDownColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Material { get { return ((bool)(this[this.table.MaterialColumn])); } set { this[this.table.MaterialColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label { get { return ((string)(this[this.table.LabelColumn])); } set { this[this.table.LabelColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() { return this.IsNull(this.table.LabelColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime ModifiedDate { get { return ((global::System.DateTime)(this[this.table.ModifiedDateColumn])); } set { this[this.table.ModifiedDateColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() { return this.IsNull(this.table.ModifiedDateColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime CreatedDate { get { return ((global::System.DateTime)(this[this.table.CreatedDateColumn])); } set { this[this.table.CreatedDateColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() { return this.IsNull(this.table.CreatedDateColumn); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CuringTime { get { return ((int)(this[this.table.CuringTimeColumn])); } set { this[this.table.CuringTimeColumn] = value; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotes2Null() { return this.IsNull(this.table.Notes); }
        }
    }
}
