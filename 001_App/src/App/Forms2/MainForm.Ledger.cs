/*
 * Implements the main form's ledger actions. It adds a bookmark by copying the focused one through
 * a modal edit dialog, deletes the focused bookmark after a confirmation, and builds a plain-text
 * report that is started as a process. Adding and deleting both find their entry through
 * GetSelectedFamilyMember, which maps the focused tree node to a bookmark in the shared document.
 * Both then rebuild the person tree and call RefreshView. RefreshView recalculates the shared
 * autoSaveEnabled flag from the document limit, and UpdateTotals and GenerateReport read that
 * flag, so it has to run after document changes for the totals and the report to agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using App.Utilities;
using EntryEditor;
using Groups;
using Families;

namespace App.Forms2 {
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
        #region Actions

        #region Import

        /// <summary>
        /// Creates a new bookmark from a copy of the selected one, with its count raised by one and
        /// a suffix added to its name, and opens it in a modal dialog in copy mode. Only an
        /// accepted dialog adds it to the document, re-sorts the bookmarks, refreshes the view and
        /// rebuilds the tree focused on the new id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddLedgerEntry() {
            // Returns before any page switch or dialog whenever ShouldAutoSave reports true.
            if (ShouldAutoSave()) { return; }

            // The page switch comes before the document check, so the import section is shown even
            // when nothing can be added.
            if (!pageFrame.SelectedPage.Equals(detailsPage)) { ShowSection(FramePage.Import); }
            // Needs a loaded document with at least one section; otherwise the method ends here.
            if (document == null || document.GetSections().Count == 0) return;

            // GetSelectedFamilyMember already returns a copy, so the stored bookmark is not
            // touched while the new record is prepared.
            ItemRecord mechItemToCopy = GetSelectedFamilyMember();
            if (mechItemToCopy == null) return;

            ItemRecord newMechItem = new ItemRecord();
            // The second CopyFrom argument is false here but true inside GetSelectedFamilyMember;
            // what the flag changes is decided inside ItemRecord.
            newMechItem.CopyFrom(mechItemToCopy, false);

            newMechItem.SetName(mechItemToCopy.GetName() + Resources2.StringTable.DecodeString(441366));
            // Example: a source record with count 3 gives a new record that starts at 4 in the
            // dialog.
            newMechItem.SetCount(mechItemToCopy.GetCount() + 1);

            using (RecordEditor.EntryEditForm addItem = new RecordEditor.EntryEditForm()) {
                addItem.ToolTipController = ToolTipController;

                addItem.SetShowHints(isPrinting);

                addItem.SetFormats(formats);
                addItem.SetLabels(BuildSecondaryStrings());
                addItem.SetEditMode(EditModes.EditMode.Copy);
                addItem.SetDialogOutcome(DialogOutcomes.DialogOutcome.None);
                addItem.SetEntry(newMechItem);
                addItem.SetExistingEntries(CreateBookmarkList());
                addItem.SetMaxLength(document.MaxTextLength);

                addItem.ShowDialog();

                // The entry is read back whatever the outcome, because the dialog hands back its
                // own entry reference; only the accepted branch below uses it.
                newMechItem = addItem.GetEntry();

                if (addItem.GetDialogOutcome() == DialogOutcomes.DialogOutcome.Accepted) {
                    // The record is added before sorting, so the tree rebuilt below shows the new
                    // entry in its sorted place.
                    document.GetBookmarks().Add(newMechItem);

                    document.SortBookmarks();

                    // Update info and set a modified state
                    RefreshView(true);

                    // Runs after RefreshView and focuses the new entry by its id.
                    RebuildPersonTree(newMechItem.GetId());
                }
            }

            mechItemToCopy = null;
            newMechItem = null;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the focused bookmark after a Yes/No warning. The id of the neighbour to focus is
        /// taken before removal, because the focused node is gone once the tree is rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteLedgerEntry() {

            // Unlike AddLedgerEntry, the document check comes before the page switch, so an empty
            // document leaves the current page as it is.
            if (document == null || document.GetSections().Count == 0) return;

            if (!pageFrame.SelectedPage.Equals(detailsPage)) { ShowSection(FramePage.Import); }
            ItemRecord itemToRemove = GetSelectedFamilyMember();
            if (itemToRemove == null) return;

            // Taken before the dialog and the removal, while the focused node is still in the
            // tree.
            string idToSelect = GetNeighborKey(itemsTree.FocusedNode);

            // Any answer other than Yes, including closing the box, leaves the document unchanged.
            if (
                XtraMessageBox.Show(
                    string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441384), 2),
                        AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441400)),
                        itemToRemove.GetName()),
                    AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441458)),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Removal is by id, so the copy returned by GetSelectedFamilyMember is enough to find
            // the stored bookmark.
            document.RemoveBookmark(itemToRemove.GetId());

            // An empty id means no neighbour existed, for example after deleting the only entry.
            RebuildPersonTree(idToSelect);

            RefreshView(true);
        }

        /// <summary>
        /// Returns the key of the node to focus after a removal. A child node is first replaced by
        /// its parent, then the next sibling is preferred over the previous one. Example: deleting
        /// the middle of three top-level entries selects the third; deleting the last one selects
        /// the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetNeighborKey(TreeListNode nodeToRemove) {
            if (nodeToRemove == null) {
                return string.Empty;
            }

            // Only one level is climbed, which matches the two node levels handled by
            // GetSelectedFamilyMember.
            if (nodeToRemove.Level > 0) {
                nodeToRemove = nodeToRemove.ParentNode;
            }

            TreeListNode nodeToSelectAfterRemove = nodeToRemove.NextNode ?? nodeToRemove.PrevNode;
            if (nodeToSelectAfterRemove != null) {
                return nodeToSelectAfterRemove[Resources2.StringTable.DecodeString(441502)].ToString();
            }

            // Reached when the node has no sibling on either side.
            return string.Empty;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Maps the focused node to its bookmark. A top-level node supplies the family id itself, a
        /// child node supplies its parent's id, and the matching bookmark comes back as a fresh
        /// copy that callers can change without altering the document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ItemRecord GetSelectedFamilyMember() {

            FamilyCodeMatcher tmp = new FamilyCodeMatcher();

            TreeListNode focusedNode = itemsTree.FocusedNode;
            if (focusedNode == null) {
                return null;
            }

            // Nodes deeper than level 1 keep this empty id.
            tmp.famId = string.Empty;
            switch (focusedNode.Level) {
                case 0:
                    tmp.famId = focusedNode[Resources2.StringTable.DecodeString(441510)].ToString();
                    break;
                case 1:
                    tmp.famId = focusedNode.ParentNode[Resources2.StringTable.DecodeString(441518)].ToString();
                    break;
            }

            // Single needs exactly one matching bookmark and throws InvalidOperationException on
            // zero or several matches, so family ids must be unique in the bookmark list.
            var mechItemToCopy = document.GetBookmarks().Single(tmp.MatchesFamilyCode);

            ItemRecord result = new ItemRecord();
            result.CopyFrom(mechItemToCopy, true);

            return result;
        }

        /// <summary>
        /// Recalculates shared state and every dependent display after a change. autoSaveEnabled is
        /// set first because UpdateTotals reads it. The argument is stored in isLoading and chooses
        /// the status: a PDF export with a dark orange status when true, a green status otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshView(bool undoRedo) {

            // autoSaveEnabled is true only when the document limit equals 2; tag counts are then
            // zeroed in the totals and bookmarks are left out of the report.
            autoSaveEnabled = document.GetLimit() == 2;

            isLoading = undoRedo;

            Text = BuildCaption();
            UpdateCaption();

            UpdateTotals();
            UpdateNodeButtons();
            UpdateAttachmentButtons();
            UpdateSaveButtons();

            UpdateRibbonState();

            // AddLedgerEntry and DeleteLedgerEntry both pass true, so each of them exports the PDF
            // report and shows the orange status.
            if (undoRedo) {
                ExportPdfReport();
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441526)), Color.DarkOrange, Color.White));
            }
            else {
                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441558)), Color.Green, Color.White));
            }
        }


        /// <summary>
        /// Only the content and details pages get their move buttons refreshed; on any other page
        /// the ribbon is left as it was. Export is enabled only when the document has sections.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateRibbonState() {
            if (pageFrame.SelectedPage.Equals(contentPage)) {
                UpdateFamilyMoveUp(null);
                UpdateFamilyMoveDown(null);
                exportButton.Enabled = document.GetSections().Count > 0;
            }
            if (pageFrame.SelectedPage.Equals(detailsPage)) {
                UpdatePersonMoveUp(null);
                UpdatePersonMoveDown(null);
                exportButton.Enabled = document.GetSections().Count > 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCaption() {

            // The first caption part is the theme combo's display text for the status editor's
            // current value.
            string totalWeightStr = themeComboBox.GetDisplayText(statusEditItem.EditValue);
            // The title part is added only when the document title is not blank; otherwise an
            // empty string fills its slot in the format.
            string vehicleLoad = string.IsNullOrWhiteSpace(document.GetTitle()) ? string.Empty : string.Format(Resources2.StringTable.DecodeString(441578),
                                                                                        AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441612)),
                                                                                        document.GetTitle());
            string marklinePart = string.Format(Resources2.StringTable.DecodeString(441646),
                                              totalWeightStr,
                                              AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441748)),
                                              GetLastSavedPath(),
                                              detailText,
                                              AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441768)),
                                              aSxQjO6RjkluKKYWwev.DateFormatter.FormatDateAlt(GetLastModified()),
                                              vehicleLoad);

            pageCountItem.Caption = marklinePart;
            pageCountItem.Refresh();
        }

        /// <summary>
        /// Computes three counts and their costs and writes each one to two sets of labels. The
        /// selected count is cells plus tags, and tags count as zero when autoSaveEnabled is set.
        /// Example: 10 cells, 4 tags and a rate of 2.50 give 10, 4 and 14, with costs 25, 10 and 35
        /// before formatting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateTotals() {
            int totalNumber = document.CountCells();
            int flaggedNumber = autoSaveEnabled ? 0 : document.CountTags();
            int selectedNumber = totalNumber + flaggedNumber;

            decimal totalItemPrice = document.GetRate();

            // Counts are cast to decimal before multiplying, so the rate keeps its full precision
            // until formatting.
            string totalCost = ((decimal)totalNumber * totalItemPrice).ToString(Resources2.StringTable.DecodeString(441786));
            string flaggedCost = ((decimal)flaggedNumber * totalItemPrice).ToString(Resources2.StringTable.DecodeString(441794));
            string selectedCost = ((decimal)selectedNumber * totalItemPrice).ToString(Resources2.StringTable.DecodeString(441802));

            notesLabel.Text = totalNumber.ToString();
            codeLabel.Text = flaggedNumber.ToString();
            sourceLabel.Text = selectedNumber.ToString();
            keyLabel.Text = totalCost;
            contextLabel.Text = flaggedCost;
            applyHintLabel.Text = selectedCost;

            versionLabelHint.Text = totalNumber.ToString();
            sizeLabel.Text = flaggedNumber.ToString();
            shortcutLabel.Text = selectedNumber.ToString();
            authorLabel.Text = totalCost;
            gapLabel.Text = flaggedCost;
            pluralLabel.Text = selectedCost;

            // Refresh repaints each label at once rather than on a later paint message.
            notesLabel.Refresh();
            codeLabel.Refresh();
            sourceLabel.Refresh();
            keyLabel.Refresh();
            contextLabel.Refresh();
            applyHintLabel.Refresh();
            versionLabelHint.Refresh();
            sizeLabel.Refresh();
            shortcutLabel.Refresh();
            authorLabel.Refresh();
            gapLabel.Refresh();
            pluralLabel.Refresh();

            // The page status item is hidden when the selected count is zero; its caption is
            // rewritten with the cell total only in auto-save mode.
            if (selectedNumber == 0) {
                pdfPageStatusItem.Visibility = BarItemVisibility.Never;
            }
            else {
                pdfPageStatusItem.Visibility = BarItemVisibility.Always;

                if (autoSaveEnabled) {
                    pdfPageStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441810), 2),
                                                    totalNumber,
                                                    AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441832)));
                }
                else {
                    pdfPageStatusItem.Refresh();
                }
            }
        }

        /// <summary>
        /// Fills six status captions from the document handler's contact fields, each through a
        /// format looked up with BuildLookupKey. Returns at once when there is no handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateReportCaptions() {
            if (GetDocumentHandler() == null) {
                return;
            }

            pageStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441876), 1), (GetDocumentHandler().GetTakenBy()));
            statusInfoItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441888), 1), (GetDocumentHandler().GetSalesName()));
            timeStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441900), 1), (GetDocumentHandler().GetSecondEmail()));
            userStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441912), 1), (GetDocumentHandler().GetPhone()));
            sizeStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441924), 1), (GetDocumentHandler().GetFax()));
            modeStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(441936), 1), (GetDocumentHandler().GetEmail()));
        }

        /// <summary>
        /// Shows the document's cell count in an error-style box titled with the current window
        /// caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCountMessage() {
            string message = string.Format(AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(441948)),
                                              document.CountCells());
            string capture = Text;
            XtraMessageBox.Show(message, capture, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Builds a plain-text report of the sections and bookmarks and starts a process whose file
        /// name joins a prefix, the escaped subject, a separator and the body. A failed start is
        /// shown in a message box and as a dark red status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateReport() {
            if (!pageFrame.SelectedPage.Equals(aboutPage)) { ShowSection(FramePage.Info); }

            // An incomplete handler opens the settings dialog once; if it is still incomplete
            // afterwards, the report is abandoned.
            if (GetDocumentHandler().IsIncomplete()) {
                ShowSettingsDialog();
                if (GetDocumentHandler().IsIncomplete()) {
                    return;
                };
            }

            // Cannot send a request if there are no marking elements        
            if (document == null || document.HasNoEntries()) {
                XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(442004)),
                    AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(442050)),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string subject = string.Format(Resources2.StringTable.DecodeString(442078),
                                               GetExportFolder(),
                                               GetLastSavedPath(),
                                               detailText,
                                               aSxQjO6RjkluKKYWwev.DateFormatter.FormatDateAlt(GetLastModified()));

            // Sections are split by their Sequence value into Lpo and Pnb groups, and item counts
            // are summed per group for the pieces total.
            List<Order> lpos = document.GetSections().Where(x => (ReasonLP)x.Sequence == ReasonLP.Lpo).ToList();
            int lposPieces = 0;
            foreach (Order lpoPiece in lpos) { lposPieces += lpoPiece.CountItems(); }

            List<Order> pnbs = document.GetSections().Where(x => (ReasonLP)x.Sequence == ReasonLP.Pnb).ToList();
            int pnbPieces = 0;
            foreach (Order pnbPiece in pnbs) { pnbPieces += pnbPiece.CountItems(); }

            int mechItemPieces = 0;
            List<ItemRecord> mechItems = new List<ItemRecord>();
            // Bookmarks and their tag counts join the report only when autoSaveEnabled is false;
            // otherwise the list stays empty and itemsCount leaves them out.
            if (!autoSaveEnabled) {
                mechItems = document.GetBookmarks().ToList();
                foreach (ItemRecord mechItem in mechItems) { mechItemPieces += mechItem.CountTags(); }
            }

            // do not modify message format
            StringBuilder msg = new StringBuilder();
            msg.AppendLine(Resources2.StringTable.DecodeString(442188));
            msg.AppendLine();
            msg.AppendLine(Resources2.StringTable.DecodeString(442296));
            msg.AppendLine();
            // A timeout of zero selects a different line from a non-zero one.
            msg.AppendLine(document.GetTimeout() == 0 ? Resources2.StringTable.DecodeString(442492) : Resources2.StringTable.DecodeString(442342));
            msg.AppendLine();
            if (lpos.Count > 0) {
                int number = 1;
                msg.AppendLine(Resources2.StringTable.DecodeString(442678));
                foreach (Order lpo in lpos) {
                    // Each line numbers its section from 1 and looks up a name in
                    // ItemCatalog.LookupTables.ExtraEntries using the section's Floor, so Floor
                    // must be a valid index there.
                    msg.AppendLine(string.Format(Resources2.StringTable.DecodeString(442764),
                                                    number,
                                                    lpo.Reference,
                                                    ItemCatalog.LookupTables.ExtraEntries[lpo.Floor].GetName(),
                                                    lpo.CountItems()));
                    number++;
                }
                // A 60-character rule closes each group that has entries.
                msg.AppendLine(new string('=', 60));
            }
            if (pnbs.Count > 0) {
                int number = 1;
                msg.AppendLine(Resources2.StringTable.DecodeString(442846));
                foreach (Order pnb in pnbs) {
                    msg.AppendLine(string.Format(Resources2.StringTable.DecodeString(442942),
                                                    number,
                                                    pnb.Reference,
                                                    ItemCatalog.LookupTables.ExtraEntries[pnb.Floor].GetName(),
                                                    pnb.CountItems()));
                    number++;
                }
                msg.AppendLine(new string('=', 60));
            }
            if (!autoSaveEnabled && mechItems.Count > 0) {
                int number = 1;
                msg.AppendLine(Resources2.StringTable.DecodeString(443024));
                foreach (ItemRecord mechItem in mechItems) {
                    msg.AppendLine(string.Format(Resources2.StringTable.DecodeString(443094),
                                                    number,
                                                    mechItem.GetName(),
                                                    mechItem.CountTags()));
                    number++;
                }
                msg.AppendLine(new string('=', 60));
            }
            // Example: two Lpo sections with 3 and 5 items, one Pnb section with 4 items and no
            // bookmarks give 3 items and 12 pieces.
            int itemsCount = lpos.Count + pnbs.Count + mechItems.Count;
            int piecesCount = lposPieces + pnbPieces + mechItemPieces;

            msg.AppendLine(string.Format(Resources2.StringTable.DecodeString(443164),
                                                itemsCount, piecesCount));
            if (!autoSaveEnabled) {
                // The cost is pieces times the document rate; in auto-save mode a fixed line
                // replaces the whole cost line.
                decimal totalCost = (decimal)piecesCount * document.GetRate();
                msg.AppendLine(string.Format(Resources2.StringTable.DecodeString(443262),
                                                    piecesCount, document.GetRate(), totalCost));
            }
            else {
                msg.AppendLine(Resources2.StringTable.DecodeString(443416));
            }
            msg.AppendLine();
            msg.AppendLine(GetDocumentHandler().GetTakenBy());
            msg.AppendLine(GetDocumentHandler().GetSalesName());
            msg.AppendLine(GetDocumentHandler().GetPhone());
            msg.AppendLine(GetDocumentHandler().GetFax());
            msg.AppendLine(GetDocumentHandler().GetEmail());
            msg.AppendLine(GetDocumentHandler().GetSecondEmail());
            msg.AppendLine();
            msg.AppendLine(Resources2.StringTable.DecodeString(443538));
            msg.AppendLine(Resources2.StringTable.DecodeString(443748));
            // The three substitutions run on the finished body, so they also apply to the handler
            // contact lines added above.
            string builtString = msg.ToString()
                .Replace(Resources2.StringTable.DecodeString(444072), Resources2.StringTable.DecodeString(444078))
                .Replace(Resources2.StringTable.DecodeString(444084), Resources2.StringTable.DecodeString(444090))
                .Replace(Resources2.StringTable.DecodeString(444100), Resources2.StringTable.DecodeString(444106));
            msg = null;

            // Only the subject is escaped; the body goes into the file name exactly as built.
            subject = Uri.EscapeDataString(subject);
            Process sendEmail = new Process() {
                StartInfo = { FileName = Resources2.StringTable.DecodeString(444116) +
                                         subject +
                                         Resources2.StringTable.DecodeString(444186) +
                                         builtString
                }
            };

            try {
                // Start can throw if the system cannot start the composed file name; the exception
                // message is then shown to the user.
                sendEmail.Start();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(444202)),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                OnStatusChanged(this, new NamedColorEventArgs(AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(444238)),
                    Color.DarkRed,
                    Color.White));
            }
        }



        /// <summary>
        /// Hides the view and PDF ribbon pages, setting Visible only when a page is currently
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideUnusedPages() {
            if (viewRibbonPage.Visible) { viewRibbonPage.Visible = false; }
            if (pdfRibbonPage.Visible) { pdfRibbonPage.Visible = false; }
        }

        /// <summary>
        /// Returns true only for Yes; No, Cancel and closing the box all return false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ConfirmYesNoCancel(string message, string capture) {
            // CANCEL the action
            if (XtraMessageBox.Show(message, capture, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes) { return false; }

            return true;
        }
        #endregion

        #endregion
    }
}
