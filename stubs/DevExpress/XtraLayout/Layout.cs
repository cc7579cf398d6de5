// Stand-in for DevExpress: DevExpress.XtraLayout; LayoutControl lays its items' controls out one under another, captions on the left.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static Padding Empty { get { return new Padding(0); } }
    }
}

// Only named by using directives in the program; no member is called.
namespace DevExpress.XtraLayout.Customization { public class CustomizationForm : System.Windows.Forms.Form { } }
namespace DevExpress.XtraLayout.Resizing { public class ResizeGroup { } }
namespace DevExpress.XtraLayout.Handlers { public class LayoutControlHandler { } }

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }

    public class LayoutAppearance
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
    }
    public class OptionsView
    {
        public bool HighlightFocusedItem { get; set; }
        public bool AllowHotTrack { get; set; }
    }
    public class OptionsFocus
    {
        public bool AllowFocusControlOnLabelClick { get; set; }
        public bool AllowFocusGroups { get; set; } = true;
    }
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }
    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }
    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int ImageToTextDistance { get; set; }
        public ContentAlignment Alignment { get; set; }
        public Utils.Padding Padding { get; set; }
    }

    /// <summary>An entry of a layout; a change asks the layout control to lay out again.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = string.Empty;
        LayoutVisibility visibility;
        bool textVisible = true;
        public BaseLayoutItem() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get { return Parent != null ? Parent.Owner : ownerControl; } }
        internal LayoutControl ownerControl;
        public string Text { get { return text; } set { text = value ?? string.Empty; Changed(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public bool Enabled { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        internal bool IsHidden { get { return Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization; } }
        public bool Visible
        {
            get { return !IsHidden && (Parent == null || Parent.Visible); }
            set { Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
        protected void Changed() { Owner?.OnItemChanged(); }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; layout?.Root.Items.Add(this); }
        public Control Control { get { return control; } set { control = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public bool Expanded { get; set; } = true;
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public new void Add(BaseLayoutItem item) { item.Parent = owner; base.Add(item); owner.Owner?.OnItemChanged(); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public new bool Remove(BaseLayoutItem item) { bool r = base.Remove(item); owner.Owner?.OnItemChanged(); return r; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool expanded = true;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public List<DevExpress.XtraEditors.ButtonPanel.IBaseButton> CustomHeaderButtons { get; } = new List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>();
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public Image CaptionImage { get { return CaptionImageOptions.Image; } set { CaptionImageOptions.Image = value; } }
        public int CaptionImageIndex { get { return CaptionImageOptions.ImageIndex; } set { CaptionImageOptions.ImageIndex = value; } }
        public Utils.Padding CaptionImagePadding { get { return CaptionImageOptions.Padding; } set { CaptionImageOptions.Padding = value; } }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public new LayoutControl Owner { get { return Parent != null ? Parent.Owner : ownerControl; } }
        public LayoutControlItem AddItem(string text, Control control)
        {
            var i = new LayoutControlItem { Text = text };
            i.Control = control;
            Items.Add(i);
            return i;
        }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        internal void RaiseCustomButtonClick(DevExpress.XtraEditors.ButtonPanel.IBaseButton button)
        {
            CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }
    }

    /// <summary>Places each visible item's caption and control in a row under the previous one.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int updating;
        readonly Dictionary<BaseLayoutItem, Control> captions = new Dictionary<BaseLayoutItem, Control>();
        readonly Dictionary<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Button> headerButtons = new Dictionary<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Button>();
        public LayoutControl() { AutoScroll = true; Root = new LayoutControlGroup { GroupBordersVisible = false }; }
        public event EventHandler Changed;
        public LayoutControlGroup Root { get { return root; } set { root = value; if (value != null) value.ownerControl = this; PerformLayout(); } }
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool AllowCustomization { get; set; }
        public object Images { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public IEnumerable<BaseLayoutItem> Items { get { return AllItems(root); } }
        internal void OnItemChanged() { PerformLayout(); if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; OnItemChanged(); }
        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; PerformLayout(); }
        static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup g)
        {
            if (g == null) yield break;
            foreach (var i in g.Items)
            {
                yield return i;
                var sub = i as LayoutControlGroup;
                if (sub != null) foreach (var c in AllItems(sub)) yield return c;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updating > 0 || root == null) return;
            int y = 4 + AutoScrollPosition.Y;
            ArrangeGroup(root, 4, ClientSize.Width - 8, ref y, true);
        }

        void ArrangeGroup(LayoutControlGroup group, int x, int width, ref int y, bool shown)
        {
            int textWidth = group.Items.OfType<LayoutControlItem>().Where(i => i.TextVisible && i.Text.Length > 0)
                .Select(i => TextRenderer.MeasureText(i.Text, Font).Width).DefaultIfEmpty(0).Max();
            foreach (var item in group.Items)
            {
                bool visible = shown && !item.IsHidden;
                var sub = item as LayoutControlGroup;
                if (sub != null)
                {
                    bool border = visible && sub.GroupBordersVisible && sub.Text.Length > 0;
                    var caption = Caption(sub, border, x, y, width, sub.ExpandButtonVisible ? (sub.Expanded ? "\u25BE " : "\u25B8 ") + sub.Text : sub.Text);
                    if (caption != null)
                    {
                        caption.Font = new Font(Font, FontStyle.Bold);
                        int bx = x + width, rowHeight = caption.Height;
                        foreach (var b in sub.CustomHeaderButtons.Where(b => b.Visible))
                        {
                            var hb = HeaderButton(sub, b);
                            hb.Text = b.Caption;
                            hb.Enabled = b.Enabled;
                            bx -= hb.Width;
                            hb.Location = new Point(bx, y);
                            hb.Visible = true;
                            rowHeight = Math.Max(rowHeight, hb.Height);
                        }
                        y += rowHeight + 2;
                    }
                    else foreach (var b in sub.CustomHeaderButtons) HeaderButton(sub, b).Visible = false;
                    int indent = border ? 8 : 0;
                    ArrangeGroup(sub, x + indent, width - indent, ref y, visible && sub.Expanded);
                    continue;
                }
                var ci = item as LayoutControlItem;
                if (ci == null)
                {
                    Caption(item, visible && item is SimpleLabelItem, x, y, width, item.Text);
                    if (visible && item is SimpleLabelItem) y += 20;
                    else if (visible && item is SimpleSeparator) y += 4;
                    continue;
                }
                int labelWidth = 0;
                if (ci.Control == null) continue;
                ci.Control.Visible = visible;
                if (!visible) { Caption(ci, false, 0, 0, 0, null); continue; }
                if (ci.TextVisible && ci.Text.Length > 0)
                {
                    labelWidth = ci.TextAlignMode == TextAlignModeItem.CustomSize && ci.TextSize.Width > 0 ? ci.TextSize.Width
                        : ci.TextAlignMode == TextAlignModeItem.AutoSize ? TextRenderer.MeasureText(ci.Text, Font).Width : textWidth;
                    Caption(ci, true, x, y + 3, labelWidth, ci.Text);
                    labelWidth += ci.TextToControlDistance;
                }
                else Caption(ci, false, 0, 0, 0, null);
                var c = ci.Control;
                c.Location = new Point(x + labelWidth, y);
                if (ci.FillControlToClientArea) c.Width = Math.Max(20, width - labelWidth);
                y += c.Height + 4;
            }
        }

        Button HeaderButton(LayoutControlGroup group, DevExpress.XtraEditors.ButtonPanel.IBaseButton button)
        {
            Button b;
            if (!headerButtons.TryGetValue(button, out b))
            {
                b = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Height = 20 };
                b.Click += (s, e) => group.RaiseCustomButtonClick(button);
                headerButtons[button] = b;
                Controls.Add(b);
                b.BringToFront();
            }
            return b;
        }

        Control Caption(BaseLayoutItem item, bool show, int x, int y, int width, string text)
        {
            Control label;
            if (!captions.TryGetValue(item, out label))
            {
                if (!show) return null;
                label = new Label { AutoSize = false, AutoEllipsis = true };
                var group = item as LayoutControlGroup;
                if (group != null) label.Click += (s, e) => { if (group.ExpandButtonVisible) group.Expanded = !group.Expanded; };
                captions[item] = label;
                Controls.Add(label);
            }
            label.Visible = show;
            if (!show) return null;
            label.Text = text;
            label.Bounds = new Rectangle(x, y, width, TextRenderer.MeasureText("Ag", Font).Height + 2);
            return label;
        }
    }
}
