/*
 * Reshapes each tree list row after the base layout so that, from a level-dependent cell onward,
 * all remaining cells merge into one wide cell. Rows at level 0 or 2 merge from the second cell,
 * level 1 rows merge from the first, and deeper levels keep the standard layout. Vertical and
 * fixed grid lines that start at or to the right of the merged cell's value area are removed.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace TreeListViews
{
    public class CustomTreeListViewInfo : TreeListViewInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomTreeListViewInfo(TreeList tl) : base(tl) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CalcRowCellsInfo(RowInfo res)
        {
            base.CalcRowCellsInfo(res);
            if (res.Cells.Count == 0) return;
            int i = -1;
            switch (res.Level)
            {
                case 0:
                    i = 1;
                    break;
                case 1:
                    i = 0;
                    break;
                case 2:
                    i = 1;
                    break;
            }
            if (i == -1 || i >= res.Cells.Count) return;
            CellInfo first = res.Cells[i], last = res.Cells[res.Cells.Count - 1];
            // Iterating backward means RemoveAt never shifts lines that have not yet been visited.
            for (int n = res.Lines.Count - 1; n >= 0; n--)
            {
                LineInfo line = res.Lines[n];
                if (line.Appearance == PaintAppearance.VertLine ||
                    line.Appearance == PaintAppearance.FixedLine)
                {
                    if (line.Bounds.X >= first.CellValueRect.X)
                        res.Lines.RemoveAt(n);
                }
            }
            // The merged cell spans from its own left edge to the last cell's right edge at the
            // first cell's height. Inflate(-1, -1) then trims one pixel per side: x 100 to right
            // 400 becomes x 101 with width 298.
            var firstBound = new Rectangle(first.Bounds.X, first.Bounds.Y,
                                           last.Bounds.Right - first.Bounds.X, first.Bounds.Height);
            firstBound.Inflate(-1, -1);
            // Removes exactly the cells after the merged one, which number count minus i minus 1.
            res.Cells.RemoveRange(i + 1, res.Cells.Count - i - 1);
            first.SetBounds(firstBound, Padding.Empty);
            // Recomputes the cell's inner layout for its widened bounds.
            UpdateCellInfo(first, first.RowInfo.Node, false, false);
        }
    }
}
