namespace VistaDbDataAccess {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class VistaDbTableAdapter : global::System.ComponentModel.Component {
        
        private global::VistaDB.Provider.VistaDBDataAdapter _adapter;
        
        private global::VistaDB.Provider.VistaDBConnection _connection;
        
        private global::VistaDB.Provider.VistaDBTransaction _transaction;
        
        private global::VistaDB.Provider.VistaDBCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VistaDbTableAdapter() {
            this.ClearBeforeFill = true;
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal global::VistaDB.Provider.VistaDBDataAdapter DataAdapter {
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
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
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
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::VistaDB.Provider.VistaDBTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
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
        protected global::VistaDB.Provider.VistaDBCommand[] CommandCollection {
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
            get {
                return this._clearBeforeFill;
            }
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
            tableMapping.SourceTable = Resources2.StringTable.DecodeString(573446);
            tableMapping.DataSetTable = Resources2.StringTable.DecodeString(573460);
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573494), Resources2.StringTable.DecodeString(573502));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573510), Resources2.StringTable.DecodeString(573524));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573538), Resources2.StringTable.DecodeString(573560));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573582), Resources2.StringTable.DecodeString(573604));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573626), Resources2.StringTable.DecodeString(573646));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573666), Resources2.StringTable.DecodeString(573720));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573774), Resources2.StringTable.DecodeString(573822));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573870), Resources2.StringTable.DecodeString(573924));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(573978), Resources2.StringTable.DecodeString(574022));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574066), Resources2.StringTable.DecodeString(574106));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574146), Resources2.StringTable.DecodeString(574194));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574242), Resources2.StringTable.DecodeString(574272));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574302), Resources2.StringTable.DecodeString(574328));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574354), Resources2.StringTable.DecodeString(574386));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574418), Resources2.StringTable.DecodeString(574460));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574502), Resources2.StringTable.DecodeString(574538));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574574), Resources2.StringTable.DecodeString(574620));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574666), Resources2.StringTable.DecodeString(574700));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574734), Resources2.StringTable.DecodeString(574778));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574822), Resources2.StringTable.DecodeString(574844));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574866), Resources2.StringTable.DecodeString(574892));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574918), Resources2.StringTable.DecodeString(574954));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(574990), Resources2.StringTable.DecodeString(575026));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575062), Resources2.StringTable.DecodeString(575098));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575134), Resources2.StringTable.DecodeString(575170));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575206), Resources2.StringTable.DecodeString(575242));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575278), Resources2.StringTable.DecodeString(575314));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575350), Resources2.StringTable.DecodeString(575386));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575422), Resources2.StringTable.DecodeString(575458));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575494), Resources2.StringTable.DecodeString(575530));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575566), Resources2.StringTable.DecodeString(575602));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575638), Resources2.StringTable.DecodeString(575674));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575710), Resources2.StringTable.DecodeString(575746));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575782), Resources2.StringTable.DecodeString(575818));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575854), Resources2.StringTable.DecodeString(575890));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575926), Resources2.StringTable.DecodeString(575962));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(575998), Resources2.StringTable.DecodeString(576034));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576070), Resources2.StringTable.DecodeString(576106));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576142), Resources2.StringTable.DecodeString(576178));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576214), Resources2.StringTable.DecodeString(576236));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576258), Resources2.StringTable.DecodeString(576278));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576298), Resources2.StringTable.DecodeString(576330));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576362), Resources2.StringTable.DecodeString(576398));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576434), Resources2.StringTable.DecodeString(576460));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576486), Resources2.StringTable.DecodeString(576518));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576550), Resources2.StringTable.DecodeString(576596));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576642), Resources2.StringTable.DecodeString(576670));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576698), Resources2.StringTable.DecodeString(576736));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576774), Resources2.StringTable.DecodeString(576826));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576878), Resources2.StringTable.DecodeString(576924));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(576970), Resources2.StringTable.DecodeString(577022));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(577074), Resources2.StringTable.DecodeString(577140));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(577206), Resources2.StringTable.DecodeString(577224));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(577242), Resources2.StringTable.DecodeString(577274));
            tableMapping.ColumnMappings.Add(Resources2.StringTable.DecodeString(577306), Resources2.StringTable.DecodeString(577348));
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
            this._commandCollection[0].CommandText = Resources2.StringTable.DecodeString(577390);
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::VistaDB.Provider.VistaDBParameter param = new global::VistaDB.Provider.VistaDBParameter();
            param.ParameterName = Resources2.StringTable.DecodeString(580758);
            param.DbType = global::System.Data.DbType.Int64;
            param.Size = 8;
            param.SourceColumn = Resources2.StringTable.DecodeString(580792);
            param.SourceVersion = global::System.Data.DataRowVersion.Current;
            this._commandCollection[0].Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int Fill(Masterdata.MasterdataDataSet.ColumnNames dataTable, long id) {
            this.DataAdapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.Common.DbParameter)(this.DataAdapter.SelectCommand.Parameters[0])).Value = ((long)(id));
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
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual Masterdata.MasterdataDataSet.ColumnNames GetData(long id) {
            this.DataAdapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.Common.DbParameter)(this.DataAdapter.SelectCommand.Parameters[0])).Value = ((long)(id));
            Masterdata.MasterdataDataSet.ColumnNames dataTable = new Masterdata.MasterdataDataSet.ColumnNames();
            this.DataAdapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
