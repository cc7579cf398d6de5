using System;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

namespace OrderProductTableAdapters {
    using System.Runtime.CompilerServices;
    using VistaDB.Provider;
    using System.Data.Common;

    [ToolboxItem(true)]
    [DataObjectAttribute(true)]
    [DesignerCategoryAttribute("code")]
    [HelpKeywordAttribute("vs.data.TableAdapter")]
    [DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class DataTableAdapter : Component {
        
        private VistaDBDataAdapter _adapter;
        private VistaDBConnection _connection;
        private VistaDBTransaction _transaction;
        private VistaDBCommand[] _commandCollection;
        private bool _clearBeforeFill;
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public DataTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected internal VistaDBDataAdapter Adapter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal VistaDBConnection Connection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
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
                for (int i = 0; (i < this.Commands.Length); i = (i + 1)) {
                    if ((this.Commands[i] != null)) {
                        this.Commands[i].Connection = value;
                    }
                }
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal VistaDBTransaction Transaction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._transaction;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._transaction = value;
                for (int i = 0; (i < this.Commands.Length); i = (i + 1)) {
                    this.Commands[i].Transaction = this._transaction;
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
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected VistaDBCommand[] Commands {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool ClearBeforeFill {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._clearBeforeFill;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitAdapter() {
            this._adapter = new VistaDBDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "VesselParameters";
            tableMapping.DataSetTable = "VesselData";
            tableMapping.ColumnMappings.Add("VesselNumber", "VesselNumber");
            tableMapping.ColumnMappings.Add("VesselName", "VesselName");
            tableMapping.ColumnMappings.Add("VesselDescription", "VesselDescription");
            this.Adapter.TableMappings.Add(tableMapping);
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitConnection() {
            this._connection = new VistaDBConnection();
            this._connection.ConnectionString = global::MelvaRa.Data.Properties.Settings.Default.ConnectionStringMelvaRa;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitCommandCollection() {
            this._commandCollection = new VistaDBCommand[1];
            this._commandCollection[0] = new VistaDBCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT VesselNumber, VesselName, VesselDescription FROM VesselParameters";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [HelpKeywordAttribute("vs.data.TableAdapter")]
        [DataObjectMethodAttribute(DataObjectMethodType.Fill, true)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int Fill(global::Models.OrdersDataSet.ProductsTable dataTable) {
            this.Adapter.SelectCommand = this.Commands[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [HelpKeywordAttribute("vs.data.TableAdapter")]
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual global::Models.OrdersDataSet.ProductsTable GetData() {
            this.Adapter.SelectCommand = this.Commands[0];
            global::Models.OrdersDataSet.ProductsTable dataTable = new global::Models.OrdersDataSet.ProductsTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
