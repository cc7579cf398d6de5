/*
 * Grid handlers and setup helpers for the banded grid form: one sizes the checked-list filter
 * popup, one rewrites cell display text for two groups of columns, and one swaps the filter-row
 * editor for two fields. The three setup methods pass field names and value types to
 * AddMinMaxSummary for three different page grid views. Every field or column name is fetched by
 * number from Resources2.StringTable.DecodeString, so changing which columns are affected means
 * changing those lookups. The handlers keep no state of their own; they only read the event
 * arguments and write back to them.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BandedGridPages
{
	public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		/// <summary>
		///			Justera sökkriterier efter kolumnens storlek.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SizeFilterPopup(object sender, FilterPopupCheckedListBoxEventArgs e)
		{
			((RepositoryItemPopupBase)e.CheckedComboBox).PopupFormWidth = ((FilterPopupEventArgs)e).Column.FieldName == Resources2.StringTable.DecodeString(1207012) ? 800 : ((FilterPopupEventArgs)e).Column.Width + 50;
			// The popup width above is 800 for one named field. Any other column gets its own
			// width plus 50, so a column 120 wide opens a popup 170 wide.
			int num = e.CheckedComboBox.Items.Count;
			// With no items, DropDownRows is left at whatever value the combo already had.
			if (num > 0)
			{
				// The row count is one more than the item count, capped at 31: 5 items give 6
				// rows, 30 items give 31, and 45 items also give 31, with scrolling beyond that.
				e.CheckedComboBox.DropDownRows = ((num > 30) ? 31 : (num + 1));
			}
		}

		/// <summary>
		/// Replaces the display text of the cells in two fixed sets of columns. Columns that are in
		/// neither set keep the text the grid would show anyway.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormatColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// The match uses the column's Name, not its FieldName as the other handlers do, so
			// renaming a column object changes which cells are formatted.
			string column = e.Column.Name;
			// The first set holds columns whose values are shown as one of three fixed texts,
			// chosen by the value's lower-cased string form.
			if (column == Resources2.StringTable.DecodeString(1207084) || column == Resources2.StringTable.DecodeString(1207110) || column == Resources2.StringTable.DecodeString(1207152) || column == Resources2.StringTable.DecodeString(1207204) || column == Resources2.StringTable.DecodeString(1207246) || column == Resources2.StringTable.DecodeString(1207276) || column == Resources2.StringTable.DecodeString(1207312) || column == Resources2.StringTable.DecodeString(1207352) || column == Resources2.StringTable.DecodeString(1207392) || column == Resources2.StringTable.DecodeString(1207430) || column == Resources2.StringTable.DecodeString(1207468) || column == Resources2.StringTable.DecodeString(1207502) || column == Resources2.StringTable.DecodeString(1207534) || column == Resources2.StringTable.DecodeString(1207572) || column == Resources2.StringTable.DecodeString(1207632) || column == Resources2.StringTable.DecodeString(1207676) || column == Resources2.StringTable.DecodeString(1207714) || column == Resources2.StringTable.DecodeString(1207754) || column == Resources2.StringTable.DecodeString(1207782) || column == Resources2.StringTable.DecodeString(1207814) || column == Resources2.StringTable.DecodeString(1207870) || column == Resources2.StringTable.DecodeString(1207928) || column == Resources2.StringTable.DecodeString(1207974) || column == Resources2.StringTable.DecodeString(1208024) || column == Resources2.StringTable.DecodeString(1208066) || column == Resources2.StringTable.DecodeString(1208112) || column == Resources2.StringTable.DecodeString(1208134) || column == Resources2.StringTable.DecodeString(1208182) || column == Resources2.StringTable.DecodeString(1208258) || column == Resources2.StringTable.DecodeString(1208326) || column == Resources2.StringTable.DecodeString(1208382) || column == Resources2.StringTable.DecodeString(1208462) || column == Resources2.StringTable.DecodeString(1208514) || column == Resources2.StringTable.DecodeString(1208572) || column == Resources2.StringTable.DecodeString(1208634) || column == Resources2.StringTable.DecodeString(1208694) || column == Resources2.StringTable.DecodeString(1208752) || column == Resources2.StringTable.DecodeString(1208800) || column == Resources2.StringTable.DecodeString(1208852) || column == Resources2.StringTable.DecodeString(1208934) || column == Resources2.StringTable.DecodeString(1209000) || column == Resources2.StringTable.DecodeString(1209090) || column == Resources2.StringTable.DecodeString(1209152) || column == Resources2.StringTable.DecodeString(1209220) || column == Resources2.StringTable.DecodeString(1209292) || column == Resources2.StringTable.DecodeString(1209362) || column == Resources2.StringTable.DecodeString(1209430) || column == Resources2.StringTable.DecodeString(1209488) || column == Resources2.StringTable.DecodeString(1209550) || column == Resources2.StringTable.DecodeString(1209612) || column == Resources2.StringTable.DecodeString(1209692) || column == Resources2.StringTable.DecodeString(1209756) || column == Resources2.StringTable.DecodeString(1209844) || column == Resources2.StringTable.DecodeString(1209904) || column == Resources2.StringTable.DecodeString(1209970) || column == Resources2.StringTable.DecodeString(1210040) || column == Resources2.StringTable.DecodeString(1210108) || column == Resources2.StringTable.DecodeString(1210174) || column == Resources2.StringTable.DecodeString(1210230) || column == Resources2.StringTable.DecodeString(1210290))
			{
				object boolValue = e.Value;
				// A null value becomes the empty string, so it takes the same branch as an empty
				// or whitespace value. Lower-casing makes the comparison below ignore case, so
				// "True" and "true" match alike.
				string boolText = boolValue == null ? string.Empty : boolValue.ToString().ToLower();
				// Empty or whitespace text gets one text, a match with the looked-up string gets a
				// second, and every other value gets a third.
				e.DisplayText = string.IsNullOrWhiteSpace(boolText) ? Resources2.StringTable.DecodeString(1210930) : (boolText == Resources2.StringTable.DecodeString(1210906) ? Resources2.StringTable.DecodeString(1210924) : Resources2.StringTable.DecodeString(1210918));
				// Returning here keeps a column from being formatted twice if its name also
				// appears in the second set.
				return;
			}
			// The second set holds columns whose integer values 0, 1 and 2 each map to their own
			// text.
			if (column == Resources2.StringTable.DecodeString(1210368) || column == Resources2.StringTable.DecodeString(1210428) || column == Resources2.StringTable.DecodeString(1210482) || column == Resources2.StringTable.DecodeString(1210540) || column == Resources2.StringTable.DecodeString(1210590) || column == Resources2.StringTable.DecodeString(1210638) || column == Resources2.StringTable.DecodeString(1210696) || column == Resources2.StringTable.DecodeString(1210760) || column == Resources2.StringTable.DecodeString(1210834))
			{
				object stateValue = e.Value;
				// A null value becomes -1, which falls to the default case and shows as blank.
				int state = stateValue == null ? (-1) : (int)stateValue;
				// A value of 1 shows the second looked-up text. A value of 3, or a null turned
				// into -1, shows an empty cell.
				switch (state)
				{
				case 0:
					e.DisplayText = Resources2.StringTable.DecodeString(1210936);
					break;
				case 1:
					e.DisplayText = Resources2.StringTable.DecodeString(1210942);
					break;
				case 2:
					e.DisplayText = Resources2.StringTable.DecodeString(1210948);
					break;
				default:
					e.DisplayText = string.Empty;
					break;
				}
			}
		}

        #region MappingTable setup
        /// <summary>
        /// Passes seven fields of PageGridView7 to AddMinMaxSummary: three typed as int and four as
        /// double. The type given for each field must match that field's values, since it is passed
        /// along with the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTotalsColumns()
		{
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1210954), typeof(int));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1210986), typeof(double));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1211022), typeof(int));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1211054), typeof(double));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1211090), typeof(int));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1211122), typeof(double));
			AddMinMaxSummary(PageGridView7, Resources2.StringTable.DecodeString(1211158), typeof(double));
		}
        #endregion

        /// <summary>
        /// Gives two named fields a bare editor in the filter row only. Data rows, and the filter
        /// cells of all other columns, keep their usual editors because e.RepositoryItem is left
        /// untouched for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideFilterRowEditors(object sender, CustomRowCellEditEventArgs e)
		{
			BandedGridView view = (BandedGridView)sender;
			// Returns early when the sender is null, before any of the view's members are used.
			if ((object)view == null)
			{
				return;
			}
			// A plain RepositoryItem is created on every call, so each matching filter cell gets
			// its own instance.
			RepositoryItem emptyEditor = new RepositoryItem();
			// Both tests must pass: the row handle must be the filter row and the column's
			// FieldName must equal one of the two looked-up names.
			if (((GridView)view).IsFilterRow(((CustomRowCellEventArgs)e).RowHandle) && (((CustomRowCellEventArgs)e).Column.FieldName == Resources2.StringTable.DecodeString(1207032) || ((CustomRowCellEventArgs)e).Column.FieldName == Resources2.StringTable.DecodeString(1207060)))
			{
				e.RepositoryItem = emptyEditor;
			}
		}

        #region MappingTableSetup
        /// <summary>
        /// Passes five fields of PageGridView3 to AddMinMaxSummary: the first three typed as double
        /// and the last two as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMappingColumns()
		{
			AddMinMaxSummary(PageGridView3, Resources2.StringTable.DecodeString(1211200), typeof(double));
			AddMinMaxSummary(PageGridView3, Resources2.StringTable.DecodeString(1211220), typeof(double));
			AddMinMaxSummary(PageGridView3, Resources2.StringTable.DecodeString(1211232), typeof(double));
			AddMinMaxSummary(PageGridView3, Resources2.StringTable.DecodeString(1211256), typeof(int));
			AddMinMaxSummary(PageGridView3, Resources2.StringTable.DecodeString(1211284), typeof(int));
		}
        #endregion



        #region Material and Electrode setup
        /// <summary>
        /// Passes twenty-three fields of PageGridView4 to AddMinMaxSummary, all typed as double. To
        /// add a field, add one more call with its looked-up name and value type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void AddDetailColumns()
		{
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211310), typeof(double));
            AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211358), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211412), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211456), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211496), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211544), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211580), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211616), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211652), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211688), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211724), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211760), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211796), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211832), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211868), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211904), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211940), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1211976), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1212012), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1212048), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1212084), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1212120), typeof(double));
			AddMinMaxSummary(PageGridView4, Resources2.StringTable.DecodeString(1212156), typeof(double));
		}


        #endregion

    }
}
