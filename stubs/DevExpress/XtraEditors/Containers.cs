// Stand-in for DevExpress: DevExpress.XtraEditors split container, error provider, color wheel dialog and view-info/drawing holders, on WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { Dock = DockStyle.Fill; }
        public bool ShowCaption { get; set; }
    }

    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public bool Collapsed { get; set; }
    }

    /// <summary>Two panels beside each other (Horizontal) or one above the other, on a WinForms SplitContainer inside.</summary>
    public class SplitContainerControl : XtraScrollableControl, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            AutoScroll = false;
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get { return split.Orientation == Orientation.Vertical; } set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return split.SplitterDistance; } set { if (value > 0) split.SplitterDistance = value; } }
        /// <summary>Kept as set: no panel is named to collapse, so neither panel folds.</summary>
        public bool Collapsed { get; set; }
        public SplitPanelVisibility PanelVisibility
        {
            get { return split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error text beside a control, through a WinForms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public void SetError(Control control, string errorText)
        {
            provider.SetError(control, errorText ?? string.Empty);
            var edit = control as BaseEdit;
            if (edit != null) edit.ErrorText = errorText;
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.ColorWheel
{
    /// <summary>Picks the two skin mask colours; OK hands them to the default look and feel.</summary>
    public class ColorWheelForm : XtraForm
    {
        readonly Button first = new Button { Width = 160 }, second = new Button { Width = 160 };

        public ColorWheelForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            flow.Controls.AddRange(new Control[] { first, second, ok, cancel });
            Controls.Add(flow);
            AcceptButton = ok; CancelButton = cancel;
            ClientSize = new Size(200, 170);
            first.Click += (s, e) => SkinMaskColor = Pick(SkinMaskColor);
            second.Click += (s, e) => SkinMaskColor2 = Pick(SkinMaskColor2);
        }

        Color Pick(Color c)
        {
            using (var dlg = new ColorDialog { Color = c, FullOpen = true }) return dlg.ShowDialog(this) == DialogResult.OK ? dlg.Color : c;
        }

        public Color SkinMaskColor { get { return first.BackColor; } set { first.BackColor = value.IsEmpty ? SystemColors.Control : value; } }
        public Color SkinMaskColor2 { get { return second.BackColor; } set { second.BackColor = value.IsEmpty ? SystemColors.Control : value; } }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor = SkinMaskColor;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor2 = SkinMaskColor2;
            }
            base.OnFormClosed(e);
        }
    }
}
