// Stand-in for DevExpress: DevExpress.XtraBars.Ribbon galleries (items shown as buttons that raise the gallery's ItemClick) and the gallery bar item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public class GalleryItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex, object tag, string hint)
            : this(image, hoverImage, caption, description, imageIndex, hoverImageIndex, tag, hint, false) { }
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex, object tag, string hint, bool isChecked)
        {
            ImageOptions.Image = image; Caption = caption; Description = description; ImageOptions.ImageIndex = imageIndex; Tag = tag; Hint = hint; Checked = isChecked;
        }
        public string Caption { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { base.AddRange(items); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { base.AddRange(groups); }
    }

    /// <summary>A popup menu that shows its gallery's items above its links; a click raises GalleryItemClick.</summary>
    public class GalleryDropDown : PopupMenu
    {
        ToolStripDropDown dropDown;
        public GalleryDropDown() { Gallery.ItemClick += (s, e) => { HidePopup(); GalleryItemClick?.Invoke(this, e); }; }
        public GalleryDropDown(IContainer container) : this() { container?.Add(this); }
        public event GalleryItemClickEventHandler GalleryItemClick;
        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public new void ShowPopup(Point p)
        {
            HidePopup();
            var panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MaximumSize = new Size(640, 600) };
            Gallery.Fill(panel, null);
            dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(panel) { AutoSize = true });
            ItemLinks.FillToolStrip(dropDown.Items);
            dropDown.Show(p);
        }
        public new void HidePopup() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
    }
    public class InDropDownGallery : BaseGallery { }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>Groups of items; Fill shows the visible ones as check buttons that raise ItemClick.</summary>
    public class BaseGallery
    {
        public event GalleryItemClickEventHandler ItemClick;
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public int RowCount { get; set; } = 1;
        public bool ShowItemText { get; set; } = true;
        public object Images { get; set; }
        public Size ImageSize { get; set; } = new Size(32, 32);
        /// <summary>Checks the item; every other item is unchecked.</summary>
        public void SetItemCheck(GalleryItem item, bool check)
        {
            if (check) foreach (var i in Groups.SelectMany(g => g.Items)) i.Checked = false;
            if (item != null) item.Checked = check;
        }
        protected internal void Fill(FlowLayoutPanel panel, Action<GalleryItem> clicked)
        {
            panel.Controls.Clear();
            var images = (Images as ImageCollection)?.Images;
            foreach (var g in Groups.Where(g => g.Visible))
            {
                if (!string.IsNullOrEmpty(g.Caption))
                {
                    var l = new Label { Text = g.Caption, AutoSize = true, Font = new Font(panel.Font, FontStyle.Bold) };
                    panel.Controls.Add(l);
                    panel.SetFlowBreak(l, true);
                }
                Control last = null;
                foreach (var item in g.Items.Where(i => i.Visible))
                {
                    var it = item;
                    int index = it.ImageOptions.ImageIndex;
                    var b = new CheckBox
                    {
                        Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, AutoCheck = false, Checked = it.Checked,
                        Text = ShowItemText ? it.Caption : string.Empty, TextImageRelation = TextImageRelation.ImageAboveText,
                        Image = it.ImageOptions.Image ?? (images != null && index >= 0 && index < images.Count ? images[index] : null)
                    };
                    new ToolTip().SetToolTip(b, string.IsNullOrEmpty(it.Hint) ? it.Description : it.Hint);
                    b.Click += (s, e) => { ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, it)); clicked?.Invoke(it); };
                    panel.Controls.Add(b);
                    last = b;
                }
                if (last != null) panel.SetFlowBreak(last, true);
            }
        }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;

    /// <summary>A bar item whose drop-down shows its gallery; a click raises the gallery's ItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItemGallery Gallery { get; } = new RibbonGalleryBarItemGallery();
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var d = new ToolStripDropDownButton();
            var panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MaximumSize = new Size(640, 600) };
            d.DropDownItems.Add(new ToolStripControlHost(panel) { AutoSize = true });
            d.DropDownOpening += (s, e) => Gallery.Fill(panel, i => d.HideDropDown());
            return d;
        }
    }
    public class RibbonGalleryBarItemGallery : BaseGallery { }
}
