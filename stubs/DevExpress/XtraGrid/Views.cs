// Stand-in for DevExpress: grid views (BaseView, ColumnView, GridView, BandedGridView, LayoutView) that show rows in the GridControl's DataGridView and keep focus, filter, grouping and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = string.Empty;
        public object Images { get; set; }
        internal object DataSource { get { return GridControl?.DataSource; } }
        internal DataGridView Grid { get { return GridControl?.Grid; } }
        internal virtual void Populate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }
        public void Clear() { view.ActiveFilterString = string.Empty; }
    }

    public class ColumnView : BaseView
    {
        internal const int AutoFilterRowHandle = -2147483646;
        string filter = string.Empty;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        public ViewFilter ActiveFilter { get; }
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        // The filter uses DataView.RowFilter syntax; it applies when the data source is a DataTable or DataView.
        internal string ActiveFilterString
        {
            get { return filter; }
            set { filter = value ?? string.Empty; ApplyFilter(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler ColumnFilterChanged;

        internal DataView DataView { get; private set; }

        internal override void Populate()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.DataSource = null;
            grid.Columns.Clear();
            foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var gc = new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.GetCaption(), Name = c.FieldName, Tag = c };
                if (c.Width > 0) gc.Width = c.Width;
                grid.Columns.Add(gc);
            }
            object source = DataSource;
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            DataView = source is DataTable t ? new DataView(t) : source as DataView;
            grid.DataSource = (object)DataView ?? source;
            ApplyFilter();
            OnPopulated();
        }

        internal virtual void OnPopulated() { }

        void ApplyFilter()
        {
            if (DataView == null) return;
            try { DataView.RowFilter = filter; } catch (Exception) { DataView.RowFilter = string.Empty; }
        }

        public int DataRowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }

        object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, Convert.ToString(value));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (CustomColumnDisplayText == null || e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            e.Value = GetRowCellDisplayText(e.RowIndex, c);
            e.FormattingApplied = true;
        }

        internal virtual void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c) || !(c.ColumnEdit is XtraEditors.Repository.RepositoryItemHyperLinkEdit link)) return;
            var args = new XtraEditors.Controls.OpenLinkEventArgs(GetRowCellValue(e.RowIndex, c));
            if (!link.RaiseOpenLink(this, args) && args.EditValue != null)
                try { System.Diagnostics.Process.Start(args.EditValue.ToString()); } catch (Exception) { }
        }

        public void CloseEditor() { Grid?.EndEdit(); }

        // Writes the visible columns and rows as they are shown (display texts, current filter).
        public void ExportToXlsx(string filePath, XtraPrinting.XlsxExportOptionsEx options)
        {
            List<GridColumn> cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            XlsxTable.Write(filePath, cols.Select(c => c.GetCaption()).ToList(),
                Enumerable.Range(0, DataRowCount).Select(r => (IList<string>)cols.Select(c => GetRowCellDisplayText(r, c)).ToList()));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class GridOptionsBehavior { public bool ReadOnly { get; set; } public bool SmartVertScrollBar { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        // No scroll annotation bar, filter popup or cell editor of its own is drawn, so these are kept for the handlers only.
        public event EventHandler<GridCustomScrollAnnotationsEventArgs> CustomScrollAnnotation;
        public event EventHandler<GridScrollAnnotationsStyleEventArgs> ScrollAnnotationsStyle;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;

        public int GroupCount { get { return Columns.Count(c => c.GroupIndex >= 0); } }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; }
        // Rows are not shown in groups, so every row stays visible.
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public bool IsFilterRow(int rowHandle) { return rowHandle == AutoFilterRowHandle; }

        internal override void OnPopulated()
        {
            Grid.ReadOnly = OptionsBehavior.ReadOnly;
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            Grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Grid.BackgroundColor = Appearance.Empty.BackColor.IsEmpty ? SystemColors.AppWorkspace : Appearance.Empty.BackColor;
            foreach (DataGridViewColumn c in Grid.Columns) c.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        internal override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                var args = new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex);
                RowClick?.Invoke(this, args);
                if (args.Handled) return;
            }
            base.OnCellMouseClick(e);
        }

        internal void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            if (RowStyle == null) return;
            var args = new RowStyleEventArgs(e.RowIndex);
            RowStyle(this, args);
            DataGridViewCellStyle style = Grid.Rows[e.RowIndex].DefaultCellStyle;
            if (!args.Appearance.ForeColor.IsEmpty) style.ForeColor = args.Appearance.ForeColor;
            if (!args.Appearance.BackColor.IsEmpty) style.BackColor = args.Appearance.BackColor;
        }

        internal void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !Grid.RowHeadersVisible) return;
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, Utils.Drawing.IndicatorKind.Row);
            CustomDrawRowIndicator(this, args);
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, Grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Grid.Font, r, args.Appearance.ForeColor.IsEmpty ? Grid.ForeColor : args.Appearance.ForeColor,
                (args.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridView : GridView
    {
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
    }

    public class BandedGridColumn : GridColumn
    {
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(BandedGridView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
    }

    public class GridBand
    {
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : Base.ColumnView { }
}
