/*
 * A borderless modal dialog that asks for two numbers which must both lie within one inclusive
 * range. PromptDouble and PromptInt create the form, store the bounds, set up both editors and an
 * optional SuperToolTip, then show it modally. Only when the dialog ends with OK do they write the
 * two values back through their ref arguments. OnOkClick checks both texts against the bounds and
 * keeps the dialog open with an error box when a check fails. On load the form is placed near the
 * cursor inside the screens' working areas, and mouse handlers let the user drag the borderless
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace RangeDialogs
{
    public class RangeInputDialog : Form
    {

/// <summary>
/// The message strings are filled once by the static constructor. MinValueMessage and
/// MaxValueMessage are formatted with the violated bound as argument 0, and ErrorMessageFormat is
/// formatted with the exception message as argument 0.
/// </summary>
public static string EmptyInputMessage ;

public static string MinValueMessage ;

public static string MaxValueMessage ;

public static string ErrorMessageFormat ;

public static string ErrorCaption ;

/// <summary>
/// These are inclusive bounds shared by both editors. Each value is checked on its own, and the two
/// values are never compared with each other.
/// </summary>
private double minValue;

private double maxValue;

/// <summary>
/// This is the form position that a drag starts from. It is captured on load, on mouse down and on
/// mouse up, so each drag step is measured from a fixed origin.
/// </summary>
private Point formLocation;

/// <summary>
/// Screen cursor position at the moment the mouse button was pressed.
/// </summary>
private Point mouseDownPosition;

private Point dragOffset;

private bool isDragging;

/// <summary>
/// This is kept by SetToolTip so ShowToolTips can show it again; ShowToolTips does nothing while it
/// is null.
/// </summary>
private DevExpress.Utils.SuperToolTip toolTip;

private IContainer components;

private DevExpress.XtraEditors.SimpleButton okButton;

private DevExpress.XtraEditors.SimpleButton cancelButton;
public HelpProvider ContextHelp;

private ToolTipController toolTipController;
private DevExpress.XtraEditors.LabelControl firstRowLabel;
private DevExpress.XtraEditors.LabelControl secondRowLabel;

private DevExpress.XtraEditors.TextEdit firstValueEdit;
private DevExpress.XtraEditors.TextEdit secondValueEdit;

internal DevExpress.XtraEditors.LabelControl promptLabel;

        /// <summary>
        /// Returns false when the dialog is cancelled or closed, leaving l and o as passed in. The
        /// using block disposes the form on every path.
        /// </summary>
        public static bool PromptDouble(string c, ref double l, ref double o, double r, double t, SuperToolTip @as)
        {
            using (RangeInputDialog frm = new RangeInputDialog())
            {
                frm.minValue = r;
                frm.maxValue = t;
                frm.promptLabel.Text = c;
                RangeInputDialog.ApplyDecimalEditFormat(frm.firstValueEdit, l);
                RangeInputDialog.ApplyDecimalEditFormat(frm.secondValueEdit, o);
                frm.SetToolTip(@as);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the results are read back from the editors through MaskHelper rather
                    // than taken from the values parsed in OnOkClick.
                    l = NumericMasks.MaskHelper.ToDoubleOrZeroFromText(frm.firstValueEdit);
                    o = NumericMasks.MaskHelper.ToDoubleOrZeroFromText(frm.secondValueEdit);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The int bounds are widened to double. The starting values are rounded with Math.Round,
        /// which rounds halves to even (2.5 becomes 2, 3.5 becomes 4). Convert.ToInt32 throws if a
        /// rounded value is outside the int range. Results are still returned as doubles.
        /// </summary>
        public static bool PromptInt(string c, ref double l, ref double o, int r, int t, SuperToolTip @as)
        {
            using (RangeInputDialog frm = new RangeInputDialog())
            {
                frm.minValue = (double)r;
                frm.maxValue = (double)t;
                frm.promptLabel.Text = c;
                RangeInputDialog.ApplyIntegerEditFormat(frm.firstValueEdit, Convert.ToInt32(Math.Round(l)));
                RangeInputDialog.ApplyIntegerEditFormat(frm.secondValueEdit, Convert.ToInt32(Math.Round(o)));
                frm.SetToolTip(@as);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    l = NumericMasks.MaskHelper.ToDoubleOrZeroFromText(frm.firstValueEdit);
                    o = NumericMasks.MaskHelper.ToDoubleOrZeroFromText(frm.secondValueEdit);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// UseMaskAsDisplayFormat is false, so the custom display format applies when the editor is
        /// not being edited and the regex mask applies while typing. EditValue is assigned last,
        /// after the formatting is in place.
        /// </summary>
        private static void ApplyDecimalEditFormat(DevExpress.XtraEditors.TextEdit c, double l)
        {
            c.Properties.DisplayFormat.FormatString = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53436);
            c.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            c.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            c.Properties.Mask.UseMaskAsDisplayFormat = false;
            c.Properties.Mask.EditMask = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53452);
            c.Properties.Mask.BeepOnError = true;
            c.EditValue = l;
        }

        /// <summary>
        /// This matches ApplyDecimalEditFormat but uses the integer format and mask strings and
        /// rounds the value again; for values that PromptInt has already rounded, that second
        /// rounding changes nothing.
        /// </summary>
        private static void ApplyIntegerEditFormat(DevExpress.XtraEditors.TextEdit c, double l)
        {
            c.Properties.DisplayFormat.FormatString = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53504);
            c.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            c.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            c.Properties.Mask.UseMaskAsDisplayFormat = false;
            c.Properties.Mask.EditMask = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53520);
            c.Properties.Mask.BeepOnError = true;
            c.EditValue = Math.Round(l);
        }

        /// <summary>
        /// Replaces both resource-defined strings with the current culture's decimal separator, so
        /// that double.Parse, which also uses the current culture, can read the text.
        /// </summary>
        private static string NormalizeDecimalText(Control c)
        {
            return c.Text.Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53542), NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53548), NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
        }

        public RangeInputDialog()
        {
            this.dragOffset = new Point(Size.Empty);
            this.mouseDownPosition = new Point(Size.Empty);
            this.formLocation = new Point(Size.Empty);
            this.InitializeComponent();
        }

        private void OnFormLoad(object c, EventArgs l)
        {
            this.ContextHelp.HelpNamespace = Helpers.AppHelper.ActiveProfile();
            Point mousePosition = Control.MousePosition;
            Rectangle rectangle = new Rectangle();
            // The union starts from an empty Rectangle at the origin, so the combined area always
            // contains point (0,0).
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                rectangle = Rectangle.Union(rectangle, Screen.AllScreens[i].WorkingArea);
            }
            // The form is offset 10 pixels from the cursor and clamped so it stays fully inside
            // the combined area. For example, with a right edge of 1920, a form width of 200 and
            // the cursor at X 1800: min(1720, 1810) gives 1720.
            base.Location = new Point(Math.Max(rectangle.Left, Math.Min(rectangle.Right - base.Width, mousePosition.X + 10)), Math.Max(rectangle.Top, Math.Min(rectangle.Bottom - base.Height, mousePosition.Y + 10)));
            // Focuses the first editor and selects its text, so typing replaces the starting
            // value.
            this.ActiveControl = this.firstValueEdit;
            this.firstValueEdit.SelectAll();
            this.formLocation = base.Location;
        }

        private void OnFormShown(object c, EventArgs l)
        {
            // Shown fires after the form is displayed, so the hints appear over editors that are
            // already visible.
            this.ShowToolTips();
        }

        private void OnOkClick(object c, EventArgs l)
        {
            try
            {
                if (string.IsNullOrEmpty(this.firstValueEdit.Text))
                {
                    throw new Exception(RangeInputDialog.EmptyInputMessage);
                }
                if (string.IsNullOrEmpty(this.secondValueEdit.Text))
                {
                    throw new Exception(RangeInputDialog.EmptyInputMessage);
                }
                // double.Parse throws on text it cannot read. That exception is caught below and
                // reported like a range error. The first value is fully checked before the second,
                // and only the first failure is shown.
                double num = double.Parse(RangeInputDialog.NormalizeDecimalText(this.firstValueEdit));
                if (num < this.minValue)
                {
                    throw new Exception(string.Format(RangeInputDialog.MinValueMessage, this.minValue));
                }
                if (num > this.maxValue)
                {
                    throw new Exception(string.Format(RangeInputDialog.MaxValueMessage, this.maxValue));
                }
                double num2 = double.Parse(RangeInputDialog.NormalizeDecimalText(this.secondValueEdit));
                if (num2 < this.minValue)
                {
                    throw new Exception(string.Format(RangeInputDialog.MinValueMessage, this.minValue));
                }
                if (num2 > this.maxValue)
                {
                    throw new Exception(string.Format(RangeInputDialog.MaxValueMessage, this.maxValue));
                }
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(RangeInputDialog.ErrorMessageFormat, ex.Message), RangeInputDialog.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // okButton already has DialogResult OK, so without resetting it to None the form
                // would close even after an error.
                base.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// These handlers are wired to the form itself, so dragging starts only from the form
        /// surface and not from its child controls.
        /// </summary>
        private void OnMouseDownDrag(object c, MouseEventArgs l)
        {
            this.isDragging = true;
            this.formLocation = base.Location;
            this.mouseDownPosition = Control.MousePosition;
        }

        private void OnMouseUpDrag(object c, MouseEventArgs l)
        {
            this.isDragging = false;
            this.formLocation = base.Location;
        }

        private void OnMouseMoveDrag(object c, MouseEventArgs l)
        {
            if (this.isDragging)
            {
                // The offset is measured from the press position and added to the location
                // recorded at press time, so rounding errors do not build up. For example,
                // pressing at (400,300) with the form at (350,280) and moving to (430,290) places
                // the form at (380,270).
                this.dragOffset.X = Control.MousePosition.X - this.mouseDownPosition.X;
                this.dragOffset.Y = Control.MousePosition.Y - this.mouseDownPosition.Y;
                base.Location = new Point(this.formLocation.X + this.dragOffset.X, this.formLocation.Y + this.dragOffset.Y);
            }
        }

        private void ShowToolTips()
        {
            if (this.toolTip == null)
            {
                return;
            }
            DevExpress.Utils.ToolTipControllerShowEventArgs e = new DevExpress.Utils.ToolTipControllerShowEventArgs
            {
                SuperTip = this.toolTip,
                ToolTipLocation = ToolTipLocation.BottomLeft
            };
            this.toolTipController.ShowHint(e, this.firstValueEdit);
            this.toolTipController.ShowHint(e, this.secondValueEdit);
        }

        /// <summary>
        /// Registers the tooltip for hovering over both editors and keeps it so it can also be
        /// shown once when the form appears.
        /// </summary>
        private void SetToolTip(SuperToolTip c)
        {
            this.toolTipController.SetSuperTip(this.firstValueEdit, c);
            this.toolTipController.SetSuperTip(this.secondValueEdit, c);
            this.toolTip = c;
        }

        protected override void Dispose(bool c)
        {
            if (c && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(c);
        }

        /// <summary>
        /// Because AcceptButton is okButton, Enter runs OnOkClick; CancelButton makes Escape close
        /// the form with Cancel. Both editors start at 99999, and the Prompt methods overwrite that
        /// value.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.ContextHelp = new System.Windows.Forms.HelpProvider();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            this.firstRowLabel = new DevExpress.XtraEditors.LabelControl();
            this.secondRowLabel = new DevExpress.XtraEditors.LabelControl();
            this.firstValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.secondValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.promptLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.firstValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondValueEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Appearance.BackColor = System.Drawing.Color.Silver;
            this.okButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.okButton.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.okButton.Appearance.Options.UseBackColor = true;
            this.okButton.Appearance.Options.UseBorderColor = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MelvaRa.Tools.Properties.Resources.oksilver32;
            this.okButton.ImageIndex = 0;
            this.okButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.okButton.Location = new System.Drawing.Point(127, 17);
            this.okButton.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53554);
            this.okButton.Size = new System.Drawing.Size(30, 73);
            this.okButton.TabIndex = 2;
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.BackColor = System.Drawing.Color.Silver;
            this.cancelButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.cancelButton.Appearance.BorderColor = System.Drawing.Color.Black;
            this.cancelButton.Appearance.Options.UseBackColor = true;
            this.cancelButton.Appearance.Options.UseBorderColor = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MelvaRa.Tools.Properties.Resources.cancelsilver32;
            this.cancelButton.ImageIndex = 1;
            this.cancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cancelButton.Location = new System.Drawing.Point(157, 17);
            this.cancelButton.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53574);
            this.cancelButton.Size = new System.Drawing.Size(30, 73);
            this.cancelButton.TabIndex = 4;
            // 
            // ContextHelp
            // 
            this.ContextHelp.HelpNamespace = "";
            // 
            // firstRowLabel
            // 
            this.firstRowLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53602), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.firstRowLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.firstRowLabel.Location = new System.Drawing.Point(12, 20);
            this.firstRowLabel.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53616);
            this.firstRowLabel.Size = new System.Drawing.Size(19, 29);
            this.firstRowLabel.TabIndex = 27;
            this.firstRowLabel.Text = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53646);
            // 
            // secondRowLabel
            // 
            this.secondRowLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53652), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.secondRowLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.secondRowLabel.Location = new System.Drawing.Point(13, 57);
            this.secondRowLabel.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53666);
            this.secondRowLabel.Size = new System.Drawing.Size(18, 29);
            this.secondRowLabel.TabIndex = 28;
            this.secondRowLabel.Text = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53696);
            // 
            // firstValueEdit
            // 
            this.firstValueEdit.EditValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.firstValueEdit.Location = new System.Drawing.Point(38, 17);
            this.firstValueEdit.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53702);
            this.firstValueEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.firstValueEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53730), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.firstValueEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.firstValueEdit.Properties.Appearance.Options.UseBackColor = true;
            this.firstValueEdit.Properties.Appearance.Options.UseFont = true;
            this.firstValueEdit.Properties.Appearance.Options.UseForeColor = true;
            this.firstValueEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.firstValueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.firstValueEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.firstValueEdit.Size = new System.Drawing.Size(88, 36);
            this.firstValueEdit.TabIndex = 0;
            // 
            // secondValueEdit
            // 
            this.secondValueEdit.EditValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.secondValueEdit.Location = new System.Drawing.Point(38, 54);
            this.secondValueEdit.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53744);
            this.secondValueEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.secondValueEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53774), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.secondValueEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.secondValueEdit.Properties.Appearance.Options.UseBackColor = true;
            this.secondValueEdit.Properties.Appearance.Options.UseFont = true;
            this.secondValueEdit.Properties.Appearance.Options.UseForeColor = true;
            this.secondValueEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.secondValueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.secondValueEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.secondValueEdit.Size = new System.Drawing.Size(88, 36);
            this.secondValueEdit.TabIndex = 1;
            // 
            // promptLabel
            // 
            this.promptLabel.AllowHtmlString = true;
            this.promptLabel.Location = new System.Drawing.Point(14, 0);
            this.promptLabel.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53788);
            this.promptLabel.Size = new System.Drawing.Size(129, 13);
            this.promptLabel.TabIndex = 29;
            this.promptLabel.Text = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53838);
            // 
            // RangeInputDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(199, 103);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.secondRowLabel);
            this.Controls.Add(this.firstRowLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.firstValueEdit);
            this.Controls.Add(this.secondValueEdit);
            this.Font = new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(53896), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53910);
            this.ShowInTaskbar = false;
            this.Text = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53948);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownDrag);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMoveDrag);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUpDrag);
            ((System.ComponentModel.ISupportInitialize)(this.firstValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondValueEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

/// <summary>
/// Loads the message strings once, before the class is first used.
/// </summary>
static RangeInputDialog()
{
RangeInputDialog.EmptyInputMessage = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53986);
RangeInputDialog.MinValueMessage = ResourceStrings.ElQbpMdImef8iuncmlA.pf(54056);
RangeInputDialog.MaxValueMessage = ResourceStrings.ElQbpMdImef8iuncmlA.pf(54144);
RangeInputDialog.ErrorMessageFormat = ResourceStrings.ElQbpMdImef8iuncmlA.pf(54218);
RangeInputDialog.ErrorCaption = ResourceStrings.ElQbpMdImef8iuncmlA.pf(54280);
}
    }
}
