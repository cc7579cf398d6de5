// Stand-in for DevExpress: DevExpress.XtraEditors check, picture, progress, hyperlink and track-bar editors, hosting the matching WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is ValueChecked/ValueUnchecked/ValueGrayed.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { AutoSize = false };

        public CheckEdit()
        {
            EventHandler take = (s, e) => { if (!IsUpdating && box.CheckState != CheckState) Silently(() => CheckState = box.CheckState); };
            box.CheckStateChanged += take;
            box.CheckedChanged += take;
            Host(box);
            EditValue = Properties.ValueUnchecked;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState
        {
            get { return Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : Properties.AllowGrayed && Equals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : CheckState.Unchecked; }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate && Properties.AllowGrayed ? Properties.ValueGrayed : Properties.ValueUnchecked; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; UpdateDisplay(); } }
        protected override void UpdateDisplay()
        {
            Silently(() => { box.ThreeState = Properties.AllowGrayed; box.CheckState = CheckState; box.Text = Properties.Caption; box.Enabled = !Properties.ReadOnly; });
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows an image; EditValue is the Image.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox();
        public PictureEdit() { Host(box); }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            box.Image = EditValue as Image;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }

    /// <summary>A progress bar; EditValue is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar Bar = new ProgressBar();
        public ProgressBarControl() { Host(Bar); EditValue = 0; }
        protected override Size DefaultEditSize { get { return new Size(100, 18); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public bool ShowProgressInTaskBar { get; set; }
        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }
        public void PerformStep() { Position += Properties.Step; }
        protected override void UpdateDisplay()
        {
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
        }
    }

    /// <summary>A progress bar that runs a marquee while not stopped.</summary>
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl() { Bar.Style = ProgressBarStyle.Marquee; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected override void UpdateDisplay() { Bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Properties.MarqueeAnimationSpeed; }
    }

    /// <summary>A link: a click raises OpenLink and, unless handled, opens EditValue with the shell.</summary>
    public class HyperLinkEdit : BaseEdit
    {
        readonly LinkLabel link = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        public HyperLinkEdit() { link.LinkClicked += (s, e) => ShowBrowser(); Host(link); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink;
        protected override void UpdateDisplay() { link.Text = string.IsNullOrEmpty(Properties.Caption) ? Text : Properties.Caption; }
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            if (Properties.RaiseOpenLink(this, e) || e.EditValue == null) return;
            try { System.Diagnostics.Process.Start(e.EditValue.ToString()); } catch (Exception) { }
        }
    }

    /// <summary>A track bar; EditValue is the int value.</summary>
    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar();
        public TrackBarControl()
        {
            bar.ValueChanged += (s, e) => { if (!IsUpdating) Silently(() => EditValue = bar.Value); };
            Host(bar);
            EditValue = 0;
        }
        protected override Size DefaultEditSize { get { return new Size(100, 45); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
        public event EventHandler ValueChanged;
        public int Value { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseValueChanged(this); ValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void UpdateDisplay()
        {
            Silently(() =>
            {
                bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
                bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                bar.SmallChange = Properties.SmallChange; bar.LargeChange = Properties.LargeChange;
                bar.TickFrequency = Properties.TickFrequency; bar.TickStyle = Properties.TickStyle; bar.Orientation = Properties.Orientation;
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
            });
        }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemZoomTrackBar(); }
        public new RepositoryItemZoomTrackBar Properties { get { return (RepositoryItemZoomTrackBar)base.Properties; } }
    }
}
