// Stand-in for DevExpress: tree list nodes, columns and node operations (hold values, check and expand state).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly Dictionary<TreeListColumn, object> Values = new Dictionary<TreeListColumn, object>();
        internal readonly TreeNode View = new TreeNode();
        CheckState checkState;
        bool expanded;

        internal TreeListNode(TreeList treeList, int id, TreeListNode parent)
        {
            TreeList = treeList; Id = id; ParentNode = parent;
            Nodes = new TreeListNodes(treeList);
            View.Tag = this;
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public object GetValue(object column)
        {
            TreeListColumn c = TreeList.ColumnOf(column);
            return c != null && Values.TryGetValue(c, out object v) ? v : null;
        }

        public void SetValue(object column, object value)
        {
            TreeListColumn c = TreeList.ColumnOf(column);
            if (c == null) return;
            Values[c] = value;
            TreeList.OnNodeChanged(this, c);
        }

        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public string GetDisplayText(object column) { return TreeList.GetDisplayText(this, TreeList.ColumnOf(column)); }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; if (value) View.Expand(); else View.Collapse(); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; TreeList.SetViewChecked(this, value == CheckState.Checked); }
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }

        internal TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i < Owner.Count - 1 ? Owner[i + 1] : null; } }

        public void Expand() { Expanded = true; }
    }

    public class TreeListNodes : List<TreeListNode>
    {
        readonly TreeList treeList;
        internal TreeListNodes(TreeList treeList) { this.treeList = treeList; }
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public new void Clear() { foreach (TreeListNode n in this.ToList()) treeList.DeleteNode(n); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
    }

    public class TreeListNodesIterator
    {
        readonly TreeList treeList;
        internal TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }
        public void DoOperation(TreeListOperation operation) { Walk(operation, treeList.Nodes); }
        public void DoLocalOperation(TreeListOperation operation, TreeListNodes nodes) { Walk(operation, nodes); }

        static bool Walk(TreeListOperation operation, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes.ToList())
            {
                operation.Execute(n);
                if (operation.NeedsVisitChildren(n) && !Walk(operation, n.Nodes)) return false;
            }
            return true;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListColumn
    {
        bool visible;
        int visibleIndex = -1;
        internal TreeList TreeList { get; set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public string ToolTip { get; set; } = string.Empty;
        public FixedStyle Fixed { get; set; }
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceHeader { get; } = new Utils.AppearanceObject();
        public Utils.FormatInfo Format { get; } = new Utils.FormatInfo();
        public TreeListColumnImageOptions ImageOptions { get; } = new TreeListColumnImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public SummaryItemType SummaryFooter { get; set; }
        public SummaryItemType RowFooterSummary { get; set; }
        public string SummaryFooterStrFormat { get; set; } = string.Empty;
        public Data.UnboundColumnType UnboundType { get; set; }
        internal string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c.visible) - 1; if (!value) visibleIndex = -1; TreeList?.RefreshView(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; TreeList?.RefreshView(); }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
        public new void Add(TreeListColumn column) { column.TreeList = treeList; base.Add(column); }
        public new void AddRange(IEnumerable<TreeListColumn> columns) { foreach (TreeListColumn c in columns) Add(c); treeList.RefreshView(); }
    }

    public class TreeListBand
    {
    }
}
