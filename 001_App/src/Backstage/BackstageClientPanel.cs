/*
 * User control for a DevExpress backstage client area that takes its background colour from its
 * host and paints the backstage view's image over itself. BackColor and BackstageView are worked
 * out on every read by walking up the parent chain. Both therefore give real values only once the
 * panel sits inside a BackstageViewClientControl within a BackstageViewControl.
 */
#region using

using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Drawing;
using Resources2;

#endregion

namespace Backstage
{
    public class BackstageClientPanel : UserControl
    {
        private IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BackstageClientPanel()
        {
            InitializeComponent();
        }

        public override Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetColor(); }
            // Setting stores the value in the base control, but reads ignore it and keep asking
            // the parent.
            set { base.BackColor = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Color GetColor()
        {
            var container = Parent as BackstageViewClientControl;
            // A panel that is not yet hosted in a client control reports transparent.
            if (container == null)
                return Color.Transparent;

            return container.GetBackgroundColor();
        }

        public BackstageViewControl BackstageView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Guards the two-step parent walk. A missing grandparent, or one of another type,
                // yields null through the as cast.
                if (Parent == null)
                    return null;
                return Parent.Parent as BackstageViewControl;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Drawing after the base paint puts the backstage image on top; it is skipped while
            // the panel is unhosted.
            if (BackstageView != null)
                BackstageViewPainter.DrawBackstageViewImage(e, this, BackstageView);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            SuspendLayout();

            ForeColor = Color.Transparent;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = StringTable.DecodeString(206806);

            ResumeLayout(false);
        }

        #endregion
    }
}
