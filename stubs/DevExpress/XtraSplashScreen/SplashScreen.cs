// Stand-in for DevExpress: DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm; the manager shows the given form on the calling thread and closes it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }

    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Holds the one shown splash or wait form; Default is null while none is shown.</summary>
    public class SplashScreenManager
    {
        readonly Form form;
        SplashScreenManager(Form form) { this.form = form; }
        public static SplashScreenManager Default { get; private set; }
        public static void ShowForm(Type type) { ShowForm(null, type, true, true, SplashFormStartPosition.Default); }
        /// <summary>
        /// The fade flags and the start position are ignored in this stub, which just shows the
        /// form without animation; in DevExpress, useFadeIn and useFadeOut fade the splash form in
        /// and out.
        /// </summary>
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition position)
        {
            CloseForm();
            var form = (Form)Activator.CreateInstance(type);
            if (parent != null && parent.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
            }
            Default = new SplashScreenManager(form);
            form.Show();
            Application.DoEvents();
        }
        public static void CloseForm() { CloseForm(false); }
        /// <summary>
        /// The throwException argument is ignored in this stub, so closing when no form is shown
        /// never throws; in DevExpress, passing true makes that case throw.
        /// </summary>
        public static void CloseForm(bool throwException)
        {
            var current = Default;
            Default = null;
            if (current != null && !current.form.IsDisposed) current.form.Close();
        }
        public void SendCommand(Enum cmd, object arg)
        {
            (form as SplashScreen)?.ProcessCommand(cmd, arg);
            Application.DoEvents();
        }
        public void SetWaitFormDescription(string description) { (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); Application.DoEvents(); }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedSingle; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; ControlBox = false; }
        public virtual void SetDescription(string description) { }
    }

    /// <summary>A caption and a description over a marquee bar.</summary>
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 18 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 12, Style = ProgressBarStyle.Marquee };
        public ProgressPanel() { Controls.Add(bar); Controls.Add(description); Controls.Add(caption); Size = new Size(246, 66); }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public DevExpress.Utils.Animation.LineAnimationElementType LineAnimationElementType { get; set; }
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
    }
}
