/*
 * Handles the document lifecycle for the main form: choosing files through open and save dialogs,
 * loading a ReportDocument, saving it, and exporting the viewer's content, plus keeping ribbon and
 * accordion items in step with the loaded data. OpenDocument and SaveNewDocument share the
 * document, currentFilePath and isLoading2 fields with the rest of the form. Both also write the
 * chosen folder back through GetDocumentHandler, which the dialogs read as their initial
 * directory. While isLoading2 is true, every Update*Buttons method returns early, so button state
 * stays untouched until a load finishes. SetNoDocumentState is the fallback state whenever no
 * document has entries.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Localization;
using App.Utilities;
using Contracts;
using Families;
using Groups;
using Reporting;
using Resources2;

namespace App.Forms2
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger
    {
        /***************************************************************************/
        #region METHODS

        private string PromptOpenFile(string fileType)
        {
            // Returns the chosen path, or an empty string when the dialog is cancelled; callers
            // treat a blank result as "abort".
            string fileName;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444274));
                // The filter uses the lower-cased fileType as its first format argument, so a
                // mixed-case value passed in still yields a lower-case pattern.
                dlg.Filter = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(444300), 2), fileType.ToLower(), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444322)));
                dlg.FilterIndex = 1;
                dlg.AddExtension = true;
                dlg.DefaultExt = StringTable.DecodeString(444352);
                dlg.FileName = string.Empty;
                // The handler's last folder is applied only when it is non-blank; otherwise the
                // dialog falls back to its own default directory.
                if (!string.IsNullOrWhiteSpace(GetDocumentHandler().GetLastFolder()))
                    dlg.InitialDirectory = GetDocumentHandler().GetLastFolder();
                fileName = dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
            }
            return fileName;
        }

        private void OpenDocument(string filePath)
        {
            // The save prompt appears only when a non-empty document is loaded and isLoading is
            // set. Cancel aborts the whole open, No discards the current document, and Yes saves
            // it first.
            if (document != null && !document.HasNoEntries())
                if (isLoading)
                {
                    DialogResult dr = XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444364)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444416)), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Cancel) return;
                    if (dr == DialogResult.Yes)
                    {
                        SaveNewDocument();
                        SaveRecentLists();
                    }
                }
            // A blank filePath means "ask the user"; cancelling that dialog ends the method with
            // no state changed.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                filePath = PromptOpenFile(StringTable.DecodeString(444442));
                if (string.IsNullOrWhiteSpace(filePath))
                    return;
            }
            // A path that does not exist is skipped silently, with no message and the current
            // document left in place.
            if (File.Exists(filePath))
            {
                // isLoading2 suppresses the Update*Buttons handlers while the trees and view are
                // rebuilt; it is cleared only at the very end or on the failure path.
                isLoading2 = true;
                this.Cursor = Cursors.WaitCursor;
                // The views are cleared before loading, so a failed load leaves empty trees and
                // zeroed statistics rather than data from the previous document.
                ResetView();
                document = new ReportDocument();
                document.LoadDocument(filePath);
                document.SortSections();
                document.SortBookmarks();
                // Only a positive StatusCode counts as a load failure here. The document is
                // dropped to null, so later checks see "no document", and the flag and cursor are
                // restored before returning.
                if (document.StatusCode > 0)
                    {
                    document = null;
                    XtraMessageBox.Show(string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(444452), 2), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444468)), filePath), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444506)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444542)), Color.DarkRed, Color.White));
                    isLoading2 = false;
                    this.Cursor = this.DefaultCursor;
                    return;
                }
                // The page is captured before any ShowSection call, so the decision below reflects
                // what the user was viewing before the load.
                var selectedPage = pageFrame.SelectedPage;
                // With autoSaveEnabled the print item is collapsed and disabled, and the content
                // section is always shown. Otherwise the matching section is re-shown; if the
                // selected page is none of the four checked, no section is switched.
                if (autoSaveEnabled)
                {
                    printItem.Expanded = false;
                    printItem.Enabled = false;
                    ShowSection(FramePage.Content);
                }
                else
                {
                    printItem.Enabled = true;
                    if (selectedPage == contentPage || selectedPage == settingsPage) ShowSection(FramePage.Content);
                    if (selectedPage == detailsPage) ShowSection(FramePage.Details);
                    if (selectedPage == aboutPage) ShowSection(FramePage.About);
                }
                // The folder is saved through the handler immediately, so the next open or save
                // dialog starts in it.
                GetDocumentHandler().SetLastFolder(Path.GetDirectoryName(filePath));
                GetDocumentHandler().Save(StringTable.DecodeString(444578), EventArgs.Empty);
                currentFilePath = filePath;
                AddRecentFile(currentFilePath);
                AddRecentFolder(currentFilePath);
                RefreshStatistics();
                RebuildFamilyTree(string.Empty);
                // The second tree is rebuilt only when autoSaveEnabled is off; otherwise it stays
                // cleared from ResetView.
                if (!autoSaveEnabled) RebuildPersonTree(string.Empty);
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444628)), Color.Green, Color.White));
                RefreshView(false);
                // Clearing the flag after RefreshView lets button updates run again only once the
                // whole view reflects the new document.
                isLoading2 = false;
                this.Cursor = this.DefaultCursor;
            }
        }

        #endregion
        /***************************************************************************/


        #region NEW METHODS

        private void RefreshStatistics()
        {
            // Copies four values from the loaded document into the four edit items; requires a
            // non-null document.
            languageEditItem.EditValue = document.GetPriority();
            statusEditItem.EditValue = document.GetLimit();
            imageCountItem.EditValue = document.GetTimeout();
            fontCountItem.EditValue = document.GetRate();
        }

        /// <summary>
        /// Counterpart of RefreshStatistics, used when no document data should be shown.
        /// </summary>
        private void ResetStatistics()
        {
            languageEditItem.EditValue = 0;
            statusEditItem.EditValue = 0;
            imageCountItem.EditValue = 0;
            fontCountItem.EditValue = 0;
        }

        private void ResetView()
        {
            ResetStatistics();
            familyTree.ClearNodes();
            itemsTree.ClearNodes();
        }

        /// <summary>
        /// Builds a suggested file name, title and filter for one of two recognised file types; any
        /// other type throws before a dialog is opened.
        /// </summary>
        private string PromptSaveFile(string fileType)
        {
            fileType = fileType.ToLower();
            string title = string.Empty;
            string filter = string.Empty;
            // The default name is formatted from four parts: the export folder, today's date, the
            // last saved path with each '.' replaced by '-', and the type.
            string fileName = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(444658), 4), GetExportFolder(), DateTime.Today.ToString(StringTable.DecodeString(444694)), GetLastSavedPath().Replace('.', '-'), fileType);
            if (fileType == StringTable.DecodeString(444726))
            {
                title = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444746));
                filter = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(444772), 2), fileType.ToLower(), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444794)));
                // For the first type, the suggestion is replaced by the current file path, or by a
                // fixed name when no file is open yet.
                fileName = string.IsNullOrWhiteSpace(currentFilePath) ? StringTable.DecodeString(444824) : currentFilePath;
            }
            else if (fileType == StringTable.DecodeString(444736))
            {
                title = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444846));
                filter = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(444870), 2), fileType.ToLower(), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444892)));
            }
            else
            {
                throw new Exception(StringTable.DecodeString(444918));
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                // DefaultExt is a fixed prefix joined to the lower-cased type, and AddExtension
                // appends it when the user types a name without one.
                dlg.DefaultExt = StringTable.DecodeString(444972) + fileType;
                dlg.AddExtension = true;
                dlg.Filter = filter;
                dlg.FilterIndex = 1;
                dlg.FileName = fileName;
                dlg.OverwritePrompt = true;
                if (!string.IsNullOrWhiteSpace(GetDocumentHandler().GetLastFolder()))
                    dlg.InitialDirectory = GetDocumentHandler().GetLastFolder();
                fileName = dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : string.Empty;
            }
            return fileName;
        }

        /// <summary>
        /// Dereferences document without a null check, so callers must ensure one is loaded; in
        /// this file, OpenDocument calls it only after that check.
        /// </summary>
        private void SaveNewDocument()
        {
            if (document.HasNoEntries())
            {
                XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(444978)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445014)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var path = PromptSaveFile(StringTable.DecodeString(445040));
            if (string.IsNullOrWhiteSpace(path)) return;
            // The folder is recorded before the save is attempted, so it persists even when
            // SaveDocument then reports a failure.
            GetDocumentHandler().SetLastFolder(Path.GetDirectoryName(path));
            GetDocumentHandler().Save(StringTable.DecodeString(445050), EventArgs.Empty);
            this.Cursor = Cursors.WaitCursor;
            // Metadata is stamped onto the document just before writing, so the saved file carries
            // the current values from these getters.
            document.SetAuthor(GetLastSavedPath());
            document.SetCreated(GetLastModified());
            document.SetEnabled(GetIsReadOnly());
            document.SaveDocument(path);
            // Any non-zero StatusCode is a failure here, unlike the load check in OpenDocument.
            // The current path and recent lists stay unchanged, so the document keeps its previous
            // identity.
            if (document.StatusCode != 0)
            {
                RefreshView(false);
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445100)), Color.DarkRed, Color.White));
                this.Cursor = this.DefaultCursor;
                return;
            }
            // Only a successful save makes the new path current and persists the recent lists.
            currentFilePath = path;
            AddRecentFile(currentFilePath);
            AddRecentFolder(currentFilePath);
            SaveRecentLists();
            RefreshView(false);
            OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445134)), Color.Green, Color.White));
            this.Cursor = this.DefaultCursor;
        }

        private void ExportPdf()
        {
            // Switches to the About section first, even when the export then stops for lack of
            // entries.
            if (!pageFrame.SelectedPage.Equals(aboutPage))
                ShowSection(FramePage.About);
            if (document == null || document.HasNoEntries())
            {
                XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445162)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445198)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var path = PromptSaveFile(StringTable.DecodeString(445230));
            if (string.IsNullOrWhiteSpace(path)) return;
            try
            {
                // Writes the viewer's content rather than the document object. The folder is
                // stored only after the write succeeds, and any exception is shown to the user
                // instead of propagating.
                pdfViewer.SaveDocument(path);
                GetDocumentHandler().SetLastFolder(Path.GetDirectoryName(path));
                GetDocumentHandler().Save(StringTable.DecodeString(445240), EventArgs.Empty);
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445290)), Color.Green, Color.White));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445316)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(445350)), Color.DarkRed, Color.White));
            }
        }

        /// <summary>
        /// Sets node-related buttons from the focused node's level in familyTree. Levels 0, 1 and 2
        /// are handled; a deeper node leaves the add, delete and rename items as they were.
        /// </summary>
        private void UpdateNodeButtons()
        {
            if (isLoading2) return;
            if (document == null || document.HasNoEntries())
            {
                SetNoDocumentState();
                return;
            }
            var node = familyTree.FocusedNode;
            // With no focused node the method returns before UpdateExportButton, so export state
            // is left unchanged.
            if (node == null) return;
            bool hasItems = document != null && document.GetSections().Count > 0;
            fileGroup.Enabled = true;
            bookmarkAccordionItem.Enabled = hasItems;
            // Root-level nodes allow structural edits only when sections exist, and the move
            // buttons are recalculated for the selected item only in that case.
            if (node.Level == 0)
            {
                addNodeItem.Enabled = hasItems;
                deleteNodeItem.Enabled = hasItems;
                renameNodeItem.Enabled = hasItems;
                nodeGroup.Enabled = true;
                bookmarksItem.Enabled = false;
                if (hasItems)
                {
                    Order order = FindSelectedMaterial();
                    UpdateFamilyMoveUp(order);
                    UpdateFamilyMoveDown(order);
                }
            }
            if (node.Level == 1)
            {
                addNodeItem.Enabled = false;
                deleteNodeItem.Enabled = false;
                renameNodeItem.Enabled = false;
                nodeGroup.Enabled = true;
                // Levels 1 and 2 disable structural edits but enable bookmarksItem, whose caption
                // is rebuilt from a format and a caption lookup.
                bookmarksItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(445382), 2), StringTable.DecodeString(445402), captionTexts[StringTable.DecodeString(445410)]);
                bookmarksItem.Enabled = true;
            }
            if (node.Level == 2)
            {
                addNodeItem.Enabled = false;
                deleteNodeItem.Enabled = false;
                renameNodeItem.Enabled = false;
                nodeGroup.Enabled = true;
                bookmarksItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(445436), 2), StringTable.DecodeString(445456), captionTexts[StringTable.DecodeString(445464)]);
                bookmarksItem.Enabled = true;
            }
            UpdateExportButton();
            navigationAccordion.Refresh();
        }

        /// <summary>
        /// Mirrors UpdateNodeButtons for itemsTree, using the bookmark count instead of the section
        /// count to enable export and attachment items.
        /// </summary>
        private void UpdateAttachmentButtons()
        {
            if (isLoading2) return;
            if (itemsTree.FocusedNode == null) return;
            bool hasItems = document != null && document.GetBookmarks().Count > 0;
            editGroup.Enabled = true;
            exportTreeItem.Enabled = hasItems;
            exportAccordionGroup.Enabled = hasItems;
            attachmentsGroup.Enabled = hasItems;
            if (hasItems)
            {
                ItemRecord item = GetSelectedFamilyMember();
                UpdatePersonMoveUp(item);
                UpdatePersonMoveDown(item);
            }
            UpdateExportButton();
            navigationAccordion.Refresh();
        }

        /// <summary>
        /// Save-related items are enabled exactly when a document with entries is loaded.
        /// </summary>
        private void UpdateSaveButtons()
        {
            if (isLoading2) return;
            bool hasItems = document != null && !document.HasNoEntries();
            menuItem.Enabled = hasItems;
            pdfAccordionItem.Enabled = hasItems;
            navigationAccordion.Refresh();
        }

        /// <summary>
        /// Keeps the file, PDF, history, edit and export groups enabled so the user can still open
        /// or create a document. It disables every item that needs a node, bookmark or entries to
        /// act on.
        /// </summary>
        private void SetNoDocumentState()
        {
            fileGroup.Enabled = true;
            addNodeItem.Enabled = false;
            deleteNodeItem.Enabled = false;
            renameNodeItem.Enabled = false;
            nodeGroup.Enabled = false;
            bookmarkAccordionItem.Enabled = false;
            bookmarksItem.Enabled = false;
            pdfAccordionGroup.Enabled = true;
            historyItem.Enabled = true;
            editGroup.Enabled = true;
            exportTreeItem.Enabled = false;
            exportAccordionGroup.Enabled = false;
            attachmentsGroup.Enabled = false;
            pdfSettingsItem.Enabled = true;
            exportGroup.Enabled = true;
            menuItem.Enabled = false;
            pdfAccordionItem.Enabled = false;
        }

        #endregion
    }
}
