// Stand-in for DevExpress: DevExpress.Utils super tooltips and the tooltip controller (shown through a WinForms ToolTip).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipStyle { Default, Windows7, WindowsXP }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    public class BaseToolTipItem
    {
        public virtual string GetText() { return string.Empty; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = string.Empty;
        public Image Image { get; set; }
        public Image Icon { get; set; }
        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public override string GetText() { return Text; }
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
    }

    public class ToolTipSetupItem
    {
        public string Text { get; set; } = string.Empty;
        public Image Image { get; set; }
        public Image Icon { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipSetupItem Title { get; } = new ToolTipSetupItem();
        public ToolTipSetupItem Contents { get; } = new ToolTipSetupItem();
        public ToolTipSetupItem Footer { get; } = new ToolTipSetupItem();
        public bool ShowFooterSeparator { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class SuperToolTip : IDisposable
    {
        public void Dispose() { Items.Clear(); }
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty { get { return Items.Count == 0; } }
        public void Setup(SuperToolTipSetupArgs info)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(info.Title.Text) || info.Title.Image != null) Items.Add(new ToolTipTitleItem { Text = info.Title.Text, Image = info.Title.Image });
            if (!string.IsNullOrEmpty(info.Contents.Text) || info.Contents.Image != null) Items.Add(new ToolTipItem { Text = info.Contents.Text, Image = info.Contents.Image });
            if (!string.IsNullOrEmpty(info.Footer.Text) || info.Footer.Image != null)
            {
                if (info.ShowFooterSeparator) Items.Add(new ToolTipSeparatorItem());
                Items.Add(new ToolTipTitleItem { Text = info.Footer.Text, Image = info.Footer.Image });
            }
        }
        public override string ToString() { return string.Join(Environment.NewLine, Items.Select(i => i.GetText()).Where(t => t.Length > 0)); }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool Interval { get; set; }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool AllowHtmlText { get; set; }
        public Control SelectedControl { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point position)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerCalcSizeEventArgs : EventArgs
    {
        public ToolTipControllerCalcSizeEventArgs(ToolTipControllerShowEventArgs showArgs, Size size) { ShowInfo = showArgs; Size = size; }
        public ToolTipControllerShowEventArgs ShowInfo { get; }
        public Size Size { get; set; }
        public Point Position { get; set; }
        public SuperToolTip SuperTip { get { return ShowInfo?.SuperTip; } }
    }
    public delegate void ToolTipControllerCalcSizeEventHandler(object sender, ToolTipControllerCalcSizeEventArgs e);

    /// <summary>Keeps the tooltips set on controls and shows them through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, SuperToolTip> superTips = new Dictionary<Control, SuperToolTip>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerCalcSizeEventHandler CalcSize;
        public event EventHandler BeforeShow;

        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            if (control == null) return;
            if (superTip == null) superTips.Remove(control); else superTips[control] = superTip;
            SetToolTip(control, superTip?.ToString());
        }
        public SuperToolTip GetSuperTip(Control control)
        {
            SuperToolTip s; return control != null && superTips.TryGetValue(control, out s) ? s : null;
        }
        /// <summary>Sets the text on the control and on the controls it hosts, where the mouse rests.</summary>
        public void SetToolTip(Control control, string text)
        {
            if (control == null) return;
            tip.SetToolTip(control, text);
            foreach (Control child in control.Controls) SetToolTip(child, text);
        }

        public void ShowHint(ToolTipControllerShowEventArgs args, Control control)
        {
            if (args == null || control == null) return;
            string text = args.SuperTip != null ? args.SuperTip.ToString() : args.ToolTip;
            var calc = new ToolTipControllerCalcSizeEventArgs(args, Size.Empty);
            CalcSize?.Invoke(this, calc);
            BeforeShow?.Invoke(this, args);
            if (!string.IsNullOrEmpty(text)) tip.Show(text, control, 0, control.Height);
        }
        public void ShowHint(ToolTipControllerShowEventArgs args, Point location)
        {
            string text = args?.SuperTip != null ? args.SuperTip.ToString() : args?.ToolTip;
            var owner = Form.ActiveForm;
            if (owner != null && !string.IsNullOrEmpty(text)) tip.Show(text, owner, owner.PointToClient(location));
        }
        public void ShowHint(string text, Point location) { ShowHint(new ToolTipControllerShowEventArgs { ToolTip = text }, location); }
        public void HideHint() { foreach (var c in superTips.Keys) tip.Hide(c); }


        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
