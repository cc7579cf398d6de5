namespace TableAdapters7 {
    
    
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RecordTableAdapter() {
            global::Runtime.Bootstrap.Initialize();
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal global::VistaDB.Provider.VistaDBDataAdapter Adapter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::VistaDB.Provider.VistaDBCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::VistaDB.Provider.VistaDBTransaction Transaction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._transaction;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected global::VistaDB.Provider.VistaDBCommand[] CommandCollection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._clearBeforeFill;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitAdapter() {
            this._adapter = new global::VistaDB.Provider.VistaDBDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = global::Resources2.StringTable.DecodeString(566730);
            tableMapping.DataSetTable = global::Resources2.StringTable.DecodeString(566744);
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566768), global::Resources2.StringTable.DecodeString(566776));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566784), global::Resources2.StringTable.DecodeString(566798));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566812), global::Resources2.StringTable.DecodeString(566834));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566856), global::Resources2.StringTable.DecodeString(566878));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566900), global::Resources2.StringTable.DecodeString(566920));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(566940), global::Resources2.StringTable.DecodeString(566994));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567048), global::Resources2.StringTable.DecodeString(567096));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567144), global::Resources2.StringTable.DecodeString(567198));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567252), global::Resources2.StringTable.DecodeString(567296));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567340), global::Resources2.StringTable.DecodeString(567380));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567420), global::Resources2.StringTable.DecodeString(567468));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567516), global::Resources2.StringTable.DecodeString(567546));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567576), global::Resources2.StringTable.DecodeString(567602));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567628), global::Resources2.StringTable.DecodeString(567660));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567692), global::Resources2.StringTable.DecodeString(567734));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567776), global::Resources2.StringTable.DecodeString(567812));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567848), global::Resources2.StringTable.DecodeString(567894));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(567940), global::Resources2.StringTable.DecodeString(567974));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568008), global::Resources2.StringTable.DecodeString(568052));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568096), global::Resources2.StringTable.DecodeString(568118));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568140), global::Resources2.StringTable.DecodeString(568166));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568192), global::Resources2.StringTable.DecodeString(568228));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568264), global::Resources2.StringTable.DecodeString(568300));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568336), global::Resources2.StringTable.DecodeString(568372));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568408), global::Resources2.StringTable.DecodeString(568444));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568480), global::Resources2.StringTable.DecodeString(568516));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568552), global::Resources2.StringTable.DecodeString(568588));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568624), global::Resources2.StringTable.DecodeString(568660));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568696), global::Resources2.StringTable.DecodeString(568732));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568768), global::Resources2.StringTable.DecodeString(568804));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568840), global::Resources2.StringTable.DecodeString(568876));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568912), global::Resources2.StringTable.DecodeString(568948));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(568984), global::Resources2.StringTable.DecodeString(569020));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569056), global::Resources2.StringTable.DecodeString(569092));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569128), global::Resources2.StringTable.DecodeString(569164));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569200), global::Resources2.StringTable.DecodeString(569236));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569272), global::Resources2.StringTable.DecodeString(569308));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569344), global::Resources2.StringTable.DecodeString(569380));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569416), global::Resources2.StringTable.DecodeString(569452));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569488), global::Resources2.StringTable.DecodeString(569520));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569552), global::Resources2.StringTable.DecodeString(569598));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569644), global::Resources2.StringTable.DecodeString(569672));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569700), global::Resources2.StringTable.DecodeString(569738));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569776), global::Resources2.StringTable.DecodeString(569828));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569880), global::Resources2.StringTable.DecodeString(569926));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(569972), global::Resources2.StringTable.DecodeString(570024));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(570076), global::Resources2.StringTable.DecodeString(570142));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(570208), global::Resources2.StringTable.DecodeString(570226));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(570244), global::Resources2.StringTable.DecodeString(570276));
            tableMapping.ColumnMappings.Add(global::Resources2.StringTable.DecodeString(570308), global::Resources2.StringTable.DecodeString(570350));
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitConnection() {
            this._connection = new global::VistaDB.Provider.VistaDBConnection();
            this._connection.ConnectionString = global::MelvaRa.Data.Properties.Settings.Default.ConnectionStringMelvaRa;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitCommandCollection() {
            this._commandCollection = new global::VistaDB.Provider.VistaDBCommand[1];
            this._commandCollection[0] = new global::VistaDB.Provider.VistaDBCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = global::Resources2.StringTable.DecodeString(570392);
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::VistaDB.Provider.VistaDBParameter vistaDBParameter;
            vistaDBParameter = new global::VistaDB.Provider.VistaDBParameter();
            vistaDBParameter.ParameterName = global::Resources2.StringTable.DecodeString(573380);
            vistaDBParameter.DbType = global::System.Data.DbType.Int64;
            vistaDBParameter.Size = 8;
            vistaDBParameter.SourceColumn = global::Resources2.StringTable.DecodeString(573414);
            vistaDBParameter.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._commandCollection[0].Parameters.Add(vistaDBParameter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::Masterdata.MasterdataDataSet.ColumnIndexes dataTable, long theFileid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::VistaDB.Provider.VistaDBParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(theFileid));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual global::Masterdata.MasterdataDataSet.ColumnIndexes GetData(long theFileid) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::VistaDB.Provider.VistaDBParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(theFileid));
            global::Masterdata.MasterdataDataSet.ColumnIndexes dataTable = new global::Masterdata.MasterdataDataSet.ColumnIndexes();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
