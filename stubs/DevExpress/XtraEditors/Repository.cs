// Stand-in for DevExpress: DevExpress.XtraEditors.Repository items (editor properties kept as plain holders), masks and shared editor enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }
    public enum ShowNullValuePromptOptions { Default = 0, NullValue = 1, EmptyValue = 2, EditorFocused = 4, EditorReadOnly = 8 }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Center, Top, Bottom, Left, Right }
    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum MessageBeepSound { None = 1, Asterisk = 64, Beep = 0, Exclamation = 48, Hand = 16, Question = 32, Information = 64, Error = 16, Warning = 48 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>Whether the text passes the mask; only regular-expression masks are checked.</summary>
        public bool IsMatch(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$"); }
            catch (ArgumentException) { return true; }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>The settings of an editor; editors and in-place cells read them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public string NullText { get; set; } = string.Empty;
        public ExportMode ExportMode { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BaseEdit OwnerEdit { get; internal set; }

        /// <summary>The text shown for a value: the display format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText : DisplayFormat.GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }
        public string GetDisplayText(FormatInfo format, object editValue) { return format == null ? GetDisplayText(editValue) : format.GetDisplayText(editValue); }
        protected string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        public virtual void Assign(RepositoryItem item)
        {
            ReadOnly = item.ReadOnly; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; BorderStyle = item.BorderStyle;
            NullText = item.NullText; DisplayFormat.FormatString = item.DisplayFormat.FormatString; DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            Appearance.Assign(item.Appearance);
        }
        /// <summary>An editor that works on this item itself: its items, buttons and handlers are this item's.</summary>
        public BaseEdit CreateEditor() { return BaseEdit.Lend(this, CreateEditorCore); }
        protected virtual BaseEdit CreateEditorCore() { return new BaseEdit(); }
        public void BeginUpdate() { }
        public void EndUpdate() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
        internal object raisingFor;
        /// <summary>Raises EditValueChanged once a change: a second call for the editor whose change is being raised is ignored.</summary>
        internal void RaiseEditValueChanged(object sender)
        {
            if (sender != null && ReferenceEquals(raisingFor, sender)) return;
            EditValueChanged?.Invoke(sender, EventArgs.Empty);
        }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    /// <summary>Repository items shared by several controls (grids take them as their external repository).</summary>
    public class PersistentRepository : Component
    {
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public event InvalidValueExceptionEventHandler InvalidValue;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public string NullValuePrompt { get; set; } = string.Empty;
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
        public MaskSettingsHolder MaskSettings { get; } = new MaskSettingsHolder();
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public HorzAlignment TextAlignment { get { return Appearance.TextOptions.HAlignment; } set { Appearance.TextOptions.HAlignment = value; } }
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
        internal bool RaiseInvalidValue(object sender, InvalidValueExceptionEventArgs e) { InvalidValue?.Invoke(sender, e); return InvalidValue != null; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; } = System.Windows.Forms.ScrollBars.Vertical;
        public bool AcceptsTab { get; set; }
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }
        /// <summary>The value kept inside MinValue..MaxValue when a range is set.</summary>
        public decimal CheckRange(decimal value)
        {
            if (MinValue == 0m && MaxValue == 0m) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public int PopupFormWidth { get { return PopupFormSize.Width; } set { PopupFormSize = new Size(value, PopupFormSize.Height); } }
        public int ActionButtonIndex { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
    }

    public class ComboBoxItemCollection : List<object>
    {
        public event EventHandler CollectionChanged;
        public new void Add(object item) { base.Add(item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<object> items) { base.AddRange(items); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(object[] items) { AddRange((IEnumerable<object>)items); }
        public new void Clear() { base.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public new bool Remove(object item) { bool r = base.Remove(item); CollectionChanged?.Invoke(this, EventArgs.Empty); return r; }
        public new void Insert(int index, object item) { base.Insert(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginUpdate() { }
        public void EndUpdate() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public HighlightStyle HighlightedItemStyle { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class ImageComboBoxItemCollection : System.Collections.ObjectModel.Collection<ImageComboBoxItem>
    {
        public event EventHandler CollectionChanged;
        protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(IEnumerable<ImageComboBoxItem> items) { foreach (var i in items) Add(i); }
        /// <summary>Adds a value; one that is not an item becomes an item showing its text.</summary>
        public void Add(object item) { base.Add(item as ImageComboBoxItem ?? new ImageComboBoxItem(item?.ToString(), item)); }
        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }
        public void Add(object value, string description) { Add(new ImageComboBoxItem(description, value)); }
        public ImageComboBoxItem GetItem(object value) { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; }
        public void BeginUpdate() { }
        public void EndUpdate() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ImageComboBoxEdit(); }
        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItem(editValue);
            return RaiseCustomDisplayText(editValue, item != null ? item.ToString() : editValue == null ? NullText : DisplayFormat.GetDisplayText(editValue));
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public string Caption { get; set; } = string.Empty;
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AutoWidth { get; set; }
        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool Stopped { get; set; }
        protected override BaseEdit CreateEditorCore() { return new MarqueeProgressBarControl(); }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public object Image { get; set; }
        protected override BaseEdit CreateEditorCore() { return new HyperLinkEdit(); }
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public event EventHandler ValueChanged;
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int TickFrequency { get; set; } = 1;
        public System.Windows.Forms.TickStyle TickStyle { get; set; } = System.Windows.Forms.TickStyle.BottomRight;
        public bool ShowLabels { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
        public System.Windows.Forms.Orientation Orientation { get; set; }
        protected override BaseEdit CreateEditorCore() { return new TrackBarControl(); }
        internal void RaiseValueChanged(object sender) { ValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        protected override BaseEdit CreateEditorCore() { return new ZoomTrackBarControl(); }
    }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear) { }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }
}
