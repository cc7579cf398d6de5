namespace TableAdapters8 {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class RecordTableAdapter : global::System.ComponentModel.Component {
        private global::VistaDB.Provider.VistaDBDataAdapter _adapter;
        
        private global::VistaDB.Provider.VistaDBConnection _connection;
        
        private global::VistaDB.Provider.VistaDBTransaction _transaction;
        
        private global::VistaDB.Provider.VistaDBCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RecordTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal global::VistaDB.Provider.VistaDBDataAdapter DataAdapter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::VistaDB.Provider.VistaDBConnection Connection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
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
                        ((global::VistaDB.Provider.VistaDBCommand)(this.Commands[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::VistaDB.Provider.VistaDBTransaction Transaction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._transaction;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::VistaDB.Provider.VistaDBCommand[] Commands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            get {
                return this._clearBeforeFill;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::VistaDB.Provider.VistaDBDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Dashboard";
            tableMapping.ColumnMappings.Add("DashID", "DashID");
            tableMapping.ColumnMappings.Add("Tag", "Tag");
            tableMapping.ColumnMappings.Add("SubTag", "SubTag");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("DetailsName", "DetailsName");
            tableMapping.ColumnMappings.Add("DetailsReference", "DetailsReference");
            tableMapping.ColumnMappings.Add("DetailsCaption", "DetailsCaption");
            tableMapping.ColumnMappings.Add("DashGraph", "DashGraph");
            tableMapping.ColumnMappings.Add("DashTitle", "DashTitle");
            tableMapping.ColumnMappings.Add("DashSubTitle", "DashSubTitle");
            tableMapping.ColumnMappings.Add("DashBox", "DashBox");
            tableMapping.ColumnMappings.Add("BoxPercent", "BoxPercent");
            tableMapping.ColumnMappings.Add("BoxExtra", "BoxExtra");
            tableMapping.ColumnMappings.Add("DashTable", "DashTable");
            tableMapping.ColumnMappings.Add("TablePercent", "TablePercent");
            tableMapping.ColumnMappings.Add("GraphSQLText", "GraphSQLText");
            tableMapping.ColumnMappings.Add("GraphCaptionField", "GraphCaptionField");
            tableMapping.ColumnMappings.Add("GraphValueField", "GraphValueField");
            tableMapping.ColumnMappings.Add("GraphCaption", "GraphCaption");
            tableMapping.ColumnMappings.Add("GraphSize", "GraphSize");
            tableMapping.ColumnMappings.Add("GraphType", "GraphType");
            tableMapping.ColumnMappings.Add("GraphData", "GraphData");
            tableMapping.ColumnMappings.Add("GraphLabel", "GraphLabel");
            tableMapping.ColumnMappings.Add("BoxDataType", "BoxDataType");
            tableMapping.ColumnMappings.Add("BoxDataOutKind", "BoxDataOutKind");
            tableMapping.ColumnMappings.Add("BoxDataTagId", "BoxDataTagId");
            tableMapping.ColumnMappings.Add("BoxDataReference", "BoxDataReference");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::VistaDB.Provider.VistaDBCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [Dashboard] WHERE (([DashID] = @Original_DashID))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::VistaDB.Provider.VistaDBParameter param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Original_DashID";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::VistaDB.Provider.VistaDBCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [Dashboard] ([DashID], [Tag], [SubTag], [Description], [DetailsName], [DetailsReference], [DetailsCaption], [DashGraph], [DashTitle], [DashSubTitle], [DashBox], [BoxPercent], [BoxExtra], [DashTable], [TablePercent], [GraphSQLText], [GraphCaptionField], [GraphValueField], [GraphCaption], [GraphSize], [GraphType], [GraphData], [GraphLabel], [BoxDataType], [BoxDataOutKind], [BoxDataTagId], [BoxDataReference]) VALUES (@DashID, @Tag, @SubTag, @Description, @DetailsName, @DetailsReference, @DetailsCaption, @DashGraph, @DashTitle, @DashSubTitle, @DashBox, @BoxPercent, @BoxExtra, @DashTable, @TablePercent, @GraphSQLText, @GraphCaptionField, @GraphValueField, @GraphCaption, @GraphSize, @GraphType, @GraphData, @GraphLabel, @BoxDataType, @BoxDataOutKind, @BoxDataTagId, @BoxDataReference); 
SELECT DashID, Tag, SubTag, Description, DetailsName, DetailsReference, DetailsCaption, DashGraph, DashTitle, DashSubTitle, DashBox, BoxPercent, BoxExtra, DashTable, TablePercent, GraphSQLText, GraphCaptionField, GraphValueField, GraphCaption, GraphSize, GraphType, GraphData, GraphLabel, BoxDataType, BoxDataOutKind, BoxDataTagId, BoxDataReference FROM Dashboard WHERE (DashID = @DashID)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashID";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashID";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Tag";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "Tag";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@SubTag";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "SubTag";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Description";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "Description";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsName";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DetailsName";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsReference";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DetailsReference";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsCaption";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DetailsCaption";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashGraph";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "DashGraph";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashTitle";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DashTitle";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashSubTitle";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashSubTitle";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashBox";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashBox";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxPercent";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxPercent";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxExtra";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxExtra";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashTable";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashTable";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@TablePercent";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "TablePercent";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphSQLText";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "GraphSQLText";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphCaptionField";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphCaptionField";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphValueField";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphValueField";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphCaption";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphCaption";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphSize";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphSize";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphType";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphType";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphData";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "GraphData";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphLabel";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphLabel";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataType";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "BoxDataType";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataOutKind";
            param.DbType = global::System.Data.DbType.AnsiString;
            param.SourceColumn = "BoxDataOutKind";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataTagId";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxDataTagId";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataReference";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "BoxDataReference";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::VistaDB.Provider.VistaDBCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [Dashboard] SET [DashID] = @DashID, [Tag] = @Tag, [SubTag] = @SubTag, [Description] = @Description, [DetailsName] = @DetailsName, [DetailsReference] = @DetailsReference, [DetailsCaption] = @DetailsCaption, [DashGraph] = @DashGraph, [DashTitle] = @DashTitle, [DashSubTitle] = @DashSubTitle, [DashBox] = @DashBox, [BoxPercent] = @BoxPercent, [BoxExtra] = @BoxExtra, [DashTable] = @DashTable, [TablePercent] = @TablePercent, [GraphSQLText] = @GraphSQLText, [GraphCaptionField] = @GraphCaptionField, [GraphValueField] = @GraphValueField, [GraphCaption] = @GraphCaption, [GraphSize] = @GraphSize, [GraphType] = @GraphType, [GraphData] = @GraphData, [GraphLabel] = @GraphLabel, [BoxDataType] = @BoxDataType, [BoxDataOutKind] = @BoxDataOutKind, [BoxDataTagId] = @BoxDataTagId, [BoxDataReference] = @BoxDataReference WHERE (([DashID] = @Original_DashID));
SELECT DashID, Tag, SubTag, Description, DetailsName, DetailsReference, DetailsCaption, DashGraph, DashTitle, DashSubTitle, DashBox, BoxPercent, BoxExtra, DashTable, TablePercent, GraphSQLText, GraphCaptionField, GraphValueField, GraphCaption, GraphSize, GraphType, GraphData, GraphLabel, BoxDataType, BoxDataOutKind, BoxDataTagId, BoxDataReference FROM Dashboard WHERE (DashID = @DashID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashID";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashID";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Tag";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "Tag";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@SubTag";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "SubTag";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Description";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "Description";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsName";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DetailsName";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsReference";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DetailsReference";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DetailsCaption";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DetailsCaption";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashGraph";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "DashGraph";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashTitle";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "DashTitle";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashSubTitle";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashSubTitle";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashBox";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashBox";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxPercent";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxPercent";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxExtra";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxExtra";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@DashTable";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashTable";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@TablePercent";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "TablePercent";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphSQLText";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "GraphSQLText";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphCaptionField";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphCaptionField";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphValueField";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphValueField";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphCaption";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphCaption";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphSize";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphSize";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphType";
            param.DbType = global::System.Data.DbType.String;
            param.SourceColumn = "GraphType";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphData";
            param.DbType = global::System.Data.DbType.Boolean;
            param.SourceColumn = "GraphData";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@GraphLabel";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "GraphLabel";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataType";
            param.DbType = global::System.Data.DbType.DateTime;
            param.SourceColumn = "BoxDataType";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataOutKind";
            param.DbType = global::System.Data.DbType.AnsiString;
            param.SourceColumn = "BoxDataOutKind";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataTagId";
            param.DbType = global::System.Data.DbType.Int32;
            param.SourceColumn = "BoxDataTagId";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@BoxDataReference";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "BoxDataReference";
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = "@Original_DashID";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "DashID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::VistaDB.Provider.VistaDBConnection();
            this._connection.ConnectionString = global::MelvaRa.Data.Properties.Settings.Default.ConnectionStringMelvaRa;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::VistaDB.Provider.VistaDBCommand[1];
            this._commandCollection[0] = new global::VistaDB.Provider.VistaDBCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT DashID, Tag, SubTag, Description, DetailsName, DetailsReference, DetailsCaption, DashGraph, DashTitle, DashSubTitle, DashBox, BoxPercent, BoxExtra, DashTable, TablePercent, GraphSQLText, GraphCaptionField, GraphValueField, GraphCaption, GraphSize, GraphType, GraphData, GraphLabel, BoxDataType, BoxDataOutKind, BoxDataTagId, BoxDataReference FROM Dashboard";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(global::TypedDataSets.AnchorDataSet.DetailDataTable dataTable) {
            this.DataAdapter.SelectCommand = this.Commands[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.DataAdapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual global::TypedDataSets.AnchorDataSet.DetailDataTable GetData() {
            this.DataAdapter.SelectCommand = this.Commands[0];
            global::TypedDataSets.AnchorDataSet.DetailDataTable dataTable = new global::TypedDataSets.AnchorDataSet.DetailDataTable();
            this.DataAdapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::TypedDataSets.AnchorDataSet.DetailDataTable dataTable) {
            return this.DataAdapter.Update(dataTable);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::TypedDataSets.AnchorDataSet dataSet) {
            return this.DataAdapter.Update(dataSet, "Dashboard");
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.DataAdapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.DataAdapter.Update(dataRows);
        }
    }
}
#pragma warning restore 1591
