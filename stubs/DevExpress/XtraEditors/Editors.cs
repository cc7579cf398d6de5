// Stand-in for DevExpress: DevExpress.XtraEditors base editor and text-box based editors (TextEdit, ButtonEdit, MemoEdit, SpinEdit), hosted WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that lends its look to editors (a StyleController, a layout control).</summary>
    public interface IStyleController { }

    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>A control with tooltips; a super tip set here shows through its tooltip controller.</summary>
    public class BaseControl : Control
    {
        SuperToolTip superTip;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetSuperTip(this, value); }
        }
    }

    /// <summary>An editor: keeps EditValue, shows its display text and raises EditValueChanging/EditValueChanged.</summary>
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        bool updating;

        [ThreadStatic] static RepositoryItem lent;
        /// <summary>Creates an editor that takes the given item as its Properties.</summary>
        internal static BaseEdit Lend(RepositoryItem item, Func<BaseEdit> create)
        {
            lent = item;
            try { return create(); } finally { lent = null; }
        }

        public BaseEdit()
        {
            var item = lent;
            lent = null;
            properties = item ?? CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = DefaultEditSize;
            properties.Appearance.Changed += (s, e) => ApplyAppearance();
        }

        /// <summary>Gives this editor and the controls it hosts the font and colours of Properties.Appearance.</summary>
        void ApplyAppearance()
        {
            XtraForm.ApplyAppearance(this, properties.Appearance);
            foreach (Control c in Controls) XtraForm.ApplyAppearance(c, properties.Appearance);
        }

        protected virtual Size DefaultEditSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; UpdateDisplay(); } remove { properties.CustomDisplayText -= value; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, e);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { UpdateDisplay(); return; }
                editValue = e.NewValue;
                IsModified = true;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            var previous = properties.raisingFor;
            properties.raisingFor = this;
            try
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                base.OnTextChanged(EventArgs.Empty);
            }
            finally { properties.raisingFor = previous; }
        }

        /// <summary>The display text; setting it sets EditValue.</summary>
        public override string Text
        {
            get { return properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>Shows the current value in the hosted control.</summary>
        protected virtual void UpdateDisplay() { Invalidate(); }

        /// <summary>Runs an update of the hosted control without taking it as the user's input.</summary>
        protected void Silently(Action action)
        {
            if (updating) return;
            updating = true;
            try { action(); } finally { updating = false; }
        }
        protected bool IsUpdating { get { return updating; } }

        /// <summary>Hands on the hosted control's keyboard and mouse events as this editor's.</summary>
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseWheel += (s, e) => OnMouseWheel(e);
            Controls.Add(inner);
            XtraForm.ApplyAppearance(inner, properties.Appearance);
        }

        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); PerformLayout(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }

        /// <summary>Reports a value the editor can't take: the InvalidValue handlers, then the error text.</summary>
        protected void RaiseInvalidValue(string errorText, Exception ex, object value)
        {
            var e = new InvalidValueExceptionEventArgs(errorText, ex, value);
            InvalidValue?.Invoke(this, e);
            (properties as RepositoryItemTextEdit)?.RaiseInvalidValue(this, e);
            ErrorText = e.ErrorText;
        }

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; }
        public IStyleController StyleController { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; UpdateDisplay(); } }
        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        public virtual string GetDisplayText(object value) { return properties.GetDisplayText(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A one-line text editor hosting a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box;

        public TextEdit()
        {
            Box = CreateTextBox();
            Box.TextChanged += (s, e) => { if (!IsUpdating) TakeText(Box.Text); };
            Box.Leave += (s, e) => UpdateDisplay();
            Host(Box);
        }

        protected virtual TextBox CreateTextBox() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Takes what the user typed as the new value, when the mask lets it.</summary>
        protected virtual void TakeText(string text)
        {
            if (text.Length == 0 && Properties.AllowNullInput == DefaultBoolean.False) return;
            if (!Properties.Mask.IsMatch(text)) { RaiseInvalidValue(string.Empty, null, text); return; }
            Silently(() => EditValue = ParseText(text));
        }
        protected virtual object ParseText(string text) { return text; }

        protected override void UpdateDisplay()
        {
            Silently(() =>
            {
                Box.ReadOnly = Properties.ReadOnly;
                Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                if (Properties.PasswordChar != '\0') Box.PasswordChar = Properties.PasswordChar;
                if (Box.UseSystemPasswordChar != Properties.UseSystemPasswordChar) Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                string shown = Box.Focused ? Properties.EditFormat.GetDisplayText(EditValue) : Text;
                if (Box.Text != shown) Box.Text = shown;
            });
        }

        public override void SelectAll() { Box.SelectAll(); }
        public string SelectedText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
        public void DoMaskControlValueChanged() { TakeText(Box.Text); }
        public void Copy() { Box.Copy(); }
    }

    /// <summary>A text editor with buttons beside its box; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            Properties.Buttons.AddRange(CreateDefaultButtons());
            Properties.Buttons.HoldsDefaults = true;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        EditorButton[] defaultButtons;
        /// <summary>The buttons shown when Properties.Buttons is empty.</summary>
        protected virtual EditorButton[] CreateDefaultButtons() { return new[] { new EditorButton(ButtonPredefines.Ellipsis) }; }

        void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            var buttons = Properties.Buttons.Count > 0 ? Properties.Buttons : (IEnumerable<EditorButton>)(defaultButtons ?? (defaultButtons = CreateDefaultButtons()));
            foreach (EditorButton b in buttons)
                if (b.Visible) foreach (var c in CreateButtonControls(b)) buttonPanel.Controls.Add(c);
        }

        /// <summary>The WinForms buttons that stand for an editor button; a click runs PerformClick.</summary>
        protected virtual IEnumerable<Button> CreateButtonControls(EditorButton b)
        {
            var button = NewButton(b, ButtonText(b));
            button.Click += (s, e) => PerformClick(b);
            yield return button;
        }
        protected Button NewButton(EditorButton b, string text)
        {
            return new Button { Text = text, Image = b.ImageOptions.Image, Enabled = b.Enabled, Margin = Padding.Empty, Padding = Padding.Empty, Tag = b, Width = b.Width > 0 ? b.Width : 20, Height = Height, Font = new Font(Font.FontFamily, 7f) };
        }

        static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption) || b.ImageOptions.Image != null) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Ellipsis: case ButtonPredefines.Glyph: return "...";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: case ButtonPredefines.SpinUp: case ButtonPredefines.Up: return "+";
                case ButtonPredefines.Minus: case ButtonPredefines.SpinDown: return "-";
                default: return string.Empty;
            }
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }

        /// <summary>What a click on one of the buttons does: raises ButtonPressed and ButtonClick.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, e);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            button.RaiseClick(this);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox() { return new TextBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, WordWrap = true }; }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return Box.Lines; } set { EditValue = string.Join(Environment.NewLine, value); } }
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            Box.WordWrap = Properties.WordWrap;
            Box.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A number editor: the box takes a decimal, the up/down buttons step it by Increment.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override EditorButton[] CreateDefaultButtons() { return new[] { new EditorButton(ButtonPredefines.Combo) }; }

        /// <summary>The spin button (a Combo button) shows as up and down buttons that step the value.</summary>
        protected override IEnumerable<Button> CreateButtonControls(EditorButton b)
        {
            if (b.Kind != ButtonPredefines.Combo) { foreach (var c in base.CreateButtonControls(b)) yield return c; yield break; }
            var up = NewButton(b, "+");
            up.Click += (s, e) => { if (!Properties.ReadOnly) Value = Value + Properties.Increment; };
            yield return up;
            var down = NewButton(b, "-");
            down.Click += (s, e) => { if (!Properties.ReadOnly) Value = Value - Properties.Increment; };
            yield return down;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public event EventHandler ValueChanged;

        public decimal Value
        {
            get { decimal d; return EditValue is decimal ? (decimal)EditValue : TryDecimal(EditValue, out d) ? d : 0m; }
            set { EditValue = Properties.CheckRange(value); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { decimal d; base.EditValue = value != null && TryDecimal(value, out d) ? Properties.CheckRange(Properties.IsFloatValue ? d : Math.Round(d)) : value; }
        }

        static bool TryDecimal(object value, out decimal d)
        {
            d = 0m;
            if (value == null || value is DBNull) return false;
            if (value is string) return decimal.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); return true; } catch (Exception) { return false; }
        }

        protected override object ParseText(string text) { decimal d; return TryDecimal(text, out d) ? (object)d : null; }
        protected override void TakeText(string text) { decimal d; if (TryDecimal(text, out d) || text.Length == 0) base.TakeText(text); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }

    }
}
