// Stand-in for DevExpress: tree list event arguments, handlers, hit info and view info holders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum HitInfoType { None, Cell, Button, Column, Row, StateImage, SelectImage, Empty }
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState) : base(node) { PrevState = prevState; }
        public CheckState PrevState { get; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class GetNodeDisplayValueEventArgs : NodeEventArgs
    {
        public GetNodeDisplayValueEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; set; }
    }
    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int imageIndex) : base(node) { NodeImageIndex = imageIndex; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node, int imageIndex) : base(node) { NodeImageIndex = imageIndex; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class CalcNodeHeightEventArgs : NodeEventArgs
    {
        public CalcNodeHeightEventArgs(TreeListNode node, int height) : base(node) { NodeHeight = height; }
        public int NodeHeight { get; set; }
    }
    public delegate void CalcNodeHeightEventHandler(object sender, CalcNodeHeightEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column) : base(node) { Column = column; }
        public TreeListColumn Column { get; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Utils.Drawing.GraphicsCache cache, XtraEditors.ViewInfo.BaseEditViewInfo info)
        {
            Node = node; Column = column; CellValue = node.GetValue(column); CellText = info.DisplayText; Bounds = info.Bounds; Cache = cache; EditViewInfo = info;
        }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue { get; }
        public string CellText { get; set; }
        public Rectangle Bounds { get; }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Utils.AppearanceObject Appearance { get { return EditViewInfo.PaintAppearance; } }
        public XtraEditors.ViewInfo.BaseEditViewInfo EditViewInfo { get; }
        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            EditViewInfo.DisplayText = CellText;
            EditViewInfo.FillBackground = true;
            EditViewInfo.Painter.Draw(new XtraEditors.Drawing.ControlGraphicsInfoArgs(EditViewInfo, Cache, Bounds));
            Handled = true;
        }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class IndicatorArgs { public string DisplayText { get; set; } = string.Empty; }

    public class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int ImageIndex { get; set; } = -1;
        public IndicatorArgs IndicatorArgs { get; } = new IndicatorArgs();
    }
    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListHitInfo hitInfo) { HitInfo = hitInfo; }
        public TreeListHitInfo HitInfo { get; }
        public Utils.Menu.DXPopupMenu Menu { get; } = new Utils.Menu.DXPopupMenu();
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListHitInfo(TreeListNode node, HitInfoType hitInfoType) { Node = node; HitInfoType = hitInfoType; }
        public TreeListNode Node { get; }
        public HitInfoType HitInfoType { get; }
        public bool InRow { get { return Node != null; } }
    }

    public class TreeListScrollAnnotationInfo
    {
        public TreeListNode Node { get; set; }
        public Color Color { get; set; }
    }

    public class TreeListCustomScrollAnnotationsEventArgs : EventArgs
    {
        public List<TreeListScrollAnnotationInfo> Annotations { get; set; }
    }

    public class TreeListScrollAnnotationsStyleEventArgs : EventArgs
    {
        public TreeListScrollAnnotationsStyleEventArgs(XtraEditors.Annotations.ScrollAnnotationKind kind, Color color) { Kind = kind; Color = color; }
        public XtraEditors.Annotations.ScrollAnnotationKind Kind { get; }
        public Color Color { get; set; }
    }

    public class LineInfo
    {
        public Rectangle Bounds { get; set; }
        public Utils.AppearanceObject Appearance { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellInfo
    {
        internal CellInfo(RowInfo row, TreeListColumn column, Rectangle bounds) { RowInfo = row; Column = column; SetBounds(bounds, Padding.Empty); }
        public RowInfo RowInfo { get; }
        public TreeListColumn Column { get; }
        public Rectangle Bounds { get; private set; }
        public Rectangle CellValueRect { get; private set; }
        public XtraEditors.ViewInfo.BaseEditViewInfo EditorViewInfo { get; internal set; }
        public void SetBounds(Rectangle bounds, Padding padding)
        {
            Bounds = bounds;
            CellValueRect = Rectangle.FromLTRB(bounds.Left + padding.Left, bounds.Top + padding.Top, bounds.Right - padding.Right, bounds.Bottom - padding.Bottom);
        }
    }

    public class RowInfo
    {
        internal RowInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int Level { get { return Node.Level; } }
        internal Rectangle Bounds { get; set; }
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
        public List<LineInfo> Lines { get; } = new List<LineInfo>();
    }

    public class RowsInfo
    {
        public List<RowInfo> Rows { get; } = new List<RowInfo>();
        public RowInfo this[TreeListNode node] { get { return Rows.Find(r => r.Node == node); } }
    }

    public class ViewRects
    {
        public Rectangle Rows { get; internal set; }
    }

    // Lays out one row a visible node with a cell a visible column (widths as set) and a separator line after each cell.
    public class TreeListViewInfo
    {
        public TreeListViewInfo(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public RowsInfo RowsInfo { get; } = new RowsInfo();
        public ViewRects ViewRects { get; } = new ViewRects();
        public TreeListAppearanceCollection PaintAppearance { get { return TreeList.Appearance; } }

        internal void Calc(List<TreeListNode> nodes)
        {
            RowsInfo.Rows.Clear();
            ViewRects.Rows = TreeList.ClientRectangle;
            int height = TreeList.RowHeight, y = 0;
            foreach (TreeListNode node in nodes)
            {
                var row = new RowInfo(node) { Bounds = new Rectangle(0, y, ViewRects.Rows.Width, height) };
                RowsInfo.Rows.Add(row);
                CalcRowCellsInfo(row);
                y += height;
            }
        }

        protected virtual void CalcRowCellsInfo(RowInfo ri)
        {
            int x = ri.Bounds.X + TreeList.TreeLevelWidth * (ri.Level + 1);
            foreach (TreeListColumn c in TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var cell = new CellInfo(ri, c, new Rectangle(x, ri.Bounds.Y, c.Width, ri.Bounds.Height));
                UpdateCellInfo(cell, ri.Node, false, false);
                ri.Cells.Add(cell);
                x += c.Width;
                ri.Lines.Add(new LineInfo { Bounds = new Rectangle(x - 1, ri.Bounds.Y, 1, ri.Bounds.Height), Appearance = c.Fixed == FixedStyle.None ? PaintAppearance.VertLine : PaintAppearance.FixedLine });
            }
        }

        protected virtual void UpdateCellInfo(CellInfo cell, TreeListNode node, bool canFocused, bool calcEditInfo)
        {
            cell.EditorViewInfo = new XtraEditors.ViewInfo.BaseEditViewInfo { Bounds = cell.CellValueRect, DisplayText = TreeList.GetDisplayText(node, cell.Column) };
        }
    }
}
