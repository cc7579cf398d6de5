// Stand-in for DevExpress: DevExpress.XtraBars.Ribbon backstage view (a list of tab and button items beside the selected tab's content).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public class BackstageViewItemBase : Component
    {
        string caption = string.Empty;
        bool visible = true, enabled = true;
        internal BackstageViewControl owner;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; owner?.RefreshItems(); } }
        public bool Visible { get { return visible; } set { visible = value; owner?.RefreshItems(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; owner?.RefreshItems(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public BackstageViewControl Backstage { get { return owner; } }
    }
    public class BackstageViewItemSeparator : BackstageViewItemBase { }
    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        internal void RaiseItemClick() { ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this)); }
    }
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        BackstageViewClientControl content;
        public BackstageViewClientControl ContentControl
        {
            get { return content; }
            set { content = value; if (owner != null && value != null && value.Parent != owner) owner.Controls.Add(value); }
        }
        public bool Selected { get { return owner != null && owner.SelectedTab == this; } set { if (value && owner != null) owner.SelectedTab = this; } }
    }

    public class BackstageViewClientControl : Panel
    {
        public BackstageViewClientControl() { Dock = DockStyle.Fill; Visible = false; }
        public Color GetBackgroundColor() { return Parent != null ? Parent.BackColor : BackColor; }
    }

    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public new void Add(BackstageViewItemBase item) { owner.Attach(item); base.Add(item); owner.RefreshItems(); }
        public void AddRange(BackstageViewItemBase[] items) { foreach (var i in items) Add(i); }
        public new bool Remove(BackstageViewItemBase item) { bool r = base.Remove(item); owner.RefreshItems(); return r; }
    }

    /// <summary>Items on the left; a tab item shows its content control, a button item raises ItemClick.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        BackstageViewTabItem selectedTab;
        readonly FlowLayoutPanel itemsPanel = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 160, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        public BackstageViewControl() { Items = new BackstageViewItemCollection(this); Controls.Add(itemsPanel); Visible = false; }
        public event BackstageViewItemEventHandler ItemClick;
        public event BackstageViewItemEventHandler SelectedTabChanged;
        public BackstageViewItemCollection Items { get; }
        public RibbonControl Ribbon { get; set; }
        public Image Image { get; set; }
        public BackstageViewTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (selectedTab == value) return;
                var prev = selectedTab;
                selectedTab = value;
                foreach (var t in Items.OfType<BackstageViewTabItem>()) if (t.ContentControl != null) t.ContentControl.Visible = t == value;
                value?.ContentControl?.BringToFront();
                RefreshItems();
                SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(value));
            }
        }
        public void Close() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { RefreshItems(); }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && selectedTab == null) SelectedTab = Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Visible);
        }
        internal void Attach(BackstageViewItemBase item)
        {
            item.owner = this;
            var tab = item as BackstageViewTabItem;
            if (tab?.ContentControl != null && tab.ContentControl.Parent != this) Controls.Add(tab.ContentControl);
        }
        internal void RefreshItems()
        {
            foreach (var c in itemsPanel.Controls.Cast<Control>().ToList()) c.Dispose();
            var back = new Button { Text = "\u2190", Width = 40, FlatStyle = FlatStyle.Flat };
            back.Click += (s, e) => Close();
            itemsPanel.Controls.Add(back);
            foreach (var item in Items.Where(i => i.Visible))
            {
                if (item is BackstageViewItemSeparator) { itemsPanel.Controls.Add(new Label { BorderStyle = BorderStyle.Fixed3D, Height = 2, Width = itemsPanel.Width - 8 }); continue; }
                var it = item;
                var b = new CheckBox
                {
                    Appearance = Appearance.Button, AutoCheck = false, Text = it.Caption, Image = it.Glyph, Enabled = it.Enabled, FlatStyle = FlatStyle.Flat,
                    Checked = it == selectedTab, Width = itemsPanel.Width - 8, Height = 32, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText
                };
                b.Click += (s, e) => OnItemClick(it);
                itemsPanel.Controls.Add(b);
            }
        }
        void OnItemClick(BackstageViewItemBase item)
        {
            var tab = item as BackstageViewTabItem;
            if (tab != null) SelectedTab = tab;
            var button = item as BackstageViewButtonItem;
            button?.RaiseItemClick();
            ItemClick?.Invoke(this, new BackstageViewItemEventArgs(item));
            if (button != null) Close();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Drawing
{
    public static class BackstageViewPainter
    {
        /// <summary>Draws the backstage view's image at the bottom right of the control.</summary>
        public static void DrawBackstageViewImage(PaintEventArgs e, Control control, BackstageViewControl backstage)
        {
            var image = backstage.Image;
            if (image == null) return;
            e.Graphics.DrawImage(image, control.ClientSize.Width - image.Width, control.ClientSize.Height - image.Height, image.Width, image.Height);
        }
    }
}
