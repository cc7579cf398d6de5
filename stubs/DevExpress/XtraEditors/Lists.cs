// Stand-in for DevExpress: DevExpress.XtraEditors list controls (ListBoxControl, CheckedListBoxControl, RadioGroup) on WinForms ListBox, CheckedListBox and radio buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public object HtmlImages { get; set; }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ItemAutoHeight { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A checked list of CheckedListBoxItems; ItemChecking may cancel a change, ItemCheck follows it.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        BorderStyles borderStyle;
        bool syncing;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items.ListChanged += (s, e) => SyncItems();
        }

        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public object HtmlImages { get; set; }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ItemAutoHeight { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public int CheckedItemsCount { get { return Items.Count(i => i.CheckState == CheckState.Checked); } }
        public new List<CheckedListBoxItem> CheckedItems { get { return Items.Where(i => i.CheckState == CheckState.Checked).ToList(); } }
        public new void SetItemCheckState(int index, CheckState state) { base.SetItemCheckState(index, state); }

        void SyncItems()
        {
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (var item in Items) base.Items.Add(item, item.CheckState);
            }
            finally { syncing = false; }
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (syncing || ice.Index < 0 || ice.Index >= Items.Count) return;
            var item = Items[ice.Index];
            if (!item.Enabled) { ice.NewValue = ice.CurrentValue; return; }
            var e = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
            ItemChecking?.Invoke(this, e);
            if (e.Cancel) { ice.NewValue = ice.CurrentValue; return; }
            ice.NewValue = e.NewValue;
            item.CheckState = e.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, e.NewValue));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group of radio buttons; EditValue is the checked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true };
        public RadioGroup()
        {
            Host(panel);
            Properties.Items.ListChanged += (s, e) => BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        void BuildButtons()
        {
            panel.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var it = item;
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled, AutoSize = true, Tag = it };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !IsUpdating) EditValue = it.Value; };
                panel.Controls.Add(rb);
            }
            UpdateDisplay();
        }
        protected override void UpdateDisplay()
        {
            Silently(() => { foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue); });
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public event EventHandler ListChanged;
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); ListChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        protected override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    }
}
