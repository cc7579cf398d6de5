/*
 * Tree list that swaps in CustomTreeListViewInfo so that class computes its row layout.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;
using TreeListViews;

namespace TreeListControls
{
    public class CustomTreeList : TreeList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override TreeListViewInfo CreateViewInfo()
        {
            return new CustomTreeListViewInfo(this);
        }

    }
}
