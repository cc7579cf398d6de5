// Stand-in for DevExpress: DevExpress.XtraBars.Docking manager and DevExpress.XtraBars.Docking2010 button panels (buttons that raise ButtonClick and ButtonChecked).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public enum ImageLocation { Default, AboveText, BelowText, BeforeText, AfterText }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
    public class ButtonEventArgs : BaseButtonEventArgs
    {
        public ButtonEventArgs(IBaseButton button) : base(button) { }
    }

    public class WindowsUIButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
    }

    /// <summary>What a button shows; setting Checked tells the panel, which raises ButtonChecked.</summary>
    public class WindowsUIButtonProperties
    {
        internal WindowsUIButton owner;
        string caption = string.Empty;
        bool isChecked, enabled = true, visible = true;
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; owner?.Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; owner?.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; owner?.Changed(); } }
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; owner?.CheckedChanged(); } }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ButtonStyle Style { get; set; }
        public int GroupIndex { get; set; } = -1;
        public bool UseCaption { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public WindowsUIButtonImageOptions ImageOptions { get; set; } = new WindowsUIButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; owner?.Changed(); } }
    }

    public class WindowsUIButton : IBaseButton
    {
        public WindowsUIButton() { Properties = new WindowsUIButtonProperties { owner = this }; }
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex, bool isSeparator) : this()
        {
            Properties.Caption = caption; Properties.UseCaption = useCaption; if (imageOptions != null) Properties.ImageOptions = imageOptions;
            Properties.Style = style; Properties.ToolTip = toolTip; Properties.Enabled = enabled; Properties.SuperTip = superTip; Properties.Visible = visible;
            Properties.Checked = isChecked; Properties.UseImage = useImage; Properties.Tag = tag; Properties.GroupIndex = groupIndex; IsSeparator = isSeparator;
        }
        public WindowsUIButton(string caption, Image image, int imageIndex, ImageLocation imageLocation, ButtonStyle style, string toolTip, bool useCaption, int width, bool visible, SuperToolTip superTip, bool enabled, bool isChecked, bool useImage, object tag, object image2, int groupIndex, bool isSeparator, bool isLeft) : this()
        {
            Properties.Caption = caption; Properties.Image = image; Properties.ImageOptions.ImageIndex = imageIndex; Properties.Style = style; Properties.ToolTip = toolTip;
            Properties.UseCaption = useCaption; Properties.Visible = visible; Properties.SuperTip = superTip; Properties.Enabled = enabled; Properties.Checked = isChecked;
            Properties.UseImage = useImage; Properties.Tag = tag; Properties.GroupIndex = groupIndex; IsSeparator = isSeparator;
        }
        public WindowsUIButtonProperties Properties { get; }
        public bool IsSeparator { get; set; }
        public string Caption { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public object Tag { get { return Properties.Tag; } set { Properties.Tag = value; } }
        public bool Visible { get { return Properties.Visible; } set { Properties.Visible = value; } }
        public bool Enabled { get { return Properties.Enabled; } set { Properties.Enabled = value; } }
        public bool Checked { get { return Properties.Checked; } set { Properties.Checked = value; } }
        internal WindowsUIButtonPanel panel;
        internal void Changed() { panel?.RefreshButtons(); }
        internal void CheckedChanged() { panel?.OnButtonChecked(this); }
    }

    public class WindowsUIButtonCollection : List<WindowsUIButton>
    {
        readonly WindowsUIButtonPanel panel;
        internal WindowsUIButtonCollection(WindowsUIButtonPanel panel) { this.panel = panel; }
        public new void Add(WindowsUIButton b) { b.panel = panel; base.Add(b); panel.RefreshButtons(); }
        public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons.OfType<WindowsUIButton>()) Add(b); }
        public int IndexOf(IBaseButton button) { return base.IndexOf(button as WindowsUIButton); }
        public new void Clear() { base.Clear(); panel.RefreshButtons(); }
    }

    public class ButtonAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A row of buttons; a click raises ButtonClick, a check button also toggles and raises ButtonChecked/ButtonUnchecked.</summary>
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        bool refreshing;
        readonly ToolTip tips = new ToolTip();
        public WindowsUIButtonPanel() { Buttons = new WindowsUIButtonCollection(this); }
        public event ButtonEventHandler ButtonClick;
        public event ButtonEventHandler ButtonChecked;
        public WindowsUIButtonCollection Buttons { get; }
        public ButtonAppearance AppearanceButton { get; } = new ButtonAppearance();
        public object Images { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public bool UseButtonBackgroundImages { get; set; }
        public bool EnableImageTransparency { get; set; }
        public int ButtonInterval { get; set; }
        public bool WrapButtons { get { return WrapContents; } set { WrapContents = value; } }
        public ContentAlignment ContentAlignment { get; set; }
        public Orientation Orientation { get { return FlowDirection == FlowDirection.TopDown ? Orientation.Vertical : Orientation.Horizontal; } set { FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; } }
        internal void OnButtonChecked(WindowsUIButton b)
        {
            if (b.Checked && b.Properties.GroupIndex >= 0)
                foreach (var o in Buttons) if (o != b && o.Properties.GroupIndex == b.Properties.GroupIndex && o.Checked) o.Properties.Checked = false;
            RefreshButtons();
            if (b.Checked) ButtonChecked?.Invoke(this, new ButtonEventArgs(b));
        }
        internal void RefreshButtons()
        {
            if (refreshing) return;
            refreshing = true;
            SuspendLayout();
            foreach (var c in Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var b in Buttons.Where(x => x.Visible && !x.IsSeparator))
            {
                var p = b.Properties;
                var image = p.UseImage ? p.Image ?? ImageAt(p.ImageOptions.ImageIndex) : null;
                var c = new CheckBox
                {
                    Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Checked = p.Checked, Enabled = p.Enabled,
                    Text = p.UseCaption ? p.Caption : string.Empty, Image = image, TextImageRelation = TextImageRelation.ImageAboveText,
                    Margin = new System.Windows.Forms.Padding(ButtonInterval / 2), FlatStyle = FlatStyle.Flat
                };
                if (p.Appearance.ForeColor != Color.Empty) c.ForeColor = p.Appearance.ForeColor;
                tips.SetToolTip(c, p.ToolTip);
                var button = b;
                c.Click += (s, e) =>
                {
                    if (button.Properties.Style == ButtonStyle.CheckButton) button.Properties.Checked = button.Properties.GroupIndex >= 0 || !button.Checked;
                    ButtonClick?.Invoke(this, new ButtonEventArgs(button));
                };
                Controls.Add(c);
            }
            ResumeLayout();
            refreshing = false;
        }
        Image ImageAt(int index)
        {
            var images = (Images as ImageCollection)?.Images;
            return images != null && index >= 0 && index < images.Count ? images[index] : null;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class RowDefinition : ISupportInitialize
    {
        public int Length { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ColumnDefinition : ISupportInitialize
    {
        public int Length { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
