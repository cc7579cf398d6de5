// Stand-in for DevExpress: DevExpress.XtraBars items and links, shown as ToolStrip items that raise the item's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command shown by its links; each link is a ToolStripItem that raises ItemClick with the item and link.</summary>
    public class BarItem : Component
    {
        string caption = string.Empty;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Update(); } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int LargeImageIndex { get { return ImageOptions.LargeImageIndex; } set { ImageOptions.LargeImageIndex = value; } }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public List<BarItemLink> Links { get { return links; } }
        public void Refresh() { Update(); }
        public void PerformClick() { OnClick(links.Count > 0 ? links[0] : null); }
        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            for (Control c = link?.toolItem?.Owner; c != null; c = c.Parent)
                if (c is Ribbon.RibbonControl) { ((Ribbon.RibbonControl)c).RaiseItemClick(this, link); break; }
        }
        internal BarItemLink CreateLink() { var link = CreateLinkCore(); links.Add(link); return link; }
        protected virtual BarItemLink CreateLinkCore() { return new BarItemLink(this); }
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(link);
            return b;
        }
        /// <summary>Pushes caption, state and images to the shown ToolStrip items.</summary>
        protected void Update()
        {
            foreach (var link in links) if (link.toolItem != null) UpdateToolItem(link.toolItem);
        }
        internal virtual void UpdateToolItem(ToolStripItem t)
        {
            t.Text = Caption;
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            t.Image = Glyph;
            t.ToolTipText = SuperTip != null ? SuperTip.ToString() : Hint;
            if (t.Image != null) t.ImageScaling = ToolStripItemImageScaling.None;
            t.TextImageRelation = TextImageRelation.ImageAboveText;
        }
    }

    /// <summary>A button; a Check style toggles Down, a DropDown style opens its drop-down control from the arrow.</summary>
    public class BarButtonItem : BarItem
    {
        bool down;
        public bool Down { get { return down; } set { down = value; Update(); } }
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>A PopupMenu or PopupControlContainer.</summary>
        public Component DropDownControl { get; set; }
        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            if (DropDownControl == null || ButtonStyle == BarButtonStyle.Default || ButtonStyle == BarButtonStyle.Check) return base.CreateToolStripItem(link);
            var b = new ToolStripSplitButton();
            b.ButtonClick += (s, e) => OnClick(link);
            b.DropDownOpening += (s, e) =>
            {
                var p = b.Owner.PointToScreen(new Point(b.Bounds.Left, b.Bounds.Bottom));
                (DropDownControl as PopupMenu)?.ShowPopup(p);
                (DropDownControl as PopupControlContainer)?.ShowPopup(p);
                b.Owner.BeginInvoke(new Action(b.HideDropDown));
            };
            b.DropDownItems.Add(new ToolStripMenuItem());
            return b;
        }
        internal override void UpdateToolItem(ToolStripItem t)
        {
            base.UpdateToolItem(t);
            var b = t as ToolStripButton;
            if (b != null) b.Checked = Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, links.Count > 0 ? links[0] : null)); }
        }
        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }
        internal override void UpdateToolItem(ToolStripItem t)
        {
            base.UpdateToolItem(t);
            var b = t as ToolStripButton;
            if (b != null) b.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return l;
        }
        internal override void UpdateToolItem(ToolStripItem t)
        {
            base.UpdateToolItem(t);
            t.TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>Hosts the editor its repository item creates; the editor's changes are kept in EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        bool pushing;
        public event EventHandler EditValueChanged;
        public RepositoryItem Edit { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                pushing = true;
                foreach (BarEditItemLink link in links)
                    if (link.ActiveEditor != null && !Equals(link.ActiveEditor.EditValue, value)) link.ActiveEditor.EditValue = value;
                pushing = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override BarItemLink CreateLinkCore() { return new BarEditItemLink(this); }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var editor = Edit != null ? Edit.CreateEditor() : new TextEdit();
            if (Edit != null) editor.Properties.Assign(Edit);
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => { if (pushing) return; EditValue = editor.EditValue; Edit?.RaiseEditValueChanged(editor); };
            editor.Width = 120;
            return new ToolStripControlHost(editor);
        }
        internal override void UpdateToolItem(ToolStripItem t)
        {
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never;
            t.ToolTipText = Hint;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(); }
        public event EventHandler Popup;
        public BarItemLinkCollection ItemLinks { get; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) =>
            {
                d.DropDownItems.Clear();
                ItemLinks.FillToolStrip(d.DropDownItems);
                Popup?.Invoke(this, EventArgs.Empty);
            };
            d.DropDownItems.Add(new ToolStripMenuItem());
            return d;
        }
    }

    /// <summary>One place where an item is shown; its ToolStrip item is made when the place is shown.</summary>
    public class BarItemLink
    {
        internal ToolStripItem toolItem;
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item.Caption; } }
        /// <summary>The shown item's bounds in its form's client coordinates.</summary>
        public Rectangle Bounds
        {
            get
            {
                var owner = toolItem?.Owner;
                if (owner == null) return Rectangle.Empty;
                var form = owner.FindForm();
                return form != null ? form.RectangleToClient(owner.RectangleToScreen(toolItem.Bounds)) : toolItem.Bounds;
            }
        }
        internal ToolStripItem CreateToolItem()
        {
            toolItem = Item.CreateToolStripItem(this);
            Item.UpdateToolItem(toolItem);
            if (!Visible) toolItem.Visible = false;
            return toolItem;
        }
    }
    public class BarEditItemLink : BarItemLink
    {
        public BarEditItemLink(BarEditItem item) : base(item) { }
        public BaseEdit ActiveEditor { get { return (toolItem as ToolStripControlHost)?.Control as BaseEdit; } }
        public bool EditorActive { get { return ActiveEditor != null && ActiveEditor.Visible; } }
        public void ShowEditor() { ActiveEditor?.Focus(); }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLinkCollection() { }
        public BarItemLinkCollection(object owner) { }
        internal event EventHandler CollectionChanged;
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink();
            link.BeginGroup = beginGroup;
            Add(link);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item)
        {
            foreach (var l in FindAll(l => l.Item == item)) { Remove(l); item.links.Remove(l); }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public new void Clear() { foreach (var l in this) l.Item.links.Remove(l); base.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        internal void FillToolStrip(ToolStripItemCollection target)
        {
            foreach (var l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.CreateToolItem());
            }
        }
    }

    public class BarItems : List<BarItem>
    {
        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
    }
}
