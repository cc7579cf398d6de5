/*
 * Holds small matcher objects that each capture one value (a page name, a master row, a grid view,
 * a button spec or a record id) in a public field and expose one bool method that tests a
 * candidate against it. That shape lets a method be passed wherever a one-argument predicate is
 * expected. Each matcher's constructor runs Runtime.Bootstrap.Initialize before anything else, so
 * the caller has to assign the captured field after construction and before the first match.
 * RangeSummaryCalculator works differently: it is a stateful grid group-summary handler that
 * collects the minimum and maximum of one column for each group and writes them out as text.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Data;
using DevExpress.XtraBars;


namespace BandedGridPages {
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
		/// <summary>
		/// Signature for handlers that receive the sender together with a StatusMessageEventArgs.
		/// </summary>
		public delegate void PageChangedHandler (Object sender, BandedGridForm.StatusMessageEventArgs e);
		/// <summary>
		/// Internal handler signature that pairs the sender with a BusyStateEventArgs.
		/// </summary>
		internal delegate void PageActionHandler (Object sender, BandedGridForm.BusyStateEventArgs e);

		private sealed partial class PredicateCache {
			/// <summary>
			/// MatchesStateValue reads only its argument, so one shared instance can serve every
			/// caller.
			/// </summary>
			internal static readonly PredicateCache Instance = new PredicateCache ();

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesStateValue (Masterdata.MasterdataDataSet.MasterdataRow4 r) {
				// True only for rows whose SeventhCount equals 3.
				return r.SeventhCount.Equals (3);
			}
		}

		/// <summary>
		/// Selects MasterdataRow2 rows whose Total equals the captured row's MasterId; if family is
		/// still null when MatchesFamily runs, it throws a NullReferenceException.
		/// </summary>
		private sealed class FamilyFilter2 {
			public Masterdata.MasterdataDataSet.MasterDataRow family;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public FamilyFilter2 () {
				// Runs on every construction, before the caller has had a chance to set family.
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesFamily (Masterdata.MasterdataDataSet.MasterdataRow2 al) {
				return al.Total.Equals (family.MasterId);
			}
		}

		/// <summary>
		/// Applies the same Total-to-MasterId test as FamilyFilter2 under a separate type, and has
		/// the same precondition that family is set first.
		/// </summary>
		private sealed class FamilyKeyFilter {
			public Masterdata.MasterdataDataSet.MasterDataRow family;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public FamilyKeyFilter () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesFamilyKey (Masterdata.MasterdataDataSet.MasterdataRow2 al) {
				return al.Total.Equals (family.MasterId);
			}
		}

		/// <summary>
		/// Selects MasterdataRow rows whose TypeId equals the Id of the captured MasterDataRow2, so
		/// family must be assigned before matching.
		/// </summary>
		private sealed class FamilyCountEntry {
			public Masterdata.MasterdataDataSet.MasterDataRow2 family;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public FamilyCountEntry () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesRecordType (Masterdata.MasterdataDataSet.MasterdataRow rs) {
				return rs.TypeId.Equals (family.Id);
			}
		}

		/// <summary>
		/// Finds a menu group by comparing the result of its Title() against page; if Title()
		/// returns null, the Equals call throws instead of returning false.
		/// </summary>
		private sealed class PageMatcher {
			public System.String page;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageMatcher () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPage (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (page);
			}
		}

		/// <summary>
		/// Compares the bar item's Name with the spec's Caption(), so a match depends on items
		/// being named after button captions rather than captioned with them.
		/// </summary>
		private sealed class ButtonMatcher {
			public App.Ui.Bars.BarItemSpec button;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ButtonMatcher () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesButtonName (DevExpress.XtraBars.BarItem i) {
				// A bar item with a null Name throws here, and so does a null button field.
				return i.Name.Equals (button.Caption ());
			}
		}

		/// <summary>
		/// This class and the many page classes after it share one body: each matches a menu group
		/// whose Title() equals pageName, and they differ only in their type and method names.
		/// </summary>
		private sealed class PageNameFilter {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageNameFilter () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageNameFilter (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Matches a menu group by Title() against pageName, the same way PageNameFilter does.
		/// </summary>
		private sealed class CollapseRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public CollapseRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageKey (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class GroupingRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public GroupingRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageTitle (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class PageRouteFilter {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageRouteFilter () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageRoute (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Uses the same Title()-to-pageName test as the other page matchers.
		/// </summary>
		private sealed class FilterRowToggleContext {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public FilterRowToggleContext () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageId (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class ClearFilterContext {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ClearFilterContext () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageLink (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Compares the group's Hint(), not its Title(), with the captured view's Name, so groups
		/// are paired with grid views by view name.
		/// </summary>
		private sealed class ActiveFilterChangedContext {
			public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ActiveFilterChangedContext () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesViewName (App.Ui.Menus.MenuGroup b) {
				// Throws if view has not been assigned or if Hint() returns null.
				return b.Hint ().Equals (view.Name);
			}
		}

		private sealed class BandToggleContext {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandToggleContext () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageTab (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class ExtraBandToggleContext {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ExtraBandToggleContext () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageView (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class PageStateFilter {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageStateFilter () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageState (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class PageMenuFilter {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageMenuFilter () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageMenu (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// The numbered band request classes (one through six) apply the identical Title() test,
		/// each under its own method name.
		/// </summary>
		private sealed class BandOneRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandOneRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageSection (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class BandTwoRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandTwoRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageGroup (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class BandThreeRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandThreeRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageOwner (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class BandFourRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandFourRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageItem (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class ColumnsRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ColumnsRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageEntry (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class BandFiveRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandFiveRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageSlot (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class BandSixRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public BandSixRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageCaption (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Matches a menu group by Title() equal to pageName, like the band request classes.
		/// </summary>
		private sealed class HeaderBandsRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public HeaderBandsRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageHeader (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		private sealed class GroupFooterRequest {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public GroupFooterRequest () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageFooter (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Uses the same Title() test against pageName that the other page matchers use.
		/// </summary>
		private sealed class PageSelection {
			public System.String pageName;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public PageSelection () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesPageTag (App.Ui.Menus.MenuGroup b) {
				return b.Title ().Equals (pageName);
			}
		}

		/// <summary>
		/// Selects ExtraRow records whose Id equals the captured 64-bit Id, using ==.
		/// </summary>
		private sealed class DocumentLookup {
			public System.Int64 Id;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public DocumentLookup () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesRecordId (Masterdata.MasterdataDataSet.ExtraRow m) {
				return m.Id == Id;
			}
		}

		/// <summary>
		/// Acts as a custom-summary handler: one instance follows one column and keeps its running
		/// minimum and maximum in fields across the Start, Calculate and Finalize calls for a
		/// group.
		/// </summary>
		private sealed class RangeSummaryCalculator {
			/// <summary>
			/// Only group summaries whose item FieldName equals this value are processed; every
			/// other summary item is left alone.
			/// </summary>
			public string fieldName;
			/// <summary>
			/// Picks the accumulation branch; a type other than int or double gathers nothing, and
			/// the summary text then ends up empty.
			/// </summary>
			public System.Type type;
			public int minInt;
			public int maxInt;
			/// <summary>
			/// Records whether at least one int value arrived, so Finalize can tell an empty group
			/// apart from one that holds a real range.
			/// </summary>
			public bool minMaxIntChanged;
			public double minDouble;
			public double maxDouble;
			/// <summary>
			/// Plays the same role for the double branch.
			/// </summary>
			public bool minMaxDoubleChanged;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public RangeSummaryCalculator () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal void CalculateCustomSummary (System.Object sender, CustomSummaryEventArgs e) {
				// Total (non-group) summaries are skipped, so this handler never sets their
				// TotalValue.
				if (e.IsGroupSummary) {
					// An explicit cast, so an item that is not a GridSummaryItem throws rather
					// than reaching the null check below.
					DevExpress.XtraGrid.GridSummaryItem summaryItem = (DevExpress.XtraGrid.GridSummaryItem)e.Item;
					if (summaryItem != null && summaryItem.FieldName == fieldName) {
						CustomSummaryProcess customSummaryProcess = e.SummaryProcess;
						switch (customSummaryProcess) {
						// Resets the state for each new group, so values from the previous group
						// cannot leak in; the sentinel values make the first real value replace
						// both bounds.
						case CustomSummaryProcess.Start:
							if (type.Equals (typeof (int))) {
								minInt = int.MaxValue;
								maxInt = int.MinValue;
								minMaxIntChanged = false;
							}

							if (type.Equals (typeof (double))) {
								minDouble = double.MaxValue;
								maxDouble = double.MinValue;
								minMaxDoubleChanged = false;
							}

							break;
						case CustomSummaryProcess.Calculate:
							// Null cells are ignored, so a group made only of nulls leaves the
							// changed flag false and ends with an empty summary.
							if (e.FieldValue == null)
								break;

							if (type.Equals (typeof (int))) {
								// Unboxing needs the boxed value to be exactly an int; any other
								// boxed numeric type throws InvalidCastException.
								int IntValue = (int)e.FieldValue;
								// Example: for the values 4, 9 and 2, the first sets both bounds
								// to 4, then max becomes 9 and min becomes 2.
								if (IntValue < minInt) {
									minInt = IntValue;
									minMaxIntChanged = true;
								}

								if (IntValue > maxInt) {
									maxInt = IntValue;
									minMaxIntChanged = true;
								}
							}

							if (type.Equals (typeof (double))) {
								// Unboxing works the same way here: only a boxed double is
								// accepted.
								double DoubleValue = (double)e.FieldValue;
								if (DoubleValue < minDouble) {
									minDouble = DoubleValue;
									minMaxDoubleChanged = true;
								}

								if (DoubleValue > maxDouble) {
									maxDouble = DoubleValue;
									minMaxDoubleChanged = true;
								}
							}

							break;
						case CustomSummaryProcess.Finalize:
							// Stays empty when no bound changed, so the group shows blank text
							// instead of the sentinel values.
							string str = string.Empty;
							if (minMaxIntChanged)
								str = minInt == maxInt ? string.Format (Resources2.StringTable.DecodeString (1365576), minInt) : string.Format (Resources2.StringTable.DecodeString (1365550), minInt, maxInt);

							// Checked after the int result, so if both flags were ever set, the
							// double text would overwrite the int text.
							if (minMaxDoubleChanged)
								str = Math.Abs (minDouble - maxDouble) < 0.00001 ? string.Format (Resources2.StringTable.DecodeString (1365614), minDouble) : string.Format (Resources2.StringTable.DecodeString (1365588), minDouble, maxDouble);

							// The summary is returned as a formatted string, not a number.
							e.TotalValue = str;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Selects ExtraRow records by Id through Int64.Equals, which gives the same result as
		/// DocumentLookup's == test.
		/// </summary>
		private sealed class ItemRecord {
			public System.Int64 Id;

			[MethodImpl( MethodImplOptions.NoInlining )]
			public ItemRecord () {
				Runtime.Bootstrap.Initialize ();
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			internal bool MatchesRecordIdValue (Masterdata.MasterdataDataSet.ExtraRow m) {
				return m.Id.Equals (Id);
			}
		}
	}
}
