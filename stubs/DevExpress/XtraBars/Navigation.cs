// Stand-in for DevExpress: DevExpress.XtraBars.Navigation accordion (a tree of elements that raises its selection), navigation frame and pages, nav buttons, tile bar items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);
    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        readonly Action<AccordionControlElement> added;
        internal AccordionControlElementCollection(Action<AccordionControlElement> added) { this.added = added; }
        public new void Add(AccordionControlElement e) { base.Add(e); added(e); }
        public void AddRange(AccordionControlElement[] es) { foreach (var e in es) Add(e); }
    }

    public class AccordionControlElement : Component
    {
        string text = string.Empty;
        bool expanded, enabled = true, visible = true;
        internal AccordionControl owner;
        internal AccordionControlElement parent;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection(e => { e.parent = this; e.owner = owner; owner?.RefreshElements(); }); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AccordionControl AccordionControl { get { return owner ?? parent?.AccordionControl; } }
        public string Text { get { return text; } set { text = value ?? string.Empty; AccordionControl?.RefreshElements(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; AccordionControl?.RefreshElements(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; AccordionControl?.RefreshElements(); } }
        public bool Visible { get { return visible; } set { visible = value; AccordionControl?.RefreshElements(); } }
        public event EventHandler Click;
        internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class AccordionControlSeparator : AccordionControlElement { }

    /// <summary>Elements shown as a list of buttons, group children under an expanded group; a click selects an item.</summary>
    public class AccordionControl : FlowLayoutPanel
    {
        AccordionControlElement selected, activeGroup;
        public AccordionControl()
        {
            FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true;
            Elements = new AccordionControlElementCollection(e => { e.owner = this; RefreshElements(); });
        }
        public event SelectedElementChangedEventHandler SelectedElementChanged;
        public AccordionControlElementCollection Elements { get; }
        public ToolTipController ToolTipController { get; set; }
        public AccordionControlElement ActiveGroup { get { return activeGroup; } set { activeGroup = value; RefreshElements(); } }
        public AccordionControlElement SelectedElement
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                RefreshElements();
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }
        public override void Refresh() { RefreshElements(); base.Refresh(); }

        internal void RefreshElements()
        {
            SuspendLayout();
            foreach (var c in Controls.Cast<Control>().ToList()) c.Dispose();
            Add(Elements, 0);
            ResumeLayout();
        }
        void Add(IEnumerable<AccordionControlElement> elements, int depth)
        {
            foreach (var element in elements.Where(e => e.Visible))
            {
                var el = element;
                if (el is AccordionControlSeparator) { Controls.Add(new Label { BorderStyle = BorderStyle.Fixed3D, Height = 2, Width = Math.Max(20, ClientSize.Width - 8) }); continue; }
                bool group = el.Style == ElementStyle.Group;
                var b = new CheckBox
                {
                    Appearance = Appearance.Button, AutoCheck = false, FlatStyle = FlatStyle.Flat, Enabled = el.Enabled, Image = el.ImageOptions.Image,
                    Text = (group ? (el.Expanded ? "\u25BE " : "\u25B8 ") : new string(' ', depth * 3)) + el.Text, Checked = el == selected || el == activeGroup,
                    TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Width = Math.Max(60, ClientSize.Width - 8), Height = 28
                };
                if (group) b.Font = new Font(Font, FontStyle.Bold);
                b.Click += (s, e) => OnElementClick(el);
                ToolTipController?.SetSuperTip(b, el.SuperTip);
                Controls.Add(b);
                if (el.Expanded) Add(el.Elements, depth + 1);
            }
        }
        void OnElementClick(AccordionControlElement el)
        {
            el.OnClick();
            if (el.Style == ElementStyle.Group) el.Expanded = !el.Expanded;
            else SelectedElement = el;
        }
    }

    public interface INavigationPage
    {
        string Caption { get; set; }
        string Name { get; set; }
        System.Windows.Forms.Control.ControlCollection Controls { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(INavigationPage oldPage, INavigationPage page) { OldPage = oldPage; Page = page; }
        public INavigationPage OldPage { get; }
        public INavigationPage Page { get; }
    }

    public class NavigationPageBase : Panel, INavigationPage
    {
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public string Caption { get; set; }
    }
    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public new void Add(NavigationPageBase page) { if (Contains(page)) return; base.Add(page); frame.Attach(page); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>Shows one page at a time and raises SelectedPageChanged.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase selected;
        public NavigationFrame() { Pages = new NavigationPageCollection(this); }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public NavigationPageCollection Pages { get; }
        public INavigationPage SelectedPage
        {
            get { return selected; }
            set
            {
                var page = value as NavigationPageBase;
                if (page == selected) return;
                var old = selected;
                selected = page;
                foreach (var p in Pages) p.Visible = p == page;
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, page));
            }
        }
        internal void Attach(NavigationPageBase page)
        {
            if (page.Parent != this) Controls.Add(page);
            page.Visible = page == selected;
            if (selected == null) SelectedPage = page;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as NavigationPageBase;
            if (p != null) Pages.Add(p);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A button of a navigation pane; holds what the code sets.</summary>
    public class NavButton : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool IsMain { get; set; }
        public bool Visible { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
    }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }
    public class TileBarItem : DevExpress.XtraEditors.TileItem
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public Control DropDownControl { get; set; }
    }
}
