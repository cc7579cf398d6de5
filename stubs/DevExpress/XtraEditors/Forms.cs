// Stand-in for DevExpress: DevExpress.XtraEditors forms, panels, labels, buttons and the message box, built on their WinForms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form owner;
        internal FormIconOptions(Form owner) { this.owner = owner; }
        public Icon Icon { get { return owner.Icon; } set { owner.Icon = value; } }
        public Image Image { get; set; }
        public bool ShowIcon { get { return owner.ShowIcon; } set { owner.ShowIcon = value; } }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); Appearance.Changed += (s, e) => ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public FormBorderEffect FormBorderEffect { get; set; }
        /// <summary>Gives the control the appearance's font and colours that are in use; a back colour the control can't show is left out.</summary>
        internal static void ApplyAppearance(Control c, AppearanceObject a)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) try { c.BackColor = a.BackColor; } catch (ArgumentException) { }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseFont) c.Font = a.Font;
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle;
    }


    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Horizontal || value == LabelAutoSizeMode.Default; }
        }
        LabelAutoSizeMode autoSizeMode;
        bool allowHtmlString;
        public bool AllowHtmlString { get { return allowHtmlString; } set { allowHtmlString = value; Invalidate(); } }
        public object HtmlImages { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object StyleController { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public ToolTipController ToolTipController { get; set; }
        SuperToolTip superTip;
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(this, value); } }
        public string ToolTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public event HyperlinkClickEventHandler HyperlinkClick;

        static readonly System.Text.RegularExpressions.Regex Tag = new System.Text.RegularExpressions.Regex("<[^>]*>");
        static readonly System.Text.RegularExpressions.Regex Href = new System.Text.RegularExpressions.Regex("<href\\s*=\\s*\"?([^\">]*)\"?\\s*>(.*?)</href>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        string rawText = string.Empty;
        /// <summary>The text as set; with AllowHtmlString the tags are kept and left out of what is painted.</summary>
        public override string Text
        {
            get { return rawText; }
            set { rawText = value ?? string.Empty; base.Text = rawText; Invalidate(); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AllowHtmlString) { base.OnPaint(e); return; }
            var h = TextAlign.ToString();
            var flags = (h.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : h.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (h.StartsWith("Middle") ? TextFormatFlags.VerticalCenter : h.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.Top) | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Tag.Replace(rawText, string.Empty), Font, ClientRectangle, ForeColor, flags);
        }
        /// <summary>A click on a label holding a link raises HyperlinkClick with that link.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var m = AllowHtmlString ? Href.Match(rawText) : System.Text.RegularExpressions.Match.Empty;
            if (m.Success) HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value });
        }
        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseTextOptions) TextAlign = Align(Appearance.TextOptions);
            if (ImageOptions.Image != null) Image = ImageOptions.Image;
            base.OnCreateControl();
        }
        internal static ContentAlignment Align(TextOptions o)
        {
            int col = o.HAlignment == HorzAlignment.Center ? 1 : o.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = o.VAlignment == VertAlignment.Center ? 1 : o.VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class LabelImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public ImageAlignToText Alignment { get; set; }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { AllowHtmlString = true; }
        public bool LinkVisited { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public object StyleController { get; set; }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; base.Image = value; } }
        public new object ImageList { get { return ImageOptions.ImageList; } set { ImageOptions.ImageList = value; } }
        public new int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        SuperToolTip superTip;
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(this, value); } }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        protected override void OnCreateControl()
        {
            var img = ImageOptions.Image;
            var images = ImageOptions.ImageList as ImageCollection;
            if (img == null && images != null && ImageOptions.ImageIndex >= 0 && ImageOptions.ImageIndex < images.Images.Count) img = images.Images[ImageOptions.ImageIndex];
            if (img != null) base.Image = img;
            base.OnCreateControl();
        }
    }

    /// <summary>A button that stays down after a click.</summary>
    public class CheckButton : SimpleButton
    {
        bool down;
        public event EventHandler CheckedChanged;
        public bool Checked { get { return down; } set { if (down == value) return; down = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public int GroupIndex { get; set; }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }


    /// <summary>The message box: a WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            if (args.Buttons == null || args.Buttons.Length == 0) args.Buttons = new[] { DialogResult.OK };
            var label = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(600, 0), Padding = new Padding(12) };
            return XtraDialog.ShowDialog(args, label);
        }
    }

    /// <summary>What a message box or a dialog shows: caption, buttons and the Showing event that lets callers style the buttons.</summary>
    public class XtraBaseArgs
    {
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public MessageBeepSound BeepSound { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }

    public class XtraMessageBoxArgs : XtraBaseArgs
    {
        public XtraMessageBoxArgs() { }
    }

    public class XtraDialogArgs : XtraBaseArgs
    {
        public XtraDialogArgs() { }
        public XtraDialogArgs(IWin32Window owner, Control content, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        { Owner = owner; Content = content; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; AllowHtmlText = allowHtmlText; BeepSound = beepSound; }
        public Control Content { get; set; }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(Form form, Dictionary<DialogResult, SimpleButton> buttons) { Form = form; Buttons = buttons; }
        public Form Form { get; }
        public Dictionary<DialogResult, SimpleButton> Buttons { get; }
    }

    /// <summary>A modal dialog holding the given content above a row of buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(XtraDialogArgs args) { return ShowDialog(args, args.Content); }
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            var results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } : new[] { DialogResult.OK };
            return Show(new XtraDialogArgs(owner, content, caption, results, null, 0, DefaultBoolean.Default, MessageBeepSound.None));
        }
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) { return Show(null, content, caption, buttons); }

        internal static DialogResult ShowDialog(XtraBaseArgs args, Control content)
        {
            using (var form = new XtraForm { Text = args.Caption ?? string.Empty, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                if (args.Icon != null) form.Icon = args.Icon;
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
                var buttons = new Dictionary<DialogResult, SimpleButton>();
                var results = args.Buttons ?? new[] { DialogResult.OK };
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    var b = new SimpleButton { Text = results[i].ToString(), DialogResult = results[i] };
                    buttons[results[i]] = b;
                    bar.Controls.Add(b);
                    if (i == args.DefaultButtonIndex) form.AcceptButton = b;
                    if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No) form.CancelButton = b;
                }
                if (content != null) { content.Dock = DockStyle.Fill; form.Controls.Add(content); form.ClientSize = new Size(Math.Max(content.Width, 240), content.Height + 48); }
                form.Controls.Add(bar);
                args.RaiseShowing(new XtraMessageShowingArgs(form, buttons));
                var result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                if (content != null) form.Controls.Remove(content);
                return result;
            }
        }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
    }

    /// <summary>A header button of a group; what it shows is kept in Properties.</summary>
    public class GroupBoxButton : ButtonPanel.IBaseButton
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        {
            Properties.Caption = caption; Properties.UseCaption = useCaption; if (imageOptions != null) ImageOptions = imageOptions; Properties.Style = style; Properties.ToolTip = toolTip;
            Properties.Enabled = enabled; Properties.SuperTip = superTip; Properties.UseImage = useImage; Properties.Checked = isChecked; Properties.Visible = visible; Properties.Tag = tag; Properties.GroupIndex = groupIndex;
        }
        public DevExpress.XtraBars.Docking2010.WindowsUIButtonProperties Properties { get; } = new DevExpress.XtraBars.Docking2010.WindowsUIButtonProperties();
        public string Caption { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public object Tag { get { return Properties.Tag; } set { Properties.Tag = value; } }
        public bool Visible { get { return Properties.Visible; } set { Properties.Visible = value; } }
        public bool Enabled { get { return Properties.Enabled; } set { Properties.Enabled = value; } }
        public bool Checked { get { return Properties.Checked; } set { Properties.Checked = value; } }
        public ButtonImageOptions ImageOptions { get; private set; } = new ButtonImageOptions();
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        /// <summary>What the button shows (the panel buttons' property holder).</summary>
        DevExpress.XtraBars.Docking2010.WindowsUIButtonProperties Properties { get; }
        string Caption { get; set; }
        object Tag { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        bool Checked { get; set; }
    }
}
