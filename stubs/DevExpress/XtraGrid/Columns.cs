// Stand-in for DevExpress: grid columns and their collection (plain holders read by the views).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;
        internal ColumnView View { get; set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public int Width { get; set; }
        public int GroupIndex { get; set; } = -1;
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public void BestFit()
        {
            DataGridViewColumn c = View?.Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(g => g.Tag == this);
            if (c != null) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; Width = c.Width; c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet; }
        }
        public void Group() { if (GroupIndex < 0) GroupIndex = View == null ? 0 : View.Columns.Count(c => c.GroupIndex >= 0); }
        internal string GetCaption() { return !OptionsColumn.ShowCaption ? string.Empty : string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible) - 1; if (!value) visibleIndex = -1; View?.Populate(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.Populate(); }
        }
    }

    public class GridColumnImageOptions { public int ImageIndex { get; set; } = -1; }
    public class OptionsColumn { public bool ShowCaption { get; set; } = true; }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        protected internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public new void Add(GridColumn column) { column.View = view; base.Add(column); }
        public new void AddRange(IEnumerable<GridColumn> columns) { foreach (GridColumn c in columns) Add(c); view.Populate(); }
    }
}
