// Stand-in for DevExpress: TreeList (columns and unbound nodes shown in a TreeView a user can select and check; raises the node events the code handles).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        internal readonly TreeView Tree = new TreeView();
        TreeListNode focusedNode;
        TreeListViewInfo viewInfo;
        int nextId;
        int updateLevel;
        bool syncing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView(Tree);
            Nodes = new TreeListNodes(this);
            NodesIterator = new TreeListNodesIterator(this);
            Tree.Dock = DockStyle.Fill;
            Tree.HideSelection = false;
            Tree.AfterSelect += (s, e) => { if (!syncing) FocusedNode = (TreeListNode)e.Node.Tag; };
            Tree.BeforeCheck += OnTreeBeforeCheck;
            Tree.AfterCheck += OnTreeAfterCheck;
            Tree.AfterExpand += (s, e) => { if (!syncing) SetExpanded((TreeListNode)e.Node.Tag, true); };
            Tree.AfterCollapse += (s, e) => { if (!syncing) SetExpanded((TreeListNode)e.Node.Tag, false); };
            Tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                Tree.SelectedNode = e.Node;
                Point pt = PointToClient(Tree.PointToScreen(e.Location));
                var args = new PopupMenuShowingEventArgs(CalcHitInfo(pt));
                PopupMenuShowing?.Invoke(this, args);
                if (args.Menu.Items.Count > 0) args.Menu.ShowPopup(this, pt);
            };
            Tree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            Tree.DrawNode += OnTreeDrawNode;
            Controls.Add(Tree);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public List<TreeListNode> Selection { get; } = new List<TreeListNode>();
        public string KeyFieldName { get; set; } = string.Empty;
        public string ParentFieldName { get; set; } = string.Empty;
        public object SelectImageList { get { return Tree.ImageList; } set { Tree.ImageList = value as ImageList; } }
        public object ColumnsImageList { get; set; }
        public object HtmlImages { get; set; }
        public Utils.ToolTipController ToolTipController { get; set; }
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new TreeListOptionsScrollAnnotations();
        public int RowHeight { get { return Tree.ItemHeight; } set { if (value > 0) Tree.ItemHeight = value; } }
        public int TreeLevelWidth { get { return Tree.Indent; } set { Tree.Indent = value; } }
        public int LeftCoord { get; set; }
        // No print engine stands behind the tree list.
        public bool IsPrintingAvailable { get { return false; } }
        public void ShowPrintPreview() { }
        public void BestFitColumns() { }
        public void CancelCurrentEdit() { }
        public void LockReloadNodes() { BeginUpdate(); }
        public void UnlockReloadNodes() { EndUpdate(); }
        public event CancelEventHandler ShowingEditor;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetStateImageEventHandler GetStateImage;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        // No row indicator is drawn beside the nodes, so this is kept for the handlers only.
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;
        public event CalcNodeHeightEventHandler CalcNodeHeight;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEditForEditing;
        public event EventHandler<TreeListCustomScrollAnnotationsEventArgs> CustomScrollAnnotation;
        public event EventHandler<TreeListScrollAnnotationsStyleEventArgs> ScrollAnnotationsStyle;

        public TreeListViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        protected virtual TreeListViewInfo CreateViewInfo() { return new TreeListViewInfo(this); }

        internal TreeListColumn ColumnOf(object column)
        {
            if (column is TreeListColumn c) return c;
            if (column is string s) return Columns[s];
            if (column is int i) return i >= 0 && i < Columns.Count ? Columns[i] : null;
            return null;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, CheckState.Unchecked); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, CheckState checkState) { return AppendNode(nodeData, FindNodeByID(parentNodeId), checkState); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            var node = AppendNode(nodeData, parentNodeId);
            node.View.ImageIndex = imageIndex; node.View.SelectedImageIndex = selectImageIndex;
            if (!Tree.CheckBoxes && stateImageIndex >= 0) node.View.StateImageIndex = stateImageIndex;
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState)
        {
            var node = new TreeListNode(this, nextId++, parentNode);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.Values[Columns[i]] = values[i];
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            (parentNode == null ? Tree.Nodes : parentNode.View.Nodes).Add(node.View);
            node.CheckState = checkState;
            UpdateView(node);
            return node;
        }

        internal void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            node.Owner.Remove(node);
            node.View.Remove();
            Selection.Remove(node);
            if (focusedNode != null && (focusedNode == node || IsChildOf(focusedNode, node))) FocusedNode = null;
            if (Nodes.Count == 0) nextId = 0;
        }

        static bool IsChildOf(TreeListNode node, TreeListNode parent)
        {
            for (TreeListNode n = node.ParentNode; n != null; n = n.ParentNode) if (n == parent) return true;
            return false;
        }

        public void ClearNodes() { Nodes.Clear(); }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                focusedNode = value;
                Selection.Clear();
                if (value != null) Selection.Add(value);
                syncing = true;
                Tree.SelectedNode = value?.View;
                syncing = false;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(value));
            }
        }

        public TreeListColumn FocusedColumn { get; set; }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public void MoveFirst() { FocusedNode = Nodes.FirstNode; }
        public void ClearSelection() { Selection.Clear(); }
        public void SelectNode(TreeListNode node) { if (node != null && !Selection.Contains(node)) Selection.Add(node); }
        public void UnselectNode(TreeListNode node) { Selection.Remove(node); }

        public List<TreeListNode> GetAllCheckedNodes() { return GetNodeList().Where(n => n.Checked).ToList(); }

        public TreeListNode FindNode(Predicate<TreeListNode> match) { return GetNodeList().FirstOrDefault(n => match(n)); }
        TreeListNode FindNodeByID(int id) { return GetNodeList().FirstOrDefault(n => n.Id == id); }

        public TreeListNode FindNodeByKeyID(object key)
        {
            if (key == null) return null;
            TreeListColumn keyColumn = Columns[KeyFieldName];
            return GetNodeList().FirstOrDefault(n => keyColumn == null ? key.Equals(n.Id) : key.Equals(n.GetValue(keyColumn)));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return GetNodeList().FirstOrDefault(n => Equals(n.GetValue(fieldName), value)); }

        public List<TreeListNode> GetNodeList()
        {
            var list = new List<TreeListNode>();
            Action<TreeListNodes> add = null;
            add = nodes => { foreach (TreeListNode n in nodes) { list.Add(n); add(n.Nodes); } };
            add(Nodes);
            return list;
        }

        List<TreeListNode> VisibleNodes()
        {
            var list = new List<TreeListNode>();
            Action<TreeListNodes> add = null;
            add = nodes => { foreach (TreeListNode n in nodes) { list.Add(n); if (n.Expanded) add(n.Nodes); } };
            add(Nodes);
            return list;
        }

        public int GetVisibleIndexByNode(TreeListNode node) { return node == null ? -1 : VisibleNodes().IndexOf(node); }
        public TreeListNode GetNodeByVisibleIndex(int index) { List<TreeListNode> v = VisibleNodes(); return index >= 0 && index < v.Count ? v[index] : null; }
        public void MovePrev() { TreeListNode n = GetNodeByVisibleIndex(GetVisibleIndexByNode(FocusedNode) - 1); if (n != null) FocusedNode = n; }
        public void MoveNext() { TreeListNode n = GetNodeByVisibleIndex(GetVisibleIndexByNode(FocusedNode) + 1); if (n != null) FocusedNode = n; }

        public int TopVisibleNodeIndex
        {
            get { return Tree.TopNode == null ? 0 : GetVisibleIndexByNode((TreeListNode)Tree.TopNode.Tag); }
            set { TreeListNode n = GetNodeByVisibleIndex(value); if (n != null) Tree.TopNode = n.View; }
        }

        public void ExpandAll() { foreach (TreeListNode n in GetNodeList()) n.Expanded = true; }
        public void CollapseAll() { foreach (TreeListNode n in GetNodeList()) n.Expanded = false; }

        void SetExpanded(TreeListNode node, bool expanded)
        {
            node.Expanded = expanded;
            ViewInfo.Calc(VisibleNodes());
        }

        public void BeginUpdate() { updateLevel++; Tree.BeginUpdate(); }
        public void EndUpdate() { Tree.EndUpdate(); if (--updateLevel == 0) RefreshView(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { RefreshView(); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeNode view = Tree.GetNodeAt(Tree.PointToClient(PointToScreen(pt)));
            var node = view?.Tag as TreeListNode;
            return new TreeListHitInfo(node, node == null ? HitInfoType.None : HitInfoType.Cell);
        }

        public void ExportToXlsx(string filePath)
        {
            XtraGrid.XlsxTable.Write(filePath, Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.GetCaption()).ToList(),
                GetNodeList().Select(n => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => GetDisplayText(n, c)).ToList()));
        }

        internal void RefreshView()
        {
            if (updateLevel > 0) return;
            foreach (TreeListNode n in GetNodeList()) UpdateView(n);
            ViewInfo.Calc(VisibleNodes());
        }

        internal void OnNodeChanged(TreeListNode node, TreeListColumn column)
        {
            if (updateLevel == 0) UpdateView(node);
        }

        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            if (column == null) return string.Empty;
            var e = new GetNodeDisplayValueEventArgs(node, column, node.GetValue(column));
            GetNodeDisplayValue?.Invoke(this, e);
            return column.Format.GetDisplayText(e.Value);
        }

        void UpdateView(TreeListNode node)
        {
            if (updateLevel > 0) return;
            node.View.Text = string.Join("  ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => GetDisplayText(node, c)));
            var select = new GetSelectImageEventArgs(node, node.View.ImageIndex);
            GetSelectImage?.Invoke(this, select);
            node.View.ImageIndex = node.View.SelectedImageIndex = select.NodeImageIndex;
            var state = new GetStateImageEventArgs(node, -1);
            GetStateImage?.Invoke(this, state);
            if (!Tree.CheckBoxes && state.NodeImageIndex >= 0) node.View.StateImageIndex = state.NodeImageIndex;
        }

        // Each cell of the node's row is drawn through CustomDrawNodeCell, then by default.
        void OnTreeDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node != null && ViewInfo.RowsInfo[node] == null) ViewInfo.Calc(VisibleNodes());
            RowInfo row = node == null ? null : ViewInfo.RowsInfo[node];
            if (row == null || e.Bounds.IsEmpty) { e.DrawDefault = true; return; }
            int x = e.Bounds.X;
            var cache = new Utils.Drawing.GraphicsCache(e.Graphics);
            foreach (CellInfo cell in row.Cells)
            {
                XtraEditors.ViewInfo.BaseEditViewInfo info = cell.EditorViewInfo;
                info.Bounds = new Rectangle(x, e.Bounds.Y, cell.Bounds.Width, e.Bounds.Height);
                x += cell.Bounds.Width;
                info.PaintAppearance = new Utils.AppearanceObject();
                info.PaintAppearance.Assign(cell.Column.AppearanceCell);
                if ((e.State & TreeNodeStates.Selected) != 0) info.PaintAppearance.BackColor = SystemColors.Highlight;
                var args = new CustomDrawNodeCellEventArgs(row.Node, cell.Column, cache, info);
                CustomDrawNodeCell?.Invoke(this, args);
                if (!args.Handled) args.DefaultDraw();
            }
        }

        internal void SetViewChecked(TreeListNode node, bool value)
        {
            syncing = true;
            node.View.Checked = value;
            syncing = false;
        }

        void OnTreeBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing) return;
            var node = (TreeListNode)e.Node.Tag;
            var args = new CheckNodeEventArgs(node, node.CheckState);
            BeforeCheckNode?.Invoke(this, args);
            e.Cancel = !args.CanCheck;
        }

        void OnTreeAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (syncing) return;
            var node = (TreeListNode)e.Node.Tag;
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (TreeListNode child in GetNodeList().Where(n => IsChildOf(n, node))) child.CheckState = node.CheckState;
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode)
                    p.CheckState = p.Nodes.All(n => n.CheckState == CheckState.Checked) ? CheckState.Checked
                        : p.Nodes.All(n => n.CheckState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
            }
        }
    }
}
