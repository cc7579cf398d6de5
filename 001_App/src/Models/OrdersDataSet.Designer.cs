namespace Models {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Typed data set of the product (vessel), item and customer lists that the lookup tables and the
    /// search options read; OrderProductTableAdapters.DataTableAdapter fills its Products table.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class OrdersDataSet : DataSet {
        
        private ProductsTable tableProducts;
        
        private ItemsTable tableItems;
        
        private CustomersTable tableCustomers;
        
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public OrdersDataSet() {
            this.DataSetName = "OrdersDataSet";
            this.tableProducts = new ProductsTable();
            this.tableItems = new ItemsTable();
            this.tableCustomers = new CustomersTable();
            base.Tables.Add(this.tableProducts);
            base.Tables.Add(this.tableItems);
            base.Tables.Add(this.tableCustomers);
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public ProductsTable Products {
            get {
                return this.tableProducts;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public ItemsTable Items {
            get {
                return this.tableItems;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public CustomersTable Customers {
            get {
                return this.tableCustomers;
            }
        }
        
        /// <summary>Rows of the VesselParameters table, under the data set's name VesselData.</summary>
        public partial class ProductsTable : TypedTableBase<ProductsRow> {
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ProductsTable() {
                this.TableName = "VesselData";
                this.Columns.Add(new DataColumn("VesselNumber", typeof(long)) { AllowDBNull = false });
                this.Columns.Add("VesselName", typeof(string));
                this.Columns.Add("VesselDescription", typeof(string));
                this.PrimaryKey = new DataColumn[] { this.Columns["VesselNumber"] };
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ProductsTable();
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProductsRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override Type GetRowType() {
                return typeof(ProductsRow);
            }
        }
        
        public partial class ProductsRow : DataRow {
            
            [DebuggerNonUserCode()]
            internal ProductsRow(DataRowBuilder rb) : base(rb) {
            }
            
            [DebuggerNonUserCode()]
            public long Id {
                get {
                    return ((long)(this["VesselNumber"]));
                }
                set {
                    this["VesselNumber"] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Description {
                get {
                    return ((string)(this["VesselDescription"]));
                }
                set {
                    this["VesselDescription"] = value;
                }
            }
        }
        
        public partial class ItemsTable : TypedTableBase<ItemsRow> {
            
            [DebuggerNonUserCode()]
            public ItemsTable() {
                this.TableName = "Items";
                this.Columns.Add(new DataColumn("Id", typeof(int)) { AllowDBNull = false });
                this.Columns.Add("Name", typeof(string));
                this.PrimaryKey = new DataColumn[] { this.Columns["Id"] };
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new ItemsTable();
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ItemsRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override Type GetRowType() {
                return typeof(ItemsRow);
            }
        }
        
        public partial class ItemsRow : DataRow {
            
            [DebuggerNonUserCode()]
            internal ItemsRow(DataRowBuilder rb) : base(rb) {
            }
            
            [DebuggerNonUserCode()]
            public int Id {
                get {
                    return ((int)(this["Id"]));
                }
            }
            
            [DebuggerNonUserCode()]
            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
            }
        }
        
        public partial class CustomersTable : TypedTableBase<CustomersRow> {
            
            [DebuggerNonUserCode()]
            public CustomersTable() {
                this.TableName = "Customers";
                this.Columns.Add(new DataColumn("Id", typeof(int)) { AllowDBNull = false });
                this.Columns.Add("Score", typeof(int));
                this.Columns.Add("Name", typeof(string));
                this.PrimaryKey = new DataColumn[] { this.Columns["Id"] };
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CustomersTable();
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CustomersRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override Type GetRowType() {
                return typeof(CustomersRow);
            }
        }
        
        public partial class CustomersRow : DataRow {
            
            [DebuggerNonUserCode()]
            internal CustomersRow(DataRowBuilder rb) : base(rb) {
            }
            
            [DebuggerNonUserCode()]
            public int Id {
                get {
                    return ((int)(this["Id"]));
                }
            }
            
            [DebuggerNonUserCode()]
            public int Score {
                get {
                    return ((int)(this["Score"]));
                }
            }
            
            [DebuggerNonUserCode()]
            public string Name {
                get {
                    return ((string)(this["Name"]));
                }
            }
        }
    }
}
