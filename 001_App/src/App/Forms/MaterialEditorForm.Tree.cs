using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Catalog2;
using App.Inventory;
using App.Utilities;
using Contracts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using Items;
using Materials;

namespace App.Forms;

internal partial class MaterialEditorForm : XtraForm, IToolTipHost
{
	/// <summary>
	/// The tree level decides the state: level 0 (root) clears the selection, level 1 (group)
	/// selects a group, and level 2 (item) selects a group and one of its items.
	/// </summary>
	private void MaterialTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
	{
		// LoadTree keeps isLoaded true while it clears and refills nodes, so a half-built tree
		// never drives the buttons or fields.
		if (isLoaded)
		{
			return;
		}
		TreeListNode node = materialTree.FocusedNode;
		if (node == null)
		{
			return;
		}
		if (node.Level == 0)
		{
			addButton.Enabled = false;
			cancelButton.Enabled = false;
			browseButton.Enabled = false;
			applyButton.Enabled = false;
			helpButton.Enabled = false;
			selectedGroup = null;
			exporter = null;
		}
		if (node.Level == 1)
		{
			addButton.Enabled = false;
			cancelButton.Enabled = false;
			browseButton.Enabled = false;
			// Apply stays enabled unless the page source is Limited and items plus the selected
			// index reach 50. For example, 30 items with index 15 gives 45, so it is enabled; 40
			// with 10 gives 50, so it is disabled.
			applyButton.Enabled = GetPageSource() != DisplayMode2.PageData.Limited || itemCount + GetSelectedIndex() < 50;
			helpButton.Enabled = true;
			// Single throws unless exactly one group's Id equals the node's "mId" value.
			selectedGroup = Enumerable.Single(formatter.Groups, (Group a) => a.Id == node.GetValue("mId")?.ToString());
			exporter = null;
		}
		if (node.Level == 2)
		{
			addButton.Enabled = CanMoveUp();
			cancelButton.Enabled = CanMoveDown();
			browseButton.Enabled = true;
			applyButton.Enabled = false;
			helpButton.Enabled = false;
			TreeListNode parentNode = node.ParentNode;
			selectedGroup = Enumerable.Single(formatter.Groups, (Group a) => a.Id == parentNode.GetValue("mId")?.ToString());
			// The item is found by matching its Id to the node's "thickness" value; again exactly
			// one match is required.
			exporter = ((selectedGroup != null) ? Enumerable.Single(selectedGroup.Items, (Item a) => a.Id == node.GetValue("thickness")?.ToString()) : null);
		}
		ShowSelection();
	}

	/// <summary>
	/// Root and group rows (levels below 2) skip default drawing. Their first visible column paints
	/// one editor stretched across the whole row, and every other column paints nothing. Item rows
	/// keep the default drawing.
	/// </summary>
	private void MaterialTree_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
	{
		TreeList treeList = (TreeList)sender;
		if (treeList == null)
		{
			return;
		}
		if (e.Node.Level < 2)
		{
			e.Handled = true;
			if (e.Column.VisibleIndex == 0)
			{
				// Takes the editor of this node's cell at visible index 4, so the row shows that
				// cell's content.
				BaseEditViewInfo editorViewInfo = Enumerable.FirstOrDefault(Enumerable.Where(Enumerable.OfType<CellInfo>(Enumerable.FirstOrDefault(Enumerable.Where(Enumerable.OfType<RowInfo>(treeList.ViewInfo.RowsInfo.Rows), (RowInfo row) => row.Node.Id == e.Node.Id)).Cells), (CellInfo cell) => cell.Column.VisibleIndex == 4)).EditorViewInfo;
				Rectangle bounds = e.Bounds;
				int right = treeList.ViewInfo.ViewRects.Rows.Right;
				// The width runs from the cell's left edge to the right edge of the rows area,
				// covering the columns that paint nothing.
				editorViewInfo.Bounds = new Rectangle(bounds.Left, bounds.Top, right - bounds.Left, bounds.Height);
				editorViewInfo.CalcViewInfo(e.Graphics);
				editorViewInfo.FillBackground = true;
				e.EditViewInfo.Painter.Draw(new ControlGraphicsInfoArgs(editorViewInfo, e.Cache, e.EditViewInfo.Bounds));
			}
			else
			{
				RowInfo rowInfo = treeList.ViewInfo.RowsInfo[e.Node];
				int index = 0;
				// The index advances only when nothing is removed, because Remove shifts the next
				// line into the current index. Lines one pixel wide are dropped so no grid
				// separators appear inside the spanned row.
				while (index < rowInfo.Lines.Count)
				{
					LineInfo lineInfo = rowInfo.Lines[index];
					if (lineInfo.Bounds.Width == 1)
					{
						rowInfo.Lines.Remove(lineInfo);
					}
					else
					{
						index++;
					}
				}
			}
		}
		// In this one column, values that don't parse as an integer are left-aligned; numbers keep
		// the column's own alignment.
		if (e.Column.FieldName.Equals(Resources2.StringTable.DecodeString(425200)) && e.CellValue != null && !int.TryParse(e.CellValue.ToString(), out var result))
		{
			e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
		}
	}

	/// <summary>
	/// Shows baseTooltip, the reason most recently stored by UpdateButtons or CanAdd for why adding
	/// is blocked.
	/// </summary>
	private void DeleteHint_Click(object sender, EventArgs e)
	{
		XtraMessageBox.Show(baseTooltip, AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425210)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// Shows emptyText, the reason stored by UpdateButtons for the other blocked action.
	/// </summary>
	private void NewHint_Click(object sender, EventArgs e)
	{
		XtraMessageBox.Show(emptyText, AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425234)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	/// <summary>
	/// With nothing selected, the controls are cleared. With only a group selected, they show the
	/// group's order and the next suggested order. With an item selected, they show that item's
	/// values. The display name is reset afterwards.
	/// </summary>
	private void ShowSelection()
	{
		if (selectedGroup == null && exporter == null)
		{
			materialComboBox.EditValue = null;
			orderSpinEdit.EditValue = 0;
			labelComboBox.EditValue = null;
			categoryCombo.EditValue = null;
			activeCheckBox.EditValue = false;
		}
		else if (selectedGroup != null && exporter == null)
		{
			materialComboBox.EditValue = selectedGroup.Order;
			orderSpinEdit.EditValue = GetNextValue(selectedGroup);
			labelComboBox.EditValue = null;
			categoryCombo.EditValue = null;
			activeCheckBox.EditValue = false;
		}
		else
		{
			materialComboBox.EditValue = selectedGroup.Order;
			orderSpinEdit.EditValue = exporter.Order;
			labelComboBox.EditValue = exporter.Label;
			categoryCombo.EditValue = exporter.Description;
			activeCheckBox.EditValue = exporter.IsEnabled;
		}
		SetDisplayName(string.Empty);
	}

	/// <summary>
	/// Rounds the highest item order up to the next multiple of 10 above it: 37 gives 47/10*10 =
	/// 40, 40 gives 50, and 0 gives 10. Max throws for a group with no items.
	/// </summary>
	private int GetNextValue(Group group)
	{
		int num = Enumerable.Max(group.Items, (Item item) => item.Order);
		return (num + 10) / 10 * 10;
	}

	/// <summary>
	/// The steps run in order: flag the load, save the dataSet state, clear and refill the nodes
	/// inside an unbound load, restore the state, clear focus, lower the flag, then focus the
	/// requested row. Focus changes made after the flag is lowered do run the focus handler.
	/// </summary>
	private void LoadTree(string focusedKey)
	{
		isLoaded = true;
		dataSet.SaveState();
		materialTree.ClearNodes();
		materialTree.BeginUnboundLoad();
		// This column is shown only when GetIsDirty() is false; FillLookups hides totalItem under
		// the same condition.
		materialTree.Columns[Resources2.StringTable.DecodeString(425268)].Visible = !GetIsDirty();
		formatter.SortItems();
		formatter.SortGroups();
		// The root row holds the formatter's code, name and limit. Its Id becomes the parent of
		// every group row.
		int rootId = materialTree.AppendNode(new object[6]
		{
			formatter.Code,
			formatter.Name,
			formatter.Limit,
			null,
			null,
			null
		}, (TreeListNode)null).Id;
		foreach (Group material in formatter.Groups)
		{
			// If the display name equals a group's Id, that group's order string replaces
			// focusedKey, so that group row gets focus.
			if (!string.IsNullOrWhiteSpace(GetDisplayName()) && material.Id.Equals(GetDisplayName()))
			{
				focusedKey = material.Order.ToString();
			}
			// The group title comes from the single cached record whose priority equals the
			// group's order; zero or several matches make Single throw.
			string title = Enumerable.Single(ItemCatalog.LookupTables.CachedRecords, (ItemOptions a) => (int)material.Order == (int)a.GetPriority()).GetTitle();
			TreeListNode treeListNode = materialTree.AppendNode(new object[6]
			{
				material.Order.ToString(),
				title,
				null,
				null,
				null,
				null
			}, rootId);
			foreach (Item item in material.Items)
			{
				// Every item row gets the same GetMinimumAmount() value in its last cell.
				materialTree.AppendNode(new object[6]
				{
					item.Id,
					item.Label,
					item.Order,
					item.Description,
					item.IsEnabled,
					GetMinimumAmount()
				}, treeListNode.Id);
			}
		}
		materialTree.EndUnboundLoad();
		dataSet.RestoreState();
		materialTree.FocusedNode = null;
		materialTree.ClearSelection();
		isLoaded = false;
		// Without a key, the first row is focused. Otherwise the row whose chosen field equals the
		// key is focused, selected and expanded; if no row matches, focus stays empty.
		if (string.IsNullOrWhiteSpace(focusedKey))
		{
			materialTree.MoveFirst();
		}
		else
		{
			TreeListNode node = materialTree.FindNodeByFieldValue(Resources2.StringTable.DecodeString(425282), focusedKey);
			if (node != null)
			{
				materialTree.SetFocusedNode(null);
				materialTree.UnselectNode(node);
				materialTree.SetFocusedNode(node);
				materialTree.SelectNode(node);
				if (node.HasChildren)
				{
					node.Expand();
				}
			}
		}
		UpdateSummary();
	}

	private void FillLookups()
	{
		// Hidden whenever GetIsDirty() is true, the same condition that hides the tree column in
		// LoadTree.
		totalItem.Visibility = (GetIsDirty() ? LayoutVisibility.Never : LayoutVisibility.Always);
		materialComboBox.Properties.Items.Clear();
		foreach (ItemOptions item2 in ItemCatalog.LookupTables.CachedRecords)
		{
			// Each entry shows the title and stores the priority as its value, which CanAdd reads
			// back.
			materialComboBox.Properties.Items.Add(item2.GetTitle(), item2.GetPriority(), -1);
		}
		materialComboBox.EditValue = null;
		labelComboBox.Properties.Items.Clear();
		foreach (Product item3 in ItemCatalog.LookupTables.CatalogEntries)
		{
			labelComboBox.Properties.Items.Add(new Product(item3.GetId(), item3.GetName()));
		}
		labelComboBox.EditValue = null;
		categoryCombo.Properties.Items.Clear();
		if (GetLocalizer().Priority == 0L)
		{
			// This fills entries 10 through 500 inclusive (491 items), each using its number as
			// both value and text.
			for (int i = 10; i <= 500; i++)
			{
				categoryCombo.Properties.Items.Add(new Product(i, i.ToString()));
			}
			categoryCombo.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Far;
		}
		else
		{
			// Otherwise there are two labelled entries, both with the value 0.
			categoryCombo.Properties.Items.Add(new Product(0, AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425298))));
			categoryCombo.Properties.Items.Add(new Product(0, AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425330))));
			categoryCombo.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Near;
		}
		categoryCombo.EditValue = null;
	}

	private void RefreshState()
	{
		UpdateButtons();
	}

	/// <summary>
	/// Copies the formatter's header into the display fields. Each Single lookup needs exactly one
	/// matching entry. The description gets a date suffix only when Date has a value.
	/// </summary>
	private void ShowHeader()
	{
		nameTextEdit.Text = formatter.Name;
		valueTextEdit.Text = Enumerable.Single(ItemCatalog.LookupTables.LevelEntries, MatchesFirstStatus).GetName();
		descriptionTextEdit.Text = formatter.Note + ((!formatter.Date.HasValue) ? string.Empty : (Resources2.StringTable.DecodeString(425356) + AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425362)) + Resources2.StringTable.DecodeString(425380) + formatter.Date.Value.ToString(Resources2.StringTable.DecodeString(425386))));
		helpLink.Text = formatter.Code;
		helpLink.ToolTip = formatter.Code;
		numberTextEdit.Text = formatter.Limit.ToString();
		filterTextEdit.Text = Enumerable.Single(ItemCatalog.LookupTables.PrimaryEntries, MatchesSecondStatus).GetName();
		keyTextEdit.Text = Enumerable.Single(ItemCatalog.LookupTables.ExtraEntries, MatchesThirdStatus).GetName();
		searchTextEdit.Text = Enumerable.Single(ItemCatalog.LookupTables.LoadedEntries, MatchesFourthStatus).GetName();
		UpdateSummary();
	}

	/// <summary>
	/// For example, 3 groups, 12 items and a minimum amount of 2.5 give maximumAmount 30.0. With a
	/// selected index of 20, num is 32 and num2 is 50 - 20 - 12 = 18; all four values go into
	/// keyName in Limited mode.
	/// </summary>
	private void UpdateSummary()
	{
		rowIndex = formatter.Groups.Count;
		itemCount = formatter.CountItems();
		maximumAmount = (decimal)itemCount * GetMinimumAmount();
		int num = GetSelectedIndex() + itemCount;
		int num2 = 50 - GetSelectedIndex() - itemCount;
		commentTextEdit.Text = rowIndex.ToString();
		urlTextEdit.Text = ((GetPageSource() == DisplayMode2.PageData.Limited) ? string.Format(keyName, new object[4] { num, itemCount, GetSelectedIndex(), num2 }) : itemCount.ToString());
		aliasTextEdit.Text = string.Format(Resources2.StringTable.DecodeString(425416), maximumAmount);
	}

	/// <summary>
	/// Adding is allowed only when layout validation passes and CanAdd agrees. The second action
	/// also needs a selected item and CanSubmit. Each flag enables its button and shows its layout
	/// text. Its hint item appears only when the flag is false, so the reason can be opened by
	/// clicking.
	/// </summary>
	private void UpdateButtons()
	{
		if (layoutControl.ValidateChildren())
		{
			isLoading = CanAdd();
			if (exporter == null)
			{
				isBusy = false;
				emptyText = AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425432));
				newButton.ToolTip = emptyText;
			}
			else
			{
				isBusy = CanSubmit();
			}
		}
		else
		{
			baseTooltip = AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425474));
			deleteButton.ToolTip = baseTooltip;
			isLoading = false;
			emptyText = AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425510));
			newButton.ToolTip = emptyText;
			isBusy = false;
		}
		addButton2.Enabled = isLoading;
		okItem.TextVisible = isLoading;
		deleteItem.Visibility = (isLoading ? LayoutVisibility.Never : LayoutVisibility.Always);
		moveDownButton.Enabled = isBusy;
		helpItem.TextVisible = isBusy;
		newItem.Visibility = (isBusy ? LayoutVisibility.Never : LayoutVisibility.Always);
		exportButton.Enabled = formatter.CountItems() > 0;
	}

	/// <summary>
	/// Runs its checks in order. The first failing check stores its message in baseTooltip and on
	/// deleteButton, then returns false. Passing every check leaves the tooltip empty.
	/// </summary>
	private bool CanAdd()
	{
		baseTooltip = string.Empty;
		deleteButton.ToolTip = baseTooltip;
		// The check is for exactly 50 in Limited mode, the same limit UpdateSummary and the focus
		// handler use.
		if (GetPageSource() == DisplayMode2.PageData.Limited && itemCount + GetSelectedIndex() == 50)
		{
			baseTooltip = AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425546));
			deleteButton.ToolTip = baseTooltip;
			return false;
		}
		// The material id is the priority value that FillLookups stored on the selected combo
		// entry.
		int materialId = Convert.ToInt32(((ComboBoxItem)materialComboBox.SelectedItem).Value);
		ItemOptions itemOptions = Enumerable.Single(ItemCatalog.LookupTables.CachedRecords, (ItemOptions a) => a.GetPriority() == materialId);
		int num = Convert.ToInt32(orderSpinEdit.Value);
		string text = labelComboBox.Text;
		string text2 = categoryCombo.Text;
		// Adding is refused if the material, label text and category text conflict with an
		// existing material.
		if (HasConflictingMaterial(string.Empty, materialId, text, text2))
		{
			baseTooltip = string.Format(caption, AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425592)), itemOptions.GetTitle(), text, text2, AppHelper.DescribeIfNumeric(text2));
			deleteButton.ToolTip = baseTooltip;
			return false;
		}
		// Adding is also refused if the group for this material already has an item with the same
		// order value.
		if (HasSameQuantityInGroup(materialId, string.Empty, num))
		{
			baseTooltip = string.Format(AppHelper.BuildLookupKey(GetResources(), Resources2.StringTable.DecodeString(425622), 2), AppHelper.LookupOrPrefix(GetLabels(), Resources2.StringTable.DecodeString(425638)), num);
			deleteButton.ToolTip = baseTooltip;
			return false;
		}
		return true;
	}
}
