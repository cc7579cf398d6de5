/*
 * Localizes and initializes the material editor form when it loads, and routes its button and tree
 * events to worker methods defined elsewhere in the partial class. HandleFormLoad builds every
 * caption by looking up label keys and, for composite captions, filling resource format strings
 * with string.Format. It picks the title text and three page-dependent captions by edit mode and
 * page source. It then clears the loading and busy flags, fills lookups, refreshes state, shows
 * the header, and loads and expands the material tree. Each other handler forwards to exactly one
 * method, sometimes one whose name differs from the handler's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Utilities;
using EditModes;
using DevExpress.XtraEditors;
using DisplayMode2;
using Resources2;

namespace App.Forms
{
    internal partial class MaterialEditorForm : XtraForm, Contracts.IToolTipHost
    {
		/// <summary>
		/// Every handler in this file carries NoInlining, so the JIT keeps each one as its own call
		/// frame rather than folding it into a caller. This method has to run before the tree is
		/// usable, because it creates the state saver and performs the first LoadTree.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleFormLoad(object sender, EventArgs e)
        {
			// A new formatter is created on every load and filled from the localizer, so any
			// previous formatter state is discarded.
			this.formatter = new Families.Order();
			this.formatter.CopyFrom(this.GetLocalizer(), true);
			// keyName alternates decoded literal pieces with three label lookups, giving four
			// literal segments joined around three localized values in a fixed order.
			this.keyName = StringTable.DecodeString(422866)
				+ AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(422888))
				+ StringTable.DecodeString(422924)
				+ AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(422940))
				+ StringTable.DecodeString(422976)
				+ AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(422992))
				+ StringTable.DecodeString(423020);
			this.caption = StringTable.DecodeString(423026);
			// Only an exact match with EditMode.Edit selects the first title key. Every other mode
			// falls through to the second key.
			if (this.GetSettingsStore().Equals(EditMode.Edit))
			{
				this.titleText = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423138));
			}
			else
			{
				this.titleText = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423164));
			}
			// Only the three listed page sources set the window text, browseItem and
			// leftSpaceItem. Any other value leaves those captions at their designer values.
			switch (this.GetPageSource())
			{
				case PageData.Standard:
					// The number passed to BuildLookupKey matches the count of values handed to
					// string.Format: 2 here for titleText and the page label, and 1 for the
					// single-value captions.
					this.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423192), 2), this.titleText, AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423224)));
					this.browseItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423256), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423270)));
					// In the Standard and Custom cases, leftSpaceItem's first format value is a
					// decoded string used directly, not a label lookup.
					this.leftSpaceItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423298), 2), StringTable.DecodeString(423322), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423388)));
					break;
				case PageData.Custom:
					this.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423424), 2), this.titleText, AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423456)));
					this.browseItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423490), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423504)));
					this.leftSpaceItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423532), 2), StringTable.DecodeString(423556), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423622)));
					break;
				case PageData.Imported:
					this.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423658), 2), this.titleText, AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423690)));
					this.browseItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423722), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423752)));
					// In the Imported case, both leftSpaceItem values go through label lookups,
					// unlike the other two page sources.
					this.leftSpaceItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(423780), 2), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423814)), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423852)));
					break;
			}
			this.defaultColumn.Caption = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423896));
			this.typeColumn.Caption = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423934));
			this.sizeColumn.Caption = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(423970));
			this.dateColumn.Caption = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424014));
			this.addButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424054));
			this.cancelButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424088));
			this.browseButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424126));
			this.applyButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424168));
			this.helpButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424214));
			this.nameItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424264), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424278)));
			this.valueItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424300), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424314)));
			this.descriptionItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424348), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424362)));
			this.dateItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424378), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424392)));
			this.filterItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424414), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424428)));
			this.keyItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424458), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424472)));
			this.commentItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424502), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424516)));
			this.priorityItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424544), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424558)));
			this.aliasItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424584), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424598)));
			// totalItem is the only caption that gets an extra decoded suffix appended after
			// formatting.
			this.totalItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424626), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424640))) + StringTable.DecodeString(424670);
			this.headerLabelItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424676), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424688)));
			this.nameItem2.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424714), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424742)));
			// The combo and text-edit null prompts are plain label lookups. They are shown only
			// while the editor holds no value.
			this.materialComboBox.Properties.NullValuePrompt = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424768));
			// enftKBc1th is captioned the same way as the other layout items, using one formatted
			// label value.
			this.enftKBc1th.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424802), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424830)));
			this.checkItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424860), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424888)));
			this.tensileStrengthTextEdit.Properties.NullValuePrompt = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424906));
			this.addItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(424932), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424960)));
			this.categoryCombo.Properties.NullValuePrompt = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(424996));
			this.categoryItem.Text = string.Format(AppHelper.BuildLookupKey(this.GetResources(), StringTable.DecodeString(425020), 1), AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425034)));
			this.addButton2.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425058));
			this.moveDownButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425088));
			this.importButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425128));
			this.exportButton.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425152));
			this.cancelButton2.Text = AppHelper.LookupOrPrefix(this.GetLabels(), StringTable.DecodeString(425172));
			// ConfigureButtons runs only when the form is read-only. In editable mode the buttons
			// keep the state left by the designer.
			if (this.GetIsReadOnly())
			{
				this.ConfigureButtons();
			}
			// Both flags are cleared before FillLookups, RefreshState and ShowHeader run, so those
			// calls see the form as neither loading nor busy.
			this.isLoading = false;
			this.isBusy = false;
			this.FillLookups();
			this.RefreshState();
			this.ShowHeader();
			// The display name wins unless it is null, empty or whitespace. For example, a display
			// name of "  " makes the context the current path instead.
			string context = string.IsNullOrWhiteSpace(this.GetDisplayName()) ? this.GetCurrentPath() : this.GetDisplayName();
			// The state saver wraps materialTree before LoadTree fills it, so the saver exists for
			// the whole life of the loaded tree.
			this.dataSet = new TreeListStates.TreeListStateSaver(this.materialTree);
			this.LoadTree(context);
			// ExpandAll runs after LoadTree, so every node the load created starts expanded.
			this.materialTree.ExpandAll();
        }

		/// <summary>
		/// Refresh forwards to RefreshState.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRefreshClick(object sender, EventArgs e)
		{
			this.RefreshState();
		}

		/// <summary>
		/// OnExpandClick saves a new material; it does not expand nodes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExpandClick(object sender, EventArgs e)
		{
			this.SaveNewMaterial();
		}

		/// <summary>
		/// OnBrowseClick updates the current material; it does not open a browse dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBrowseClick(object sender, EventArgs e)
		{
			this.UpdateMaterial();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMoveUpClick(object sender, EventArgs e)
		{
			// Passes an offset of -1, the opposite of the +1 used by the move-down handler. Both
			// go through the same MoveItem.
			this.MoveItem(-1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMoveDownClick(object sender, EventArgs e)
		{
			this.MoveItem(1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDeleteClick(object sender, EventArgs e)
		{
			this.DeleteMaterial();
		}

		/// <summary>
		/// OnAddClick creates a material group, not a single material.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAddClick(object sender, EventArgs e)
		{
			this.AddMaterialGroup();
		}

		/// <summary>
		/// OnEditClick deletes a group. It shares no code path with OnDeleteClick, which deletes a
		/// material.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEditClick(object sender, EventArgs e)
		{
			this.DeleteGroup();
		}

		/// <summary>
		/// OnExportClick calls OnFormLoad, a separate method from HandleFormLoad above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExportClick(object sender, EventArgs e)
		{
			this.OnFormLoad();
		}

		/// <summary>
		/// OnImportClick runs the OK-click logic.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnImportClick(object sender, EventArgs e)
		{
			this.OnOkClicked();
		}

		/// <summary>
		/// The node double-click and the tree mouse double-click both end in OnCancelClicked. A
		/// double-click on the tree can therefore reach it through either handler, depending on
		/// which events are wired.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNodeDoubleClick(object sender, EventArgs e)
		{
			this.OnCancelClicked();
		}

		/// <summary>
		/// The MouseEventArgs are ignored, so the button and position of the click make no
		/// difference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTreeMouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.OnCancelClicked();
		}
	}
}
