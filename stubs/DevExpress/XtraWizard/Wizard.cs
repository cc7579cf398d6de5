// Stand-in for DevExpress: DevExpress.XtraWizard control and pages; shows the selected page with Back, Next/Finish and Cancel buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Pages added through Pages or as child controls are attached once, and the first one added
    /// becomes selected; each later selection hides the previous page and refreshes the title,
    /// description, Back state and Next/Finish caption. Back and Next move by index within Pages,
    /// so a step past either end is ignored.
    /// </summary>
    public enum WizardStyle { Wizard97, WizardAero }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; Visible = false; }
    }
    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public new void Add(BaseWizardPage page) { if (Contains(page)) return; base.Add(page); owner.AttachPage(page); }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>Shows one page at a time; a Next click that the handler marks Handled keeps the page, Finish closes the form with OK.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        BaseWizardPage selectedPage;
        string nextText = "Next >", finishText = "Finish";
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(Control.DefaultFont.FontFamily, 11f, FontStyle.Bold), Padding = new Padding(8, 4, 8, 4) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20, Padding = new Padding(8, 0, 8, 0) };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        readonly Button back = new Button { Text = "< Back" }, next = new Button(), cancel = new Button { Text = "Cancel" };
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            buttons.Controls.AddRange(new Control[] { cancel, next, back });
            Controls.Add(buttons);
            Controls.Add(description);
            Controls.Add(title);
            back.Click += (s, e) => SelectedPageIndex--;
            next.Click += (s, e) =>
            {
                if (IsLast) { var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.OK; f.Close(); } return; }
                var a = new WizardCommandButtonClickEventArgs(selectedPage);
                NextClick?.Invoke(this, a);
                if (!a.Handled) SelectedPageIndex++;
            };
            cancel.Click += (s, e) => FindForm()?.Close();
            UpdateButtons();
        }
        public event WizardCommandButtonClickEventHandler NextClick;
        public WizardPageCollection Pages { get; }
        /// <summary>
        /// The style is only stored here and changes nothing on screen, unlike DevExpress, where it
        /// switches the wizard between the Wizard97 and Aero layouts.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public string NextText { get { return nextText; } set { nextText = value; UpdateButtons(); } }
        public string FinishText { get { return finishText; } set { finishText = value; UpdateButtons(); } }
        public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string HelpText { get; set; }
        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                if (selectedPage != null) selectedPage.Visible = false;
                selectedPage = value;
                if (value != null) { value.Visible = true; value.BringToFront(); }
                UpdateButtons();
            }
        }
        int SelectedPageIndex
        {
            get { return Pages.IndexOf(selectedPage); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }
        bool IsLast { get { return SelectedPageIndex == Pages.Count - 1; } }
        internal void AttachPage(BaseWizardPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            if (selectedPage == null) SelectedPage = page; else page.Visible = page == selectedPage;
            UpdateButtons();
        }
        void UpdateButtons()
        {
            title.Text = selectedPage?.Text ?? Text;
            description.Text = (selectedPage as WizardPage)?.DescriptionText ?? (selectedPage as WelcomeWizardPage)?.IntroductionText ?? (selectedPage as CompletionWizardPage)?.FinishText;
            back.Enabled = SelectedPageIndex > 0;
            next.Text = IsLast ? FinishText : NextText;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as BaseWizardPage;
            if (p != null) Pages.Add(p);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateButtons(); }
        public void BeginInit() { }
        public void EndInit() { UpdateButtons(); }
    }
}
