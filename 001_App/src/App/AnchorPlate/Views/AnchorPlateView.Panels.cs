namespace App.AnchorPlate.Views
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using Reporting.Filtering;

    // The panels and items the ribbon MainForm reads off the view, built in designer style.
    public partial class AnchorPlateView
    {
        internal DesignPanel designPanel;
        internal LoadsPanel loadsPanel;
        internal ProfilePanel profilePanel;
        internal ProfilePanel summaryPanel;
        internal PropertiesPanel Properties;
        internal ViewActions Actions;
        internal ViewActions Commands;
        internal TouchModePanel TouchPanel;
        internal XtraTabPage RemoteTabPage;
        internal LabelControl TitleLabel;
        internal PanelControl statusPanel;
        internal PopupControlContainer linksPopup;
        internal SimpleButton firstLinkButton;
        internal SimpleButton secondLinkButton;
        internal SimpleButton thirdLinkButton;
        internal SimpleButton refreshButton;
        internal SimpleButton publishControl;
        internal BarButtonItem helpItem;
        internal BarButtonItem publishItem;
        internal BarButtonItem underlineBarItem;

        private void InitializePanels()
        {
            this.designPanel = new DesignPanel();
            this.loadsPanel = new LoadsPanel();
            this.profilePanel = new ProfilePanel();
            this.summaryPanel = new ProfilePanel();
            this.Properties = new PropertiesPanel();
            this.Actions = new ViewActions(this);
            this.Commands = this.Actions;
            this.TouchPanel = new TouchModePanel();
            this.RemoteTabPage = new XtraTabPage();
            this.TitleLabel = new LabelControl();
            this.statusPanel = new PanelControl();
            this.linksPopup = new PopupControlContainer();
            this.firstLinkButton = new SimpleButton();
            this.secondLinkButton = new SimpleButton();
            this.thirdLinkButton = new SimpleButton();
            this.refreshButton = new SimpleButton();
            this.publishControl = new SimpleButton();
            this.helpItem = new BarButtonItem();
            this.publishItem = new BarButtonItem();
            this.underlineBarItem = new BarButtonItem();
            this.RemoteTabPage.Name = "RemoteTabPage";
            foreach (Control panel in new Control[] { this.summaryPanel, this.profilePanel, this.loadsPanel, this.Properties, this.designPanel, this.TouchPanel })
            {
                panel.Dock = DockStyle.Top;
                this.RemoteTabPage.Controls.Add(panel);
            }
            this.mainTabs.TabPages.Add(this.RemoteTabPage);
            foreach (SimpleButton button in new[] { this.publishControl, this.refreshButton, this.thirdLinkButton, this.secondLinkButton, this.firstLinkButton })
            {
                button.Dock = DockStyle.Top;
                this.linksPopup.Controls.Add(button);
            }
            this.TitleLabel.Dock = DockStyle.Top;
            this.statusPanel.Dock = DockStyle.Bottom;
            this.statusPanel.Height = 24;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.statusPanel);
        }

        public void ActivateMainPage()
        {
            this.mainTabs.SelectedTabPage = this.GeneralTab;
        }

        internal static ButtonEdit CreateButtonEdit(Control owner, int buttonCount)
        {
            ButtonEdit edit = new ButtonEdit();
            while (edit.Properties.Buttons.Count < buttonCount)
            {
                edit.Properties.Buttons.Add(new EditorButton());
            }
            edit.Dock = DockStyle.Top;
            owner.Controls.Add(edit);
            return edit;
        }

        internal static TextEdit CreateTextEdit(Control owner)
        {
            TextEdit edit = new TextEdit();
            edit.Dock = DockStyle.Top;
            owner.Controls.Add(edit);
            return edit;
        }

        internal static LabelControl CreateLabel(Control owner)
        {
            LabelControl label = new LabelControl();
            label.Dock = DockStyle.Top;
            owner.Controls.Add(label);
            return label;
        }

        internal class DesignPanel : XtraUserControl
        {
            internal ButtonEdit edgeEdit1, edgeEdit2, edgeEdit3, edgeEdit4, thicknessEdit;
            internal ButtonEdit spacingEdit1, spacingEdit2, spacingEdit3, spacingEdit4, spacingEdit5, spacingEdit6, spacingEdit7, spacingEdit8, spacingEdit9, spacingEdit10;

            public DesignPanel()
            {
                this.AutoSize = true;
                this.edgeEdit1 = CreateButtonEdit(this, 2);
                this.edgeEdit2 = CreateButtonEdit(this, 2);
                this.edgeEdit3 = CreateButtonEdit(this, 2);
                this.edgeEdit4 = CreateButtonEdit(this, 2);
                this.thicknessEdit = CreateButtonEdit(this, 1);
                this.spacingEdit1 = CreateButtonEdit(this, 1);
                this.spacingEdit2 = CreateButtonEdit(this, 1);
                this.spacingEdit3 = CreateButtonEdit(this, 1);
                this.spacingEdit4 = CreateButtonEdit(this, 1);
                this.spacingEdit5 = CreateButtonEdit(this, 1);
                this.spacingEdit6 = CreateButtonEdit(this, 1);
                this.spacingEdit7 = CreateButtonEdit(this, 1);
                this.spacingEdit8 = CreateButtonEdit(this, 1);
                this.spacingEdit9 = CreateButtonEdit(this, 1);
                this.spacingEdit10 = CreateButtonEdit(this, 1);
            }
        }

        internal class LoadsPanel : XtraUserControl
        {
            internal LayoutControlItem initialLoadLayoutItem = new LayoutControlItem(), maximumLoadLayoutItem = new LayoutControlItem(), standardLoadLayoutItem = new LayoutControlItem();
            internal LayoutControlItem moment0LayoutItem = new LayoutControlItem(), moment90LayoutItem = new LayoutControlItem(), torqueLayoutItem = new LayoutControlItem();
            internal TextEdit initialLoadEdit, maximumLoadEdit, standardLoadEdit, moment0Edit, moment90Edit, torqueEdit;
            internal ButtonEdit loadCaseEdit;
            private App.Settings2.AppSettings settings;
            private Notifications.UndoRedoPanel changeTracker;

            public AnchorDesigners.AnchorDesigner Designer { get; set; }

            public LoadsPanel()
            {
                this.AutoSize = true;
                this.loadCaseEdit = CreateButtonEdit(this, 1);
                this.initialLoadEdit = CreateTextEdit(this);
                this.maximumLoadEdit = CreateTextEdit(this);
                this.standardLoadEdit = CreateTextEdit(this);
                this.moment0Edit = CreateTextEdit(this);
                this.moment90Edit = CreateTextEdit(this);
                this.torqueEdit = CreateTextEdit(this);
            }

            public void SetSettings(App.Settings2.AppSettings value)
            {
                this.settings = value;
            }

            public void SetChangeTracker(Notifications.UndoRedoPanel value)
            {
                this.changeTracker = value;
            }
        }

        internal class ProfilePanel : XtraUserControl
        {
            internal PanelControl canvas = new PanelControl();
            private FilterCollection selection;
            private Notifications.UndoRedoPanel changeTracker;

            public event EventHandler<EventArgs> StatusMessage;
            public event EventHandler ShowRequested;
            public event EventHandler HideRequested;

            public ProfilePanel()
            {
                this.canvas.Dock = DockStyle.Fill;
                this.Controls.Add(this.canvas);
                this.canvas.MouseEnter += (s, e) => StatusMessage?.Invoke(this, EventArgs.Empty);
                this.VisibleChanged += (s, e) => (this.Visible ? ShowRequested : HideRequested)?.Invoke(this, EventArgs.Empty);
            }

            public void SetSelection(FilterCollection value)
            {
                this.selection = value;
            }

            public void SetChangeTracker(Notifications.UndoRedoPanel value)
            {
                this.changeTracker = value;
            }
        }

        internal class PropertiesPanel : XtraUserControl
        {
            internal LabelControl thicknessLabel, edgeLabel0, edgeLabel1, edgeLabel2, edgeLabel3, spacingLabel0, spacingLabel1, spacingLabel2, spacingLabel3;
            internal TextEdit thicknessEdit, edgeValue0, edgeValue1, edgeValue2, edgeValue3, spacingValue0, spacingValue1, spacingValue2, spacingValue3;

            public PropertiesPanel()
            {
                this.AutoSize = true;
                this.thicknessLabel = CreateLabel(this);
                this.thicknessEdit = CreateTextEdit(this);
                this.edgeLabel0 = CreateLabel(this);
                this.edgeValue0 = CreateTextEdit(this);
                this.edgeLabel1 = CreateLabel(this);
                this.edgeValue1 = CreateTextEdit(this);
                this.edgeLabel2 = CreateLabel(this);
                this.edgeValue2 = CreateTextEdit(this);
                this.edgeLabel3 = CreateLabel(this);
                this.edgeValue3 = CreateTextEdit(this);
                this.spacingLabel0 = CreateLabel(this);
                this.spacingValue0 = CreateTextEdit(this);
                this.spacingLabel1 = CreateLabel(this);
                this.spacingValue1 = CreateTextEdit(this);
                this.spacingLabel2 = CreateLabel(this);
                this.spacingValue2 = CreateTextEdit(this);
                this.spacingLabel3 = CreateLabel(this);
                this.spacingValue3 = CreateTextEdit(this);
            }
        }

        internal class TouchModePanel : XtraUserControl
        {
            public void EnableTouch()
            {
                this.Padding = new Padding(6);
            }

            public void DisableTouch()
            {
                this.Padding = new Padding(0);
            }
        }

        internal class ViewActions
        {
            private readonly AnchorPlateView view;

            public ViewActions(AnchorPlateView owner)
            {
                this.view = owner;
            }

            public void ShowTextAlignInfo()
            {
                this.view.mainTabs.SelectedTabPage = this.view.RemoteTabPage;
                this.view.designPanel.edgeEdit1.Focus();
            }

            public void ShowSpacingInfo()
            {
                this.view.mainTabs.SelectedTabPage = this.view.RemoteTabPage;
                this.view.designPanel.spacingEdit1.Focus();
            }

            public void ExecuteCommandOne()
            {
                this.view.ShowViewerOnly();
            }

            public void ExecuteCommandTwo()
            {
                this.view.ShowViewerWithFit();
            }
        }
    }
}
