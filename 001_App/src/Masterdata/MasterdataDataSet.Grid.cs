namespace Masterdata {

    // The tables the banded grid pages fill and read, under the names the form gives them, and
    // the row accessors it reads that no other part declares, in the generated form of the
    // neighbours. Each accessor reads its table's column by position. A table joins the set when
    // it is first used, so the readers of the item table alone never build the others.
    public partial class MasterdataDataSet {

        private ExtraTable tableFirst;

        private MasterDataTable2 tableSecond;

        private LookupTable tableThird;

        private MasterdataTable tableFourth;

        private MasterdataTable12 tableFifth;

        private ColumnNames tableEighth;

        private FirstTable2 tableNinth;

        private MasterdataDataTable tableTenth;

        private MasterDataTable tableSixteenth;

        private ColumnIndexes tableEntries;

        public ExtraTable FirstTable { get { return this.tableFirst ?? (this.tableFirst = this.AddGridTable(new ExtraTable())); } }

        public MasterDataTable2 SecondTable { get { return this.tableSecond ?? (this.tableSecond = this.AddGridTable(new MasterDataTable2())); } }

        public LookupTable ThirdTable { get { return this.tableThird ?? (this.tableThird = this.AddGridTable(new LookupTable())); } }

        public MasterdataTable FourthTable { get { return this.tableFourth ?? (this.tableFourth = this.AddGridTable(new MasterdataTable())); } }

        public MasterdataTable12 FifthTable { get { return this.tableFifth ?? (this.tableFifth = this.AddGridTable(new MasterdataTable12())); } }

        public ColumnNames EighthTable { get { return this.tableEighth ?? (this.tableEighth = this.AddGridTable(new ColumnNames())); } }

        public FirstTable2 NinthTable { get { return this.tableNinth ?? (this.tableNinth = this.AddGridTable(new FirstTable2())); } }

        public MasterdataDataTable TenthTable { get { return this.tableTenth ?? (this.tableTenth = this.AddGridTable(new MasterdataDataTable())); } }

        public MasterDataTable SixteenthTable { get { return this.tableSixteenth ?? (this.tableSixteenth = this.AddGridTable(new MasterDataTable())); } }

        public ColumnIndexes uuoBool9p { get { return this.tableEntries ?? (this.tableEntries = this.AddGridTable(new ColumnIndexes())); } }

        private T AddGridTable<T>(T table) where T : global::System.Data.DataTable {
            base.Tables.Add(table);
            return table;
        }

        public partial class MasterDataRow {

            public int Rank { get { return ((int)(this[this.table.Columns[7]])); } }

            public bool IsRankNull() { return this.IsNull(this.table.Columns[7]); }

            public int Level { get { return ((int)(this[this.table.Columns[11]])); } }

            public int SortIndex { get { return ((int)(this[this.table.Columns[13]])); } }

            public global::System.DateTime StartDate { get { return ((global::System.DateTime)(this[this.table.Columns[17]])); } }

            public bool IsStartDateNull() { return this.IsNull(this.table.Columns[17]); }

            public int DesignMethod { get { return ((int)(this[this.table.Columns[25]])); } }
        }

        public partial class MasterDataRow2 {

            public long Id { get { return ((long)(this[this.tableMasterData.Columns[0]])); } }

            public string Title { get { return ((string)(this[this.tableMasterData.Columns[5]])); } }

            public long Quantity { get { return ((long)(this[this.tableMasterData.Columns[6]])); } }

            public bool IsQuantityNull() { return this.IsNull(this.tableMasterData.Columns[6]); }

            public int Sort { get { return ((int)(this[this.tableMasterData.Columns[7]])); } }

            public bool IsHidden { get { return ((bool)(this[this.tableMasterData.Columns[13]])); } }

            public global::System.DateTime ExpiresOn { get { return ((global::System.DateTime)(this[this.tableMasterData.Columns[16]])); } }

            public bool IsExpiresOnNull() { return this.IsNull(this.tableMasterData.Columns[16]); }
        }

        public partial class MasterdataRow {

            public long Id { get { return ((long)(this[this.tableColumnIndexes.Columns[0]])); } }

            public bool IsIdNull() { return this.IsNull(this.tableColumnIndexes.Columns[0]); }

            public long TypeId { get { return ((long)(this[this.tableColumnIndexes.Columns[1]])); } }

            public string Name { get { return ((string)(this[this.tableColumnIndexes.Columns[2]])); } }

            public long Sort { get { return ((long)(this[this.tableColumnIndexes.Columns[3]])); } }

            public bool IsHidden { get { return ((bool)(this[this.tableColumnIndexes.Columns[5]])); } }
        }

        public partial class MasterdataDataTable {

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnNotes;

            private global::System.Data.DataColumn columnMargin;

            private global::System.Data.DataColumn columnOffset;

            private global::System.Data.DataColumn columnPriority;

            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }

            public global::System.Data.DataColumn NotesColumn { get { return this.columnNotes; } }

            public global::System.Data.DataColumn MarginColumn { get { return this.columnMargin; } }

            public global::System.Data.DataColumn OffsetColumn { get { return this.columnOffset; } }

            public global::System.Data.DataColumn PriorityColumn { get { return this.columnPriority; } }

            // The detail texts and values that the report of the banded grid pages reads.
            private void InitDetailColumns() {
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnMargin = new global::System.Data.DataColumn("Margin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMargin);
                this.columnOffset = new global::System.Data.DataColumn("Offset", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffset);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
            }
        }

        public partial class MasterdataRow2 {

            public string Description { get { return ((string)(this[this.columns.DescriptionColumn])); } }

            public string Notes { get { return ((string)(this[this.columns.NotesColumn])); } }

            public bool IsNotesNull() { return this.IsNull(this.columns.NotesColumn); }

            public double Margin { get { return ((double)(this[this.columns.MarginColumn])); } }

            public bool IsMarginNull() { return this.IsNull(this.columns.MarginColumn); }

            public bool IsRatioNull() { return this.IsNull(this.columns.RatioColumn); }

            public bool IsScoreNull() { return this.IsNull(this.columns.ScoreColumn); }

            public int Offset { get { return ((int)(this[this.columns.OffsetColumn])); } }

            public bool IsOffsetNull() { return this.IsNull(this.columns.OffsetColumn); }

            public int Priority { get { return ((int)(this[this.columns.PriorityColumn])); } }

            public bool IsPriorityNull() { return this.IsNull(this.columns.PriorityColumn); }
        }
    }
}
