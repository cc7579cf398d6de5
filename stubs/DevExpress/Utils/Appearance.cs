// Stand-in for DevExpress: DevExpress.Utils appearance holders, alignments and shared enums (plain holders).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageIndex { get; set; }
        public bool UseImageList { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        Color backColor, foreColor;
        public AppearanceObject() { }
        /// <summary>Raised when the font or a colour is set; setting one also turns its Use option on.</summary>
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Font Font
        {
            get { return font ?? System.Windows.Forms.Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void Assign(AppearanceObject source)
        {
            font = source.font; backColor = source.backColor; BackColor2 = source.BackColor2; foreColor = source.foreColor;
            BorderColor = source.BorderColor; GradientMode = source.GradientMode; Image = source.Image;
            Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            OnChanged();
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            var f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(FormatString))
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
            return value.ToString();
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut(System.Windows.Forms.Keys.None);
    }
}
