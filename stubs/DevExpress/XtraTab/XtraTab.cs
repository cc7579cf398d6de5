// Stand-in for DevExpress: DevExpress.XtraTab tab control and pages on the WinForms TabControl; hidden pages leave the tab strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; TabControl?.SyncPages(); } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public DevExpress.XtraBars.BarItemImageOptions ImageOptions { get; } = new DevExpress.XtraBars.BarItemImageOptions();
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public SuperToolTip SuperTip { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public DefaultBoolean ShowCloseButton { get; set; }
        public XtraTabControl TabControl { get { return owner; } }
        internal XtraTabControl owner;
    }

    /// <summary>All pages in order, shown or not; the WinForms tab strip holds the visible ones.</summary>
    public class XtraTabPageCollection : System.Collections.CollectionBase, IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { if (!Contains(page)) List.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { List.Insert(index, page); }
        public void Remove(XtraTabPage page) { List.Remove(page); }
        public bool Contains(XtraTabPage page) { return List.Contains(page); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value) { ((XtraTabPage)value).owner = owner; owner.SyncPages(); }
        protected override void OnRemoveComplete(int index, object value) { owner.SyncPages(); }
        protected override void OnClearComplete() { owner.SyncPages(); }
        IEnumerator<XtraTabPage> IEnumerable<XtraTabPage>.GetEnumerator() { foreach (XtraTabPage p in List) yield return p; }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        XtraTabPage lastPage;
        bool syncing;
        TabHeaderLocation headerLocation;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public TabOrientation HeaderOrientation { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public object Images { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string PaintStyleName { get; set; }
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 18);
                base.Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
            }
        }
        DefaultBoolean showTabHeader;
        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set { headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }
        internal void SyncPages()
        {
            syncing = true;
            var selected = SelectedTab;
            base.TabPages.Clear();
            foreach (XtraTabPage p in TabPages) if (p.PageVisible) base.TabPages.Add(p);
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            syncing = false;
            OnSelectedIndexChanged(EventArgs.Empty);
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as XtraTabPage;
            if (!syncing && p != null && !TabPages.Contains(p)) { p.owner = this; TabPages.Add(p); }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
    }
}

// Only named by a using directive in the program; no member is called.
namespace DevExpress.XtraTab.ViewInfo { public class BaseTabControlViewInfo { } }
