/*
 * Runs an eight-step guided tour of the ribbon window. RunGuidedTour saves the user's current
 * model to a working-folder file, opens a sample document and gives it a fixed design before
 * showing step 0. ShowGuideStep then switches ribbon pages and tabs, sets the flyout caption and
 * points the guide at one control for each step index. Pressing Escape goes through OnGuideClosed
 * to EndGuidedTour, which disposes the pager, reopens a working-folder file and turns hints back
 * on. The shared guideForm is handed to the guide as its flyout by OnQueryGuideFlyoutControl; the
 * class also handles backstage tab selection, an about dialog and startup path setup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DesignXmlFiles;
using BrowserControls;
using Contracts;
using App.Localization;
using PagerControls;
using ProfileValidation;
using StringTable = Resources2.StringTable;
using AppPaths = Localization3.AppPaths;
using DesignMethod2 = Design2.DesignMethod2;
using AttachmentKind = AttachmentSettings.AttachmentKind;
using AnchorplateShape = PlateShape.AnchorplateShape;
using HolePatternKind = HolePatternEnum.HolePatternKind;

namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Ribbon item click handler that starts the tour; both arguments are ignored. Hints are
        /// hidden and hintTimer is stopped first so no hint appears over the tour.
        /// </summary>
        private void RunGuidedTour(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            hintController.HideHint();
            hintTimer.Enabled = false;
            // stepCount is set before the pager is built because the PagerControl constructor
            // receives it, and ShowGuideStep checks its index against it. An existing guideForm is
            // reused; EndGuidedTour sets it to null, so a tour after a finished one gets a new
            // pager.
            stepCount = 8;
            if (guideForm == null)
            {
                guideForm = new PagerControl(this, stepCount);
            }

            // The save runs before the sample is opened on the next line, so it takes the model,
            // highlight state and anchor lock state the user had. The sample is then loaded with
            // the Sample option.
            new AnchorReport().SaveDocument(System.IO.Path.Combine(AppPaths.GetWorkingFolder(), StringTable.DecodeString(67378)), GetCurrentModel(), accessChecker.IsHighlighted(), IsFeatureLocked(GetCurrentModel().AnchorId));
            OpenDocumentPath(System.IO.Path.Combine(AppPaths.GetSamplesFolder(), StringTable.DecodeString(67414)), ProfileFile.LoadOptions.Sample);
            // Every design setting for the sample is made between BeginUpdate and the EndUpdate
            // call below, so new tour settings belong inside this pair.
            GetCurrentModel().BeginUpdate();
            GetCurrentModel().DesignMethod = DesignMethod2.Default;
            GetCurrentModel().LoadsAnchor.SetFactor(1d);
            GetCurrentModel().Attachment = AttachmentKind.Default;
            GetCurrentModel().AnchorplateShape = AnchorplateShape.Rounded;
            GetCurrentModel().Attachment = AttachmentKind.Default;
            GetCurrentModel().AnchorplateHolePattern = HolePatternKind.TripleBolts;
            // Picks the anchor from the first secondary binding group. If that group's Id is 26,
            // the fourth entry is used (Skip(3)), otherwise the first. For example, a group with
            // Id 26 gets the entry at index 3. First() throws InvalidOperationException on an
            // empty sequence, so the group must be non-empty, and the Id 26 case needs at least
            // four entries.
            if (GetItemSource().GetSecondaryBinding().First().Id == 26)
            {
                GetCurrentModel().Anchor = GetItemSource().GetSecondaryBinding().First().Skip(3).First().First();
            }
            else
            {
                GetCurrentModel().Anchor = GetItemSource().GetSecondaryBinding().First().First().First();
            }

            GetCurrentModel().EndUpdate();
            // Pumps pending window messages after EndUpdate, before hints are switched off and the
            // first step is placed.
            Application.DoEvents();
            hintController.Active = false;
            guideForm.SetSelectedIndex(0);
            guideForm.actionButton.Text = localizer.GetState().GetText(20494L);
            // Turning ShowGuides on here and back to Default in EndGuidedTour brackets the tour's
            // visible guide.
            guideManager.ShowGuides = DefaultBoolean.True;
            // The handler removes itself in OnGuideClosed. Unsubscribing here first keeps a later tour
            // from adding a second subscription and ending twice.
            guideManager.EscapePressed -= this.OnGuideClosed;
            guideManager.EscapePressed += this.OnGuideClosed;
            // The pager was just set to index 0, so the tour always opens on step 0.
            ShowGuideStep(guideForm.GetSelectedIndex());
        }

        /// <summary>
        /// Escape handler. It unsubscribes before ending so one key press ends the tour only once.
        /// </summary>
        private void OnGuideClosed(object a, EventArgs b)
        {
            guideManager.EscapePressed -= this.OnGuideClosed;
            EndGuidedTour();
        }

        /// <summary>
        /// Precondition: guideForm must be non-null, because it is disposed without a check. A
        /// second call without a new tour would throw NullReferenceException.
        /// </summary>
        public void EndGuidedTour()
        {
            guideManager.ShowGuides = DefaultBoolean.Default;
            guideForm.Dispose();
            guideForm = null;
            // Reopens a file from the working folder with the Restore option. Hints are
            // reactivated only after that load and then hidden, so none is left showing.
            OpenDocumentPath(System.IO.Path.Combine(AppPaths.GetWorkingFolder(), StringTable.DecodeString(67454)), ProfileFile.LoadOptions.Restore);
            hintController.Active = true;
            hintController.HideHint();
        }

        /// <summary>
        /// Supplies the pager as the guide's flyout content; after EndGuidedTour this is null.
        /// </summary>
        private void OnQueryGuideFlyoutControl(object a, QueryGuideFlyoutControlEventArgs b)
        {
            b.Control = guideForm;
        }

        /// <summary>
        /// Valid indices are 0 to stepCount - 1, which is 0–7 with the value set by RunGuidedTour.
        /// An index such as -1 or 8 only hides the hint and returns, leaving the guide where it
        /// was. Each case sets the ribbon page and tabs first, then the caption, flyout side and
        /// TargetElement, so the target is on screen when the guide points at it.
        /// </summary>
        public void ShowGuideStep(int a)
        {
            // Hiding the hint and pumping messages before the switch keeps a hint from the
            // previous step off the new target.
            hintController.HideHint();
            Application.DoEvents();
            if (a < 0 || a > stepCount - 1)
            {
                return;
            }

            switch (a)
            {
                case 0:
                    ribbonHost.SelectedPage = homePage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.parameterTabs.SelectedTabPage = layoutHost.PagesTab;
                    layoutHost.RefreshTabs();
                    // The caption joins decoded fragments with localized texts. Steps 1–7 end with
                    // text 21086, while step 0 ends with 21105.
                    guideForm.SetCaption(StringTable.DecodeString(67490) + localizer.GetState().GetText(21112L) + StringTable.DecodeString(67500) + localizer.GetState().GetText(21111L) + StringTable.DecodeString(67514) + localizer.GetState().GetText(21110L) + StringTable.DecodeString(67520) + localizer.GetState().GetText(21109L) + StringTable.DecodeString(67526) + localizer.GetState().GetText(21108L) + StringTable.DecodeString(67532) + localizer.GetState().GetText(21107L) + StringTable.DecodeString(67538) + localizer.GetState().GetText(21106L) + StringTable.DecodeString(67544) + localizer.GetState().GetText(21105L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Bottom;
                    guide.TargetElement = modelSaveButton;
                    break;

                case 1:
                    ribbonHost.SelectedPage = homePage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.RefreshTabs();
                    guideForm.SetCaption(StringTable.DecodeString(67550) + localizer.GetState().GetText(21103L) + StringTable.DecodeString(67560) + localizer.GetState().GetText(21102L) + StringTable.DecodeString(67574) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Left;
                    guide.TargetElement = colorPickerEdit;
                    break;

                case 2:
                    ribbonHost.SelectedPage = anchorPage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.RefreshTabs();
                    guideForm.SetCaption(StringTable.DecodeString(67582) + localizer.GetState().GetText(21100L) + StringTable.DecodeString(67592) + localizer.GetState().GetText(21099L) + StringTable.DecodeString(67606) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Left;
                    guide.TargetElement = anchorGroup;
                    break;

                case 3:
                    ribbonHost.SelectedPage = designPage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.RefreshTabs();
                    guideForm.SetCaption(StringTable.DecodeString(67614) + localizer.GetState().GetText(21097L) + StringTable.DecodeString(67624) + localizer.GetState().GetText(21096L) + StringTable.DecodeString(67638) + localizer.GetState().GetText(21095L) + StringTable.DecodeString(67644) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Left;
                    guide.TargetElement = captionItem;
                    break;

                case 4:
                    ribbonHost.SelectedPage = designPage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.RefreshTabs();
                    guideForm.SetCaption(StringTable.DecodeString(67652) + localizer.GetState().GetText(21094L) + StringTable.DecodeString(67662) + localizer.GetState().GetText(21093L) + StringTable.DecodeString(67676) + localizer.GetState().GetText(21092L) + StringTable.DecodeString(67682) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Left;
                    guide.TargetElement = saveButton;
                    break;

                case 5:
                    ribbonHost.SelectedPage = summaryPage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.parameterTabs.SelectedTabPage = layoutHost.HeaderTab;
                    // Unlike the other steps, this one uses ShowDefaultView instead of RefreshTabs
                    // and pumps messages before the caption and target are set.
                    layoutHost.ShowDefaultView();
                    Application.DoEvents();
                    guideForm.SetCaption(StringTable.DecodeString(67690) + localizer.GetState().GetText(21091L) + StringTable.DecodeString(67700) + localizer.GetState().GetText(21090L) + StringTable.DecodeString(67714) + localizer.GetState().GetText(21089L) + StringTable.DecodeString(67720) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Left;
                    guide.TargetElement = loadButton;
                    break;

                case 6:
                    ribbonHost.SelectedPage = reportsPage;
                    layoutHost.mainTabs.SelectedTabPage = layoutHost.WatermarkTab;
                    layoutHost.parameterTabs.SelectedTabPage = layoutHost.PagesTab;
                    layoutHost.RefreshTabs();
                    // All report nodes are expanded before the guide points at PagesTab.
                    layoutHost.reportSource.ExpandAllNodes();
                    guideForm.SetCaption(StringTable.DecodeString(67728) + localizer.GetState().GetText(21088L) + StringTable.DecodeString(67738) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Bottom;
                    guide.TargetElement = layoutHost.PagesTab;
                    break;

                case 7:
                    // Here RefreshTabs runs before the parameter tab is chosen, which is the
                    // reverse of step 0's order. PerformClick raises the button's click handling
                    // as if the user clicked it, and the guide then targets that same button.
                    ribbonHost.SelectedPage = mainPage;
                    layoutHost.RefreshTabs();
                    layoutHost.parameterTabs.SelectedTabPage = layoutHost.PagesTab;
                    alertSoundButton.PerformClick();
                    guideForm.SetCaption(StringTable.DecodeString(67754) + localizer.GetState().GetText(21087L) + StringTable.DecodeString(67764) + localizer.GetState().GetText(21118L) + StringTable.DecodeString(67778) + localizer.GetState().GetText(21086L));
                    guide.Properties.FlyoutLocation = GuideFlyoutLocation.Right;
                    guide.TargetElement = alertSoundButton;
                    break;
            }
        }

        /// <summary>
        /// The two checks are independent. The about tab builds the content panel and restores
        /// whatever cursor was set before it. The open tab maps the current skin name to a document
        /// theme: three names apply the intro theme, one resets it and one applies the black theme.
        /// Any other skin leaves the theme unchanged.
        /// </summary>
        private void OnBackstageTabSelected(object a, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs b)
        {
            if (backstageControl.SelectedTab == aboutTab)
            {
                Cursor c = Cursor;
                EnsureContentPanel();
                Cursor = c;
            }

            if (backstageControl.SelectedTab == openTab)
            {
                string currentSkin = lookAndFeel.LookAndFeel.SkinName;
                if (currentSkin == StringTable.DecodeString(67786))
                {
                    documentModel.ApplyIntroTheme();
                }
                else if (currentSkin == StringTable.DecodeString(67820))
                {
                    documentModel.ApplyIntroTheme();
                }
                else if (currentSkin == StringTable.DecodeString(67838))
                {
                    documentModel.ApplyIntroTheme();
                }
                else if (currentSkin == StringTable.DecodeString(67852))
                {
                    documentModel.ResetTheme();
                }
                else if (currentSkin == StringTable.DecodeString(67868))
                {
                    documentModel.ApplyBlackTheme();
                }
            }
        }

        /// <summary>
        /// Creates the panel at most once. If the extracted text is null, empty or whitespace, no
        /// panel is made and the next selection of the about tab tries again.
        /// </summary>
        private void EnsureContentPanel()
        {
            if (contentPanel == null)
            {
                string licenseText = pqbSS9yUse.ExtractLicenseText();
                if (!string.IsNullOrWhiteSpace(licenseText))
                {
                    contentPanel = new WebBrowserPanel(this, licenseText);
                    contentHost.Controls.Add(contentPanel);
                    contentPanel.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// An orientation of 0 selects the default caption, format, info and link; any other value
        /// selects the alternate set. appName and the info text are passed as the first and second
        /// format arguments.
        /// </summary>
        private void ShowAboutDialog()
        {
            string text, caption;
            string appName = StringTable.DecodeString(67880);
            string defaultInfo = StringTable.DecodeString(67902);
            string alternateInfo = StringTable.DecodeString(68110);
            string defaultLink = StringTable.DecodeString(68298);
            string alternateLink = StringTable.DecodeString(68408);
            if (settings.GetOrientation() == 0)
            {
                caption = StringTable.DecodeString(68508);
                text = string.Format(StringTable.DecodeString(68580), appName, defaultInfo);
            }
            else
            {
                caption = StringTable.DecodeString(68876);
                text = string.Format(StringTable.DecodeString(68948), appName, alternateInfo);
            }

            AboutPanel aboutPanel = new AboutPanel(text);
            // Arguments start empty and then get the caption, a single OK button and the panel as
            // content.
            DevExpress.XtraEditors.XtraDialogArgs dialogArgs = new DevExpress.XtraEditors.XtraDialogArgs(null, null, null, null, null, 0, DefaultBoolean.Default, default(DevExpress.XtraEditors.MessageBeepSound));
            dialogArgs.Caption = caption;
            dialogArgs.Buttons = new DialogResult[] { DialogResult.OK };
            dialogArgs.Content = aboutPanel;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraDialog.Show(dialogArgs);
            // Only an OK result starts the chosen link through Process.Start; orientation is read
            // again here to choose it.
            if (dialogResult == DialogResult.OK)
            {
                if (settings.GetOrientation() == 0)
                {
                    System.Diagnostics.Process.Start(defaultLink);
                }
                else
                {
                    System.Diagnostics.Process.Start(alternateLink);
                }
            }
        }

        /// <summary>
        /// CodeBase is a URI string, and Replace removes every occurrence of the decoded text to
        /// form codeBasePath. appDataPath comes from a machine registry value, and commonDataFolder
        /// is the all-users application data folder. initStage is then set to 1.
        /// </summary>
        private void InitializeEnvironment()
        {
            codeBasePath = Assembly.GetExecutingAssembly().CodeBase.Replace(StringTable.DecodeString(69212), string.Empty);
            appDataPath = ReadMachineRegistryValue(StringTable.DecodeString(69232), StringTable.DecodeString(69304), StringTable.DecodeString(69330));
            commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            initStage = 1;
            startupMessage = StringTable.DecodeString(69378);
        }
    }
}
