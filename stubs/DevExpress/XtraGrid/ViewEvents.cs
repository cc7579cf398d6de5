// Stand-in for DevExpress: event arguments and handlers of the grid views.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            Column = column; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public RowClickEventArgs(System.Windows.Forms.MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public Utils.Drawing.IndicatorKind Kind { get; set; }
        public string DisplayText { get; set; } = string.Empty;
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Utils.Drawing.IndicatorKind kind) { RowHandle = rowHandle; Info.Kind = kind; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class CustomRowCellEventArgs : EventArgs
    {
        public CustomRowCellEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);

    public class CustomRowCellEditEventArgs : CustomRowCellEventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, XtraEditors.Repository.RepositoryItem item) : base(rowHandle, column) { RepositoryItem = item; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }

    public class FilterPopupEventArgs : EventArgs
    {
        public FilterPopupEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    public class FilterPopupCheckedListBoxEventArgs : FilterPopupEventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(GridColumn column, XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit comboBox) : base(column) { CheckedComboBox = comboBox; }
        public XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit CheckedComboBox { get; }
    }

    public class GridScrollAnnotationInfo
    {
        public int RowHandle { get; set; }
        public Color Color { get; set; }
    }

    public class GridCustomScrollAnnotationsEventArgs : EventArgs
    {
        public List<GridScrollAnnotationInfo> Annotations { get; set; }
    }

    public class GridScrollAnnotationsStyleEventArgs : EventArgs
    {
        public GridScrollAnnotationsStyleEventArgs(XtraEditors.Annotations.ScrollAnnotationKind kind, Color color) { Kind = kind; Color = color; }
        public XtraEditors.Annotations.ScrollAnnotationKind Kind { get; }
        public Color Color { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // Named by a using directive only.
    public class GridHitInfo { }
}
