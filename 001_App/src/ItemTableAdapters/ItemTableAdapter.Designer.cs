namespace ItemTableAdapters {
    using System;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ItemTableAdapter : global::System.ComponentModel.Component {
        
        private global::VistaDB.Provider.VistaDBDataAdapter _adapter;
        
        private global::VistaDB.Provider.VistaDBConnection _connection;
        
        private global::VistaDB.Provider.VistaDBTransaction _transaction;
        
        private global::VistaDB.Provider.VistaDBCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public ItemTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal global::VistaDB.Provider.VistaDBDataAdapter DataAdapter {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::VistaDB.Provider.VistaDBConnection Connection {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            set {
                this._connection = value;
                if ((this.DataAdapter.InsertCommand != null)) {
                    this.DataAdapter.InsertCommand.Connection = value;
                }
                if ((this.DataAdapter.DeleteCommand != null)) {
                    this.DataAdapter.DeleteCommand.Connection = value;
                }
                if ((this.DataAdapter.UpdateCommand != null)) {
                    this.DataAdapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.Commands.Length); i = (i + 1)) {
                    if ((this.Commands[i] != null)) {
                        this.Commands[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::VistaDB.Provider.VistaDBTransaction Transaction {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            get {
                return this._transaction;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            set {
                this._transaction = value;
                for (int i = 0; (i < this.Commands.Length); i = (i + 1)) {
                    this.Commands[i].Transaction = this._transaction;
                }
                if (((this.DataAdapter != null) 
                            && (this.DataAdapter.DeleteCommand != null))) {
                    this.DataAdapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.DataAdapter != null) 
                            && (this.DataAdapter.InsertCommand != null))) {
                    this.DataAdapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.DataAdapter != null) 
                            && (this.DataAdapter.UpdateCommand != null))) {
                    this.DataAdapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected global::VistaDB.Provider.VistaDBCommand[] Commands {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool ClearBeforeFill {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            get {
                return this._clearBeforeFill;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::VistaDB.Provider.VistaDBDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Item";
            tableMapping.ColumnMappings.Add("ItemID", "ItemID");
            tableMapping.ColumnMappings.Add("ItemDrawingNumber", "ItemDrawingNumber");
            tableMapping.ColumnMappings.Add("ItemDescription1", "ItemDescription1");
            tableMapping.ColumnMappings.Add("ItemDescription2", "ItemDescription2");
            tableMapping.ColumnMappings.Add("ItemBOMDescription", "ItemBOMDescription");
            tableMapping.ColumnMappings.Add("ItemNote", "ItemNote");
            tableMapping.ColumnMappings.Add("ItemMaterialSpecification", "ItemMaterialSpecification");
            tableMapping.ColumnMappings.Add("ItemMaterialTreatment", "ItemMaterialTreatment");
            tableMapping.ColumnMappings.Add("ItemManufacturering", "ItemManufacturering");
            tableMapping.ColumnMappings.Add("ItemClassification", "ItemClassification");
            tableMapping.ColumnMappings.Add("ItemEarlyClass", "ItemEarlyClass");
            tableMapping.ColumnMappings.Add("ItemComment", "ItemComment");
            tableMapping.ColumnMappings.Add("ItemAssembly1", "ItemAssembly1");
            tableMapping.ColumnMappings.Add("ItemAssembly2", "ItemAssembly2");
            tableMapping.ColumnMappings.Add("ItemAssembly3", "ItemAssembly3");
            tableMapping.ColumnMappings.Add("ItemAssembly4", "ItemAssembly4");
            tableMapping.ColumnMappings.Add("ItemAssembly5", "ItemAssembly5");
            tableMapping.ColumnMappings.Add("ItemAssembly6", "ItemAssembly6");
            tableMapping.ColumnMappings.Add("ItemAssemblyMethod", "ItemAssemblyMethod");
            tableMapping.ColumnMappings.Add("ItemAssemblyMethodQuery", "ItemAssemblyMethodQuery");
            tableMapping.ColumnMappings.Add("ItemDrawingDescription", "ItemDrawingDescription");
            tableMapping.ColumnMappings.Add("ItemDrawingChange", "ItemDrawingChange");
            tableMapping.ColumnMappings.Add("ItemRevision", "ItemRevision");
            tableMapping.ColumnMappings.Add("ItemStatus", "ItemStatus");
            tableMapping.ColumnMappings.Add("ItemAttribute1", "ItemAttribute1");
            tableMapping.ColumnMappings.Add("ItemAttribute2", "ItemAttribute2");
            tableMapping.ColumnMappings.Add("ItemAttribute3", "ItemAttribute3");
            tableMapping.ColumnMappings.Add("ItemAttribute4", "ItemAttribute4");
            tableMapping.ColumnMappings.Add("ItemAttribute5", "ItemAttribute5");
            tableMapping.ColumnMappings.Add("ItemAttribute6", "ItemAttribute6");
            tableMapping.ColumnMappings.Add("ItemAttribute7", "ItemAttribute7");
            tableMapping.ColumnMappings.Add("ItemAttribute8", "ItemAttribute8");
            tableMapping.ColumnMappings.Add("ItemAttribute9", "ItemAttribute9");
            tableMapping.ColumnMappings.Add("ItemAttribute10", "ItemAttribute10");
            tableMapping.ColumnMappings.Add("ItemAttribute11", "ItemAttribute11");
            tableMapping.ColumnMappings.Add("ItemAttribute12", "ItemAttribute12");
            tableMapping.ColumnMappings.Add("ItemAttribute13", "ItemAttribute13");
            tableMapping.ColumnMappings.Add("ItemAttribute14", "ItemAttribute14");
            tableMapping.ColumnMappings.Add("ItemAttribute15", "ItemAttribute15");
            tableMapping.ColumnMappings.Add("ItemAttribute16", "ItemAttribute16");
            tableMapping.ColumnMappings.Add("ItemAttribute17", "ItemAttribute17");
            tableMapping.ColumnMappings.Add("ItemAttribute18", "ItemAttribute18");
            tableMapping.ColumnMappings.Add("ItemAttribute19", "ItemAttribute19");
            tableMapping.ColumnMappings.Add("ItemAttribute20", "ItemAttribute20");
            tableMapping.ColumnMappings.Add("ItemAttribute21", "ItemAttribute21");
            tableMapping.ColumnMappings.Add("ItemAttribute22", "ItemAttribute22");
            tableMapping.ColumnMappings.Add("ItemAttribute23", "ItemAttribute23");
            tableMapping.ColumnMappings.Add("ItemAttribute24", "ItemAttribute24");
            tableMapping.ColumnMappings.Add("ItemAttribute25", "ItemAttribute25");
            tableMapping.ColumnMappings.Add("ItemAttribute26", "ItemAttribute26");
            tableMapping.ColumnMappings.Add("ItemAttribute27", "ItemAttribute27");
            tableMapping.ColumnMappings.Add("ItemAttribute28", "ItemAttribute28");
            tableMapping.ColumnMappings.Add("ItemAttribute29", "ItemAttribute29");
            tableMapping.ColumnMappings.Add("ItemAttribute30", "ItemAttribute30");
            tableMapping.ColumnMappings.Add("ItemAttribute31", "ItemAttribute31");
            tableMapping.ColumnMappings.Add("ItemAttribute32", "ItemAttribute32");
            tableMapping.ColumnMappings.Add("ItemAttribute33", "ItemAttribute33");
            tableMapping.ColumnMappings.Add("ItemAttribute34", "ItemAttribute34");
            tableMapping.ColumnMappings.Add("ItemAttribute35", "ItemAttribute35");
            tableMapping.ColumnMappings.Add("ItemAttribute36", "ItemAttribute36");
            tableMapping.ColumnMappings.Add("ItemAttributeDB1", "ItemAttributeDB1");
            tableMapping.ColumnMappings.Add("ItemAttributeDB2", "ItemAttributeDB2");
            tableMapping.ColumnMappings.Add("ItemAttributeDB3", "ItemAttributeDB3");
            tableMapping.ColumnMappings.Add("ItemAttributeDB4", "ItemAttributeDB4");
            tableMapping.ColumnMappings.Add("ItemAttributeDB5", "ItemAttributeDB5");
            tableMapping.ColumnMappings.Add("ItemAttributeDB6", "ItemAttributeDB6");
            tableMapping.ColumnMappings.Add("ItemAttributeDB7", "ItemAttributeDB7");
            tableMapping.ColumnMappings.Add("ItemAttributeDB8", "ItemAttributeDB8");
            tableMapping.ColumnMappings.Add("ItemAttributeDB9", "ItemAttributeDB9");
            tableMapping.ColumnMappings.Add("ItemAttributeDB10", "ItemAttributeDB10");
            tableMapping.ColumnMappings.Add("ItemAttributeDB11", "ItemAttributeDB11");
            tableMapping.ColumnMappings.Add("ItemAttributeDB12", "ItemAttributeDB12");
            tableMapping.ColumnMappings.Add("ItemAttributeDB13", "ItemAttributeDB13");
            tableMapping.ColumnMappings.Add("ItemAttributeDB14", "ItemAttributeDB14");
            tableMapping.ColumnMappings.Add("ItemAttributeDB15", "ItemAttributeDB15");
            tableMapping.ColumnMappings.Add("ItemAttributeDB16", "ItemAttributeDB16");
            tableMapping.ColumnMappings.Add("ItemAttributeDB17", "ItemAttributeDB17");
            tableMapping.ColumnMappings.Add("ItemAttributeDB18", "ItemAttributeDB18");
            tableMapping.ColumnMappings.Add("ItemAttributeDB19", "ItemAttributeDB19");
            tableMapping.ColumnMappings.Add("ItemAttributeDB20", "ItemAttributeDB20");
            tableMapping.ColumnMappings.Add("ItemAttributeDB21", "ItemAttributeDB21");
            tableMapping.ColumnMappings.Add("ItemAttributeDB22", "ItemAttributeDB22");
            tableMapping.ColumnMappings.Add("ItemAttributeDB23", "ItemAttributeDB23");
            tableMapping.ColumnMappings.Add("ItemAttributeDB24", "ItemAttributeDB24");
            tableMapping.ColumnMappings.Add("ItemAttributeDB25", "ItemAttributeDB25");
            tableMapping.ColumnMappings.Add("ItemAttributeDB26", "ItemAttributeDB26");
            tableMapping.ColumnMappings.Add("ItemAttributeDB27", "ItemAttributeDB27");
            tableMapping.ColumnMappings.Add("ItemAttributeDB28", "ItemAttributeDB28");
            tableMapping.ColumnMappings.Add("ItemAttributeDB29", "ItemAttributeDB29");
            tableMapping.ColumnMappings.Add("ItemAttributeDB30", "ItemAttributeDB30");
            tableMapping.ColumnMappings.Add("ItemAttributeDB31", "ItemAttributeDB31");
            tableMapping.ColumnMappings.Add("ItemAttributeDB32", "ItemAttributeDB32");
            tableMapping.ColumnMappings.Add("ItemAttributeDB33", "ItemAttributeDB33");
            tableMapping.ColumnMappings.Add("ItemAttributeDB34", "ItemAttributeDB34");
            tableMapping.ColumnMappings.Add("ItemAttributeDB35", "ItemAttributeDB35");
            tableMapping.ColumnMappings.Add("ItemAttributeDB36", "ItemAttributeDB36");
            tableMapping.ColumnMappings.Add("ItemDataCreationDate", "ItemDataCreationDate");
            tableMapping.ColumnMappings.Add("ItemDataCreationUser", "ItemDataCreationUser");
            tableMapping.ColumnMappings.Add("ItemDataModificationDate", "ItemDataModificationDate");
            tableMapping.ColumnMappings.Add("ItemDataLastModificationUser", "ItemDataLastModificationUser");
            tableMapping.ColumnMappings.Add("ItemAttribute37", "ItemAttribute37");
            tableMapping.ColumnMappings.Add("ItemAttribute38", "ItemAttribute38");
            tableMapping.ColumnMappings.Add("ItemAttribute39", "ItemAttribute39");
            tableMapping.ColumnMappings.Add("ItemAttribute40", "ItemAttribute40");
            tableMapping.ColumnMappings.Add("ItemAttribute41", "ItemAttribute41");
            tableMapping.ColumnMappings.Add("ItemAttribute42", "ItemAttribute42");
            tableMapping.ColumnMappings.Add("ItemAttribute43", "ItemAttribute43");
            tableMapping.ColumnMappings.Add("ItemAttribute44", "ItemAttribute44");
            tableMapping.ColumnMappings.Add("ItemAttribute45", "ItemAttribute45");
            tableMapping.ColumnMappings.Add("ItemAttribute46", "ItemAttribute46");
            tableMapping.ColumnMappings.Add("ItemAttribute47", "ItemAttribute47");
            tableMapping.ColumnMappings.Add("ItemAttribute48", "ItemAttribute48");
            tableMapping.ColumnMappings.Add("ItemAttribute49", "ItemAttribute49");
            tableMapping.ColumnMappings.Add("ItemAttribute50", "ItemAttribute50");
            tableMapping.ColumnMappings.Add("ItemAttribute51", "ItemAttribute51");
            tableMapping.ColumnMappings.Add("ItemAttribute52", "ItemAttribute52");
            tableMapping.ColumnMappings.Add("ItemAttribute53", "ItemAttribute53");
            tableMapping.ColumnMappings.Add("ItemAttribute54", "ItemAttribute54");
            tableMapping.ColumnMappings.Add("ItemAttribute55", "ItemAttribute55");
            tableMapping.ColumnMappings.Add("ItemAttribute56", "ItemAttribute56");
            tableMapping.ColumnMappings.Add("ItemAttribute57", "ItemAttribute57");
            tableMapping.ColumnMappings.Add("ItemAttribute58", "ItemAttribute58");
            tableMapping.ColumnMappings.Add("ItemAttribute59", "ItemAttribute59");
            tableMapping.ColumnMappings.Add("ItemAttribute60", "ItemAttribute60");
            tableMapping.ColumnMappings.Add("ItemAttribute61", "ItemAttribute61");
            tableMapping.ColumnMappings.Add("ItemAttribute62", "ItemAttribute62");
            tableMapping.ColumnMappings.Add("ItemAttribute63", "ItemAttribute63");
            tableMapping.ColumnMappings.Add("ItemAttribute64", "ItemAttribute64");
            tableMapping.ColumnMappings.Add("ItemAttribute65", "ItemAttribute65");
            tableMapping.ColumnMappings.Add("ItemAttribute66", "ItemAttribute66");
            tableMapping.ColumnMappings.Add("ItemAttribute67", "ItemAttribute67");
            tableMapping.ColumnMappings.Add("ItemAttribute68", "ItemAttribute68");
            tableMapping.ColumnMappings.Add("ItemAttribute69", "ItemAttribute69");
            tableMapping.ColumnMappings.Add("ItemAttribute70", "ItemAttribute70");
            tableMapping.ColumnMappings.Add("ItemAttribute71", "ItemAttribute71");
            tableMapping.ColumnMappings.Add("ItemAttribute72", "ItemAttribute72");
            tableMapping.ColumnMappings.Add("ItemAttributeDB37", "ItemAttributeDB37");
            tableMapping.ColumnMappings.Add("ItemAttributeDB38", "ItemAttributeDB38");
            tableMapping.ColumnMappings.Add("ItemAttributeDB39", "ItemAttributeDB39");
            tableMapping.ColumnMappings.Add("ItemAttributeDB40", "ItemAttributeDB40");
            tableMapping.ColumnMappings.Add("ItemAttributeDB41", "ItemAttributeDB41");
            tableMapping.ColumnMappings.Add("ItemAttributeDB42", "ItemAttributeDB42");
            tableMapping.ColumnMappings.Add("ItemAttributeDB43", "ItemAttributeDB43");
            tableMapping.ColumnMappings.Add("ItemAttributeDB44", "ItemAttributeDB44");
            tableMapping.ColumnMappings.Add("ItemAttributeDB45", "ItemAttributeDB45");
            tableMapping.ColumnMappings.Add("ItemAttributeDB46", "ItemAttributeDB46");
            tableMapping.ColumnMappings.Add("ItemAttributeDB47", "ItemAttributeDB47");
            tableMapping.ColumnMappings.Add("ItemAttributeDB48", "ItemAttributeDB48");
            tableMapping.ColumnMappings.Add("ItemAttributeDB49", "ItemAttributeDB49");
            tableMapping.ColumnMappings.Add("ItemAttributeDB50", "ItemAttributeDB50");
            tableMapping.ColumnMappings.Add("ItemAttributeDB51", "ItemAttributeDB51");
            tableMapping.ColumnMappings.Add("ItemAttributeDB52", "ItemAttributeDB52");
            tableMapping.ColumnMappings.Add("ItemAttributeDB53", "ItemAttributeDB53");
            tableMapping.ColumnMappings.Add("ItemAttributeDB54", "ItemAttributeDB54");
            tableMapping.ColumnMappings.Add("ItemAttributeDB55", "ItemAttributeDB55");
            tableMapping.ColumnMappings.Add("ItemAttributeDB56", "ItemAttributeDB56");
            tableMapping.ColumnMappings.Add("ItemAttributeDB57", "ItemAttributeDB57");
            tableMapping.ColumnMappings.Add("ItemAttributeDB58", "ItemAttributeDB58");
            tableMapping.ColumnMappings.Add("ItemAttributeDB59", "ItemAttributeDB59");
            tableMapping.ColumnMappings.Add("ItemAttributeDB60", "ItemAttributeDB60");
            tableMapping.ColumnMappings.Add("ItemAttributeDB61", "ItemAttributeDB61");
            tableMapping.ColumnMappings.Add("ItemAttributeDB62", "ItemAttributeDB62");
            tableMapping.ColumnMappings.Add("ItemAttributeDB63", "ItemAttributeDB63");
            tableMapping.ColumnMappings.Add("ItemAttributeDB64", "ItemAttributeDB64");
            tableMapping.ColumnMappings.Add("ItemAttributeDB65", "ItemAttributeDB65");
            tableMapping.ColumnMappings.Add("ItemAttributeDB66", "ItemAttributeDB66");
            tableMapping.ColumnMappings.Add("ItemAttributeDB67", "ItemAttributeDB67");
            tableMapping.ColumnMappings.Add("ItemAttributeDB68", "ItemAttributeDB68");
            tableMapping.ColumnMappings.Add("ItemAttributeDB69", "ItemAttributeDB69");
            tableMapping.ColumnMappings.Add("ItemAttributeDB70", "ItemAttributeDB70");
            tableMapping.ColumnMappings.Add("ItemAttributeDB71", "ItemAttributeDB71");
            tableMapping.ColumnMappings.Add("ItemAttributeDB72", "ItemAttributeDB72");
            tableMapping.ColumnMappings.Add("ItemAttribute73", "ItemAttribute73");
            tableMapping.ColumnMappings.Add("ItemAttribute74", "ItemAttribute74");
            tableMapping.ColumnMappings.Add("ItemAttribute75", "ItemAttribute75");
            tableMapping.ColumnMappings.Add("ItemAttribute76", "ItemAttribute76");
            tableMapping.ColumnMappings.Add("ItemAttribute77", "ItemAttribute77");
            tableMapping.ColumnMappings.Add("ItemAttribute78", "ItemAttribute78");
            tableMapping.ColumnMappings.Add("ItemAttribute79", "ItemAttribute79");
            tableMapping.ColumnMappings.Add("ItemAttribute80", "ItemAttribute80");
            tableMapping.ColumnMappings.Add("ItemAttribute81", "ItemAttribute81");
            tableMapping.ColumnMappings.Add("ItemAttribute82", "ItemAttribute82");
            tableMapping.ColumnMappings.Add("ItemAttribute83", "ItemAttribute83");
            tableMapping.ColumnMappings.Add("ItemAttribute84", "ItemAttribute84");
            tableMapping.ColumnMappings.Add("ItemAttribute85", "ItemAttribute85");
            tableMapping.ColumnMappings.Add("ItemAttribute86", "ItemAttribute86");
            tableMapping.ColumnMappings.Add("ItemAttribute87", "ItemAttribute87");
            tableMapping.ColumnMappings.Add("ItemAttribute88", "ItemAttribute88");
            tableMapping.ColumnMappings.Add("ItemAttribute89", "ItemAttribute89");
            tableMapping.ColumnMappings.Add("ItemAttribute90", "ItemAttribute90");
            tableMapping.ColumnMappings.Add("ItemAttribute91", "ItemAttribute91");
            tableMapping.ColumnMappings.Add("ItemAttribute92", "ItemAttribute92");
            tableMapping.ColumnMappings.Add("ItemAttribute93", "ItemAttribute93");
            tableMapping.ColumnMappings.Add("ItemAttribute94", "ItemAttribute94");
            tableMapping.ColumnMappings.Add("ItemAttribute95", "ItemAttribute95");
            tableMapping.ColumnMappings.Add("ItemAttribute96", "ItemAttribute96");
            tableMapping.ColumnMappings.Add("ItemAttribute97", "ItemAttribute97");
            tableMapping.ColumnMappings.Add("ItemAttribute98", "ItemAttribute98");
            tableMapping.ColumnMappings.Add("ItemAttribute99", "ItemAttribute99");
            tableMapping.ColumnMappings.Add("ItemAttribute100", "ItemAttribute100");
            tableMapping.ColumnMappings.Add("ItemAttribute101", "ItemAttribute101");
            tableMapping.ColumnMappings.Add("ItemAttribute102", "ItemAttribute102");
            tableMapping.ColumnMappings.Add("ItemAttribute103", "ItemAttribute103");
            tableMapping.ColumnMappings.Add("ItemAttribute104", "ItemAttribute104");
            tableMapping.ColumnMappings.Add("ItemAttribute105", "ItemAttribute105");
            tableMapping.ColumnMappings.Add("ItemAttribute106", "ItemAttribute106");
            tableMapping.ColumnMappings.Add("ItemAttribute107", "ItemAttribute107");
            tableMapping.ColumnMappings.Add("ItemAttribute108", "ItemAttribute108");
            tableMapping.ColumnMappings.Add("ItemAttributeDB73", "ItemAttributeDB73");
            tableMapping.ColumnMappings.Add("ItemAttributeDB74", "ItemAttributeDB74");
            tableMapping.ColumnMappings.Add("ItemAttributeDB75", "ItemAttributeDB75");
            tableMapping.ColumnMappings.Add("ItemAttributeDB76", "ItemAttributeDB76");
            tableMapping.ColumnMappings.Add("ItemAttributeDB77", "ItemAttributeDB77");
            tableMapping.ColumnMappings.Add("ItemAttributeDB78", "ItemAttributeDB78");
            tableMapping.ColumnMappings.Add("ItemAttributeDB79", "ItemAttributeDB79");
            tableMapping.ColumnMappings.Add("ItemAttributeDB80", "ItemAttributeDB80");
            tableMapping.ColumnMappings.Add("ItemAttributeDB81", "ItemAttributeDB81");
            tableMapping.ColumnMappings.Add("ItemAttributeDB82", "ItemAttributeDB82");
            tableMapping.ColumnMappings.Add("ItemAttributeDB83", "ItemAttributeDB83");
            tableMapping.ColumnMappings.Add("ItemAttributeDB84", "ItemAttributeDB84");
            tableMapping.ColumnMappings.Add("ItemAttributeDB85", "ItemAttributeDB85");
            tableMapping.ColumnMappings.Add("ItemAttributeDB86", "ItemAttributeDB86");
            tableMapping.ColumnMappings.Add("ItemAttributeDB87", "ItemAttributeDB87");
            tableMapping.ColumnMappings.Add("ItemAttributeDB88", "ItemAttributeDB88");
            tableMapping.ColumnMappings.Add("ItemAttributeDB89", "ItemAttributeDB89");
            tableMapping.ColumnMappings.Add("ItemAttributeDB90", "ItemAttributeDB90");
            tableMapping.ColumnMappings.Add("ItemAttributeDB91", "ItemAttributeDB91");
            tableMapping.ColumnMappings.Add("ItemAttributeDB92", "ItemAttributeDB92");
            tableMapping.ColumnMappings.Add("ItemAttributeDB93", "ItemAttributeDB93");
            tableMapping.ColumnMappings.Add("ItemAttributeDB94", "ItemAttributeDB94");
            tableMapping.ColumnMappings.Add("ItemAttributeDB95", "ItemAttributeDB95");
            tableMapping.ColumnMappings.Add("ItemAttributeDB96", "ItemAttributeDB96");
            tableMapping.ColumnMappings.Add("ItemAttributeDB97", "ItemAttributeDB97");
            tableMapping.ColumnMappings.Add("ItemAttributeDB98", "ItemAttributeDB98");
            tableMapping.ColumnMappings.Add("ItemAttributeDB99", "ItemAttributeDB99");
            tableMapping.ColumnMappings.Add("ItemAttributeDB100", "ItemAttributeDB100");
            tableMapping.ColumnMappings.Add("ItemAttributeDB101", "ItemAttributeDB101");
            tableMapping.ColumnMappings.Add("ItemAttributeDB102", "ItemAttributeDB102");
            tableMapping.ColumnMappings.Add("ItemAttributeDB103", "ItemAttributeDB103");
            tableMapping.ColumnMappings.Add("ItemAttributeDB104", "ItemAttributeDB104");
            tableMapping.ColumnMappings.Add("ItemAttributeDB105", "ItemAttributeDB105");
            tableMapping.ColumnMappings.Add("ItemAttributeDB106", "ItemAttributeDB106");
            tableMapping.ColumnMappings.Add("ItemAttributeDB107", "ItemAttributeDB107");
            tableMapping.ColumnMappings.Add("ItemAttributeDB108", "ItemAttributeDB108");
            tableMapping.ColumnMappings.Add("ItemAttribute109", "ItemAttribute109");
            tableMapping.ColumnMappings.Add("ItemAttribute110", "ItemAttribute110");
            tableMapping.ColumnMappings.Add("ItemAttribute111", "ItemAttribute111");
            tableMapping.ColumnMappings.Add("ItemAttribute112", "ItemAttribute112");
            tableMapping.ColumnMappings.Add("ItemAttribute113", "ItemAttribute113");
            tableMapping.ColumnMappings.Add("ItemAttribute114", "ItemAttribute114");
            tableMapping.ColumnMappings.Add("ItemAttribute115", "ItemAttribute115");
            tableMapping.ColumnMappings.Add("ItemAttribute116", "ItemAttribute116");
            tableMapping.ColumnMappings.Add("ItemAttribute117", "ItemAttribute117");
            tableMapping.ColumnMappings.Add("ItemAttribute118", "ItemAttribute118");
            tableMapping.ColumnMappings.Add("ItemAttribute119", "ItemAttribute119");
            tableMapping.ColumnMappings.Add("ItemAttribute120", "ItemAttribute120");
            tableMapping.ColumnMappings.Add("ItemAttribute121", "ItemAttribute121");
            tableMapping.ColumnMappings.Add("ItemAttribute122", "ItemAttribute122");
            tableMapping.ColumnMappings.Add("ItemAttribute123", "ItemAttribute123");
            tableMapping.ColumnMappings.Add("ItemAttribute124", "ItemAttribute124");
            tableMapping.ColumnMappings.Add("ItemAttribute125", "ItemAttribute125");
            tableMapping.ColumnMappings.Add("ItemAttribute126", "ItemAttribute126");
            tableMapping.ColumnMappings.Add("ItemAttribute127", "ItemAttribute127");
            tableMapping.ColumnMappings.Add("ItemAttribute128", "ItemAttribute128");
            tableMapping.ColumnMappings.Add("ItemAttribute129", "ItemAttribute129");
            tableMapping.ColumnMappings.Add("ItemAttribute130", "ItemAttribute130");
            tableMapping.ColumnMappings.Add("ItemAttribute131", "ItemAttribute131");
            tableMapping.ColumnMappings.Add("ItemAttribute132", "ItemAttribute132");
            tableMapping.ColumnMappings.Add("ItemAttribute133", "ItemAttribute133");
            tableMapping.ColumnMappings.Add("ItemAttribute134", "ItemAttribute134");
            tableMapping.ColumnMappings.Add("ItemAttribute135", "ItemAttribute135");
            tableMapping.ColumnMappings.Add("ItemAttribute136", "ItemAttribute136");
            tableMapping.ColumnMappings.Add("ItemAttribute137", "ItemAttribute137");
            tableMapping.ColumnMappings.Add("ItemAttribute138", "ItemAttribute138");
            tableMapping.ColumnMappings.Add("ItemAttribute139", "ItemAttribute139");
            tableMapping.ColumnMappings.Add("ItemAttribute140", "ItemAttribute140");
            tableMapping.ColumnMappings.Add("ItemAttributeDB109", "ItemAttributeDB109");
            tableMapping.ColumnMappings.Add("ItemAttributeDB110", "ItemAttributeDB110");
            tableMapping.ColumnMappings.Add("ItemAttributeDB111", "ItemAttributeDB111");
            tableMapping.ColumnMappings.Add("ItemAttributeDB112", "ItemAttributeDB112");
            tableMapping.ColumnMappings.Add("ItemAttributeDB113", "ItemAttributeDB113");
            tableMapping.ColumnMappings.Add("ItemAttributeDB114", "ItemAttributeDB114");
            tableMapping.ColumnMappings.Add("ItemAttributeDB115", "ItemAttributeDB115");
            tableMapping.ColumnMappings.Add("ItemAttributeDB116", "ItemAttributeDB116");
            tableMapping.ColumnMappings.Add("ItemAttributeDB117", "ItemAttributeDB117");
            tableMapping.ColumnMappings.Add("ItemAttributeDB118", "ItemAttributeDB118");
            tableMapping.ColumnMappings.Add("ItemAttributeDB119", "ItemAttributeDB119");
            tableMapping.ColumnMappings.Add("ItemAttributeDB120", "ItemAttributeDB120");
            tableMapping.ColumnMappings.Add("ItemAttributeDB121", "ItemAttributeDB121");
            tableMapping.ColumnMappings.Add("ItemAttributeDB122", "ItemAttributeDB122");
            tableMapping.ColumnMappings.Add("ItemAttributeDB123", "ItemAttributeDB123");
            tableMapping.ColumnMappings.Add("ItemAttributeDB124", "ItemAttributeDB124");
            tableMapping.ColumnMappings.Add("ItemAttributeDB125", "ItemAttributeDB125");
            tableMapping.ColumnMappings.Add("ItemAttributeDB126", "ItemAttributeDB126");
            tableMapping.ColumnMappings.Add("ItemAttributeDB127", "ItemAttributeDB127");
            tableMapping.ColumnMappings.Add("ItemAttributeDB128", "ItemAttributeDB128");
            tableMapping.ColumnMappings.Add("ItemAttributeDB129", "ItemAttributeDB129");
            tableMapping.ColumnMappings.Add("ItemAttributeDB130", "ItemAttributeDB130");
            tableMapping.ColumnMappings.Add("ItemAttributeDB131", "ItemAttributeDB131");
            tableMapping.ColumnMappings.Add("ItemAttributeDB132", "ItemAttributeDB132");
            tableMapping.ColumnMappings.Add("ItemAttributeDB133", "ItemAttributeDB133");
            tableMapping.ColumnMappings.Add("ItemAttributeDB134", "ItemAttributeDB134");
            tableMapping.ColumnMappings.Add("ItemAttributeDB135", "ItemAttributeDB135");
            tableMapping.ColumnMappings.Add("ItemAttributeDB136", "ItemAttributeDB136");
            tableMapping.ColumnMappings.Add("ItemAttributeDB137", "ItemAttributeDB137");
            tableMapping.ColumnMappings.Add("ItemAttributeDB138", "ItemAttributeDB138");
            tableMapping.ColumnMappings.Add("ItemAttributeDB139", "ItemAttributeDB139");
            tableMapping.ColumnMappings.Add("ItemAttributeDB140", "ItemAttributeDB140");
            tableMapping.ColumnMappings.Add("ItemAttribute141", "ItemAttribute141");
            tableMapping.ColumnMappings.Add("ItemAttribute142", "ItemAttribute142");
            tableMapping.ColumnMappings.Add("ItemAttribute143", "ItemAttribute143");
            tableMapping.ColumnMappings.Add("ItemAttribute144", "ItemAttribute144");
            tableMapping.ColumnMappings.Add("ItemAttribute145", "ItemAttribute145");
            tableMapping.ColumnMappings.Add("ItemAttribute146", "ItemAttribute146");
            tableMapping.ColumnMappings.Add("ItemAttribute147", "ItemAttribute147");
            tableMapping.ColumnMappings.Add("ItemAttribute148", "ItemAttribute148");
            tableMapping.ColumnMappings.Add("ItemAttribute149", "ItemAttribute149");
            tableMapping.ColumnMappings.Add("ItemAttribute150", "ItemAttribute150");
            tableMapping.ColumnMappings.Add("ItemAttribute151", "ItemAttribute151");
            tableMapping.ColumnMappings.Add("ItemAttribute152", "ItemAttribute152");
            tableMapping.ColumnMappings.Add("ItemAttribute153", "ItemAttribute153");
            tableMapping.ColumnMappings.Add("ItemAttribute154", "ItemAttribute154");
            tableMapping.ColumnMappings.Add("ItemAttribute155", "ItemAttribute155");
            tableMapping.ColumnMappings.Add("ItemAttribute156", "ItemAttribute156");
            tableMapping.ColumnMappings.Add("ItemAttribute157", "ItemAttribute157");
            tableMapping.ColumnMappings.Add("ItemAttribute158", "ItemAttribute158");
            tableMapping.ColumnMappings.Add("ItemAttribute159", "ItemAttribute159");
            tableMapping.ColumnMappings.Add("ItemAttribute160", "ItemAttribute160");
            tableMapping.ColumnMappings.Add("ItemAttribute161", "ItemAttribute161");
            tableMapping.ColumnMappings.Add("ItemAttribute162", "ItemAttribute162");
            tableMapping.ColumnMappings.Add("ItemAttribute163", "ItemAttribute163");
            tableMapping.ColumnMappings.Add("ItemAttribute164", "ItemAttribute164");
            tableMapping.ColumnMappings.Add("ItemAttribute165", "ItemAttribute165");
            tableMapping.ColumnMappings.Add("ItemAttribute166", "ItemAttribute166");
            tableMapping.ColumnMappings.Add("ItemAttribute167", "ItemAttribute167");
            tableMapping.ColumnMappings.Add("ItemAttribute168", "ItemAttribute168");
            tableMapping.ColumnMappings.Add("ItemAttributeDB141", "ItemAttributeDB141");
            tableMapping.ColumnMappings.Add("ItemAttributeDB142", "ItemAttributeDB142");
            tableMapping.ColumnMappings.Add("ItemAttributeDB143", "ItemAttributeDB143");
            tableMapping.ColumnMappings.Add("ItemAttributeDB144", "ItemAttributeDB144");
            tableMapping.ColumnMappings.Add("ItemAttributeDB145", "ItemAttributeDB145");
            tableMapping.ColumnMappings.Add("ItemAttributeDB146", "ItemAttributeDB146");
            tableMapping.ColumnMappings.Add("ItemAttributeDB147", "ItemAttributeDB147");
            tableMapping.ColumnMappings.Add("ItemAttributeDB148", "ItemAttributeDB148");
            tableMapping.ColumnMappings.Add("ItemAttributeDB149", "ItemAttributeDB149");
            tableMapping.ColumnMappings.Add("ItemAttributeDB150", "ItemAttributeDB150");
            tableMapping.ColumnMappings.Add("ItemAttributeDB151", "ItemAttributeDB151");
            tableMapping.ColumnMappings.Add("ItemAttributeDB152", "ItemAttributeDB152");
            tableMapping.ColumnMappings.Add("ItemAttributeDB153", "ItemAttributeDB153");
            tableMapping.ColumnMappings.Add("ItemAttributeDB154", "ItemAttributeDB154");
            tableMapping.ColumnMappings.Add("ItemAttributeDB155", "ItemAttributeDB155");
            tableMapping.ColumnMappings.Add("ItemAttributeDB156", "ItemAttributeDB156");
            tableMapping.ColumnMappings.Add("ItemAttributeDB157", "ItemAttributeDB157");
            tableMapping.ColumnMappings.Add("ItemAttributeDB158", "ItemAttributeDB158");
            tableMapping.ColumnMappings.Add("ItemAttributeDB159", "ItemAttributeDB159");
            tableMapping.ColumnMappings.Add("ItemAttributeDB160", "ItemAttributeDB160");
            tableMapping.ColumnMappings.Add("ItemAttributeDB161", "ItemAttributeDB161");
            tableMapping.ColumnMappings.Add("ItemAttributeDB162", "ItemAttributeDB162");
            tableMapping.ColumnMappings.Add("ItemAttributeDB163", "ItemAttributeDB163");
            tableMapping.ColumnMappings.Add("ItemAttributeDB164", "ItemAttributeDB164");
            tableMapping.ColumnMappings.Add("ItemAttributeDB165", "ItemAttributeDB165");
            tableMapping.ColumnMappings.Add("ItemAttributeDB166", "ItemAttributeDB166");
            tableMapping.ColumnMappings.Add("ItemAttributeDB167", "ItemAttributeDB167");
            tableMapping.ColumnMappings.Add("ItemAttributeDB168", "ItemAttributeDB168");
            tableMapping.ColumnMappings.Add("ItemAttribute169", "ItemAttribute169");
            tableMapping.ColumnMappings.Add("ItemAttribute170", "ItemAttribute170");
            tableMapping.ColumnMappings.Add("ItemAttribute171", "ItemAttribute171");
            tableMapping.ColumnMappings.Add("ItemAttribute172", "ItemAttribute172");
            tableMapping.ColumnMappings.Add("ItemAttribute173", "ItemAttribute173");
            tableMapping.ColumnMappings.Add("ItemAttribute174", "ItemAttribute174");
            tableMapping.ColumnMappings.Add("ItemAttribute175", "ItemAttribute175");
            tableMapping.ColumnMappings.Add("ItemAttribute176", "ItemAttribute176");
            tableMapping.ColumnMappings.Add("ItemAttribute177", "ItemAttribute177");
            tableMapping.ColumnMappings.Add("ItemAttribute178", "ItemAttribute178");
            tableMapping.ColumnMappings.Add("ItemAttribute179", "ItemAttribute179");
            tableMapping.ColumnMappings.Add("ItemAttribute180", "ItemAttribute180");
            tableMapping.ColumnMappings.Add("ItemAttribute181", "ItemAttribute181");
            tableMapping.ColumnMappings.Add("ItemAttribute182", "ItemAttribute182");
            tableMapping.ColumnMappings.Add("ItemAttribute183", "ItemAttribute183");
            tableMapping.ColumnMappings.Add("ItemAttribute184", "ItemAttribute184");
            tableMapping.ColumnMappings.Add("ItemAttribute185", "ItemAttribute185");
            tableMapping.ColumnMappings.Add("ItemAttribute186", "ItemAttribute186");
            tableMapping.ColumnMappings.Add("ItemAttribute187", "ItemAttribute187");
            tableMapping.ColumnMappings.Add("ItemAttribute188", "ItemAttribute188");
            tableMapping.ColumnMappings.Add("ItemAttribute189", "ItemAttribute189");
            tableMapping.ColumnMappings.Add("ItemAttribute190", "ItemAttribute190");
            tableMapping.ColumnMappings.Add("ItemAttribute191", "ItemAttribute191");
            tableMapping.ColumnMappings.Add("ItemAttribute192", "ItemAttribute192");
            tableMapping.ColumnMappings.Add("ItemAttribute193", "ItemAttribute193");
            tableMapping.ColumnMappings.Add("ItemAttribute194", "ItemAttribute194");
            tableMapping.ColumnMappings.Add("ItemAttribute195", "ItemAttribute195");
            tableMapping.ColumnMappings.Add("ItemAttribute196", "ItemAttribute196");
            tableMapping.ColumnMappings.Add("ItemAttribute197", "ItemAttribute197");
            tableMapping.ColumnMappings.Add("ItemAttribute198", "ItemAttribute198");
            tableMapping.ColumnMappings.Add("ItemAttribute199", "ItemAttribute199");
            tableMapping.ColumnMappings.Add("ItemAttribute200", "ItemAttribute200");
            tableMapping.ColumnMappings.Add("ItemAttributeDB169", "ItemAttributeDB169");
            tableMapping.ColumnMappings.Add("ItemAttributeDB170", "ItemAttributeDB170");
            tableMapping.ColumnMappings.Add("ItemAttributeDB171", "ItemAttributeDB171");
            tableMapping.ColumnMappings.Add("ItemAttributeDB172", "ItemAttributeDB172");
            tableMapping.ColumnMappings.Add("ItemAttributeDB173", "ItemAttributeDB173");
            tableMapping.ColumnMappings.Add("ItemAttributeDB174", "ItemAttributeDB174");
            tableMapping.ColumnMappings.Add("ItemAttributeDB175", "ItemAttributeDB175");
            tableMapping.ColumnMappings.Add("ItemAttributeDB176", "ItemAttributeDB176");
            tableMapping.ColumnMappings.Add("ItemAttributeDB177", "ItemAttributeDB177");
            tableMapping.ColumnMappings.Add("ItemAttributeDB178", "ItemAttributeDB178");
            tableMapping.ColumnMappings.Add("ItemAttributeDB179", "ItemAttributeDB179");
            tableMapping.ColumnMappings.Add("ItemAttributeDB180", "ItemAttributeDB180");
            tableMapping.ColumnMappings.Add("ItemAttributeDB181", "ItemAttributeDB181");
            tableMapping.ColumnMappings.Add("ItemAttributeDB182", "ItemAttributeDB182");
            tableMapping.ColumnMappings.Add("ItemAttributeDB183", "ItemAttributeDB183");
            tableMapping.ColumnMappings.Add("ItemAttributeDB184", "ItemAttributeDB184");
            tableMapping.ColumnMappings.Add("ItemAttributeDB185", "ItemAttributeDB185");
            tableMapping.ColumnMappings.Add("ItemAttributeDB186", "ItemAttributeDB186");
            tableMapping.ColumnMappings.Add("ItemAttributeDB187", "ItemAttributeDB187");
            tableMapping.ColumnMappings.Add("ItemAttributeDB188", "ItemAttributeDB188");
            tableMapping.ColumnMappings.Add("ItemAttributeDB189", "ItemAttributeDB189");
            tableMapping.ColumnMappings.Add("ItemAttributeDB190", "ItemAttributeDB190");
            tableMapping.ColumnMappings.Add("ItemAttributeDB191", "ItemAttributeDB191");
            tableMapping.ColumnMappings.Add("ItemAttributeDB192", "ItemAttributeDB192");
            tableMapping.ColumnMappings.Add("ItemAttributeDB193", "ItemAttributeDB193");
            tableMapping.ColumnMappings.Add("ItemAttributeDB194", "ItemAttributeDB194");
            tableMapping.ColumnMappings.Add("ItemAttributeDB195", "ItemAttributeDB195");
            tableMapping.ColumnMappings.Add("ItemAttributeDB196", "ItemAttributeDB196");
            tableMapping.ColumnMappings.Add("ItemAttributeDB197", "ItemAttributeDB197");
            tableMapping.ColumnMappings.Add("ItemAttributeDB198", "ItemAttributeDB198");
            tableMapping.ColumnMappings.Add("ItemAttributeDB199", "ItemAttributeDB199");
            tableMapping.ColumnMappings.Add("ItemAttributeDB200", "ItemAttributeDB200");
            tableMapping.ColumnMappings.Add("ItemAttribute201", "ItemAttribute201");
            tableMapping.ColumnMappings.Add("ItemAttribute202", "ItemAttribute202");
            tableMapping.ColumnMappings.Add("ItemAttribute203", "ItemAttribute203");
            tableMapping.ColumnMappings.Add("ItemAttribute204", "ItemAttribute204");
            tableMapping.ColumnMappings.Add("ItemAttribute205", "ItemAttribute205");
            tableMapping.ColumnMappings.Add("ItemAttribute206", "ItemAttribute206");
            tableMapping.ColumnMappings.Add("ItemAttribute207", "ItemAttribute207");
            tableMapping.ColumnMappings.Add("ItemAttribute208", "ItemAttribute208");
            tableMapping.ColumnMappings.Add("ItemAttribute209", "ItemAttribute209");
            tableMapping.ColumnMappings.Add("ItemAttribute210", "ItemAttribute210");
            tableMapping.ColumnMappings.Add("ItemAttribute211", "ItemAttribute211");
            tableMapping.ColumnMappings.Add("ItemAttribute212", "ItemAttribute212");
            tableMapping.ColumnMappings.Add("ItemAttribute213", "ItemAttribute213");
            tableMapping.ColumnMappings.Add("ItemAttribute214", "ItemAttribute214");
            tableMapping.ColumnMappings.Add("ItemAttribute215", "ItemAttribute215");
            tableMapping.ColumnMappings.Add("ItemAttribute216", "ItemAttribute216");
            tableMapping.ColumnMappings.Add("ItemAttribute217", "ItemAttribute217");
            tableMapping.ColumnMappings.Add("ItemAttribute218", "ItemAttribute218");
            tableMapping.ColumnMappings.Add("ItemAttribute219", "ItemAttribute219");
            tableMapping.ColumnMappings.Add("ItemAttribute220", "ItemAttribute220");
            tableMapping.ColumnMappings.Add("ItemAttribute221", "ItemAttribute221");
            tableMapping.ColumnMappings.Add("ItemAttribute222", "ItemAttribute222");
            tableMapping.ColumnMappings.Add("ItemAttribute223", "ItemAttribute223");
            tableMapping.ColumnMappings.Add("ItemAttribute224", "ItemAttribute224");
            tableMapping.ColumnMappings.Add("ItemAttribute225", "ItemAttribute225");
            tableMapping.ColumnMappings.Add("ItemAttribute226", "ItemAttribute226");
            tableMapping.ColumnMappings.Add("ItemAttribute227", "ItemAttribute227");
            tableMapping.ColumnMappings.Add("ItemAttribute228", "ItemAttribute228");
            tableMapping.ColumnMappings.Add("ItemAttributeDB201", "ItemAttributeDB201");
            tableMapping.ColumnMappings.Add("ItemAttributeDB202", "ItemAttributeDB202");
            tableMapping.ColumnMappings.Add("ItemAttributeDB203", "ItemAttributeDB203");
            tableMapping.ColumnMappings.Add("ItemAttributeDB204", "ItemAttributeDB204");
            tableMapping.ColumnMappings.Add("ItemAttributeDB205", "ItemAttributeDB205");
            tableMapping.ColumnMappings.Add("ItemAttributeDB206", "ItemAttributeDB206");
            tableMapping.ColumnMappings.Add("ItemAttributeDB207", "ItemAttributeDB207");
            tableMapping.ColumnMappings.Add("ItemAttributeDB208", "ItemAttributeDB208");
            tableMapping.ColumnMappings.Add("ItemAttributeDB209", "ItemAttributeDB209");
            tableMapping.ColumnMappings.Add("ItemAttributeDB210", "ItemAttributeDB210");
            tableMapping.ColumnMappings.Add("ItemAttributeDB211", "ItemAttributeDB211");
            tableMapping.ColumnMappings.Add("ItemAttributeDB212", "ItemAttributeDB212");
            tableMapping.ColumnMappings.Add("ItemAttributeDB213", "ItemAttributeDB213");
            tableMapping.ColumnMappings.Add("ItemAttributeDB214", "ItemAttributeDB214");
            tableMapping.ColumnMappings.Add("ItemAttributeDB215", "ItemAttributeDB215");
            tableMapping.ColumnMappings.Add("ItemAttributeDB216", "ItemAttributeDB216");
            tableMapping.ColumnMappings.Add("ItemAttributeDB217", "ItemAttributeDB217");
            tableMapping.ColumnMappings.Add("ItemAttributeDB218", "ItemAttributeDB218");
            tableMapping.ColumnMappings.Add("ItemAttributeDB219", "ItemAttributeDB219");
            tableMapping.ColumnMappings.Add("ItemAttributeDB220", "ItemAttributeDB220");
            tableMapping.ColumnMappings.Add("ItemAttributeDB221", "ItemAttributeDB221");
            tableMapping.ColumnMappings.Add("ItemAttributeDB222", "ItemAttributeDB222");
            tableMapping.ColumnMappings.Add("ItemAttributeDB223", "ItemAttributeDB223");
            tableMapping.ColumnMappings.Add("ItemAttributeDB224", "ItemAttributeDB224");
            tableMapping.ColumnMappings.Add("ItemAttributeDB225", "ItemAttributeDB225");
            tableMapping.ColumnMappings.Add("ItemAttributeDB226", "ItemAttributeDB226");
            tableMapping.ColumnMappings.Add("ItemAttributeDB227", "ItemAttributeDB227");
            tableMapping.ColumnMappings.Add("ItemAttributeDB228", "ItemAttributeDB228");
            tableMapping.ColumnMappings.Add("ItemAttribute229", "ItemAttribute229");
            tableMapping.ColumnMappings.Add("ItemAttribute230", "ItemAttribute230");
            tableMapping.ColumnMappings.Add("ItemAttribute231", "ItemAttribute231");
            tableMapping.ColumnMappings.Add("ItemAttribute232", "ItemAttribute232");
            tableMapping.ColumnMappings.Add("ItemAttribute233", "ItemAttribute233");
            tableMapping.ColumnMappings.Add("ItemAttribute234", "ItemAttribute234");
            tableMapping.ColumnMappings.Add("ItemAttribute235", "ItemAttribute235");
            tableMapping.ColumnMappings.Add("ItemAttribute236", "ItemAttribute236");
            tableMapping.ColumnMappings.Add("ItemAttribute237", "ItemAttribute237");
            tableMapping.ColumnMappings.Add("ItemAttribute238", "ItemAttribute238");
            tableMapping.ColumnMappings.Add("ItemAttribute239", "ItemAttribute239");
            tableMapping.ColumnMappings.Add("ItemAttribute240", "ItemAttribute240");
            tableMapping.ColumnMappings.Add("ItemAttribute241", "ItemAttribute241");
            tableMapping.ColumnMappings.Add("ItemAttribute242", "ItemAttribute242");
            tableMapping.ColumnMappings.Add("ItemAttribute243", "ItemAttribute243");
            tableMapping.ColumnMappings.Add("ItemAttribute244", "ItemAttribute244");
            tableMapping.ColumnMappings.Add("ItemAttribute245", "ItemAttribute245");
            tableMapping.ColumnMappings.Add("ItemAttribute246", "ItemAttribute246");
            tableMapping.ColumnMappings.Add("ItemAttribute247", "ItemAttribute247");
            tableMapping.ColumnMappings.Add("ItemAttribute248", "ItemAttribute248");
            tableMapping.ColumnMappings.Add("ItemAttribute249", "ItemAttribute249");
            tableMapping.ColumnMappings.Add("ItemAttribute250", "ItemAttribute250");
            tableMapping.ColumnMappings.Add("ItemAttribute251", "ItemAttribute251");
            tableMapping.ColumnMappings.Add("ItemAttribute252", "ItemAttribute252");
            tableMapping.ColumnMappings.Add("ItemAttribute253", "ItemAttribute253");
            tableMapping.ColumnMappings.Add("ItemAttribute254", "ItemAttribute254");
            tableMapping.ColumnMappings.Add("ItemAttributeDB229", "ItemAttributeDB229");
            tableMapping.ColumnMappings.Add("ItemAttributeDB230", "ItemAttributeDB230");
            tableMapping.ColumnMappings.Add("ItemAttributeDB231", "ItemAttributeDB231");
            tableMapping.ColumnMappings.Add("ItemAttributeDB232", "ItemAttributeDB232");
            tableMapping.ColumnMappings.Add("ItemAttributeDB233", "ItemAttributeDB233");
            tableMapping.ColumnMappings.Add("ItemAttributeDB234", "ItemAttributeDB234");
            tableMapping.ColumnMappings.Add("ItemAttributeDB235", "ItemAttributeDB235");
            tableMapping.ColumnMappings.Add("ItemAttributeDB236", "ItemAttributeDB236");
            tableMapping.ColumnMappings.Add("ItemAttributeDB237", "ItemAttributeDB237");
            tableMapping.ColumnMappings.Add("ItemAttributeDB238", "ItemAttributeDB238");
            tableMapping.ColumnMappings.Add("ItemAttributeDB239", "ItemAttributeDB239");
            tableMapping.ColumnMappings.Add("ItemAttributeDB240", "ItemAttributeDB240");
            tableMapping.ColumnMappings.Add("ItemAttributeDB241", "ItemAttributeDB241");
            tableMapping.ColumnMappings.Add("ItemAttributeDB242", "ItemAttributeDB242");
            tableMapping.ColumnMappings.Add("ItemAttributeDB243", "ItemAttributeDB243");
            tableMapping.ColumnMappings.Add("ItemAttributeDB244", "ItemAttributeDB244");
            tableMapping.ColumnMappings.Add("ItemAttributeDB245", "ItemAttributeDB245");
            tableMapping.ColumnMappings.Add("ItemAttributeDB246", "ItemAttributeDB246");
            tableMapping.ColumnMappings.Add("ItemAttributeDB247", "ItemAttributeDB247");
            tableMapping.ColumnMappings.Add("ItemAttributeDB248", "ItemAttributeDB248");
            tableMapping.ColumnMappings.Add("ItemAttributeDB249", "ItemAttributeDB249");
            tableMapping.ColumnMappings.Add("ItemAttributeDB250", "ItemAttributeDB250");
            tableMapping.ColumnMappings.Add("ItemAttributeDB251", "ItemAttributeDB251");
            tableMapping.ColumnMappings.Add("ItemAttributeDB252", "ItemAttributeDB252");
            tableMapping.ColumnMappings.Add("ItemAttributeDB253", "ItemAttributeDB253");
            tableMapping.ColumnMappings.Add("ItemAttributeDB254", "ItemAttributeDB254");
            tableMapping.ColumnMappings.Add("ItemAttribute255", "ItemAttribute255");
            tableMapping.ColumnMappings.Add("ItemAttribute256", "ItemAttribute256");
            tableMapping.ColumnMappings.Add("ItemAttribute257", "ItemAttribute257");
            tableMapping.ColumnMappings.Add("ItemAttribute258", "ItemAttribute258");
            tableMapping.ColumnMappings.Add("ItemAttribute259", "ItemAttribute259");
            tableMapping.ColumnMappings.Add("ItemAttribute260", "ItemAttribute260");
            tableMapping.ColumnMappings.Add("ItemAttribute261", "ItemAttribute261");
            tableMapping.ColumnMappings.Add("ItemAttribute262", "ItemAttribute262");
            tableMapping.ColumnMappings.Add("ItemAttribute263", "ItemAttribute263");
            tableMapping.ColumnMappings.Add("ItemAttribute264", "ItemAttribute264");
            tableMapping.ColumnMappings.Add("ItemAttribute265", "ItemAttribute265");
            tableMapping.ColumnMappings.Add("ItemAttribute266", "ItemAttribute266");
            tableMapping.ColumnMappings.Add("ItemAttribute267", "ItemAttribute267");
            tableMapping.ColumnMappings.Add("ItemAttribute268", "ItemAttribute268");
            tableMapping.ColumnMappings.Add("ItemAttribute269", "ItemAttribute269");
            tableMapping.ColumnMappings.Add("ItemAttribute270", "ItemAttribute270");
            tableMapping.ColumnMappings.Add("ItemAttribute271", "ItemAttribute271");
            tableMapping.ColumnMappings.Add("ItemAttribute272", "ItemAttribute272");
            tableMapping.ColumnMappings.Add("ItemAttribute273", "ItemAttribute273");
            tableMapping.ColumnMappings.Add("ItemAttribute274", "ItemAttribute274");
            tableMapping.ColumnMappings.Add("ItemAttribute275", "ItemAttribute275");
            tableMapping.ColumnMappings.Add("ItemAttribute276", "ItemAttribute276");
            tableMapping.ColumnMappings.Add("ItemAttribute277", "ItemAttribute277");
            tableMapping.ColumnMappings.Add("ItemAttribute278", "ItemAttribute278");
            tableMapping.ColumnMappings.Add("ItemAttribute279", "ItemAttribute279");
            tableMapping.ColumnMappings.Add("ItemAttribute280", "ItemAttribute280");
            tableMapping.ColumnMappings.Add("ItemAttribute281", "ItemAttribute281");
            tableMapping.ColumnMappings.Add("ItemAttribute282", "ItemAttribute282");
            tableMapping.ColumnMappings.Add("ItemAttribute283", "ItemAttribute283");
            tableMapping.ColumnMappings.Add("ItemAttribute284", "ItemAttribute284");
            tableMapping.ColumnMappings.Add("ItemAttributeDB255", "ItemAttributeDB255");
            tableMapping.ColumnMappings.Add("ItemAttributeDB256", "ItemAttributeDB256");
            tableMapping.ColumnMappings.Add("ItemAttributeDB257", "ItemAttributeDB257");
            tableMapping.ColumnMappings.Add("ItemAttributeDB258", "ItemAttributeDB258");
            tableMapping.ColumnMappings.Add("ItemAttributeDB259", "ItemAttributeDB259");
            tableMapping.ColumnMappings.Add("ItemAttributeDB260", "ItemAttributeDB260");
            tableMapping.ColumnMappings.Add("ItemAttributeDB261", "ItemAttributeDB261");
            tableMapping.ColumnMappings.Add("ItemAttributeDB262", "ItemAttributeDB262");
            tableMapping.ColumnMappings.Add("ItemAttributeDB263", "ItemAttributeDB263");
            tableMapping.ColumnMappings.Add("ItemAttributeDB264", "ItemAttributeDB264");
            tableMapping.ColumnMappings.Add("ItemAttributeDB265", "ItemAttributeDB265");
            tableMapping.ColumnMappings.Add("ItemAttributeDB266", "ItemAttributeDB266");
            tableMapping.ColumnMappings.Add("ItemAttributeDB267", "ItemAttributeDB267");
            tableMapping.ColumnMappings.Add("ItemAttributeDB268", "ItemAttributeDB268");
            tableMapping.ColumnMappings.Add("ItemAttributeDB269", "ItemAttributeDB269");
            tableMapping.ColumnMappings.Add("ItemAttributeDB270", "ItemAttributeDB270");
            tableMapping.ColumnMappings.Add("ItemAttributeDB271", "ItemAttributeDB271");
            tableMapping.ColumnMappings.Add("ItemAttributeDB272", "ItemAttributeDB272");
            tableMapping.ColumnMappings.Add("ItemAttributeDB273", "ItemAttributeDB273");
            tableMapping.ColumnMappings.Add("ItemAttributeDB274", "ItemAttributeDB274");
            tableMapping.ColumnMappings.Add("ItemAttributeDB275", "ItemAttributeDB275");
            tableMapping.ColumnMappings.Add("ItemAttributeDB276", "ItemAttributeDB276");
            tableMapping.ColumnMappings.Add("ItemAttributeDB277", "ItemAttributeDB277");
            tableMapping.ColumnMappings.Add("ItemAttributeDB278", "ItemAttributeDB278");
            tableMapping.ColumnMappings.Add("ItemAttributeDB279", "ItemAttributeDB279");
            tableMapping.ColumnMappings.Add("ItemAttributeDB280", "ItemAttributeDB280");
            tableMapping.ColumnMappings.Add("ItemAttributeDB281", "ItemAttributeDB281");
            tableMapping.ColumnMappings.Add("ItemAttributeDB282", "ItemAttributeDB282");
            tableMapping.ColumnMappings.Add("ItemAttributeDB283", "ItemAttributeDB283");
            tableMapping.ColumnMappings.Add("ItemAttributeDB284", "ItemAttributeDB284");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitConnection() {
            this._connection = new global::VistaDB.Provider.VistaDBConnection();
            this._connection.ConnectionString = global::MelvaRa.Data.Properties.Settings.Default.ConnectionStringMelvaRa;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::VistaDB.Provider.VistaDBCommand[1];
            this._commandCollection[0] = new global::VistaDB.Provider.VistaDBCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ItemID, ItemDrawingNumber, ItemDescription1, ItemDescription2, ItemBOMDesc" +
                "ription, ItemNote, ItemMaterialSpecification, ItemMaterialTreatment, ItemManufac" +
                "turering, ItemClassification, ItemEarlyClass, ItemComment, ItemAssembly1, ItemAs" +
                "sembly2, ItemAssembly3, ItemAssembly4, ItemAssembly5, ItemAssembly6, ItemAssembl" +
                "yMethod, ItemAssemblyMethodQuery, ItemDrawingDescription, ItemDrawingChange, Ite" +
                "mRevision, ItemStatus, ItemAttribute1, ItemAttribute2, ItemAttribute3, ItemAttri" +
                "bute4, ItemAttribute5, ItemAttribute6, ItemAttribute7, ItemAttribute8, ItemAttri" +
                "bute9, ItemAttribute10, ItemAttribute11, ItemAttribute12, ItemAttribute13, ItemA" +
                "ttribute14, ItemAttribute15, ItemAttribute16, ItemAttribute17, ItemAttribute18, " +
                "ItemAttribute19, ItemAttribute20, ItemAttribute21, ItemAttribute22, ItemAttribut" +
                "e23, ItemAttribute24, ItemAttribute25, ItemAttribute26, ItemAttribute27, ItemAtt" +
                "ribute28, ItemAttribute29, ItemAttribute30, ItemAttribute31, ItemAttribute32, It" +
                "emAttribute33, ItemAttribute34, ItemAttribute35, ItemAttribute36, ItemAttributeDB" +
                "1, ItemAttributeDB2, ItemAttributeDB3, ItemAttributeDB4, ItemAttributeDB5, Item" +
                "AttributeDB6, ItemAttributeDB7, ItemAttributeDB8, ItemAttributeDB9, ItemAttribut" +
                "eDB10, ItemAttributeDB11, ItemAttributeDB12, ItemAttributeDB13, ItemAttributeDB1" +
                "4, ItemAttributeDB15, ItemAttributeDB16, ItemAttributeDB17, ItemAttributeDB18, I" +
                "temAttributeDB19, ItemAttributeDB20, ItemAttributeDB21, ItemAttributeDB22, ItemA" +
                "ttributeDB23, ItemAttributeDB24, ItemAttributeDB25, ItemAttributeDB26, ItemAttri" +
                "buteDB27, ItemAttributeDB28, ItemAttributeDB29, ItemAttributeDB30, ItemAttribute" +
                "DB31, ItemAttributeDB32, ItemAttributeDB33, ItemAttributeDB34, ItemAttributeDB35" +
                ", ItemAttributeDB36, ItemDataCreationDate, ItemDataCreationUser, ItemDataModific" +
                "ationDate, ItemDataLastModificationUser, ItemAttribute37, ItemAttribute38, ItemA" +
                "ttribute39, ItemAttribute40, ItemAttribute41, ItemAttribute42, ItemAttribute43, " +
                "ItemAttribute44, ItemAttribute45, ItemAttribute46, ItemAttribute47, ItemAttribut" +
                "e48, ItemAttribute49, ItemAttribute50, ItemAttribute51, ItemAttribute52, ItemAtt" +
                "ribute53, ItemAttribute54, ItemAttribute55, ItemAttribute56, ItemAttribute57, It" +
                "emAttribute58, ItemAttribute59, ItemAttribute60, ItemAttribute61, ItemAttribute62" +
                ", ItemAttribute63, ItemAttribute64, ItemAttribute65, ItemAttribute66, ItemAttribu" +
                "te67, ItemAttribute68, ItemAttribute69, ItemAttribute70, ItemAttribute71, ItemAt" +
                "tribute72, ItemAttributeDB37, ItemAttributeDB38, ItemAttributeDB39, ItemAttribut" +
                "eDB40, ItemAttributeDB41, ItemAttributeDB42, ItemAttributeDB43, ItemAttributeDB4" +
                "4, ItemAttributeDB45, ItemAttributeDB46, ItemAttributeDB47, ItemAttributeDB48, I" +
                "temAttributeDB49, ItemAttributeDB50, ItemAttributeDB51, ItemAttributeDB52, ItemA" +
                "ttributeDB53, ItemAttributeDB54, ItemAttributeDB55, ItemAttributeDB56, ItemAttri" +
                "buteDB57, ItemAttributeDB58, ItemAttributeDB59, ItemAttributeDB60, ItemAttribute" +
                "DB61, ItemAttributeDB62, ItemAttributeDB63, ItemAttributeDB64, ItemAttributeDB65" +
                ", ItemAttributeDB66, ItemAttributeDB67, ItemAttributeDB68, ItemAttributeDB69, It" +
                "emAttributeDB70, ItemAttributeDB71, ItemAttributeDB72, ItemAttribute73, ItemAttri" +
                "bute74, ItemAttribute75, ItemAttribute76, ItemAttribute77, ItemAttribute78, ItemA" +
                "ttribute79, ItemAttribute80, ItemAttribute81, ItemAttribute82, ItemAttribute83, " +
                "ItemAttribute84, ItemAttribute85, ItemAttribute86, ItemAttribute87, ItemAttribut" +
                "e88, ItemAttribute89, ItemAttribute90, ItemAttribute91, ItemAttribute92, ItemAtt" +
                "ribute93, ItemAttribute94, ItemAttribute95, ItemAttribute96, ItemAttribute97, It" +
                "emAttribute98, ItemAttribute99, ItemAttribute100, ItemAttribute101, ItemAttribute" +
                "102, ItemAttribute103, ItemAttribute104, ItemAttribute105, ItemAttribute106, Item" +
                "Attribute107, ItemAttribute108, ItemAttributeDB73, ItemAttributeDB74, ItemAttribu" +
                "teDB75, ItemAttributeDB76, ItemAttributeDB77, ItemAttributeDB78, ItemAttributeDB7" +
                "9, ItemAttributeDB80, ItemAttributeDB81, ItemAttributeDB82, ItemAttributeDB83, I" +
                "temAttributeDB84, ItemAttributeDB85, ItemAttributeDB86, ItemAttributeDB87, ItemA" +
                "ttributeDB88, ItemAttributeDB89, ItemAttributeDB90, ItemAttributeDB91, ItemAttri" +
                "buteDB92, ItemAttributeDB93, ItemAttributeDB94, ItemAttributeDB95, ItemAttribute" +
                "DB96, ItemAttributeDB97, ItemAttributeDB98, ItemAttributeDB99, ItemAttributeDB100" +
                ", ItemAttributeDB101, ItemAttributeDB102, ItemAttributeDB103, ItemAttributeDB104" +
                ", ItemAttributeDB105, ItemAttributeDB106, ItemAttributeDB107, ItemAttributeDB108" +
                ", ItemAttribute109, ItemAttribute110, ItemAttribute111, ItemAttribute112, ItemAt" +
                "tribute113, ItemAttribute114, ItemAttribute115, ItemAttribute116, ItemAttribute1" +
                "17, ItemAttribute118, ItemAttribute119, ItemAttribute120, ItemAttribute121, Item" +
                "Attribute122, ItemAttribute123, ItemAttribute124, ItemAttribute125, ItemAttribute" +
                "126, ItemAttribute127, ItemAttribute128, ItemAttribute129, ItemAttribute130, Ite" +
                "mAttribute131, ItemAttribute132, ItemAttribute133, ItemAttribute134, ItemAttribut" +
                "e135, ItemAttribute136, ItemAttribute137, ItemAttribute138, ItemAttribute139, Ite" +
                "mAttribute140, ItemAttributeDB109, ItemAttributeDB110, ItemAttributeDB111, ItemAt" +
                "tributeDB112, ItemAttributeDB113, ItemAttributeDB114, ItemAttributeDB115, ItemAt" +
                "tributeDB116, ItemAttributeDB117, ItemAttributeDB118, ItemAttributeDB119, ItemAt" +
                "tributeDB120, ItemAttributeDB121, ItemAttributeDB122, ItemAttributeDB123, ItemAt" +
                "tributeDB124, ItemAttributeDB125, ItemAttributeDB126, ItemAttributeDB127, ItemAt" +
                "tributeDB128, ItemAttributeDB129, ItemAttributeDB130, ItemAttributeDB131, ItemAt" +
                "tributeDB132, ItemAttributeDB133, ItemAttributeDB134, ItemAttributeDB135, ItemAt" +
                "tributeDB136, ItemAttributeDB137, ItemAttributeDB138, ItemAttributeDB139, ItemAt" +
                "tributeDB140, ItemAttribute141, ItemAttribute142, ItemAttribute143, ItemAttribute" +
                "144, ItemAttribute145, ItemAttribute146, ItemAttribute147, ItemAttribute148, Item" +
                "Attribute149, ItemAttribute150, ItemAttribute151, ItemAttribute152, ItemAttribute" +
                "153, ItemAttribute154, ItemAttribute155, ItemAttribute156, ItemAttribute157, Item" +
                "Attribute158, ItemAttribute159, ItemAttribute160, ItemAttribute161, ItemAttribute" +
                "162, ItemAttribute163, ItemAttribute164, ItemAttribute165, ItemAttribute166, Item" +
                "Attribute167, ItemAttribute168, ItemAttributeDB141, ItemAttributeDB142, ItemAttri" +
                "buteDB143, ItemAttributeDB144, ItemAttributeDB145, ItemAttributeDB146, ItemAttrib" +
                "uteDB147, ItemAttributeDB148, ItemAttributeDB149, ItemAttributeDB150, ItemAttribu" +
                "teDB151, ItemAttributeDB152, ItemAttributeDB153, ItemAttributeDB154, ItemAttribut" +
                "eDB155, ItemAttributeDB156, ItemAttributeDB157, ItemAttributeDB158, ItemAttribute" +
                "DB159, ItemAttributeDB160, ItemAttributeDB161, ItemAttributeDB162, ItemAttributeDB" +
                "163, ItemAttributeDB164, ItemAttributeDB165, ItemAttributeDB166, ItemAttributeDB16" +
                "7, ItemAttributeDB168, ItemAttribute169, ItemAttribute170, ItemAttribute171, Item" +
                "Attribute172, ItemAttribute173, ItemAttribute174, ItemAttribute175, ItemAttribute" +
                "176, ItemAttribute177, ItemAttribute178, ItemAttribute179, ItemAttribute180, Item" +
                "Attribute181, ItemAttribute182, ItemAttribute183, ItemAttribute184, ItemAttribute" +
                "185, ItemAttribute186, ItemAttribute187, ItemAttribute188, ItemAttribute189, Item" +
                "Attribute190, ItemAttribute191, ItemAttribute192, ItemAttribute193, ItemAttribute" +
                "194, ItemAttribute195, ItemAttribute196, ItemAttribute197, ItemAttribute198, Item" +
                "Attribute199, ItemAttribute200, ItemAttributeDB169, ItemAttributeDB170, ItemAttri" +
                "buteDB171, ItemAttributeDB172, ItemAttributeDB173, ItemAttributeDB174, ItemAttrib" +
                "uteDB175, ItemAttributeDB176, ItemAttributeDB177, ItemAttributeDB178, ItemAttribu" +
                "teDB179, ItemAttributeDB180, ItemAttributeDB181, ItemAttributeDB182, ItemAttribut" +
                "eDB183, ItemAttributeDB184, ItemAttributeDB185, ItemAttributeDB186, ItemAttribute" +
                "DB187, ItemAttributeDB188, ItemAttributeDB189, ItemAttributeDB190, ItemAttributeDB" +
                "191, ItemAttributeDB192, ItemAttributeDB193, ItemAttributeDB194, ItemAttributeDB19" +
                "5, ItemAttributeDB196, ItemAttributeDB197, ItemAttributeDB198, ItemAttributeDB199," +
                " ItemAttributeDB200, ItemAttribute201, ItemAttribute202, ItemAttribute203, ItemAt" +
                "tribute204, ItemAttribute205, ItemAttribute206, ItemAttribute207, ItemAttribute20" +
                "8, ItemAttribute209, ItemAttribute210, ItemAttribute211, ItemAttribute212, ItemAt" +
                "tribute213, ItemAttribute214, ItemAttribute215, ItemAttribute216, ItemAttribute21" +
                "7, ItemAttribute218, ItemAttribute219, ItemAttribute220, ItemAttribute221, ItemAt" +
                "tribute222, ItemAttribute223, ItemAttribute224, ItemAttribute225, ItemAttribute22" +
                "6, ItemAttribute227, ItemAttribute228, ItemAttributeDB201, ItemAttributeDB202, It" +
                "emAttributeDB203, ItemAttributeDB204, ItemAttributeDB205, ItemAttributeDB206, Ite" +
                "mAttributeDB207, ItemAttributeDB208, ItemAttributeDB209, ItemAttributeDB210, Item" +
                "AttributeDB211, ItemAttributeDB212, ItemAttributeDB213, ItemAttributeDB214, ItemA" +
                "ttributeDB215, ItemAttributeDB216, ItemAttributeDB217, ItemAttributeDB218, ItemAt" +
                "tributeDB219, ItemAttributeDB220, ItemAttributeDB221, ItemAttributeDB222, ItemAt" +
                "tributeDB223, ItemAttributeDB224, ItemAttributeDB225, ItemAttributeDB226, ItemAt" +
                "tributeDB227, ItemAttributeDB228, ItemAttribute229, ItemAttribute230, ItemAttribu" +
                "te231, ItemAttribute232, ItemAttribute233, ItemAttribute234, ItemAttribute235, I" +
                "temAttribute236, ItemAttribute237, ItemAttribute238, ItemAttribute239, ItemAttrib" +
                "ute240, ItemAttribute241, ItemAttribute242, ItemAttribute243, ItemAttribute244, I" +
                "temAttribute245, ItemAttribute246, ItemAttribute247, ItemAttribute248, ItemAttrib" +
                "ute249, ItemAttribute250, ItemAttribute251, ItemAttribute252, ItemAttribute253, I" +
                "temAttribute254, ItemAttributeDB229, ItemAttributeDB230, ItemAttributeDB231, Item" +
                "AttributeDB232, ItemAttributeDB233, ItemAttributeDB234, ItemAttributeDB235, ItemA" +
                "ttributeDB236, ItemAttributeDB237, ItemAttributeDB238, ItemAttributeDB239, ItemAt" +
                "tributeDB240, ItemAttributeDB241, ItemAttributeDB242, ItemAttributeDB243, ItemAt" +
                "tributeDB244, ItemAttributeDB245, ItemAttributeDB246, ItemAttributeDB247, ItemAt" +
                "tributeDB248, ItemAttributeDB249, ItemAttributeDB250, ItemAttributeDB251, ItemAt" +
                "tributeDB252, ItemAttributeDB253, ItemAttributeDB254, ItemAttribute255, ItemAttri" +
                "bute256, ItemAttribute257, ItemAttribute258, ItemAttribute259, ItemAttribute260, " +
                "ItemAttribute261, ItemAttribute262, ItemAttribute263, ItemAttribute264, ItemAttri" +
                "bute265, ItemAttribute266, ItemAttribute267, ItemAttribute268, ItemAttribute269, " +
                "ItemAttribute270, ItemAttribute271, ItemAttribute272, ItemAttribute273, ItemAttri" +
                "bute274, ItemAttribute275, ItemAttribute276, ItemAttribute277, ItemAttribute278, " +
                "ItemAttribute279, ItemAttribute280, ItemAttribute281, ItemAttribute282, ItemAttri" +
                "bute283, ItemAttribute284, ItemAttributeDB255, ItemAttributeDB256, ItemAttributeDB" +
                "257, ItemAttributeDB258, ItemAttributeDB259, ItemAttributeDB260, ItemAttributeDB2" +
                "61, ItemAttributeDB262, ItemAttributeDB263, ItemAttributeDB264, ItemAttributeDB26" +
                "5, ItemAttributeDB266, ItemAttributeDB267, ItemAttributeDB268, ItemAttributeDB269" +
                ", ItemAttributeDB270, ItemAttributeDB271, ItemAttributeDB272, ItemAttributeDB273," +
                " ItemAttributeDB274, ItemAttributeDB275, ItemAttributeDB276, ItemAttributeDB277, " +
                "ItemAttributeDB278, ItemAttributeDB279, ItemAttributeDB280, ItemAttributeDB281, I" +
                "temAttributeDB282, ItemAttributeDB283, ItemAttributeDB284 FROM Item WHERE (ItemID" +
                " = @ItemID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::VistaDB.Provider.VistaDBParameter vistaDBParameter = new global::VistaDB.Provider.VistaDBParameter();
            vistaDBParameter.ParameterName = "@ItemID";
            vistaDBParameter.DbType = global::System.Data.DbType.Int64;
            vistaDBParameter.Size = 8;
            vistaDBParameter.SourceColumn = "ItemID";
            vistaDBParameter.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._commandCollection[0].Parameters.Add(vistaDBParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::Masterdata.MasterdataDataSet.MasterdataDataTable dataTable, long ItemID) {
            this.DataAdapter.SelectCommand = this.Commands[0];
            ((global::VistaDB.Provider.VistaDBParameter)(this.DataAdapter.SelectCommand.Parameters[0])).Value = ((long)(ItemID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.DataAdapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual global::Masterdata.MasterdataDataSet.MasterdataDataTable GetData(long ItemID) {
            this.DataAdapter.SelectCommand = this.Commands[0];
            ((global::VistaDB.Provider.VistaDBParameter)(this.DataAdapter.SelectCommand.Parameters[0])).Value = ((long)(ItemID));
            global::Masterdata.MasterdataDataSet.MasterdataDataTable dataTable = new global::Masterdata.MasterdataDataSet.MasterdataDataTable();
            this.DataAdapter.Fill(dataTable);
            return dataTable;
        }
    }
}
