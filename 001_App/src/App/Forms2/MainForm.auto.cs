/*
 * Partial-class members of the main form that paint tree-list cells and row numbers, keep two
 * recent-location lists and write them to files, react to chosen files and folders, switch the
 * visible navigation section, add entries through an edit dialog, and render the current document
 * as a PDF in the embedded viewer. The two recent lists come from GetPrimarySource and
 * GetSecondarySource, and SaveRecentLists writes both back after an entry is removed.
 * ExportPdfReport takes a new number from NextCounter's counter file for each report. It also
 * keeps the viewer's page position across the reload.
 */
using System.Linq;

namespace App.Forms2 {
	public partial class MainForm {
		/// <summary>
		/// Cell painter for up to three cases. Unfocused root nodes get a background color from
		/// BookmarkTitles. Cells at levels 0 and 1 are painted by hand. Cells in one specific
		/// column whose text is not an integer are left-aligned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CustomDrawLevelCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
		
			// The focused root node keeps its default focus look; only unfocused level-0 nodes are
			// recolored.
			if (e.Node.Level == 0 && e.Node != tl.FocusedNode)
			{
				e.Handled = true;
		
				// A negative row value, e.g. -1, keeps the default background; 0 or more indexes
				// BookmarkTitles, whose entry is parsed as an HTML color string.
				int rowNr = System.Convert.ToInt32(e.Node.GetValue(Resources2.StringTable.DecodeString(439960)));
				if (rowNr >= 0) e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(BookmarkTitles[rowNr]);
			}
		
			if (e.Node.Level < 2)
			{
				// Handled suppresses the grid's default painting for level 0 and 1 cells, so the
				// branches below do the drawing for these cells.
				e.Handled = true;
				if (e.Column.VisibleIndex == 0)
				{
					// Finds this cell's editor view info by matching the row's node and then the
					// cell's column in the current layout.
					var editorViewInfo = tl.ViewInfo.RowsInfo.Rows.OfType<DevExpress.XtraTreeList.ViewInfo.RowInfo>().Where(ri => ri.Node == e.Node).FirstOrDefault().Cells.OfType<DevExpress.XtraTreeList.ViewInfo.CellInfo>().Where(ci => ci.Column == e.Column).FirstOrDefault().EditorViewInfo;
		
					// The width runs from the cell's left edge to the right edge of the rows area,
					// so the first column's content spans the whole row. For example, cell left 20
					// and rows right 500 gives width 480.
					editorViewInfo.Bounds = new System.Drawing.Rectangle(e.Bounds.Left, e.Bounds.Top, tl.ViewInfo.ViewRects.Rows.Right - e.Bounds.Left, e.Bounds.Height);
					// Layout is recalculated after Bounds changes so the painter uses the widened
					// rectangle.
					editorViewInfo.CalcViewInfo(e.Graphics);
					editorViewInfo.FillBackground = true;
					e.EditViewInfo.Painter.Draw(new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(editorViewInfo, e.Cache, e.EditViewInfo.Bounds));
				}
				else
				{
					DevExpress.XtraTreeList.ViewInfo.RowInfo row = tl.ViewInfo.RowsInfo[e.Node];
		
					// i advances only when no line is removed, because Remove shifts the next line
					// down to the same index; advancing after a removal would skip a line.
					for (int i = 0; i < row.Lines.Count;)
					{
						DevExpress.XtraTreeList.LineInfo lineInfo = row.Lines[i];
		
						// A line one pixel wide is vertical, so this keeps only the other grid
						// lines for this row and leaves the widened first cell unbroken.
						if (lineInfo.Bounds.Width == 1)
						{
							row.Lines.Remove(lineInfo);
						}
						else
						{
							i++;
						}
					}
				}
			}
		
			// Integer values keep the column's alignment; any other non-null text is drawn aligned
			// to the near side.
			if (e.Column.FieldName.Equals(Resources2.StringTable.DecodeString(439984)) && e.CellValue != null)
			{
				int testValue;
				if (!int.TryParse(e.CellValue.ToString(), out testValue))
				{
					e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
				}
			}
		}

		/// <summary>
		/// Root-node version of the hand drawing above. Every level-0 cell is painted by this code,
		/// and unfocused roots always use the color at BookmarkTitles index 2. Nodes at deeper
		/// levels keep default painting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CustomDrawRootCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
		
			if (e.Node.Level == 0)
			{
				e.Handled = true;
				if (e.Node != tl.FocusedNode) e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(BookmarkTitles[2]);
		
				if (e.Column.VisibleIndex == 0)
				{
					var editorViewInfo = tl.ViewInfo.RowsInfo.Rows.OfType<DevExpress.XtraTreeList.ViewInfo.RowInfo>().Where(ri => ri.Node == e.Node).FirstOrDefault().Cells.OfType<DevExpress.XtraTreeList.ViewInfo.CellInfo>().Where(ci => ci.Column == e.Column).FirstOrDefault().EditorViewInfo;
		
					editorViewInfo.Bounds = new System.Drawing.Rectangle(e.Bounds.Left, e.Bounds.Top, tl.ViewInfo.ViewRects.Rows.Right - e.Bounds.Left, e.Bounds.Height);
					editorViewInfo.CalcViewInfo(e.Graphics);
					editorViewInfo.FillBackground = true;
					e.EditViewInfo.Painter.Draw(new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(editorViewInfo, e.Cache, e.EditViewInfo.Bounds));
				}
				else
				{
					DevExpress.XtraTreeList.ViewInfo.RowInfo row = tl.ViewInfo.RowsInfo[e.Node];
		
					for (int i = 0; i < row.Lines.Count;)
					{
						DevExpress.XtraTreeList.LineInfo lineInfo = row.Lines[i];
		
						if (lineInfo.Bounds.Width == 1)
						{
							row.Lines.Remove(lineInfo);
						}
						else
						{
							i++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows the node's 1-based visible position, e.g. visible index 0 displays "1". ImageIndex
		/// -1 shows no indicator image.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CustomDrawRowIndicator(object sender, DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventArgs e)
		{
			DevExpress.XtraTreeList.TreeList tl = (DevExpress.XtraTreeList.TreeList)sender;
			if (tl == null) return;
			e.IndicatorArgs.DisplayText = (tl.GetVisibleIndexByNode(e.Node) + 1).ToString();
			e.ImageIndex = -1;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void AddRecentFile(string path)
		{
			// Tooltips are registered again after the list changes so they match its entries.
			GetPrimarySource().AddPath(path);
			RegisterToolTips();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal void AddRecentFolder(string path)
		{
			// The path is made absolute first, so GetDirectoryName returns an absolute parent
			// folder. The secondary list stores that containing folder, not the path itself.
			path = System.IO.Path.GetFullPath(path);
			GetSecondarySource().AddPath(System.IO.Path.GetDirectoryName(path));
			RegisterToolTips();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal void ResetRecentLocations()
		{
			// Reloads both lists from the same files that SaveRecentLists writes: statusMessage
			// for the primary list and documentPath for the secondary list.
			GetPrimarySource().LoadFrom(statusMessage, string.Empty);
			GetSecondarySource().LoadFrom(documentPath, System.Windows.Forms.Application.StartupPath);
		
			RegisterToolTips();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SaveListToFile(FileBrowsers.FileBrowser paths, string filename)
		{
			try
			{
				System.IO.StreamWriter sw = System.IO.File.CreateText(filename);
				for(int i = 0; i < paths.Count; i++)
				{
					sw.WriteLine(string.Format(Resources2.StringTable.DecodeString(439994), paths[i], paths.GetInfo(paths[i].ToString())));
				}
				sw.Close();
			}
			catch
			{
				OnStatusChanged(this, new NamedColorEventArgs(App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(440012)), System.Drawing.Color.DarkRed, System.Drawing.Color.White));
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SaveRecentLists()
		{
			SaveListToFile(GetPrimarySource(), statusMessage);
			SaveListToFile(GetSecondarySource(), documentPath);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFolderDropped(object d, System.EventArgs e)
		{
			string path = d.ToString();
		
			// For an existing folder, the folder is stored as the last folder, the handler is
			// saved, and OpenDocument is called with an empty path.
			if (System.IO.Directory.Exists(path))
			{
				GetDocumentHandler().SetLastFolder((string)d);
				GetDocumentHandler().Save(Resources2.StringTable.DecodeString(440044), System.EventArgs.Empty);
				OpenDocument(string.Empty);
			}
			else
			{
				// A missing folder triggers a Yes/No prompt, with the path as the second format
				// argument. Only Yes removes the entry from the secondary list and saves both
				// lists.
				if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(440094), 2), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(440110)), path), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(440160)), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Stop) == System.Windows.Forms.DialogResult.Yes)
				{
					GetSecondarySource().RemovePath(d);
					SaveRecentLists();
				}
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFileDropped(object d, System.EventArgs e)
		{
			string path = (string)d;
			// Lower-casing makes the extension match case-insensitive, so an upper-case extension
			// still matches.
			string extension = System.IO.Path.GetExtension(path).ToLower();
		
			// A missing file and a file with any other extension both lead to the removal prompt
			// for the primary list.
			if (System.IO.File.Exists(path) && extension.Equals(Resources2.StringTable.DecodeString(440202)))
			{
				OpenDocument(path);
			}
			else
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(440214), 2), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(440230)), path), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(440276)), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Stop) == System.Windows.Forms.DialogResult.Yes)
				{
					GetPrimarySource().RemovePath(d);
					SaveRecentLists();
				}
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ClearNavigationSelection()
		{
			// Selection and active group are cleared before ShowSection(None) collapses the groups
			// and sets a new active group.
			navigationAccordion.SelectedElement = null;
			navigationAccordion.ActiveGroup = null;
			ShowSection(FramePage.None);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ResetDocumentState()
		{
			// Closes the viewer and clears sections and bookmarks. Both trees are then rebuilt
			// with an empty name to select, and the view is refreshed.
			pdfViewer.CloseDocument();
		
			document.ClearSections();
			document.ClearBookmarks();
			RebuildFamilyTree(string.Empty);
			RebuildPersonTree(string.Empty);
			RefreshView(true);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ResetEditorValues()
		{
			languageEditItem.EditValue = 0;
			statusEditItem.EditValue = 0;
			// Printing is enabled again and the status editor made visible, alongside zeroed
			// editor values.
			printItem.Enabled = true;
			statusEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
		
			imageCountItem.EditValue = 0;
			fontCountItem.EditValue = 19d;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string FindItemTitle()
		{
			// More than one page offset selects product id 11; otherwise the first offset is used.
			// No match returns an empty string, and SingleOrDefault throws if two products share
			// the id.
			long id = GetPageOffsets().Length > 1 ? 11 : GetPageOffsets()[0];
			var selSetting = searchOptions.Products.SingleOrDefault(e => e.Id == id);
			return selSetting == null ? string.Empty : selSetting.Description;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ExportPdfReport()
		{
			// With an empty handler the settings dialog opens first. The check is repeated because
			// the dialog can be cancelled.
			if (GetDocumentHandler().IsEmpty()) ShowSettingsDialog();
		
			if (GetDocumentHandler().IsEmpty() || document.HasNoEntries())
			{
				// With nothing to show, the remembered page resets to 1 and the viewer is closed.
				SetPageIndex(1);
				pdfViewer.CurrentPageNumber = GetPageIndex();
				pdfViewer.CloseDocument();
			}
			else
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
		
				// DoEvents lets the wait cursor appear before the report is built.
				System.Windows.Forms.Application.DoEvents();
		
				// The current page is remembered before closing so it can be restored after
				// reloading.
				SetPageIndex(pdfViewer.CurrentPageNumber);
				pdfViewer.CloseDocument();
		
				using (InvoiceReports.InvoiceReport report = new InvoiceReports.InvoiceReport())
				{
					// Every export takes a new number from the counter file named by documentName.
					report.InvoiceNumber = NextCounter(documentName);
					report.SetProjectSource(GetDocumentHandler());
					report.SetProjectName(GetLastSavedPath());
					report.SetFamilyName(aSxQjO6RjkluKKYWwev.DateFormatter.FormatDateAlt(GetLastModified()));
					report.SetIsFlagged(GetIsReadOnly());
					report.SetTypeName(GetExportFolder());
					report.SetPreviewImage(GetThumbnailImage());
					report.PopulateFromProject(document);
		
					using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
					{
						report.ExportToPdf(ms);
						// The stream is rewound so the viewer reads the PDF from its first byte.
						ms.Position = 0;
		
						// Detaching lets the loaded document stay usable after the using block
						// disposes the memory stream.
						pdfViewer.DetachStreamAfterLoadComplete = true;
						pdfViewer.LoadDocument(ms);
					}
				}
		
				// The page is restored only if the new PDF has that many pages. For example,
				// remembered page 5 with 3 pages leaves the viewer's own page.
				if (pdfViewer.PageCount >= GetPageIndex()) pdfViewer.CurrentPageNumber = GetPageIndex();
		
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private long NextCounter(string filename)
		{
			long result = 0;
		
			if (System.IO.File.Exists(filename))
			{
				string[] lines = System.IO.File.ReadAllLines(filename);
				foreach (string line in lines)
				{
					// A matching line yields a value, and the last matching line wins.
					if (line.Replace(Resources2.StringTable.DecodeString(440314), "").Contains(Resources2.StringTable.DecodeString(440320)))
					{
						// All digits in the line are joined, e.g. "a1b2" gives 12, so the method
						// returns 13. More digits than a long holds make ToInt64 throw.
						string resultraw = string.Join("", line.ToCharArray().Where(char.IsDigit));
						if (resultraw.Length > 0) result = System.Convert.ToInt64(resultraw);
					}
				}
			}
		
			result++;
		
			System.IO.File.WriteAllText(filename, string.Format(Resources2.StringTable.DecodeString(440360), result));
		
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ShowSettingsDialog()
		{
			using (CustomerEditing.CustomerEntryForm dlg = new CustomerEditing.CustomerEntryForm())
			{
				dlg.SetMode(CustomerEditing.CustomerEntryForm.DialogMode.Edit);
				dlg.SetSource(GetViewerBridge());
				dlg.SetRecord(GetDocumentHandler());
		
				if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					SetDocumentHandler(dlg.GetRecord());
		
					UpdateReportCaptions();
					RefreshView(true);
				}
			}
		}
		
		/// <summary>
		/// Hides unused pages, then expands the matching accordion group, picks the frame page to
		/// show and selects a ribbon page. Afterwards the move buttons are updated with no family
		/// and the export button is refreshed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ShowSection(FramePage val)
		{
			HideUnusedPages();
		
			DevExpress.XtraBars.Navigation.NavigationPage wrongPage;
			DevExpress.XtraBars.Navigation.AccordionControlElement accordionSelectedGroup;
		
			switch (val)
			{
				case FramePage.None:
					// The closing steps expand the active group again, so openItem ends up
					// expanded even for None.
					openItem.Expanded = printItem.Expanded = searchItem.Expanded = homeItem.Expanded = false;
					accordionSelectedGroup = openItem;
		
					// None shows settingsPage and leaves the ribbon selection as it was.
					wrongPage = settingsPage;
					break;
				case FramePage.General:
					openItem.Expanded = true;
					wrongPage = contentPage;
		
					viewRibbonPage.Visible = true;
					actionRouter.SelectedPage = viewRibbonPage;
		
					accordionSelectedGroup = openItem;
					break;
				case FramePage.Machine:
					printItem.Expanded = true;
					wrongPage = detailsPage;
		
					viewRibbonPage.Visible = true;
					actionRouter.SelectedPage = viewRibbonPage;
		
					accordionSelectedGroup = printItem;
					break;
				case FramePage.Job:
					searchItem.Expanded = true;
					wrongPage = viewerPage;
		
					viewRibbonPage.Visible = true;
					actionRouter.SelectedPage = viewRibbonPage;
		
					accordionSelectedGroup = searchItem;
					break;
				case FramePage.Edit:
					homeItem.Expanded = true;
					wrongPage = aboutPage;
		
					pdfRibbonPage.Visible = true;
					actionRouter.SelectedPage = pdfRibbonPage;
		
					accordionSelectedGroup = homeItem;
					break;
				default:
					// Any value without a case throws, before the page or group changes.
					throw new System.ArgumentException(Resources2.StringTable.DecodeString(440406));
			}
		
			pageFrame.SelectedPage = wrongPage;
			navigationAccordion.ActiveGroup = accordionSelectedGroup;
			accordionSelectedGroup.Expanded = true;
		
			UpdateFamilyMoveUp(null);
			UpdateFamilyMoveDown(null);
			UpdateExportButton();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddOrEditItem()
		{
			// Nothing happens if ShouldAutoSave returns true.
			if (ShouldAutoSave()) return;
		
			// The General section is shown unless the content page is already selected.
			if (!pageFrame.SelectedPage.Equals(contentPage)) ShowSection(FramePage.General);
		
			// A blank order is handed to the dialog, and the dialog's entry data replaces it after
			// closing.
			Families.Order CutLifeCrapService = new Families.Order();
			DialogOutcomes.DialogOutcome res;
		
			using (RecordEditor.EntryEditForm dlg = new RecordEditor.EntryEditForm())
			{
				dlg.ToolTipController = ToolTipController;
				dlg.SetShowHints(isPrinting);
		
				dlg.SetFormats(formats);
				dlg.SetLabels(BuildPrimaryStrings());
				dlg.SetEditMode(EditModes.EditMode.Add);
				dlg.SetDialogOutcome(DialogOutcomes.DialogOutcome.None);
				dlg.SetEntryData(CutLifeCrapService);
				// The dialog receives all current sections as customer records.
				dlg.SetExistingEntries(CreateEntryList());
				dlg.SetMaxLength(document.MaxTextLength);
		
				dlg.ShowDialog();
		
				res = dlg.GetDialogOutcome();
				CutLifeCrapService = dlg.GetEntryData();
			}
		
			string lastInsertedMN = string.Empty;
			// None returns before any refresh. Element_Edited passes the entry through
			// ShowNewItemDialog, and a null result adds nothing. Element_Added adds it directly.
			// Sections are sorted after each add, and the new name, or an empty one, goes to
			// RebuildFamilyTree.
			switch (res)
			{
				case DialogOutcomes.DialogOutcome.None: return;
				case DialogOutcomes.DialogOutcome.Element_Edited:
					CutLifeCrapService = ShowNewItemDialog(CutLifeCrapService);
					if (CutLifeCrapService != null)
					{
						document.GetSections().Add(CutLifeCrapService);
						document.SortSections();
						lastInsertedMN = CutLifeCrapService.Name;
					}
					break;
				case DialogOutcomes.DialogOutcome.Element_Added:
					document.GetSections().Add(CutLifeCrapService);
					document.SortSections();
					lastInsertedMN = CutLifeCrapService.Name;
					break;
				default: break;
			}
		
			RefreshView(true);
			RebuildFamilyTree(lastInsertedMN);
		
			CutLifeCrapService = null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private System.Collections.Generic.List<App.Customers.Customer> CreateEntryList()
		{
			var res = new System.Collections.Generic.List<App.Customers.Customer>();
		
			foreach (Families.Order p in document.GetSections()) res.Add(new App.Customers.Customer(p.Name, p.Reference, p.Status, p.Priority));
		
			return res;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private System.Collections.Generic.List<App.Customers.Customer> CreateBookmarkList()
		{
			var res = new System.Collections.Generic.List<App.Customers.Customer>();
		
			foreach (Groups.ItemRecord p in document.GetBookmarks()) res.Add(new App.Customers.Customer(p.GetId(), p.GetName(), p.GetVersion(), p.GetCount()));
		
			return res;
		}
	}
}
