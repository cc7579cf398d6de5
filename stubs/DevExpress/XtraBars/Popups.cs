// Stand-in for DevExpress: DevExpress.XtraBars popup menu (a ContextMenuStrip of its links) and popup control container (a drop-down of its controls).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Shows its links as a context menu; a clicked entry raises the item's ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public string MenuCaption { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void ShowPopup(Point p)
        {
            HidePopup();
            menu = new ContextMenuStrip();
            ItemLinks.FillToolStrip(menu.Items);
            foreach (ToolStripItem t in menu.Items) t.TextImageRelation = TextImageRelation.ImageBeforeText;
            menu.Show(p);
        }
        public void HidePopup() { if (menu != null && menu.Visible) menu.Close(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of controls shown as a drop-down at a point.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown dropDown;
        public PopupControlContainer() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public event CancelEventHandler BeforePopup;
        public Size FormMinimumSize { get; set; }
        public void ShowPopup(Point p)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            HidePopup();
            var size = new Size(Math.Max(Width, FormMinimumSize.Width), Math.Max(Height, FormMinimumSize.Height));
            Parent?.Controls.Remove(this);
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = size, Margin = Padding.Empty });
            Visible = true;
            dropDown.Show(p);
        }
        public void HidePopup() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
