// Stand-in for DevExpress: DevExpress.XtraBars.Ribbon form, control, pages, groups, status bar and mini toolbar, shown as WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, OfficeUniversal, TabletOffice }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
    }

    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonForm : XtraForm
    {
        /// <summary>The form's ribbon: the one set, else the first ribbon among its controls.</summary>
        public RibbonControl Ribbon { get { return ribbon ?? Controls.OfType<RibbonControl>().FirstOrDefault(); } set { ribbon = value; } }
        private RibbonControl ribbon;
    }

    public class RibbonOptionsTouch
    {
        public DefaultBoolean TouchUI { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>An image shown right of the page headers.</summary>
    public class RibbonEmptyAreaImageOptions
    {
        internal RibbonControl ribbon;
        int updating;
        Image image;
        public Image Image { get { return image; } set { image = value; if (updating == 0) ribbon?.LayoutRibbon(); } }
        public bool AlwaysVisible { get; set; }
        public Padding ImagePadding { get; set; }
        public RibbonEmptyAreaImageSizeMode SizeMode { get; set; }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; ribbon?.LayoutRibbon(); }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly Action changed;
        internal RibbonPageCollection(Action changed) { this.changed = changed; }
        public new void Add(RibbonPage page) { base.Add(page); changed(); }
        public void AddRange(RibbonPage[] pages) { base.AddRange(pages); changed(); }
        public new void Insert(int index, RibbonPage page) { base.Insert(index, page); changed(); }
        public new bool Remove(RibbonPage page) { bool r = base.Remove(page); changed(); return r; }
    }

    public class RibbonPageCategory : Component
    {
        bool visible = true;
        internal RibbonControl ribbon;
        public RibbonPageCategory() { Pages = new RibbonPageCollection(() => { foreach (var p in Pages) p.Category = this; ribbon?.LayoutRibbon(); }); }
        public string Name { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public RibbonPageCollection Pages { get; }
        public bool Visible { get { return visible; } set { visible = value; ribbon?.LayoutRibbon(); } }
    }

    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPageCategory c) { c.ribbon = ribbon; base.Add(c); ribbon.LayoutRibbon(); }
        public void AddRange(RibbonPageCategory[] cs) { foreach (var c in cs) Add(c); }
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        string text = string.Empty;
        internal RibbonControl ribbon;
        internal RibbonPageCategory Category;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Name { get; set; }
        public object Tag { get; set; }
        public DevExpress.XtraEditors.LabelImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.LabelImageOptions();
        public RibbonPageGroupCollection Groups { get; }
        internal RibbonControl Ribbon { get { return ribbon ?? Category?.ribbon; } }
        public string Text { get { return text; } set { text = value ?? string.Empty; Ribbon?.LayoutRibbon(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.LayoutRibbon(); } }
        internal bool Shown { get { return visible && (Category == null || Category.Visible); } }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup g) { g.Page = page; base.Add(g); page.Ribbon?.LayoutRibbon(); }
        public void AddRange(RibbonPageGroup[] gs) { foreach (var g in gs) Add(g); }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        string text = string.Empty;
        public RibbonPageGroup() { ItemLinks.CollectionChanged += (s, e) => Page?.Ribbon?.LayoutRibbon(); }
        public event RibbonPageGroupEventHandler CaptionButtonClick;
        public string Name { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCaptionButton { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public string Text { get { return text; } set { text = value ?? string.Empty; Page?.Ribbon?.LayoutRibbon(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.LayoutRibbon(); } }
        internal void RaiseCaptionButtonClick() { CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }
    }

    /// <summary>
    /// Page headers as a ToolStrip of buttons, the selected page's groups as boxes of ToolStrips below them.
    /// The view-info chain places the groups, so a derived ribbon can move them.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        RibbonPage selectedPage;
        bool minimized, updating;
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        RibbonViewInfo viewInfo;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(LayoutRibbon);
            PageCategories = new RibbonPageCategoryCollection(this);
            EmptyAreaImageOptions.ribbon = this;
            Dock = DockStyle.Top;
            Height = 130;
            Controls.Add(body);
            Controls.Add(header);
        }
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public BarItems Items { get; } = new BarItems();
        public RibbonOptionsTouch OptionsTouch { get; } = new RibbonOptionsTouch();
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>The backstage view that the application button shows.</summary>
        public Control ApplicationButtonDropDownControl { get; set; }
        public SuperToolTip ApplicationButtonSuperTip { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        /// <summary>A category that lists every page, the default ones and those of the categories.</summary>
        public RibbonPageCategory TotalPageCategory
        {
            get { var all = new RibbonPageCategory(); ((List<RibbonPage>)all.Pages).AddRange(AllPages()); return all; }
        }
        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                LayoutRibbon();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool Minimized { get { return minimized; } set { if (minimized == value) return; minimized = value; LayoutRibbon(); } }
        protected virtual RibbonViewInfo CreateViewInfo() { return new RibbonViewInfo(this); }
        public void ShowApplicationButtonContentControl()
        {
            var c = ApplicationButtonDropDownControl;
            if (c == null) return;
            var f = FindForm();
            if (f != null && c.Parent != f) f.Controls.Add(c);
            c.Dock = DockStyle.Fill;
            c.Visible = true;
            c.BringToFront();
        }
        public void HideApplicationButtonContentControl() { if (ApplicationButtonDropDownControl != null) ApplicationButtonDropDownControl.Visible = false; }
        public void BeginInit() { updating = true; }
        public void EndInit() { updating = false; LayoutRibbon(); }
        internal void RaiseItemClick(BarItem item, BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(item, link)); }

        IEnumerable<RibbonPage> AllPages() { return Pages.Concat(PageCategories.SelectMany(c => c.Pages)); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutRibbon(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutGroups(); }

        /// <summary>Rebuilds the page headers and the selected page's groups from the model.</summary>
        internal void LayoutRibbon()
        {
            if (updating) return;
            foreach (var p in Pages) p.ribbon = this;
            var shown = AllPages().Where(p => p.Shown).ToList();
            if (selectedPage == null || !shown.Contains(selectedPage)) selectedPage = shown.FirstOrDefault();
            header.Items.Clear();
            if (ApplicationButtonDropDownControl != null)
            {
                var app = new ToolStripButton("\u2630") { ToolTipText = ApplicationButtonSuperTip?.ToString() };
                app.Click += (s, e) => ShowApplicationButtonContentControl();
                header.Items.Add(app);
            }
            foreach (var page in shown)
            {
                var p = page;
                var b = new ToolStripButton(p.Text) { Checked = p == selectedPage };
                b.Click += (s, e) => { SelectedPage = p; Minimized = false; };
                header.Items.Add(b);
            }
            if (EmptyAreaImageOptions.Image != null)
                header.Items.Add(new ToolStripLabel(EmptyAreaImageOptions.Image) { Alignment = ToolStripItemAlignment.Right, Padding = EmptyAreaImageOptions.ImagePadding });
            header.Visible = ShowPageHeadersMode != ShowPageHeadersMode.Hide;
            foreach (var old in body.Controls.Cast<Control>().ToList()) old.Dispose();
            body.Visible = !minimized;
            Height = header.PreferredSize.Height + (minimized ? 0 : 100);
            if (selectedPage != null && !minimized)
                foreach (var g in selectedPage.Groups.Where(g => g.Visible)) body.Controls.Add(CreateGroupBox(g));
            viewInfo = null;
            LayoutGroups();
        }

        Control CreateGroupBox(RibbonPageGroup group)
        {
            var box = new GroupBox { Text = group.Text, Tag = group };
            if (group.SuperTip != null) new ToolTip().SetToolTip(box, group.SuperTip.ToString());
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, LayoutStyle = ToolStripLayoutStyle.Flow };
            group.ItemLinks.FillToolStrip(strip.Items);
            box.Controls.Add(strip);
            if (group.ShowCaptionButton)
            {
                var more = new Button { Text = "\u2198", Size = new Size(18, 16), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, FlatStyle = FlatStyle.Flat };
                more.Click += (s, e) => group.RaiseCaptionButtonClick();
                box.Controls.Add(more);
            }
            box.Width = Math.Max(strip.PreferredSize.Width + 12, TextRenderer.MeasureText(group.Text, box.Font).Width + 20);
            box.Height = 100;
            box.Controls.SetChildIndex(strip, box.Controls.Count - 1);
            foreach (Control c in box.Controls) if (c is Button) { c.Location = new Point(box.Width - 20, box.Height - 18); c.BringToFront(); }
            return box;
        }

        void LayoutGroups()
        {
            var info = ViewInfo;
            info.Bounds = new Rectangle(0, 0, body.Width, body.Height);
            int x = 0;
            foreach (Control box in body.Controls)
            {
                var gi = info.PanelInfo.CreateGroupViewInfo((RibbonPageGroup)box.Tag);
                gi.CalcViewInfo(new Rectangle(x, 0, box.Width, body.Height));
                box.Bounds = gi.Bounds;
                x += box.Width + 2;
            }
        }
    }

    public class RibbonStatusBar : ToolStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            ItemLinks.CollectionChanged += (s, e) => { Items.Clear(); ItemLinks.FillToolStrip(Items); };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public ToolTipController ToolTipController { get; set; }
    }

    /// <summary>A small floating toolbar of links shown at a point.</summary>
    public class RibbonMiniToolbar : Component
    {
        ToolStripDropDown dropDown;
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public ContentAlignment Alignment { get; set; }
        public void Show(Point p)
        {
            Hide();
            dropDown = new ToolStripDropDown { LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
            ItemLinks.FillToolStrip(dropDown.Items);
            dropDown.Show(p);
        }
        public void Hide() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
    }
}
