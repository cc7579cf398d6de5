// Stand-in for DevExpress: DevExpress.XtraEditors editors with special drop-downs (CheckedComboBoxEdit, LookUpEdit, TreeListLookUpEdit, PopupContainerEdit, PopupGalleryEdit, DateEdit, ColorEdit, FontEdit, SearchControl).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down of check boxes; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        public override object EditValue
        {
            get { return Properties.GetCheckedValuesText(); }
            set
            {
                string old = Properties.GetCheckedValuesText();
                Properties.SetCheckedValues(value);
                if (old != Properties.GetCheckedValuesText()) { UpdateDisplay(); OnEditValueChanged(); }
            }
        }
        public override string Text { get { return Properties.GetDisplayText(EditValue); } set { EditValue = value; } }

        protected override Control CreatePopupControl()
        {
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * list.ItemHeight + 6;
            list.ItemCheck += (s, e) => { if (!Properties.Items[e.Index].Enabled) e.NewValue = e.CurrentValue; };
            return list;
        }
        protected override object PopupValue
        {
            get
            {
                if (list == null) return EditValue;
                return string.Join(Properties.SeparatorChar + " ", Properties.Items.Where((item, i) => list.GetItemCheckState(i) == CheckState.Checked).Select(i => Convert.ToString(i.Value, CultureInfo.InvariantCulture)));
            }
        }
        public override void ShowPopup() { base.ShowPopup(); }
    }

    /// <summary>Looks a value up in a data source: EditValue is the ValueMember, the text the DisplayMember.</summary>
    public class LookUpEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override IList PopupItems { get { return Properties.GetRows().Cast<object>().Select(r => (object)Properties.GetRowDisplayText(r)).ToList(); } }
        protected override object ValueAt(int index) { return Properties.GetRowValue(Properties.GetRows()[index]); }
        protected override int IndexOf(object value) { var rows = Properties.GetRows(); for (int i = 0; i < rows.Count; i++) if (Equals(Properties.GetRowValue(rows[i]), value)) return i; return -1; }
        public object GetSelectedDataRow() { int i = IndexOf(EditValue); return i < 0 ? null : Properties.GetRows()[i]; }
        public new object SelectedItem { get { return GetSelectedDataRow(); } }
    }

    /// <summary>A lookup whose drop-down shows the given TreeList.</summary>
    public class TreeListLookUpEdit : PopupBaseEdit
    {
        Control owner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTreeListLookUpEdit(); }
        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }
        protected override Control CreatePopupControl()
        {
            var tree = Properties.TreeList;
            if (tree == null) return null;
            owner = tree.Parent;
            tree.Visible = true;
            if (tree.Height < 200) tree.Height = 300;
            return tree;
        }
        protected override void OnPopupClosed(Control control) { RestoreParent(control, owner); }
        internal static void RestoreParent(Control control, Control owner)
        {
            if (control == null) return;
            control.Visible = false;
            if (owner != null && !owner.IsDisposed) owner.Controls.Add(control);
        }
    }

    /// <summary>A container of controls that a PopupContainerEdit shows as its drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>Shows its Properties.PopupControl in the drop-down.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control owner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        protected override Control CreatePopupControl()
        {
            var c = Properties.PopupControl;
            if (c == null) return null;
            c.OwnerEdit = this;
            owner = c.Parent;
            c.Visible = true;
            return c;
        }
        protected override void OnPopupClosed(Control control) { TreeListLookUpEdit.RestoreParent(control, owner); }
    }

    /// <summary>Shows a gallery in the drop-down; a click on an item takes its value.</summary>
    public class PopupGalleryEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupGalleryEdit(); }
        public new RepositoryItemPopupGalleryEdit Properties { get { return (RepositoryItemPopupGalleryEdit)base.Properties; } }
        protected override Control CreatePopupControl()
        {
            var panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MaximumSize = new Size(640, 600) };
            Properties.Gallery.Fill(panel, item => { picked = item.Value ?? item.Caption; ClosePopup(); });
            panel.PerformLayout();
            panel.Size = panel.PreferredSize;
            return panel;
        }
        object picked;
        protected override object PopupValue { get { return picked ?? EditValue; } }
        public override void ShowPopup() { picked = null; base.ShowPopup(); }
    }

    /// <summary>A date editor; the drop-down is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override object ParseText(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : null;
        }
        protected override void TakeText(string text) { if (text.Length == 0 || ParseText(text) != null) base.TakeText(text); }
        protected override Control CreatePopupControl()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            calendar.DateSelected += (s, e) => ClosePopup();
            return calendar;
        }
        protected override object PopupValue { get { return calendar != null ? (object)calendar.SelectionStart : EditValue; } }
    }

    /// <summary>A color editor; the button opens a color dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { EditValue = Color.Empty; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color { get { return EditValue is Color ? (Color)EditValue : Color.Empty; } set { EditValue = value; } }
        public override void ShowPopup()
        {
            using (var dlg = new ColorDialog { Color = Color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }
        protected override object ParseText(string text) { var c = Color.FromName(text); return c.IsKnownColor ? (object)c : EditValue; }
        protected override void UpdateDisplay() { base.UpdateDisplay(); Box.BackColor = Color.IsEmpty ? SystemColors.Window : Color; }
    }

    /// <summary>A font-name editor; the drop-down lists the installed font families.</summary>
    public class FontEdit : ComboBoxEdit
    {
        protected override IList PopupItems { get { return FontFamily.Families.Select(f => (object)f.Name).ToList(); } }
        protected override object ValueAt(int index) { return FontFamily.Families[index].Name; }
    }

    /// <summary>A search box; EditValue is the text to find.</summary>
    public class SearchControl : ButtonEdit
    {
        protected override EditorButton[] CreateDefaultButtons() { return new[] { new EditorButton(ButtonPredefines.Search) }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchControl(); }
        public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)base.Properties; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; }
        public int DropDownRows { get; set; } = 7;
        public object HtmlImages { get; set; }
        protected override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(); }
        internal string GetCheckedValuesText()
        {
            return string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => Convert.ToString(i.Value, CultureInfo.InvariantCulture)));
        }
        internal void SetCheckedValues(object value)
        {
            var parts = new HashSet<string>((Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty).Split(SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0));
            foreach (var i in Items) i.CheckState = parts.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture)) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
        }
        public override string GetDisplayText(object editValue)
        {
            var texts = Items.Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => i.ToString()).ToList();
            return RaiseCustomDisplayText(editValue, texts.Count == 0 ? NullText : string.Join(SeparatorChar + " ", texts));
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemComboBox
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public string KeyMember { get; set; } = string.Empty;
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public bool ShowHeader { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }

        /// <summary>The rows of the data source (a list, a table or a binding source).</summary>
        public IList GetRows()
        {
            var list = DataSource == null ? null : System.Windows.Forms.ListBindingHelper.GetList(DataSource) as IList;
            return list ?? new object[0];
        }
        static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }
        public object GetRowValue(object row) { return Field(row, ValueMember); }
        public string GetRowDisplayText(object row) { return Convert.ToString(Field(row, DisplayMember), CultureInfo.CurrentCulture) ?? string.Empty; }
        public object GetDataSourceRowByKeyValue(object value) { foreach (var r in GetRows()) if (Equals(GetRowValue(r), value)) return r; return null; }
        public override string GetDisplayText(object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return RaiseCustomDisplayText(editValue, row != null ? GetRowDisplayText(row) : editValue == null ? NullText : DisplayFormat.GetDisplayText(editValue));
        }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemPopupBase
    {
        public DevExpress.XtraTreeList.TreeList TreeList { get; set; }
        public object HtmlImages { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        protected override BaseEdit CreateEditorCore() { return new TreeListLookUpEdit(); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        protected override BaseEdit CreateEditorCore() { return new PopupContainerEdit(); }
    }

    public class PopupGalleryEditAppearance
    {
        public StateAppearances ItemCaptionAppearance { get; } = new StateAppearances();
        public StateAppearances ItemDescriptionAppearance { get; } = new StateAppearances();
    }

    public class PopupGalleryEditGallery : DevExpress.XtraBars.Ribbon.Gallery.BaseGallery
    {
        public int ColumnCount { get; set; }
        public PopupGalleryEditAppearance Appearance { get; } = new PopupGalleryEditAppearance();
        public void DestroyItems() { foreach (var g in Groups) g.Items.Clear(); }
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemPopupBase
    {
        public PopupGalleryEditGallery Gallery { get; } = new PopupGalleryEditGallery();
        public object HtmlImages { get; set; }
        protected override BaseEdit CreateEditorCore() { return new PopupGalleryEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    /// <summary>Named mask settings as set through MaskSettings.Set(name, value).</summary>
    public class MaskSettingsHolder
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new ColorEdit(); }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public int FindDelay { get; set; } = 1000;
        protected override BaseEdit CreateEditorCore() { return new SearchControl(); }
    }
}
