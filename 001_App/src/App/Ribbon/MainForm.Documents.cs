/*
 * Opens, saves and presents project documents for the ribbon main form, and manages the
 * recent-item indicator and the enabled state of the save commands. Menu, recent-file and
 * recent-folder handlers pass through ConfirmDiscardChanges and then reach OpenDocumentPath.
 * OpenDocumentPath either loads a native file into a new model or imports another file into the
 * current one, then restores the selected element and its depth and picks the visible view from
 * the model kind. Save, backstage Save, Save As and folder creation all call SaveDocumentFile,
 * which decides whether to prompt for a name. The full path of the current document is kept
 * through settings.SetOutputFolder, and the dialogs' start folder through SetDataFolder.
 */
namespace App.Ribbon
{
    using Resources2;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.Widget;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Handler;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout.Handlers;
    using devDept.Eyeshot;
    using devDept.Geometry;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using seltaNor;
    using ActionFlags;
    using DesignXmlFiles;
    using Analysis;
    using Analysis.Model;
    using Analysis.Section;
    using Analysis.Workspace;
    using App.Localization;
    using Catalog3;
    using Contracts;
    using Filtering;
    using Fixings;
    using ProfileValidation;
    using SimulationModels;
    using SolverData;
    using TraceData;

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        public bool GetCommandsEnabled()
        {
            return this.commandsEnabled;
        }

        /// <summary>
        /// Returns early when the flag is unchanged, so the controls are only touched on a real
        /// change; both save buttons and the path editor's first button always end up matching the
        /// flag.
        /// </summary>
        public void SetCommandsEnabled(bool a)
        {
            if (a == this.commandsEnabled) return;

            this.commandsEnabled = a;
            this.SaveButton.Enabled = this.commandsEnabled;
            this.SaveAsButton.Enabled = this.commandsEnabled;

            this.layoutHost.dataController.PathEdit.Properties.Buttons[0].Enabled = this.commandsEnabled;
        }

        void UpdateRecentIndicator(int a, int b, bool c)
        {
            // The larger count becomes the offset that OnBlinkTimerTick adds to the base image;
            // for example, a = 2 and b = 3 store 3, so the button alternates between images 205
            // and 208.
            this.maxRecentIndex = Math.Max(a, b);
            // Any positive total shows the animated button and starts blinking; for example, a = 0
            // and b = 1 gives a total of 1, so the header gets image 16 and the timer is enabled.
            if (a + b > 0)
            {
                this.layoutHost.HeaderTab.ImageIndex = a > 0 ? 13 : 16;
                this.AnimatedButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                this.refreshTimer.Enabled = true;
            }
            else
            {
                this.refreshTimer.Enabled = false;
                this.layoutHost.HeaderTab.ImageIndex = 12;
                this.AnimatedButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // When c is set, image 13 is forced after the branch above, even when both counts are
            // zero and blinking is off.
            if (c)
            {
                this.layoutHost.HeaderTab.ImageIndex = 13;
            }
        }

        private void OnBlinkTimerTick(object a, EventArgs b)
        {
            // Each tick swaps between the base image and the base plus maxRecentIndex; when
            // maxRecentIndex is 0, both states are the same image.
            if (this.AnimatedButton.ImageIndex == 205)
                this.AnimatedButton.ImageIndex = 205 + this.maxRecentIndex;
            else
                this.AnimatedButton.ImageIndex = 205;
        }

        #region StdMethods

        /// <summary>
        /// Returns true when the caller may replace the current document. Nothing is checked unless
        /// GetShowTitles is on; a saved path with no changes skips the prompt, while an empty
        /// stored path always prompts.
        /// </summary>
        private bool ConfirmDiscardChanges()
        {
            if (settings.GetShowTitles())
            {
                if (!string.IsNullOrEmpty(settings.GetOutputFolder()) && !new ProfileFile(GetCurrentModel(), localizer).IsChanged(settings.GetOutputFolder(), accessChecker.IsHighlighted(), IsFeatureLocked(GetCurrentModel().AnchorId)))
                {
                    return true;
                }

                // Yes allows the replacement and No cancels it; any other result falls through to
                // the final true.
                switch (XtraMessageBox.Show(localizer.GetState().GetText(21128L), localizer.GetState().GetText(21129L), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    case DialogResult.Yes:
                        return true;
                    case DialogResult.No:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows only the file-name part of the path; a null or empty argument shows a default
        /// caption from the string table.
        /// </summary>
        private void SetDocumentCaption(string a)
        {
            if (!string.IsNullOrEmpty(a))
            {
                FileInfo fileInfo = new FileInfo(a);

                this.ribbonHost.ApplicationDocumentCaption = fileInfo.Name;
            }
            else
            {
                this.ribbonHost.ApplicationDocumentCaption = StringTable.DecodeString(65946);
            }
        }
        #endregion AutoSave

        #region Import/Export
        /// <summary>
        /// Every out parameter is set to null whatever path is passed, so callers must handle all
        /// six outputs being null.
        /// </summary>
        public void ClearPendingOutputs(string a, out SimulationInputs b, out SolverState c, out WorkspaceBuffers d, out StructuralModel e, out SectionProperties f, out AnalysisWorkspace h)
        {
            e = null;
            f = null;
            h = null;
            b = null;
            c = null;
            d = null;
        }
        #endregion Import/Export

        private void OpenDocumentPath(string a, ProfileFile.LoadOptions b)
        {
            // The caption changes before the load is attempted, so it already shows the new name
            // if loading fails below.
            if ((b & ProfileFile.LoadOptions.UpdateCaption) == ProfileFile.LoadOptions.UpdateCaption)
            {
                this.SetDocumentCaption(System.IO.Path.GetFileName(a));
            }

            // These keep the anchor id and depth that were selected before loading. Depth is read
            // only when an anchor is set (id not -1); otherwise it is 0. For native files these
            // earlier values are the ones restored after loading.
            long num = GetCurrentModel().AnchorId;
            double num2 = (GetCurrentModel().AnchorId == -1L) ? 0.0 : GetCurrentModel().HefSelected;

            FireProtectedElement element;
            try
            {
                // The extension is lowercased before comparison, so letter case does not matter. A
                // match counts as the native format and replaces the whole model; any other
                // extension is imported into the existing model.
                if (Path.GetExtension(a).ToLower() == StringTable.DecodeString(65952))
                {
                    // Setting NativeFormat here decides, further down, whether the anchor id is
                    // re-read from the loaded model.
                    b |= ProfileFile.LoadOptions.NativeFormat;
                    this.SetCurrentModel(new ProfileFile(null, this.localizer).LoadProfile(a, GetItemSource().GetPrimaryBinding(), this.preferences.Anchor));

                    // BeginUpdate is opened on both branches and closed by EndUpdate, either in
                    // the catch block or after the anchor is assigned.
                    GetCurrentModel().BeginUpdate();

                    GetCurrentModel().RaiseChanged(string.Empty, ChangeKind.Loaded);
                }
                else
                {
                    GetCurrentModel().BeginUpdate();
                    AnchorReport report = new AnchorReport();
                    report.SetAnchor(this.localizer);
                    report.ImportFile(a, GetCurrentModel(), GetItemSource(), new Action(this.documentInfo.LoadAnchor), GetSelectedIds(), this.preferences.Anchor, b);
                }
            }
            catch (Exception ex)
            {
                // On any load failure the update is ended, the path and exception message are
                // shown, and the method returns before settings, anchor selection, view switching
                // or change-tracker reset.
                GetCurrentModel().EndUpdate();
                XtraMessageBox.Show(localizer.GetState().GetText(21130L) + StringTable.DecodeString(65964) + a + StringTable.DecodeString(65972) + ex.Message, StringTable.DecodeString(65980), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A template load clears the stored path and caption, so a later plain Save finds no
            // target and shows the Save dialog.
            if ((b & ProfileFile.LoadOptions.AsTemplate) == ProfileFile.LoadOptions.AsTemplate)
            {
                settings.SetOutputFolder(string.Empty);
                this.SetDocumentCaption(string.Empty);
            }
            else
            {
                settings.SetOutputFolder(a);
                accessChecker.ShowSelectedFile(a);
            }
            if ((b & ProfileFile.LoadOptions.StampDate) == ProfileFile.LoadOptions.StampDate)
            {
                // DateTime.Today carries no time of day, so only the date is stamped.
                GetCurrentModel().ModifiedAt = DateTime.Today;
            }

            // For imported files, the id and depth come from the model after import. When the
            // imported id is -1, the depth captured before loading is kept.
            if ((b & ProfileFile.LoadOptions.NativeFormat) == 0)
            {
                num = GetCurrentModel().AnchorId;
                if (num != -1L)
                {
                    num2 = GetCurrentModel().HefSelected;
                }
            }

            element = GetItemSource().GetPrimaryBinding().FindItem(num);

            // When the id is not found, a warning appears only for imported anchor-plate models.
            // The fallback then takes the first item of the first nested group, if the binding has
            // any entries.
            if (element == null)
            {
                if (((b & ProfileFile.LoadOptions.NativeFormat) == 0) && GetCurrentModel().Details == AnchorKind.AnchorPlate)
                {
                    XtraMessageBox.Show(localizer.GetState().GetText(21131L) + StringTable.DecodeString(66002) + num.ToString() + StringTable.DecodeString(66010), StringTable.DecodeString(66016), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                if (GetItemSource().GetPrimaryBinding().Any())
                {
                    element = GetItemSource().GetPrimaryBinding().First().First().First();
                }
            }

            if (element != null)
            {
                // Clamps the depth into the element's range; for example, with min 40 and max 200,
                // 0 becomes 40, 250 becomes 200 and 120 stays 120.
                element.HefSelected = Math.Min(Math.Max(num2, element.GetRangeState().MinHef()), element.GetRangeState().MaxHef());
            }

            // This can be null when the id was not found and the binding is empty.
            GetCurrentModel().Anchor = element;

            GetCurrentModel().EndUpdate();

            // The model kind picks the view. Rebar opens the viewer only when
            // accessChecker.IsHighlighted() is true and otherwise falls back to the start screen.
            // Kinds not listed leave the current view as it is.
            switch (GetCurrentModel().Details)
            {
                case AnchorKind.None:
                    this.ShowStartScreen();
                    break;
                case AnchorKind.AnchorPlate:
                    this.HideWorkspace();
                    this.ShowDesignView();
                    this.layoutHost.SetViewerInteractive(true);
                    break;
                case AnchorKind.Rebar:
                    if (accessChecker.IsHighlighted())
                    {
                        this.HideWorkspace();

                        // The viewer is checked before ShowViewer because that call can
                        // create it; ViewCreated is sent only when the viewer was created by this
                        // load.
                        bool flag = this.htmlViewer != null;

                        this.ShowViewer();

                        if (!flag)
                        {
                            GetCurrentModel().RaiseChanged(string.Empty, ChangeKind.ViewCreated);
                        }
                    }
                    else
                    {
                        this.ShowStartScreen();
                    }
                    break;
            }

            if (settings.GetReportTitle().Contains(StringTable.DecodeString(66038)))
            {
                htmlViewer.ShowDrillingGuideAlert();
            }

            // Runs only after a successful load, because the failure path returns earlier.
            changeTracker.Reset();
        }
        /// <summary>
        /// Nothing happens unless ConfirmDiscardChanges allows it, so a cancelled prompt leaves the
        /// current document untouched.
        /// </summary>
        private void ShowOpenFileDialog()
        {
            if (this.ConfirmDiscardChanges())
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = StringTable.DecodeString(66080) + this.localizer.GetState().GetText(21132L);
                openFileDialog.AddExtension = true;
                openFileDialog.DefaultExt = StringTable.DecodeString(66108);
                // Two filter entries are joined; FilterIndex 1 preselects the first one.
                openFileDialog.Filter = string.Format(StringTable.DecodeString(66122) + this.localizer.GetState().GetText(21133L) + StringTable.DecodeString(66146), StringTable.DecodeString(66174)) + StringTable.DecodeString(66188) + string.Format(StringTable.DecodeString(66194) + this.localizer.GetState().GetText(21133L) + StringTable.DecodeString(66216), StringTable.DecodeString(66244));
                openFileDialog.FilterIndex = 1;

                if (this.settings.GetDataFolder() != "")
                {
                    openFileDialog.InitialDirectory = this.settings.GetDataFolder();
                }

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The chosen file's folder is stored before loading, so the next dialog
                        // starts there even if the load fails.
                        settings.SetDataFolder(Path.GetDirectoryName(openFileDialog.FileName));
                        // Only UpdateCaption is passed, so native detection, template handling and
                        // date stamping depend on OpenDocumentPath and the file's extension.
                        this.OpenDocumentPath(openFileDialog.FileName, ProfileFile.LoadOptions.UpdateCaption);

                        // After opening, the file and its folder are added to the recent lists,
                        // and the history records the path.
                        documentTree.AddFile(openFileDialog.FileName);
                        documentTree.AddFolder(openFileDialog.FileName);

                        historyList.SetFilePath(openFileDialog.FileName);
                    }
                    catch (FileNotFoundException ex)
                    {
                        // A missing file clears the stored document path, so a later Save prompts
                        // for a new name.
                        settings.SetOutputFolder(string.Empty);

                        XtraMessageBox.Show(string.Format(this.localizer.GetState().GetText(21134L), ex.FileName), StringTable.DecodeString(66256), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        #region Import/Export

        #region Open

        private void OnOpenClick(object a, EventArgs b)
        {
            ShowOpenFileDialog();
        }
        #endregion

        #endregion

        #region Import/Export
        #region Open Recent
        /// <summary>
        /// The sender is the recent-file entry, and its string form is used as the path. An
        /// existing file opens with UpdateCaption; a missing one offers removal from the
        /// recent-file list.
        /// </summary>
        private void OnMissingFileOpen(object a, EventArgs b)
        {
            if (this.ConfirmDiscardChanges())
            {
                string text = a.ToString();
                if (File.Exists(text))
                {
                    this.OpenDocumentPath(text, ProfileFile.LoadOptions.UpdateCaption);
                }
                else
                {
                    string caption = this.localizer.GetState().GetText(29198L);
                    string caption2 = this.localizer.GetState().GetText(20684L);

                    // AllowHtmlText is a static XtraMessageBox setting, so it stays on for every
                    // later message box in the process.
                    XtraMessageBox.AllowHtmlText = true;
                    if (XtraMessageBox.Show(string.Format(StringTable.DecodeString(66278), caption, text), caption2, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        // The sender object itself, not its string form, is passed for removal,
                        // and the list is saved right away so the removal persists.
                        documentTree.GetFileList().RemovePath(a);
                        documentTree.SaveAll();
                    }
                }
            }
        }

        /// <summary>
        /// No discard check here; ShowOpenFileDialog performs it after the data folder is pointed
        /// at the chosen folder.
        /// </summary>
        private void OnOpenFolderRequested(object a, EventArgs b)
        {
            string text = a.ToString();
            if (Directory.Exists(text))
            {
                settings.SetDataFolder(text);
                this.ShowOpenFileDialog();
            }
            else
            {
                string caption = this.localizer.GetState().GetText(29200L);
                string caption2 = this.localizer.GetState().GetText(29199L);

                XtraMessageBox.AllowHtmlText = true;
                if (XtraMessageBox.Show(string.Format(StringTable.DecodeString(66324), caption, text), caption2, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    // A missing folder is removed from the recent-folder list only on Yes, and the
                    // list is saved immediately.
                    documentTree.GetFolderList().RemovePath(a);
                    documentTree.SaveAll();
                }
            }
        }

        /// <summary>
        /// A missing folder is created only after confirmation. A creation error is reported and
        /// ends the method before anything is saved.
        /// </summary>
        private void OnCreateFolderRequested(object a, EventArgs b)
        {
            string text = a.ToString();
            if (!Directory.Exists(text))
            {
                string caption = this.localizer.GetState().GetText(29202L);
                string caption2 = this.localizer.GetState().GetText(29201L);

                XtraMessageBox.AllowHtmlText = true;
                if (XtraMessageBox.Show(string.Format(StringTable.DecodeString(66370), caption, text), caption2, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    try
                    {
                        Directory.CreateDirectory(text);
                    }
                    catch (Exception ex)
                    {
                        caption = string.Format(StringTable.DecodeString(66416), ex.Message, this.localizer.GetState().GetText(29203L));

                        XtraMessageBox.Show(caption, caption2, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            // The folder becomes the data folder and is passed as the initial directory with an
            // empty target, so SaveDocumentFile always shows its Save dialog here.
            settings.SetDataFolder(text);
            this.SaveDocumentFile(settings.GetDataFolder(), string.Empty);
        }
        #endregion Open Recent

        #endregion Import/Export

        private void OnCloseToEdgeToggled(object a, ItemClickEventArgs b)
        {
            // The model flag mirrors the toggle button's pressed state; TrySaveState then receives
            // a label plus the on or off text for the new value.
            GetCurrentModel().AllowCloseToEdge = this.CloseToEdgeButton.Down;
            TrySaveState(this.localizer.GetState().GetText(28503L), GetCurrentModel().AllowCloseToEdge ? this.localizer.GetState().GetText(28505L) : this.localizer.GetState().GetText(28504L), true);
        }

        /// <summary>
        /// The branches are tested in order with Contains, so the first marker found in the link
        /// wins; any link that matches none is handed to layoutHost for navigation.
        /// </summary>
        private void OnHyperlinkClick(object a, DevExpress.Utils.HyperlinkClickEventArgs b)
        {
            if (b.Link.Contains(StringTable.DecodeString(66448)))
            {
                this.ribbonHost.SelectedPage = mainPage;
            }
            else if (b.Link.Contains(StringTable.DecodeString(66502)))
            {
                // Drops the first 8 characters and starts the rest as a process with the verb from
                // the string table; any start failure is silently ignored.
                string fileName = b.Link.Substring(8);
                Process process = new Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = StringTable.DecodeString(66518);
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                try
                {
                    process.Start();
                }
                catch
                {
                }
            }
            else if (b.Link.Contains(StringTable.DecodeString(66530)))
            {
                // Drops the first 9 characters and navigates the HTML viewer to the remainder.
                string text = b.Link.Substring(9);
                htmlViewer.NavigateToPage(text, true);
            }
            else
            {
                this.layoutHost.NavigateToPage(b.Link, true);
            }
        }

        /// <summary>
        /// Searches every group on every page of the total page category for an item whose Tag
        /// string equals itemName. The first match selects that page before its link bounds are
        /// returned; no match returns null and leaves the selected page unchanged.
        /// </summary>
        private Rectangle? FindRibbonItemBounds(string itemName)
        {
            foreach (var g in from RibbonPage p in ribbonHost.TotalPageCategory.Pages
                              from RibbonPageGroup pg in p.Groups
                              select pg)
            {
                foreach (var v in from BarItemLink i in g.ItemLinks
                                  where i.Item.Tag as string == itemName
                                  select i)
                {
                    ribbonHost.SelectedPage = g.Page;

                    return v.Bounds;
                }
            }
            return null;
        }
        
        private void OnSaveClicked(object a, ItemClickEventArgs b)
        {
            // Passes the current document path as the target, so an existing file's folder means
            // no dialog appears.
            this.SaveDocumentFile(string.Empty, settings.GetOutputFolder());
        }

        #region Save

        private void OnBackstageSave(object a, BackstageViewItemEventArgs b)
        {
            this.SaveDocumentFile(string.Empty, settings.GetOutputFolder());
        }

        private void OnSaveAsRequested(object a, EventArgs b)
        {
            // An empty target forces the Save dialog, which starts in the data folder.
            this.SaveDocumentFile(string.Empty, string.Empty);
        }

        /// <summary>
        /// Parameter a is the dialog's initial folder and b the target path. A dialog appears when
        /// b is empty or its folder no longer exists; otherwise b is saved to directly.
        /// </summary>
        private void SaveDocumentFile(string a, string b)
        {
            // A negative anchor id means no element is selected; the warning blocks saving
            // completely.
            if (GetCurrentModel().AnchorId < 0L)
            {
                XtraMessageBox.Show(localizer.GetState().GetText(29994L) + StringTable.DecodeString(66552) + localizer.GetState().GetText(29993L), localizer.GetState().GetText(29995L), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (string.IsNullOrEmpty(b) || !Directory.Exists(Path.GetDirectoryName(b)))
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.DefaultExt = StringTable.DecodeString(66558);
                    saveFileDialog.Filter = StringTable.DecodeString(66572) + this.localizer.GetState().GetText(21133L) + string.Format(StringTable.DecodeString(66596), StringTable.DecodeString(66620));

                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.Title = StringTable.DecodeString(66634) + this.localizer.GetState().GetText(21135L);

                    // The explicit folder takes priority over the stored data folder; with neither
                    // set, the dialog keeps its default start folder.
                    if (!string.IsNullOrEmpty(a))
                    {
                        saveFileDialog.InitialDirectory = a;
                    }
                    else 
                    {
                        if (!string.IsNullOrEmpty(settings.GetDataFolder()))
                        {
                            saveFileDialog.InitialDirectory = settings.GetDataFolder();
                        }
                    }

                    
                    // The dialog result is kept in lastDialogResult; Cancel returns before
                    // settings, caption or recent lists change.
                    this.lastDialogResult = saveFileDialog.ShowDialog();
                    if (this.lastDialogResult == DialogResult.OK)
                    {
                        // The chosen name passes through two string replacements before being
                        // stored as the document path; the direct-save branch below applies the
                        // same two-step pattern.
                        settings.SetOutputFolder(saveFileDialog.FileName.Replace(StringTable.DecodeString(66662), StringTable.DecodeString(66668)).Replace(StringTable.DecodeString(66674), StringTable.DecodeString(66680)));
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                settings.SetOutputFolder(b.Replace(StringTable.DecodeString(66686), StringTable.DecodeString(66692)).Replace(StringTable.DecodeString(66698), StringTable.DecodeString(66704)));
            }

            // The data folder follows the saved file, so the next Open or Save dialog starts
            // beside it.
            settings.SetDataFolder(Path.GetDirectoryName(settings.GetOutputFolder()));

            new AnchorReport().SaveDocument(settings.GetOutputFolder(), GetCurrentModel(), accessChecker.IsHighlighted(), IsFeatureLocked(GetCurrentModel().AnchorId));
            // Unlike SetDocumentCaption, which shows only the file name, the caption here shows
            // the full stored path.
            this.ribbonHost.ApplicationDocumentCaption = settings.GetOutputFolder();

            // As after opening, the saved file and its folder are added to the recent lists and
            // recorded in the history.
            documentTree.AddFile(settings.GetOutputFolder());
            documentTree.AddFolder(settings.GetOutputFolder());

            historyList.SetFilePath(settings.GetOutputFolder());
        }

        #endregion Save
    }
}
