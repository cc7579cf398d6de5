// Stand-in for DevExpress: GridControl (a DataGridView that shows its DataSource through the main view's visible columns), summaries and localizer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.CellFormatting += (s, e) => (mainView as ColumnView)?.OnCellFormatting(e);
            Grid.CellMouseClick += (s, e) => (mainView as ColumnView)?.OnCellMouseClick(e);
            Grid.RowPrePaint += (s, e) => (mainView as Views.Grid.GridView)?.OnRowPrePaint(e);
            Grid.RowPostPaint += (s, e) => (mainView as Views.Grid.GridView)?.OnRowPostPaint(e);
            Controls.Add(Grid);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public XtraEditors.Repository.PersistentRepository ExternalRepository { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                RefreshDataSource();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        void RefreshDataSource()
        {
            if (mainView != null) mainView.Populate();
        }

        public void BeginInit() { }
        public void EndInit() { RefreshDataSource(); }
    }

    public class GridSummaryItem
    {
        public string FieldName { get; set; } = string.Empty;
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        // Rows are not shown in groups, so the item is kept for the view's CustomSummaryCalculate handlers and counts only.
        public GridSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
        {
            var item = new GridSummaryItem { FieldName = fieldName };
            Add(item);
            return item;
        }
    }

}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { }

    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}
