// Stand-in for DevExpress: DevExpress.XtraEditors tile control, groups, items, frames and elements; items show as WinForms buttons that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum TileItemContentAnimationType { Default, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollDown, ScrollRight }
    public enum TileControlImageToTextAlignment { None, Left, Top, Right, Bottom }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons, Touch }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public Size ImageSize { get; set; }
        public Point ImageLocation { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; } = string.Empty;
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public StateAppearances Appearance { get; } = new StateAppearances();
    }

    public class TileItemElementCollection : List<TileItemElement> { }

    /// <summary>One frame of a tile: its elements, background and animation.</summary>
    public class TileItemFrame
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public Image BackgroundImage { get; set; }
        public Image Image { get; set; }
        public TileItemContentAnimationType Animation { get; set; }
        public int Interval { get; set; }
        public object Tag { get; set; }
    }

    public class TileItemFrameCollection : List<TileItemFrame> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemAppearances : StateAppearances { }

    /// <summary>A tile: its elements (or its current frame's) give its text and image; a click raises ItemClick.</summary>
    public class TileItem : Component
    {
        int currentFrame;
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        bool isChecked;
        public event EventHandler CheckedChanged;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public string Text { get { return Elements.Count > 0 ? Elements[0].Text : string.Empty; } set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public TileItemSize ItemSize { get; set; }
        public Padding Padding { get; set; }
        public Image BackgroundImage { get; set; }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
        public int FrameAnimationInterval { get; set; }
        public bool AllowAnimation { get; set; } = true;
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemFrameCollection Frames { get; } = new TileItemFrameCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public SuperToolTip SuperTip { get; set; }
        public TileControl Control { get; internal set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;

        public int CurrentFrameIndex
        {
            get { return currentFrame; }
            set { currentFrame = Frames.Count == 0 ? 0 : Math.Max(0, Math.Min(Frames.Count - 1, value)); Control?.RefreshItem(this); }
        }
        /// <summary>The current frame's elements when the tile has frames, else its own.</summary>
        internal IList<TileItemElement> ShownElements { get { return Frames.Count > 0 ? (IList<TileItemElement>)Frames[Math.Min(currentFrame, Frames.Count - 1)].Elements : Elements; } }
        internal Image ShownBackground
        {
            get
            {
                var f = Frames.Count > 0 ? Frames[Math.Min(currentFrame, Frames.Count - 1)] : null;
                return f?.BackgroundImage ?? f?.Image ?? BackgroundImage;
            }
        }
        /// <summary>Starts again from the first frame.</summary>
        public void StartAnimation() { CurrentFrameIndex = 0; }
        protected internal virtual void OnItemClick()
        {
            if (!Enabled) return;
            var e = new TileItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            Control?.RaiseItemClick(e);
        }
        internal void RaiseRightItemClick() { RightItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemCollection : System.Collections.ObjectModel.Collection<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItem item) { item.Group = owner; base.InsertItem(index, item); owner.Control?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Control?.Rebuild(); }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }

    public class TileGroupCollection : System.Collections.ObjectModel.Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class TileItemViewInfo
    {
        public TileItemViewInfo(TileItem item, Rectangle bounds) { Item = item; Bounds = bounds; }
        public TileItem Item { get; }
        public Rectangle Bounds { get; }
    }

    public class TileControlHitInfo
    {
        public TileControlHitInfo(TileItem item, Rectangle bounds) { ItemInfo = item == null ? null : new TileItemViewInfo(item, bounds); }
        public bool InItem { get { return ItemInfo != null; } }
        public TileItemViewInfo ItemInfo { get; }
    }


    /// <summary>Groups of tiles laid out left to right; each visible tile is a button.</summary>
    public class TileControl : FlowLayoutPanel, ISupportInitialize
    {
        int updating;
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public object Images { get; set; }
        public int MaxId { get; set; }
        public bool ShowGroupText { get; set; }
        public bool AllowItemHover { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool AllowGroupHighlighting { get; set; }
        public bool AllowSelectedItem { get; set; }
        public bool AllowDrag { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Color SelectionColor { get; set; }
        public TileItem SelectedItem { get; set; }
        public int RowCount { get; set; }
        public int Position { get; set; }
        public Padding ItemPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public TileItemImageScaleMode ItemImageScaleMode { get; set; }
        public TileItemContentAlignment ItemImageAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public Orientation Orientation { get; set; }
        public int ItemSize { get; set; } = 120;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Rebuild(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        internal void RaiseItemClick(TileItemEventArgs e) { SelectedItem = e.Item; ItemClick?.Invoke(this, e); }

        /// <summary>The tile under a point of this control.</summary>
        public TileControlHitInfo CalcHitInfo(Point p)
        {
            var c = GetChildAtPoint(p);
            return new TileControlHitInfo(c?.Tag as TileItem, c == null ? Rectangle.Empty : c.Bounds);
        }

        internal void Rebuild()
        {
            if (updating > 0) return;
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
                foreach (var item in g.Items.Where(i => i.Visible))
                {
                    item.Control = this;
                    var it = item;
                    var b = new Button { Tag = it, Size = SizeOf(it), FlatStyle = FlatStyle.Flat, BackgroundImageLayout = ImageLayout.Zoom };
                    Show(b, it);
                    b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) { it.RaiseRightItemClick(); RightItemClick?.Invoke(this, new TileItemEventArgs(it)); } };
                    b.Click += (s, e) => it.OnItemClick();
                    Controls.Add(b);
                }
            ResumeLayout();
        }

        internal void RefreshItem(TileItem item)
        {
            foreach (Control c in Controls) if (c.Tag == item) Show((Button)c, item);
        }

        void Show(Button b, TileItem it)
        {
            var elements = it.ShownElements;
            b.Text = string.Join(Environment.NewLine, elements.Select(e => e.Text));
            b.Enabled = it.Enabled;
            b.BackgroundImage = it.ShownBackground;
            b.Padding = it.Padding;
            var el = elements.FirstOrDefault(e => e.ImageOptions.Image != null || e.ImageOptions.ImageIndex >= 0);
            var images = Images as ImageCollection;
            b.Image = el == null ? null : el.ImageOptions.Image ?? (images != null && el.ImageOptions.ImageIndex < images.Images.Count ? images.Images[el.ImageOptions.ImageIndex] : null);
            var back = it.AppearanceItem.Normal.BackColor.IsEmpty ? AppearanceItem.Normal.BackColor : it.AppearanceItem.Normal.BackColor;
            if (!back.IsEmpty) b.BackColor = back;
            var fore = it.AppearanceItem.Normal.ForeColor.IsEmpty ? AppearanceItem.Normal.ForeColor : it.AppearanceItem.Normal.ForeColor;
            if (!fore.IsEmpty) b.ForeColor = fore;
        }

        Size SizeOf(TileItem it)
        {
            int s = ItemSize;
            switch (it.ItemSize)
            {
                case TileItemSize.Small: return new Size(s / 2, s / 2);
                case TileItemSize.Wide: return new Size(s * 2 + 8, s);
                case TileItemSize.Large: return new Size(s * 2 + 8, s * 2 + 8);
                default: return new Size(s, s);
            }
        }
    }
}
