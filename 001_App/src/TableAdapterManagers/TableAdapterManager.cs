using System;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections;
using System.Windows.Forms;

namespace TableAdapterManagers {
    using System.Runtime.CompilerServices;

    [ToolboxItem(true)]
    [DesignerCategoryAttribute("code")]
    [HelpKeywordAttribute("vs.data.TableAdapterManager")]
    [DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public partial class TableAdapterManager : Component {
        
        private UpdateOrderOption _updateOrder;
        
        private bool _useTransactions;
        
        private IDbConnection _connection;
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public UpdateOrderOption UpdateOrder {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._updateOrder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._updateOrder = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool UseTransactions {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this._useTransactions;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._useTransactions = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [BrowsableAttribute(false)]
        public IDbConnection Connection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this._connection = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [BrowsableAttribute(false)]
        public int ManagedAdapterCount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int UpdateUpdatedRows(global::Models.OrdersDataSet dataSet, List<DataRow> allChangedRows, List<DataRow> allAddedRows) {
            return 0;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int UpdateInsertedRows(global::Models.OrdersDataSet dataSet, List<DataRow> allAddedRows) {
            return 0;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int UpdateDeletedRows(global::Models.OrdersDataSet dataSet, List<DataRow> allChangedRows) {
            return 0;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataRow[] GetRealUpdatedRows(DataRow[] updatedRows, System.Collections.Generic.List<DataRow> allAddedRows) {
            if (((updatedRows == null) 
                        || (updatedRows.Length < 1))) {
                return updatedRows;
            }
            if (((allAddedRows == null) 
                        || (allAddedRows.Count < 1))) {
                return updatedRows;
            }
            System.Collections.Generic.List<DataRow> realUpdatedRows = new System.Collections.Generic.List<DataRow>();
            for (int i = 0; (i < updatedRows.Length); i = (i + 1)) {
                DataRow row = updatedRows[i];
                if ((allAddedRows.Contains(row) == false)) {
                    realUpdatedRows.Add(row);
                }
            }
            return realUpdatedRows.ToArray();
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int UpdateAll(global::Models.OrdersDataSet dataSet) {
            if ((dataSet == null)) {
                throw new System.ArgumentNullException("dataSet");
            }
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            IDbConnection workConnection = this.Connection;
            if ((workConnection == null)) {
                throw new System.ApplicationException("TableAdapterManagerには接続が定義されていません");
            }
            bool workConnOpened = false;
            if (((workConnection.State & System.Data.ConnectionState.Broken) 
                        == System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            if ((workConnection.State == System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                workConnOpened = true;
            }
            IDbTransaction workTransaction = workConnection.BeginTransaction();
            if ((workTransaction == null)) {
                throw new System.ApplicationException("開始済みトランザクションを持つ接続が必要です");
            }
            System.Collections.Generic.List<DataRow> allChangedRows = new System.Collections.Generic.List<DataRow>();
            System.Collections.Generic.List<DataRow> allAddedRows = new System.Collections.Generic.List<DataRow>();
            System.Collections.Generic.List<DataAdapter> adaptersWithAcceptChangesDuringUpdate = new System.Collections.Generic.List<DataAdapter>();
            System.Int32 result = 0;
            DataSet backupDataSet = null;
            if (this.UseTransactions == true) {
                backupDataSet = new DataSet();
                backupDataSet.Merge(dataSet);
            }
            try {
                if ((this.UpdateOrder == global::TableAdapterManagers.TableAdapterManager.UpdateOrderOption.UpdateInsertDelete)) {
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                }
                else {
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                }
                result = (result + this.UpdateDeletedRows(dataSet, allChangedRows));
                workTransaction.Commit();
                if ((0 
                            < allAddedRows.Count)) {
                    System.Data.DataRow[] addedRows = new System.Data.DataRow[allAddedRows.Count];
                    allAddedRows.CopyTo(addedRows);
                    for (int i = 0; (i < addedRows.Length); i = (i + 1)) {
                        addedRows[i].AcceptChanges();
                    }
                }
                if ((0 
                            < allChangedRows.Count)) {
                    System.Data.DataRow[] changedRows = new System.Data.DataRow[allChangedRows.Count];
                    allChangedRows.CopyTo(changedRows);
                    for (int i = 0; (i < changedRows.Length); i = (i + 1)) {
                        changedRows[i].AcceptChanges();
                    }
                }
            }
            catch (System.Exception ex) {
                workTransaction.Rollback();
                if ((this.UseTransactions == true)) {
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    if ((0 
                                < allAddedRows.Count)) {
                        System.Data.DataRow[] addedRows = new System.Data.DataRow[allAddedRows.Count];
                        allAddedRows.CopyTo(addedRows);
                        for (int i = 0; (i < addedRows.Length); i = (i + 1)) {
                            DataRow row = addedRows[i];
                            row.AcceptChanges();
                            row.SetAdded();
                        }
                    }
                }
                throw ex;
            }
            finally {
                if ((workConnOpened == true)) {
                    workConnection.Close();
                }
                if ((0 
                            < adaptersWithAcceptChangesDuringUpdate.Count)) {
                    System.Data.Common.DataAdapter[] adapters = new System.Data.Common.DataAdapter[adaptersWithAcceptChangesDuringUpdate.Count];
                    adaptersWithAcceptChangesDuringUpdate.CopyTo(adapters);
                    for (int i = 0; (i < adapters.Length); i = (i + 1)) {
                        adapters[i].AcceptChangesDuringUpdate = true;
                    }
                }
            }
            return result;
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SortSelfReferenceRows(DataRow[] rows, DataRelation relation, bool childFirst) {
            Array.Sort(rows, new RowParentComparer(relation, childFirst));
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool MatchTableAdapterConnection(IDbConnection inputConnection) {
            if ((this._connection != null)) {
                return true;
            }
            if (((this.Connection == null) 
                        || (inputConnection == null))) {
                return true;
            }
            if ((string.Equals(this.Connection.ConnectionString, inputConnection.ConnectionString, StringComparison.Ordinal) == true)) {
                return true;
            }
            return false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TableAdapterManager() {
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public enum UpdateOrderOption {
            
            InsertUpdateDelete = 0,
            
            UpdateInsertDelete = 1,
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private class RowParentComparer : System.Collections.Generic.IComparer<global::System.Data.DataRow> {
            
            private System.Data.DataRelation _relation;
            
            private int _direction;
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal RowParentComparer(System.Data.DataRelation relation, bool childFirst) {
                this._relation = relation;
                if ((childFirst == true)) {
                    this._direction = -1;
                }
                else {
                    this._direction = 1;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private System.Data.DataRow GetRoot(DataRow row, out int distance) {
                System.Data.DataRow root = row;
                distance = 0;
                System.Collections.Generic.IDictionary<System.Data.DataRow, System.Data.DataRow> traversedRows = new System.Collections.Generic.Dictionary<DataRow, DataRow>();
                traversedRows[row] = row;
                System.Data.DataRow parent = row.GetParentRow(this._relation, System.Data.DataRowVersion.Default);
                while (((parent != null) 
                            && traversedRows.ContainsKey(parent) == false)) {
                    distance = (distance + 1);
                    root = parent;
                    traversedRows[parent] = parent;
                    parent = parent.GetParentRow(this._relation, System.Data.DataRowVersion.Default);
                }
                if ((distance == 0)) {
                    traversedRows.Clear();
                    traversedRows[row] = row;
                    parent = row.GetParentRow(this._relation, System.Data.DataRowVersion.Original);
                    while (((parent != null) 
                                && traversedRows.ContainsKey(parent) == false)) {
                        distance = (distance + 1);
                        root = parent;
                        traversedRows[parent] = parent;
                        parent = parent.GetParentRow(this._relation, System.Data.DataRowVersion.Original);
                    }
                }
                return root;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public int Compare(DataRow row1, DataRow row2) {
                if ((row1 == row2)) {
                    return 0;
                }
                if ((row1 == null)) {
                    return -1;
                }
                if ((row2 == null)) {
                    return 1;
                }
                int distance1 = 0;
                int distance2 = 0;
                System.Data.DataRow root1 = this.GetRoot(row1, out distance1);
                System.Data.DataRow root2 = this.GetRoot(row2, out distance2);
                if ((root1 == root2)) {
                    return (this._direction * distance1.CompareTo(distance2));
                }
                if (root1.Table.Rows.IndexOf(root1) < root2.Table.Rows.IndexOf(root2))
                {
                    return -1;
                }
                return 1;
            }
        }
    }
}
#pragma warning restore 1591
